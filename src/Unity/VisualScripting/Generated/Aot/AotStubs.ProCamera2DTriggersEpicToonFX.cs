/*
 * Preserved stub methods that make Unity Visual Scripting's ahead-of-time compilation keep code
 * for UnityEngine.Object's implicit bool conversion and its == and != operators, as reached
 * through the types named in each method's name. Each stub has the same form. It applies the
 * operator to null locals so the operator is referenced statically. It then builds a
 * StaticFunctionInvoker closed over that operator's parameter and return types and calls two
 * Invoke overloads, so those generic instantiations are generated too. The stubs share no state,
 * and no call order is needed between them.
 */
using UnityEngine;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// The Preserve attribute keeps this method through managed code stripping, and with it
		/// every member and generic instantiation its body references.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DRooms_op_Inequality()
		{
			// The operands are typed as UnityEngine.Object because the operators used through the
			// named type are the ones declared on that base class, so this is the signature that
			// has to be kept.
			UnityEngine.Object l = null, r = null;
			// With both operands null, Unity's != returns false. The result is discarded; the
			// expression only has to compile to a call of op_Inequality.
			var result34 = l != r;
			// Closing the invoker over (Object, Object, bool) makes the AOT compiler emit that
			// exact instantiation, which matches a binary operator that returns bool. Null is
			// passed where the method to wrap would go.
			var invoker139 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// This references the Invoke overload that takes a target and two arguments. The
			// target is null because an operator is static.
			invoker139.Invoke(null, l, r);
			// A second call references the target-only overload, so its code is generated for this
			// instantiation as well.
			invoker139.Invoke(null);

		}

		/// <summary>
		/// This is the conversion stub for this type. Every op_Implicit stub below follows the same
		/// pattern.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DShake_op_Implicit()
		{
			// A single operand suffices because the conversion takes one UnityEngine.Object.
			UnityEngine.Object e = null;
			// Unity's bool conversion yields false for null, as here, and also for a destroyed
			// object, so it checks more than a plain reference test.
			var result35 = (bool) e;
			// Two type arguments make a one-operand invoker: the Object operand and the bool
			// result.
			var invoker141 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// This references the overload taking the target plus one argument; null is the static
			// target.
			invoker141.Invoke(null, e);
			// This references the target-only overload for the one-operand instantiation.
			invoker141.Invoke(null);

		}

		/// <summary>
		/// An equality stub has the same shape as the inequality stub above, differing only in the
		/// operator it references.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DShake_op_Equality()
		{
			// Both locals are null, so the comparison traced below is fixed.
			UnityEngine.Object l = null, r = null;
			// Unity's == returns true for null == null. It also treats a destroyed object as equal
			// to null, which is why the overloaded operator must survive stripping rather than
			// fall back to reference equality.
			var result36 = l == r;
			// The generic arguments match the earlier binary instantiation. Each stub still builds
			// its own invoker, so every stub stands alone.
			var invoker143 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Target null, then the two operands, in the order of the operator's parameters.
			invoker143.Invoke(null, l, r);
			invoker143.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DShake_op_Inequality()
		{
			// Null and null again: != yields false here, the negation of the equality result
			// above.
			UnityEngine.Object l = null, r = null;
			var result37 = l != r;
			var invoker145 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker145.Invoke(null, l, r);
			invoker145.Invoke(null);

		}

		/// <summary>
		/// Conversion stub; only the name differs from the earlier conversion stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DSpeedBasedZoom_op_Implicit()
		{
			UnityEngine.Object e = null;
			// A cast of null gives false; the value is thrown away once the conversion is
			// referenced.
			var result38 = (bool) e;
			// This is the same (Object, bool) instantiation as in the other conversion stubs.
			var invoker147 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker147.Invoke(null, e);
			invoker147.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DSpeedBasedZoom_op_Equality()
		{
			// Equality stub: the operands are typed as the base class, where the operator lives.
			UnityEngine.Object l = null, r = null;
			var result39 = l == r;
			// The invoker is constructed from null, so it holds no target method; only its generic
			// type and the calls below matter here.
			var invoker149 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker149.Invoke(null, l, r);
			invoker149.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DSpeedBasedZoom_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// For null operands, != gives false.
			var result40 = l != r;
			var invoker151 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker151.Invoke(null, l, r);
			invoker151.Invoke(null);

		}

		/// <summary>
		/// Conversion stub for the next named type.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTransitionsFX_op_Implicit()
		{
			UnityEngine.Object e = null;
			// The null operand makes the cast evaluate to false.
			var result41 = (bool) e;
			var invoker153 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker153.Invoke(null, e);
			invoker153.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTransitionsFX_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// For null operands, == gives true.
			var result42 = l == r;
			var invoker155 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker155.Invoke(null, l, r);
			invoker155.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTransitionsFX_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// The inequality is referenced through the same base-class operator as in every other
			// != stub.
			var result43 = l != r;
			var invoker157 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker157.Invoke(null, l, r);
			invoker157.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DZoomToFitTargets_op_Implicit()
		{
			UnityEngine.Object e = null;
			// The cast references op_Implicit on UnityEngine.Object.
			var result44 = (bool) e;
			var invoker159 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker159.Invoke(null, e);
			invoker159.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DZoomToFitTargets_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// Null equals null under Unity's operator, so result45 would be true.
			var result45 = l == r;
			var invoker161 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker161.Invoke(null, l, r);
			invoker161.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DZoomToFitTargets_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// The false result for two nulls mirrors the true from == above.
			var result46 = l != r;
			var invoker163 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker163.Invoke(null, l, r);
			invoker163.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DLetterbox_op_Implicit()
		{
			UnityEngine.Object e = null;
			// This is the implicit-bool reference; a null operand gives false.
			var result47 = (bool) e;
			var invoker165 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker165.Invoke(null, e);
			invoker165.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DLetterbox_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// Binary equality on two null Objects gives true.
			var result48 = l == r;
			var invoker167 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker167.Invoke(null, l, r);
			invoker167.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DLetterbox_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			var result49 = l != r;
			var invoker169 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Both Invoke overloads are referenced, just as in the other binary stubs.
			invoker169.Invoke(null, l, r);
			invoker169.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DParallaxObject_op_Implicit()
		{
			UnityEngine.Object e = null;
			// The conversion of null gives false.
			var result50 = (bool) e;
			var invoker171 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker171.Invoke(null, e);
			invoker171.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DParallaxObject_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// Two null operands compare equal, so result51 would be true.
			var result51 = l == r;
			var invoker173 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker173.Invoke(null, l, r);
			invoker173.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DParallaxObject_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// Inequality on two nulls gives false.
			var result52 = l != r;
			var invoker175 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker175.Invoke(null, l, r);
			invoker175.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DPixelPerfectSprite_op_Implicit()
		{
			UnityEngine.Object e = null;
			// A null Object converts to false.
			var result53 = (bool) e;
			var invoker177 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker177.Invoke(null, e);
			invoker177.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DPixelPerfectSprite_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// The equality of two nulls is true.
			var result54 = l == r;
			var invoker179 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker179.Invoke(null, l, r);
			invoker179.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DPixelPerfectSprite_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// Inequality of two nulls is false.
			var result55 = l != r;
			var invoker181 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker181.Invoke(null, l, r);
			invoker181.Invoke(null);

		}

		/// <summary>
		/// From here on, the named types share this three-stub layout: conversion, equality,
		/// inequality.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_BasicBlit_op_Implicit()
		{
			UnityEngine.Object e = null;
			// A cast of null gives false, which references the conversion operator.
			var result56 = (bool) e;
			var invoker183 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker183.Invoke(null, e);
			invoker183.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_BasicBlit_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// Two nulls compare equal: true.
			var result57 = l == r;
			var invoker185 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker185.Invoke(null, l, r);
			invoker185.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_BasicBlit_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// The inequality of two nulls: false.
			var result58 = l != r;
			var invoker187 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker187.Invoke(null, l, r);
			invoker187.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTriggerBoundaries_op_Implicit()
		{
			UnityEngine.Object e = null;
			// The conversion of a null Object: false.
			var result59 = (bool) e;
			var invoker189 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker189.Invoke(null, e);
			invoker189.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTriggerBoundaries_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// Equality on nulls: true.
			var result60 = l == r;
			var invoker191 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker191.Invoke(null, l, r);
			invoker191.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTriggerBoundaries_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// Inequality on nulls: false.
			var result61 = l != r;
			var invoker193 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker193.Invoke(null, l, r);
			invoker193.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTriggerInfluence_op_Implicit()
		{
			UnityEngine.Object e = null;
			// The implicit bool of null is false.
			var result62 = (bool) e;
			var invoker195 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker195.Invoke(null, e);
			invoker195.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTriggerInfluence_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// Equality of two nulls is true.
			var result63 = l == r;
			var invoker197 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker197.Invoke(null, l, r);
			invoker197.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTriggerInfluence_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// Inequality of two nulls is false.
			var result64 = l != r;
			var invoker199 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker199.Invoke(null, l, r);
			invoker199.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTriggerRails_op_Implicit()
		{
			UnityEngine.Object e = null;
			// The conversion reference; null gives false.
			var result65 = (bool) e;
			var invoker201 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker201.Invoke(null, e);
			invoker201.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTriggerRails_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// The equality reference; null == null gives true.
			var result66 = l == r;
			var invoker203 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker203.Invoke(null, l, r);
			invoker203.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTriggerRails_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// The inequality reference; null != null gives false.
			var result67 = l != r;
			var invoker205 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker205.Invoke(null, l, r);
			invoker205.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTriggerZoom_op_Implicit()
		{
			UnityEngine.Object e = null;
			// A cast of a null Object gives false.
			var result68 = (bool) e;
			var invoker207 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker207.Invoke(null, e);
			invoker207.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTriggerZoom_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// The comparison of nulls gives true.
			var result69 = l == r;
			var invoker209 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker209.Invoke(null, l, r);
			invoker209.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2DTriggerZoom_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// The negated comparison of nulls gives false.
			var result70 = l != r;
			var invoker211 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker211.Invoke(null, l, r);
			invoker211.Invoke(null);

		}

		/// <summary>
		/// The type named here is a different one from the namespace segment before it, and it gets
		/// its own three stubs.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2D_op_Implicit()
		{
			UnityEngine.Object e = null;
			// The conversion of null gives false.
			var result71 = (bool) e;
			var invoker213 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker213.Invoke(null, e);
			invoker213.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2D_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// Two nulls are equal under Unity's ==.
			var result72 = l == r;
			var invoker215 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker215.Invoke(null, l, r);
			invoker215.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void Com_LuisPedroFonseca_ProCamera2D_ProCamera2D_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// Two nulls are not unequal, so the result is false.
			var result73 = l != r;
			var invoker217 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker217.Invoke(null, l, r);
			invoker217.Invoke(null);

		}

		/// <summary>
		/// These stubs for another namespace use the same UnityEngine.Object operators as the stubs
		/// above.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void EpicToonFX_ETFXLightFade_op_Implicit()
		{
			UnityEngine.Object e = null;
			// A null operand converts to false.
			var result74 = (bool) e;
			var invoker219 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker219.Invoke(null, e);
			invoker219.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void EpicToonFX_ETFXLightFade_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// Equality with both operands null: true.
			var result75 = l == r;
			var invoker221 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker221.Invoke(null, l, r);
			invoker221.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void EpicToonFX_ETFXLightFade_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// Inequality with both operands null: false.
			var result76 = l != r;
			var invoker223 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker223.Invoke(null, l, r);
			invoker223.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void EpicToonFX_ETFXPitchRandomizer_op_Implicit()
		{
			UnityEngine.Object e = null;
			// The bool conversion of null is false.
			var result77 = (bool) e;
			var invoker225 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker225.Invoke(null, e);
			invoker225.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void EpicToonFX_ETFXPitchRandomizer_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// Null == null holds, giving true.
			var result78 = l == r;
			var invoker227 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker227.Invoke(null, l, r);
			invoker227.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void EpicToonFX_ETFXPitchRandomizer_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// Null != null fails, giving false.
			var result79 = l != r;
			var invoker229 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker229.Invoke(null, l, r);
			invoker229.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void EpicToonFX_ETFXRotation_op_Implicit()
		{
			UnityEngine.Object e = null;
			// A cast of a null Object yields false.
			var result80 = (bool) e;
			var invoker231 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker231.Invoke(null, e);
			invoker231.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void EpicToonFX_ETFXRotation_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// Both operands null: == gives true.
			var result81 = l == r;
			var invoker233 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker233.Invoke(null, l, r);
			invoker233.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void EpicToonFX_ETFXRotation_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// Both operands null: != gives false.
			var result82 = l != r;
			var invoker235 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker235.Invoke(null, l, r);
			invoker235.Invoke(null);

		}

		/// <summary>
		/// These stubs for another namespace still route every operator through UnityEngine.Object.
		/// </summary>
		[UnityEngine.Scripting.Preserve]
		public static void ES3Internal_ES3Prefab_op_Implicit()
		{
			UnityEngine.Object e = null;
			// The conversion of null gives false.
			var result83 = (bool) e;
			var invoker237 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker237.Invoke(null, e);
			invoker237.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void ES3Internal_ES3Prefab_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// Equality on two nulls gives true.
			var result84 = l == r;
			var invoker239 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker239.Invoke(null, l, r);
			invoker239.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void ES3Internal_ES3Prefab_op_Inequality()
		{
			UnityEngine.Object l = null, r = null;
			// Inequality on two nulls gives false.
			var result85 = l != r;
			var invoker241 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker241.Invoke(null, l, r);
			invoker241.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void ES3Internal_ES3ReferenceMgrBase_op_Implicit()
		{
			UnityEngine.Object e = null;
			// This is the conversion reference for the last named type; null gives false.
			var result86 = (bool) e;
			var invoker243 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker243.Invoke(null, e);
			invoker243.Invoke(null);

		}

		[UnityEngine.Scripting.Preserve]
		public static void ES3Internal_ES3ReferenceMgrBase_op_Equality()
		{
			UnityEngine.Object l = null, r = null;
			// Two null operands make == return true. As in every stub, the invoker below closes
			// over (Object, Object, bool) and references both Invoke overloads.
			var result87 = l == r;
			var invoker245 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker245.Invoke(null, l, r);
			invoker245.Invoke(null);

		}
	}
}
