using System;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// What a scene file would do: makes an object with its script, sets the script's serialized
/// values, gives every engine reference the scene leaves to the editor (a GameObject, a UI or audio
/// component, a clip, a sprite) an object of its own, then activates it so that Awake runs.
/// </summary>
public static class Layout
{
    const BindingFlags Fields = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;

    public static T Make<T>(string name, Action<T> setup = null, Transform parent = null) where T : Component
    {
        var go = new GameObject(name);
        go.SetActive(false);
        if (parent != null) go.transform.SetParent(parent, false);
        T component = go.AddComponent<T>();
        setup?.Invoke(component);
        Fill(component);
        go.SetActive(true);
        return component;
    }

    /// <summary>Sets a serialized field, private or public, by name.</summary>
    public static void Set(object target, string field, object value) => FieldOf(target.GetType(), field).SetValue(target, value);
    public static T Get<T>(object target, string field) => (T)FieldOf(target.GetType(), field).GetValue(target);

    static FieldInfo FieldOf(Type type, string field)
    {
        for (Type t = type; t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(field, Fields | BindingFlags.DeclaredOnly);
            if (f != null) return f;
        }
        throw new MissingFieldException(type.Name, field);
    }

    public static void Fill(Component component)
    {
        foreach (FieldInfo f in component.GetType().GetFields(Fields))
        {
            if (f.DeclaringType.Assembly == typeof(GameObject).Assembly || f.GetValue(component) != null) continue;
            if (!f.IsPublic && !f.IsDefined(typeof(SerializeField))) continue;
            Type t = f.FieldType;
            object value = null;
            if (t == typeof(GameObject)) value = Child(component, f.Name);
            else if (t == typeof(AudioClip)) value = AudioClip.Create(f.Name, 1f);
            else if (t == typeof(Sprite)) value = new Sprite { name = f.Name };
            else if (t == typeof(TMPro.TMP_Text)) value = Child(component, f.Name).AddComponent<TMPro.TextMeshProUGUI>();
            else if (t == typeof(RectTransform)) value = Child(component, f.Name).AddComponent<RectTransform>();
            else if (t == typeof(Transform)) value = Child(component, f.Name).transform;
            else if (typeof(Component).IsAssignableFrom(t) && t.Assembly == typeof(GameObject).Assembly && !t.IsAbstract)
                value = Child(component, f.Name).AddComponent(t);
            if (value != null) f.SetValue(component, value);
        }
    }

    static GameObject Child(Component owner, string name)
    {
        var go = new GameObject(name);
        go.transform.SetParent(owner.transform, false);
        return go;
    }
}
