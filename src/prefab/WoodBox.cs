/*
 * A wooden box building whose death also scatters nine wood debris effects and plays a breaking
 * sound.
 */
using UnityEngine;

namespace prefab
{
    public class WoodBox : Build<WoodBox>
    {

        public override void Die()
        {
            base.Die();
            // Each piece uses a random wood_1 to wood_5 effect, is offset up to 5 sideways and 7
            // upward, and is pushed along the attacker's end direction.
            for (int i = 0; i < 9; i++)
            {
                (SingletonServiceLocator.GetService<Spawnner>().SpawnItem(string.Format("wood_{0}_fx", UnityEngine.Random.Range(1, 6))) as IFx).SetFx
                    (transform.position + new Vector3( UnityEngine.Random.Range(-5f,5f), UnityEngine.Random.Range(0f, 7f)), GetAttackerData_.end_direction*4000, 2);
            }
            DarkTonic.MasterAudio.MasterAudio.PlaySound("木箱坏"); 
        }

      
    }

}
