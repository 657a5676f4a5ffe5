// Stand-in for the engine's (Unity's) Animator: not the engine, a plain replacement that plays a
// RuntimeAnimatorController data asset. Each layer has a current state whose normalized time advances every frame
// (deltaTime * speed * state speed / length, growing past 1 as the engine's does); a non-looping state with a "next"
// state goes there once it reaches 1. Play takes effect at the Animator's next update, as in the engine; entering
// and leaving states calls the states' StateMachineBehaviours. Parameters are stored and read back (no transitions
// by condition). Prefab data: {"type":"Animator","fields":{"runtimeAnimatorController":{"asset":"Resources/Foo"}}}.
using System;
using System.Collections.Generic;
using System.Text;

namespace UnityEngine
{
    public partial class Animator : Behaviour
    {
        RuntimeAnimatorController m_Controller;
        public float speed = 1;

        [NonSerialized] List<LayerRun> runLayers;
        [NonSerialized] Dictionary<int, float> floats;
        [NonSerialized] Dictionary<int, bool> bools;

        sealed class StateRun
        {
            public RuntimeAnimatorController.State data;
            public int fullHash, shortHash;
            public List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();
        }

        sealed class LayerRun
        {
            public List<StateRun> states = new List<StateRun>();
            public StateRun current;
            public float time;
            public bool entered;            // OnStateEnter was called for current
            public StateRun pending;        // set by Play, applied at the next update
            public float pendingTime;
        }

        public RuntimeAnimatorController runtimeAnimatorController
        {
            get => m_Controller;
            set
            {
                m_Controller = value;
                if (runLayers != null) Bind();
            }
        }

        // Any stable hash: the same string always gives the same value ("Layer.State" and bare names alike).
        public static int StringToHash(string name)
        {
            uint h = 2166136261;
            foreach (byte b in Encoding.UTF8.GetBytes(name ?? ""))
                h = (h ^ b) * 16777619;
            return unchecked((int)h);
        }

        // As in the engine, enabling starts over from the default states and parameters; a disabled or inactive
        // Animator ignores Play.
        void OnEnable() => Bind();

        void OnDisable() => runLayers = null;

        // Resets parameters and every layer to its default state (entered at the next update), with new behaviours.
        public void Rebind()
        {
            if (runLayers != null) Bind();
        }

        void Bind()
        {
            floats = new Dictionary<int, float>();
            bools = new Dictionary<int, bool>();
            runLayers = new List<LayerRun>();
            if (m_Controller == null) return;
            if (m_Controller.parameters != null)
                foreach (var p in m_Controller.parameters)
                {
                    int h = StringToHash(p.name);
                    if (p.type == AnimatorControllerParameterType.Float) floats[h] = p.defaultFloat;
                    else if (p.type != AnimatorControllerParameterType.Int) bools[h] = p.defaultBool;
                }
            if (m_Controller.layers == null) return;
            for (int i = 0; i < m_Controller.layers.Count; i++)
            {
                var layer = m_Controller.layers[i];
                var run = new LayerRun();
                if (layer.states != null)
                    foreach (var s in layer.states)
                    {
                        var state = new StateRun
                        {
                            data = s, fullHash = StringToHash(layer.name + "." + s.name), shortHash = StringToHash(s.name)
                        };
                        if (s.behaviours != null)
                            foreach (var b in s.behaviours)
                                if (b != null) state.behaviours.Add(b.CloneForAnimator());
                        run.states.Add(state);
                    }
                run.current = Find(run, StringToHash(layer.defaultState ?? ""));
                if (run.current == null && run.states.Count > 0) run.current = run.states[0];
                runLayers.Add(run);
            }
        }

        static StateRun Find(LayerRun layer, int hash)
        {
            foreach (var s in layer.states)
                if (s.fullHash == hash || s.shortHash == hash) return s;
            return null;
        }

