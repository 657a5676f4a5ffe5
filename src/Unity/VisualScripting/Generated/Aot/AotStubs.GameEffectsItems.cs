/*
 * Makes ahead-of-time builds include code for UnityEngine.Object's implicit bool conversion, its
 * == and != operators, and the StaticFunctionInvoker generic types closed over those operator
 * signatures. Visual scripting paths that reach these operators through an invoker then have code
 * to run without a JIT. Methods come in groups of three per name prefix: conversion, equality,
 * inequality. Every group uses UnityEngine.Object operands whatever its name, so each group
 * references the same operators and invoker types. Each body applies the operator directly, then
 * builds a matching invoker and calls Invoke with and without operands. Nothing in this class
 * calls these methods.
 */
using Unity.VisualScripting;
using Unity.VisualScripting.FullSerializer;
using Unity.VisualScripting.FullSerializer.Internal;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.Scripting;
using Object = UnityEngine.Object;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve keeps Unity's managed code stripping from removing this method, and with it the
        /// operator and generic references in its body; the same holds for every method below.
        /// </summary>
        [Preserve]
        public static void bullet_hit_limb_fx_1_op_Implicit()
        {
            // A null Object is enough because only the compiled call matters, not the value it
            // holds.
            Object o = null;
            // Unity's bool conversion on Object is true only for a live, non-destroyed object, so
            // with null it gives false. Assigning the result to _may keeps the conversion as an
            // expression the compiler has to emit.
            var _may = (bool) o;
            
            // The type arguments list the operand type first and the result type last, matching
            // the conversion's signature of one Object in and bool out. Passing null to the
            // constructor still makes the compiler instantiate this closed generic type.
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            // A null target fits a static operator. This call passes the single operand after the
            // target, so it binds to the Invoke overload taking one argument.
            invoker.Invoke(null, o);
            // The same invoker is called with only the target, which binds to a different Invoke
            // overload, so both call shapes are compiled for this closed type.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Second stub of the group: the two-operand equality operator on Object.
        /// </summary>
        [Preserve]
        public static void bullet_hit_limb_fx_1_op_Equality()
        {
            // Both operands are null. Unity's == on Object treats null and destroyed objects
            // alike, so this comparison is equal and _may becomes true.
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            // Two Object operands and a bool result mirror op_Equality's signature. The inequality
            // stub below uses this same closed type.
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            // Passes both operands after the null target, binding to the two-argument Invoke
            // overload.
            invoker.Invoke(null, l, r);
            // Target-only call, following the first stub's pattern so each invoker type gets both
            // Invoke shapes compiled.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Third stub of the group: the inequality operator, the complement of equality.
        /// </summary>
        [Preserve]
        public static void bullet_hit_limb_fx_1_op_Inequality()
        {
            Object l = null;
            Object r = null;
            // With both sides null this yields false, the negation of the equality result above.
            var _may = l != r;

            // This is the same closed type as in the equality stub, so requesting it again adds no
            // new generic instantiation.
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// The second bullet_hit_limb_fx group repeats the first line for line; the digit in the
        /// name changes no type or operator.
        /// </summary>
        [Preserve]
        public static void bullet_hit_limb_fx_2_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            // Same StaticFunctionInvoker<Object, bool> closed type as in the conversion stub at
            // the top.
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void bullet_hit_limb_fx_2_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void bullet_hit_limb_fx_2_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// dust_fx group: the same three stubs over UnityEngine.Object. With null operands, the
        /// conversion gives false, equality true, and inequality false.
        /// </summary>
        [Preserve]
        public static void dust_fx_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void dust_fx_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            // Two Object operands and a bool result, as in every equality stub here.
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void dust_fx_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Fx group. The operands are still declared as UnityEngine.Object, so this group
        /// references only operators and invoker types the groups above already use.
        /// </summary>
        [Preserve]
        public static void Fx_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Fx_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Fx_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// magazine_fx group, conversion stub: one Object operand and a bool result, like every
        /// _op_Implicit method here.
        /// </summary>
        [Preserve]
        public static void magazine_fx_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            // A one-operand call after the null target, then a target-only call below, as in each
            // conversion stub.
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void magazine_fx_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void magazine_fx_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Melee_fx group. Its three methods follow the conversion, equality, inequality order used
        /// throughout.
        /// </summary>
        [Preserve]
        public static void Melee_fx_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Melee_fx_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            // The equality invoker here is the same closed generic as in every other group.
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Melee_fx_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Normal_fx group, conversion stub. No stub calls another, so adding or removing a group
        /// leaves the others unchanged.
        /// </summary>
        [Preserve]
        public static void Normal_fx_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Normal_fx_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Normal_fx_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// plastic_fx group. Its bodies match the earlier groups line for line, including the null
        /// operands.
        /// </summary>
        [Preserve]
        public static void plastic_fx_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void plastic_fx_op_Equality()
        {
            Object l = null;
            Object r = null;
            // Both operands are null, so this evaluates to true; the value itself is never read.
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void plastic_fx_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// RepareOkfx group, conversion stub on a null Object, giving false.
        /// </summary>
        [Preserve]
        public static void RepareOkfx_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void RepareOkfx_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void RepareOkfx_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// shadow_fx group: the same conversion, equality and inequality references on
        /// UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void shadow_fx_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void shadow_fx_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void shadow_fx_op_Inequality()
        {
            Object l = null;
            Object r = null;
            // Inequality of two null references is false, mirroring the equality stub just above.
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// ShotGunFirefx group, conversion stub. Its operand type is Object, not a type named after
        /// the group.
        /// </summary>
        [Preserve]
        public static void ShotGunFirefx_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void ShotGunFirefx_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            // Two operands after the null target bind to the two-argument Invoke overload, as in
            // every equality stub.
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void ShotGunFirefx_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Sparkfx group. Like each group, it closes StaticFunctionInvoker over Object→bool and
        /// Object,Object→bool only.
        /// </summary>
        [Preserve]
        public static void Sparkfx_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Sparkfx_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Sparkfx_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Sunfx group, conversion stub; the cast and invoker calls repeat the top stub unchanged.
        /// </summary>
        [Preserve]
        public static void Sunfx_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Sunfx_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Sunfx_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// sword_fx group: three stubs identical in shape to those above.
        /// </summary>
        [Preserve]
        public static void sword_fx_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void sword_fx_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void sword_fx_op_Inequality()
        {
            Object l = null;
            // Both sides are null, so != returns false here as in each inequality stub.
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Grivaty_fx group, conversion stub, still typed on UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void Grivaty_fx_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Grivaty_fx_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Grivaty_fx_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// GoodsItem group. The pattern continues for these names as well, with Object operands in
        /// place of any type named GoodsItem.
        /// </summary>
        [Preserve]
        public static void GoodsItem_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void GoodsItem_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            // Same two-operand invoker type as the effect groups above; this closed generic adds
            // no new instantiation.
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void GoodsItem_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// ItemData group, conversion stub: a null Object cast to bool, then the matching
        /// one-operand invoker.
        /// </summary>
        [Preserve]
        public static void ItemData_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void ItemData_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void ItemData_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// TreasureSpawn group, following the conversion, equality, inequality order.
        /// </summary>
        [Preserve]
        public static void TreasureSpawn_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void TreasureSpawn_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            // The two-operand call binds to the Invoke overload with two arguments after the
            // target.
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void TreasureSpawn_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// Trader group, conversion stub; the body is the same as in every other conversion stub.
        /// </summary>
        [Preserve]
        public static void Trader_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Trader_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        [Preserve]
        public static void Trader_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }
        
        /// <summary>
        /// TraderData group, the last one here. Its conversion stub is built the same way as the
        /// first, with a null Object giving false.
        /// </summary>
        [Preserve]
        public static void TraderData_op_Implicit()
        {
            Object o = null;
            var _may = (bool) o;
            
            StaticFunctionInvoker<Object, bool> invoker = new StaticFunctionInvoker<Object, bool>(null);
            invoker.Invoke(null, o);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the last group; with both operands null, the direct comparison is
        /// true.
        /// </summary>
        [Preserve]
        public static void TraderData_op_Equality()
        {
            Object l = null;
            Object r = null;
            var _may = l == r;
            
            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Closing inequality stub. Its invoker is the same Object,Object→bool closed type
        /// requested throughout the class.
        /// </summary>
        [Preserve]
        public static void TraderData_op_Inequality()
        {
            Object l = null;
            Object r = null;
            var _may = l != r;

            StaticFunctionInvoker<Object, Object, bool> invoker = new StaticFunctionInvoker<Object, Object, bool>(null);
            invoker.Invoke(null, l, r);
            // The target-only call ends the pattern, so both Invoke shapes of this closed type are
            // referenced once more.
            invoker.Invoke(null);
        }
    }
}
