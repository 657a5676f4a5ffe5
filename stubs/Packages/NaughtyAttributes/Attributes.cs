// Stand-in for NaughtyAttributes: inspector attributes, markers only (nothing draws an inspector here).
using System;

namespace NaughtyAttributes
{
    public enum EButtonEnableMode
    {
        Always,
        Editor,
        Playmode
    }

    public enum EInfoBoxType
    {
        Normal,
        Warning,
        Error
    }

    [AttributeUsage(AttributeTargets.Method)]
    public partial class ButtonAttribute : Attribute
    {
        /// <summary>
        /// Both arguments are dropped in this stub, while NaughtyAttributes keeps them as the
        /// button's text and the mode that decides when it can be clicked.
        /// </summary>
        public ButtonAttribute(string text = null, EButtonEnableMode enabledMode = EButtonEnableMode.Always) { }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public partial class LabelAttribute : Attribute
    {
        public LabelAttribute(string label) { }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method)]
    public partial class ShowIfAttribute : Attribute
    {
        public ShowIfAttribute(string condition) { }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property | AttributeTargets.Method, AllowMultiple = true)]
    public partial class InfoBoxAttribute : Attribute
    {
        public InfoBoxAttribute(string text, EInfoBoxType type = EInfoBoxType.Normal) { }
    }

    /// <summary>A drop-down filled from the named member.</summary>
    [AttributeUsage(AttributeTargets.Field)]
    public partial class DropDownListAttribute : Attribute
    {
        public DropDownListAttribute(string valuesName) { }
    }
}
