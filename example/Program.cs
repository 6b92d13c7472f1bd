using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;

/// <summary>
/// The start: lays out the title scene as Unity would load it, then runs frames and reads input from
/// standard input, one word a line: up, down, left, right, submit, cancel (sent to the handlers that
/// PlayerInput would call), key NAME (a legacy key press), click NAME (a mouse click on a button),
/// wait SECONDS, set FIELD VALUE (a Gamemanager field) and title (the title scene again). After each
/// line it prints what changed; Application.Quit ends it.
/// </summary>
public static class Program
{
    static readonly Dictionary<string, string> shown = new Dictionary<string, string>();

    public static void Main()
    {
        Host.throwErrors = false;
        Host.buildScenes.Add(TitleScene.Name);
        TitleScene.Reset();
        SceneManager.sceneLoaded += (scene, mode) =>
        {
            if (scene.name == TitleScene.Name) TitleScene.Build();
            else Console.WriteLine($"scene {scene.name} is not laid out by the example; what survives the load goes on running");
        };
        TitleScene.Build();
        Host.Run(0.5f);
        Report();
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0) continue;
            Console.WriteLine("> " + line.Trim());
            switch (words[0])
            {
                case "up": Stick(new Vector2(0, 1)); break;
                case "down": Stick(new Vector2(0, -1)); break;
                case "left": Stick(new Vector2(-1, 0)); break;
                case "right": Stick(new Vector2(1, 0)); break;
                case "submit": Button("OnClick"); break;
                case "cancel": Button("OnCancel"); break;
                case "key" when words.Length > 1 && Enum.TryParse(words[1], true, out KeyCode key): Host.Tap(key); break;
                case "click" when words.Length > 1 && GameObject.Find(string.Join(" ", words.Skip(1)))?.GetComponent<UnityEngine.UI.Button>() is UnityEngine.UI.Button b: b.onClick.Invoke(); break;
                case "set" when words.Length > 2 && Set(words[1], words[2]): break;
                case "title": SceneManager.LoadScene(TitleScene.Name); break;
                case "wait" when words.Length > 1 && float.TryParse(words[1], NumberStyles.Float, CultureInfo.InvariantCulture, out float s): Host.Run(s); break;
                default: Console.WriteLine("  unknown input: " + line.Trim()); continue;
            }
            Host.Run(0.1f);
            Report();
            if (Application.quitRequested) { Console.WriteLine("  Application.Quit: the game ends"); return; }
        }
    }

    // A stick push as PlayerInput sends it: the value while pushed, then the neutral value.
    static void Stick(Vector2 value)
    {
        Host.Broadcast("OnSelect", Host.Context(InputActionPhase.Performed, value));
        Host.Broadcast("InstOnOFF", Host.Context(InputActionPhase.Performed, value));
        Host.Frame();
        Host.Broadcast("OnSelect", Host.Context(InputActionPhase.Canceled, Vector2.zero));
        Host.Broadcast("InstOnOFF", Host.Context(InputActionPhase.Canceled, Vector2.zero));
    }

    // A Gamemanager field, as the stages that the example does not lay out would set it.
    static bool Set(string field, string value)
    {
        FieldInfo f = typeof(Gamemanager).GetField(field);
        try { f.SetValue(Gamemanager.instance, Convert.ChangeType(value, f.FieldType, CultureInfo.InvariantCulture)); }
        catch (Exception) { return false; }
        return true;
    }

    static void Button(string handler)
    {
        Host.Broadcast(handler, Host.Context(InputActionPhase.Started));
        Host.Broadcast(handler, Host.Context(InputActionPhase.Performed));
        Host.Frame();
        Host.Broadcast(handler, Host.Context(InputActionPhase.Canceled));
    }

    static void Report()
    {
        var now = new Dictionary<string, string>
        {
            ["scene"] = SceneManager.GetActiveScene().name,
            ["selected"] = EventSystem.current?.currentSelectedGameObject?.name ?? "none",
        };
        if (Gamemanager.instance != null)
            foreach (FieldInfo f in typeof(Gamemanager).GetFields(BindingFlags.Public | BindingFlags.Instance))
            {
                object v = f.GetValue(Gamemanager.instance);
                now["Gamemanager." + f.Name] = v is Array a ? string.Join(",", a.Cast<object>()) : Convert.ToString(v, CultureInfo.InvariantCulture);
            }
        foreach (TMP_Text t in Host.AllObjects().Where(g => g.activeInHierarchy).SelectMany(g => g.GetComponents<TMP_Text>()))
            if (!string.IsNullOrEmpty(t.text)) now["text " + t.name] = t.text;
        bool first = shown.Count == 0;
        foreach (var pair in now)
            if (!shown.TryGetValue(pair.Key, out string old) ? !(first && pair.Key.StartsWith("Gamemanager.")) : old != pair.Value)
                Console.WriteLine($"  {pair.Key}: {pair.Value}");
        foreach (string gone in shown.Keys.Where(k => k.StartsWith("text ") && !now.ContainsKey(k)).ToList()) Console.WriteLine($"  {gone}: (hidden)");
        foreach (Exception e in Host.errors) Console.WriteLine("  script error: " + e.GetType().Name + ": " + e.Message);
        Host.errors.Clear();
        shown.Clear();
        foreach (var pair in now) shown[pair.Key] = pair.Value;
    }
}
