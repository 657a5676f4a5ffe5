/*
 * Plain records that pair callbacks with a frame number or a duration. They only hold data and
 * invoke nothing themselves.
 */
using UnityEngine;

public struct frameAction
{
    public int frame;
    public System.Action action;
    public frameAction(int frame_, System.Action action_)
    {
        frame = frame_;
        action = action_;
    }
}
public struct TimeNoScaleAction
{
    public float DurationTime;
    public System.Action action;
    public TimeNoScaleAction(float time, System.Action action_)
    {
        DurationTime = time;
        action = action_;
    }
}
[System.Serializable]
public struct TimeAction
{
    public float BeginTime;
    public float DurationTime;
    public System.Action Update;
    public System.Action KillAction;
    /// <summary>
    /// The kill callback comes before the per-update callback in the parameter order.
    /// </summary>
    public TimeAction(float DurationTime, System.Action KillAction = null, System.Action action = null)
    {
        this.DurationTime = DurationTime;
        this.Update = action;
        this.KillAction = KillAction;
        // BeginTime records the scaled game time at construction.
        this.BeginTime = Time.time;
    }
    /// <summary>
    /// Restarts the timer from now and returns the updated struct. A caller that holds a copy, such
    /// as a list element, must store the returned value.
    /// </summary>
    public TimeAction Reset(float DurationTime, System.Action KillAction = null, System.Action action = null)
    {
        this.DurationTime = DurationTime;
        this.Update = action;
        this.KillAction = KillAction;
        this.BeginTime = Time.time;
        return this;
    }
}
