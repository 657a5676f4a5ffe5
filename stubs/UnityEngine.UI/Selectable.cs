// Stand-in for the engine's (Unity's) UI controls (UnityEngine.UI Selectable, Button, Toggle, Slider, InputField,
// Dropdown): values as data; setting a value fires its event as in the engine; the host clicks by onClick.Invoke().
using System;
using UnityEngine.Events;

namespace UnityEngine.UI
{
    public partial class Selectable : MonoBehaviour
    {
    }

    public partial class Button : Selectable
    {
        public partial class ButtonClickedEvent : UnityEvent { }

        // Listeners added at run time belong to this instance only: a clone starts with none.
        [NonSerialized] ButtonClickedEvent m_OnClick;

        public ButtonClickedEvent onClick
        {
            get => m_OnClick ??= new ButtonClickedEvent();
            set => m_OnClick = value;
        }
    }

    public partial class Toggle : Selectable
    {
        public partial class ToggleEvent : UnityEvent<bool> { }

        public bool m_IsOn = true;

        [NonSerialized] ToggleEvent m_OnValueChanged;

        public ToggleEvent onValueChanged
        {
            get => m_OnValueChanged ??= new ToggleEvent();
            set => m_OnValueChanged = value;
        }

        // Setting a different value fires onValueChanged; setting the same value does nothing.
        public bool isOn
        {
            get => m_IsOn;
            set
            {
                if (m_IsOn == value) return;
                m_IsOn = value;
                onValueChanged.Invoke(value);
            }
        }
    }

    public partial class Slider : Selectable
    {
        public partial class SliderEvent : UnityEvent<float> { }

        public float minValue = 0f;
        public float maxValue = 1f;
        public float m_Value;

        [NonSerialized] SliderEvent m_OnValueChanged;

        public SliderEvent onValueChanged
        {
            get => m_OnValueChanged ??= new SliderEvent();
            set => m_OnValueChanged = value;
        }

        // Clamped to [minValue, maxValue]; a change fires onValueChanged with the clamped value.
        public float value
        {
            get => Mathf.Clamp(m_Value, minValue, maxValue);
            set
            {
                float v = Mathf.Clamp(value, minValue, maxValue);
                if (v == m_Value) return;
                m_Value = v;
                onValueChanged.Invoke(v);
            }
        }
    }

    public partial class InputField : Selectable { }

    public partial class Dropdown : Selectable { }
}
