using UnityEngine;

public class AutoMove : MonoBehaviour
{
    // Update is called once per frame
    private void Update()
    {
        // Moves left one unit per second in local space.
        transform.Translate(Vector2.left * Time.deltaTime);
    }
}
