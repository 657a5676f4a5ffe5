/*
 * A sprite button that turns the car's sale page: Start subscribes Car.instance.NextPage or
 * PrePage according to NextPage. Pressing greys the sprite, and the page turns on release only if
 * the pointer has not left the collider in between, since OnMouseExit clears press.
 */
using UnityEngine;
public class FlipPage : MonoBehaviour
{
    public bool NextPage;
    private SpriteRenderer SpriteRenderer;
    private event System.Action onClick;
    private bool press;
    protected void Start()
    {
        SpriteRenderer = GetComponent<SpriteRenderer>();
        if (NextPage)
        {
            onClick += () =>
            {
                Car.instance.NextPage();
            };
        }
        else
        {
            onClick += () =>
            {
                Car.instance.PrePage();
            };
        }
    }

    private void OnMouseDown()
    {
        press = true;
        SpriteRenderer.color = Color.gray;
    }

    private void OnMouseExit()
    {
        press = false;
        SpriteRenderer.color = Color.white;
    }

    private void OnMouseUp()
    {
        if (press)
        {
            onClick?.Invoke();
            SpriteRenderer.color = Color.white;
            press = false;
        }
    }

}
