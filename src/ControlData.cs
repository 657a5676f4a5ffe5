using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// A layout of the on-screen controls: one entry per control, saved through ES3 under
/// SaveType.AndroidLayout.
/// </summary>
public class ControlData : ScriptableObject
{
    public List<ControlDatastruct> AllControl;

    [Serializable]
    public struct ControlDatastruct
    {
        public string ControlName;
        /// <summary>
        /// The control's anchoredPosition.
        /// </summary>
        public Vector2 Position;
        public Vector3 Scale;

        public ControlDatastruct(string controlName, Vector2 position, Vector3 scale)
        {
            ControlName = controlName;
            Position = position;
            Scale = scale;
        }
    }
}
