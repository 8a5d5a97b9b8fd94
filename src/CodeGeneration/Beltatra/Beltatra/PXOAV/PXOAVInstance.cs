/*
 * Loads a pattern instance's Values element, a child of the XML root, and keeps its
 * AttributesPrefix attribute in a PXOAVValues reached through Values; only Load sets it, so a
 * directly constructed instance has null Values.
 */
namespace PuntoExe.Patterns.PXOAV
{
    using System.Xml;
    using Artech.Packages.Patterns.Objects;

    public class PXOAVInstance
    {
        private PXOAVValues m_Values;

        public PXOAVValues Values
        {
            get { return m_Values; }
        }

        public static PXOAVInstance Load(PatternInstance instance)
        {
            // With no Values child the cast keeps null and the next line throws.
            XmlElement values = (XmlElement)instance.PatternPart.ToXmlDocument().SelectSingleNode("/*/Values");
            PXOAVInstance oavInstance = new PXOAVInstance();
            oavInstance.m_Values = new PXOAVValues(values.GetAttribute("AttributesPrefix"));
            return oavInstance;
        }
    }

    public class PXOAVValues
    {
        private string m_AttributesPrefix;

        public PXOAVValues(string attributesPrefix)
        {
            m_AttributesPrefix = attributesPrefix;
        }

        public string AttributesPrefix
        {
            get { return m_AttributesPrefix; }
        }
    }
}
