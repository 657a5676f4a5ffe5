/*
 * Keeps an invisible wall trailing the player and uses its x position as the camera's left
 * boundary. A coroutine waits for GameCenter and its player, then hooks MyUpdate onto GameCenter's
 * update event, which moves the wall while the player lives.
 */
using System.Collections;
using UnityEngine;
using Com.LuisPedroFonseca.ProCamera2D;
public class AirWall : MonoBehaviour
{
   [SerializeField] Vector3 playerOffset;
    public Vector3 FollowPlayerOffset { get => playerOffset; }
    private ProCamera2DNumericBoundaries cameraWall;
    private void Awake()
    {
        StartCoroutine(BeiginInit()); ;
    }
    IEnumerator BeiginInit()
    {

        while (GameCenter.instance == null)
            yield return new WaitForFixedUpdate();
        while (GameCenter.instance.Player == null)
            yield return new WaitForFixedUpdate();
        cameraWall = GameCenter.instance.proCamera2DNumericBoundaries;
        GameCenter.instance.UpdateEvent.AddListener(MyUpdate);
    }
    void MyUpdate()
    {
        if (GameCenter.instance.Player.IsDie)
            return;
        var nextPosition = GameCenter.instance.Player.transform.position + playerOffset;
        // The clamp lets x only grow, by at most 1000 per update: with the wall at 10, a target of
        // 5 stays at 10 and a target of 30 moves it to 30.
        transform.position = new Vector3(
            Mathf.Clamp(nextPosition.x, transform.position.x, transform.position.x + 1000f),
            nextPosition.y, nextPosition.z);
        cameraWall.LeftBoundary = transform.position.x;
    }
}
