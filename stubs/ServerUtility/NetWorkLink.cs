// Replacement for the maker's network library (ServerUtility.NetWorkLink): not the original code.
// Real TCP. Each message is framed by a 4-byte little-endian length; links get ushort ids from 0 in
// the order they are made; the events are raised by Update() on the caller's thread.
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace ServerUtility
{
    public class NetWorkLink
    {
        private class Link
        {
            public TcpClient Client;
            public NetworkStream Stream;
        }

        private readonly object _lock = new object();
        private readonly Dictionary<ushort, Link> _links = new Dictionary<ushort, Link>();
        private readonly Queue<Action> _events = new Queue<Action>();
        private TcpListener _listener;
        private ushort _nextId;
        private int _maxLinks;

        /// <summary>Listens on ip:port when port is above 0; with port 0 it only prepares for Connect.</summary>
        public void Create(string ip, ushort port, int maxLinks)
        {
            _maxLinks = maxLinks;
            if (port == 0)
                return;
            _listener = new TcpListener(IPAddress.Parse(ip), port);
            _listener.Start();
            new Thread(AcceptLoop) { IsBackground = true }.Start();
        }

        /// <summary>Opens one more outgoing link; OnConnect or OnConnectFailed follows in Update.</summary>
        public void Connect(string ip, ushort port)
        {
            ushort id = NewId();
            TcpClient client = new TcpClient();
            client.BeginConnect(ip, port, delegate(IAsyncResult result)
            {
                try
                {
                    client.EndConnect(result);
                }
                catch (Exception)
                {
                    client.Close();
                    Raise(delegate { byte act = 0; OnConnectFailed(ref act); });
                    return;
                }
                Start(id, client, delegate { byte act = 0; OnConnect(id, ref act); });
            }, null);
        }

        /// <summary>Raises the events that arrived since the last call.</summary>
        public void Update()
        {
            while (true)
            {
                Action next;
                lock (_lock)
                {
                    if (_events.Count == 0)
                        return;
                    next = _events.Dequeue();
                }
                next();
            }
        }

        /// <summary>Sends one framed message; returns the bytes sent, 0 when the link is gone.</summary>
        public int SendMsg(ushort id, byte[] data)
        {
            Link link;
            lock (_lock)
            {
                if (!_links.TryGetValue(id, out link))
                    return 0;
            }
            byte[] frame = new byte[4 + data.Length];
            BitConverter.GetBytes(data.Length).CopyTo(frame, 0);
            data.CopyTo(frame, 4);
            try
            {
                lock (link)
                    link.Stream.Write(frame, 0, frame.Length);
            }
            catch (Exception)
            {
                return 0;
            }
            return data.Length;
        }

        /// <summary>Closes a link from this side; no OnClose is raised for it.</summary>
        public void CloseLink(ushort id)
        {
            Link link;
            lock (_lock)
            {
                if (!_links.TryGetValue(id, out link))
                    return;
                _links.Remove(id);
            }
            link.Client.Close();
        }

        public virtual void OnAccept(ushort id) { }
        public virtual void OnClose(ushort id) { }
        public virtual void OnConnect(ushort id, ref byte act) { }
        public virtual void OnConnectFailed(ref byte act) { }
        public virtual void OnRecv(ushort id, ref byte data, int len) { }

        private ushort NewId()
        {
            lock (_lock)
                return _nextId++;
        }

        private void Raise(Action action)
        {
            lock (_lock)
                _events.Enqueue(action);
        }

        private void AcceptLoop()
        {
            while (true)
            {
                TcpClient client;
                try
                {
                    client = _listener.AcceptTcpClient();
                }
                catch (Exception)
                {
                    return;
                }
                lock (_lock)
                {
                    if (_links.Count >= _maxLinks)
                    {
                        client.Close();
                        continue;
                    }
                }
                ushort id = NewId();
                Start(id, client, delegate { OnAccept(id); });
            }
        }

        private void Start(ushort id, TcpClient client, Action opened)
        {
            Link link = new Link { Client = client, Stream = client.GetStream() };
            lock (_lock)
            {
                _links[id] = link;
                _events.Enqueue(opened);
            }
            new Thread(delegate() { ReadLoop(id, link); }) { IsBackground = true }.Start();
        }

        private void ReadLoop(ushort id, Link link)
        {
            byte[] header = new byte[4];
            while (ReadFull(link.Stream, header))
            {
                int len = BitConverter.ToInt32(header, 0);
                byte[] data = new byte[Math.Max(1, len)];
                if (!ReadFull(link.Stream, data, len))
                    break;
                Raise(delegate { OnRecv(id, ref data[0], len); });
            }
            lock (_lock)
            {
                if (!_links.Remove(id))
                    return;
                _events.Enqueue(delegate { OnClose(id); });
            }
            link.Client.Close();
        }

        private static bool ReadFull(NetworkStream stream, byte[] buffer, int count = -1)
        {
            if (count < 0)
                count = buffer.Length;
            int done = 0;
            try
            {
                while (done < count)
                {
                    int read = stream.Read(buffer, done, count - done);
                    if (read <= 0)
                        return false;
                    done += read;
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }
    }
}
