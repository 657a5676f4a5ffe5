using System.Collections.Generic;
using UnityEngine;
using Febucci.UI;

/// <summary>
/// Places each hand target on a circle around its offset anchor, pointing toward the mouse in world
/// space.
/// </summary>
public class daifuhand : MonoBehaviour
{
    public float radius=5f;
    [SerializeField]
    List<AIk> targets;

    [System.Serializable]
    public struct AIk
    {
        public Transform Anchor;
        //需要一个偏移参数
        public Vector3 offsetAnchorpos;
        public Transform Movetarget;
        public float radius;
    }
    private void Update()
    {
        foreach (var item in targets)
        {
            var anchorpos = item.Anchor.position + item.offsetAnchorpos;
            // When the mouse sits exactly on the anchor the direction is zero and the target lands
            // on the anchor. The direction is taken in the screen plane, whatever the camera's depth.
            var outcirclepos = (Vector3)((Vector2)(Camera.main.ScreenToWorldPoint(Input.mousePosition) - anchorpos)).normalized;
            item.Movetarget.position = anchorpos + outcirclepos.normalized * item.radius;
            
        }
    }
    private void OnDrawGizmos()
    {
        foreach (var item in targets)
        {

            Gizmos.DrawWireSphere(item.Anchor.position + item.offsetAnchorpos, item.radius);
        }
    }
}
