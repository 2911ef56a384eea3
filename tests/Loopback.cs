/*
 * Support for the tests. Listener is a loopback NetWorkLink server that records accepted ids and
 * received bytes. ParseLink is an ILinkDele that hands received bytes to ProtocolParse.Instance.
 * Pump.Until runs the WinForms message loop and any given links until a condition holds. The
 * assembly attribute turns off xUnit's parallel runs, because the tests share singletons and one
 * message loop.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using ManageTool;
using ServerUtility;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>A NetWorkLink listener on loopback that keeps what it accepts and receives.</summary>
    public class Listener : NetWorkLink
    {
        public readonly List<ushort> Accepted = new List<ushort>();
        public readonly List<byte[]> Received = new List<byte[]>();
        /// <summary>
        /// FreePort picks the port while the object is built, before the constructor passes it to
        /// Create.
        /// </summary>
        public readonly ushort Port = FreePort();

        public Listener()
        {
            Create("127.0.0.1", Port, 16);
        }

        public override void OnAccept(ushort id)
        {
            Accepted.Add(id);
        }

        /// <summary>
        /// data refers to the first of len bytes. Pinning it and copying them gives Received an
        /// array of its own.
        /// </summary>
        public override unsafe void OnRecv(ushort id, ref byte data, int len)
        {
            byte[] copy = new byte[len];
            fixed (byte* p = &data)
                System.Runtime.InteropServices.Marshal.Copy((IntPtr)p, copy, 0, len);
            Received.Add(copy);
        }

        /// <summary>
        /// Binds port 0 so the system picks a free loopback port, reads the port number, then
        /// releases it for Create to use.
        /// </summary>
        public static ushort FreePort()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            ushort port = (ushort)((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }
    }

    /// <summary>Hands what SocketLink receives to ProtocolParse, as the program's windows do.</summary>
    public class ParseLink : ILinkDele
    {
        /// <summary>
        /// Stays -1 until OnConnect reports a session id.
        /// </summary>
        public short Connected = -1;

        public void OnClose(short sid) { }
        public void OnConnect(short sid, ref byte Act) { Connected = sid; }
        public void OnConnectFailed(ref byte Act) { }

        public unsafe void OnRecv(short sid, ref byte data, int len)
        {
            byte[] copy = new byte[len];
            fixed (byte* p = &data)
                System.Runtime.InteropServices.Marshal.Copy((IntPtr)p, copy, 0, len);
            ProtocolParse.Instance.Parse(sid, copy);
        }
    }

    public static class Pump
    {
        /// <summary>Runs the WinForms message loop (SocketLink's timer) and the listeners until done.</summary>
        public static void Until(Func<bool> done, params NetWorkLink[] links)
        {
            Until("timed out", done, links);
        }

        public static void Until(string what, Func<bool> done, params NetWorkLink[] links)
        {
            // A ten-second deadline, checked once per pass. When it passes, Assert.True fails with
            // the text in what.
            DateTime end = DateTime.Now.AddSeconds(10);
            // done is tested before any pumping, so nothing runs when it already holds.
            while (!done())
            {
                Assert.True(DateTime.Now < end, what);
                Application.DoEvents();
                foreach (NetWorkLink link in links)
                    link.Update();
                // A short sleep between passes keeps the loop from spinning.
                Thread.Sleep(5);
            }
        }
    }
}
