/*
 * Tests the UDPSend program by invoking its entry point through reflection: one test listens on
 * loopback port 420 and expects the argument values as bytes followed by a zero, the other
 * captures console output and expects the usage example.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Xunit;

public class ProgramTests
{
    static void Run(params string[] args) =>
        Assembly.Load("UDPSend").EntryPoint.Invoke(null, new object[] { args });

    [Fact]
    public void SendsBytesThenZero()
    {
        Environment.SetEnvironmentVariable("UDPSEND_ADRES", "127.0.0.1");
        using var dinleyici = new UdpClient(new IPEndPoint(IPAddress.Loopback, 420));
        // Receive throws after five seconds instead of hanging if no datagram arrives.
        dinleyici.Client.ReceiveTimeout = 5000;
        Run("1", "2", "3", "255");
        var uc = new IPEndPoint(IPAddress.Any, 0);
        Assert.Equal(new byte[] { 1, 2, 3, 255, 0 }, dinleyici.Receive(ref uc));
    }

    [Fact]
    public void NoArgumentsPrintsUsage()
    {
        var cikti = new StringWriter();
        Console.SetOut(cikti);
        Run();
        Assert.Contains("Örnek : UDPSend 100 200 250", cikti.ToString());
    }
}
