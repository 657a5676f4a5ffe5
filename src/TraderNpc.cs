using UnityEngine;

/// <summary>
/// Base of the trader characters (Trader : TraderNpc&lt;Trader&gt;).
/// </summary>
public class TraderNpc<T> : MonoBehaviour where T : TraderNpc<T>
{
}
