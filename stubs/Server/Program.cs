// Stand-in for the game's web servers: `dotnet run --project stubs/Server -- PORT [ROOT] [DATA]`
// serves ROOT (default stubs/Server/www) on 127.0.0.1:PORT and keeps submissions and its
// certificate authority (ca.crt, for WWW_CA) in DATA (default: $SERVER_DATA, else ./server-data).
using System;
using System.IO;
using System.Threading;

namespace Server
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            int port;
            if (args.Length < 1 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: Server PORT [ROOT] [DATA]");
                return 2;
            }
            string root = args.Length > 1 && args[1].Length > 0 ? args[1] : GameServer.DefaultRoot();
            string data = args.Length > 2 ? args[2] : Environment.GetEnvironmentVariable("SERVER_DATA");
            if (string.IsNullOrEmpty(data)) data = Path.Combine(Directory.GetCurrentDirectory(), "server-data");

            GameServer server = new GameServer(port, root, data);
            server.Start();
            Console.WriteLine("listening on 127.0.0.1:" + server.Port + " root " + server.Root + " data " + server.DataFile + " ca " + server.CaFile);

            ManualResetEvent quit = new ManualResetEvent(false);
            Console.CancelKeyPress += (sender, e) => { e.Cancel = true; quit.Set(); };
            quit.WaitOne();
            server.Stop();
            return 0;
        }
    }
}
