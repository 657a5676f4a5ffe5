// Stand-in for the engine's (Unity's) StateMachineBehaviour: not the engine, a plain replacement. The stand-in
// Animator keeps its own copy of each state's behaviours and calls these as its states are entered, updated, left.
using System;
using System.Reflection;

namespace UnityEngine
{
    public abstract partial class StateMachineBehaviour : ScriptableObject
    {
        public virtual void OnStateEnter(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateUpdate(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateExit(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }
        public virtual void OnStateMove(Animator animator, AnimatorStateInfo stateInfo, int layerIndex) { }

        // A fresh instance with the asset's field values (fields declared below StateMachineBehaviour), one per
        // state per Animator, as the engine gives each Animator its own behaviours.
        internal StateMachineBehaviour CloneForAnimator()
        {
            var type = GetType();
            var copy = (StateMachineBehaviour)Activator.CreateInstance(type, true);
            copy.name = name;
            for (var t = type; t != null && t != typeof(StateMachineBehaviour); t = t.BaseType)
                foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic |
                                              BindingFlags.DeclaredOnly))
                    f.SetValue(copy, f.GetValue(this));
            return copy;
        }
    }
}
