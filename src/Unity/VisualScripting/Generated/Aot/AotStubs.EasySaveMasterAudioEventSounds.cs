/*
 * Each static method below uses one operator on UnityEngine.Object in real code: equality,
 * inequality or the implicit bool conversion. It evaluates the operator on default operands,
 * builds a StaticFunctionInvoker closed over the matching operand and bool result types, and calls
 * two of its Invoke overloads. The methods share no state, need no call order and all return void.
 * Every method carries Unity's Preserve attribute, which keeps it from being removed by managed
 * code stripping, so the operator and the closed generic invoker types it names stay referenced in
 * an ahead-of-time build. The bodies come in three shapes that repeat, with only the method name
 * changing.
 */
using System;
using UnityEngine;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Inequality shape: two UnityEngine.Object operands, the != operator, then an invoker with
        /// three type arguments that follow the operator's signature, operands first and the bool
        /// result last.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ES3Internal_ES3ReferenceMgrBase_op_Inequality()
        {
            // default for a reference type is null, so both operands are null here, and no object
            // has to exist for the method to reach the operator.
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            // Unity's overloaded != on UnityEngine.Object applies here. With both operands null it
            // yields false, because Unity's == treats two nulls as equal and != negates that.
            var result = arg1 != arg2;

            // Keep the type arguments in the order operand, operand, result. If the operand type
            // above changes without a matching change here, the closed type referenced no longer
            // matches the operator's signature.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The first argument is the invocation target, null because the operator is static;
            // the two operands follow in the operator's parameter order.
            invoker1.Invoke(null, arg1, arg2);

            // The target-only Invoke overload is referenced as well, so both the argument-carrying
            // entry point and the target-only entry point of this closed type appear in code.
            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape: a single operand, the bool conversion, and an invoker with two type
        /// arguments, the operand type then the result type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ES3Internal_ES3GlobalReferences_op_Implicit()
        {
            UnityEngine.Object arg = default;

            // The cast goes through UnityEngine.Object's implicit bool operator, which is false
            // for null and for a destroyed object; with the null default here the value is false.
            var result = (bool)arg;

            // There are only two type arguments, one operand and the bool result, matching the
            // conversion's one-parameter signature.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The target is null for a static operator, followed by the single operand.
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape: the same layout as the inequality methods, but with ==, over two default
        /// operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ES3Internal_ES3GlobalReferences_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            // Both operands are null, so Unity's == returns true here. That overload also reports
            // a destroyed object as equal to null, which a plain reference comparison would not.
            var result = arg1 == arg2;

            // This is the same closed type that the inequality methods use, since == and != share
            // one signature.
            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape again under the next name; the two null operands give false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ES3Internal_ES3GlobalReferences_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape again; the body matches the earlier implicit method line for line.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ES3Internal_ES3DefaultSettings_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape again; the null pair compares as true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ES3Internal_ES3DefaultSettings_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; the body is unchanged from the earlier inequality methods.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ES3Internal_ES3DefaultSettings_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape. var gives result the type bool, the conversion's return type, and the
        /// explicit cast syntax still selects the implicit operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_AmbientSound_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape; arg1 and arg2 are both null by default, so == evaluates to true before
        /// the invoker is built.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_AmbientSound_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; with two null operands, != gives false, the negation of the true that
        /// == gives in the method above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_AmbientSound_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape. The operand is typed UnityEngine.Object, not a subclass, so the
        /// conversion resolved is the one declared on UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_ButtonClicker_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape. Operators are chosen by the static operand type, so declaring both
        /// operands as UnityEngine.Object selects Unity's == rather than plain object reference
        /// equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_ButtonClicker_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; the invoker's target argument stays null, and the operands are passed
        /// positionally in the operator's parameter order.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_ButtonClicker_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape; Invoke receives the operand as its second argument, after the null
        /// target.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSounds_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape; the closed type StaticFunctionInvoker&lt;UnityEngine.Object,
        /// UnityEngine.Object, bool&gt; is the same here as in every other two-operand method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSounds_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape. After the locals, the steps run in a fixed order: the operator, then
        /// the invoker's construction, then the argument-carrying Invoke, then the target-only one.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSounds_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape; one local, arg, feeds both the cast and the argument-carrying Invoke
        /// call.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsUGUIHandler_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape; the invoker's constructor argument is null, as it is in every method
        /// here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsUGUIHandler_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; swapping arg1 and arg2 would not change the result, because both are
        /// null and the comparison is symmetric in that case.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsUGUIHandler_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape. If the operand type changed, the first invoker type argument would have
        /// to change with it so the closed type still matches the conversion.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsPointerEnterHandler_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape: two operand locals, then ==, which is true for the null pair.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsPointerEnterHandler_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; both Invoke calls pass null as the target, since a static operator has
        /// no instance.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsPointerEnterHandler_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape; (bool) of null is false, the same value Unity gives for an object that
        /// has been destroyed.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsPointerExitHandler_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape, identical line by line to the other equality methods apart from its
        /// name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsPointerExitHandler_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; the default operands give false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsPointerExitHandler_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape; the invoker for a one-operand conversion has two type arguments, one
        /// fewer than the invokers for the two-operand operators.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsPointerDownHandler_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape; under Unity's ==, a destroyed object compared with null here would also
        /// give true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsPointerDownHandler_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; != is Unity's overload and returns the negation of its ==, so null
        /// compared with null is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsPointerDownHandler_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape; a live object that has not been destroyed would convert to true, while
        /// the null default converts to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsPointerUpHandler_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape; the two-operand invoker is constructed once and then invoked twice.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsPointerUpHandler_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; the argument-carrying Invoke takes the target, then arg1, then arg2,
        /// in the operator's parameter order.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsPointerUpHandler_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape; the target-only Invoke comes after the one carrying arg.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsDragHandler_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape; the operands are declared as separate locals, each null by default.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsDragHandler_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; null compared with null gives false here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsDragHandler_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape; result is a bool, which is the conversion's return type and the
        /// invoker's last type argument.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsDropHandler_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape; the default operands compare as true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsDropHandler_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape, matching the other inequality bodies apart from its name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsDropHandler_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape; the single null operand converts to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsScrollHandler_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape; the invoker has three type arguments, the two operand types and bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsScrollHandler_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; false for two null operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsScrollHandler_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape; the cast and the invoker both take UnityEngine.Object as the operand
        /// type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsUpdateSelectedHandler_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape; Unity's == returns true for the two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsUpdateSelectedHandler_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; with the same operands, the result is always the opposite of the
        /// equality method above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsUpdateSelectedHandler_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape; with no object assigned, the conversion yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsSelectHandler_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape; the argument-carrying Invoke passes arg1 and then arg2 after the null
        /// target.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsSelectHandler_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; the two nulls make != false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsSelectHandler_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape; the two-type-argument invoker is followed by both Invoke overloads.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsDeselectHandler_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape; the null operands compare equal.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsDeselectHandler_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; != gives false, the negation of Unity's == for the same operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsDeselectHandler_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape; a null reference converts to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsMoveHandler_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape; both operands are left at their null default before the comparison.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsMoveHandler_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape; the operator, the invoker and the calls follow the same order as every
        /// other two-operand method.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsMoveHandler_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Implicit shape, the last one-operand method; its body matches all the other implicit
        /// methods.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsInitializePotentialDragHandler_op_Implicit()
        {
            UnityEngine.Object arg = default;

            var result = (bool)arg;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Equality shape; with two null operands, == is true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsInitializePotentialDragHandler_op_Equality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            var result = arg1 == arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            invoker1.Invoke(null);
        }


        /// <summary>
        /// Inequality shape, the last method; two null operands give false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void DarkTonic_MasterAudio_EventSoundsInitializePotentialDragHandler_op_Inequality()
        {
            UnityEngine.Object arg1 = default;
            UnityEngine.Object arg2 = default;

            // The same Unity != overload as in every inequality method here, chosen by the
            // UnityEngine.Object operand type.
            var result = arg1 != arg2;

            var invoker1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker1.Invoke(null, arg1, arg2);

            // The target-only overload, called after the argument-carrying one, as in every method
            // here.
            invoker1.Invoke(null);
        }
    }
}
