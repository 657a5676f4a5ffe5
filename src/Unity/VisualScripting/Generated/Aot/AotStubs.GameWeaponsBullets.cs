/*
 * Keeps UnityEngine.Object's implicit bool conversion, its == and != operators, and the matching
 * StaticFunctionInvoker generic instantiations referenced from code that builds which strip
 * unreferenced code will not remove. Each method is marked Preserve, so stripping keeps it and,
 * through it, every operator and closed generic type its body names. Every method has one of three
 * shapes. The first is a bool conversion and the others are an equality or an inequality test,
 * each on null UnityEngine.Object locals. Each then builds an invoker from a null MethodInfo and
 * calls two Invoke overloads. The methods share no fields, take no parameters and return nothing,
 * so none depends on another or on any call order.
 */
namespace Unity.VisualScripting.Generated.Aot {
    using UnityEngine.Scripting;
    using System;
    using Reflection = System.Reflection;
    
    public partial class AotStubs {
        
        /// <summary>
        /// Preserve keeps freezyTilapia_op_Implicit through managed code stripping even with no
        /// caller. Its body does nothing beyond naming UnityEngine.Object's bool conversion and the
        /// two-argument StaticFunctionInvoker instantiation.
        /// </summary>
        [Preserve()]
        public static void freezyTilapia_op_Implicit() {
            // The default of a reference type is null, so obj holds no object and nothing is
            // allocated. Every later step in this method works on that null.
            UnityEngine.Object obj = default(UnityEngine.Object);
            // The cast binds to UnityEngine.Object's implicit bool operator, which yields false
            // for the null obj. The discard is required because a bare cast is not a valid C#
            // statement, so deleting it breaks compilation.
            _ = ((bool)(obj));
            // The explicit MethodInfo cast gives the null literal a static type, so overload
            // resolution binds to a constructor taking a MethodInfo. The type arguments list the
            // operand type first and the bool result last.
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            // Passes a leading null and then obj, binding to the Invoke overload with one argument
            // after the first. That matches the single operand of the conversion.
            funcInvoker.Invoke(null, obj);
            // This shorter call binds to a different Invoke overload, so both overloads of this
            // instantiation end up referenced from preserved code.
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Equality counterpart of the stub above. The freezyTilapia prefix does not reach the
        /// body: the operands are still plain UnityEngine.Object.
        /// </summary>
        [Preserve()]
        public static void freezyTilapia_op_Equality() {
            // Both operands are statically typed UnityEngine.Object, so the == below resolves at
            // compile time to Unity's overloaded operator rather than to plain reference
            // comparison.
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Worked trace: left and right are both null, and Unity's == returns true for that
            // pair. The value is discarded, so only the operator reference remains.
            _ = (left == right);
            // Three type arguments here, two operands and then the result. That makes this a
            // different closed generic type from the two-argument one in the conversion stub.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            // left and right follow the leading null in the same order as the operands of the ==
            // above.
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Inequality counterpart with no state shared with the two stubs above, so any of the
        /// three can be edited or removed on its own.
        /// </summary>
        [Preserve()]
        public static void freezyTilapia_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Two nulls are not different, so != yields false here, the negation of the true from
            // the equality stub.
            _ = (left != right);
            // Same three-argument instantiation as the equality stub, so naming it again adds no
            // new generic type.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Grenade_op_Implicit has a body identical to freezyTilapia_op_Implicit, and only the
        /// method name changes. It still converts a UnityEngine.Object, not any type the prefix
        /// might name.
        /// </summary>
        [Preserve()]
        public static void Grenade_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            // With obj null the conversion gives false. Unity's operator also gives false for a
            // destroyed object, but this default local is never a live or destroyed object.
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Grenade_op_Equality repeats the equality shape: two null UnityEngine.Object locals, the
        /// overloaded ==, then the three-argument invoker and both Invoke overloads.
        /// </summary>
        [Preserve()]
        public static void Grenade_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Grenade_op_Inequality returns void and writes nothing, so running it has no visible
        /// effect beyond the operator calls themselves.
        /// </summary>
        [Preserve()]
        public static void Grenade_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// guitar_op_Implicit goes from UnityEngine.Object to bool, and the invoker's type
        /// arguments follow that same order.
        /// </summary>
        [Preserve()]
        public static void guitar_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            // Changing either type argument would name a different closed generic type from the
            // one paired with the conversion on the line above.
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// guitar_op_Equality references the same operator and instantiation as the other equality
        /// stubs, under its own method name.
        /// </summary>
        [Preserve()]
        public static void guitar_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Trace: default(UnityEngine.Object) on both sides gives null == null, which Unity's
            // overload reports as true.
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// guitar_op_Inequality keeps the != operator referenced. The result for the two null
        /// locals is false.
        /// </summary>
        [Preserve()]
        public static void guitar_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// RpgGun_op_Implicit has no fields or parameters, so every call takes the same path with
        /// the same values.
        /// </summary>
        [Preserve()]
        public static void RpgGun_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            // Same trace as the other conversion stubs: a null UnityEngine.Object goes in, false
            // comes out, and the discard drops it.
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// RpgGun_op_Equality never uses the RpgGun prefix in its body. Only UnityEngine.Object,
        /// bool and the invoker are referenced.
        /// </summary>
        [Preserve()]
        public static void RpgGun_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// RpgGun_op_Inequality keeps the inequality operator and the three-argument invoker
        /// referenced under this name.
        /// </summary>
        [Preserve()]
        public static void RpgGun_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            // The one-argument Invoke call ends each stub. It follows the longer call, but nothing
            // in the method depends on that order.
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// submachinegun_wp_op_Implicit ends in op_Implicit, the CLR special name for an implicit
        /// conversion operator. Here that operator is UnityEngine.Object's conversion to bool.
        /// </summary>
        [Preserve()]
        public static void submachinegun_wp_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// submachinegun_wp_op_Equality ends in op_Equality, the special name that == compiles to.
        /// The name suffix therefore matches the operator in the body.
        /// </summary>
        [Preserve()]
        public static void submachinegun_wp_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// submachinegun_wp_op_Inequality ends in op_Inequality, which corresponds to the != used
        /// on the two null locals below.
        /// </summary>
        [Preserve()]
        public static void submachinegun_wp_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Trace: left and right are both null, Unity's != reports false, and the discard drops
            // it.
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// tachsword_op_Implicit depends on the Preserve attribute alone to survive stripping.
        /// Removing it would leave the method and what it references open to removal.
        /// </summary>
        [Preserve()]
        public static void tachsword_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            // The constructor receives a typed null rather than a looked-up MethodInfo, so no
            // reflection lookup happens anywhere in this stub.
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// tachsword_op_Equality is the equality shape, and its two locals keep their default null
        /// values throughout.
        /// </summary>
        [Preserve()]
        public static void tachsword_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Because both operands are UnityEngine.Object, the compiler chooses Unity's ==
            // overload, and with two nulls it evaluates to true.
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// tachsword_op_Inequality is the inequality shape, sharing no state with its neighbours.
        /// </summary>
        [Preserve()]
        public static void tachsword_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// WeaponBase_op_Implicit is the conversion shape. Its operand type is UnityEngine.Object
        /// regardless of the prefix, exactly as in every other conversion stub here.
        /// </summary>
        [Preserve()]
        public static void WeaponBase_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            // The Reflection alias from the usings resolves to System.Reflection, so this names
            // System.Reflection.MethodInfo.
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// WeaponBase_op_Equality keeps == and the three-argument invoker referenced. Its behaviour
        /// matches the earlier equality stubs value for value.
        /// </summary>
        [Preserve()]
        public static void WeaponBase_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// WeaponBase_op_Inequality: null != null under Unity's operator gives false, and nothing
        /// keeps that value.
        /// </summary>
        [Preserve()]
        public static void WeaponBase_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// MiniCar_op_Implicit is another conversion stub. Editing its types would change only what
        /// this method references, since no other method reads anything from it.
        /// </summary>
        [Preserve()]
        public static void MiniCar_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            // Each stub calls the short overload after the long one on the same invoker local,
            // which lives only until the method returns.
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// MiniCar_op_Equality: two null UnityEngine.Object operands give true through Unity's ==,
        /// which is then discarded.
        /// </summary>
        [Preserve()]
        public static void MiniCar_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// MiniCar_op_Inequality is the inequality shape. Its result for the two defaults is false.
        /// </summary>
        [Preserve()]
        public static void MiniCar_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// FuelCan_op_Implicit converts a null UnityEngine.Object to bool, yielding false, then
        /// touches the two-argument invoker's constructor and both Invoke overloads.
        /// </summary>
        [Preserve()]
        public static void FuelCan_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            // The bool type argument matches the conversion's result type, just as
            // UnityEngine.Object matches its source.
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// FuelCan_op_Equality: this instantiation has UnityEngine.Object twice, once per operand,
        /// then bool for the result.
        /// </summary>
        [Preserve()]
        public static void FuelCan_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// FuelCan_op_Inequality pairs != with the same three-argument instantiation that the
        /// equality stub uses.
        /// </summary>
        [Preserve()]
        public static void FuelCan_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Gun_op_Implicit is the conversion shape, whose single operand is why the invoker has two
        /// type arguments rather than three.
        /// </summary>
        [Preserve()]
        public static void Gun_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            // The single-argument Invoke overload is named here just as in the other stubs,
            // completing the pair for this instantiation.
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Gun_op_Equality: the compile-time choice of Unity's == depends on the locals being
        /// declared as UnityEngine.Object. Declaring them as object would bind to reference
        /// equality instead.
        /// </summary>
        [Preserve()]
        public static void Gun_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Gun_op_Inequality: the same static-type rule applies to !=, which binds to Unity's
        /// overload because both locals are UnityEngine.Object.
        /// </summary>
        [Preserve()]
        public static void Gun_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// BoomAttack_op_Implicit takes the same conversion path, and its result for the default
        /// local is false.
        /// </summary>
        [Preserve()]
        public static void BoomAttack_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// BoomAttack_op_Equality: trace null == null gives true through Unity's operator, then the
        /// invoker lines follow.
        /// </summary>
        [Preserve()]
        public static void BoomAttack_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// BoomAttack_op_Inequality: trace null != null gives false, then the invoker lines follow.
        /// </summary>
        [Preserve()]
        public static void BoomAttack_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// BulletGrenade_op_Implicit is a conversion stub with no parameters, so nothing passed in
        /// can change its path.
        /// </summary>
        [Preserve()]
        public static void BulletGrenade_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// BulletGrenade_op_Equality has locals named left and right after the operator's two
        /// operand positions, in the order they are passed to Invoke.
        /// </summary>
        [Preserve()]
        public static void BulletGrenade_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// BulletGrenade_op_Inequality uses the inequality shape, and everything it computes is
        /// discarded.
        /// </summary>
        [Preserve()]
        public static void BulletGrenade_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Bullet_op_Implicit keeps the implicit bool operator reachable under yet another name.
        /// The operator itself is the same one each conversion stub names.
        /// </summary>
        [Preserve()]
        public static void Bullet_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Bullet_op_Equality relies on a double-null comparison being valid for Unity's ==, which
        /// returns true rather than failing.
        /// </summary>
        [Preserve()]
        public static void Bullet_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Bullet_op_Inequality relies on the same double-null comparison for !=, which returns
        /// false.
        /// </summary>
        [Preserve()]
        public static void Bullet_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// ShotGunBullet_op_Implicit: Unity's bool conversion returns false for null, so no null
        /// check is needed before the cast on the line that follows.
        /// </summary>
        [Preserve()]
        public static void ShotGunBullet_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// ShotGunBullet_op_Equality is the equality shape, with both operands at their default
        /// null.
        /// </summary>
        [Preserve()]
        public static void ShotGunBullet_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// ShotGunBullet_op_Inequality is the inequality shape, with the same three-argument
        /// invoker.
        /// </summary>
        [Preserve()]
        public static void ShotGunBullet_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Rpg_op_Implicit is distinct from RpgGun_op_Implicit only in name. Both bodies reference
        /// the same operator and instantiation.
        /// </summary>
        [Preserve()]
        public static void Rpg_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Rpg_op_Equality repeats the operator and invoker of every other equality stub in this
        /// class.
        /// </summary>
        [Preserve()]
        public static void Rpg_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// Rpg_op_Inequality repeats the operator and invoker of every other inequality stub in
        /// this class.
        /// </summary>
        [Preserve()]
        public static void Rpg_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// soundwave_bullet_op_Implicit is a conversion stub whose prefix is kept exactly as it
        /// stands. The body is unaffected by it.
        /// </summary>
        [Preserve()]
        public static void soundwave_bullet_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            // A two-argument generic instantiation, matching one operand in and one result out.
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// soundwave_bullet_op_Equality: equal nulls give true.
        /// </summary>
        [Preserve()]
        public static void soundwave_bullet_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// soundwave_bullet_op_Inequality: equal nulls give false for !=.
        /// </summary>
        [Preserve()]
        public static void soundwave_bullet_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// dachang_op_Implicit is a conversion stub whose value on the default local is false.
        /// </summary>
        [Preserve()]
        public static void dachang_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// dachang_op_Equality is the equality shape, which discards the operator's result.
        /// </summary>
        [Preserve()]
        public static void dachang_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// dachang_op_Inequality is the inequality shape, which discards the operator's result.
        /// </summary>
        [Preserve()]
        public static void dachang_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// FreezyTilapiaBullet_op_Implicit differs from freezyTilapia_op_Implicit in name and
        /// letter case only. The bodies match line for line.
        /// </summary>
        [Preserve()]
        public static void FreezyTilapiaBullet_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// FreezyTilapiaBullet_op_Equality: the == on two nulls gives true, followed by the
        /// three-argument invoker and both Invoke overloads.
        /// </summary>
        [Preserve()]
        public static void FreezyTilapiaBullet_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// FreezyTilapiaBullet_op_Inequality: the != on two nulls gives false, followed by the same
        /// invoker calls.
        /// </summary>
        [Preserve()]
        public static void FreezyTilapiaBullet_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// mini_ghost_op_Implicit is a conversion stub. Like the rest, it holds no state between
        /// calls.
        /// </summary>
        [Preserve()]
        public static void mini_ghost_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// mini_ghost_op_Equality is the equality shape under this prefix.
        /// </summary>
        [Preserve()]
        public static void mini_ghost_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// mini_ghost_op_Inequality is the inequality shape under this prefix.
        /// </summary>
        [Preserve()]
        public static void mini_ghost_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// booddrop_fx_op_Implicit begins the last group, which has the same three shapes as every
        /// group above it.
        /// </summary>
        [Preserve()]
        public static void booddrop_fx_op_Implicit() {
            UnityEngine.Object obj = default(UnityEngine.Object);
            _ = ((bool)(obj));
            StaticFunctionInvoker<UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, obj);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// booddrop_fx_op_Equality: with null on both sides the overloaded == yields true.
        /// </summary>
        [Preserve()]
        public static void booddrop_fx_op_Equality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            _ = (left == right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
        
        /// <summary>
        /// booddrop_fx_op_Inequality is the final stub. With null on both sides, != yields false,
        /// and the two Invoke calls close the method.
        /// </summary>
        [Preserve()]
        public static void booddrop_fx_op_Inequality() {
            UnityEngine.Object left = default(UnityEngine.Object);
            UnityEngine.Object right = default(UnityEngine.Object);
            // Both locals are still default here, so this != compares null with null, the same
            // inputs every comparison stub in this class uses.
            _ = (left != right);
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> funcInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(((Reflection.MethodInfo)(null)));
            funcInvoker.Invoke(null, left, right);
            funcInvoker.Invoke(null);
        }
    }
}
