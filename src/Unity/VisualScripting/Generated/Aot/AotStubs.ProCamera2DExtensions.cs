/*
 * Keeps UnityEngine.Object's bool conversion, == and != operators in the build, along with the
 * StaticFunctionInvoker types that wrap them, by referencing them from static methods marked
 * [Preserve] so that Unity's code stripping leaves them in place. Each stub covers one operator
 * for one type name. It first uses the operator directly on null UnityEngine.Object values, then
 * builds a StaticFunctionInvoker with matching type arguments and calls it in two forms. Every
 * result lands in a local that is never read. The body always works on UnityEngine.Object,
 * whatever type the method name mentions. No stub reads or writes shared state, so the stubs need
 * no call order among themselves.
 */
using System;
using Unity.VisualScripting.FullSerializer;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
        /// <summary>
        /// [Preserve] stops Unity's code stripping from removing this method, so the operator and
        /// closed generic invoker type its body references stay in the build too; any stub added
        /// next to these needs the same attribute, or it could be stripped along with everything it
        /// refers to.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_BaseTrigger_op_Implicit()
        {
            // default of a reference type is null, so the conversion below runs on a null
            // UnityEngine.Object; no live object is needed, because what keeps the operator is
            // that it is referenced here.
            var value = default(UnityEngine.Object);
            // The explicit cast binds to the implicit bool operator that UnityEngine.Object
            // declares, which returns false for null, so castResult is false and is never read.
            var castResult = (bool) value;
            // Closed over one UnityEngine.Object parameter and a bool result, the same signature
            // as the conversion above; the constructor argument is null.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The operators are static, so the target passed is null; this call references the
            // Invoke form that takes the typed argument after the target.
            var result = invoker.Invoke(null, value);
            // Calls the form that takes only the target, so both Invoke entry points of this
            // closed type are referenced; the previous result is overwritten without being read.
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Preserves UnityEngine.Object's == operator together with the invoker closed over two
        /// Object parameters and a bool result.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_BaseTrigger_op_Equality()
        {
            // Both operands start as null, the default for a reference type.
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            // Unity's overloaded == treats two null references as equal, so with obj1 and obj2
            // both null eqResult is true; the local only exists to reference the operator.
            var eqResult = obj1 == obj2;
            // The three type arguments match the binary operator's shape: two Object operands in,
            // bool out.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            // Same target-only call as in the conversion stub, this time on the two-operand
            // invoker type.
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Counterpart of the equality stub for !=; with the same two null operands the operator
        /// returns false, the negation of the true that == gives.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_BaseTrigger_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            // Reuses the exact closed invoker type of the equality stub, since != has the same
            // signature of two Objects in and bool out.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Repeats the conversion stub under another method name; the body still works only on
        /// UnityEngine.Object, so the cast again yields false for the null value.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ConstantShakePreset_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            // Referencing the conversion here is what keeps it; the false it produces is dropped.
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub for this name: == on two nulls gives true, then the two-operand invoker is
        /// created and called in both forms.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ConstantShakePreset_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; the null operands make != return false, and as in each stub here the
        /// results are discarded.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ConstantShakePreset_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub; each of these bodies creates its own invoker with a null constructor
        /// argument and keeps nothing between calls, so the stubs do not depend on one another.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ShakePreset_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; the first Invoke passes the null target plus both operands, the second
        /// passes only the null target.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ShakePreset_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub built the same way; dropping the direct != line would leave only the
        /// invoker reference in this method, not the operator itself.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ShakePreset_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for another name; null converts to false through UnityEngine.Object's
        /// bool operator.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DCameraWindow_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            // Explicit cast syntax, but it resolves to the implicit conversion declared on
            // UnityEngine.Object.
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; obj1 == obj2 compares two nulls and yields true.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DCameraWindow_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; obj1 != obj2 on the same two nulls yields false.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DCameraWindow_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub; the three statements after the cast are identical in each conversion
        /// stub, which differ only by method name.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DCinematics_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; eqResult is true because both Objects are null.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DCinematics_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            // Unity's overloaded == runs here rather than a plain reference comparison; for two
            // nulls both would agree on true.
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; eqResult is false for the same null pair.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DCinematics_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub; value, castResult, invoker and result are all locals, so nothing
        /// outlives the call.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DContentFitter_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub with the same two-Object, bool-returning invoker type as the other
        /// equality and inequality stubs.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DContentFitter_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; the != result is false, and the invoker calls mirror those of the
        /// equality stub above.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DContentFitter_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub; null in, false out, with the value discarded.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DForwardFocus_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; true for the null pair, kept only as a reference to the operator.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DForwardFocus_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            // A new invoker instance per stub; none is shared between methods.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; false for the two null operands.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DForwardFocus_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub; false for a null Object, and the result is not used.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DGeometryBoundaries_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; two nulls compare equal.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DGeometryBoundaries_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; two nulls are not unequal, so the result is false.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DGeometryBoundaries_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub, identical in body to the first one.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DLimitDistance_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; true for the null pair, result discarded.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DLimitDistance_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; false for the null pair, result discarded.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DLimitDistance_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub; the invoker's first call passes the null value, the second passes
        /// nothing but the null target.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DLimitSpeed_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; both invoker calls return into result, which is never read.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DLimitSpeed_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; the invoker type is the same as in the equality stub, so only the
        /// operator line differs between them.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DLimitSpeed_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            // Two Object type arguments and a bool, matching the != operator being preserved.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub; the only operand it converts is null, giving false.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DNumericBoundaries_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; == on null and null gives true.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DNumericBoundaries_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; != on null and null gives false.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DNumericBoundaries_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub; the bool cast and both Invoke calls follow the first conversion stub
        /// line for line.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DPanAndZoom_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; both operands null, result true and unused.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DPanAndZoom_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; both operands null, result false and unused.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DPanAndZoom_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub; the single-parameter invoker here has the same closed type as in every
        /// other conversion stub.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DParallax_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; obj1 and obj2 are both default(UnityEngine.Object), so == yields true.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DParallax_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; with both operands null, != yields false.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DParallax_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub; without [Preserve] this method, and the references it holds, could be
        /// stripped.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DPixelPerfect_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; the direct == line and the two invoker calls are independent, so their
        /// order does not change any result.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DPixelPerfect_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; false for two nulls, then the shared two-operand invoker shape is
        /// referenced.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DPixelPerfect_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub; converting the null value yields false.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DPointerInfluence_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; two null Objects are equal under Unity's ==.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DPointerInfluence_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; the same two nulls give false under !=.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DPointerInfluence_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub following the same pattern: direct cast, then the invoker called with
        /// and without the argument.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DRails_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; true for the null pair, then both Invoke forms on the two-operand
        /// invoker.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DRails_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; false for the null pair, then both Invoke forms.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DRails_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub; null gives false, the result is not kept.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DRepeater_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub; eqResult is true and discarded.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DRepeater_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Inequality stub; eqResult is false and discarded.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DRepeater_op_Inequality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 != obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Conversion stub for the last name in the class; null gives false.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DRooms_op_Implicit()
        {
            var value = default(UnityEngine.Object);
            var castResult = (bool) value;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, value);
            result = invoker.Invoke(null);
        }
        /// <summary>
        /// Equality stub, the last method in the class; two null operands give true.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DRooms_op_Equality()
        {
            var obj1 = default(UnityEngine.Object);
            var obj2 = default(UnityEngine.Object);
            var eqResult = obj1 == obj2;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            var result = invoker.Invoke(null, obj1, obj2);
            result = invoker.Invoke(null);
        }
    }
}
