/*
 * A pooled world item that shows one SlotItemData as goods for sale, for purchase or as treasure,
 * styled from its ItemData. SetSellGoods, SetBuyGoods and SetTreasure set the item id and slot,
 * copy the sprite and collider layout through SetData and fill the texts. Of these, only
 * SetSellGoods wires a handler (Sell) to onClick. The mouse handlers act like a button, and all
 * events are cleared each time the object is taken from the pool, so handlers from a previous use
 * never fire.
 */
using System.Collections.Generic;
using DarkTonic.MasterAudio;
using UnityEngine;
using TMPro;



public class GoodsItem : Items<GoodsItem>, IPickAble

{
    public TMP_Text title;
    public TMP_Text price;
    public Global.Save.SlotItemData slotItemData;
    CircleCollider2D _circleCollider2D;
    public CircleCollider2D CircleCollider2D
    {
        get
        {
            if (_circleCollider2D == null)
            {
                _circleCollider2D = GetComponent<CircleCollider2D>();
            }

            return _circleCollider2D;
        }
    }

    SpriteRenderer shadow;
    SpriteRenderer _spriteRenderer;
    public SpriteRenderer SpriteRenderer_
    {
        get
        {
            if (_spriteRenderer == null)
            {
                // The sprite lives on the first child; the shadow is that child's first child,
                // found in OnCreatedInPool.
                _spriteRenderer = transform.GetChild(0).GetComponent<SpriteRenderer>();
            }

            return _spriteRenderer;
        }
    }

    public void Equip(Global.Save.SlotItemData _slotItemData)
    {
        slotItemData = _slotItemData;
    }

    public void SetSellGoods(Global.Save.SlotItemData _slotItemData)
    {
        itemId = _slotItemData.itemId;
        // GetItemData throws if the id is not a key in the item dictionary.
        ItemData itemData = GameDataManager.Instance.GetItemData(itemId);
        this.slotItemData = _slotItemData;

        onClick += Sell;
        SetData(itemData);

        SetText("卖出", string.Format("价格:{0}", slotItemData.Price));
        shadow.enabled = false;
    }

    public void SetBuyGoods(Global.Save.SlotItemData _slotItemData)
    {
        itemId = _slotItemData.itemId;
        ItemData itemData = GameDataManager.Instance.GetItemData(itemId);
        this.slotItemData = _slotItemData;

        SetData(itemData);

        SetText("购买", string.Format("价格:{0}", slotItemData.Price));

        shadow.enabled = true;
        shadow.gameObject.SetActive(true);
    }

    public void SetTreasure(string itemname)
    {
        itemId = itemname;
        this.slotItemData = new Global.Save.SlotItemData(itemname);
        SetData(GameDataManager.Instance.GetItemData(itemname));
        SetText("", "");
        shadow.gameObject.SetActive(true);
        shadow.enabled = true;

    }

    public void SetText(string _title, string _price)
    {

        title.text = _title;

        price.text = _price;
    }

    void SetData(ItemData itemData)
    {
        SpriteRenderer_.transform.localPosition = itemData.goodsSpriteOffsetData.offsetPos;
        SpriteRenderer_.sprite = itemData.sprite;
        SpriteRenderer_.transform.localScale = itemData.goodsSpriteOffsetData.scale;
        SpriteRenderer_.transform.localEulerAngles = itemData.goodsSpriteOffsetData.elur;

        CircleCollider2D.offset = itemData.goodsSpriteOffsetData.colliderOffset;

        CircleCollider2D.radius = itemData.goodsSpriteOffsetData.randius;
    }

    public void Sell()
    {
        MasterAudio.PlaySound("获得金币");

        MyDebug.Log(string.Format("Gooditems,Money:{0}", GameDataManager.Instance.Money));

        // Goes through the Money setter, so the UI and the money achievement update; the storage
        // change is not saved here.
        GameDataManager.Instance.Money += slotItemData.Price;

        GameDataManager.Instance.StorageData.items.Remove(slotItemData);

        Car.instance.FreshPage();
    }

    public void Buy()
    {
        MyDebug.Log("购买了:" + itemId);

        Dispose();
    }

    #region MY_BUTTON

    public event System.Action onClick;
    public event System.Action onPressDown;
    public event System.Action onPressUp;
    /// <summary>
    /// True from a press on this item until its release or until the pointer leaves it.
    /// </summary>
    bool mousepress;

    private void OnMouseDown()
    {
        onPressDown?.Invoke();

        SpriteRenderer_.color = Color.gray;

        mousepress = true;
    }

    private void OnMouseExit()
    {
        mousepress = false;

        onPressUp?.Invoke();

        SpriteRenderer_.color = Color.white;
    }

    private void OnMouseUp()
    {
        SpriteRenderer_.color = Color.white;

        // onClick fires only when the press started here and the pointer did not leave before
        // release.
        if (mousepress)
        {
            onClick?.Invoke();
        }

        mousepress = false;

    }


    #endregion


    public override void OnGettingFromPool()
    {
        base.OnGettingFromPool();
        // Assigning null from inside the class drops every subscriber left over from the previous
        // use.
        onClick = null;
        onPressDown = null;
        onPressUp = null;
    }

    public override void Dispose()
    {
        base.Dispose();
        shadow.gameObject.SetActive(false);
    }

    public override void OnCreatedInPool()
    {
        base.OnCreatedInPool();

        // Cached once per pooled object; the Set methods and Dispose rely on it.
        shadow=transform.GetChild(0).GetChild(0).GetComponent<SpriteRenderer>();
    }

    public bool Pick()
    {
        MyDebug.Log("pick");
        // Picking behaves like a click and always reports success.
        onClick?.Invoke();

        return true;
    }
}
