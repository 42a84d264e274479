/*
 * Tests drive each script the way the host does, by messages through SendMessage and frames
 * through Frame. Send captures the console output that the stubbed engine calls produce, and
 * Started runs the script's Start first. Assertions then compare the captured text or the summed
 * euler angles against expected values.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class ScriptsTests
{
    /// <summary>
    /// The line the stub's Call prints when a script calls unityGameStart on this activity's
    /// Instance.
    /// </summary>
    const string Main = "com.quavatia.unitysmartshoes.MainActivity.Instance.unityGameStart()\n";
    const string Test = "com.quavatia.unitysmartshoes.TestActivity.Instance.unityGameStart()\n";

    // what the scripts write while the host sends a message and runs frames
    static string Send(MonoBehaviour behaviour, string method, string message, int frames = 0)
    {
        // Console.Out is swapped for a StringWriter so everything the stubs print can be returned,
        // then put back.
        TextWriter console = Console.Out;
        StringWriter writer = new StringWriter();
        Console.SetOut(writer);
        // A null method skips the message and only runs frames.
        if (method != null)
        {
            behaviour.SendMessage(method, message);
        }
        for (int frame = 0; frame < frames; frame++)
        {
            behaviour.Frame();
        }
        Console.SetOut(console);
        // Carriage returns are stripped so the expected "\n" strings match on any platform's line
        // ending.
        return writer.ToString().Replace("\r", "");
    }

    static T Started<T>() where T : MonoBehaviour, new()
    {
        T behaviour = new T();
        behaviour.SendMessage("Start");
        return behaviour;
    }

    [Fact]
    public void TurnsOnThePhoneAppsCommand()
    {
        foreach (MonoBehaviour shoe in new MonoBehaviour[] { Started<ShoesRotate>(), Started<ControlManager>() })
        {
            Send(shoe, "rotateLeft", "30");
            Send(shoe, "rotateRight", "10");
            Send(shoe, "rotateUp", "20");
            Send(shoe, "rotateDown", "5");
            // The stub's Rotate only adds angles, so 30 and 10 net 20 on x and 20 and 5 net 15 on
            // y.
            Assert.Equal("(20, 15, 0)", shoe.transform.eulerAngles.ToString());
        }
    }

    [Fact]
    public void SpinsEveryFrameUntilSceneOne()
    {
        CubeRotate cube = Started<CubeRotate>();
        Send(cube, null, null, 60);
        // 60 frames reach -300 on y, so each frame turns the cube by -5.
        Assert.Equal("(0, -300, 0)", cube.transform.eulerAngles.ToString());

        ControlManager manager = Started<ControlManager>();
        Send(manager, null, null, 60);
        Send(manager, "isStart", "", 60);
        Send(manager, "SelectSence", "one", 60);
        // After three batches of 60 frames, x stands at 180.
        Assert.Equal(180, manager.transform.eulerAngles.x);
        Send(manager, "SelectSence", "two", 60);
        // Selecting "two" does not stop the spin, because 60 more frames add another 180.
        Assert.Equal(360, manager.transform.eulerAngles.x);
    }

    [Fact]
    public void SelectsSceneAndCallsThePhoneAppBack()
    {
        ControlManager manager = Started<ControlManager>();
        Assert.Equal("load scene one\n" + Main, Send(manager, "SelectSence", "one"));
        Assert.Equal("load scene two\n" + Test, Send(manager, "SelectSence", "two"));

        CubeRotate cube = Started<CubeRotate>();
        // the load destroys the object with its pending calls, so the activity hears at once
        Assert.Equal("load level 1\n" + Main, Send(cube, "SelectSence", "three"));
        ShoesRotate shoe = Started<ShoesRotate>();
        Assert.Equal("load level 0\n" + Test, Send(shoe, "SelectSence", "two"));
    }

    [Fact]
    public void NoActivityFoundIsLogged()
    {
        Assert.Equal("loadBackActivity not called\n", Send(Started<ControlManager>(), "unityGameStart", null));
        Assert.Equal("load level 1\nloadBackActivity not called\n", Send(Started<CubeRotate>(), "SelectSence", "four"));
    }
}
