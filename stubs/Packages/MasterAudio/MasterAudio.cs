// Stand-in for Master Audio (DarkTonic.MasterAudio): no audio device; every sound group played is recorded and printed.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DarkTonic.MasterAudio
{
    public partial class MasterAudio : MonoBehaviour
    {
        /// <summary>The sound group names played, in order, since the last host reset.</summary>
        public static readonly List<string> Played = new List<string>();

        static PlaySoundResult Play(string sType)
        {
            Played.Add(sType);
            EngineHost.Log("[sound] " + sType);
            return new PlaySoundResult();
        }

        public static PlaySoundResult PlaySound(string sType, float volumePercentage = 1f, float? pitch = null,
            float delaySoundTime = 0f, string variationName = null, double? timeToSchedulePlay = null,
            bool isChaining = false, bool isSingleSubscribedPlay = false)
            => Play(sType);

        public static PlaySoundResult PlaySound3DAtVector3(string sType, Vector3 sourcePosition,
            float volumePercentage = 1f, float? pitch = null, float delaySoundTime = 0f, string variationName = null,
            double? timeToSchedulePlay = null)
            => Play(sType);

        public static PlaySoundResult PlaySound3DAtTransform(string sType, Transform sourceTrans,
            float volumePercentage = 1f, float? pitch = null, float delaySoundTime = 0f, string variationName = null,
            double? timeToSchedulePlay = null)
            => Play(sType);

        static void ResetForHost() => Played.Clear();
    }

    public partial class PlaySoundResult { }

    /// <summary>Marks a string field as naming a sound group (an inspector drop-down in the package).</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public partial class SoundGroupAttribute : Attribute { }
}
