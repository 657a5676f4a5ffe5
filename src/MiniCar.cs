/*
 * A rideable mini car weapon whose fuel level is shown as a percentage label above it. While held
 * by the player, MyUpdate walks the player from horizontal input until Melee starts a run. The run
 * drives right at eight times max speed, burns fuel and hits everything ahead each frame while the
 * player is invulnerable. When fuel runs out, or Melee is pressed again, the "over" animation
 * plays. Entering "over" spawns a car carrying the remaining fuel, knocks the player back and, 0.6
 * seconds later, explodes this car and disposes the spawned one. CopyData writes the fuel back
 * into slotItemData as its amount.
 */
using DG.Tweening;
using Febucci.UI;
using Pools;
using System;
using TMPro;
using UnityEngine;
using UnityEngine.InputSystem;
using UnityEngine.UI;

public class MiniCar : Weapon<MiniCar>, IBoomAble,IFuelAble
{
    [SerializeField]private float boomRadius = 4f;
    [SerializeField]private float boomForce = 200f;
    [SerializeField]private float boomDamage = 20f;
    IM_EventController playerRunAnimationEventController;
    IMove player_move;
    InputAction _playerMoveInput;
    bool action_lock = false;
    TMP_Text progress;
    SpriteRenderer spriteRenderer;
    protected override void OnCreate()
    {
        base.OnCreate();
        // Expects child 3 to hold the fuel label and child 0 the car sprite.
        progress = transform.GetChild(3).GetComponent<TMP_Text>();

        spriteRenderer = transform.GetChild(0).GetComponent<SpriteRenderer>();
    }

    bool begin = false;
    protected override void OnSpawn()
    {
        begin = false;
        action_lock = false;
        player_move = null;
        _playerMoveInput = null;
        playerRunAnimationEventController = null;
        IsBoom = false;
        // Drawn at order 0 while lying in the world; OnEquip raises this to 6 while held.
        spriteRenderer.sortingOrder = 0;
    }
    protected override void OnUpdate()
    {

    }
    private void MyUpdate()
    {
        Vector2 direction = _playerMoveInput.ReadValue<Vector2>();
        if (!action_lock)
        {
            // Before a run, this walks from input at half of max speed and switches between "walk"
            // and "idle" based on the x input.
            player_move.JudgeMove(direction * Time.deltaTime, player_move.MaxMoveSpeed / 2, ground);
            if (MyTools.GetAbs(direction.x) > 0)
            {
                playerRunAnimationEventController.M_EventController.m_animator.Play("walk");
            }
            else
                playerRunAnimationEventController.M_EventController.m_animator.Play("idle");
        }
        else
        {
            if (fule > 0)
            {
                // A run burns 10 fuel per second, so 100 fuel lasts 10 seconds, and it calls
                // Attack every frame.
                player_move.JudgeMove(Vector2.right * Time.deltaTime, player_move.MaxMoveSpeed * 8, Tag.ground);
                SetFuel(Mathf.Max(fule - Time.deltaTime * 10f, 0));
                Attack();
            }
            else
            {
                // IsGod is used as a once-only guard here. "over" is played on the first empty
                // frame, and clearing IsGod stops it from being replayed.
                if (GameCenter.instance.Player.IsGod)
                {
                    playerRunAnimationEventController.M_EventController.m_animator.Play("over");
                    GameCenter.instance.Player.IsGod = false;
                }
            }
        }
    }


    protected override void OnUnEquip()
    {
        onUpdateEvent -= MyUpdate;
        GameCenter.instance.M_PlayerInput.Daifu.Melee.performed -= StartBoom;

        // Writes the fuel back one frame later, not immediately.
        MyTimerAction.Instance.AddFrameTimeAction(1, CopyData);
        GameCenter.instance.Player.IsGod = false;
    }


