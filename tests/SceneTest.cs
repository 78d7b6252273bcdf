using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The engine's state is static: each test starts from an empty scene and empty PlayerPrefs.</summary>
public abstract class SceneTest
{
    protected SceneTest()
    {
        Scene.Clear();
        PlayerPrefs.DeleteAll();
    }

    protected static T Add<T>(string name = "o") where T : Component, new() => new GameObject(name).AddComponent<T>();

    protected static GameObject Hidden(string name = "o")
    {
        var o = new GameObject(name);
        o.SetActive(false);
        return o;
    }
}
