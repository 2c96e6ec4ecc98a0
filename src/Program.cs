/*
 * Sends the numeric command-line arguments as bytes in one UDP datagram to port 420 of the host in
 * UDPSEND_ADRES, or of the broadcast address if it is unset.
 */
using System;
using System.Net;
using System.Net.Sockets;

namespace UDPGönder
{
    class Program
    {
        static void Main(string[] args)
        {
            if (args.Length > 0)
            {
                String paket = "";
                // One byte longer than the arguments, so the last byte stays zero: arguments 100
                // 200 send 100, 200, 0.
                byte[] send_buffer = new byte[args.Length + 1];
                int gelen_say, gelen;
                for (gelen_say = 0; gelen_say < args.Length; gelen_say++)
                {
                    gelen = Int32.Parse(args[gelen_say]);
                    paket += ((char)gelen).ToString();
                    // The cast keeps only the low eight bits, so 300 becomes 44.
                    send_buffer[gelen_say] = (byte)gelen;
                }

                UdpClient UDPGonderici = new UdpClient(Environment.GetEnvironmentVariable("UDPSEND_ADRES") ?? "255.255.255.255", 420);
                IPEndPoint gelen_adres = new IPEndPoint(IPAddress.Parse("255.255.255.255"), 8001);
                UDPGonderici.Send(send_buffer, send_buffer.Length);
                UDPGonderici.Close();
            }
            else
            {
                Console.WriteLine("Lütfen Parametreleri Giriniz.\n\r Örnek : UDPSend 100 200 250 ");
            }
        }
    }
}
