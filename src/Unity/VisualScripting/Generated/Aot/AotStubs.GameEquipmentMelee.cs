/*
 * Static stubs that reference an invoker type and Unity object operators, with no real work, so an
 * ahead-of-time build contains them. Each stub builds a StaticFunctionInvoker over
 * UnityEngine.Object and bool, calls its Invoke overloads with a null target and default
 * arguments, then applies the matching Object operator directly. Stubs come in threes per name
 * prefix: implicit bool conversion, equality and inequality. Every group uses the same
 * Object-typed operands, so the prefix does not change which operator runs. No state is shared and
 * no call order is needed, and the Preserve attributes keep Unity's code stripping from removing
 * what nothing here calls.
 */
using System.Reflection;
using UnityEngine;

namespace Unity.VisualScripting.Generated.Aot {
    [UnityEngine.Scripting.Preserve]
    public partial class AotStubs {
        /// <summary>
        /// One-operand shape: StaticFunctionInvoker&lt;Object, bool&gt; stands for a static member
        /// taking one Object and returning bool, matching Object's implicit bool conversion. Invoke
        /// is reached twice, once with the typed argument and once with the target alone, so both
        /// overloads are referenced for this closed type. The target is null because the member
        /// being invoked is static. The final cast uses Unity's conversion, which is false for a
        /// null or destroyed object; with v0 left at default (null) the cast gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ECprojectileActor_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// Two-operand shape: StaticFunctionInvoker&lt;Object, Object, bool&gt; has one type
        /// argument per operand plus the bool result. The comparison at the end binds to
        /// UnityEngine.Object's overloaded == because both locals are declared as Object, and
        /// Unity's == also reports a destroyed object as equal to null. Both operands are default
        /// here, so null == null gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ECprojectileActor_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        /// <summary>
        /// Same invoker shape as the equality stub; only the final operator differs, and with both
        /// operands null, != gives false. Object names UnityEngine.Object only through the
        /// UnityEngine using directive; adding a using for System would make Object ambiguous and
        /// stop this file compiling.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ECprojectileActor_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// The ECdestroyMe prefix repeats the one-operand pattern, but the operand is still typed
        /// Object, so the conversion referenced is Object's own and not one belonging to a type of
        /// that name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ECdestroyMe_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// If either operand type were changed, overload resolution could choose a different == and
        /// the stub would then reference that operator instead of Object's.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ECdestroyMe_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        /// <summary>
        /// Mirrors the equality stub above with != as the only change; both share one closed
        /// invoker type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ECdestroyMe_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// The bool local is declared without a value and only written at the end, which definite
        /// assignment allows because nothing reads it before then.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ECparticleColorChangerMaster_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// Passing default for both operands means the stub needs no scene objects or other setup
        /// to compile or run its comparison.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ECparticleColorChangerMaster_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        /// <summary>
        /// The equality stub above names the same two-operand invoker type, so that closed type
        /// stays referenced while either of the pair remains.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void ECparticleColorChangerMaster_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// The MethodInfo given to the invoker's constructor is default, that is null, so the
        /// invoker is not bound to any real method; the stub's effect lies in the types and members
        /// it names.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Tools_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// Equality for the Tools prefix; with both operands null the comparison yields true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Tools_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        /// <summary>
        /// Inequality for the Tools prefix; with both operands null the comparison yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Tools_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }
        
        /// <summary>
        /// Each method carries its own Preserve attribute as well as the one on the class; a new
        /// stub should keep the same form so it is treated like the others.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AirWall_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// Equality stub: declare both Object locals, build the two-operand invoker, call both
        /// Invoke overloads, then compare; the locals come first so the typed Invoke call can pass
        /// them.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void AirWall_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        [UnityEngine.Scripting.Preserve]
        public static void AirWall_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// Steps run in a fixed order: declare locals, build the invoker, call Invoke with the
        /// typed argument, call it with the target only, then apply the conversion. The typed call
        /// needs v0 already declared.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WoodBox_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        [UnityEngine.Scripting.Preserve]
        public static void WoodBox_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        /// <summary>
        /// Inequality for WoodBox; null != null evaluates to false, the opposite of the equality
        /// stub just above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void WoodBox_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// Ballon_eq follows the one-operand pattern; the conversion on a default Object yields
        /// false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Ballon_eq_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// The == here is Unity's overload on Object, not reference equality, because the static
        /// types of both operands are Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Ballon_eq_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        [UnityEngine.Scripting.Preserve]
        public static void Ballon_eq_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }
        
