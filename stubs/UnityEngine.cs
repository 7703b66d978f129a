// Stand-in for the Unity engine (UnityEngine), which is not rebuilt here: only the base class
// that BaseUnityPlugin derives from. The engine's own calls (Awake, OnDestroy) are made by the host.
namespace UnityEngine
{
    public class MonoBehaviour
    {
    }
}
