/*
 * Simulates 20 fixed steps, enabling a UnityEventDelayed at steps 0 and 10 and ticking its
 * GameObject's coroutines once per step.
 */
using Assets.Code.GamePlugins;
using Assets.Code.Screens;
using Assets.Code.Utils;
using UnityEngine.Events;

/// <summary>
/// A code scene; Main plays the game loader and the engine.
/// </summary>
public class Example : BaseGamePlugin
{
    /// <summary>
    /// Static, so the afterDelay lambda reads the loop step at the moment it fires, not when init
    /// built it.
    /// </summary>
    static int step;
    UnityEventDelayed delayed = new() { delaySeconds = 0.1f };

    public override void init(WorldBinding world, PlayScreen playScreen) =>
        delayed.afterDelay = new UnityEvent { () => System.Console.WriteLine("afterDelay at FixedUpdate " + step) };

    static void Main()
    {
        var example = new Example();
        example.init(new WorldBinding(), new PlayScreen());
        for (step = 0; step < 20; step++)
        {
            if (step % 10 == 0)
            {
                example.delayed.enabled = true;
            }
            example.delayed.gameObject.FixedUpdate();
        }
    }
}
