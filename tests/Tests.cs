/*
 * Awake applies the patch, and the patch keeps the player who left last.
 */
#:project ../src
#:package xunit.v3@3.2.2
#:property PublishAot=false
using System.Reflection;
using NotiLib;
using Photon.Pun;
using Photon.Realtime;
using Xunit;

/// <summary>
/// Invokes the plugin's non-public Awake, then checks that later OnPlayerLeftRoom calls store the
/// leaving player in NotificationsPatch's static leftPlayer field, with each departure replacing
/// the last.
/// </summary>
public class PluginTests
{
    [Fact]
    public void AwakePatchesSoThePlayerWhoLeftLastIsKept()
    {
        const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;
        typeof(Plugin).GetMethod("Awake", Hidden).Invoke(new Plugin(), null);
        var room = new MonoBehaviourPunCallbacks();
        var bob = new Player();
        // Another player leaves first, so the same-instance check on bob passes only if the second
        // call overwrites the first value.
        room.OnPlayerLeftRoom(new Player());
        room.OnPlayerLeftRoom(bob);
        var kept = typeof(Plugin).Assembly.GetType("NotiLib.Patches.NotificationsPatch").GetField("leftPlayer", Hidden);
        Assert.Same(bob, kept.GetValue(null));
    }
}
