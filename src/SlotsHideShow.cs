/*
 * Each Show call toggles the object's active state, so the first call hides it.
 */
using UnityEngine;
using DarkTonic.MasterAudio;
public class SlotsHideShow : MonoBehaviour
{
    private bool isshow = true;
    public void Show()
    {
        isshow = !isshow;
        gameObject.SetActive(isshow);

    }

}
