// A stand-in for an SMTP server, for tests and local runs only; it is not part of the product.
// It listens on 127.0.0.1:PORT (the netDumbster package's server, any login accepted, no TLS) and
// writes each message it receives to MAILDIR as a text file of its own, named by the time it arrived:
// "From:", "To:" (every recipient, Cc and Bcc too) and "Subject:" lines, a blank line, then the body
// decoded. Usage: SmtpStandIn PORT MAILDIR
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using netDumbster.smtp;

static class Program
{
    static int received;

    static void Main(string[] a)
    {
        Directory.CreateDirectory(a[1]);
        SimpleSmtpServer server = Configuration.Configure().WithAddress(IPAddress.Loopback).WithPort(int.Parse(a[0])).Build();
        server.MessageReceived += (o, e) =>
        {
            SmtpMessage m = e.Message;
            string to = string.Join(", ", m.ToAddresses.Concat(m.CcAddresses).Concat(m.BccAddresses).Select(d => d.Address));
            File.WriteAllText(Path.Combine(a[1], DateTime.Now.ToString("yyyyMMdd-HHmmss-") + Interlocked.Increment(ref received) + ".txt"),
                "From: " + m.FromAddress.Address + "\nTo: " + to + "\nSubject: " + m.Subject + "\n\n" + string.Join("\n", m.MessageParts.Select(p => p.BodyData)) + "\n");
        };
        Thread.Sleep(Timeout.Infinite);
    }
}
