/*
 * A dust puff with a random uniform scale from 1 to 2.3. When it moves left, the Fx rotation of
 * about 180 degrees would turn it upside down. Flipping y makes it appear upright again.
 */
using UnityEngine;

public class dust_fx : Fx<dust_fx>
{
    public override void FxOnCreate()
    {

    }

    public override void FxOnKill()
    {
 

    }

    public override void FxOnSpawn()
    {
        transform.localScale = Vector3.one * Random.Range(1f, 2.3f);
        if(move_direction.x < 0)
        transform.localScale = new Vector3(transform.localScale.x, -(Mathf.Abs(transform.localScale.y)), transform.localScale.z);

    }

    public override void FxOnUpdate()
    {
     
    }
}
