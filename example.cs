/*
 * Start, as the host: loads the plugin, lets each named player leave the room, prints who was kept.
 */
#:project src
#:property PublishAot=false
using System.Reflection;
using NotiLib;
using Photon.Pun;
using Photon.Realtime;

const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
typeof(Plugin).GetMethod("Awake", Hidden).Invoke(new Plugin(), null);
var kept = typeof(Plugin).Assembly.GetType("NotiLib.Patches.NotificationsPatch").GetField("leftPlayer", Hidden);
foreach (var name in args)
{
    new MonoBehaviourPunCallbacks().OnPlayerLeftRoom(new Player { NickName = name });
    Console.WriteLine("kept " + ((Player)kept.GetValue(null)).NickName);
}
