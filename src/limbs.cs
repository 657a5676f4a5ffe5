/*
 * Base for a zombie body part with its own health. Create captures the rest pose, components,
 * decoration skins and child limbs. GetAttack records the attacker, runs the hook, applies damage
 * and then force. When health reaches 0, Die frees the part as a dynamic body, detaches child
 * limbs through Die_Connect and kills the parent zombie if the part is Important. Die_Connect is
 * the passive detach used for child limbs and on zombie death. Reborn restores everything for pool
 * reuse.
 */
using System;
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using UnityEngine;
using UnityEngine.U2D.Animation;
[Serializable]
public abstract class limbs : MonoBehaviour, IHealth, ILimb, IThroghProbability, IGetAttacked,IAddForce
{



    Vector3 offsetpos;
    Quaternion offsetrotation;
    SpriteSkin skin;
    protected SpriteRenderer spriteRenderer;
    Transform parent_limb;
    Rigidbody2D m_Rigidbody2D;
    HingeJoint2D m_HingeJoint2D;
    /// <summary>
    /// Captured in Create and restored by Reborn.
    /// </summary>
    protected int default_layer;
    /// <summary>
    /// Set by both Die and Die_Connect. Once it is true, Die_Connect does nothing. Reborn clears
    /// it.
    /// </summary>
    private bool isdrop;
    [SerializeField] private float max_health;
    float current_health;
    float throughProbability;
    [Header("重要部件,死亡就直接僵尸死")]
    public bool Important;

    List<SpriteSkin> decorationskin_all = new List<SpriteSkin>();
    List<ILimb> childbody_all = new List<ILimb>();
    /// <summary>
    /// OnDieEvent is fired by Die and OnDieConnectEvent by Die_Connect; AddEquipment hooks the
    /// latter. Each is cleared after firing and on Reborn.
    /// </summary>
    public event Action OnDieEvent;
    public event Action OnDieConnectEvent;
  
    public abstract void OnGetAttack(float Damage, IGetAttacked.AttackerData attackerData);
    public abstract void OnReborn();
    public abstract void OnDie();
    public abstract void OnCreate();
    public float MaxHealth { get => max_health; set => max_health = value; }
    public float CurrentHealth { get => current_health; set => current_health = value; }
    public IGetAttacked.AttackerData GetAttackerData_ { get; set; }

    /// <summary>
    /// The attacker is stored first so that OnGetAttack and Die, which copies it to the zombie for
    /// the reward, both see this hit. Force comes after damage, so a killing hit pushes a body that
    /// Die has just made dynamic. While the limb is attached its body is kinematic, and AddForce
    /// does not move kinematic bodies. The method returns the health left.
    /// </summary>
    public float GetAttack(float Damage, IGetAttacked.AttackerData attackerData)
    {
        GetAttackerData_ = attackerData;

        
        OnGetAttack(Damage, attackerData);
        Dodelta(Damage);
        Addforce(attackerData.end_direction, attackerData.end_strenth);


        return CurrentHealth;


    }

    public void Dodelta(float Damage)
    {
        // Health is clamped to 0–999999. Example: 30 health hit for 45 becomes 0 and calls Die.
        CurrentHealth = Mathf.Clamp(CurrentHealth- Damage, 0, 999999f);

        if (CurrentHealth <= 0)
        {
            Die();
        }
    }


    public void Reborn()
    {
        CurrentHealth = MaxHealth;
        OnDieEvent = null;
        OnDieConnectEvent = null;
        IsDrop = false;
        gameObject.SetActive(true);
        // The limb is reparented before its local pose is restored, because the stored offsets are
        // relative to the captured parent.
        transform.parent = Parent_Limb;
        transform.localRotation = offsetrotation;
        transform.localPosition = offsetpos;
        Skin.enabled = true;
        // The limb goes back to kinematic, so the animated rig drives it again.
        M_Rigidbody2D.isKinematic = true;
        gameObject.layer = default_layer;

        if (m_HingeJoint2D != null)
        {
            m_HingeJoint2D.enabled = false;
        }
        foreach (var item in decorationskin_all)
        {
            item.enabled = true;
        }
        OnReborn();
    }


