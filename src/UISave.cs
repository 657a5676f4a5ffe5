/*
 * Edits and saves the layout of on-screen controls. Start loads the saved ControlData under the
 * AndroidLayout key, or DefalutLayout if none is saved, and applies it one second later through a
 * DOTween sequence. SaveControl snapshots each control's name, anchored position and local scale
 * into a new ControlData and saves it under the same key. A slider rescales the selected control.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using DG.Tweening;
using Global.Save;
public class UISave : MonoBehaviour
{
    public List<RectTransform> AllSaveControl;
    public ControlData DefalutLayout;
    public Android_UI androidUI;
    public Slider buttonscale;
    public GameObject SaveCompleteLabe;
    private bool Saving = false;
    public RectTransform nowbutton;

    // Start is called before the first frame update
    void Start()
    {
        //读取并加载UI控制情景
       ControlData nowlayout= ES3.Load(Global.Save.SaveType.AndroidLayout.ToString(), DefalutLayout);
        DOTween.Sequence().AppendInterval(1).AppendCallback(() =>{
            androidUI.LoadLayout(nowlayout);
        });
    }
    /// <summary>
    /// 保存控件
    /// </summary>
    public void SaveControl()
    {
        if (Saving)
        {
            return;
        }
        // Blocks further saves until the sequence below ends. The label shows from one second to
        // two seconds after the save, and the flag clears when it hides.
        Saving = true;
        ControlData nowLayoutdata = ScriptableObject.CreateInstance<ControlData>();

        nowLayoutdata.AllControl = new List<ControlData.ControlDatastruct>();
        string names = "";
        foreach (RectTransform control in AllSaveControl)
        {
            names += control.gameObject.name + "|";
            nowLayoutdata.AllControl.Add(
                new ControlData.ControlDatastruct(control.gameObject.name, control.anchoredPosition,control.transform.localScale)
                );

        }
        Debug.Log("Save:" + names);

        ES3.Save(Global.Save.SaveType.AndroidLayout.ToString(), nowLayoutdata);
        DOTween.Sequence().AppendInterval(1)
            .AppendCallback(() =>
            {
                SaveCompleteLabe.SetActive(true);
            })
            .AppendInterval(1)
            .AppendCallback(() =>
            {
            SaveCompleteLabe.SetActive(false);
                Saving = false;
            });

    }
    //选择的ui
    public void Nowbutton(RectTransform obj) {
        // Selecting the control that is already chosen leaves the slider as it is.
        if (nowbutton == null || nowbutton.gameObject != obj.gameObject)
        {
            nowbutton = obj;
            // The slider is the scale minus 0.5: a scale of 1.2 gives 0.7, and a scale of 0.3
            // clamps to 0.
            buttonscale.value = Mathf.Clamp(nowbutton.localScale.x - .5f,0,1);
        }
    }
    //调整ui大小
     public void OnChangeScaleValue(float value)
    {
        if (nowbutton != null)
        {
            // Applies one uniform scale on all axes, so a slider value of 0.7 gives 1.2 on x, y
            // and z.
            nowbutton.transform.localScale = Vector3.one * (value+0.5f);
        }
    }
    public void SetDefaultLayout() {
        androidUI.LoadLayout(DefalutLayout);
    }
    public void GotoMenu()
    {
        SceneManager.LoadScene("Menu");
    }
}
