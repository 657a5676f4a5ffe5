using System;

namespace Global.Save
{
    /// <summary>
    /// Bonuses the buff items add to every weapon, kept through ES3 under SaveType.BuffData.
    /// </summary>
    [Serializable]
    public class BuffData
    {
        /// <summary>
        /// Added to a gun's magazine size.
        /// </summary>
        public int BuffMaxBulletCount;

        /// <summary>
        /// Added to every weapon's damage.
        /// </summary>
        public float BuffAddDamage;

        /// <summary>
        /// Percent taken off the fire cooldown (the guns divide it by 100).
        /// </summary>
        public float BuffAttackCd;

        public static BuffData GetBuffData()
        {
            BuffData data = ES3.Load<BuffData>(SaveType.BuffData.ToString(), new BuffData());
            return data ?? new BuffData();
        }

        public static void SaveBuffData(BuffData buffData)
        {
            ES3.Save<BuffData>(SaveType.BuffData.ToString(), buffData);
        }
    }
}
