/*
 * Stub methods that reference, for a list of event-system, raycaster and timeline types, the
 * equality, inequality and bool-conversion operators that UnityEngine.Object defines, along with
 * the matching StaticFunctionInvoker generic instantiations. No method returns a value or touches
 * shared state. Each one builds null operands, evaluates the operator and discards the result. It
 * then constructs an invoker with null and calls two Invoke overloads on it. Unity's Preserve
 * attribute, on the class and on every method, stops code stripping from removing them, so these
 * operators and invoker instantiations stay referenced in a build. The class is partial, so these
 * stubs join any other parts declared under the same name.
 */
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
	[Preserve]
	public partial class AotStubs
	{
		/// <summary>
		/// Method names join the declaring type's namespace and name, separated by underscores, to
		/// the CLR name of the operator: op_Equality for ==. The body mentions only
		/// UnityEngine.Object, so the operator it reaches is the one PanelRaycaster inherits from
		/// that base class.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UIElements_PanelRaycaster_op_Equality()
		{
			// The default of a reference type is null, so both operands are null and no Unity
			// object is created or loaded.
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			// UnityEngine.Object overloads == so that a null reference and a destroyed object
			// compare equal. With both operands null, as here, the result is true. Assigning it to
			// the discard keeps the operator call as a statement without needing a local.
			_ = left == right;
			// The type arguments mirror the operator's signature: two UnityEngine.Object
			// parameters, then bool as the result. The constructor receives null.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// The first argument is null because a static operator has no instance to be called
			// on. The two operands follow in the order the operator takes them.
			invoker.Invoke(null, left, right);
			// This reaches a second Invoke overload that takes only that first argument, so both
			// overloads of this generic instantiation are referenced.
			invoker.Invoke(null);
		}

		/// <summary>
		/// Same shape as the equality stub above, but with != instead. For two null operands !=
		/// yields false, the negation of ==. PanelRaycaster has only these two stubs and no
		/// op_Implicit one.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UIElements_PanelRaycaster_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			// Inequality has the same binary signature, so the invoker's type arguments match
			// those in the equality stub.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// First bool-conversion stub. op_Implicit is the CLR name of an implicit conversion
		/// operator, here UnityEngine.Object's conversion to bool.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_EventSystem_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			// The cast invokes UnityEngine.Object's implicit conversion, which gives false for a
			// null or destroyed object and true for a live one. With value null it is false.
			_ = (bool)value;
			// One parameter type and then bool, so this is the two-argument generic form, unlike
			// the three-argument form used by the binary operators.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The target is null again, followed by the single operand.
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The body is the same as the PanelRaycaster equality stub. EventSystem in the method name
		/// selects nothing in the code, which still compares UnityEngine.Object values.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_EventSystem_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Third EventSystem stub, for !=. From here on, every type gets three stubs in the same
		/// order: bool conversion, equality, inequality.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_EventSystem_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The EventTrigger bodies are identical to the EventSystem ones. A change to the pattern,
		/// such as a different invoker type or argument list, has to be repeated in every group for
		/// the groups to stay alike.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_EventTrigger_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_EventTrigger_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_EventTrigger_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// BaseInput stubs. Each method stands alone, declaring its own locals and its own invoker,
		/// with nothing shared between methods.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_BaseInput_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_BaseInput_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_BaseInput_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Each operand is declared with the static type UnityEngine.Object, so overload resolution
		/// binds to that class's operators, even though the method name cites BaseInputModule.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_BaseInputModule_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_BaseInputModule_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_BaseInputModule_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// PointerInputModule stubs. Every run constructs a new StaticFunctionInvoker, and no
		/// instance is cached between calls or between stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_PointerInputModule_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_PointerInputModule_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_PointerInputModule_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// With a null operand, StandaloneInputModule's bool-conversion stub evaluates to false.
		/// The value is discarded as in the other stubs, so no branch depends on it.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_StandaloneInputModule_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_StandaloneInputModule_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_StandaloneInputModule_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// BaseRaycaster stubs. All invokers in this file use one of two generic shapes, one
		/// operand plus bool or two operands plus bool, repeated type by type.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_BaseRaycaster_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_BaseRaycaster_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_BaseRaycaster_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Physics2DRaycaster stubs. Their bodies name no physics type and reach only the
		/// UnityEngine.Object operators.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// PhysicsRaycaster stubs follow the same three-method order as Physics2DRaycaster above.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// UIBehaviour stubs, the last of the event-system group. Their equality and inequality
		/// both compare two null operands, giving true and false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_UIBehaviour_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_UIBehaviour_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_EventSystems_UIBehaviour_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The timeline types start here. Their stubs have the same form as the event-system ones,
		/// because they too compare and convert UnityEngine.Object values and nothing specific to
		/// tracks or assets.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_ActivationTrack_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_ActivationTrack_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_ActivationTrack_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// AnimationPlayableAsset stubs. The operand declarations ignore the asset type named in
		/// the method, exactly as in the groups before.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// AnimationTrack stubs. The bool-conversion stub again uses the single-operand invoker,
		/// and the equality and inequality stubs the two-operand one.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AnimationTrack_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_AnimationTrack_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_AnimationTrack_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// TimelineAsset stubs. Each of the three methods carries its own Preserve, so stripping
		/// keeps every one, not only the class.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_TimelineAsset_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_TimelineAsset_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_TimelineAsset_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// TrackAsset stubs. Both the equality and the inequality invoker take the left operand
		/// before the right, matching the operator order.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_TrackAsset_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_TrackAsset_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_TrackAsset_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// AudioPlayableAsset stubs. The null target in every Invoke call follows from the
		/// operators being static.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AudioPlayableAsset_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_AudioPlayableAsset_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_AudioPlayableAsset_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// AudioTrack stubs. As elsewhere, each method calls Invoke twice, once with the operands
		/// and once with only the target.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AudioTrack_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_AudioTrack_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_AudioTrack_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Last group. Adding another type means copying all three methods, with that type's
		/// namespace and name in each method name and Preserve kept on each.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_ControlPlayableAsset_op_Implicit()
		{
			UnityEngine.Object value = default(UnityEngine.Object);
			_ = (bool)value;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, value);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_ControlPlayableAsset_op_Equality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left == right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void UnityEngine_Timeline_ControlPlayableAsset_op_Inequality()
		{
			UnityEngine.Object left = default(UnityEngine.Object);
			UnityEngine.Object right = default(UnityEngine.Object);
			_ = left != right;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
	}
}
