/*
 * Runs delayed and timed callbacks as a scene service. Frame-count and game-time entries advance
 * in Update, hooked to GameCenter.UpdateEvent, while real-time entries advance in NoScaleUpdate,
 * hooked to NoScaleUpdateEvent. Each kind lives in its own list of wrapper entries. Callers add
 * through the Add methods and cancel with the matching Remove method, passing back the object they
 * were given. Dispose unhooks both events and drops every pending entry without running it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// 常用的延迟帧数
/// </summary>
public static class FRAME_TIME
{
    /// <summary>
    /// 推迟到下一帧
    /// </summary>
    public const int GENERAL = 1;
}

/// <summary>
/// 计时服务: 帧数和游戏时间的计时跟随 GameCenter.UpdateEvent (暂停时停止),
/// 不受时间缩放影响的计时跟随 GameCenter.NoScaleUpdateEvent (每帧).
/// </summary>
public class MyTimerAction : IDispose
{
    public static MyTimerAction Instance => SingletonServiceLocator.GetService<MyTimerAction>();

    private class FrameEntry
    {
        public frameAction data;
        public int addedFrame;
    }

    private class TimingEntry
    {
        public TimeAction data;
        /// <summary>
        /// Set whenever the entry leaves the list; the update loops walk a snapshot, so without
        /// this flag an entry cancelled by another callback would still run in the same pass.
        /// </summary>
        public bool removed;
    }

    private class NoScaleEntry
    {
        public TimeNoScaleAction data;
        public float beginTime;
        public bool removed;
    }

    private readonly List<FrameEntry> frameActions = new List<FrameEntry>();
    private readonly List<TimingEntry> timingActions = new List<TimingEntry>();
    private readonly List<NoScaleEntry> noScaleActions = new List<NoScaleEntry>();
    private EventTemplate updateEvent;
    private EventTemplate noScaleUpdateEvent;

    public MyTimerAction()
    {
        // With no GameCenter at construction neither event is hooked, and no timer added to this
        // instance ever fires.
        if (GameCenter.instance != null)
        {
            updateEvent = GameCenter.instance.UpdateEvent;
            noScaleUpdateEvent = GameCenter.instance.NoScaleUpdateEvent;
        }
        updateEvent?.AddListener(Update);
        noScaleUpdateEvent?.AddListener(NoScaleUpdate);
    }

    public bool IsOtherCanDispose { get; set; }

    /// <summary>
    /// 场景的服务被销毁时调用
    /// </summary>
    public void Dispose()
    {
        updateEvent?.RemoveListener(Update);
        noScaleUpdateEvent?.RemoveListener(NoScaleUpdate);
        frameActions.Clear();
        timingActions.Clear();
        noScaleActions.Clear();
    }

    /// <summary>
    /// frames 个游戏帧之后执行一次 (不算添加的这一帧)
    /// </summary>
    public void AddFrameTimeAction(int frames, Action action)
    {
        frameActions.Add(new FrameEntry { data = new frameAction(frames, action), addedFrame = Time.frameCount });
    }

    /// <summary>
    /// 在 time 秒 (游戏时间) 内每帧执行 _Action, 到时执行一次 cantaction
    /// </summary>
    public TimeAction AddTimingAction(float time, Action _Action = null, Action cantaction = null)
    {
        var timeAction = new TimeAction(time, cantaction, _Action);
        timingActions.Add(new TimingEntry { data = timeAction });
        return timeAction;
    }

    /// <summary>
    /// 取消计时, 不执行结束动作; 找不到时什么也不做
    /// </summary>
    public void RemoveTimingAction(TimeAction timeAction)
    {
        for (int i = 0; i < timingActions.Count; i++)
        {
            var d = timingActions[i].data;
            // Entries are matched by value rather than reference, so when several have equal begin
            // time, duration and delegates, only the first one added is removed.
            if (d.BeginTime == timeAction.BeginTime && d.DurationTime == timeAction.DurationTime &&
                d.Update == timeAction.Update && d.KillAction == timeAction.KillAction)
            {
                timingActions[i].removed = true;
                timingActions.RemoveAt(i);
                return;
            }
        }
    }

    /// <summary>
    /// time 秒真实时间之后执行一次, 暂停和时间缩放都不影响
    /// </summary>
    public TimeNoScaleAction AddNoScaleTimeAction(float time, Action action)
    {
        var noScaleAction = new TimeNoScaleAction(time, action);
        noScaleActions.Add(new NoScaleEntry { data = noScaleAction, beginTime = Time.unscaledTime });
        return noScaleAction;
    }

    /// <summary>
    /// 取消计时; 找不到时什么也不做
    /// </summary>
    public void RemoveNoScaleTimeAction(TimeNoScaleAction noScaleAction)
    {
        if (noScaleAction.action == null) return;
        for (int i = 0; i < noScaleActions.Count; i++)
        {
            var d = noScaleActions[i].data;
            // Begin time is not compared, so two actions with the same duration and delegate are
            // interchangeable here, and the earliest one added goes.
            if (d.DurationTime == noScaleAction.DurationTime && d.action == noScaleAction.action)
            {
                noScaleActions[i].removed = true;
                noScaleActions.RemoveAt(i);
                return;
            }
        }
    }

    private void Update()
    {
        foreach (var entry in frameActions.ToArray())
        {
            // The frame the entry was added in is skipped. AddFrameTimeAction(1, a) at frame 100
            // decrements to 0 and runs at the first update of frame 101 or later; zero or negative
            // counts also wait for that update.
            if (entry.addedFrame >= Time.frameCount) continue;
            entry.data.frame--;
            if (entry.data.frame <= 0)
            {
                // The entry is removed before invoking, so a callback that schedules new work only
                // adds to the live list, which this pass's snapshot does not include.
                frameActions.Remove(entry);
                entry.data.action?.Invoke();
            }
        }

        foreach (var entry in timingActions.ToArray())
        {
            if (entry.removed) continue;
            // While still inside the window the per-frame action runs; once Time.time minus the
            // begin time reaches the duration, the entry is dropped and the end action runs once.
            if (Time.time - entry.data.BeginTime < entry.data.DurationTime)
            {
                entry.data.Update?.Invoke();
            }
            else
            {
                entry.removed = true;
                timingActions.Remove(entry);
                entry.data.KillAction?.Invoke();
            }
        }
    }

    private void NoScaleUpdate()
    {
        foreach (var entry in noScaleActions.ToArray())
        {
            if (entry.removed) continue;
            if (Time.unscaledTime - entry.beginTime >= entry.data.DurationTime)
            {
                entry.removed = true;
                noScaleActions.Remove(entry);
                entry.data.action?.Invoke();
            }
        }
    }
}
