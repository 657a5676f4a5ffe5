/*
 * Gives ahead-of-time compilation concrete uses of the equality, inequality and bool-conversion
 * operators that UnityEngine.Object declares, across text, UI layout, Timeline settings and Visual
 * Scripting component types. Each stub declares null locals and applies the operator once
 * directly. It then builds a StaticFunctionInvoker whose type arguments match that operator's
 * signature, and calls Invoke through InvokerBase once with operands and once without. The stubs
 * share no state and need no call order. Every result is discarded, and [Preserve] on the class
 * and on each method keeps Unity's code stripping from removing them.
 */
using System.Reflection;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.UI;

namespace Unity.VisualScripting.Generated.Aot
{
	[Preserve]
	public partial class AotStubs
	{
		/// <summary>
		/// The invoker is typed UnityEngine.Object, UnityEngine.Object, bool even though the
		/// operands are TMP_Text. Those type arguments match the declared signature of the equality
		/// operator on UnityEngine.Object, which TMP_Text inherits. Naming TMP_Text in the invoker
		/// would describe a signature that operator does not have.
		/// </summary>
		[Preserve]
		public static void TMPro_TMP_Text_op_Equality()
		{
			// Both operands start as null, so the stub needs no live component or scene. Under
			// Unity's overloaded equality, null == null evaluates to true.
			TMPro.TMP_Text a = null;
			TMPro.TMP_Text b = null;
			// Assigning to the discard keeps the comparison as a real call to the operator while
			// storing nothing.
			_ = a == b;
			// The explicit MethodInfo cast fixes which constructor parameter type the null binds
			// to; a bare null literal carries no type of its own.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Mirrors the equality stub with != and builds the same invoker type, because both
		/// operators share the (Object, Object) to bool shape.
		/// </summary>
		[Preserve]
		public static void TMPro_TMP_Text_op_Inequality()
		{
			TMPro.TMP_Text a = null;
			TMPro.TMP_Text b = null;
			// With both operands null, != yields false, the negation of the true that the equality
			// stub produces.
			_ = a != b;
			// In both Invoke calls null comes first. The first call adds both operands after it
			// and the second adds nothing, so the two-operand overload and the operand-less
			// overload of InvokerBase both appear in compiled code.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)a, (object)b);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// The locals here are typed directly as UnityEngine.Object, so the cast and the invoker
		/// bind to UnityEngine.Object's implicit bool conversion without naming any Timeline type.
		/// </summary>
		[Preserve]
		public static void TimelinePreferences_op_Implicit()
		{
			UnityEngine.Object timelinePreferences = null;
			// The cast yields false for this null. The same conversion also yields false for an
			// object that has been destroyed, which a plain reference null test would not catch.
			_ = (bool)timelinePreferences;
			// A conversion has one operand, so this invoker takes a single parameter type before
			// bool, unlike the two-operand comparison stubs. Its first Invoke call therefore
			// passes just one operand after the leading null.
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)timelinePreferences);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Equality counterpart for the Timeline preferences stubs; it again relies on
		/// UnityEngine.Object locals rather than a Timeline type.
		/// </summary>
		[Preserve]
		public static void TimelinePreferences_op_Equality()
		{
			UnityEngine.Object timelinePreferences = null;
			UnityEngine.Object timelinePreferences2 = null;
			// Both sides are null, so this compares to true under Unity's equality.
			_ = timelinePreferences == timelinePreferences2;
			// Same invoker shape as the TMP_Text equality stub, because the operator is the one
			// UnityEngine.Object declares.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)timelinePreferences, (object)timelinePreferences2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Completes the preferences trio of bool conversion, equality and inequality, each built
		/// on UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void TimelinePreferences_op_Inequality()
		{
			UnityEngine.Object timelinePreferences = null;
			UnityEngine.Object timelinePreferences2 = null;
			// Evaluates to false for two null operands.
			_ = timelinePreferences != timelinePreferences2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)timelinePreferences, (object)timelinePreferences2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Follows the same pattern as the preferences stubs for Timeline project settings, again
		/// with locals typed as UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void TimelineProjectSettings_op_Implicit()
		{
			UnityEngine.Object timelineProjectSettings = null;
			// A null or destroyed object converts to false.
			_ = (bool)timelineProjectSettings;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)timelineProjectSettings);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Two-operand equality; the invoker type arguments follow UnityEngine.Object's operator,
		/// not the settings type.
		/// </summary>
		[Preserve]
		public static void TimelineProjectSettings_op_Equality()
		{
			UnityEngine.Object timelineProjectSettings = null;
			UnityEngine.Object timelineProjectSettings2 = null;
			_ = timelineProjectSettings == timelineProjectSettings2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)timelineProjectSettings, (object)timelineProjectSettings2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Inequality counterpart. For null operands it yields false, so the trio's results are
		/// false, true and false.
		/// </summary>
		[Preserve]
		public static void TimelineProjectSettings_op_Inequality()
		{
			UnityEngine.Object timelineProjectSettings = null;
			UnityEngine.Object timelineProjectSettings2 = null;
			_ = timelineProjectSettings != timelineProjectSettings2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)timelineProjectSettings, (object)timelineProjectSettings2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Unlike the Timeline stubs, this one declares locals of the Visual Scripting type
		/// AnimatorMessageListener itself. The invoker still stays on UnityEngine.Object, because
		/// the conversion it targets is inherited rather than declared on the derived type.
		/// </summary>
		[Preserve]
		public static void Unity_VisualScripting_AnimatorMessageListener_op_Implicit()
		{
			AnimatorMessageListener animatorMessageListener = null;
			// With a derived-type local, the cast still resolves to UnityEngine.Object's implicit
			// bool operator through inheritance.
			_ = (bool)animatorMessageListener;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)animatorMessageListener);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Equality on two AnimatorMessageListener locals; the compiler picks UnityEngine.Object's
		/// operator, so the invoker's operand types are UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void Unity_VisualScripting_AnimatorMessageListener_op_Equality()
		{
			AnimatorMessageListener animatorMessageListener = null;
			AnimatorMessageListener animatorMessageListener2 = null;
			// Two nulls compare equal, so the value is true.
			_ = animatorMessageListener == animatorMessageListener2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)animatorMessageListener, (object)animatorMessageListener2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Inequality twin of the stub above, with the same invoker shape and a false result for
		/// null operands.
		/// </summary>
		[Preserve]
		public static void Unity_VisualScripting_AnimatorMessageListener_op_Inequality()
		{
			AnimatorMessageListener animatorMessageListener = null;
			AnimatorMessageListener animatorMessageListener2 = null;
			_ = animatorMessageListener != animatorMessageListener2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)animatorMessageListener, (object)animatorMessageListener2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Same trio for LudiqBehaviour. The direct use and the invoker both target
		/// UnityEngine.Object's operators.
		/// </summary>
		[Preserve]
		public static void Unity_VisualScripting_LudiqBehaviour_op_Implicit()
		{
			LudiqBehaviour ludiqBehaviour = null;
			// For the null local this evaluates to false.
			_ = (bool)ludiqBehaviour;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)ludiqBehaviour);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// LudiqBehaviour equality; null == null is true.
		/// </summary>
		[Preserve]
		public static void Unity_VisualScripting_LudiqBehaviour_op_Equality()
		{
			LudiqBehaviour ludiqBehaviour = null;
			LudiqBehaviour ludiqBehaviour2 = null;
			_ = ludiqBehaviour == ludiqBehaviour2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)ludiqBehaviour, (object)ludiqBehaviour2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// LudiqBehaviour inequality; null != null is false.
		/// </summary>
		[Preserve]
		public static void Unity_VisualScripting_LudiqBehaviour_op_Inequality()
		{
			LudiqBehaviour ludiqBehaviour = null;
			LudiqBehaviour ludiqBehaviour2 = null;
			_ = ludiqBehaviour != ludiqBehaviour2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)ludiqBehaviour, (object)ludiqBehaviour2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// The LudiqScriptableObject trio follows the identical pattern. Only the declared local
		/// type differs; the invoker types do not change.
		/// </summary>
		[Preserve]
		public static void Unity_VisualScripting_LudiqScriptableObject_op_Implicit()
		{
			LudiqScriptableObject ludiqScriptableObject = null;
			_ = (bool)ludiqScriptableObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)ludiqScriptableObject);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void Unity_VisualScripting_LudiqScriptableObject_op_Equality()
		{
			LudiqScriptableObject ludiqScriptableObject = null;
			LudiqScriptableObject ludiqScriptableObject2 = null;
			// Equality of two nulls; the result is true and discarded.
			_ = ludiqScriptableObject == ludiqScriptableObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)ludiqScriptableObject, (object)ludiqScriptableObject2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Inequality stub for LudiqScriptableObject, giving false for two nulls.
		/// </summary>
		[Preserve]
		public static void Unity_VisualScripting_LudiqScriptableObject_op_Inequality()
		{
			LudiqScriptableObject ludiqScriptableObject = null;
			LudiqScriptableObject ludiqScriptableObject2 = null;
			_ = ludiqScriptableObject != ludiqScriptableObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)ludiqScriptableObject, (object)ludiqScriptableObject2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// The MacroScriptableObject trio uses the same pattern. Its single-operand invoker matches
		/// the one-parameter implicit conversion.
		/// </summary>
		[Preserve]
		public static void Unity_VisualScripting_MacroScriptableObject_op_Implicit()
		{
			MacroScriptableObject macroScriptableObject = null;
			_ = (bool)macroScriptableObject;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)macroScriptableObject);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void Unity_VisualScripting_MacroScriptableObject_op_Equality()
		{
			MacroScriptableObject macroScriptableObject = null;
			MacroScriptableObject macroScriptableObject2 = null;
			// Compares two null MacroScriptableObject locals through the inherited operator.
			_ = macroScriptableObject == macroScriptableObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)macroScriptableObject, (object)macroScriptableObject2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Inequality stub closing the MacroScriptableObject trio.
		/// </summary>
		[Preserve]
		public static void Unity_VisualScripting_MacroScriptableObject_op_Inequality()
		{
			MacroScriptableObject macroScriptableObject = null;
			MacroScriptableObject macroScriptableObject2 = null;
			_ = macroScriptableObject != macroScriptableObject2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)macroScriptableObject, (object)macroScriptableObject2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// The UnityEngine.UI components from here on follow the same three-stub pattern per type.
		/// Button starts the run with its bool conversion.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Button_op_Implicit()
		{
			// The global:: qualifier resolves the name from the root namespace. A namespace or
			// type with the same leading name, reachable from the enclosing
			// Unity.VisualScripting.Generated.Aot namespace, therefore cannot take over the
			// lookup.
			global::UnityEngine.UI.Button button = null;
			_ = (bool)button;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)button);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Button equality; two null buttons compare equal.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Button_op_Equality()
		{
			global::UnityEngine.UI.Button button = null;
			global::UnityEngine.UI.Button button2 = null;
			_ = button == button2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)button, (object)button2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Button inequality; two null buttons give false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Button_op_Inequality()
		{
			global::UnityEngine.UI.Button button = null;
			global::UnityEngine.UI.Button button2 = null;
			_ = button != button2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)button, (object)button2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Dropdown bool conversion, again fully qualified through global:: and bound to
		/// UnityEngine.Object's operator.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Dropdown_op_Implicit()
		{
			global::UnityEngine.UI.Dropdown dropdown = null;
			_ = (bool)dropdown;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)dropdown);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Dropdown equality with the shared two-operand invoker type.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Dropdown_op_Equality()
		{
			global::UnityEngine.UI.Dropdown dropdown = null;
			global::UnityEngine.UI.Dropdown dropdown2 = null;
			_ = dropdown == dropdown2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)dropdown, (object)dropdown2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Dropdown inequality, the last of its trio.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Dropdown_op_Inequality()
		{
			global::UnityEngine.UI.Dropdown dropdown = null;
			global::UnityEngine.UI.Dropdown dropdown2 = null;
			_ = dropdown != dropdown2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)dropdown, (object)dropdown2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Graphic is an abstract class in UnityEngine.UI. Because the stub only declares a null
		/// local and never creates an instance, it compiles for an abstract type all the same.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Graphic_op_Implicit()
		{
			Graphic graphic = null;
			_ = (bool)graphic;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)graphic);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Graphic equality; abstractness does not matter, since the operator lives on
		/// UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Graphic_op_Equality()
		{
			Graphic graphic = null;
			Graphic graphic2 = null;
			_ = graphic == graphic2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)graphic, (object)graphic2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Graphic inequality; two null operands yield false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Graphic_op_Inequality()
		{
			Graphic graphic = null;
			Graphic graphic2 = null;
			_ = graphic != graphic2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)graphic, (object)graphic2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// GraphicRaycaster bool conversion. The name is used unqualified here, resolved through
		/// the using directive for UnityEngine.UI.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_GraphicRaycaster_op_Implicit()
		{
			GraphicRaycaster graphicRaycaster = null;
			_ = (bool)graphicRaycaster;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)graphicRaycaster);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_GraphicRaycaster_op_Equality()
		{
			GraphicRaycaster graphicRaycaster = null;
			GraphicRaycaster graphicRaycaster2 = null;
			_ = graphicRaycaster == graphicRaycaster2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)graphicRaycaster, (object)graphicRaycaster2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_GraphicRaycaster_op_Inequality()
		{
			GraphicRaycaster graphicRaycaster = null;
			GraphicRaycaster graphicRaycaster2 = null;
			_ = graphicRaycaster != graphicRaycaster2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)graphicRaycaster, (object)graphicRaycaster2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// Image bool conversion. The global:: qualified form pins the name to the UnityEngine.UI
		/// type.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Image_op_Implicit()
		{
			// Null here means the conversion returns false.
			global::UnityEngine.UI.Image image = null;
			_ = (bool)image;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)image);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_Image_op_Equality()
		{
			global::UnityEngine.UI.Image image = null;
			global::UnityEngine.UI.Image image2 = null;
			_ = image == image2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)image, (object)image2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_Image_op_Inequality()
		{
			global::UnityEngine.UI.Image image = null;
			global::UnityEngine.UI.Image image2 = null;
			_ = image != image2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)image, (object)image2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// InputField trio, qualified through global:: like Button and Dropdown; the invoker types
		/// are unchanged.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_InputField_op_Implicit()
		{
			global::UnityEngine.UI.InputField inputField = null;
			_ = (bool)inputField;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)inputField);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_InputField_op_Equality()
		{
			global::UnityEngine.UI.InputField inputField = null;
			global::UnityEngine.UI.InputField inputField2 = null;
			_ = inputField == inputField2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)inputField, (object)inputField2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_InputField_op_Inequality()
		{
			global::UnityEngine.UI.InputField inputField = null;
			global::UnityEngine.UI.InputField inputField2 = null;
			_ = inputField != inputField2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)inputField, (object)inputField2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// AspectRatioFitter trio; the unqualified name resolves through the UnityEngine.UI using
		/// directive.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_AspectRatioFitter_op_Implicit()
		{
			AspectRatioFitter aspectRatioFitter = null;
			_ = (bool)aspectRatioFitter;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)aspectRatioFitter);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_AspectRatioFitter_op_Equality()
		{
			AspectRatioFitter aspectRatioFitter = null;
			AspectRatioFitter aspectRatioFitter2 = null;
			_ = aspectRatioFitter == aspectRatioFitter2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)aspectRatioFitter, (object)aspectRatioFitter2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_AspectRatioFitter_op_Inequality()
		{
			AspectRatioFitter aspectRatioFitter = null;
			AspectRatioFitter aspectRatioFitter2 = null;
			_ = aspectRatioFitter != aspectRatioFitter2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)aspectRatioFitter, (object)aspectRatioFitter2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// CanvasScaler trio with the same shape; the conversion gives false and equality gives
		/// true for null operands.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_CanvasScaler_op_Implicit()
		{
			global::UnityEngine.UI.CanvasScaler canvasScaler = null;
			_ = (bool)canvasScaler;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)canvasScaler);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_CanvasScaler_op_Equality()
		{
			global::UnityEngine.UI.CanvasScaler canvasScaler = null;
			global::UnityEngine.UI.CanvasScaler canvasScaler2 = null;
			_ = canvasScaler == canvasScaler2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)canvasScaler, (object)canvasScaler2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_CanvasScaler_op_Inequality()
		{
			global::UnityEngine.UI.CanvasScaler canvasScaler = null;
			global::UnityEngine.UI.CanvasScaler canvasScaler2 = null;
			_ = canvasScaler != canvasScaler2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)canvasScaler, (object)canvasScaler2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// ContentSizeFitter trio; the operand types are widened to UnityEngine.Object when passed
		/// into the invoker.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_ContentSizeFitter_op_Implicit()
		{
			ContentSizeFitter contentSizeFitter = null;
			_ = (bool)contentSizeFitter;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)contentSizeFitter);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_ContentSizeFitter_op_Equality()
		{
			ContentSizeFitter contentSizeFitter = null;
			ContentSizeFitter contentSizeFitter2 = null;
			_ = contentSizeFitter == contentSizeFitter2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)contentSizeFitter, (object)contentSizeFitter2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_ContentSizeFitter_op_Inequality()
		{
			ContentSizeFitter contentSizeFitter = null;
			ContentSizeFitter contentSizeFitter2 = null;
			_ = contentSizeFitter != contentSizeFitter2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)contentSizeFitter, (object)contentSizeFitter2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// GridLayoutGroup trio; each stub calls Invoke once with operands and once without.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_GridLayoutGroup_op_Implicit()
		{
			GridLayoutGroup gridLayoutGroup = null;
			_ = (bool)gridLayoutGroup;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)gridLayoutGroup);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_GridLayoutGroup_op_Equality()
		{
			GridLayoutGroup gridLayoutGroup = null;
			GridLayoutGroup gridLayoutGroup2 = null;
			_ = gridLayoutGroup == gridLayoutGroup2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)gridLayoutGroup, (object)gridLayoutGroup2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_GridLayoutGroup_op_Inequality()
		{
			GridLayoutGroup gridLayoutGroup = null;
			GridLayoutGroup gridLayoutGroup2 = null;
			_ = gridLayoutGroup != gridLayoutGroup2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)gridLayoutGroup, (object)gridLayoutGroup2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// HorizontalLayoutGroup trio; its operators come from UnityEngine.Object, like every other
		/// type here.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit()
		{
			HorizontalLayoutGroup horizontalLayoutGroup = null;
			_ = (bool)horizontalLayoutGroup;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)horizontalLayoutGroup);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality()
		{
			HorizontalLayoutGroup horizontalLayoutGroup = null;
			HorizontalLayoutGroup horizontalLayoutGroup2 = null;
			_ = horizontalLayoutGroup == horizontalLayoutGroup2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)horizontalLayoutGroup, (object)horizontalLayoutGroup2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality()
		{
			HorizontalLayoutGroup horizontalLayoutGroup = null;
			HorizontalLayoutGroup horizontalLayoutGroup2 = null;
			_ = horizontalLayoutGroup != horizontalLayoutGroup2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)horizontalLayoutGroup, (object)horizontalLayoutGroup2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// HorizontalOrVerticalLayoutGroup is an abstract base class, which works for the same
		/// reason as with Graphic: only a null local is declared.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Implicit()
		{
			// Converting the null local gives false.
			global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup horizontalOrVerticalLayoutGroup = null;
			_ = (bool)horizontalOrVerticalLayoutGroup;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)horizontalOrVerticalLayoutGroup);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Equality()
		{
			global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup horizontalOrVerticalLayoutGroup = null;
			global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup horizontalOrVerticalLayoutGroup2 = null;
			_ = horizontalOrVerticalLayoutGroup == horizontalOrVerticalLayoutGroup2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)horizontalOrVerticalLayoutGroup, (object)horizontalOrVerticalLayoutGroup2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		[Preserve]
		public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Inequality()
		{
			global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup horizontalOrVerticalLayoutGroup = null;
			global::UnityEngine.UI.HorizontalOrVerticalLayoutGroup horizontalOrVerticalLayoutGroup2 = null;
			_ = horizontalOrVerticalLayoutGroup != horizontalOrVerticalLayoutGroup2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)horizontalOrVerticalLayoutGroup, (object)horizontalOrVerticalLayoutGroup2);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}

		/// <summary>
		/// LayoutElement bool conversion, built with the same single-operand invoker and the same
		/// two Invoke calls as every conversion stub above.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_LayoutElement_op_Implicit()
		{
			LayoutElement layoutElement = null;
			_ = (bool)layoutElement;
			StaticFunctionInvoker<UnityEngine.Object, bool> funcToOptimize = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
			((InvokerBase)funcToOptimize).Invoke((object)null, (object)layoutElement);
			((InvokerBase)funcToOptimize).Invoke((object)null);
		}
	}
}
