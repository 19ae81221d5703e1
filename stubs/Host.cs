/*
 * Plain stand-ins for Unity, BepInEx and Photon PUN, which no registry serves: only what src/ uses.
 */

namespace UnityEngine
{
    public class MonoBehaviour { }
    public class GameObject { }
    public class Material { }
}

namespace UnityEngine.UI
{
    public class Text { }
}

namespace BepInEx
{
    public class BaseUnityPlugin : UnityEngine.MonoBehaviour { }

    public class BepInPlugin : System.Attribute
    {
        public BepInPlugin(string guid, string name, string version) { }
    }
}

namespace Photon.Realtime
{
    public class Player
    {
        public string NickName;
    }
}

namespace Photon.Pun
{
    public class MonoBehaviourPunCallbacks : UnityEngine.MonoBehaviour
    {
        public virtual void OnPlayerLeftRoom(Photon.Realtime.Player otherPlayer) { }
    }
}
