/*
 * Far background that is parented to the main camera at its Offset when taken from the pool, so it
 * follows the view. Show fades the sprite in over one second, and Disappear fades it out before
 * disposing it.
 */
using DG.Tweening;
using NaughtyAttributes;
using UnityEngine;

public class FarBack_Ground : Ground<FarBack_Ground>
{
    public GroundType groundType;
    public Color aimColor;
    public bool openBackground;


    public override void OnGettingFromPool()
    {
        base.OnGettingFromPool();
        transform.SetParent(Camera.main.transform);
        transform.localPosition = Offset;
    }

    public void Disappear()
    {
        if (openBackground)
            spriteRenderer.DOFade(0, 1f).OnComplete(() => { Dispose(); });
    }

    public void Show(GroundType groundType_, bool openBackground_)
    {
        groundType = groundType_;
        openBackground = openBackground_;
        if (openBackground)
        {
            spriteRenderer.enabled = true;
            spriteRenderer.color = new Color(1, 1, 1, 0);
        }
        else
        {
            spriteRenderer.enabled = false;
        }

        if (openBackground) spriteRenderer.DOFade(1, 1);
        // The camera colour tween runs even when openBackground is false.
        Camera.main.DOColor(aimColor, 1);
    }
}
