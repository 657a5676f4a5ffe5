/// <summary>
/// Item tags the code looks for by name (ToString() = the tag in the item list).
/// </summary>
public enum ItemEffctType
{
    fuelable,
    treasure
}

/// <summary>
/// Kinds of goods Spawnner.SpawnItem&lt;T&gt; makes (by nameof); both come from the "GoodsItem" pool.
/// </summary>
public enum GoodsType
{
    sellgoods,
    buff
}

namespace Global
{
    /// <summary>
    /// Pooled object kinds; ToString() is the pool name.
    /// </summary>
    public enum ObjType
    {
        UiItem
    }
}
