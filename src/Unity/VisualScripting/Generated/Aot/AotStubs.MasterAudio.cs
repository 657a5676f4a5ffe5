/*
 * Holds parameterless static stubs, each marked Preserve, that exercise one UnityEngine.Object
 * operator and one closed StaticFunctionInvoker type and discard every result. The methods come in
 * runs of three per name: an implicit bool conversion of one Object, an == comparison of two
 * Objects, and a != comparison. Each operator is followed by an invoker built from a null
 * MethodInfo, which is then called once with its arguments and once with only a null target.
 * Whatever type a method name mentions, every body works on UnityEngine.Object values, so the
 * bodies match across names. No state is shared and no call order matters.
 */
using Unity.VisualScripting;
using UnityEngine;
#pragma warning disable 219

namespace Unity.VisualScripting.Generated.Aot
{
	[UnityEngine.Scripting.Preserve]
	public partial class AotStubs
	{
		/// <summary>
		/// Stub for the implicit bool conversion. Preserve keeps this method from being removed by
		/// Unity's managed code stripping, even though nothing in this file calls it.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_EventSoundsBeginDragHandler_op_Implicit()
		{
			// The default of a reference type is null, so input is null here. The stub needs only
			// a typed expression, not a live object.
			UnityEngine.Object input = default;
			// UnityEngine.Object's bool conversion reports whether the object exists and has not
			// been destroyed. For this null input it yields false, and the discard keeps the
			// expression without storing the value.
			_ = (System.Boolean)input;
			// The type arguments mirror the conversion above: one UnityEngine.Object parameter and
			// a Boolean result. default(MethodInfo) is null, so no reflected method is supplied.
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			// Passes the single argument after the target, which references the form of Invoke
			// that takes argument values.
			invoker.Invoke(null, input);
			// A second call with only the target references the other call shape on the same
			// closed invoker type.
			invoker.Invoke(null);
		}
		/// <summary>
		/// Equality stub. It has the same layout as the conversion stub but takes two operands, so
		/// the invoker type gains a second UnityEngine.Object parameter.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_EventSoundsBeginDragHandler_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			// UnityEngine.Object overloads ==, and a destroyed object compares equal to null. With
			// both operands null, as here, the result is true.
			_ = left == right;
			// There are three type arguments: left operand, right operand and Boolean result, in
			// the same order as the comparison above.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			// Arguments follow the null target in left, right order, matching the operator's
			// operands.
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Inequality stub, the third of the trio. It uses the same operands and the same invoker
		/// type as the equality stub.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_EventSoundsBeginDragHandler_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			// != is the negation of the overloaded ==, so two null operands give false.
			_ = left != right;
			// This is the same closed type as in the equality stub, because both operators have
			// the signature Object, Object to Boolean.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Every later name repeats the trio in the same order. The bodies do not change with the
		/// name, because the operands are typed as UnityEngine.Object and not as the named type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_EventSoundsEndDragHandler_op_Implicit()
		{
			UnityEngine.Object input = default;
			// Every conversion stub starts from default, so each one evaluates this cast on null
			// and gets false.
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_EventSoundsEndDragHandler_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_EventSoundsEndDragHandler_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Conversion stub for this name. The cast is written as an explicit (System.Boolean) even
		/// though the operator is implicit. C# accepts an explicit cast for any implicit
		/// conversion, and the cast makes the bound operator plain to a reader.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_EventSoundsSubmitHandler_op_Implicit()
		{
			// The local is typed UnityEngine.Object rather than var because the default literal
			// needs a target type. var combined with default would not compile.
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_EventSoundsSubmitHandler_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_EventSoundsSubmitHandler_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Conversion stub for this name. For a live object that has not been destroyed, the same
		/// cast would yield true. Only the null case occurs here because the value is never
		/// examined.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_EventSoundsCancelHandler_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_EventSoundsCancelHandler_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_EventSoundsCancelHandler_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name. Preserve is set on each method as well as on the enclosing class, so
		/// every stub is kept in its own right.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_FootstepSounds_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_FootstepSounds_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_FootstepSounds_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name, spelled as it stands. Each method creates its invoker as a fresh
		/// local, so no instance is shared between stubs and the order in which they are declared
		/// has no effect.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MechanimStateCustomEvents_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MechanimStateCustomEvents_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MechanimStateCustomEvents_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name. The first Invoke argument is the target, and static operators have
		/// no instance, so the target is null in every call in this file.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MechanimStateSounds_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MechanimStateSounds_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MechanimStateSounds_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name. In every StaticFunctionInvoker used in this file, the result type is
		/// the last type argument. The two-type form here takes an Object and returns a Boolean.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_DynamicGroupVariation_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_DynamicGroupVariation_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_DynamicGroupVariation_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name. A destroyed object is reported as false by the conversion and as
		/// equal to null by ==. These stubs cover both operators through which that existence check
		/// is written.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_DynamicSoundGroup_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_DynamicSoundGroup_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_DynamicSoundGroup_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name. No method in the class reads or writes shared state, so any stub can
		/// be removed or reordered without changing the behaviour of the others.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MasterAudioGroup_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MasterAudioGroup_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MasterAudioGroup_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name. The discard assignments turn the operator expressions into
		/// statements, because a bare comparison such as left == right is not a valid C# statement
		/// on its own.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MasterAudioSettings_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MasterAudioSettings_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MasterAudioSettings_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name. Only the conversion stub uses the one-parameter invoker. The
		/// equality and inequality stubs share the two-parameter form.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_SoundGroupVariation_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_SoundGroupVariation_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_SoundGroupVariation_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name. Each stub both evaluates the operator directly and builds the
		/// matching invoker type, so the operator is referenced by a direct call as well as through
		/// the invoker's type arguments.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_SoundGroupVariationUpdater_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_SoundGroupVariationUpdater_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_SoundGroupVariationUpdater_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name, with its bodies matching those above line for line.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MasterAudio_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MasterAudio_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_MasterAudio_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name. These methods return void and discard every value, so a caller gets
		/// nothing back from them. Their use lies in the operators and types they reference.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_SoundGroupOrganizer_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_SoundGroupOrganizer_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_SoundGroupOrganizer_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name. Each stub name ends in the CLR metadata name of the operator it
		/// exercises: op_Implicit, op_Equality or op_Inequality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_AudioTransformTracker_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_AudioTransformTracker_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_AudioTransformTracker_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name. Because the operands are typed as UnityEngine.Object, C# binds
		/// Unity's own operators here and not any operator the named type might declare.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_DelayBetweenSongs_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_DelayBetweenSongs_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_DelayBetweenSongs_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Trio for this name. In each stub the two Invoke calls differ only in whether argument
		/// values follow the target, so each closed invoker type is referenced through both call
		/// shapes.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_DynamicSoundGroupCreator_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_DynamicSoundGroupCreator_op_Equality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left == right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_DynamicSoundGroupCreator_op_Inequality()
		{
			UnityEngine.Object left = default;
			UnityEngine.Object right = default;
			_ = left != right;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, left, right);
			invoker.Invoke(null);
		}
		/// <summary>
		/// Conversion stub for this name. It closes the class, and no equality or inequality stub
		/// follows for this name.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void DarkTonic_MasterAudio_PlaylistController_op_Implicit()
		{
			UnityEngine.Object input = default;
			_ = (System.Boolean)input;
			StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default(System.Reflection.MethodInfo));
			invoker.Invoke(null, input);
			invoker.Invoke(null);
		}
	}
}
