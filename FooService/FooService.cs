/*
 * Runs a SOAP service over TCP on this machine's host name and prints what callers send it. Main
 * registers one service instance with SoapReceivers, which routes the "Do" and "DoEnv" actions to
 * the two methods.
 */
using System;
using Microsoft.Web.Services2.Messaging;
using Microsoft.Web.Services2;
using Microsoft.Web.Services2.Addressing;

namespace FooService
{
    class FooService : SoapService
    {
        [SoapMethodAttribute("Do")]
        public void Do(string s)
        {
            Console.WriteLine( s );
        }

        [SoapMethodAttribute("DoEnv")]
        public Microsoft.Web.Services2.SoapEnvelope ProcessEnvelop(Microsoft.Web.Services2.SoapEnvelope env)
        {
            // Prints the whole request body as XML, then returns a new envelope whose body is the
            // string "response".
            Console.WriteLine( env.Body.OuterXml );
            SoapEnvelope resp = new SoapEnvelope();
            resp.SetBodyObject( "response" );
            return resp;
        }
    }

    class FooServiceContainer
    {
        [STAThread]
        static void Main(string[] args)
        {
            FooService fooSvc = new FooService();
            Uri receiverUri = new Uri("soap.tcp://" + System.Net.Dns.GetHostName() + "/FooService");
            EndpointReference receiverEpr = new EndpointReference( receiverUri );            
            Console.WriteLine( "listening on {0}", receiverUri.AbsoluteUri );
            SoapReceivers.Add(receiverEpr , fooSvc);
            Console.WriteLine( "Press enter key to exit ..." );
            // Blocks until Enter is pressed so the process stays alive and keeps receiving
            // messages.
            Console.ReadLine();
        }
    }
}
