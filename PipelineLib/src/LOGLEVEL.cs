/*
 * Console verbosity: NONE prints nothing, INFO prints task runs, DEBUG adds scheduling detail.
 */
namespace PipelineLib
{
    public enum LOGLEVEL
    {
        NONE, INFO, DEBUG
    }
}
