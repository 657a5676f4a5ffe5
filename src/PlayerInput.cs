/*
 * Builds an InputActionMap named Daifu with ten actions and exposes them through the DaifuActions
 * view, whose properties hand back the same InputAction objects the wrapper holds. The map starts
 * disabled: Enable must be called before any action reports values, and Dispose releases the map
 * once the wrapper is no longer used.
 */
using System;
using UnityEngine.InputSystem;

/// <summary>
/// 玩家输入 (输入系统按输入资源生成的类, 这里手写): 动作表 Daifu
/// </summary>
public class PlayerInput : IDisposable
{
    private readonly InputActionMap m_Daifu;
    private readonly InputAction m_Daifu_Horizontal;
    private readonly InputAction m_Daifu_MousePos;
    private readonly InputAction m_Daifu_Fire;
    private readonly InputAction m_Daifu_Melee;
    private readonly InputAction m_Daifu_Jump;
    private readonly InputAction m_Daifu_Rush;
    private readonly InputAction m_Daifu_Reload;
    private readonly InputAction m_Daifu_Pick;
    private readonly InputAction m_Daifu_Bag;
    private readonly InputAction m_Daifu_Esc;

    public PlayerInput()
    {
        m_Daifu = new InputActionMap("Daifu");
        // Only MousePos is given a binding here; the other nine actions get no binding in this
        // constructor.
        m_Daifu_Horizontal = m_Daifu.AddAction("Horizontal", InputActionType.Value);
        // Bound to the generic Pointer position, so mouse, pen and touch all feed it; InputCenter
        // reads it as a Vector2.
        m_Daifu_MousePos = m_Daifu.AddAction("MousePos", InputActionType.Value, "<Pointer>/position");
        m_Daifu_Fire = m_Daifu.AddAction("Fire", InputActionType.Button);
        m_Daifu_Melee = m_Daifu.AddAction("Melee", InputActionType.Button);
        m_Daifu_Jump = m_Daifu.AddAction("Jump", InputActionType.Button);
        m_Daifu_Rush = m_Daifu.AddAction("Rush", InputActionType.Button);
        m_Daifu_Reload = m_Daifu.AddAction("Reload", InputActionType.Button);
        m_Daifu_Pick = m_Daifu.AddAction("Pick", InputActionType.Button);
        m_Daifu_Bag = m_Daifu.AddAction("Bag", InputActionType.Button);
        m_Daifu_Esc = m_Daifu.AddAction("Esc", InputActionType.Button);
    }

    public void Dispose()
    {
        m_Daifu.Dispose();
    }

    public void Enable()
    {
        m_Daifu.Enable();
    }

    public void Disable()
    {
        m_Daifu.Disable();
    }

    /// <summary>
    /// A new struct is made on each access, but it only wraps this instance, so every copy reads
    /// and toggles the same map.
    /// </summary>
    public DaifuActions Daifu => new DaifuActions(this);

    public struct DaifuActions
    {
        private readonly PlayerInput m_Wrapper;

        public DaifuActions(PlayerInput wrapper)
        {
            m_Wrapper = wrapper;
        }

        /// <summary>
        /// 移动方向 (Vector2)
        /// </summary>
        public InputAction Horizontal => m_Wrapper.m_Daifu_Horizontal;
        /// <summary>
        /// 指针的屏幕位置 (Vector2)
        /// </summary>
        public InputAction MousePos => m_Wrapper.m_Daifu_MousePos;
        public InputAction Fire => m_Wrapper.m_Daifu_Fire;
        public InputAction Melee => m_Wrapper.m_Daifu_Melee;
        public InputAction Jump => m_Wrapper.m_Daifu_Jump;
        public InputAction Rush => m_Wrapper.m_Daifu_Rush;
        public InputAction Reload => m_Wrapper.m_Daifu_Reload;
        public InputAction Pick => m_Wrapper.m_Daifu_Pick;
        public InputAction Bag => m_Wrapper.m_Daifu_Bag;
        public InputAction Esc => m_Wrapper.m_Daifu_Esc;

        public InputActionMap Get()
        {
            return m_Wrapper.m_Daifu;
        }

        /// <summary>
        /// Enables the shared map, the same as PlayerInput.Enable; a disabled map neither triggers
        /// callbacks nor updates values.
        /// </summary>
        public void Enable()
        {
            Get().Enable();
        }

        public void Disable()
        {
            Get().Disable();
        }

        /// <summary>
        /// Reflects the state of the whole map, not of any single action.
        /// </summary>
        public bool enabled => Get().enabled;
    }
}
