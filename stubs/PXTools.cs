// Replacement for PuntoExe's PXTools library, which can't be had: only what the PXOAV templates call.
namespace PuntoExe.Patterns.PXTools.Helper
{
    using System.Xml;

    public class GlobalConfigGeneral
    {
        private static XmlDocument m_Config;

        public static void FromXml(XmlDocument document)
        {
            m_Config = document;
        }
    }
}
