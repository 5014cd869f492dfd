/*
 * Empty class; Main passes a new instance to Example.init.
 */
namespace Assets.Code.GamePlugins
{
    public class WorldBinding
    {
    }
}
