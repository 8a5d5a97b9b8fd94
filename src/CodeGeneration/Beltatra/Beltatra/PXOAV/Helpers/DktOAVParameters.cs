/*
 * Pairs a PXOAV instance with one XML node, which the constructor only stores; no member here
 * reads them.
 */
namespace PuntoExe.Patterns.PXOAV.Helpers
{
    using System.Xml;

    public class DktOAVParameters
    {
        private PXOAVInstance m_Instance;
        private XmlNode m_Node;

        public DktOAVParameters(PXOAVInstance instance, XmlNode node)
        {
            m_Instance = instance;
            m_Node = node;
        }
    }
}
