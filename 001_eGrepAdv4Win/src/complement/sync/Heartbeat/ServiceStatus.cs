/*
 * Undefined is the zero value and each checker's starting status.
 */
namespace complement.sync.Heartbeat
{
    public enum ServiceStatus
    {
        Undefined,
        Online,
        Unstable,
        Offline
    }
}
