using System;
using System.Net;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Messaging;
using Microsoft.Web.Services2.Addressing;

namespace FooClient
{
    class FooClient : SoapClient
    {
        public FooClient(EndpointReference epr) : base(epr) {}
        
        /// <summary>
        /// Sends the string under the action "Do" as a one-way message, so no reply comes back.
        /// </summary>
        public void Do(string s)
        {
            SendOneWay("Do", s);
        }

        /// <summary>
        /// Sends the envelope under the action "DoEnv" and returns the service's reply envelope.
        /// </summary>
        public SoapEnvelope ProcessEnvelop(SoapEnvelope env)
        {
            return SendRequestResponse("DoEnv", env);
        }
    }
    
    class FooClientMain
    {
        [STAThread]
        static void Main(string[] args)
        {
            string serviceName = "FooService";
            // The local machine's name, so the endpoint below addresses a receiver on this same
            // host.
            string hostName = Dns.GetHostName();
            // Construct the endpoint to connect to on the SoapReceiver.
            Uri fileServicePath = new Uri("soap.tcp://" +
                                          hostName + "/" + serviceName);
            EndpointReference epr = new EndpointReference(
                fileServicePath);

            FooClient proxy = new FooClient(epr);
            proxy.Do("Tcp Messaging is cool");
            SoapEnvelope env = new SoapEnvelope();
            env.SetBodyObject("content");
            // The request envelope is replaced by the reply, whose body is printed next.
            env = proxy.ProcessEnvelop(env);
            Console.WriteLine(env.Body.OuterXml);
            Console.WriteLine("Press enter key to exit ...");
            // Waits for Enter so the console stays open.
            Console.ReadLine();
        }
    }
}
