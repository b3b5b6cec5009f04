using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// What the scenes of every mode share: making objects, labels, prefabs and blank art, and reading
/// what the player sees and hears.
/// </summary>
public static class Scene
{
    public static GameObject Obj(string name, float x = 0f, float y = 0f, GameObject parent = null)
    {
        var obj = new GameObject(name);
        if (parent != null)
        {
            obj.transform.parent = parent.transform;
        }
        obj.transform.position = new Vector3(x, y, 0f);
        return obj;
    }

    public static GUIText Label(string name, GameObject parent = null)
    {
        return Obj(name, 0f, 0f, parent).AddComponent<GUIText>();
    }

    public static T Add<T>(string name, float x = 0f, float y = 0f, GameObject parent = null) where T : Component, new()
    {
        return Obj(name, x, y, parent).AddComponent<T>();
    }

    /// <summary>Blank art: sprites that only have a name.</summary>
    public static Sprite[] Sprites(string name, int count)
    {
        return Enumerable.Range(0, count).Select(i => new Sprite { name = name + i }).ToArray();
    }

    /// <summary>The sound player, each of its clips a blank clip named as its field.</summary>
    public static void Sounds()
    {
        GameObject sound = Obj("Sound");
        sound.AddComponent<AudioSource>();
        PlaySound player = sound.AddComponent<PlaySound>();
        foreach (FieldInfo field in typeof(PlaySound).GetFields().Where(f => f.FieldType == typeof(AudioClip)))
        {
            field.SetValue(player, new AudioClip { name = field.Name });
        }
    }

    public static string Text(string name)
    {
        GameObject obj = GameObject.Find(name);
        return obj == null ? "-" : obj.GetComponent<GUIText>().text;
    }

    public static string Shown(params string[] names)
    {
        return string.Join(" ", names.Where(name => GameObject.Find(name) != null));
    }

    /// <summary>Sounds, ads and other log lines since the last call.</summary>
    public static string Heard()
    {
        List<string> lines = Debug.messages.ToList();
        Debug.messages.Clear();
        string sounds = string.Join(" ", lines.Where(l => l.StartsWith("sound ")).Select(l => l.Substring(6)));
        string ads = string.Join(", ", lines.Where(l => l.StartsWith("ad: ")).Select(l => l.Substring(4)));
        string logs = string.Join(", ", lines.Where(l => !l.StartsWith("sound ") && !l.StartsWith("ad: ")));
        return "sounds [" + sounds + "] ads [" + ads + "] log [" + logs + "]";
    }
}
