# if UNITY_EDITOR
using UnityEditor;
#endif
using TMPro;
using UnityEngine;
using DG.Tweening;


public class MessageBox : MonoBehaviour
{
    public TMP_Text _tmpText;
    private TimeNoScaleAction _timeNoScaleAction;

    public static MessageBox Instance { get { return UIManager.Instance.messageBox; } }


    public void Show(string content,float duration = 1f,Color color = default)
    {
        MyTimerAction.Instance.RemoveNoScaleTimeAction(_timeNoScaleAction);
        GameCenter.instance.Pause = true;
        gameObject.SetActive(true);
        _tmpText.text = content;
        _tmpText.color = color == default(Color) ? Color.white : color;
        _timeNoScaleAction = MyTimerAction.Instance.AddNoScaleTimeAction(duration, () =>
        {
            GameCenter.instance.Pause = false;
            gameObject.SetActive(false);
            _tmpText.color = Color.white;
        });
    }
    public void Close() {
        bool shown = gameObject.activeSelf;
        gameObject.SetActive(false);
        _tmpText.color = Color.white;
        MyTimerAction.Instance.RemoveNoScaleTimeAction(_timeNoScaleAction);
        // Does what the removed timer would have done: the message paused the game.
        if (shown) GameCenter.instance.Pause = false;
    }

  
}
