/*
 * Keeps one shared configuration built from the PXOAV settings and answers suffix, literal and
 * system-domain lookups; Config is null until FromXml runs, and each FromXml call replaces it.
 */
namespace PuntoExe.Patterns.PXOAV.Helpers
{
    using System.Xml;

    public class GlobalOAVConfig
    {
        private static GlobalOAVConfig m_Config;
        private XmlDocument m_Document;

        private GlobalOAVConfig(XmlDocument document)
        {
            m_Document = document;
        }

        public static GlobalOAVConfig Config
        {
            get { return m_Config; }
        }

        public static void FromXml(PXOAVSettings settings)
        {
            m_Config = new GlobalOAVConfig(settings.ToXmlDocument());
        }

        public string Suffix(string key, string name)
        {
            return name + Setting("Suffixes", key);
        }

        public string Literal(string key)
        {
            return Setting("Literals", key);
        }

        public string SystemDomain(string key)
        {
            return Setting("SystemDomains", key);
        }

        private string Setting(string group, string key)
        {
            // Reads the attribute named key on the root's child element named group; a missing
            // group element makes the indexer give null, so the call throws.
            return m_Document.DocumentElement[group].GetAttribute(key);
        }
    }
}
