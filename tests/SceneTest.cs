/*
 * Gives world tests a common base: the constructor wipes the shared Scene and PlayerPrefs, and
 * static helpers build named objects, inactive objects, sounds with a clip of a given length, and
 * collider objects at a position.
 */
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>The engine's state is static: each test starts from an empty scene and empty PlayerPrefs.</summary>
public abstract class SceneTest
{
    /// <summary>
    /// xUnit creates a fresh instance for every test, so this reset runs before each one, and tests
    /// run one at a time.
    /// </summary>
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

    protected static AudioSource Sound(float length = 1)
    {
        var audio = Add<AudioSource>("sound");
        audio.clip = new AudioClip { length = length };
        return audio;
    }

    protected static GameObject At(string name, float x, float y, float z, bool trigger = false)
    {
        var o = new GameObject(name);
        o.transform.position = new Vector3(x, y, z);
        o.AddComponent<Collider>().isTrigger = trigger;
        return o;
    }
}
