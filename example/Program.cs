// Does the GeneXus pattern engine's part: finds the template, hands it the instance and settings, renders it.
namespace Example
{
    using System;
    using System.Xml;
    using Artech.Architecture.Common.Objects;
    using Artech.Packages.Patterns.Objects;
    using Artech.Template.Base;
    using Artech.TemplateEngine;

    public class Program
    {
        /// <summary>
        /// Expects args to hold a template name, an instance XML path and a settings XML path, in
        /// that order; returns 1 when the factory gives no template for the name, else 0 after
        /// rendering.
        /// </summary>
        public static int Main(string[] args)
        {
            ITemplateInterface template = (ITemplateInterface)TemplatesClassesFactory.GetTemplateInstance(args[0]);
            if (template == null)
            {
                Console.Error.WriteLine("Unknown template: " + args[0]);
                return 1;
            }
            XmlDocument instanceXml = new XmlDocument();
            instanceXml.Load(args[1]);
            XmlDocument settingsXml = new XmlDocument();
            settingsXml.Load(args[2]);
            template.PropertiesObject["Instance"] = new PatternInstance(new KBModel(settingsXml), instanceXml);
            // The element path is the root element's name after a slash, e.g. "/Instance" for an
            // <Instance> root.
            template.PropertiesObject["Element"] = new PatternInstanceElement("/" + instanceXml.DocumentElement.Name);
            template.RenderCode(Console.Out);
            return 0;
        }
    }
}
