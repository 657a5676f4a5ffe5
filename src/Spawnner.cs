/*
 * Central service for items and zombies. UseItem applies an inventory item: weapons swap the
 * player's gun, buffs raise BuffData counters, and food heals and leaves the bag. The SpawnItem
 * overloads pull instances from PoolManager, either by goods type or by the item's configured
 * object name. SpawnZombie takes a pooled zombie, attaches its reward handler and equipment, and
 * tracks it in a list. Every other frame Update culls zombies far behind the player.
 * Zombie.Dispose calls RemoveAtZombie to drop a zombie from that list.
 */
using DarkTonic.MasterAudio;
using Febucci.UI;
using Febucci.UI.Core.Parsing;
using UnityEngine.U2D.Animation;
using Global.Save;
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UIElements;
using System.Linq;

public class Spawnner 
{
    /// <summary>
    /// Subscribes Update to GameCenter's update event, so GameCenter.instance must already exist
    /// when this is constructed.
    /// </summary>
    public Spawnner()
    { 
        zombies = new List<Zombie>();
        GameCenter.instance.UpdateEvent.AddListener(Update);
    }
    /// <summary>
    /// Nothing happens while the player is caught. No log is written in that case either.
    /// </summary>
    public void UseItem(Global.Save.SlotItemData slotItemData)
    {
        if (GameCenter.instance.Player.BeCaughted)
        {
            return;
        }

        // Types are checked in order weapon, buff, food, so an item carrying several types only
        // takes the first matching branch.
        var item = GameDataManager.Instance.ItemInstance.GetItemInstance(slotItemData.itemId);
        //使用物品
        if (item.types.Contains("weapon"))
        {   
            // SetGun returns the weapons it displaced. Each one is disposed first. Then, if any
            // displaced weapon carries the same slot data as the gun now held, the fallback item
            // id is used through a recursive UseItem call.
            var prev_weapons = GameCenter.instance.Player.SetGun(slotItemData);
            var nowgun = GameCenter.instance.Player.GetNowGun();
            foreach (var prev_weapon in prev_weapons)
            {
                (prev_weapon as IDispose)?.Dispose();
            }
            foreach (var prev_weapon in prev_weapons)
            {
                if (nowgun!=null)
                {
                    if ((prev_weapon as ISlotItemDataSave).slotItemData.Equals((nowgun as ISlotItemDataSave).slotItemData))
                    {
                    
                        UseItem(new SlotItemData("拳头"));
                        break;
                    }
                }
            }
        }
        else if (item.types.Contains("buff"))
        {
            // Only these three ids change BuffData; any other buff id does nothing.
            switch (slotItemData.itemId)
            {

                  case "增加子弹数量":
                    GameDataManager.Instance.BuffData.BuffMaxBulletCount++;
                    break;                  
                  case "增加伤害":
                    // Random.Range(int, int) excludes its upper bound, so each use adds 1 to 9
                    // damage.
                    GameDataManager.Instance.BuffData.BuffAddDamage+=UnityEngine.Random.Range(1,10);
                    break;                  
                  case "增加射击频率":
                    GameDataManager.Instance.BuffData.BuffAttackCd++;
                    break;
                default:
                    break;
            }

        }

        else if (item.types.Contains("food"))
        {
            // Only chocolate heals, by 20, and refreshes the displayed amount. Every food plays
            // the eating sound and is removed from the bag.
            if (slotItemData.itemId=="chocolate")
            {
                GameCenter.instance.Player.CurrentHealth += 20;
                GameCenter.instance.ShowBrainsAmount(GameCenter.instance.Player.CurrentHealth);
            }
           
            MasterAudio.PlaySound("吃");
            GameDataManager.Instance.RemoveBagItem(slotItemData);
        }


        MyDebug.Log("使用物品栏:" + slotItemData.itemId);
    }

