/*
 * Base for pooled UI slots. Title and Button are looked up lazily from the first child and this
 * object, and Awake caches the icon from the second child. EquipItem looks the item up by id and
 * copies its sprite, size, rotation, scale and name onto the icon and title. AddToPool registers
 * the slot under the name "UiItem", and subclasses override it.
 */
using UnityEngine;
using UnityEngine.UI;
using TMPro;
using Global.Save;

public class UiItem : Items<UiItem>
{

    protected TMP_Text title;
    public TMP_Text Title
    {
        get
        {
            if (title == null)
            {
                // Requires the title text on the first child and the icon image on the second.
                title = transform.GetChild(0).GetComponent<TMP_Text>();
            }
            return title;
        }
    }
    public SlotItemData slotItemData;
    protected Image itemicon;
    protected Button button;
    public Button Button
    {
        get
        {
            if (button == null)
            {
                button = GetComponent<Button>();
            }
            return button;
        }
    }
    public override void AddToPool()
    {
        name = "UiItem";
        PoolManager.Instance.AddPool(new PoolData(gameObject.name, this, PoolCount, PoolManager.Instance.GetPoolContainer(gameObject.name), false));
    }

    protected virtual void Awake()
    {

        itemicon = transform.GetChild(1).GetComponent<UnityEngine.UI.Image>();
    }
    public virtual void EquipItem(string _itemId)
    {
        itemId = _itemId;
        MyDebug.Log("UIitem:" + _itemId);
        // Every visual value shown comes from this item data, so the id must be one GetItemData
        // knows.
        var nowitem = GameDataManager.Instance.GetItemData(itemId);
        itemicon.sprite = nowitem.sprite;
        itemicon.rectTransform.sizeDelta = nowitem.uiOffsetData.uiImageWH;
        itemicon.transform.localEulerAngles = nowitem.uiOffsetData.uiImagerElur;
        itemicon.transform.localScale = nowitem.uiOffsetData.uiImageScale;
        Title.text = nowitem.name;

    }
}
