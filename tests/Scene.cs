using UnityEngine;
using Xunit;

// The engine stand-in, the server link and the signals are static, as in the game: one test at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

static class Scene
{
    public const string ServerAddress = "localhost:5055";

    /// <summary>
    /// Adds the component to a new GameObject and plays one frame, as the engine starts it.
    /// </summary>
    public static T Start<T>() where T : Component
    {
        var component = new GameObject(typeof(T).Name).AddComponent<T>();
        Engine.Frame(0.1f);
        return component;
    }

    public static GameServer Connect()
    {
        var server = new GameServer(ServerAddress);
        Assert.True(NetworkFactory.Connect(ServerAddress, "Game"));
        return server;
    }

    public static void Frames(float seconds)
    {
        for (int i = 0; i < System.Math.Round(seconds / 0.1f); i++)
            Engine.Frame(0.1f);
    }
}