    /// <summary>
    /// Goods of type sellgoods and buff share the GoodsItem pool, and "uiitem" uses the UiItem
    /// pool. Any other type returns null.
    /// </summary>
    public T SpawnItem<T>(string objType) where T : Items<T>
    {
        MyDebug.Log("生成种类:"+objType);

        T item;
        switch (objType)
        {

            case nameof(GoodsType.sellgoods):
                item = PoolManager.Instance.GetFromPool<T>(nameof(GoodsItem));
                break;

            case nameof(GoodsType.buff):
                item = PoolManager.Instance.GetFromPool<T>(nameof(GoodsItem));
                break;

            case "uiitem":
                item = PoolManager.Instance.GetFromPool<T>(Global.ObjType.UiItem.ToString());
                break;
            default:
                item = null;
                break;
        }

   
        return item;
    }
    /// <summary>
    /// Looks up the item's gameobjectname, takes an instance from the pool with that name, and
    /// stamps it with new slot data built from the id so the instance knows which item it is. Any
    /// failure is logged with the name and rethrown.
    /// </summary>
    public Component SpawnItem(string name_)
    {
        try
        {
            var poolitem = PoolManager.Instance.GetFromPoolWithName(GameDataManager.Instance.ItemInstance.GetItemInstance(name_).gameobjectname);
            if (poolitem is ISlotItemDataSave slotItemDataSave)
            {
                slotItemDataSave.slotItemData = new(name_);
            }

            return poolitem;
        }
        catch (Exception e)
        {
            MyDebug.Log($"物品没有或者没找到:{name_}:{e}");
            throw;
        }
    }
   

    /// <summary>
    /// Every zombie spawned through SpawnZombie, kept for distance culling.
    /// </summary>
    List<Zombie> zombies;
    private void Update()
    {
        if (!GameCenter.instance)
        {
            return;
        }

        // Runs on even frames only. A zombie is culled when player.x − zombie.x > 70. Example:
        // with the player at x 100, a zombie at 25 (difference 75) is culled, while one at 40
        // (difference 60) is kept. Zombies ahead of the player give a negative difference and are
        // never culled here.
        if (Time.frameCount % 2 == 0)
        {

            foreach (var item in zombies)
            {
                if (GameCenter.instance.Player.transform.position.x - item.transform.position.x > 70f)
                {
                    // Dispose and Remove are queued on AppendNextAction because removing from
                    // zombies inside this foreach would make the enumerator throw.
                    GameCenter.instance.AppendNextAction += () =>
                    {
                        item.Dispose();
                        zombies.Remove(item);
                    };
                }
            }
        }
      
    }

    public Zombie SpawnZombie(string zombiename,Vector3 position)
    {
        var zombietypedata = GameDataManager.Instance.GetZombieTypeByName(zombiename);
        MyDebug.Log(zombietypedata.gameobjectname);
        Zombie zombie= PoolManager.Instance.GetFromPoolWithName(zombietypedata.gameobjectname) as Zombie;
        
        // Die clears OnDieEvent right after invoking it, so this handler fires at most once and
        // has to be attached again on each spawn of a reused instance.
        zombie.OnDieEvent += () =>
        {
            AddSunCount(zombie, zombietypedata.sunscore);

        };
        
        // These come from the zombie type data and are added on top of whatever the prefab's
        // equipMentTypes list adds when the zombie is taken from the pool.
        foreach (var item in GameDataManager.Instance.GetZombieTypeByName(zombiename).equipments)
        {
            zombie.AddEquipment(item);

        }
        // The zombie is placed one unit above the requested position.
        zombie.M_Transform.position = position+Vector3.up;
        zombies.Add(zombie);
        return zombie;
      
    }

    /// <summary>
    /// 加钱 与 成就
    /// </summary>
    /// <param name="zombie"></param>
    /// <param name="count"></param>
    private void AddSunCount(Zombie zombie, int count)
    {
        //看是不是玩家杀的，加钱
        if (zombie.GetAttackerData_.end_attacker_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
        {
            // Money is given only when the last recorded attacker is the player. The achievements
            // and the combo below count every kill.
            GameDataManager.Instance.AddSunCount(count);
        }

        //成就系统
        GameDataManager.Instance.achiveMent.SetAchiveMent("杀敌总数", -1);
        GameDataManager.Instance.achiveMent.SetAchiveMent(zombie.gameObject.name, -1);
        GameCenter.instance.SetComboKill(zombie.gameObject.name);
    }

    /// <summary>
    /// On even frames, when Update walks this list, removal is deferred to a frame timer; on odd
    /// frames it happens at once. List.Remove simply returns false for a zombie that is no longer
    /// present.
    /// </summary>
    public void RemoveAtZombie(Zombie zombie)
    {
        if (Time.frameCount % 2 == 0)
        {
            MyTimerAction.Instance.AddFrameTimeAction(FRAME_TIME.GENERAL, () =>
            {
                zombies.Remove(zombie);
            });
        }
        else
        {
            zombies.Remove(zombie);
        }

    }
}