    /// <summary>
    /// Frees the limb as a dynamic body on layer 10. If it has a hinge, the hinge is disabled so
    /// the part flies loose, a blood effect is placed at the hinge anchor, and Random.Range(0, 3)
    /// returns 0 to 2, so the sound plays one time in three.
    /// </summary>
    public void Die()
    {

        Skin.enabled = false;//关闭皮肤
        transform.parent = null;//放开骨骼
        M_Rigidbody2D.isKinematic = false;
        gameObject.layer = 10;

   

        if (m_HingeJoint2D != null)
        {
            m_HingeJoint2D.enabled = false;
            PoolManager.Instance.GetFromPool<booddrop_fx>().
                SetFx(transform, Vector2.zero, 2f,0f).localPosition+=(Vector3)m_HingeJoint2D.anchor;
       
      
            
            if (UnityEngine.Random.Range(0, 3) == 1)
            {
                MasterAudio.PlaySound("断肢");
            }
            
        }
        foreach (SpriteSkin item in decorationskin_all)
        {
            item.enabled = false;
        }


        // The last entry found in Create is this limb itself (it hangs last under its own bone), so the loop stops at
        // Count - 1 and every child limb is detached.
        for (int i = 0; i < childbody_all.Count - 1; i++)
        {
            childbody_all[i].Die_Connect();
        }
        // IsDrop is set before Parent.Die, so the zombie's Die_Connect loop skips this limb.
        IsDrop = true;
        if (Important)
        {
            // The attacker is handed to the zombie so that Spawnner credits the kill to the right
            // attacker.
            Parent.GetAttackerData_ = GetAttackerData_;
            Parent.Die();
        }
        OnDieEvent?.Invoke();
        OnDieEvent = null;
        OnDie();
    }
    #region 连接体
    public void Die_Connect()
    {

   
        if (!IsDrop)
        {
       
            // Unlike Die, this enables the hinge, so a part that was detached alongside another
            // stays jointed while it falls. It also uses layer 11 instead of 10.
            Skin.enabled = false;//关闭皮肤
            transform.parent = null;//放开骨骼
            M_Rigidbody2D.isKinematic = false;
            m_Rigidbody2D.gameObject.layer = 11;

      

            if (m_HingeJoint2D != null)
            {
                m_HingeJoint2D.enabled = true;
            }
            foreach (SpriteSkin item in decorationskin_all)
            {
                item.enabled = false;
            }
            OnDieConnectEvent?.Invoke();
            OnDieConnectEvent = null;
            IsDrop = true;
        }
    }
    #endregion








    public Vector3 OffsetPos { get => offsetpos; set => offsetpos = value; }
    public Quaternion OffsetRotation { get => offsetrotation; set => offsetrotation = value; }
    public SpriteSkin Skin { get => skin; set => skin = value; }
    public Transform Parent_Limb { get => parent_limb; set => parent_limb = value; }
    public Rigidbody2D M_Rigidbody2D => m_Rigidbody2D;
    public float ThroughProbability { get => throughProbability; set => throughProbability = value; }
    public bool IsDrop { get => isdrop; set => isdrop = value; }
    public HingeJoint2D M_HingeJoint2D => m_HingeJoint2D;

    Zombie parent;
    public Zombie Parent => parent;
    /// <summary>
    /// Called from Zombie.OnCreatedInPool while the rig is in its rest pose. A SpriteSkin with at
    /// least one bone is required, because child limbs are searched under boneTransforms[0].
    /// OnCreate runs last so subclasses see every field already filled.
    /// </summary>
    public virtual void Create(Zombie parent_)
    {
        parent = parent_;
        m_Rigidbody2D = GetComponent<Rigidbody2D>();
        m_HingeJoint2D = GetComponent<HingeJoint2D>();
        skin = GetComponent<SpriteSkin>();
        spriteRenderer= GetComponent<SpriteRenderer>();
        offsetpos = transform.localPosition;
        offsetrotation = transform.localRotation;
        parent_limb = transform.parent;
        default_layer = gameObject.layer;
        foreach (var item in MyTools.GetAllChild(transform))
        {
            var spriteSkin = item.GetComponent<SpriteSkin>();
            if (spriteSkin != null)
            {
                decorationskin_all.Add(spriteSkin);
            }
        }

        foreach (var item in MyTools.GetAllChild(skin.boneTransforms[0]))
        {
            
            var ilimb = item.GetComponent<ILimb>();
            if (ilimb!=null)
            {
                childbody_all.Add(ilimb);
            }
        }
        OnCreate();
      
    }

    
    public virtual void Hide()
    {
        // Zombie{T}.Dispose hides every limb, and Reborn makes it active again.
        gameObject.SetActive(false);
    }

    public void Addforce(Vector2 forceDir, float endStrenth)
    {
        // The force is scaled by 1000 × strength. Example: direction (1, 0) with strength 0.5
        // gives a force of 500 along x.
        M_Rigidbody2D.AddForce(forceDir * 1000f * endStrenth);
    }

    private struct Default_transform
{
    public Vector3 Pos;
    public Quaternion Rot;
    public Vector3 Scale;

    public Default_transform(Vector3 Pos, Quaternion Rot, Vector3 Scale)
    {
        this.Pos = Pos;
        this.Rot = Rot;
        this.Scale = Scale;
    }
}
}
