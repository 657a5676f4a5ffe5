using Com.LuisPedroFonseca.ProCamera2D;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>The endless level: the camera with its follow, shake and boundaries, the HUD, the air wall.</summary>
    static void Level()
    {
        GameObject camera = New("Main Camera", "MainCamera");
        camera.AddComponent<Camera>();
        camera.AddComponent<ProCamera2D>();
        camera.AddComponent<ProCamera2DShake>();
        var boundaries = camera.AddComponent<ProCamera2DNumericBoundaries>();
        boundaries.UseLeftBoundary = true;

        GameCenter center = Center();
        center.proCamera2DNumericBoundaries = boundaries;
        UIManager ui = Ui(menu: false);
        center.UI_Brain_Group = New("UI_Brain_Group", parent: ui.transform);
        // The brain icon's prefab, kept under an inactive holder as a prefab is kept out of the scene.
        center.UI_Brain_Prefab = New("UI_Brain", parent: New("Prefabs", active: false).transform);
        center.UI_Brain_Prefab.AddComponent<Image>();

        New("AirWall").AddComponent<AirWall>();
    }
}
