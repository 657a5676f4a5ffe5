using System.Collections.Generic;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.U2D.Animation;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>The names of the on-screen touch controls (Android_UI's children; the layouts name them).</summary>
    public static readonly string[] TouchControls = { "Joystick", "Fire", "Jump", "Melee" };

    /// <summary>The settings: seed, background switch, audio, control hints, the reset toggles; save, back, layout.</summary>
    static void Settings()
    {
        GameObject root = New("SettingUIManager", active: false);
        var settings = root.AddComponent<SettingUIManager>();
        Transform t = root.transform;
        settings.mapSeedText = New("Seed", parent: t).AddComponent<TMP_InputField>();
        settings.OpenBackGroundToggle = New("BackGround", parent: t).AddComponent<Toggle>();
        settings.AudioStrenthSlider = New("Audio", parent: t).AddComponent<Slider>();
        settings.ControlInfo = New("ControlInfo", parent: t).AddComponent<Toggle>();
        // Two toggles, both to be ticked before Save wipes the bag and the trunk.
        settings.ResetSave = new List<Toggle> { New("ResetSave", parent: t).AddComponent<Toggle>(), New("ResetSaveSure", parent: t).AddComponent<Toggle>() };
        ButtonFor("Save", t, settings.PressSetting);
        ButtonFor("Back", t, settings.LoadMenu);
        ButtonFor("Layout", t, settings.SetAndroidUi);
        root.SetActive(true);
    }

    /// <summary>The achievements page: one line per saved achievement (the page only shows them), and back.</summary>
    static void AchiveMentPage()
    {
        Transform t = New("AchiveMentPage").transform;
        AchiveMent saved = ES3.Load("achivement", new AchiveMent());
        foreach (KeyValuePair<string, int> a in saved.achivements.OrderBy(a => a.Key, System.StringComparer.Ordinal))
            Text("AchiveMent:" + a.Key, t).text = a.Key + ": " + a.Value;
        ButtonFor("Back", t, () => SceneManager.LoadScene("Menu"));
    }

    /// <summary>
    /// The touch-control layout editor: the controls under Android_UI on a canvas, each dragged by the finger and
    /// selected by a click for the scale slider; save, default, centred and back buttons.
    /// </summary>
    static void UiCustomization()
    {
        GameObject canvasObject = New("Canvas");
        canvasObject.AddComponent<RectTransform>().sizeDelta = new Vector2(1920, 1080);
        canvasObject.transform.position = new Vector3(960, 540, 0); // an overlay canvas: centred on a 1920x1080 screen
        var canvas = canvasObject.AddComponent<Canvas>();
        GameObject root = New("UISave", parent: canvasObject.transform, active: false);
        var save = root.AddComponent<UISave>();
        save.DefalutLayout = Resources.Load<ControlData>("Setting/AndroidLayout/Default");
        save.SaveCompleteLabe = New("SaveComplete", parent: root.transform, active: false);
        save.buttonscale = New("Scale", parent: root.transform).AddComponent<Slider>();
        save.buttonscale.onValueChanged.AddListener(save.OnChangeScaleValue);

        save.androidUI = TouchControlsOn(canvasObject.transform, enabled: false); // shown here for editing
        save.AllSaveControl = new List<RectTransform>();
        foreach (Transform control in save.androidUI.transform)
        {
            var rect = (RectTransform)control;
            control.gameObject.AddComponent<FollowFingerSavedControl>().canvas = canvas;
            control.gameObject.AddComponent<Button>().onClick.AddListener(() => save.Nowbutton(rect));
            save.AllSaveControl.Add(rect);
        }
        ButtonFor("Save", root.transform, save.SaveControl);
        ButtonFor("Default", root.transform, save.SetDefaultLayout);
        ButtonFor("Center", root.transform, save.androidUI.CenterDefaultLayout);
        ButtonFor("Back", root.transform, save.GotoMenu);
        root.SetActive(true);
    }

    /// <summary>The on-screen touch controls under their Android_UI (whose Start hides them unless it is disabled).</summary>
    public static Android_UI TouchControlsOn(Transform parent, bool enabled = true)
    {
        GameObject root = New("Android_UI", parent: parent, active: false);
        root.AddComponent<RectTransform>().sizeDelta = new Vector2(1920, 1080);
        var controls = root.AddComponent<Android_UI>();
        controls.enabled = enabled;
        controls.AndroidUIDefaultLayout = Resources.Load<ControlData>("Setting/AndroidLayout/Default");
        controls.AndroidUIDefaultCenterLayout = Resources.Load<ControlData>("Setting/AndroidLayout/Center");
        foreach (string name in TouchControls)
        {
            GameObject control = New(name, parent: root.transform);
            control.AddComponent<RectTransform>();
            control.AddComponent<Image>();
        }
        root.SetActive(true);
        return controls;
    }

    /// <summary>
    /// The editor's tools, as they sit in the project's tool scene with their inspector fields: the formation tool
    /// (two zombies as children), the schedule tool, and a zombie prefab's rig for the ragdoll button. Their buttons
    /// write into StreamingAssets: a host run on the repo's data gets a copy to write into.
    /// </summary>
    static void ZombieTools()
    {
        string repoData = EngineHost.AssetsPath + "/StreamingAssets";
        if (Path.GetFullPath(EngineHost.StreamingAssetsPath) == Path.GetFullPath(repoData))
        {
            string copy = Path.Combine(Path.GetTempPath(), "zombie-tools-" + System.Guid.NewGuid().ToString("N"));
            CopyStreamingAssets(repoData, copy);
            EngineHost.StreamingAssetsPath = copy;
            Debug.Log("the tools write into a copy of StreamingAssets: " + copy);
        }

        var dec = New("SpawnZombieDecTool").AddComponent<SpawnZombieDecTool>();
        dec.OutPutFileName = "Tool_Line";
        dec.SetAimPlayer = true;
        dec.RandAmounts_ = new Vector2Int(1, 2);
        // a serialized list field is an empty list before the first 获取, as the engine's serializer gives it
        dec.zombieDecDataInfo.allAZombieDecData = new List<SpawnZombieDecTool.AZombieDecInfo>();
        New("Normal_Zombie", parent: dec.transform).transform.localPosition = new Vector3(-2, 0, 0);
        New("Normal_Zombie", parent: dec.transform).transform.localPosition = new Vector3(-4, 1, 0);

        var order = New("SpawnZombieOrderTool").AddComponent<SpawnZombieOrderTool>();
        order.SpawnZombieOrder = new List<SpawnZombieOrderTool.ZombieDecDataHaveDistanceInfo>
        {
            new SpawnZombieOrderTool.ZombieDecDataHaveDistanceInfo { Distance = 6, fileName = "Normal_Line.json" },
            new SpawnZombieOrderTool.ZombieDecDataHaveDistanceInfo { Distance = 2, fileName = "Normal_Pair.json" },
        };
        Rig();
    }

    /// <summary>A zombie prefab before its ragdoll is built: bones, two skinned pieces, a plain shadow sprite.</summary>
    public static GameObject Rig()
    {
        GameObject zombie = New("Normal_Zombie_Rig", active: false);
        zombie.AddComponent<Normal_Zombie>();
        Transform rig = New("Rig", parent: zombie.transform).transform;
        Transform bone1 = New("bone_1", parent: rig).transform;
        Transform bone2 = New("bone_2", parent: bone1).transform;
        bone2.localPosition = new Vector3(0.5f, 1, 0);
        foreach ((string piece, Transform bone) in new[] { ("body", bone1), ("arm", bone2) })
        {
            GameObject go = New(piece, parent: rig);
            go.AddComponent<SpriteRenderer>();
            go.AddComponent<SpriteSkin>().boneTransforms = new[] { bone };
        }
        New("shadow", parent: rig).AddComponent<SpriteRenderer>();
        return zombie;
    }

    public static void CopyStreamingAssets(string from, string to)
    {
        foreach (string dir in Directory.GetDirectories(from, "*", SearchOption.AllDirectories))
            Directory.CreateDirectory(Path.Combine(to, Path.GetRelativePath(from, dir)));
        Directory.CreateDirectory(to);
        foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
            File.Copy(file, Path.Combine(to, Path.GetRelativePath(from, file)));
    }

    /// <summary>The first component of that type on a live object (inactive ones too).</summary>
    public static T FindComponent<T>() where T : Component =>
        EngineHost.LiveObjects().Select(go => go.GetComponent<T>()).FirstOrDefault(c => c != null);
}
