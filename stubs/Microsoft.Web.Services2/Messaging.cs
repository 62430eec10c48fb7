// Stand-in for WSE 2.0 soap.tcp messaging (Microsoft.Web.Services2.Messaging), which no registry
// serves: only the members that FooClient and FooService call. Each message is one envelope, as a
// length-prefixed UTF-8 string, over its own TCP connection to the soap.tcp address's host and
// port (8081 where the address names none); a returned envelope goes back on that connection.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Xml;
using System.Xml.Serialization;
using Microsoft.Web.Services2.Addressing;

namespace Microsoft.Web.Services2.Messaging
{
    [AttributeUsage(AttributeTargets.Method)]
    public class SoapMethodAttribute : Attribute
    {
        public readonly string Action;

        public SoapMethodAttribute(string action)
        {
            Action = action;
        }
    }

    public class SoapClient
    {
        readonly EndpointReference destination;

        protected SoapClient(EndpointReference destination)
        {
            this.destination = destination;
        }

        protected void SendOneWay(string action, object obj)
        {
            SoapEnvelope envelope = new SoapEnvelope();
            envelope.SetBodyObject(obj);
            Send(action, envelope, false);
        }

        protected SoapEnvelope SendRequestResponse(string action, SoapEnvelope envelope)
        {
            return Send(action, envelope, true);
        }

        SoapEnvelope Send(string action, SoapEnvelope envelope, bool awaitReply)
        {
            envelope.Action = action;
            Uri address = destination.Address;
            using (TcpClient connection = new TcpClient(address.Host, SoapReceivers.Port(address)))
            {
                NetworkStream stream = connection.GetStream();
                new BinaryWriter(stream).Write(envelope.OuterXml);
                if (!awaitReply)
                    return null;
                SoapEnvelope reply = new SoapEnvelope();
                reply.LoadXml(new BinaryReader(stream).ReadString());
                return reply;
            }
        }
    }

    /// <summary>
    /// Unlike WSE, where SoapService is abstract and derives from SoapReceiver, this stub's
    /// SoapService has no base class, and its Receive finds the handler by reflection over public
    /// methods marked with SoapMethod.
    /// </summary>
    public class SoapService
    {
        // Calls the method marked with the envelope's action; returns its reply envelope, if any.
        internal SoapEnvelope Receive(SoapEnvelope envelope)
        {
            foreach (MethodInfo method in GetType().GetMethods())
            {
                SoapMethodAttribute marked = (SoapMethodAttribute)Attribute.GetCustomAttribute(method, typeof(SoapMethodAttribute));
                if (marked == null || marked.Action != envelope.Action)
                    continue;
                Type type = method.GetParameters()[0].ParameterType;
                object argument = type == typeof(SoapEnvelope) ? envelope
                    : new XmlSerializer(type).Deserialize(new XmlNodeReader(envelope.Body.FirstChild));
                return method.Invoke(this, new object[] { argument }) as SoapEnvelope;
            }
            throw new InvalidOperationException("No method for action " + envelope.Action);
        }
    }

    public static class SoapReceivers
    {
        internal static int Port(Uri address)
        {
            return address.Port > 0 ? address.Port : 8081;
        }

        public static void Add(EndpointReference endpoint, SoapService service)
        {
            Uri address = endpoint.Address;
            TcpListener listener = new TcpListener(Dns.GetHostAddresses(address.Host)[0], Port(address));
            listener.Start();
            Thread accepting = new Thread(() =>
            {
                while (true)
                {
                    using (TcpClient connection = listener.AcceptTcpClient())
                    {
                        NetworkStream stream = connection.GetStream();
                        SoapEnvelope envelope = new SoapEnvelope();
                        envelope.LoadXml(new BinaryReader(stream).ReadString());
                        SoapEnvelope reply = service.Receive(envelope);
                        if (reply != null)
                            new BinaryWriter(stream).Write(reply.OuterXml);
                    }
                }
            });
            accepting.IsBackground = true;
            accepting.Start();
        }
    }
}
