// Stand-in for WSE 2.0 messaging (Microsoft.Web.Services2), which no registry serves: only the
// members that FooClient and FooService call. The envelope's action travels in its header.
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Microsoft.Web.Services2
{
    public class SoapEnvelope : XmlDocument
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";
        const string Addressing = "http://schemas.xmlsoap.org/ws/2004/03/addressing";

        public SoapEnvelope()
        {
            LoadXml("<soap:Envelope xmlns:soap=\"" + Soap + "\"><soap:Header /><soap:Body /></soap:Envelope>");
        }

        public XmlElement Body
        {
            get { return DocumentElement["Body", Soap]; }
        }

        internal string Action
        {
            get
            {
                XmlElement action = DocumentElement["Header", Soap]["Action", Addressing];
                return action == null ? null : action.InnerText;
            }
            set
            {
                XmlElement action = CreateElement("wsa", "Action", Addressing);
                action.InnerText = value;
                DocumentElement["Header", Soap].AppendChild(action);
            }
        }

        public void SetBodyObject(object obj)
        {
            XmlDocument content = new XmlDocument();
            using (XmlWriter writer = content.CreateNavigator().AppendChild())
                new XmlSerializer(obj.GetType()).Serialize(writer, obj);
            Body.RemoveAll();
            Body.AppendChild(ImportNode(content.DocumentElement, true));
        }
    }
}

namespace Microsoft.Web.Services2.Addressing
{
    public class EndpointReference
    {
        /// <summary>
        /// A bare Uri, read only within this stub, whereas WSE's EndpointReference.Address is an
        /// Address object that holds the Uri in its Value property.
        /// </summary>
        internal readonly Uri Address;

        public EndpointReference(Uri address)
        {
            Address = address;
        }
    }
}
