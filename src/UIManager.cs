/*
 * Drives the in-game HUD and menu buttons. It shows distance, money, sun count and seed, toggles
 * the pause panel and bag, and switches scenes after saving data. Other code reaches it through
 * the static Instance, which is looked up by object name on demand. On start, a coroutine waits
 * for the game state to reach Menu before filling money and sun from storage data. It then waits
 * for Game before hooking the Esc and Bag input actions, so those handlers only exist once play
 * has begun.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.InputSystem;
using TMPro;
using Febucci.UI;

public class UIManager : MonoBehaviour
{
    private static UIManager instance;
    public TMP_Text Mils;
    [SerializeField] TMP_Text Money;
    [SerializeField] TMP_Text SunCount;
    public GameObject PauseUI;
    public BagGame bag;
    public MessageBox messageBox;
    public GameObject Mask;
    public GameObject DieUI;
    public TMP_Text SeedContent;
    public void SetSeedText(int Seed)
    {
        SeedContent.text = string.Format("Seed:{0}", Seed);
    }
    /// <summary>
    /// Showing the UI means turning the covering mask off; HideAll turns the mask back on.
    /// </summary>
    public void ShowAll()
    {
        Mask.SetActive(false);
    }
    public void HideAll()
    {
        Mask.SetActive(true);
    }

    public static UIManager Instance
    {
        get
        {
            // The lookup runs only while nothing is cached. If no object with that exact name
            // exists, null is returned and the search repeats on the next access.
            if (instance == null)
            {
                GameObject obj = GameObject.Find("————UIManager");
                if (obj != null)
                {
                    instance = obj.GetComponent<UIManager>();
                }
                return instance;
            }
            else
            {
                return instance;
            }
        }
        set
        {
            instance = value;
        }
    }
    #region 销毁单例时，需要重置静态，实现从0开始初始化静态
    public void DestroyOnLoad()
    {
        Destroy(gameObject);
        Instance = null;
    }

    #endregion
    private void Start()
    {
        StartCoroutine(UIStart());
    }

    IEnumerator UIStart()
    {
        // Relies on GameState values being ordered. The state is checked again each fixed step
        // until it is Menu or later.
        while(GameCenter.instance.Game_State<GameState.Menu)
        {
            yield return new WaitForFixedUpdate();
        }
        SetMoney(GameDataManager.Instance.StorageData.Money);
        SetSunCount(GameDataManager.Instance.StorageData.Sun);
        while(GameCenter.instance.Game_State<GameState.Game)
        {
            yield return new WaitForFixedUpdate();
        }
        MyDebug.Log(string.Format("GameState:{0}",GameCenter.instance.Game_State));
        // Subscribing only after the state reaches Game means Esc and Bag input do nothing in
        // earlier states.
        GameCenter.instance.M_PlayerInput.Daifu.Esc.started += UI_Pause_Action;
        GameCenter.instance.M_PlayerInput.Daifu.Bag.started += UI_Bag;
        bag.Fresh();
    }

    public void SetMils(int Mils_)
    {
        // Each unit counts as 5 metres, so 12 gives "60m". The distance achievement only rises: it
        // is written only when the new value exceeds the stored one.
        int meters = Mils_ * 5;
        Mils.text = string.Format("{0}m", meters);
        if(GameDataManager.Instance.achiveMent.GetAchiveMent("行走距离")<meters)
        {
            GameDataManager.Instance.achiveMent.SetAchiveMent("行走距离", meters);
        }

    }

    public void SetSunCount(int _sunCount)
    {
        SunCount.text = string.Format("{0}",_sunCount);

    }
    public void SetMoney(int _money)
    {
        Money.text = string.Format("${0}",_money);
    }


    public void UI_Continue()
    {
        GameCenter.instance.Pause = false;
        PauseUI.gameObject.SetActive(false);
        bag.Hide();
    }

    public void UI_Bag(InputAction.CallbackContext c)
    {
        bag.Show();
    }
    void UI_Pause_Action(InputAction.CallbackContext c)
    {
        UI_Pause();
    }

    /// <summary>
    /// Works as a toggle. When already paused, it resumes through UI_Continue, which also hides the
    /// bag.
    /// </summary>
    public void UI_Pause()
    {
        if (GameCenter.instance.Pause)
        {
            UI_Continue();
        }
        else
        {
            GameCenter.instance.Pause = true;
            PauseUI.gameObject.SetActive(true);
        }
    }
    public void BeginGame()
    {
        // Bag and storage are saved before the bag is read back, so the next scene starts from the
        // data just written.
        GameDataManager.Instance.SaveBagDate();
        GameDataManager.Instance.SaveStorageData();
        GameDataManager.Instance.ReReadBagData();
        SceneManager.LoadScene("Level_infinite_Grass");
    }
    public void GoHome()
    {
        // Leaving is allowed only when no living attacker is near the player. Otherwise the pause
        // state flips and a warning is shown instead.
        if (GameCenter.instance.Player.JudgeSafe())
        {
            Global.Save.BagData.SaveBagData(GameDataManager.Instance.BagData);
            Global.Save.StorageData.SaveStorageData(GameDataManager.Instance.StorageData);
            Global.Save.BuffData.SaveBuffData(GameDataManager.Instance.BuffData);
            MyDebug.Log("阳光数量:" + GameDataManager.Instance.StorageData.Sun);
            // Time scale is reset to 1 before the scene changes, as GotoMenu also does.
            Time.timeScale = 1;
            SceneManager.LoadScene("Menu");
        }
        else
        {
            UI_Pause();
            messageBox.Show("现在还不安全!", 1, Color.yellow);
        }

    }
    public void GotoPelbevexSpace()
    {
        Application.OpenURL("https://space.example/author");
    }

    public void QuitGame()
    {
        Application.Quit();
    }
    public void GotoMenu()
    {
        Time.timeScale = 1;
        SceneManager.LoadScene("Menu");
    }
    public void GotoOption()
    {
        SceneManager.LoadScene("SettingScene");
    }
    public void GotoAchiveMent()
    {
        SceneManager.LoadScene("AchiveMent");
    }
}
