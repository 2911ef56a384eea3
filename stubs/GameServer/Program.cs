// Stand-in for the game's GM server and game server: not the real servers. A console program that
// listens on the GM port and the game port of 127.0.0.1 and answers the GM tool's requests from one
// in-memory store seeded from seed.xml.
using System;
using System.IO;

namespace GameServer
{
    public static class Program
    {
        /// <summary>Arguments: [gmPort gamePort [seedFile]]; the defaults are the tool's App.config ports.</summary>
        public static void Main(string[] args)
        {
            ushort gmPort = args.Length > 1 ? ushort.Parse(args[0]) : (ushort)7701;
            ushort gamePort = args.Length > 1 ? ushort.Parse(args[1]) : (ushort)7702;
            string seed = args.Length > 2 ? args[2] : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.xml");
            Server server = new Server(seed);
            server.Listen("127.0.0.1", gmPort, gamePort);
            Console.WriteLine("GM server on {0}, game server on {1}", gmPort, gamePort);
            server.Run();
        }
    }
}
