/*
 * Keeps the `UnityEngine.Object` truth test, equality and inequality operators, and the matching
 * `StaticFunctionInvoker` generic types, reachable in an ahead-of-time build, once for each type
 * named in a stub prefix. Each prefix gets a group of three stubs: one for the implicit bool
 * conversion, one for `==` and one for `!=`. Every stub declares null locals only so the call
 * sites type-check, applies the operator directly, then builds an invoker over the same signature
 * and calls two of its `Invoke` overloads. No result is read, and no stub depends on another stub
 * or on the order in which anything runs.
 */
using UnityEngine.Scripting;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// `Preserve` tells Unity's managed code stripping to keep this method, and with it the
        /// operator and closed generic types it references. Without the attribute the stub could be
        /// stripped unless something else references it, which would undo its purpose.
        /// </summary>
        [Preserve]
        public static void TextShow_op_Implicit()
        {
            // A typed null is enough here because only the static type matters for choosing the
            // operator below; no live object is needed.
            UnityEngine.Object o = null;
            // The cast binds to the implicit bool operator declared on `UnityEngine.Object`, not
            // to anything on TextShow. That is why every Implicit stub in this class has an
            // identical body and only the method name changes. For a null reference the operator
            // yields false, though `c1` is never read.
            var c1 = (bool)o;
            // The type arguments list the parameter type first and the return type last, matching
            // the operator's shape of Object in, bool out. The constructor gets null because only
            // the closed generic type has to be referenced here.
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            // The leading null fills the instance slot, which a static operator has no use for;
            // the second argument matches the single operator parameter.
            c2.Invoke(null, o);
            // The target-only overload is called separately so that its code path is referenced as
            // well as the one-argument path above.
            c2.Invoke(null);
        }
        [Preserve]
        public static void TextShow_op_Equality()
        {
            // Two separate null locals give the equality operator a left and a right operand of
            // the exact declared type, so the call resolves to `UnityEngine.Object`'s `==`
            // overload.
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            // With both operands null, Object's equality gives true, since two null references
            // compare equal. The value goes unread; the expression exists so the operator method
            // is referenced.
            var c1 = lhs == rhs;
            // Three type arguments here: the two operand types, then the bool result. This differs
            // from the two-argument form used by the Implicit stubs.
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            // Passes both operands after the null instance slot, mirroring the two-parameter
            // signature of `op_Equality`.
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void TextShow_op_Inequality()
        {
            // Inequality is its own static method (`op_Inequality`), so it needs its own stub even
            // though its result is the negation of equality.
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            // With both operands null this evaluates to false, the opposite of the equality stub
            // above, because `!=` negates Object's comparison.
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// The SellSlot group repeats the same three-stub pattern. A new type is covered by copying
        /// a group and changing only the prefix in each method name; the bodies keep referring to
        /// `UnityEngine.Object`.
        /// </summary>
        [Preserve]
        public static void SellSlot_op_Implicit()
        {
            UnityEngine.Object o = null;
            // The Object-to-bool conversion is referenced here again under the SellSlot prefix,
            // because this stub is kept independently of the others.
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void SellSlot_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            // The invoker type closed over (Object, Object, bool) is the same type the TextShow
            // equality stub names. Repeating it does no harm, since a closed generic type is one
            // type however often it appears.
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void SellSlot_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// StorageAnimator follows the same layout. If one of the three stubs is deleted, the other
        /// two of its group still compile and stay preserved on their own.
        /// </summary>
        [Preserve]
        public static void StorageAnimator_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            // Both `Invoke` overloads are called in the same order in every stub, the two-argument
            // call first and the target-only call second. Nothing relies on that order.
            c2.Invoke(null);
        }
        [Preserve]
        public static void StorageAnimator_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void StorageAnimator_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// The StorageSlot stubs differ from the SellSlot ones only by name, so the two prefixes
        /// must stay distinct to avoid duplicate method definitions in the partial class.
        /// </summary>
        [Preserve]
        public static void StorageSlot_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void StorageSlot_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            // Equality between the two typed nulls resolves at compile time to Object's static
            // operator, so the prefix type's own members play no part in which method is chosen.
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void StorageSlot_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// UiItem and UIManager, the next group, use different casing and spelling, so their method
        /// names never collide even though both start with "U".
        /// </summary>
        [Preserve]
        public static void UiItem_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void UiItem_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            // As in every equality stub, the invoker's parameter list must match the operator
            // exactly: two Object parameters and a bool return. A mismatch would close the generic
            // over a different type.
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void UiItem_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// The UIManager group covers the same three operators. Its bodies are identical to the
        /// UiItem group because the operators come from the shared base `UnityEngine.Object`.
        /// </summary>
        [Preserve]
        public static void UIManager_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void UIManager_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void UIManager_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// Welvavel keeps the standard three-stub layout under the prefix as written.
        /// </summary>
        [Preserve]
        public static void Welvavel_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Welvavel_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Welvavel_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// The prefix daifuhand begins with a lowercase letter. Method names here are
        /// case-sensitive, so only the exact spelling matters for uniqueness.
        /// </summary>
        [Preserve]
        public static void daifuhand_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            // The same one-argument `Invoke` path is referenced here as in every Implicit stub,
            // with null as the instance slot and the Object as the operand.
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void daifuhand_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void daifuhand_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// IceCarZombie's group follows the same pattern.
        /// </summary>
        [Preserve]
        public static void IceCarZombie_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void IceCarZombie_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void IceCarZombie_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// Limb, Limb_foot and limbs are three separate prefixes. `Limb_op_Implicit`,
        /// `Limb_foot_op_Implicit` and `limbs_op_Implicit` differ by suffix or letter case, so all
        /// nine stubs in these groups can coexist.
        /// </summary>
        [Preserve]
        public static void Limb_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Limb_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Limb_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// Limb_foot contains an underscore, so the method name has two underscores before "op".
        /// The pattern is still prefix, then "_op_", then the operator kind.
        /// </summary>
        [Preserve]
        public static void Limb_foot_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Limb_foot_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Limb_foot_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// The lowercase limbs group is distinct from Limb only by case and the trailing "s".
        /// Renaming either prefix to match the other would produce duplicate members.
        /// </summary>
        [Preserve]
        public static void limbs_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void limbs_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void limbs_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// Zombie is one of several prefixes ending in or containing "Zombie". Each is its own
        /// group, and none of them shares a method with another.
        /// </summary>
        [Preserve]
        public static void Zombie_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Zombie_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Zombie_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// Paper_Zombie, like the other two-part prefixes, keeps its underscore as written, so its
        /// names read as `Paper_Zombie_op_Implicit` and so on.
        /// </summary>
        [Preserve]
        public static void Paper_Zombie_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Paper_Zombie_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Paper_Zombie_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// Dig_Zombie repeats the pattern.
        /// </summary>
        [Preserve]
        public static void Dig_Zombie_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Dig_Zombie_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Dig_Zombie_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// The prefix asda is used as it stands; its three stubs match every other group line for
        /// line.
        /// </summary>
        [Preserve]
        public static void asda_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void asda_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void asda_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// Stick_zombie uses a lowercase "z", unlike Normal_Zombie and Dig_Zombie, and it is kept
        /// exactly as written.
        /// </summary>
        [Preserve]
        public static void Stick_zombie_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Stick_zombie_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Stick_zombie_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// Normal_Zombie shares the "Zombie" ending with Paper_Zombie and Dig_Zombie, but each full
        /// prefix yields distinct method names.
        /// </summary>
        [Preserve]
        public static void Normal_Zombie_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Normal_Zombie_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Normal_Zombie_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// RugbyZombie has no underscore, so its names take the form `RugbyZombie_op_Equality`
        /// rather than the two-part style above.
        /// </summary>
        [Preserve]
        public static void RugbyZombie_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void RugbyZombie_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void RugbyZombie_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        /// <summary>
        /// Zombie_Ballon is the last group, and its prefix is kept as written. The three stubs that
        /// follow close out the class with the same conversion, equality and inequality references
        /// as every earlier group.
        /// </summary>
        [Preserve]
        public static void Zombie_Ballon_op_Implicit()
        {
            UnityEngine.Object o = null;
            var c1 = (bool)o;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,bool>(null);
            c2.Invoke(null, o);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Zombie_Ballon_op_Equality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            var c1 = lhs == rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            c2.Invoke(null);
        }
        [Preserve]
        public static void Zombie_Ballon_op_Inequality()
        {
            UnityEngine.Object lhs = null;
            UnityEngine.Object rhs = null;
            // With both operands null this is false, matching every other inequality stub. The
            // result in `c1` is again left unread.
            var c1 = lhs != rhs;
            var c2 = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null);
            c2.Invoke(null, lhs, rhs);
            // The final target-only `Invoke` call references the same overload as every other
            // stub.
            c2.Invoke(null);
        }
    }
}
