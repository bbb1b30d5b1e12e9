/*
 * Two enums: which service, ICD or CCDWS, and whether to start, stop or restart it.
 */
namespace EvtaTro.Common
{
    public enum ServiceType
    {
        ICD,
        CCDWS
    }

    public enum ServiceAction
    {
        Start,
        Stop,
        Restart
    }
}
