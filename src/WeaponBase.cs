/*
 * Abstract base for pooled weapons that can be equipped, dropped, picked up and disposed. Equip
 * and UnEquip return early if already in that state and switch the rigidbody between kinematic and
 * dynamic. They also rebind the equipper's animator, fire a one-shot event, and then call the
 * subclass hook OnEquip or OnUnEquip. UnEquip also removes every animation event registered under
 * the weapon's instance id, and it keeps the weapon's world pose after detaching it. The pool
 * callbacks cache components and reset the equip and dispose flags.
 */
using Febucci.UI;
using NaughtyAttributes;
using Pools;
using System;
using System.Collections.Generic;
using UnityEngine;
using static IEquipable;

public abstract class WeaponBase : Prefab, IEquipMent, IM_EventController, IDamage, ISpriteRenderer, IDispose, ISlotItemDataSave, IPickAble, Ilayer_show, IGravity
{
    public RuntimeAnimatorController runtimeAnimatorController;
    [SerializeField] protected float Damage = 10f;
    /// <summary>
    /// The getter adds the buff bonus, but the setter stores the base value. With a buff of 5,
    /// setting 10 reads back as 15.
    /// </summary>
    public float Final_Damage
    {
        get { return Damage + GameDataManager.Instance.BuffData.BuffAddDamage; }
        set { Damage = value; }
    }
    [SerializeField] protected Transform HandHoldPos;
    [SerializeField]public Transform ShootPos;
    [HideInInspector] public IEquipMent.EquiperData equiperData;
    protected Rigidbody2D M_Rigidbody2D;
    [Tooltip("攻击CD")]
    protected float attackcd;
    protected Vector2 shootdirection;
    protected List<int> AttackedAimes = new();
    #region  实现IM_EventController
    protected RunAnimationEventController runAnimationEventor;

    public RunAnimationEventController M_EventController {
        get => runAnimationEventor;
        set => runAnimationEventor = value; 
    }
    #endregion
    #region IEquipMent
    bool isEquiped;
    public bool IsEquiped()
    {
        return isEquiped;
    }
    public virtual void UnEquip()
    {
        if (!isEquiped)
            return;
        // Nothing is undone when there is no equipper id, and isEquiped then stays true.
        if (equiperData.parent_instanceid != 0)
        {
            isEquiped = false;

            //Pos
            Vector3 nowposition = transform.position;
            // The world pose is saved before detaching and restored afterwards. The lossy scale
            // becomes the local scale, so the weapon keeps its on-screen size without a parent.
            Quaternion nowQuaternion = transform.rotation;
            Vector3 lossyScale = transform.lossyScale;


            //父物体
            transform.parent = null;

            PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.Rebind();
            PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.RemoveAnimationEvent_InstanceID(this.gameObject.GetInstanceID());
            M_Rigidbody2D.isKinematic = false;

            transform.position = nowposition;
            transform.rotation = nowQuaternion;
            transform.localScale = lossyScale;
            // Both events are cleared after firing, so subscribers must register again for each
            // equip or unequip.
            onUnEquipEvent?.Invoke();
            onUnEquipEvent = null;

            OnUnEquip();
            // equiperData is reset only after OnUnEquip, so subclass hooks can still read the
            // equipper.
            equiperData = new IEquipMent.EquiperData();
        }
    }
    /// <summary>
    /// 收起事件
    /// </summary>
    public event Action onUnEquipEvent;



    public IEquipMent.EquiperData EquiperData_
    {
        get => equiperData;
    }

    [SerializeField] private EquipMent_Bodypart aim_part ; 
    public  EquipMent_Bodypart Aim_Part => aim_part;

    /// <summary>
    /// equiperData and the kinematic state are set before OnEquip, which relies on
    /// equiperData.parent_instanceid.
    /// </summary>
    public virtual void Equip(IEquipMent.EquiperData equiperData)
    {
        if (isEquiped)
            return;
        isEquiped = true;
        this.equiperData = equiperData;
        PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).im_eventcontroller.M_EventController.m_animator.Rebind();
        M_Rigidbody2D.isKinematic = true;

        LoadPlayerAnimator();
        onEquipEvent?.Invoke();
        onEquipEvent = null;
        OnEquip();


    }

    public event Action onEquipEvent;
    #endregion
    public override void OnCreatedInPool()
    {
        M_Rigidbody2D = GetComponent<Rigidbody2D>();
        spriteRenderer = GetComponent<SpriteRenderer>();
        // Strips the "(Clone)" suffix that Unity adds on Instantiate, so the object name matches
        // the prefab name.
        gameObject.name = gameObject.name.Replace("(Clone)", "");
        base.OnCreatedInPool();
    }
    public override void OnGettingFromPool()
    {
        // Pooled instances come back unequipped and not disposed.
        IsDispose = false;
        isEquiped = false;
        base.OnGettingFromPool();
    }
    private void LoadPlayerAnimator()
    {
        Entity equiper = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid);
        string name = equiper.m_gameobject.name;
        // The controller is swapped only when the equipper's name contains the given text and a
        // controller has been assigned.
        if (name.Contains("戴夫") && runtimeAnimatorController != null)
            (equiper.iman as Welvavel).SetAnimtator(runtimeAnimatorController);
    }

    


    protected abstract void OnUnEquip();
    protected abstract void OnEquip();
    /// <summary>
    /// Unit vector from the hand point to the shoot point.
    /// </summary>
    protected virtual Vector2 GetShootDirection() { return ((Vector2)ShootPos.position - (Vector2)HandHoldPos.position).normalized; }


    public float GetDamageValue()
    {
        return Final_Damage;
    }
    [SerializeField] private Global.Save.SlotItemData slotItemData_;
    private bool pressed;
    private void OnMouseDown()
    {
            pressed = true;
    }
    private void OnMouseExit()
    {
        pressed = false;
    }
    private void OnMouseUp()
    {
    }

    /// <summary>
    /// A loose weapon is disposed and its slotItemData added to the bag. An equipped one is left
    /// alone, and the method returns false.
    /// </summary>
    public virtual bool Pick()
    {
        if (!isEquiped)
        {
            Dispose();
            GameDataManager.Instance.AddBagItem(slotItemData);
            return true;
        }
        return false;
    }

    public abstract void Dispose();

    private SpriteRenderer spriteRenderer;
    public  SpriteRenderer SpriteRenderer_ { get => spriteRenderer; set => spriteRenderer = value; }

    public Global.Save.SlotItemData slotItemData { get => slotItemData_; set => slotItemData_ = value; }

    public List<SpriteRenderer> AllSpriterender { get; set ; }
    public List<SpriteRenderer> nowSpriteRenderers { get; set ; }
    public List<int> AllSpriterDefaultLayer { get ; set; }
    public (int, int)? DefaultLayer { get ; set; }
    public (int, int)? NowLayerRange { get; set;  }

    public bool isOtherCanDispose = true;
    public bool IsOtherCanDispose { get => isOtherCanDispose; set => isOtherCanDispose = value; }
    public bool IsDispose { get; set; }
    public new Rigidbody2D rigidbody2D { get => M_Rigidbody2D; set => M_Rigidbody2D = value; }
    public bool HaveGravity
    {
        // Gravity is treated as "not kinematic". Turning it off also zeroes linear and angular
        // velocity, so the body stops where it is.
        get { return !rigidbody2D.isKinematic; }
        set
        {
            if (!value)
            {
                rigidbody2D.isKinematic = true;
                rigidbody2D.velocity = Vector2.zero;
                rigidbody2D.angularVelocity = 0f;
                return;
            }
            rigidbody2D.isKinematic = false;
        }
    }
}
