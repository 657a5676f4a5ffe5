/*
 * Keeps UnityEngine.Object's three operators and the matching StaticFunctionInvoker generic
 * instantiations referenced, so that code for them exists in ahead-of-time builds used by visual
 * scripting. The three operators are the implicit bool conversion, equality and inequality. Every
 * method carries [Preserve] so that managed code stripping keeps it, and each one follows one of
 * three patterns. Locals stay at their default values and results go to the discard, because only
 * the references matter. The methods share no state and need no call order, and each name prefix
 * groups three methods whose bodies use only Object's operators.
 */
using System;
using Unity.VisualScripting;
using Unity.VisualScripting.FullSerializer;
using UnityEngine;
using UnityEngine.Scripting;
using Object = UnityEngine.Object;
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve keeps this method through managed code stripping; a method with no callers
        /// could otherwise be removed, along with the references its body holds.
        /// </summary>
        [Preserve]
        public static void Redeye_Zombie_op_Implicit()
        {
            // Default leaves the local null; only its declared type matters, since that type
            // decides which conversion operator the cast binds to.
            Object __0 = default;
            // The cast binds to UnityEngine.Object's implicit bool conversion; traced with the
            // null local it yields false, and a destroyed object also yields false.
            _ = (bool)__0;
            // The type arguments mirror the conversion's shape, one Object parameter returning
            // bool, so this is the invoker instantiation that matches that operator.
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            // Passes default as the target because a static function has no instance, with the
            // Object value as the typed argument.
            __1.Invoke(default, __0);
            // Touches the Invoke overload reachable with the target alone, so this instantiation
            // keeps both call shapes rather than just the typed one.
            __1.Invoke(default);
        }

        /// <summary>
        /// The equality stub differs from the conversion stub only in arity: two operands, so there
        /// is one more invoker type argument.
        /// </summary>
        [Preserve]
        public static void Redeye_Zombie_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            // Unity's == treats a destroyed object as equal to null; with both locals null, the
            // trace gives true.
            _ = __0 == __1;
            // Two Object parameters and a bool result need this three-argument instantiation,
            // which is a different generic type from the two-argument one used for the conversion.
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            // As in the conversion stub, the target-only overload is referenced as well as the
            // typed one.
            __2.Invoke(default);
        }

        /// <summary>
        /// The inequality stub uses the same invoker shape as equality, because both operators take
        /// two Objects and return bool.
        /// </summary>
        [Preserve]
        public static void Redeye_Zombie_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            // Unity's != is the negation of its ==; with both locals null, the trace gives false.
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Only the prefix changes from the previous trio; the local is typed Object, so the cast
        /// still binds to UnityEngine.Object's operator.
        /// </summary>
        [Preserve]
        public static void SneakyZombie_op_Implicit()
        {
            Object __0 = default;
            // The same null trace applies here: the conversion yields false and the value is
            // discarded.
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// The body is identical to the other equality stubs, and the instantiation it references
        /// is the same closed generic type.
        /// </summary>
        [Preserve]
        public static void SneakyZombie_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality for this prefix; it references the same != operator that every other
        /// inequality stub here references.
        /// </summary>
        [Preserve]
        public static void SneakyZombie_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// This trio repeats the conversion, equality and inequality pattern; editing one pattern
        /// means editing each copy, since no helper is shared.
        /// </summary>
        [Preserve]
        public static void Dec_Ground_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Both operands are declared as Object, so an Object-typed pair, not a prefix-typed pair,
        /// selects the overload.
        /// </summary>
        [Preserve]
        public static void Dec_Ground_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality pattern again; the null trace gives false.
        /// </summary>
        [Preserve]
        public static void Dec_Ground_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub; attribute and body match the earlier conversion stubs.
        /// </summary>
        [Preserve]
        public static void Ground_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            // Constructed with a default argument; its only role here is to name the closed
            // generic type and reach its Invoke members.
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub; the null trace gives true.
        /// </summary>
        [Preserve]
        public static void Ground_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub with the same two-operand shape.
        /// </summary>
        [Preserve]
        public static void Ground_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// The prefix is used as it stands; the body references only Object's conversion.
        /// </summary>
        [Preserve]
        public static void Infinit_Mode_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality for this prefix; the result is thrown away through the discard.
        /// </summary>
        [Preserve]
        public static void Infinit_Mode_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality for this prefix; the three-argument invoker appears again.
        /// </summary>
        [Preserve]
        public static void Infinit_Mode_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub; removing a whole trio changes nothing that the other trios reference,
        /// since each trio is self-contained.
        /// </summary>
        [Preserve]
        public static void SpawnZombieDecTool_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality; a destroyed object compared with null would give true here, the same as a null
        /// local.
        /// </summary>
        [Preserve]
        public static void SpawnZombieDecTool_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality; for a destroyed object against null it would give false.
        /// </summary>
        [Preserve]
        public static void SpawnZombieDecTool_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub with the single-parameter invoker.
        /// </summary>
        [Preserve]
        public static void SpawnZombieOrderTool_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub with the two-parameter invoker.
        /// </summary>
        [Preserve]
        public static void SpawnZombieOrderTool_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub; same shape as the equality stub above it.
        /// </summary>
        [Preserve]
        public static void SpawnZombieOrderTool_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion; the default target on Invoke stands for the absent instance of a static
        /// call.
        /// </summary>
        [Preserve]
        public static void Walk_Ground_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void Walk_Ground_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void Walk_Ground_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub; the typed and target-only Invoke calls both appear, keeping both
        /// overloads.
        /// </summary>
        [Preserve]
        public static void FarBack_Ground_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality; the operands are two separate locals, both null.
        /// </summary>
        [Preserve]
        public static void FarBack_Ground_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality; the same pair of null locals gives false.
        /// </summary>
        [Preserve]
        public static void FarBack_Ground_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub for this prefix.
        /// </summary>
        [Preserve]
        public static void Back_Ground_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub; the null trace gives true.
        /// </summary>
        [Preserve]
        public static void Back_Ground_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub; the null trace gives false.
        /// </summary>
        [Preserve]
        public static void Back_Ground_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub; a prefix with several underscores is still one group of three methods.
        /// </summary>
        [Preserve]
        public static void Roof_Walk_Ground_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub for the same group.
        /// </summary>
        [Preserve]
        public static void Roof_Walk_Ground_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub that closes the group.
        /// </summary>
        [Preserve]
        public static void Roof_Walk_Ground_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub for this prefix.
        /// </summary>
        [Preserve]
        public static void Fore_Ground_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void Fore_Ground_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void Fore_Ground_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub; the variable is typed Object whatever the prefix names.
        /// </summary>
        [Preserve]
        public static void SpawnData_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub; it follows the same pattern as the other equality stubs.
        /// </summary>
        [Preserve]
        public static void SpawnData_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub; it follows the same pattern as the other inequality stubs.
        /// </summary>
        [Preserve]
        public static void SpawnData_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub for this prefix.
        /// </summary>
        [Preserve]
        public static void AutoMove_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void AutoMove_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void AutoMove_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub; the null trace gives false.
        /// </summary>
        [Preserve]
        public static void AnimationRunEvent_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub; the null trace gives true.
        /// </summary>
        [Preserve]
        public static void AnimationRunEvent_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub; the null trace gives false.
        /// </summary>
        [Preserve]
        public static void AnimationRunEvent_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub for this prefix.
        /// </summary>
        [Preserve]
        public static void CoroutineRunner_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void CoroutineRunner_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void CoroutineRunner_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub for this prefix; the body uses only Object's operator.
        /// </summary>
        [Preserve]
        public static void GameCenter_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void GameCenter_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void GameCenter_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub for this prefix.
        /// </summary>
        [Preserve]
        public static void Health_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void Health_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void Health_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub for this prefix.
        /// </summary>
        [Preserve]
        public static void MapSetting_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void MapSetting_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void MapSetting_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Conversion stub for the last prefix in the class.
        /// </summary>
        [Preserve]
        public static void ChatController_op_Implicit()
        {
            Object __0 = default;
            _ = (bool)__0;
            StaticFunctionInvoker<Object, bool> __1 = new StaticFunctionInvoker<Object, bool>(default);
            __1.Invoke(default, __0);
            __1.Invoke(default);
        }

        /// <summary>
        /// Equality stub for the last prefix.
        /// </summary>
        [Preserve]
        public static void ChatController_op_Equality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 == __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, the last method in the class; like every other method here, it relies
        /// on the Preserve attribute rather than on any caller to stay in the build.
        /// </summary>
        [Preserve]
        public static void ChatController_op_Inequality()
        {
            Object __0 = default;
            Object __1 = default;
            _ = __0 != __1;
            StaticFunctionInvoker<Object, Object, bool> __2 = new StaticFunctionInvoker<Object, Object, bool>(default);
            __2.Invoke(default, __0, __1);
            __2.Invoke(default);
        }
    }
}
