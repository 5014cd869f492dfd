using Assets.Code.Screens;
using UnityEngine;

namespace Assets.Code.GamePlugins
{
    /// <summary>
    /// Code scenes extend this.
    /// It is mostly concerned with setting up loading and initialising all of the code objects in it.
    /// </summary>
    public abstract class BaseGamePlugin : MonoBehaviour
    {
        /// <summary>
        /// Initialise this screen from the game loader below
        /// </summary>
        public abstract void init(WorldBinding world, PlayScreen playScreen);
    }
}
