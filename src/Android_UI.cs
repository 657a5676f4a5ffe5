/*
 * Applies saved or default positions and scales to this object's child UI controls. Start launches
 * a loader on a shared coroutine runner and then hides the object. The loader waits until the game
 * is Ready, maps each child by name, swaps in the layout saved with ES3 if one exists, and applies
 * it. LoadLayout can also be called directly, for example to apply the centered layout.
 */
using Global;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;

public class Android_UI : MonoBehaviour {
    private Dictionary<string, GameObject> allcontrol;
    public ControlData AndroidUIDefaultLayout;
    public ControlData AndroidUIDefaultCenterLayout;

    void Start() {
        // Started on the runner rather than on this object, because deactivating this object on
        // the next line would stop its own coroutines.
        CoroutineRunner.Instance.StartCoroutine(loadData());
        gameObject.SetActive(false);
    }
    public void CenterDefaultLayout()
    {
        LoadLayout(AndroidUIDefaultCenterLayout);
    }
    System.Collections.IEnumerator loadData()
    {
        // Controls are gathered once the game is Ready (LoadLayout gathers them itself when called
        // before that).
        while (GameCenter.instance == null || GameCenter.instance.Game_State != GameState.Ready)
        {
            yield return new WaitForFixedUpdate();
        }
        allcontrol = new Dictionary<string, GameObject>();
        foreach (Transform item in MyTools.GetAllChildren(transform, 0))
        {
            allcontrol.Add(item.gameObject.name, item.gameObject);
        }
     
       // ES3 returns the passed default when nothing is saved under this key, so a first run uses
       // the inspector layout.
       AndroidUIDefaultLayout = ES3.Load(Global.Save.SaveType.AndroidLayout.ToString(), AndroidUIDefaultLayout);
       LoadLayout(AndroidUIDefaultLayout);
    }
    private struct position_scale
    {
        public Vector3 pos;
        public Vector3 scale;

        public position_scale(Vector3 pos_ , Vector3 scale_)
        {
            pos = pos_;
            scale = scale_;
        }
    }
    public void LoadLayout(ControlData controlData)
    {
        if (allcontrol == null) allcontrol = MyTools.GetAllChildren(transform, 0).ToDictionary(c => c.gameObject.name, c => c.gameObject);
        Dictionary<string, position_scale> layout = new Dictionary<string, position_scale>();
        List<ControlData.ControlDatastruct> controlDatastructs = controlData.AllControl;
      
        string msg="";
        foreach (var item in controlDatastructs)
        {
            msg += item.ControlName + "|";
             // A duplicate ControlName throws here.
             layout.Add(item.ControlName, new position_scale(item.Position, item.Scale));
        }
        MyDebug.Log("读取布局:"+msg);
        foreach (KeyValuePair<string, GameObject> kvp in allcontrol)
        {
            // Every child needs a layout entry or the indexer throws; layout entries with no
            // matching child are ignored.
            kvp.Value.GetComponent<RectTransform>().localScale = layout[kvp.Key].scale;
            kvp.Value.GetComponent<RectTransform>().anchoredPosition = layout[kvp.Key].pos;
        }
    }
}
