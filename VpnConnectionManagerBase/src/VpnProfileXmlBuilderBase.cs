/*
 * Loads an XML profile from a file in the constructor; subclasses edit xmlProfile, and XmlProfile
 * serializes it afresh on each read.
 */
using System.Xml;

namespace VpnConnectionManagerBase
{
    public class VpnProfileXmlBuilderBase
    {
        protected readonly XmlDocument xmlProfile = new();
        public string XmlProfile { get { return xmlProfile.InnerXml; } }
        public VpnProfileXmlBuilderBase(string path)
        {
            xmlProfile.Load(path);
        }
    }
}
