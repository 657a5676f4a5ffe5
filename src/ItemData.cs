/*
 * A ScriptableObject asset describing one item: its sprite, text, sell price and cost ranges, UI
 * image layout, in-world goods sprite and collider layout, and a treasure weight.
 * GoodsItem.SetData reads goodsSpriteOffsetData, and TreasureSpawn picks treasure by
 * treasureData.weight. The field initializers give new assets their defaults.
 */
using UnityEngine;


[CreateAssetMenu(fileName = "ItemData",menuName = ("ScriptableObject/ItemData"))]
[System.Serializable]
public class ItemData : ScriptableObject
{
    public Sprite sprite;
    public string information;

    public Vector2Int SellPrice;
    public Vector2Int Cost;

    [System.Serializable]
    public struct UIOffsetData
    {
        public Vector2 uiImageWH;
        public Vector2 uiImageScale;
        public Vector3 uiImagerElur;

        public UIOffsetData(Vector2 _uiImageWH, Vector2 _uiImageScale, Vector3 _uiImagerElur)
        {
            this.uiImageWH = _uiImageWH;
            this.uiImageScale = _uiImageScale;
            this.uiImagerElur = _uiImagerElur;
        }
    }

    [System.Serializable]
    public struct GoodsSpriteOffsetData
    {
        public Vector3 offsetPos;
        public Vector3 scale;
        public Vector3 elur;

        public Vector2 colliderOffset;

        public float randius;

        public GoodsSpriteOffsetData(Vector3 _scale, Vector3 _elur, Vector2 _colliderOffset, float _randius)
        {
            this.scale = _scale;
            this.colliderOffset = _colliderOffset;
            this.randius = _randius;
            this.elur = _elur;
            // A struct constructor must assign every field, so offsetPos, which has no parameter,
            // starts at zero.
            offsetPos = Vector3.zero;
        }
    }

    [System.Serializable]
    public struct TreasureData
    {
        public float weight;

        public TreasureData(float weight_)
        {
            weight = weight_;
        }

    }

    /// <summary>
    /// New assets default to a 100 by 100 UI image at unit scale with no rotation.
    /// </summary>
    public UIOffsetData uiOffsetData = new UIOffsetData(_uiImageWH: Vector2.one * 100, _uiImageScale: Vector2.one, _uiImagerElur: Vector3.zero);

    public GoodsSpriteOffsetData goodsSpriteOffsetData = new GoodsSpriteOffsetData(_scale: Vector3.one * 2.27f, _elur: Vector3.zero, _colliderOffset: Vector2.zero, _randius: .83f);

    public TreasureData treasureData = new TreasureData(weight_:1);
}
