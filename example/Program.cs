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
  click NAME         click the shown object named NAME or the button labelled NAME (a Button, a Toggle, or a world object's OnMouseDown/Up)
  type NAME TEXT     type into an input field (or set a slider)   show NAME  print a text, field, slider or toggle
  drag NAME X Y      press on a UI object, move the pointer to X Y, release
  scene NAME         load a scene                       objects [TEXT]  list the live objects (name filter)
  button OBJECT COMPONENT METHOD   run an inspector button (a method of a component of a scene object)
  spawn TYPE DX      spawn a zombie of ZombieTypes.json TYPE (Spawnner.SpawnZombie) DX units right of the player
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
            else if (args[i] == "--help") { Console.WriteLine(Usage); return 0; }
            else { Console.WriteLine(Usage); return 2; }
        }
        TextReader input = script != null ? File.OpenText(script) : Console.IsInputRedirected ? Console.In : null;
        Start();
        int commands = 0;
        string line;
        while (input != null && !EngineHost.QuitRequested && (line = input.ReadLine()) != null)
        {
            commands++;
            if (!Run(line)) break;
        }
        // With no input the game runs on by itself for a while.
        if (commands == 0) EngineHost.Step(frames);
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
        try { return Command(w); }
        catch (Exception e) when ((e is IndexOutOfRangeException || e is FormatException) && ThrownByWords(e))
        {
            Console.WriteLine(Usage);
            return true;
        }
        catch (Exception e)
        {
            // As the engine does with an exception thrown by an input or UI event: log it and go on.
            Console.WriteLine("[exception] " + (e is TargetInvocationException t ? t.InnerException : e).Message);
            return true;
        }
    }

    /// <summary>Whether the command's own words did not parse: the first frame outside the runtime is the host's, not the game's.</summary>
    static bool ThrownByWords(Exception e) =>
        new System.Diagnostics.StackTrace(e).GetFrames().Select(f => f.GetMethod()?.DeclaringType)
            .FirstOrDefault(t => t != null && t.Assembly != typeof(int).Assembly) == typeof(Program);

    static bool Command(string[] w)
    {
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
            case "type": Type(w[1], string.Join(" ", w.Skip(2))); EngineHost.Step(); break;
            case "show": Show(w[1]); break;
            case "drag": Drag(w[1], new Vector2(F(w[2]), F(w[3]))); break;
            case "objects":
                foreach (GameObject go in EngineHost.LiveObjects())
                    if (w.Length < 2 || go.name.Contains(w[1]))
                        Console.WriteLine($"  {Path(go.transform)} active={go.activeInHierarchy} layer={go.layer} pos={go.transform.position}");
                break;
            case "button": Button(w[1], w[2], w[3]); break;
            case "spawn": Spawn(w[1], F(w[2])); EngineHost.Step(); break;
            case "quit": return false;
            default: Console.WriteLine(Usage); break;
        }
        return true;
    }

    static float F(string s) => float.Parse(s, CultureInfo.InvariantCulture);

    static string Path(Transform t) => t.parent == null ? t.name : Path(t.parent) + "/" + t.name;

    /// <summary>The shown object named NAME (or at path NAME); a hidden one too where <paramref name="hidden"/> (show, inspector buttons).</summary>
    static GameObject Find(string name, bool hidden = false) =>
        EngineHost.LiveObjects().FirstOrDefault(go => go.activeInHierarchy && (go.name == name || Path(go.transform) == name))
        ?? (hidden ? EngineHost.LiveObjects().FirstOrDefault(go => go.name == name) : null)
        // else the shown button whose label reads NAME (e.g. a bag entry "手榴弹")
        ?? EngineHost.LiveObjects().FirstOrDefault(go => go.activeInHierarchy && go.GetComponent<Button>() != null && go.GetComponentsInChildren<TMPro.TMP_Text>().Any(t => t.text == name));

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

    /// <summary>Typing into an input field, or dragging a slider to a value.</summary>
    public static void Type(string name, string text)
    {
        GameObject go = Find(name);
        if (go?.GetComponent<TMPro.TMP_InputField>() is TMPro.TMP_InputField field) field.text = text;
        else if (go?.GetComponent<Slider>() is Slider slider) slider.value = F(text);
        else Console.WriteLine("  no input field " + name);
    }

    /// <summary>Prints what the player sees on a UI object: its text, the value of a slider, a toggle's tick, where it stands.</summary>
    public static void Show(string name)
    {
        GameObject go = Find(name, true);
        string seen = go == null ? "no object" :
            go.GetComponent<TMPro.TMP_Text>() is TMPro.TMP_Text text ? text.text :
            go.GetComponent<TMPro.TMP_InputField>() is TMPro.TMP_InputField field ? field.text :
            go.GetComponent<Slider>() is Slider slider ? slider.value.ToString(CultureInfo.InvariantCulture) :
            go.GetComponent<Toggle>() is Toggle toggle ? (toggle.isOn ? "on" : "off") :
            go.transform is RectTransform rect ? $"at {rect.anchoredPosition} scale {rect.localScale}" : go.transform.position.ToString();
        Console.WriteLine($"  {name}: {seen} active={go?.activeInHierarchy}");
    }

    /// <summary>A finger on a UI object: pointer down on it, moved to a screen point over a frame, lifted.</summary>
    public static void Drag(string name, Vector2 to)
    {
        GameObject go = Find(name);
        if (go == null) { Console.WriteLine("  no object " + name); return; }
        var data = new UnityEngine.EventSystems.PointerEventData(null) { position = to };
        foreach (var h in go.GetComponents<UnityEngine.EventSystems.IPointerDownHandler>()) h.OnPointerDown(data);
        InputHost.SetPointer(to);
        EngineHost.Step();
        foreach (var h in go.GetComponents<UnityEngine.EventSystems.IPointerUpHandler>()) h.OnPointerUp(data);
        EngineHost.Step();
    }

    /// <summary>A zombie through the game's own spawner, DX units right of the player (in a level).</summary>
    static void Spawn(string type, float dx)
    {
        if (GameCenter.instance == null || GameCenter.instance.Player == null) { Console.WriteLine("  no player to spawn by"); return; }
        Zombie z = SingletonServiceLocator.GetService<Spawnner>().SpawnZombie(type, GameCenter.instance.Player.transform.position + Vector3.right * dx);
        Console.WriteLine($"  spawned {z.name} at {z.transform.position}");
    }

    /// <summary>An inspector button: calls the method on the component of the named object.</summary>
    public static void Button(string obj, string component, string method)
    {
        GameObject go = Find(obj, true);
        Component c = go == null ? null : go.GetComponents<Component>().FirstOrDefault(x => x.GetType().Name == component);
        MethodInfo m = c?.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        if (m == null) { Console.WriteLine($"  no {component}.{method} on {obj}"); return; }
        m.Invoke(c, null);
    }
}
