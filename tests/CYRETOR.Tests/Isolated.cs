using System;

namespace CYRETOR.Tests
{
    /// <summary>
    /// The program keeps its start-up state in static classes (Bootstrap, GlobalSise …) that never reset,
    /// so each test runs in a fresh AppDomain. A failure inside comes back with its message and stack as text.
    /// </summary>
    internal static class Isolated
    {
        /// <param name="unload">false leaves the domain alive: Mono can crash creating a domain after unloading one in which
        /// System.Text.Json (Telegram.Bot, OpenAI) had emitted its accessors.</param>
        public static void Run(CrossAppDomainDelegate body, bool unload = true)
        {
            var setup = AppDomain.CurrentDomain.SetupInformation;
            var domain = AppDomain.CreateDomain("test-" + Guid.NewGuid().ToString("N"), null, setup);
            try
            {
                domain.DoCallBack(new Runner { Body = body }.Run);
                if (domain.GetData("failure") is string failure) throw new Xunit.Sdk.XunitException(failure);
            }
            finally { if (unload) AppDomain.Unload(domain); }
        }

        [Serializable]
        private class Runner
        {
            public CrossAppDomainDelegate Body;
            public void Run()
            {
                try { Body(); }
                catch (Exception e) { AppDomain.CurrentDomain.SetData("failure", e.ToString()); }
            }
        }
    }
}
