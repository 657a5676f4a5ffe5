/*
 * Hands out sortingOrder ranges from a list of leased pairs, first fit from zero upward, so that
 * the sprites of each object can share one block.
 */
using System.Collections.Generic;

/// <summary>
/// 分配互不重叠的 sortingOrder 区间, 让每个物体的所有图片画在一起
/// </summary>
public class LayerSelector
{
    private const int MinOrder = 0;
    private const int MaxOrder = 32767;
    private readonly List<(int, int)> leased = new List<(int, int)>();

    /// <summary>
    /// 取得一个宽度为 size 的区间 (from, from + size), 用完后 ReleaseLayerRange
    /// </summary>
    public (int, int) GetLayerRange(int size)
    {
        if (size < 0) size = 0;
        int from = MinOrder;
        bool moved = true;
        // The scan repeats because jumping past one range can land inside a range that comes
        // earlier in the list. With (0, 10) leased, a request of size 5 moves from 0 to 11 and
        // returns (11, 16).
        while (moved)
        {
            moved = false;
            foreach (var range in leased)
            {
                if (from <= range.Item2 && range.Item1 <= from + size)
                {
                    from = range.Item2 + 1;
                    moved = true;
                }
            }
        }
        if (from + size > MaxOrder) from = MinOrder;
        leased.Add((from, from + size));
        return (from, from + size);
    }

    /// <summary>
    /// 归还区间
    /// </summary>
    public void ReleaseLayerRange(int from, int to)
    {
        leased.Remove((from, to));
    }
}
