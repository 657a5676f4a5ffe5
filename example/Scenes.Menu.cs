using UnityEngine;

public static partial class Scenes
{
    /// <summary>The menu: the HUD's money and sun, the start, settings, achievements, quit and author buttons.</summary>
    static void Menu()
    {
        Center();
        New("Main Camera", "MainCamera").AddComponent<Camera>();
        Ui(menu: true);
    }
}
