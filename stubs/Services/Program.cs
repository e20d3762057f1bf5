// Stand-ins for the Telegram Bot API and the OpenAI chat API (not the real services): console entry point.
// Runs until killed. Usage: ServicesStandIn.exe [telegramPort=39181] [openAIPort=39182] [dataDir=<exe folder>/data]
// Numbers are taken as the ports in that order, any other argument as the data folder.
using System;
using System.Linq;
using System.Threading;

namespace ServicesStandIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            var ports = args.Where(a => int.TryParse(a, out _)).Select(int.Parse).ToList();
            string dir = args.FirstOrDefault(a => !int.TryParse(a, out _));
            new TelegramStandIn(dir).Start(ports.Count > 0 ? ports[0] : 39181);
            new OpenAIStandIn(dir).Start(ports.Count > 1 ? ports[1] : 39182);
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
