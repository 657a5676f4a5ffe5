// Stand-in for TheKiwiCoder's behaviour tree package (TheKiwiCoder): the node base classes.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace TheKiwiCoder
{
    /// <summary>
    /// A tree node, kept as a ScriptableObject inside a tree asset. Update runs OnStart on the first tick of a run,
    /// OnUpdate every tick, and OnStop when the run ends (Success or Failure).
    /// </summary>
    public abstract partial class Node : ScriptableObject
    {
        public enum State
        {
            Running,
            Failure,
            Success
        }

        [NonSerialized] public State state = State.Running;
        [NonSerialized] public bool started;
        [NonSerialized] public Context context;

        public State Update()
        {
            if (!started)
            {
                OnStart();
                started = true;
            }
            state = OnUpdate();
            if (state != State.Running)
            {
                OnStop();
                started = false;
            }
            return state;
        }

        /// <summary>The nodes directly below this one.</summary>
        internal virtual IEnumerable<Node> Children => Array.Empty<Node>();

        /// <summary>Replaces the nodes directly below this one by <paramref name="map"/>(node).</summary>
        internal virtual void MapChildren(Func<Node, Node> map) { }

        protected abstract void OnStart();
        protected abstract void OnStop();
        protected abstract State OnUpdate();
    }

    public abstract partial class ActionNode : Node { }

    public abstract partial class CompositeNode : Node
    {
        public List<Node> children = new List<Node>();

        internal override IEnumerable<Node> Children => children;

        internal override void MapChildren(Func<Node, Node> map)
        {
            for (int i = 0; i < children.Count; i++) children[i] = map(children[i]);
        }
    }

    public abstract partial class DecoratorNode : Node
    {
        public Node child;

        internal override IEnumerable<Node> Children => child != null ? new[] { child } : Array.Empty<Node>();

        internal override void MapChildren(Func<Node, Node> map) => child = map(child);
    }

    /// <summary>The top of a tree: reports its child's state (Success when it has none).</summary>
    public partial class RootNode : DecoratorNode
    {
        protected override void OnStart() { }
        protected override void OnStop() { }
        protected override State OnUpdate() => child != null ? child.Update() : State.Success;
    }
}