        public void Play(string stateName, int layer = -1, float normalizedTime = float.NegativeInfinity)
        {
            if (runLayers == null) return;
            if (!Goto(StringToHash(stateName), layer, normalizedTime))
                Debug.LogWarning($"Animator.GotoState: State could not be found ({stateName}) on {name}");
        }

        bool Goto(int hash, int layer, float normalizedTime)
        {
            for (int i = 0; i < runLayers.Count; i++)
            {
                if (layer >= 0 && i != layer) continue;
                var run = runLayers[i];
                var state = Find(run, hash);
                if (state == null) continue;
                if (float.IsNegativeInfinity(normalizedTime))
                {
                    // Playing the current state without a time keeps it running.
                    if (state == run.current) run.pending = null;
                    else if (state != run.pending) { run.pending = state; run.pendingTime = 0; }
                }
                else
                {
                    run.pending = state;
                    run.pendingTime = normalizedTime;
                }
                return true;
            }
            return false;
        }

        void Update()
        {
            var layers = runLayers;
            if (layers == null) return;
            float dt = Time.deltaTime * speed;
            for (int i = 0; i < layers.Count; i++)
            {
                var run = layers[i];
                if (run.current == null) continue;
                if (run.pending != null)
                {
                    var next = run.pending;
                    float t = run.pendingTime;
                    run.pending = null;
                    if (run.entered && !Exit(run, i, layers)) return;
                    Enter(run, next, t, i);
                    if (runLayers != layers) return;
                    continue;
                }
                if (!run.entered)
                {
                    Enter(run, run.current, run.time, i);
                    if (runLayers != layers) return;
                    continue;
                }
                var data = run.current.data;
                if (data.length > 0) run.time += dt * data.speed / data.length;
                var info = Info(run);
                foreach (var b in run.current.behaviours.ToArray())
                {
                    b.OnStateUpdate(this, info, i);
                    if (runLayers != layers) return;
                }
                if (run.pending == null && !data.loop && run.time >= 1 && !string.IsNullOrEmpty(data.next))
                {
                    var next = Find(run, StringToHash(data.next));
                    if (next == null) continue;
                    if (!Exit(run, i, layers)) return;
                    Enter(run, next, 0, i);
                    if (runLayers != layers) return;
                }
            }
        }

        // Calls the current state's OnStateExit; false when a behaviour reset or disabled this Animator.
        bool Exit(LayerRun run, int index, List<LayerRun> layers)
        {
            var info = Info(run);
            run.entered = false;
            foreach (var b in run.current.behaviours.ToArray())
            {
                b.OnStateExit(this, info, index);
                if (runLayers != layers) return false;
            }
            return true;
        }

        void Enter(LayerRun run, StateRun state, float normalizedTime, int index)
        {
            var layers = runLayers;
            run.current = state;
            run.time = normalizedTime;
            run.entered = true;
            var info = Info(run);
            foreach (var b in state.behaviours.ToArray())
            {
                b.OnStateEnter(this, info, index);
                if (runLayers != layers) return;
            }
        }

        static AnimatorStateInfo Info(LayerRun run)
        {
            var s = run.current;
            if (s == null) return default;
            return new AnimatorStateInfo(s.fullHash, s.shortHash, run.time, s.data.loop);
        }

        public AnimatorStateInfo GetCurrentAnimatorStateInfo(int layerIndex)
        {
            if (runLayers == null || layerIndex < 0 || layerIndex >= runLayers.Count) return default;
            return Info(runLayers[layerIndex]);
        }

        // Parameters: by name or by StringToHash(name). Names the controller does not list are kept as well.
        public void SetFloat(string name, float value) => SetFloat(StringToHash(name), value);
        public void SetFloat(int id, float value) { if (floats != null) floats[id] = value; }
        public float GetFloat(string name) => GetFloat(StringToHash(name));
        public float GetFloat(int id) => floats != null && floats.TryGetValue(id, out var v) ? v : 0;

        public void SetBool(string name, bool value) => SetBool(StringToHash(name), value);
        public void SetBool(int id, bool value) { if (bools != null) bools[id] = value; }
    }
}
