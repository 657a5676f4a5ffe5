/*
 * Static, parameterless methods marked [Preserve], in groups of three per name prefix. Each method
 * touches one operator of UnityEngine.Object (equality, inequality or the implicit bool
 * conversion) and a StaticFunctionInvoker whose type arguments match that operator's signature.
 * Every body works on null locals and passes null to the invoker constructor, so what matters is
 * which operators and closed generic invoker types it references, not the values it computes.
 * [Preserve] keeps Unity's managed code stripping from removing these methods, and with them those
 * references, in an ahead-of-time build. The methods share no state and need no particular call
 * order.
 */
using System;
using UnityEngine.Scripting;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// The name mentions a particular class, but the body only uses operator == declared on
        /// UnityEngine.Object, which every Unity object type inherits.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_PlaylistController_op_Equality()
        {
            // Both operands are typed as the base class, so the compiler binds
            // UnityEngine.Object's overload and not one declared on a derived type.
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // With a and b both null, Unity's equality treats them as equal, so eq is true; the
            // line exists so the method references the operator.
            var eq = a == b;
            // The three type arguments follow the operator signature: two UnityEngine.Object
            // operands and a bool result. The constructor is handed null rather than a method to
            // wrap.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The first argument is the target, null here because a static member has no instance;
            // the two operands follow it.
            invoker.Invoke(null, a, b);
            // Passing only the target reaches a second Invoke overload of the same closed generic
            // type, so that call shape is referenced as well.
            invoker.Invoke(null);
        }

        /// <summary>
        /// This is the inequality counterpart of the stub above. It uses the same closed invoker
        /// type, so the two stubs differ only in the operator they reference.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_PlaylistController_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Two null operands compare equal under Unity's rules, so neq evaluates to false, the
            // negation of eq above.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The same argument order applies: a null target, then the left and right operands.
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This stub covers UnityEngine.Object's implicit bool conversion, which reports whether a
        /// reference points at an object that exists and has not been destroyed.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_Bootstrapper_op_Implicit()
        {
            UnityEngine.Object a = null;
            // The cast syntax still binds to the implicit operator; for the null a it yields
            // false.
            var b = (bool)a;
            // Only two type arguments are needed for a one-operand conversion: UnityEngine.Object
            // in, bool out.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The call passes a null target and the single operand a.
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This has the same shape as the first equality stub, repeated under this prefix so the
        /// prefix gets its own preserved equality entry.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_Bootstrapper_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Here too both sides are null, so the comparison gives true.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub pairs with the equality stub just above and completes the group of
        /// three for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_Bootstrapper_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // null != null is false in Unity's comparison, so neq is false here.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Each group begins with the bool conversion stub, then equality, then inequality; this
        /// group follows that order.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_DestroyFinishedParticle_op_Implicit()
        {
            UnityEngine.Object a = null;
            // A null reference converts to false, the same result a destroyed object would give.
            var b = (bool)a;
            // If the source type in this argument list changed, the invoker would no longer match
            // the conversion operator it stands beside.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// As in the other equality stubs, only the base-class operator is referenced.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_DestroyFinishedParticle_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // The operands are null and null, so eq is true.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Dropping the [Preserve] attribute would let stripping remove this method along with the
        /// operator and invoker references it holds.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_DestroyFinishedParticle_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // With both operands null, neq is false.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// A bool conversion stub in the same form as the earlier ones; only the name differs.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_EnemyOne_op_Implicit()
        {
            UnityEngine.Object a = null;
            // The null a converts to false.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This stub covers equality for this prefix; the body matches the other equality stubs
        /// line for line.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_EnemyOne_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Two nulls give eq = true.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The invoker receives a null target followed by both operands.
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This stub covers inequality for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_EnemyOne_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Two nulls give neq = false.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The bool conversion is checked here on a null operand of the base type.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_EnemySpawner_op_Implicit()
        {
            UnityEngine.Object a = null;
            // The result b is false for the null a.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The equality operator is referenced through base-typed null locals, as in each equality
        /// stub.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_EnemySpawner_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Here eq is true, since both sides are null.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The inequality operator is referenced the same way, with the shared three-argument
        /// invoker type.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_EnemySpawner_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Here neq is false.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This group again opens with the implicit bool conversion.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_GameScene_op_Implicit()
        {
            UnityEngine.Object a = null;
            // The conversion of null gives false.
            var b = (bool)a;
            // The two-argument invoker is the same closed type in every conversion stub in this
            // file.
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for this prefix, bound to UnityEngine.Object's operator.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_GameScene_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Null compared with null gives true.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_GameScene_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Null compared with null gives false.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The conversion stub for this prefix; the operand type stays UnityEngine.Object rather
        /// than the type the name mentions.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_Laser_op_Implicit()
        {
            UnityEngine.Object a = null;
            // This cast produces false for null.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// An equality stub; its invoker is the same closed generic type used by every equality and
        /// inequality stub.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_Laser_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // The comparison yields true for two nulls.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// An inequality stub in the shared pattern.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_Laser_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // The comparison yields false for two nulls.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The bool conversion stub for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_LocalizationUI_op_Implicit()
        {
            UnityEngine.Object a = null;
            // For null the conversion gives false.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The invoker gets a null target and the one operand.
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The equality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_LocalizationUI_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Both null, so eq is true.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The inequality stub for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_LocalizationUI_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Both null, so neq is false.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// A conversion stub following the same three-line pattern of local, cast and invoker.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_PlayerControl_op_Implicit()
        {
            UnityEngine.Object a = null;
            // The null a becomes false.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// An equality stub with null operands and a null-constructed invoker.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_PlayerControl_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // eq is true.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// An inequality stub with the same inputs.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_PlayerControl_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // neq is false.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The bool conversion for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_PlayerSpawnerControl_op_Implicit()
        {
            UnityEngine.Object a = null;
            // The cast of null yields false.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_PlayerSpawnerControl_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // The null operands compare equal: true.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_PlayerSpawnerControl_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // The null operands are not unequal: false.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The bool conversion for this prefix, on a base-typed null.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_SampleICustomEventReceiver_op_Implicit()
        {
            UnityEngine.Object a = null;
            // The conversion gives false.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_SampleICustomEventReceiver_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // The result is true for two nulls.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_SampleICustomEventReceiver_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // The result is false for two nulls.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The bool conversion for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_TestUI_op_Implicit()
        {
            UnityEngine.Object a = null;
            // For null this is false.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_TestUI_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // True for two nulls.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality for this prefix.
        /// </summary>
        [Preserve]
        public static void DarkTonic_MasterAudio_Examples_MA_TestUI_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // False for two nulls.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The bool conversion stub for the prefix BGM; the body is identical to the prefixed stubs
        /// above.
        /// </summary>
        [Preserve]
        public static void BGM_op_Implicit()
        {
            UnityEngine.Object a = null;
            // The conversion of null gives false.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for BGM.
        /// </summary>
        [Preserve]
        public static void BGM_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Evaluates to true, with both operands null.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for BGM.
        /// </summary>
        [Preserve]
        public static void BGM_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Evaluates to false, with both operands null.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The bool conversion stub for ECCameraShake.
        /// </summary>
        [Preserve]
        public static void ECCameraShake_op_Implicit()
        {
            UnityEngine.Object a = null;
            // The conversion yields false.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ECCameraShake.
        /// </summary>
        [Preserve]
        public static void ECCameraShake_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Both are null, so eq is true.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ECCameraShake.
        /// </summary>
        [Preserve]
        public static void ECCameraShake_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Both are null, so neq is false.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The bool conversion stub for ECCameraShakeCaller.
        /// </summary>
        [Preserve]
        public static void ECCameraShakeCaller_op_Implicit()
        {
            UnityEngine.Object a = null;
            // For null, the conversion is false.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ECCameraShakeCaller.
        /// </summary>
        [Preserve]
        public static void ECCameraShakeCaller_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // eq is true.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ECCameraShakeCaller.
        /// </summary>
        [Preserve]
        public static void ECCameraShakeCaller_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // neq is false.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The bool conversion stub for ECCameraShakeProjectile.
        /// </summary>
        [Preserve]
        public static void ECCameraShakeProjectile_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Null converts to false.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ECCameraShakeProjectile.
        /// </summary>
        [Preserve]
        public static void ECCameraShakeProjectile_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Null equals null: true.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ECCameraShakeProjectile.
        /// </summary>
        [Preserve]
        public static void ECCameraShakeProjectile_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Null differs from null: false.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The bool conversion stub for ECEffectActor.
        /// </summary>
        [Preserve]
        public static void ECEffectActor_op_Implicit()
        {
            UnityEngine.Object a = null;
            // The result is false for the null operand.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ECEffectActor.
        /// </summary>
        [Preserve]
        public static void ECEffectActor_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // The result is true for the two null operands.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ECEffectActor.
        /// </summary>
        [Preserve]
        public static void ECEffectActor_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // The result is false for the two null operands.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The bool conversion stub for ECExplodingProjectile.
        /// </summary>
        [Preserve]
        public static void ECExplodingProjectile_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Null gives false.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ECExplodingProjectile.
        /// </summary>
        [Preserve]
        public static void ECExplodingProjectile_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Two nulls give true.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ECExplodingProjectile.
        /// </summary>
        [Preserve]
        public static void ECExplodingProjectile_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // Two nulls give false.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The bool conversion stub for EffectCoreProjectile, the last group of three in the class.
        /// </summary>
        [Preserve]
        public static void EffectCoreProjectile_op_Implicit()
        {
            UnityEngine.Object a = null;
            // Null converts to false.
            var b = (bool)a;
            StaticFunctionInvoker<UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for EffectCoreProjectile.
        /// </summary>
        [Preserve]
        public static void EffectCoreProjectile_op_Equality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // With both operands null, eq is true.
            var eq = a == b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for EffectCoreProjectile, closing the class.
        /// </summary>
        [Preserve]
        public static void EffectCoreProjectile_op_Inequality()
        {
            UnityEngine.Object a = null;
            UnityEngine.Object b = null;
            // With both operands null, neq is false.
            var neq = a != b;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // As in every inequality stub, the first overload takes the target and both operands
            // and the second takes only the target.
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
    }
}
