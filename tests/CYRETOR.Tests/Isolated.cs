using System;

namespace CYRETOR.Tests
{
    /// <summary>
    /// The program keeps its start-up state in static classes (Bootstrap, GlobalSise …) that never reset,
    /// so each test runs in a fresh AppDomain.
    /// </summary>
    internal static class Isolated
    {
        public static void Run(CrossAppDomainDelegate body)
        {
            var setup = AppDomain.CurrentDomain.SetupInformation;
            var domain = AppDomain.CreateDomain("test-" + Guid.NewGuid().ToString("N"), null, setup);
            try { domain.DoCallBack(body); }
            finally { AppDomain.Unload(domain); }
        }
    }
}
