// Stand-in for TheKiwiCoder's behaviour tree package (TheKiwiCoder): the tree asset, its context and its runner component.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

namespace TheKiwiCoder
{
    /// <summary>
    /// A tree data asset: its nodes hang from rootNode. A tree ticks while its root is Running and stops once the root
    /// ends, so a tree meant to run for ever puts a Repeat under the root.
    /// </summary>
    public partial class BehaviourTree : ScriptableObject
    {
        public Node rootNode;
        [NonSerialized] public Node.State treeState = Node.State.Running;

        public Node.State Update()
        {
            if (rootNode != null && rootNode.state == Node.State.Running) treeState = rootNode.Update();
            return treeState;
        }

        /// <summary>A deep copy: each node is copied, so runners sharing one asset keep their own node states.</summary>
        public BehaviourTree Clone()
        {
            var tree = (BehaviourTree)ScriptableObject.CreateInstance(GetType());
            tree.name = name;
            tree.rootNode = CloneNode(rootNode);
            return tree;
        }

        static Node CloneNode(Node node)
        {
            if (node == null) return null;
            var copy = (Node)ScriptableObject.CreateInstance(node.GetType());
            for (var type = node.GetType(); type != null && type != typeof(ScriptableObject); type = type.BaseType)
            {
                foreach (var field in type.GetFields(BindingFlags.Instance | BindingFlags.Public |
                                                     BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
                {
                    // Only what the asset stores (public or [SerializeField], not [NonSerialized]); run state starts fresh.
                    if (field.IsDefined(typeof(NonSerializedAttribute), false) || !field.IsPublic && !field.IsDefined(typeof(SerializeField), true))
                        continue;
                    var value = field.GetValue(node);
                    if (value is List<Node> list) value = new List<Node>(list);
                    field.SetValue(copy, value);
                }
            }
            copy.name = node.name;
            copy.MapChildren(CloneNode);
            return copy;
        }

        /// <summary>Calls <paramref name="visit"/> on every node below <paramref name="node"/>, itself included.</summary>
        public static void Traverse(Node node, Action<Node> visit)
        {
            if (node == null) return;
            visit(node);
            foreach (var child in node.Children) Traverse(child, visit);
        }

        public void Bind(Context context) => Traverse(rootNode, node => node.context = context);
    }

    /// <summary>What the nodes of one runner's tree may read about the object that runs it.</summary>
    public partial class Context
    {
        public GameObject gameObject;

        public static Context CreateFromGameObject(GameObject gameObject) =>
            new Context { gameObject = gameObject };
    }

    /// <summary>Runs its own copy of <see cref="tree"/>: cloned and bound in Start, ticked each Update while enabled.</summary>
    public partial class BehaviourTreeRunner : MonoBehaviour
    {
        public BehaviourTree tree;
        [NonSerialized] Context context;

        void Start()
        {
            if (tree == null) return;
            context = Context.CreateFromGameObject(gameObject);
            tree = tree.Clone();
            tree.Bind(context);
        }

        void Update()
        {
            if (tree != null && context != null) tree.Update();
        }
    }
}
