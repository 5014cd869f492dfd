using com.tinylabproductions.TLPLib.Concurrent;
using UnityEngine;
using UnityEngine.Events;

namespace Assets.Code.Utils
{
    public class UnityEventDelayed : MonoBehaviour
    {
        /// <summary>
        /// Seconds counted from each OnEnable, not from scene start.
        /// </summary>
        public float delaySeconds = 1;
        public UnityEvent afterDelay;

        // This must happen inside OnEnable otherwise it's going to be executed on visible

        void OnEnable()
        {
            // Runs on every enable, so each activation schedules its own delayed call.
            gameObject.WithDelayFixedUpdate(delaySeconds, run);
        }

        private void run()
        {
            if (afterDelay != null)
            {
                afterDelay.Invoke();
            }
        }
    }
}
