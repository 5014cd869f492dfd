/*
 * Empty class whose instance Main hands to Example.init, which ignores it.
 */
namespace Assets.Code.Screens
{
    public class PlayScreen
    {
    }
}
