/*
 * Wraps a knowledge-base model's settings XML document; Get takes it from the model and
 * ToXmlDocument returns that same document.
 */
namespace PuntoExe.Patterns.PXOAV
{
    using System.Xml;
    using Artech.Architecture.Common.Objects;

    public class PXOAVSettings
    {
        private XmlDocument m_Document;

        private PXOAVSettings(XmlDocument document)
        {
            m_Document = document;
        }

        public static PXOAVSettings Get(KBModel model)
        {
            return new PXOAVSettings(model.Settings);
        }

        public XmlDocument ToXmlDocument()
        {
            return m_Document;
        }
    }
}
