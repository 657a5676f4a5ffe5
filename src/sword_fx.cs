/*
 * Effect that appears at 70% opacity and loses deltaTime of alpha every frame, so a white-tinted
 * sprite fades out about 0.7 seconds after spawning.
 */
using UnityEngine;

public class sword_fx : Fx<sword_fx>
{
    SpriteRenderer spriteRenderer;
    #region Unity回调

    public override void FxOnCreate()
    {
        spriteRenderer=GetComponent<SpriteRenderer>();
    }

    public override void FxOnKill()
    {
    }

    public override void FxOnSpawn()
    {
        spriteRenderer.color= new Color(1,1,1,0.7f);
    }

     public override void FxOnUpdate()
    {
        spriteRenderer.color=new Color(1,1,1,spriteRenderer.color.a-Time.deltaTime);
    }

    #endregion


}
