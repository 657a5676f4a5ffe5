using Com.LuisPedroFonseca.ProCamera2D;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>Where the level's exit stands.</summary>
    public const float ExitX = 3000;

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

        // The wall the camera's left edge follows, kept this far behind the player; it starts left of the map and
        // only moves right.
        GameObject airWall = New("AirWall");
        airWall.transform.position = new Vector3(-100, 0, 0);
        Set(airWall.AddComponent<AirWall>(), "playerOffset", new Vector3(-12, 0, 0));
        // The level's end: a trigger tagged Exit, far along the road.
        GameObject exit = New("Exit", "Exit");
        exit.transform.position = new Vector3(ExitX, 0, 0);
        var exitTrigger = exit.AddComponent<BoxCollider2D>();
        exitTrigger.isTrigger = true;
        exitTrigger.size = new Vector2(2, 200);
    }
}
