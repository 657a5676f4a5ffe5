using UnityEngine;

/// <summary>
/// Data asset with the achievement aims, loaded from Resources "AchiveMent/AchiveMentAimData_Copy".
/// </summary>
public class AimAchiveMnet : ScriptableObject
{
}
