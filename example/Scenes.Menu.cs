using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public static partial class Scenes
{
    /// <summary>Number of sell stands on the car (the sell page size).</summary>
    internal const int SellSlots = 4;

    /// <summary>
    /// The menu: the HUD's money and sun, the start, settings, achievements, quit and author buttons; the car with
    /// its sell stands (AimSlots), page flips and the trunk panel (trunk and bag lists, saved at each press of the trunk button); the trader.
    /// </summary>
    static void Menu()
    {
        Center();
        New("Main Camera", "MainCamera").AddComponent<Camera>();
        UIManager ui = Ui(menu: true);

        // The car: sell stands in world space under a page that the trunk button hides, two page flips.
        var car = New("Car").AddComponent<Car>();
        GameObject sellPage = New("SellPage", parent: car.transform);
        var hideShow = sellPage.AddComponent<SlotsHideShow>();
        car.AimSlots = New("AimSlots", parent: sellPage.transform).transform;
        for (int i = 0; i < SellSlots; i++)
            New("Slot" + i, parent: car.AimSlots).transform.localPosition = new Vector3(i * 2.5f, 0, 0);
        Flip("PrePage", false, sellPage.transform, -2.5f);
        Flip("NextPage", true, sellPage.transform, SellSlots * 2.5f);

        // The trunk panel: slides in and out (StorageAnimator), holds the trunk and bag lists.
        GameObject panel = New("StoragePanel", parent: ui.transform);
        panel.AddComponent<RectTransform>();
        var animator = panel.AddComponent<Animator>();
        animator.runtimeAnimatorController = PanelController();
        var storageAnimator = panel.AddComponent<StorageAnimator>();
        New("StorageContent", parent: panel.transform).AddComponent<RectTransform>();
        New("BagContent", parent: panel.transform).AddComponent<RectTransform>();
        ButtonFor("后备箱", ui.transform, () =>
        {
            car.UIShowStorageItem();
            storageAnimator.Show();
            hideShow.Show();
            car.SaveStorageAndBag();
        });

        New("Trader").AddComponent<Trader>();
    }

    static void Flip(string name, bool next, Transform parent, float x)
    {
        GameObject go = New(name, parent: parent);
        go.transform.localPosition = new Vector3(x, 0, 0);
        go.AddComponent<SpriteRenderer>();
        go.AddComponent<BoxCollider2D>();
        go.AddComponent<FlipPage>().NextPage = next;
    }

    /// <summary>The trunk panel's animator: states "show" and "hide", starting hidden.</summary>
    static RuntimeAnimatorController PanelController()
    {
        var controller = new RuntimeAnimatorController { name = "StoragePanel" };
        controller.layers.Add(new RuntimeAnimatorController.Layer
        {
            name = "Base Layer",
            defaultState = "hide",
            states = new List<RuntimeAnimatorController.State>
            {
                new RuntimeAnimatorController.State { name = "hide", length = 0.3f },
                new RuntimeAnimatorController.State { name = "show", length = 0.3f },
            },
        });
        return controller;
    }
}
