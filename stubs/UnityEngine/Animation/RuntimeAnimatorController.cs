// Stand-in for the engine's (Unity's) RuntimeAnimatorController: not the engine, a plain data asset that the
// stand-in Animator plays (layers of named states with a length, a loop flag and the state that follows).
//
// Asset file ("$type":"RuntimeAnimatorController"), fields:
//   layers:     [ { name, defaultState,
//                   states: [ { name, length (seconds, 1), loop (false), next ("" = stay), speed (1),
//                               behaviours: [ {"$type":"SomeStateMachineBehaviour","fields":{…}} ] } ] } ]
//   parameters: [ { name, type ("Float"/"Int"/"Bool"/"Trigger"), defaultFloat, defaultBool } ] (optional;
//                 the Animator also accepts parameters that are not listed)
// A state is played by "Layer.State" or by its bare name, e.g. "Layer1.ShotGun_Shoot" or "ShotGun_Shoot".
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public partial class RuntimeAnimatorController : Object
    {
        public List<Layer> layers = new List<Layer>();
        public List<AnimatorControllerParameter> parameters = new List<AnimatorControllerParameter>();

        [Serializable]
        public partial class Layer
        {
            public string name;
            public string defaultState;
            public List<State> states = new List<State>();
        }

        [Serializable]
        public partial class State
        {
            public string name;
            public float length = 1;
            public bool loop;
            public string next;
            public float speed = 1;
            public List<StateMachineBehaviour> behaviours = new List<StateMachineBehaviour>();
        }
    }

    public enum AnimatorControllerParameterType { Float = 1, Int = 3, Bool = 4, Trigger = 9 }

    [Serializable]
    public partial class AnimatorControllerParameter
    {
        public string name;
        public AnimatorControllerParameterType type = AnimatorControllerParameterType.Float;
        public float defaultFloat;
        public bool defaultBool;
    }
}
