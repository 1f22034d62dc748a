// Stand-in for splineMove of the Simple Waypoint System, a paid engine asset that no registry serves:
// it keeps only whether its movement is paused.
using UnityEngine;

namespace SWS
{
    public class splineMove : MonoBehaviour
    {
        public bool isPaused { get; private set; }

        public void Pause()
        {
            isPaused = true;
        }

        public void Resume()
        {
            isPaused = false;
        }
    }
}
