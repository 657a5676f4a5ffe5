/*
 * Base for pooled equipment that shows damage by playing an Animator state and enabling one
 * collider per health step. AllState runs from lowest to highest normalized health. Pooling resets
 * to the last entry, death selects the first, and each hit picks the first entry at or above the
 * current health ratio. Hits also spawn a random hit effect and sound, then call the OnGetAttack
 * hook.
 */
using System.Collections.Generic;
using UnityEngine;
/// <summary>
/// 采用数字代替，哪里是血量，在那里播放动画
/// </summary>
namespace prefab
{
    public abstract class Animation_eq<T> : EquipMent, IM_EventController
    where T : EquipMent

    {

        [SerializeField] private List<string> fx_name, fx_sound,die_sound;
        [SerializeField] Animator animator;
        [HeaderAttribute("单位血量从小到大")]
        public List<EquipMentdate_animation> AllState;
        [System.Serializable]
        public struct EquipMentdate_animation
        {
            public float normalized_health;
            public string animtionname;

            public Collider2D collider2D;
        }
        public string Animtion_BaseLayer = "Base Layer";
        private RunAnimationEventController m_EventController;

        public RunAnimationEventController M_EventController { get => m_EventController; set => m_EventController = value; }


        #region  prefab
        public override void OnCreatedInPool()
        {
            // Requires a non-empty AllState; Die, UnEquip and OnGettingFromPool index it the same
            // way.
            animator.Play(AllState[AllState.Count - 1].animtionname);
            base.OnCreatedInPool();
        }



        protected override void OnCreate()
        {
            PrefabCenter.Instance.AddEntity(this);
        }
        #endregion

        public override void Die()
        {
            //真正隐藏
            base.Die();
            MyDebug.Log("动画装备" + this.gameObject.name + "被毁坏:" + AllState[0].animtionname);
            // Death shows the lowest-health entry's animation, and the loop below leaves only that
            // entry's collider enabled.
            animator.Play(AllState[0].animtionname);
            //collider取消
            foreach (var data in AllState)
            {
                if (data.collider2D)
                    data.collider2D.enabled = false;
            }
            //collider开启
            if (AllState[0].collider2D)
                AllState[0].collider2D.enabled = true;
            if (die_sound.Count > 0)
            {
                // Random.Range with int bounds excludes the upper bound, so the index always lies
                // within the list.
                DarkTonic.MasterAudio.MasterAudio.PlaySound(die_sound[Random.Range(0, die_sound.Count)]);
            }
        }
        public override void Dispose()
        {
            base.Dispose();
            PoolManager.Instance.TakeToPool<T>(this.gameObject.name, this as T);
        }

        public override float GetAttack(float Damage, IGetAttacked.AttackerData attackerData)
        {
            //计算伤害
            base.GetAttack(Damage, attackerData);
            //获取最新状态
            if (GetNowData(out EquipMentdate_animation equipMentdate))
            {
                // The base call has already lowered CurrentHealth. With MaxHealth 20, health 6
                // (ratio 0.3) and states 0.25, 0.5 and 1, the 0.5 entry plays and only its
                // collider stays on.
                animator.Play(equipMentdate.animtionname);

                foreach (var data in AllState)
                {
                    if (data.collider2D)
                        data.collider2D.enabled = false;
                }
                if (equipMentdate.collider2D)
                    equipMentdate.collider2D.enabled = true;

            }
            // The effect is taken from the pool by a random name and placed at the attacker's end
            // hit point.
            if (fx_name.Count > 0)
            {
                (PoolManager.Instance.GetFromPoolWithName(fx_name[Random.Range(0, fx_name.Count)]) as IFx).SetFx(attackerData.end_hitpoint, Vector2.zero);
            }
            if (fx_sound.Count > 0)
            {
                DarkTonic.MasterAudio.MasterAudio.PlaySound(fx_sound[Random.Range(0, fx_sound.Count)]);
            }
            // Subclass hook, called after the effects even when no state matched.
            OnGetAttack();
            return CurrentHealth;
        }

        private bool GetNowData(out EquipMentdate_animation equipMentdate)
        {
            foreach (var data in AllState)
            {
                // If health is above every threshold, this returns false and the caller keeps the
                // current animation and colliders.
                if (CurrentHealth / MaxHealth <= data.normalized_health)
                {
                    equipMentdate = data;
                    return true;
                }
            }
            equipMentdate = default;
            return false;
        }

        public override void UnEquip()
        {
            base.UnEquip();
            foreach (var data in AllState)
            {
                if (data.collider2D)
                    data.collider2D.enabled = false;
            }
            // Unequipping restores only the full-health collider; the animator keeps its current
            // state.
            if (AllState[AllState.Count - 1].collider2D)
                AllState[AllState.Count - 1].collider2D.enabled = true;

        }


        public override void OnGettingFromPool()
        {
            // Reset for reuse: the full-health animation and collider are applied before the base
            // pool logic runs.
            animator.Play(AllState[AllState.Count - 1].animtionname);
            foreach (var data in AllState)
            {
                if (data.collider2D)
                    data.collider2D.enabled = false;
            }
            if (AllState[AllState.Count - 1].collider2D)
                AllState[AllState.Count - 1].collider2D.enabled = true;
            base.OnGettingFromPool();
        }
    }
}
