/*
 * Runs FooService and FooClient as mono processes with redirected input and output, and checks one
 * soap.tcp exchange only through what each prints after an Enter on its input.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

public class SoapTcpTests
{
    static Process Start(string program)
    {
        ProcessStartInfo start = new ProcessStartInfo("mono", program);
        start.WorkingDirectory = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..");
        start.UseShellExecute = false;
        start.RedirectStandardInput = true;
        start.RedirectStandardOutput = true;
        return Process.Start(start);
    }

    [Fact]
    public void FooClientTalksToFooServiceOverSoapTcp()
    {
        Process service = Start("FooService/bin/FooService.exe");
        try
        {
            // Reading these two lines first holds the client back until the service reports it is
            // listening.
            Assert.StartsWith("listening on soap.tcp://", service.StandardOutput.ReadLine());
            Assert.Equal("Press enter key to exit ...", service.StandardOutput.ReadLine());

            Process client = Start("FooClient/bin/FooClient.exe");
            client.StandardInput.WriteLine();
            string reply = client.StandardOutput.ReadToEnd();
            client.WaitForExit();
            Assert.Contains(">response</", reply);

            service.StandardInput.WriteLine();
            // ReadToEnd returns only once the service closes its output, so this waits for the
            // service to end after the Enter.
            string received = service.StandardOutput.ReadToEnd();
            Assert.StartsWith("Tcp Messaging is cool" + Environment.NewLine, received);
            Assert.Contains(">content</", received);
        }
        finally
        {
            // Gives the service five seconds to end, then kills it, even when an assertion failed.
            if (!service.WaitForExit(5000))
                service.Kill();
        }
    }
}
