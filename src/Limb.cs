/*
 * A limb that gives randomised hit feedback. On each hit it spawns one effect chosen at random
 * from fx_name at the recorded hit point, and plays one random sound from fx_sound. OnCreate makes
 * sure at least one effect name exists.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DarkTonic.MasterAudio;
using Febucci.UI;
using NaughtyAttributes;
using UnityEngine;
using UnityEngine.U2D.Animation;

public class Limb : MyLimb<Limb>
{




    [SerializeField]
    [DropDownList(nameof(getfxname))]
    List<string> fx_name;
    [SerializeField]
    List<string> fx_sound;

    /// <summary>
    /// Supplies the inspector dropdown choices for fx_name.
    /// </summary>
    List<string> getfxname => Global.Save.ItemManager.getfx;
    public override void OnCreate()
    {
        base.OnCreate();
        if (fx_name.Count <= 0)
        {
            fx_name.Add("Sunfx");
        }

    }

    public override void OnDie()
    {
      
    }

    public override void OnGetAttack(float Damage, IGetAttacked.AttackerData attackerData)
    {

        // Random.Range(int, int) excludes its upper bound, so the index stays within the list.
        // GetAttackerData_ was already set by limbs.GetAttack before this hook runs.
        if (fx_name.Count > 0)
        {
            (SingletonServiceLocator.GetService<Spawnner>().SpawnItem(fx_name[UnityEngine.Random.Range(0,fx_name.Count)]) as IFx).
               SetFx(GetAttackerData_.end_hitpoint, Vector2.zero, 0.5f, 0f);
        }
        if (fx_sound.Count>0)
        {
            MasterAudio.PlaySound(fx_sound[UnityEngine.Random.Range(0, fx_sound.Count)]);
        }
   
    }

    public override void OnReborn()
    {
       
    }


}
