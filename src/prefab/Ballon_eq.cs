using UnityEngine;

namespace prefab
{
    public class Ballon_eq : Animation_eq<Ballon_eq>
    {
        Entity parent;

        public override void AddForce()
        {

        }

        protected override void OnCreate()
        {
            base.OnCreate();
            // The balloon's sprite renderer is on its first child.
            spriteRenderer = this.transform.GetChild(0).GetComponent<SpriteRenderer>();
        }

        public override void OnDie()
        {

        }

        public override void OnEquip()
        {
            // The parent is looked up now; the zombie is changed five frames later.
            parent = PrefabCenter.Instance.GetEntity(equiperData.parent_instanceid);
            MyTimerAction.Instance.AddFrameTimeAction(5,()=>
            {
                // A balloon popped or taken off within these frames lifts nothing.
                if (!isEquiped) return;
                // Assumes the equipper is a Zombie; any other prefab gives null here.
                Zombie zombie = parent.prefab as Zombie;
                // Lift: gravity off and raised 20 units; the zombie's death also destroys the
                // balloon.
                zombie.HaveGravity = false;
                zombie.OnDieEvent += Die;
                zombie.transform.position += Vector3.up * 20;
        });
            

        }

        public override void OnGetAttack()
        {
        }

        protected override void OnSpawn()
        {

        }

        public override void OnUnEquip()
        {
            // The zombie falls again. A balloon popped or taken off while its zombie lives no longer
            // dies with it (nor, reused, with its former one); a dying zombie still pops it.
            if (parent.prefab is Zombie zombie)
            {
                zombie.HaveGravity = true;
                if (!zombie.IsDie) zombie.OnDieEvent -= Die;
            }
        }

        protected override void OnUpdate()
        {

        }
        public override void AddToPool()
        {
            base.AddToPool();
        
            // Registers under the name without "(Clone)", the same key Dispose uses.
            gameObject.name = gameObject.name.Replace("(Clone)", "");
            PoolManager.Instance.AddPool(new PoolData(this.gameObject.name, this, 200,
                                                 PoolManager.Instance.GetPoolContainer(this.gameObject.name), false));
        }
    }
}
