// Stand-in for the ranking server (not the real one): console entry point. Runs until killed.
// Usage: RankingServer.exe [port=39175] [usaKorPort=5123] [replayPort=9301] [dataDir=<exe folder>/data]
// Numbers are taken as the ports in that order, any other argument as the data folder.
using System;
using System.Linq;
using System.Threading;

namespace RankingServerStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var ports = args.Where(a => int.TryParse(a, out _)).Select(int.Parse).ToList();
            string dir = args.FirstOrDefault(a => !int.TryParse(a, out _));
            var server = new RankingServer(dir);
            server.Start(ports.Count > 0 ? ports[0] : 39175, ports.Count > 1 ? ports[1] : 5123, ports.Count > 2 ? ports[2] : 9301);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
