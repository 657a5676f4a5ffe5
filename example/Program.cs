using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

/// <summary>
/// The host: does the engine's part for a player. It builds the scene the game loads (Scenes), starts at
/// LoadDataScenes, runs frames and feeds the commands it reads (a file given with --script, or standard input when
/// it is not a terminal), printing the game's log, the sounds it plays and the scenes it loads.
/// </summary>
public static class Program
{
    const string Usage =
@"commands, one a line (# starts a comment):
  wait N             run N frames (0.02 s each)        seconds S   run S seconds of frames
  press A / release A / tap A   press, release, or press for one frame an action of PlayerInput
                     (Horizontal, MousePos, Fire, Melee, Jump, Rush, Reload, Pick, Bag, Esc)
  stick X Y          set the Horizontal stick           pointer X Y  move the pointer (screen pixels)
  click NAME         click the object named NAME (a Button, a Toggle, or a world object's OnMouseDown/Up)
  scene NAME         load a scene                       objects [TEXT]  list the live objects (name filter)
  button OBJECT COMPONENT METHOD   run an inspector button (a method of a component of a scene object)
  quit               end the host";

    public static int Main(string[] args)
    {
        string script = null;
        int frames = 300;
        for (int i = 0; i < args.Length; i++)
        {
            if (args[i] == "--script") script = args[++i];
            else if (args[i] == "--frames") frames = int.Parse(args[++i]);
            else if (args[i] == "--debug") Scenes.DebugMode = true;
            else { Console.WriteLine(Usage); return args[i] == "--help" ? 0 : 2; }
        }
        TextReader input = script != null ? File.OpenText(script) : Console.IsInputRedirected ? Console.In : null;
        Start();
        if (input == null) EngineHost.Step(frames);
        else
        {
            string line;
            while (!EngineHost.QuitRequested && (line = input.ReadLine()) != null)
                if (!Run(line)) break;
        }
        return 0;
    }

    /// <summary>The engine's start: the first scene of the build.</summary>
    public static void Start()
    {
        EngineHost.SceneBuilder = Scenes.Build;
        EngineHost.LoadScene("LoadDataScenes");
    }

    /// <summary>Runs one command; false ends the host.</summary>
    public static bool Run(string line)
    {
        int hash = line.IndexOf('#');
        string[] w = (hash >= 0 ? line.Substring(0, hash) : line).Split((char[])null, StringSplitOptions.RemoveEmptyEntries);
        if (w.Length == 0) return true;
        Console.WriteLine("> " + string.Join(" ", w));
        switch (w[0])
        {
            case "wait": EngineHost.Step(int.Parse(w[1])); break;
            case "seconds": EngineHost.StepSeconds(F(w[1])); break;
            case "press": InputHost.Press(w[1]); EngineHost.Step(); break;
            case "release": InputHost.Release(w[1]); EngineHost.Step(); break;
            case "tap": InputHost.Press(w[1]); EngineHost.Step(); InputHost.Release(w[1]); EngineHost.Step(); break;
            case "stick": InputHost.SetValue("Horizontal", new Vector2(F(w[1]), F(w[2]))); EngineHost.Step(); break;
            case "pointer":
                InputHost.SetPointer(new Vector2(F(w[1]), F(w[2])));
                EngineHost.Step();
                break;
            case "click": Click(string.Join(" ", w.Skip(1))); EngineHost.Step(); break;
            case "scene": SceneManager.LoadScene(w[1]); EngineHost.Step(); break;
            case "objects":
                foreach (GameObject go in EngineHost.LiveObjects())
                    if (w.Length < 2 || go.name.Contains(w[1]))
                        Console.WriteLine($"  {Path(go.transform)} active={go.activeInHierarchy} layer={go.layer} pos={go.transform.position}");
                break;
            case "button": Button(w[1], w[2], w[3]); break;
            case "quit": return false;
            default: Console.WriteLine(Usage); break;
        }
        return true;
    }

    static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    static string Path(Transform t) => t.parent == null ? t.name : Path(t.parent) + "/" + t.name;

    static GameObject Find(string name) =>
        EngineHost.LiveObjects().FirstOrDefault(go => go.activeInHierarchy && (go.name == name || Path(go.transform) == name))
        ?? EngineHost.LiveObjects().FirstOrDefault(go => go.name == name);

    /// <summary>A click on a UI object, as the pointer gives it: a Button's onClick, or a Toggle flipped.</summary>
    public static void Click(string name)
    {
        GameObject go = Find(name);
        if (go == null) { Console.WriteLine("  no object " + name); return; }
        if (go.GetComponent<Toggle>() is Toggle toggle) toggle.isOn = !toggle.isOn;
        else if (go.GetComponent<Button>() is Button button) button.onClick.Invoke();
        else
        {
            // A world object under the pointer: the engine sends the mouse messages to its collider's object.
            go.SendMessage("OnMouseDown", SendMessageOptions.DontRequireReceiver);
            go.SendMessage("OnMouseUp", SendMessageOptions.DontRequireReceiver);
        }
    }

    /// <summary>An inspector button: calls the method on the component of the named object.</summary>
    public static void Button(string obj, string component, string method)
    {
        GameObject go = Find(obj);
        Component c = go == null ? null : go.GetComponents<Component>().FirstOrDefault(x => x.GetType().Name == component);
        MethodInfo m = c?.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (m == null) { Console.WriteLine($"  no {component}.{method} on {obj}"); return; }
        m.Invoke(c, null);
    }
}
