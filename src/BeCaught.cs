/*
 * Lets the player struggle free while caught. When the equipper is the player, OnEquip zeroes the
 * press count and subscribes Jump to the jump input's start, and OnUnEquip removes it. Each press
 * replays the wearer's "struggle" animation from the beginning. From the sixth press on, a wearer
 * implementing IBeCaughtAble is told to RunAway.
 */
using UnityEngine;
using Weapon;
using UnityEngine.InputSystem;
using NaughtyAttributes;
using UnityEngine.SceneManagement;

public class BeCaught : Weapon<BeCaught>
{
    int Jumpcount = 0;
    protected override void OnSpawn()
    {
    }
    void Jump(InputAction.CallbackContext c)
    {
        Jumpcount++;
        var wearer = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab;
        (wearer as IM_EventController).M_EventController.m_animator.Play("struggle", 0, 0);
        if (Jumpcount > 5)
        {
            (wearer as IBeCaughtAble)?.RunAway();
        }
    }

    protected override void OnUpdate()
    {
    }

    protected override void OnUnEquip()
    {
        GameCenter.instance.M_PlayerInput.Daifu.Jump.started -= Jump;
    }

    protected override void OnEquip()
    {
        if (equiperData.parent_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
        {
            Jumpcount = 0;
            GameCenter.instance.M_PlayerInput.Daifu.Jump.started += Jump;
        }
    }
}
