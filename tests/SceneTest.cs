using System;
using System.IO;
using System.Linq;
using IdleClickerKit;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

// The scene, the flags and the clicks are global.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Starts each test from a freshly loaded scene with the flags and clicks lowered, and listens to what it prints.</summary>
public abstract class SceneTest
{
    readonly StringWriter output = new StringWriter();

    protected SceneTest()
    {
        Console.SetOut(output);
        SceneManager.LoadScene("test");
        FlagManager.Instance.ResetFlags();
        ClickManager.totalClicks = 0;
        ClickManager.Instance.clicks = 0;
    }

    protected static bool[] Flags => FlagManager.Instance.flags;

    /// <summary>How many times the scene printed this line.</summary>
    protected int Lines(string line) => output.ToString().Split('\n').Count(l => l.TrimEnd('\r') == line);

    protected static void Play(int frames, float step = 0.1f)
    {
        for (int i = 0; i < frames; i++) Engine.Frame(step);
    }

    protected static GameObject Hidden(string name, GameObject parent = null)
    {
        var g = new GameObject(name);
        g.transform.SetParent(parent?.transform);
        g.SetActive(false);
        return g;
    }

    protected static AudioSource Speaker(GameObject g, string clip)
    {
        var source = g.AddComponent<AudioSource>();
        source.clip = new AudioClip { name = clip };
        return source;
    }

    /// <summary>A tagged object with a Collider2D at (x, y).</summary>
    protected static GameObject Body(string tag, float x, float y)
    {
        var g = new GameObject(tag) { tag = tag };
        g.transform.position = new Vector3(x, y, 0);
        g.AddComponent<Collider2D>();
        return g;
    }

    protected static T Monster<T>(string tag, float x, float y) where T : MonoBehaviour, new() => Body(tag, x, y).AddComponent<T>();
}
