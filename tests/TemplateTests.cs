/*
 * Exercises the template factory with in-memory XML: one test renders a named template from an
 * instance whose Values has AttributesPrefix "Car" and settings holding suffixes, a literal and a
 * system domain, then checks the output for expected fragments; the other checks that the factory
 * gives null for an unknown name.
 */
namespace Beltatra.Tests
{
    using System.IO;
    using System.Xml;
    using Artech.Architecture.Common.Objects;
    using Artech.Packages.Patterns.Objects;
    using Artech.Template.Base;
    using Artech.TemplateEngine;
    using Xunit;

    public class TemplateTests
    {
        [Fact]
        public void RendersAttributeNamedFromInstanceAndSettings()
        {
            XmlDocument instanceXml = new XmlDocument();
            instanceXml.LoadXml("<Instance><Values AttributesPrefix=\"Car\" /></Instance>");
            XmlDocument settingsXml = new XmlDocument();
            settingsXml.LoadXml("<Settings><Suffixes ValuesWORIAttributes=\"V\" ValuesWORIBlob=\"B\" />"
                + "<Literals ValuesWORIString=\"T\" /><SystemDomains OAVValueString=\"D\" /></Settings>");
            ITemplateInterface template = (ITemplateInterface)TemplatesClassesFactory.GetTemplateInstance("OAVAttributeValuesWORIBlob");
            template.PropertiesObject["Instance"] = new PatternInstance(new KBModel(settingsXml), instanceXml);
            template.PropertiesObject["Element"] = new PatternInstanceElement("/Instance");
            StringWriter writer = new StringWriter();
            template.RenderCode(writer);
            string xml = writer.ToString();
            // "CarVB" joins the prefix Car with the suffixes V and B set above; "T" and "D" are
            // the literal and system domain values.
            Assert.Contains("<Name>Name</Name><Value>CarVB</Value>", xml);
            Assert.Contains("<Name>Title</Name><Value>\"T\"</Value>", xml);
            Assert.Contains("<Value>Domain:D</Value>", xml);
        }

        [Fact]
        public void UnknownTemplateNameGivesNull()
        {
            Assert.Null(TemplatesClassesFactory.GetTemplateInstance("OAVAttributeValues"));
        }
    }
}
