/*
 * These static methods sit in the partial AotStubs class. Each one evaluates one of three
 * UnityEngine.Object operators on null locals: the implicit bool conversion, equality or
 * inequality. It then builds a StaticFunctionInvoker closed over matching type arguments and calls
 * Invoke on it twice. The methods come in groups of three that share a name prefix, and every body
 * uses only UnityEngine.Object, whatever the prefix. No method takes input, returns a value or
 * touches shared state, so they can run in any order. The Preserve attribute stops Unity's managed
 * code stripping from removing them, which keeps the operators and invoker types they reference in
 * the build.
 */
using System;

using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Refers to Unity's UnityEngine.Object-to-bool conversion and to a StaticFunctionInvoker
        /// closed over UnityEngine.Object and bool. The Prefab prefix changes no type, since the
        /// only local here is declared as UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Prefab_op_Implicit()
        {
            // The local is declared as UnityEngine.Object rather than object, so the cast on the
            // next line binds to Unity's user-defined conversion and not to an unboxing cast.
            UnityEngine.Object arg0 = null;
            // A bare cast is not a valid C# statement, so the result has to be assigned. With arg0
            // null, Unity's conversion yields false.
            var operationResult0 = (bool)arg0;
            // The type arguments list the input first and the result last, matching the
            // conversion's shape of one UnityEngine.Object in and a bool out.
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Calling Invoke here with an argument, and again on the next line with only null,
            // makes this closed invoker type's code use both call forms rather than one.
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Follows the conversion pattern, this time for the binary equality operator: two null
        /// operands, then an invoker closed over both operand types and the bool result.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Prefab_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // Both operands are statically UnityEngine.Object, so == resolves to Unity's
            // overloaded operator rather than plain reference comparison. Two nulls compare equal,
            // giving true.
            var operationResult0 = arg0 == arg1;
            // The three type arguments are, in order, the left operand, the right operand and the
            // result.
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Same as the equality stub, except that != replaces ==. It therefore refers to the same
        /// three-argument invoker type, together with the inequality operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Prefab_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // For two null operands Unity's != yields false, the opposite of the true that the
            // equality stub produces.
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// The body matches the Prefab conversion stub line for line. Only the method name carries
        /// the Tree prefix.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Tree_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // Evaluates to false, because arg0 is null and Unity's bool conversion reports false
            // for a null reference.
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the Tree prefix. Its operator and invoker type are the same as in
        /// the Prefab equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Tree_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // Worked case: arg0 and arg1 are both null, so Unity's operator returns true.
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the Tree prefix, placed after its equality partner.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Tree_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // Worked case: both operands are null, so the result is false.
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the AchivementUI prefix. It takes no parameters and returns
        /// nothing, so no caller ever gets a value from it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AchivementUI_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            // Changing these type arguments would make the method refer to a different closed
            // generic type, and this one would no longer be referenced here.
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the AchivementUI prefix, built the same way as every other equality
        /// stub in the class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AchivementUI_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            // Declaring either operand as object instead would turn this into reference equality,
            // and the method would no longer refer to Unity's operator.
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the AchivementUI prefix. Like every method here, it keeps nothing
        /// between calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AchivementUI_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the AimAchiveMnet prefix. The Preserve attribute stops Unity's
        /// stripping from removing the method, and with it the references inside.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AimAchiveMnet_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The one-argument call passes null first and arg0 second, the same order used by
            // every stub in the class.
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the AimAchiveMnet prefix. It refers to the same operator and invoker
        /// type as the Prefab equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AimAchiveMnet_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the AimAchiveMnet prefix, declared after its equality partner as
        /// in every group of three.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AimAchiveMnet_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the BagGame prefix. No local leaves the method, so nothing it
        /// evaluates is visible to a caller.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BagGame_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            // As in the other conversion stubs, the null arg0 gives false.
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the BagGame prefix. Its steps run in the usual order: locals, then
        /// the operator, then the invoker construction, then the two Invoke calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BagGame_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the BagGame prefix. Both operands stay null, so Unity's !=
        /// evaluates to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BagGame_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the Bag prefix. It is a separate group from BagGame even though
        /// the bodies are identical.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Bag_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            // Closed over UnityEngine.Object and bool, the same pair used by every other
            // conversion stub in the class.
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the Bag prefix. The two null operands give true from Unity's ==.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Bag_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the Bag prefix. Its result is false for the two null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Bag_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the Android_UI prefix. The body has no platform-specific code and
        /// uses only UnityEngine.Object and the invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Android_UI_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the Android_UI prefix. It refers to Unity's == and the two-operand
        /// invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Android_UI_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the Android_UI prefix. It refers to Unity's != and the same
        /// two-operand invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Android_UI_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the Press prefix. The cast yields false for the null local, and
        /// the invoker is created once and called twice.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Press_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the Press prefix. It evaluates Unity's == on two nulls, which gives
        /// true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Press_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the Press prefix. It evaluates Unity's != on two nulls, which
        /// gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Press_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the ControlData prefix. Its invoker is closed over
        /// UnityEngine.Object and bool regardless of the prefix.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ControlData_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the ControlData prefix. The comparison runs before the invoker is
        /// constructed.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ControlData_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the ControlData prefix, with the same two-operand invoker as its
        /// equality partner.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ControlData_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the ControlInfo prefix. It has the same single-operand shape as
        /// the ControlData conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ControlInfo_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the ControlInfo prefix. Both locals are null, so the comparison
        /// yields true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ControlInfo_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the ControlInfo prefix. Both locals are null, so the comparison
        /// yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ControlInfo_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the FollowFingerSavedControl prefix. Despite the longer name, the
        /// body matches every other conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FollowFingerSavedControl_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the FollowFingerSavedControl prefix, using UnityEngine.Object for
        /// both operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FollowFingerSavedControl_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the FollowFingerSavedControl prefix, using UnityEngine.Object for
        /// both operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FollowFingerSavedControl_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the UISave prefix. It reads and writes no saved data; it only
        /// evaluates the cast on null and builds the invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UISave_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the UISave prefix. It refers to Unity's == and the two-operand
        /// invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UISave_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the UISave prefix. It refers to Unity's != and the two-operand
        /// invoker.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UISave_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the Car prefix. Its one local is null, so the cast gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Car_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the Car prefix. Its two null locals compare equal under Unity's
        /// operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Car_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the Car prefix. Its two null locals are not unequal, so the result
        /// is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Car_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the FlipPage prefix. Apart from the name, it is the same as the
        /// Prefab conversion stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FlipPage_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the FlipPage prefix, with an invoker whose type arguments are both
        /// operand types followed by bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FlipPage_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the FlipPage prefix, sharing its invoker type with the equality
        /// stub above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void FlipPage_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the SlotsHideShow prefix. It shows and hides nothing; it only
        /// evaluates the operator and the invoker calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SlotsHideShow_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the SlotsHideShow prefix. Unity's == on two nulls gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SlotsHideShow_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the SlotsHideShow prefix. Unity's != on two nulls gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SlotsHideShow_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the MenuUI prefix, referencing the one-operand invoker closed over
        /// UnityEngine.Object and bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MenuUI_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the MenuUI prefix. It references the operator and the invoker, then
        /// calls Invoke in both forms.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MenuUI_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the MenuUI prefix. It references the operator and the invoker,
        /// then calls Invoke in both forms.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MenuUI_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the MessageBox prefix. It displays nothing and only repeats the
        /// shared conversion pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MessageBox_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the MessageBox prefix, with both operands declared as
        /// UnityEngine.Object so that Unity's operator is chosen.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MessageBox_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the MessageBox prefix, with both operands declared as
        /// UnityEngine.Object so that Unity's operator is chosen.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void MessageBox_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the Pause prefix. It changes no time scale or game state; the body
        /// is the shared conversion pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Pause_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the Pause prefix. Two nulls compare equal, giving true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Pause_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the Pause prefix. Two nulls are not unequal, giving false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Pause_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub under the ProgressUI prefix. The cast on the null local yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProgressUI_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the ProgressUI prefix, with the same three-type-argument invoker as
        /// the other comparison stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProgressUI_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub under the ProgressUI prefix, with the same three-type-argument invoker
        /// as the other comparison stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ProgressUI_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }
        
        /// <summary>
        /// Conversion stub under the SettingUIManager prefix, which is the last group in the class.
        /// Like the others, it differs from the Prefab stub only by name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SettingUIManager_op_Implicit()
        {
            UnityEngine.Object arg0 = null;
            var operationResult0 = (bool)arg0;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Equality stub under the SettingUIManager prefix. Its two null operands give true from
        /// Unity's ==.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SettingUIManager_op_Equality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 == arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }

        /// <summary>
        /// Final inequality stub, under the SettingUIManager prefix. Its two null operands give
        /// false from Unity's !=, and then the invoker is called in both forms.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SettingUIManager_op_Inequality()
        {
            UnityEngine.Object arg0 = null;
            UnityEngine.Object arg1 = null;
            var operationResult0 = arg0 != arg1;
            var functionInvoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            functionInvoker0.Invoke(null, arg0, arg1);
            functionInvoker0.Invoke(null);
        }
    }
}
