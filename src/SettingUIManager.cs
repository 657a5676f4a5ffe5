using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using TMPro;
using DG.Tweening;

public class SettingUIManager : MonoBehaviour
{
    public TMP_InputField mapSeedText;
    public Toggle OpenBackGroundToggle;
    public Slider AudioStrenthSlider;
    public List<Toggle> ResetSave;
    public Toggle ControlInfo;
    // Start is called before the first frame update
    void Awake()
    {
        // Created first in Awake, before anything here asks for a service.
        SingletonServiceLocator.CreateSingletonServiceLocator();

        // Falls back to the MapSetting asset in Resources when no save exists.
        MapSetting mapSetting = ES3.Load("MapSetting", Resources.Load<MapSetting>("Setting/MapSetting/MapSetting"));
        AudioStrenthSlider.value = ES3.Load("BGMStrenth", 1f);
        ControlInfo.isOn = ES3.Load("ControlInfo", true);
        mapSeedText.text = mapSetting.MapSeed.ToString();
        OpenBackGroundToggle.isOn = mapSetting.IsOpenBackGround;
        // Overwrites the BGMStrenth value loaded above. The slider ends up showing the saved
        // MapSetting value.
        AudioStrenthSlider.value = mapSetting.AudioStrenth;
        foreach (var item in ResetSave)
        {
            item.isOn = false;
        }
    }
    public void LoadMenu()
    {
        SceneManager.LoadScene("Menu");
    }
    public void PressSetting()
    {
        MapSetting setting = new MapSetting();
        // Empty or non-numeric text keeps the new setting's seed (-1, a random seed), so the saves
        // below still run.
        setting.MapSeed = int.TryParse(mapSeedText.text, out int seed) ? seed : setting.MapSeed;
        setting.IsOpenBackGround = OpenBackGroundToggle.isOn;
        setting.AudioStrenth = AudioStrenthSlider.value;
        ES3.Save("MapSetting", setting);
        ES3.Save("BGMStrenth", AudioStrenthSlider.value);
        ES3.Save("ControlInfo", ControlInfo.isOn);
        //清除数据
        bool resetAll = true;
        // Progress is wiped only when every ResetSave toggle is on. With an empty list resetAll stays
        // true and the wipe runs.
        foreach (var item in ResetSave)
        {
            if (!item.isOn)
            {
                resetAll = false;
            }
        }
        if (resetAll)
        {
            Global.Save.BagData.SaveBagData(new Global.Save.BagData());
            Global.Save.StorageData.SaveStorageData(new Global.Save.StorageData());
        }

    }

    public void SetAndroidUi()
    {
        SceneManager.LoadScene("UICustomization");
    }

}
