/*
 * Lets an implementer set its sprite's sorting order, doing nothing when no renderer is assigned.
 */
using UnityEngine;

public interface ISpriteRenderer
{
    SpriteRenderer SpriteRenderer_ { get; set; }
    public void SetSpriteSortingOrder(int sortingOrder)
    {
        if (SpriteRenderer_)
        {
            SpriteRenderer_.sortingOrder = sortingOrder;
        }
    }
}
