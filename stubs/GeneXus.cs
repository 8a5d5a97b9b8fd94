// Stand-in for GeneXus, its SDK and its template engine (a host program): only the members called here.
namespace Artech.Architecture { }
namespace Artech.Architecture.Common { }
namespace Artech.Architecture.Common.Attributes { }
namespace Artech.Architecture.Common.Services { }
namespace Artech.Packages.Patterns { }

namespace Artech.Helper
{
    using System;
    using System.Collections.Generic;

    public class PropertyTable
    {
        private Dictionary<string, object> m_Values = new Dictionary<string, object>();
        private List<PropertySpec> m_Properties = new List<PropertySpec>();

        public object this[string name]
        {
            get { object value; m_Values.TryGetValue(name, out value); return value; }
            set { m_Values[name] = value; }
        }

        public List<PropertySpec> Properties
        {
            get { return m_Properties; }
        }
    }

    public class PropertySpec
    {
        public PropertySpec(string name, Type type, string category, string description)
        {
        }
    }
}

namespace Artech.Template.Base
{
    using System.IO;
    using Artech.Helper;

    public class Template
    {
        protected void Write(TextWriter writer, string text)
        {
            writer.Write(text);
        }
    }

    public interface ITemplateInterface
    {
        PropertyTable PropertiesObject { get; set; }
        void RenderCode(TextWriter writer);
    }

    public interface ITemplateInfoInterface { }
    public interface IMainTemplateInterface { }
}

namespace Artech.Architecture.Common.Objects
{
    using System.Xml;

    public class KBObject { }

    public class KBObjectPart
    {
        private XmlDocument m_Document;

        public KBObjectPart(XmlDocument document)
        {
            m_Document = document;
        }

        public XmlDocument ToXmlDocument()
        {
            return m_Document;
        }
    }

    public class KBModel
    {
        private XmlDocument m_Settings;

        public KBModel(XmlDocument settings)
        {
            m_Settings = settings;
        }

        public XmlDocument Settings
        {
            get { return m_Settings; }
        }
    }
}

namespace Artech.Packages.Patterns.Objects
{
    using System.Xml;
    using Artech.Architecture.Common.Objects;

    public class PatternInstance : KBObject
    {
        private KBModel m_Model;
        private KBObjectPart m_PatternPart;

        public PatternInstance(KBModel model, XmlDocument document)
        {
            m_Model = model;
            m_PatternPart = new KBObjectPart(document);
        }

        public KBModel Model
        {
            get { return m_Model; }
        }

        public KBObjectPart PatternPart
        {
            get { return m_PatternPart; }
        }
    }

    public class PatternInstanceElement
    {
        private string m_InternalPath;

        public PatternInstanceElement(string internalPath)
        {
            m_InternalPath = internalPath;
        }

        public string InternalPath
        {
            get { return m_InternalPath; }
        }
    }
}
