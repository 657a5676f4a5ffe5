/*
 * Caches its own Transform once at start; its attack handler does nothing.
 */
using Char;
using UnityEngine;

public class BoomAttack : MonoBehaviour
{
    private Collider2D[] hits;
    private Transform mtransform;

    private void Start()
    {
        mtransform = GetComponent<Transform>();
    }

    private void OnAttack()
    {
    }
}
