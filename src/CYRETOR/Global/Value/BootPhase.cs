/*
 * Ordered start-up stages; None is the default, zero value.
 */
namespace CYRETOR.Global.Value
{
    public enum BootPhase
    {
        None,
        Login,
        ServerDump,
        JmMaster,
        Ready
    }
}
