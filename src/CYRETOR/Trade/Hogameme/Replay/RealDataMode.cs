/*
 * Two-value switch; Live is zero, so it is the default.
 */
using System.Collections.Concurrent;

namespace CYRETOR.Trade.Hogameme.Replay
{
    public enum RealDataMode
    {
        Live = 0,
        Replay = 1,
    }
}
