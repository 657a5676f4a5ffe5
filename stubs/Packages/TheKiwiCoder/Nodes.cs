// Stand-in for TheKiwiCoder's behaviour tree package (TheKiwiCoder): the composites and decorators a tree may use.
namespace TheKiwiCoder
{
    /// <summary>Runs its children in order in one tick while they succeed; the first Running or Failure ends the tick.</summary>
    public partial class Sequencer : CompositeNode
    {
        int current;

        protected override void OnStart() => current = 0;
        protected override void OnStop() { }

        protected override State OnUpdate()
        {
            for (; current < children.Count; current++)
            {
                var result = children[current].Update();
                if (result != State.Success) return result;
            }
            return State.Success;
        }
    }

    /// <summary>Tries its children in order; the first Running or Success ends the tick; Failure when all fail.</summary>
    public partial class Selector : CompositeNode
    {
        int current;

        protected override void OnStart() => current = 0;
        protected override void OnStop() { }

        protected override State OnUpdate()
        {
            for (; current < children.Count; current++)
            {
                var result = children[current].Update();
                if (result != State.Failure) return result;
            }
            return State.Failure;
        }
    }

    /// <summary>Runs its child again after it ends (per the two flags); otherwise passes the child's result on.</summary>
    public partial class Repeat : DecoratorNode
    {
        public bool restartOnSuccess = true;
        public bool restartOnFailure;

        protected override void OnStart() { }
        protected override void OnStop() { }

        protected override State OnUpdate()
        {
            if (child == null) return State.Failure;
            switch (child.Update())
            {
                case State.Success: return restartOnSuccess ? State.Running : State.Success;
                case State.Failure: return restartOnFailure ? State.Running : State.Failure;
                default: return State.Running;
            }
        }
    }
}
