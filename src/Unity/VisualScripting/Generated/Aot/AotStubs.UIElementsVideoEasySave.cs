/*
 * Keeps UnityEngine.Object's bool conversion, == and != operators, and the matching generic
 * static-invoker instantiations, in the build under names for many component, asset and script
 * types. Every stub follows one shape. It sets null operands typed as UnityEngine.Object, applies
 * the operator once directly, then builds a StaticFunctionInvoker closed over the same operand
 * types and bool and calls Invoke twice. The stubs share no state and depend on no call order.
 * Because every operand is declared as UnityEngine.Object, the operator that binds is always
 * UnityEngine.Object's, whatever type the method name mentions.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using ES3Internal;

namespace Unity.VisualScripting.Generated.Aot {
	public partial class AotStubs {
        /// <summary>
        /// [Preserve] is Unity's marker against managed code stripping, so this method stays in the
        /// build along with everything its body references: the != operator and the three-argument
        /// generic invoker type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_StyleSheet_op_Inequality() {
            // Both operands are declared as UnityEngine.Object rather than as a style sheet type,
            // so overload resolution picks the != defined on UnityEngine.Object. Null values are
            // enough because only the reference to the operator matters, not its result.
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // With both sides null, Unity's != compares them as equal, so the stored result here
            // is false.
            var unused0 = arg0 != arg1;
            // Closes the generic invoker over two UnityEngine.Object arguments and bool, the same
            // signature as the operator above. The constructor receives null in place of a method,
            // as in every stub in this class.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The typed call passes a null target, which fits a static member, followed by the two
            // operands in the order the generic arguments declare.
            invoker0.Invoke(null, arg0, arg1);
            // A second call with only the target argument puts the shorter Invoke call form into
            // the compiled code as well. It repeats in every stub.
            invoker0.Invoke(null);
        }

        /// <summary>
        /// The single-operand stub keeps the implicit UnityEngine.Object-to-bool conversion, which
        /// Unity code uses in checks such as if (obj), together with a two-argument invoker
        /// instantiation.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit() {
            UnityEngine.Object arg0 = null;
            // The explicit cast resolves to UnityEngine.Object's implicit bool operator. For a
            // null reference it yields false, and Unity also reports false for destroyed objects.
            var unused0 = (bool)arg0;
            // Only two generic arguments are used here, the single operand type and bool, unlike
            // the three used by the equality stubs.
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// The == stub mirrors the != stub. Two null UnityEngine.Object operands compare equal, so
        /// the direct use evaluates to true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Same != pattern as for StyleSheet above. Changing the declared operand type to a derived
        /// class would still bind the inherited UnityEngine.Object operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Keeps the bool conversion under the PanelTextSettings name. The cast still binds to
        /// UnityEngine.Object because arg0 is declared as that type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for PanelTextSettings. Null and null give true, and the invoker receives
        /// both operands in declaration order.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for PanelTextSettings. It differs from the stub above only in using !=
        /// in place of ==.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// VisualTreeAsset bool conversion, using a two-argument invoker instantiation over
        /// UnityEngine.Object and bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// VisualTreeAsset == stub. Its invoker generic arguments match the operator's two Object
        /// parameters and bool result.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// VisualTreeAsset != stub, built the same way as the other inequality stubs in this class.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// VectorImage conversion stub. A null arg0 makes the cast false, and the value is kept
        /// only in a local.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// VectorImage == stub. Both operands are null, so the comparison evaluates to true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// VectorImage != stub. Both operands are null, so the comparison evaluates to false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_UIElements_VectorImage_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub named for WheelCollider. Its operand is still declared as
        /// UnityEngine.Object, not as a collider type.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WheelCollider_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// WheelCollider == stub. The direct comparison and the typed Invoke call use the same two
        /// null operands.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WheelCollider_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// WheelCollider != stub. Its invoker is constructed with null and called with a null
        /// target, as elsewhere.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WheelCollider_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// VideoClip bool conversion stub. It uses the same two-argument invoker shape as every
        /// conversion stub here.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoClip_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// VideoClip == stub. It references UnityEngine.Object's equality operator with two null
        /// operands.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoClip_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// VideoClip != stub. It differs from the == stub only in its operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoClip_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// VideoPlayer conversion stub. The cast binds to UnityEngine.Object's implicit bool
        /// operator.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// VideoPlayer == stub. It uses a three-argument invoker of two Objects and bool.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// VideoPlayer != stub. The pair of Invoke calls covers both the typed and the target-only
        /// call forms.
        /// </summary>
        [Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// WindZone bool conversion stub. A null operand makes the cast false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WindZone_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// WindZone == stub. Null compared with null gives true.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WindZone_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// WindZone != stub. Null compared with null gives false.
        /// </summary>
        [Preserve]
        public static void UnityEngine_WindZone_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ListenerFollower conversion stub. As everywhere in this class, the operand type is
        /// UnityEngine.Object, so the name alone selects nothing.
        /// </summary>
        [Preserve]
        public static void ListenerFollower_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ListenerFollower == stub. It follows the same direct comparison, invoker construction
        /// and two Invoke calls.
        /// </summary>
        [Preserve]
        public static void ListenerFollower_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ListenerFollower != stub, built like the other inequality stubs.
        /// </summary>
        [Preserve]
        public static void ListenerFollower_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// TransformFollower bool conversion stub, built the same way as ListenerFollower's.
        /// </summary>
        [Preserve]
        public static void TransformFollower_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// TransformFollower == stub. Its operands and invoker signature match the other equality
        /// stubs.
        /// </summary>
        [Preserve]
        public static void TransformFollower_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// TransformFollower != stub. It keeps the != operator and its invoker shape.
        /// </summary>
        [Preserve]
        public static void TransformFollower_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3AutoSave conversion stub. It uses the ES3Internal import only by name here, since the
        /// body touches just UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void ES3AutoSave_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3AutoSave == stub. Two null Objects compare equal.
        /// </summary>
        [Preserve]
        public static void ES3AutoSave_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3AutoSave != stub. Two null Objects are not unequal, so the result is false.
        /// </summary>
        [Preserve]
        public static void ES3AutoSave_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3AutoSaveMgr bool conversion stub, with a two-argument invoker over Object and bool.
        /// </summary>
        [Preserve]
        public static void ES3AutoSaveMgr_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3AutoSaveMgr == stub, with a three-argument invoker over two Objects and bool.
        /// </summary>
        [Preserve]
        public static void ES3AutoSaveMgr_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3AutoSaveMgr != stub, with the same invoker shape as its == counterpart.
        /// </summary>
        [Preserve]
        public static void ES3AutoSaveMgr_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3InspectorInfo conversion stub. Its cast and typed Invoke both receive the null arg0.
        /// </summary>
        [Preserve]
        public static void ES3InspectorInfo_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3InspectorInfo == stub. Its operator and invoker share identical operand types.
        /// </summary>
        [Preserve]
        public static void ES3InspectorInfo_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3InspectorInfo != stub, matching the == stub except for the operator.
        /// </summary>
        [Preserve]
        public static void ES3InspectorInfo_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3ReferenceMgr bool conversion stub, following the same pattern as the other conversion
        /// stubs.
        /// </summary>
        [Preserve]
        public static void ES3ReferenceMgr_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3ReferenceMgr == stub. Null and null give true.
        /// </summary>
        [Preserve]
        public static void ES3ReferenceMgr_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3ReferenceMgr != stub. Null and null give false.
        /// </summary>
        [Preserve]
        public static void ES3ReferenceMgr_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3Defaults conversion stub. The operand is declared as UnityEngine.Object, so
        /// UnityEngine.Object's bool operator is the one referenced.
        /// </summary>
        [Preserve]
        public static void ES3Defaults_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3Defaults == stub, with a typed Invoke call followed by a target-only Invoke call.
        /// </summary>
        [Preserve]
        public static void ES3Defaults_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ES3Defaults != stub, closing the class's inequality pattern for this name.
        /// </summary>
        [Preserve]
        public static void ES3Defaults_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// DemoShooting conversion stub. A null operand makes the cast false.
        /// </summary>
        [Preserve]
        public static void DemoShooting_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// DemoShooting == stub. It references the inherited equality operator through Object-typed
        /// operands.
        /// </summary>
        [Preserve]
        public static void DemoShooting_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// DemoShooting != stub, built the same way as the stubs above.
        /// </summary>
        [Preserve]
        public static void DemoShooting_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// AutoDestroyPS bool conversion stub, using a two-argument invoker instantiation.
        /// </summary>
        [Preserve]
        public static void AutoDestroyPS_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// AutoDestroyPS == stub, using a three-argument invoker instantiation.
        /// </summary>
        [Preserve]
        public static void AutoDestroyPS_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// AutoDestroyPS != stub. Its operands and invoker are the same as in the == stub.
        /// </summary>
        [Preserve]
        public static void AutoDestroyPS_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ProjectileMover conversion stub. The cast and both Invoke calls follow the common shape.
        /// </summary>
        [Preserve]
        public static void ProjectileMover_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ProjectileMover == stub. Two null operands compare equal.
        /// </summary>
        [Preserve]
        public static void ProjectileMover_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// ProjectileMover != stub. Two null operands are not unequal.
        /// </summary>
        [Preserve]
        public static void ProjectileMover_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// BasePC2D bool conversion stub. Despite the long qualified name, its operand is a plain
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_BasePC2D_op_Implicit() {
            UnityEngine.Object arg0 = null;
            var unused0 = (bool)arg0;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// BasePC2D == stub. It uses the same equality operator and three-argument invoker as every
        /// == stub here.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_BasePC2D_op_Equality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 == arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }

        /// <summary>
        /// BasePC2D != stub, the last of the inequality stubs, identical in shape to the rest.
        /// </summary>
        [Preserve]
        public static void Com_LuisPedroFonseca_ProCamera2D_BasePC2D_op_Inequality() {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var unused0 = arg0 != arg1;
            var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker0.Invoke(null, arg0, arg1);
            invoker0.Invoke(null);
        }
    }
}
