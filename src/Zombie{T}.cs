/*
 * Generic layer that binds a zombie to its own pool type T. It strips "(Clone)" from the object
 * name so that pool keys match the prefab name, and registers the zombie in PrefabCenter.
 * AddToPool creates a pool under that name, and Dispose returns the zombie to it.
 */
using UnityEngine;
using Pathfinding;
using Febucci.UI;
using DG.Tweening;
using UnityEngine.U2D.Animation;
using System.Security.Policy;
using Febucci.UI.Core.Parsing;
using JetBrains.Annotations;
using NaughtyAttributes;
using BansheeGz.BGDatabase;
using static Zombie;
using Unity.VisualScripting;
using TheKiwiCoder;
using System;




public abstract class Zombie<T> : Zombie
where T : Component
{
    protected override void OnCreate()
    {
        gameObject.name = gameObject.name.Replace("(Clone)", "");
        PrefabCenter.Instance.AddEntity(this);
        
    }

    /// <summary>
    ///  移除僵尸
    /// </summary>
    public override void Dispose()
    {
        // The order is: release the layer range, return to the pool (logging and rethrowing on
        // failure), hide every limb, then run the base Dispose for equipment, the Spawnner list
        // and the timer.
        _layerShow.ReleaseLayerRange();
        try
        {
            PoolManager.Instance.TakeToPool<T>(gameObject.name, this);
        }
        catch (System.Exception)
        {
            MyDebug.Log("错误："+gameObject.name+":"+typeof(T));
            throw;
        }


        foreach (limbs item in AllLimb)
        {
            item.Hide();
        }
        base.Dispose();



    }
    /// <summary>
    /// 添加到池子
    /// </summary>
    public override void AddToPool()
    {
        base.AddToPool();
        gameObject.name = gameObject.name.Replace("(Clone)", "");
        // The pool is keyed by the cleaned name with 200 passed as its size argument.
        PoolManager.Instance.AddPool(new PoolData(
            gameObject.name,this as T,200,PoolManager.Instance.GetPoolContainer(gameObject.name),false));
    }
    protected override void OnSpawn()
    {
        gameObject.layer = 12;
        // falldie is cleared so equipment drops normally in the new life.
        falldie = false;

        action = false;
        
      
    }


}
