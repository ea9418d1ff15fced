// Stand-in for the Unity engine, which the game supplies at run time: called members only.
namespace UnityEngine
{
    public class Object { }
    public class MonoBehaviour : Object { }
}
namespace UnityEngine.EventSystems { }
namespace UnityEngine.UI { }
namespace TMPro { }