    protected override void OnEquip()
    {
        if (equiperData.parent_instanceid == GameCenter.instance.Player.gameObject.GetInstanceID())
        {
            spriteRenderer.sortingOrder = 6;
            // The item's amount is read as the starting fuel.
            SetFuel(slotItemData.Amount);
            playerRunAnimationEventController = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IM_EventController;
            _playerMoveInput = GameCenter.instance.M_PlayerInput.Daifu.Horizontal;
            player_move = playerRunAnimationEventController as IMove;


            // Runs when the equipper enters "Layer_0.over". The blast centre is captured at this
            // moment, not when the explosion fires.
            playerRunAnimationEventController.M_EventController.Add_Join_Event(this.gameObject.GetInstanceID(), "Layer_0.over", () =>
            {
                attack_pos = transform.position;
                boomCenter = transform.position;
                boomminicar = SingletonServiceLocator.GetService<Spawnner>().SpawnItem("小推车");
                if (boomminicar is MiniCar car)
                {
                    car.SetFuel(fule);
                }
                boomminicar.transform.position=transform.position;
                // Knocks the player up and back, away from where the car will explode.
                GameCenter.instance.Player.Addforce(new Vector2(-0.5f, 1f), 8);
                // time only accumulates for the log output and decides nothing.
                float time = 0;
                MyDebug.Log("BeginRuntime:" + Time.time);
                MyTimerAction.Instance.AddTimingAction(0.6f, ()=>
                {
                   
                    MyDebug.Log("Boomtime:" + time);
                    time += Time.deltaTime;
                },()=>
                {
                    MyDebug.Log("OverRuntime:" + Time.time);

                    SingletonServiceLocator.GetService<Spawnner>().UseItem(new Global.Save.SlotItemData("拳头"));
                    // After the 0.6 second timer ends, the held item is switched, this car
                    // explodes at the stored centre, and the spawned car is disposed.
                    Boom();

                    (boomminicar as IDispose)?.Dispose();
                });
            }
                ) ;
            onUpdateEvent += MyUpdate;
            GameCenter.instance.M_PlayerInput.Daifu.Melee.performed += StartBoom;
        }
    }

    
    /// <summary>
    /// The first press starts the run, takes the car out of the player's items and makes the player
    /// invulnerable. Later presses only end it. begin is reset only in OnSpawn, so a run cannot be
    /// restarted on the same instance.
    /// </summary>
    private void StartBoom(InputAction.CallbackContext c)
    {
        if (!begin)
        {
            begin = true;
            action_lock = true;
            playerRunAnimationEventController.M_EventController.m_animator.Play("run");
            GameCenter.instance.Player.RemoveItem(slotItemData);
            GameCenter.instance.Player.IsGod = true;
        }
        else
        {
            playerRunAnimationEventController.M_EventController.m_animator.Play("over");
            GameCenter.instance.Player.IsGod = false;
        }
    }
    void Attack()
    {
        // Hits everything in a circle of radius 2, centred 2 units above ShootPos. The damage of
        // 1000 is queued one frame later for each collider, on each frame of the run.
        Collider2D[] col = Physics2D.OverlapCircleAll(ShootPos.position + Vector3.up*2, 2f, 157832);

        foreach (Collider2D collider in col)
        {
            var prefab = PrefabCenter.Instance.GetEntity(collider.gameObject.GetInstanceID()).prefab;

            MyTimerAction.Instance.AddFrameTimeAction(1, () =>
            {
                (prefab as IGetAttacked)?.GetAttack(1000,new IGetAttacked.AttackerData(equiperData.parent_instanceid,1000, ShootPos.position,Vector2.one,6));
            });
        }

    }
    public bool IsBoom { get ; set ; }

    /// <summary>
    /// Uses the same blast rules as the fuel can: the IsBoom guard, linear falloff over boomRadius,
    /// and a chain to IBoomAble objects within 4 units. The centre here is the stored boomCenter.
    /// </summary>
    public void Boom()
    {
        if(IsBoom)
            return ;
        IsBoom = true;
        if (equiperData.parent_instanceid != 0)
            (PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid).prefab as IEquipable)?.TakeOff(Aim_Part);

        (SingletonServiceLocator.GetService<Spawnner>().SpawnItem("FireBoom_Fx") as IFx).SetFx(boomCenter, Vector2.zero, 2, 0, 0);
        GameCenter.instance.CameraShake.Shake(CameraShakeID.Light);

        Collider2D[] col = Physics2D.OverlapCircleAll(boomCenter, boomRadius, 158344);

        foreach (Collider2D collider in col)
        {
            Entity entity;
            if (PrefabCenter.Instance.TryGetEntity(out entity, collider.gameObject.GetInstanceID()))
            {
                Vector2 directon = Vector2.zero;
                float distinceFactor = 1;


                directon = ((Vector2)collider.transform.position - (Vector2)boomCenter);

                float distance = directon.magnitude;
                distinceFactor = 1 - distance / boomRadius;

                // Force falls off linearly: with a distance of 2 and a radius of 4, the target
                // gets 100 of 200.
                float boomTargetForce = boomForce * distinceFactor;
                (entity.prefab as IGetAttacked)?.GetAttack(boomDamage, new IGetAttacked.AttackerData(gameObject.GetInstanceID(), boomDamage, collider.transform.position, directon, boomTargetForce ));

                
                if (distance < 4 && entity.prefab.gameObject.GetInstanceID() != this.gameObject.GetInstanceID())
                {
                    (entity.prefab as IBoomAble)?.Boom();
                }
            }
        }
        Dispose();
    }



    public float GetFuel() { return fule; }
    /// <summary>
    /// The label shows the floor of the fuel value, so 73.6 reads "73%". Colour blends from red at
    /// 0 to green at 100, so 50 is halfway.
    /// </summary>
    public void SetFuel(float value)
    {
        fule = value;
        progress.text = $"{Mathf.Floor(fule)}%";
        progress.color = Color.Lerp(Color.red, Color.green, fule / 100);
    }
    float fule;
    Component boomminicar;
    Vector3 attack_pos;
    Vector3 boomCenter;

    public override bool Pick()
    {
        bool canpick = false;//是否能拾起
        // Fuel is written into the item before base.Pick adds it to the bag, so the bag keeps the
        // current fuel. An equipped car is not copied and cannot be picked.
        if (!IsEquiped())
        {
             CopyData();
             canpick = true;
        }
        return base.Pick() && canpick;
    }

    private void CopyData()
    {
        var items = GameDataManager.Instance.GetSlotItemList();

        var index = items.IndexOf(slotItemData);
        // Builds a new item record whose amount is the fuel, truncated to int.
        var temp = new Global.Save.SlotItemData(slotItemData.itemId, slotItemData.Price, (int)fule);


        // Replaces the bag entry only if the old record is found. slotItemData is updated in
        // either case, so later lookups use the new record.
        if (index != -1)
        {
            items[index] = temp;
        }


        slotItemData = temp;
    }

    private void Shake()
    {
        GameCenter.instance.CameraShake.Shake(CameraShakeID.Mid);
    }
}
