using System;
using System.IO;
using UnityEngine;
using UnityEngine.InputSystem;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Each test starts the program afresh, with its save under a folder of its own.</summary>
public abstract class GameTest : IDisposable
{
    protected GameTest()
    {
        TitleScene.Reset();
        Host.dataPath = Path.Combine(Path.GetTempPath(), "game-tests", Guid.NewGuid().ToString("N"));
    }

    public void Dispose()
    {
        if (Directory.Exists(Host.dataPath)) Directory.Delete(Host.dataPath, true);
    }

    /// <summary>A restart of the program: every object and static is gone, the save stays.</summary>
    protected static void Restart()
    {
        string data = Host.dataPath;
        TitleScene.Reset();
        Host.dataPath = data;
    }

    protected static InputAction.CallbackContext Stick(float x, float y) => Host.Context(InputActionPhase.Performed, new Vector2(x, y));
    protected static InputAction.CallbackContext Neutral => Host.Context(InputActionPhase.Canceled, Vector2.zero);
    protected static InputAction.CallbackContext Performed => Host.Context(InputActionPhase.Performed);
    protected static InputAction.CallbackContext Started => Host.Context(InputActionPhase.Started);
    protected static InputAction.CallbackContext Canceled => Host.Context(InputActionPhase.Canceled);

    protected static GameObject Find(string name) => GameObject.Find(name);
}
