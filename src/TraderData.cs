using UnityEngine;

/// <summary>
/// Data asset of a trader, loaded from the "traderdata" bundle.
/// </summary>
public class TraderData : ScriptableObject
{
}
