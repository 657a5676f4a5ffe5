/*
 * Show toggles between the "show" and "hide" animator states. Hide plays "hide" only while shown,
 * so repeated calls do not replay it.
 */
using UnityEngine;

public class StorageAnimator : MonoBehaviour
{
    private Animator _animator;
    private bool show;

    private void Awake()
    {
        _animator = GetComponent<Animator>();
    }

    public void Show()
    {
        show = !show;
        if (show)
        {
            _animator.Play("show");
        }
        else
        {
            _animator.Play("hide");
        }
    }
    public void Hide() {
        if (!show)
        {
            return;
        }
        _animator.Play("hide");
        show = false;
    }


}