        /// <summary>
        /// IceCar conversion stub; a null operand converts to false, as would an Object that had
        /// been destroyed.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IceCar_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// Compares two default Object locals, so the result is true; the result is written to v.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IceCar_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        [UnityEngine.Scripting.Preserve]
        public static void IceCar_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// Rope conversion stub: the invoker's two type arguments match one Object in and one bool
        /// out.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Rope_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        [UnityEngine.Scripting.Preserve]
        public static void Rope_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        /// <summary>
        /// Rope inequality; same three type arguments as the equality stub above it, with the
        /// result false for two nulls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Rope_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// EquipMent conversion stub, identical in body to every other conversion stub; the method
        /// name is the only part that differs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EquipMent_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// Equality stub for EquipMent; the invoker's type arguments must stay in operand, operand,
        /// result order to match the two-operand shape.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EquipMent_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        [UnityEngine.Scripting.Preserve]
        public static void EquipMent_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// Stick_wp conversion stub; the null target passed to both Invoke calls reflects the
        /// static member being invoked.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Stick_wp_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        [UnityEngine.Scripting.Preserve]
        public static void Stick_wp_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        /// <summary>
        /// Stick_wp inequality; two null operands are not unequal, so v becomes false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Stick_wp_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// TelegraphPole_wp conversion stub; v0 at default makes the cast evaluate to false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TelegraphPole_wp_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// Equality for TelegraphPole_wp: Unity's == with both sides null gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TelegraphPole_wp_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        [UnityEngine.Scripting.Preserve]
        public static void TelegraphPole_wp_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// Flag_eq conversion stub, again using Object for the operand whatever the prefix.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Flag_eq_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        [UnityEngine.Scripting.Preserve]
        public static void Flag_eq_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        /// <summary>
        /// Flag_eq inequality; the second Invoke call passes only the null target, referencing the
        /// overload without typed operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Flag_eq_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// paper_eq conversion stub; the lowercase prefix is only part of the method name and plays
        /// no part in the body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void paper_eq_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// paper_eq equality with two default Object operands, producing true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void paper_eq_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        [UnityEngine.Scripting.Preserve]
        public static void paper_eq_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// IronDoor_eq conversion stub; with a null operand the conversion reports false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IronDoor_eq_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        [UnityEngine.Scripting.Preserve]
        public static void IronDoor_eq_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        /// <summary>
        /// IronDoor_eq inequality; the result for two nulls is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void IronDoor_eq_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// EquipMent_Hat conversion stub; its body matches the EquipMent stub exactly, only the
        /// name differs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EquipMent_Hat_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// EquipMent_Hat equality; the two-operand invoker is built before the comparison, keeping
        /// the same order as every equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void EquipMent_Hat_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        [UnityEngine.Scripting.Preserve]
        public static void EquipMent_Hat_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// Normal_Head_eq conversion stub, one Object in and bool out, as the invoker's type
        /// arguments show.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Normal_Head_eq_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        [UnityEngine.Scripting.Preserve]
        public static void Normal_Head_eq_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        /// <summary>
        /// Normal_Head_eq inequality; with both sides default, != returns false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Normal_Head_eq_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// BeCaught conversion stub; the operand is the default Object, so the conversion gives
        /// false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BeCaught_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// BeCaught equality; null compared with null through Object's == gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void BeCaught_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        [UnityEngine.Scripting.Preserve]
        public static void BeCaught_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// Dachang_wp conversion stub following the same one-operand pattern.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Dachang_wp_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// Dachang_wp equality; v ends true for two default operands.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Dachang_wp_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        [UnityEngine.Scripting.Preserve]
        public static void Dachang_wp_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }

        /// <summary>
        /// Fist_wp conversion stub; the cast of a default Object to bool produces false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Fist_wp_op_Implicit() { bool v; Object v0 = default; StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0); invoker.Invoke(null); v = ((bool)v0); }
        /// <summary>
        /// Fist_wp equality; two null Object operands compare equal, so v is true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Fist_wp_op_Equality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0==v1); }
        /// <summary>
        /// Fist_wp inequality, the last stub; two nulls give false, mirroring the equality stub
        /// above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Fist_wp_op_Inequality() { bool v; Object v0 = default; Object v1 = default; StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(default(MethodInfo)); invoker.Invoke(null, v0, v1); invoker.Invoke(null); v = (v0!=v1); }
    }
}
