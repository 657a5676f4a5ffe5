/*
 * Keeps UnityEngine.Object's implicit bool conversion, its == and != operators, and two closed
 * StaticFunctionInvoker types referenced from compiled code, so that an ahead-of-time build holds
 * code for them. Every stub follows one path. It declares null locals typed UnityEngine.Object,
 * applies one operator directly, builds an invoker over that operator's signature with a null
 * MethodInfo, then calls Invoke once with typed arguments and once with the target only. Twenty
 * groups are marked by header comments. Nineteen of them have a conversion, an equality and an
 * inequality stub, and TMP_Text has only the conversion, for fifty-eight stubs in all. The stubs
 * share no state and need no call order, since every value they touch is a local.
 */
using System.Reflection;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.Scripting.APIUpdating;
namespace Unity.VisualScripting.Generated.Aot
{
    /// <summary>
    /// Preserve on the class keeps it from being removed by managed code stripping, and the same
    /// attribute on each method keeps every stub. Nothing in this class calls the stubs. Their
    /// bodies exist only so that the operator calls and invoker instantiations they contain stay in
    /// the build.
    /// </summary>
    [UnityEngine.Scripting.Preserve]
    public partial class AotStubs
    {
        // VisualScripting.ScriptMachine
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Implicit()
        {
            // Null is enough here. The stub needs the operator call compiled, not a real object,
            // and no line in this stub dereferences the local.
            UnityEngine.Object unityEngineObjectInstance = null;
            // The cast binds to UnityEngine.Object's implicit bool operator because that is the
            // local's declared type. With the local left null, it yields false, as it would for a
            // destroyed object. The result is discarded; what matters is the call to the operator
            // that is kept in the build.
            var boolResult = (bool)unityEngineObjectInstance;
            // Constructing the invoker with these type arguments puts
            // StaticFunctionInvoker<UnityEngine.Object, bool> into compiled code, so an
            // ahead-of-time build has a concrete instantiation of it. The MethodInfo is null
            // because only the closed generic type has to appear here. What the constructor does
            // with a null MethodInfo is up to the invoker, not this stub.
            var staticFunctionInvoker_implicitConv_Unity_VisualScripting_ScriptMachine_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            // The argument is the same local that was cast above. Its declared type matches the
            // invoker's first type argument, so the call is bound at compile time with no
            // conversion.
            staticFunctionInvoker_implicitConv_Unity_VisualScripting_ScriptMachine_bool.Invoke(null, unityEngineObjectInstance);
            // Only the target is passed here, so this covers the call shape with no typed argument
            // next to the two-argument call above. Both calls pass a null target, which fits an
            // invoker over a static operator that needs no instance.
            staticFunctionInvoker_implicitConv_Unity_VisualScripting_ScriptMachine_bool.Invoke(null);
        }
        /// <summary>
        /// Each method carries its own Preserve, so stripping is judged per stub. Removing the
        /// attribute from one method could drop just that stub's references.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Equality()
        {
            // The two locals are separate variables, so the operator is called with two distinct
            // arguments rather than one value compared with itself. Both still hold null.
            UnityEngine.Object unityEngineObjectInstance = null;
            // This second local must carry an explicit type. var cannot infer a type from a null
            // initializer, and the declared type is what decides which == the compiler binds
            // below.
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // Both operands are declared as UnityEngine.Object, so this uses Unity's overloaded
            // equality rather than plain reference equality. Two nulls compare equal, so the
            // discarded result here is true.
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            // The equality and inequality stubs build the same closed type,
            // StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>: two object
            // inputs and a bool result. This is a different instantiation from the one-input type
            // that the implicit-conversion stubs use.
            var staticFunctionInvoker_eq_Unity_VisualScripting_ScriptMachine_Unity_VisualScripting_ScriptMachine_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            // Both locals are passed in the order of the invoker's type arguments, left operand
            // first. With both null, the order does not change the outcome.
            staticFunctionInvoker_eq_Unity_VisualScripting_ScriptMachine_Unity_VisualScripting_ScriptMachine_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            // This reuses the invoker built above, so it adds no new generic instantiation, only a
            // reference to the Invoke overload that takes a target alone. How that overload treats
            // a two-input invoker given no operands is settled inside the invoker.
            staticFunctionInvoker_eq_Unity_VisualScripting_ScriptMachine_Unity_VisualScripting_ScriptMachine_bool.Invoke(null);
        }
        /// <summary>
        /// The inequality stub is a separate method from the equality stub, although their compiled
        /// bodies differ only in the operator and the variable name. Keeping them apart gives each
        /// operator its own attributed method that refers to it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Unity_VisualScripting_ScriptMachine_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            // The trailing 1 only keeps the two local names distinct. Local names take no part in
            // binding, so renaming either one changes neither the operator nor the invoker type
            // referenced.
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // This is Unity's overloaded inequality. With both operands null it yields false, the
            // negation of the equality stub's true.
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            // This has the same closed type as in the equality stub. Each stub constructs its own
            // invoker, so deleting one stub still leaves the other's reference to the type in
            // place.
            var staticFunctionInvoker_neq_Unity_VisualScripting_ScriptMachine_Unity_VisualScripting_ScriptMachine_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            // Worked through with these values: the target is null and both operands are null.
            // That is the same pair the != expression just received, so the direct call and the
            // invoker call see identical inputs.
            staticFunctionInvoker_neq_Unity_VisualScripting_ScriptMachine_Unity_VisualScripting_ScriptMachine_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            // The equality invoker and this one both end with the same target-only call. The two
            // comparison stubs in each group therefore reference the same pair of Invoke call
            // shapes.
            staticFunctionInvoker_neq_Unity_VisualScripting_ScriptMachine_Unity_VisualScripting_ScriptMachine_bool.Invoke(null);
        }
        // TMPro.TextContainer
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextContainer_op_Implicit()
        {
            // Every local in the TextContainer stubs is declared as UnityEngine.Object.
            // TMPro.TextContainer appears only in the method and variable names, so the cast binds
            // to the base-class operator.
            UnityEngine.Object unityEngineObjectInstance = null;
            // Explicit cast syntax is allowed on an implicit operator. Writing bool boolResult =
            // unityEngineObjectInstance; instead would bind the same UnityEngine.Object operator
            // and keep the same call.
            var boolResult = (bool)unityEngineObjectInstance;
            // The (MethodInfo) cast gives the null a static type, so overload resolution looks for
            // a constructor parameter that accepts MethodInfo. A bare null converts to any
            // reference-typed parameter and could match more than one constructor.
            var staticFunctionInvoker_implicitConv_TMPro_TextContainer_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            // The result of this Invoke is dropped, like boolResult above. No line in the stub
            // reads any value it produces, so the stub's effect on the build comes only from the
            // references its calls create.
            staticFunctionInvoker_implicitConv_TMPro_TextContainer_bool.Invoke(null, unityEngineObjectInstance);
            // Deleting just this line would keep the two-argument call but drop this stub's
            // reference to the target-only overload. The same call on the same closed type stays
            // in each of the other conversion stubs.
            staticFunctionInvoker_implicitConv_TMPro_TextContainer_bool.Invoke(null);
        }
        /// <summary>
        /// This has the same body as the ScriptMachine equality stub. Changing one group's body
        /// does not change the others, since each stub is written out in full.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextContainer_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // Because == here is a user-defined operator, the compiler cannot fold it to a
            // constant, even though both operands are locals that plainly hold null. The call is
            // emitted into the method.
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            // The name mentions TextContainer, but the type is the two-input closed type already
            // built in the ScriptMachine group. This line adds another reference to it rather than
            // a new instantiation.
            var staticFunctionInvoker_eq_TMPro_TextContainer_TMPro_TextContainer_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            // The arguments line up with the == expression above: null target first, then the left
            // operand, then the right.
            staticFunctionInvoker_eq_TMPro_TextContainer_TMPro_TextContainer_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TextContainer_TMPro_TextContainer_bool.Invoke(null);
        }
        /// <summary>
        /// If this method were deleted, UnityEngine.Object's != would still be referenced from the
        /// other groups' inequality stubs. Only the TextContainer-named entry would be gone.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextContainer_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // Worked through: both operands are null, so Unity's equality gives true and !=
            // negates it to false. With one operand a live object and the other null, equality
            // would be false and this line would give true.
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TextContainer_TMPro_TextContainer_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TextContainer_TMPro_TextContainer_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TextContainer_TMPro_TextContainer_bool.Invoke(null);
        }
        // TMPro.TextMeshPro
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextMeshPro_op_Implicit()
        {
            // The TextMeshPro group repeats the three-operator pattern. The conversion, equality
            // and inequality stubs keep false, true and false as their fixed results with null
            // locals.
            UnityEngine.Object unityEngineObjectInstance = null;
            // A live object in this local would make the cast true. The stub never assigns one, so
            // any run of this method takes the null case.
            var boolResult = (bool)unityEngineObjectInstance;
            // Each stub constructs its own invoker object instead of reading one from a field. No
            // invoker is shared between stubs, and nothing carries over from one call to another.
            var staticFunctionInvoker_implicitConv_TMPro_TextMeshPro_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TextMeshPro_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TextMeshPro_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextMeshPro_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // boolResult is assigned but never read. The compiler still emits a method call whose
            // result goes unused, because calls are kept for their possible side effects, and a
            // user-defined == is a call.
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            var staticFunctionInvoker_eq_TMPro_TextMeshPro_TMPro_TextMeshPro_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TextMeshPro_TMPro_TextMeshPro_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TextMeshPro_TMPro_TextMeshPro_bool.Invoke(null);
        }
        /// <summary>
        /// Preserve is written with its full namespace even though UnityEngine.Scripting is
        /// imported. The short name would bind to the same attribute only as long as no other
        /// imported namespace also declares a Preserve attribute.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextMeshPro_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // This is the only line in the stub that names !=. The invoker below is typed by
            // signature alone and has exactly the type built in the equality stub above.
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TextMeshPro_TMPro_TextMeshPro_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TextMeshPro_TMPro_TextMeshPro_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TextMeshPro_TMPro_TextMeshPro_bool.Invoke(null);
        }
        // TMPro.TextMeshProUGUI
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextMeshProUGUI_op_Implicit()
        {
            // The TextMeshProUGUI stubs also use UnityEngine.Object locals. Renaming the TMPro
            // type in the names would leave the compiled calls unchanged.
            UnityEngine.Object unityEngineObjectInstance = null;
            // Changing this local to a type derived from UnityEngine.Object would still bind the
            // cast to UnityEngine.Object's operator. The exception is a derived type that declares
            // its own conversion to bool, which would then be referenced instead.
            var boolResult = (bool)unityEngineObjectInstance;
            // Changing the first type argument would produce a different closed generic type. This
            // stub would then stop referencing StaticFunctionInvoker<UnityEngine.Object, bool>,
            // though the other conversion stubs would still reference it.
            var staticFunctionInvoker_implicitConv_TMPro_TextMeshProUGUI_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TextMeshProUGUI_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TextMeshProUGUI_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextMeshProUGUI_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            // Equality and inequality stubs share this instantiation. Removing every equality stub
            // would still leave the type referenced by the inequality stubs, and the reverse holds
            // too.
            var staticFunctionInvoker_eq_TMPro_TextMeshProUGUI_TMPro_TextMeshProUGUI_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TextMeshProUGUI_TMPro_TextMeshProUGUI_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TextMeshProUGUI_TMPro_TextMeshProUGUI_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TextMeshProUGUI_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // Worked through with a destroyed object on the left and null on the right: Unity's
            // equality reports them equal, so this != gives false, the same value these null
            // locals produce.
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TextMeshProUGUI_TMPro_TextMeshProUGUI_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TextMeshProUGUI_TMPro_TextMeshProUGUI_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TextMeshProUGUI_TMPro_TextMeshProUGUI_bool.Invoke(null);
        }
        // TMPro.TMP_Asset
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Asset_op_Implicit()
        {
            // In the TMP_Asset group the invoker type arguments are UnityEngine.Object and bool,
            // the same instantiation as every other implicit-conversion stub in this class.
            UnityEngine.Object unityEngineObjectInstance = null;
            var boolResult = (bool)unityEngineObjectInstance;
            // Twenty stubs in the class construct this one-input closed type, one in each group
            // including TMP_Text. The repeats add references but no new instantiation beyond the
            // first.
            var staticFunctionInvoker_implicitConv_TMPro_TMP_Asset_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_Asset_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_Asset_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Asset_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            // Nineteen equality stubs and nineteen inequality stubs construct this two-input type,
            // thirty-eight constructions in all, since the TMP_Text group has no comparison stubs.
            var staticFunctionInvoker_eq_TMPro_TMP_Asset_TMPro_TMP_Asset_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_Asset_TMPro_TMP_Asset_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_Asset_TMPro_TMP_Asset_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Asset_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // The compiler binds both == and != from the declared operand types. If the locals'
            // type were ever changed, this line and its equality counterpart would change binding
            // together.
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TMP_Asset_TMPro_TMP_Asset_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_Asset_TMPro_TMP_Asset_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_Asset_TMPro_TMP_Asset_bool.Invoke(null);
        }
        // TMPro.TMP_ColorGradient
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ColorGradient_op_Implicit()
        {
            // The TMP_ColorGradient stubs keep the same null locals. No object is created, so
            // these stubs allocate nothing except the invoker instances.
            UnityEngine.Object unityEngineObjectInstance = null;
            var boolResult = (bool)unityEngineObjectInstance;
            // The constructor receives only the cast null. No line passes an actual MethodInfo, so
            // nothing in this stub ties the invoker to a particular method.
            var staticFunctionInvoker_implicitConv_TMPro_TMP_ColorGradient_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_ColorGradient_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_ColorGradient_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ColorGradient_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // Unity's == checks whether the native object behind each reference still exists, as
            // well as comparing the references. That is why two nulls compare equal, and so do
            // null and a destroyed object.
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            var staticFunctionInvoker_eq_TMPro_TMP_ColorGradient_TMPro_TMP_ColorGradient_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_ColorGradient_TMPro_TMP_ColorGradient_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_ColorGradient_TMPro_TMP_ColorGradient_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ColorGradient_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // With both locals null, the != above yields false here as well. No branch in the stub
            // tests that value, so any result would leave the remaining lines unchanged.
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TMP_ColorGradient_TMPro_TMP_ColorGradient_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_ColorGradient_TMPro_TMP_ColorGradient_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_ColorGradient_TMPro_TMP_ColorGradient_bool.Invoke(null);
        }
        // TMPro.TMP_Dropdown
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Dropdown_op_Implicit()
        {
            // TMP_Dropdown repeats the pattern. The cast on a null local returns false instead of
            // throwing, because Unity's bool operator treats null as a missing object.
            UnityEngine.Object unityEngineObjectInstance = null;
            // Conversion stubs declare one local because the bool operator takes one operand. The
            // two comparison stubs that follow each add a second local for the right-hand side.
            var boolResult = (bool)unityEngineObjectInstance;
            var staticFunctionInvoker_implicitConv_TMPro_TMP_Dropdown_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_Dropdown_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_Dropdown_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Dropdown_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            // The invoker lives only in this local and is neither returned nor stored. If the stub
            // ran, the object would become unreachable as soon as the method returned.
            var staticFunctionInvoker_eq_TMPro_TMP_Dropdown_TMPro_TMP_Dropdown_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_Dropdown_TMPro_TMP_Dropdown_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_Dropdown_TMPro_TMP_Dropdown_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Dropdown_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // Swapping the operands would compile to the same operator with the arguments
            // reversed. With both null, the value is false either way.
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TMP_Dropdown_TMPro_TMP_Dropdown_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_Dropdown_TMPro_TMP_Dropdown_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_Dropdown_TMPro_TMP_Dropdown_bool.Invoke(null);
        }
        // TMPro.TMP_FontAsset
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_FontAsset_op_Implicit()
        {
            // In the TMP_FontAsset group only the names differ. The operators called and the
            // invoker types constructed are identical to those of the groups above.
            UnityEngine.Object unityEngineObjectInstance = null;
            // The method name ends in op_Implicit, the metadata name C# gives a user-defined
            // implicit conversion. In the same way, op_Equality and op_Inequality, used by the
            // next two stubs, are the names for == and !=.
            var boolResult = (bool)unityEngineObjectInstance;
            var staticFunctionInvoker_implicitConv_TMPro_TMP_FontAsset_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_FontAsset_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_FontAsset_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_FontAsset_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            // Two methods with the same name and parameter list in one class do not compile, so
            // each group carries its type in the stub names. A new group needs names not used
            // anywhere in the class.
            var staticFunctionInvoker_eq_TMPro_TMP_FontAsset_TMPro_TMP_FontAsset_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_FontAsset_TMPro_TMP_FontAsset_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_FontAsset_TMPro_TMP_FontAsset_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_FontAsset_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // The inequality invoker is constructed after the direct != call. The two lines share
            // only the locals, so their order could be swapped without changing what the stub
            // references.
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TMP_FontAsset_TMPro_TMP_FontAsset_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_FontAsset_TMPro_TMP_FontAsset_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_FontAsset_TMPro_TMP_FontAsset_bool.Invoke(null);
        }
        // TMPro.TMP_InputField
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputField_op_Implicit()
        {
            // The TMP_InputField stubs follow the same three-method layout: implicit conversion,
            // equality, then inequality.
            UnityEngine.Object unityEngineObjectInstance = null;
            // All stubs are static and read no field, so calling one needs no AotStubs instance.
            // The class declares no fields for the stubs to share.
            var boolResult = (bool)unityEngineObjectInstance;
            var staticFunctionInvoker_implicitConv_TMPro_TMP_InputField_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_InputField_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_InputField_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputField_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // Both operands are declared as UnityEngine.Object, so the compiler chooses Unity's
            // operator. Casting either operand to object first would make the comparison plain
            // reference equality, and the stub would no longer reference Unity's ==.
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            var staticFunctionInvoker_eq_TMPro_TMP_InputField_TMPro_TMP_InputField_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_InputField_TMPro_TMP_InputField_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_InputField_TMPro_TMP_InputField_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputField_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            // Nothing between the declarations and this call assigns either local, so the invoker
            // gets exactly the operands the != expression above received.
            var staticFunctionInvoker_neq_TMPro_TMP_InputField_TMPro_TMP_InputField_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_InputField_TMPro_TMP_InputField_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_InputField_TMPro_TMP_InputField_bool.Invoke(null);
        }
        // TMPro.TMP_InputValidator
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputValidator_op_Implicit()
        {
            // The TMP_InputValidator group uses the same UnityEngine.Object locals. The declared
            // type, not the group name, decides which operator the compiler binds.
            UnityEngine.Object unityEngineObjectInstance = null;
            var boolResult = (bool)unityEngineObjectInstance;
            // The Invoke calls below depend on the object made here. If this constructor threw,
            // the stub would stop before either call ran.
            var staticFunctionInvoker_implicitConv_TMPro_TMP_InputValidator_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_InputValidator_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_InputValidator_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputValidator_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            // After eq_, the variable name repeats the group once per operand. The type arguments
            // behind both positions stay UnityEngine.Object.
            var staticFunctionInvoker_eq_TMPro_TMP_InputValidator_TMPro_TMP_InputValidator_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_InputValidator_TMPro_TMP_InputValidator_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_InputValidator_TMPro_TMP_InputValidator_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_InputValidator_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TMP_InputValidator_TMPro_TMP_InputValidator_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            // This call goes through the invoker, whose MethodInfo is null. The direct !=
            // expression above is therefore this stub's only compiled use of the operator itself.
            staticFunctionInvoker_neq_TMPro_TMP_InputValidator_TMPro_TMP_InputValidator_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_InputValidator_TMPro_TMP_InputValidator_bool.Invoke(null);
        }
        // TMPro.TMP_PackageResourceImporterWindow
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Implicit()
        {
            // The TMP_PackageResourceImporterWindow stubs have the same body. The type name is
            // carried only in identifiers, so these lines reference no member of that type.
            UnityEngine.Object unityEngineObjectInstance = null;
            var boolResult = (bool)unityEngineObjectInstance;
            // Identifier length does not affect the build. The variable could be renamed to
            // anything, and the constructed type would still be
            // StaticFunctionInvoker<UnityEngine.Object, bool>.
            var staticFunctionInvoker_implicitConv_TMPro_TMP_PackageResourceImporterWindow_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_PackageResourceImporterWindow_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_PackageResourceImporterWindow_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            // Like every comparison stub, this one constructs the invoker after evaluating the
            // operator and before the two Invoke calls. Both calls act on the object created here.
            var staticFunctionInvoker_eq_TMPro_TMP_PackageResourceImporterWindow_TMPro_TMP_PackageResourceImporterWindow_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_PackageResourceImporterWindow_TMPro_TMP_PackageResourceImporterWindow_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_PackageResourceImporterWindow_TMPro_TMP_PackageResourceImporterWindow_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_PackageResourceImporterWindow_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // The locals declared above are the only operands in the method. No parameter feeds
            // the stub, so its calls receive null whoever calls it.
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TMP_PackageResourceImporterWindow_TMPro_TMP_PackageResourceImporterWindow_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_PackageResourceImporterWindow_TMPro_TMP_PackageResourceImporterWindow_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_PackageResourceImporterWindow_TMPro_TMP_PackageResourceImporterWindow_bool.Invoke(null);
        }
        // TMPro.TMP_ScrollbarEventHandler
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Implicit()
        {
            // In the TMP_ScrollbarEventHandler group the conversion stub again discards a false
            // result. Only the existence of the call is relied on.
            UnityEngine.Object unityEngineObjectInstance = null;
            var boolResult = (bool)unityEngineObjectInstance;
            // The type arguments are written out in source, so the closed type is fixed at compile
            // time rather than built at run time.
            var staticFunctionInvoker_implicitConv_TMPro_TMP_ScrollbarEventHandler_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_ScrollbarEventHandler_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_ScrollbarEventHandler_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            // Each comparison stub makes two invoker calls, one with three arguments and one with
            // the target only. Across the thirty-eight comparison stubs that is seventy-six such
            // calls.
            var staticFunctionInvoker_eq_TMPro_TMP_ScrollbarEventHandler_TMPro_TMP_ScrollbarEventHandler_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_ScrollbarEventHandler_TMPro_TMP_ScrollbarEventHandler_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_ScrollbarEventHandler_TMPro_TMP_ScrollbarEventHandler_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_ScrollbarEventHandler_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TMP_ScrollbarEventHandler_TMPro_TMP_ScrollbarEventHandler_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_ScrollbarEventHandler_TMPro_TMP_ScrollbarEventHandler_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_ScrollbarEventHandler_TMPro_TMP_ScrollbarEventHandler_bool.Invoke(null);
        }
        // TMPro.TMP_SelectionCaret
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SelectionCaret_op_Implicit()
        {
            // TMP_SelectionCaret follows the same pattern. Both Invoke calls pass null as the
            // target, as in every other stub.
            UnityEngine.Object unityEngineObjectInstance = null;
            var boolResult = (bool)unityEngineObjectInstance;
            // Every conversion invoker gets the same null MethodInfo. Two invokers built this way
            // in different stubs hold the same constructor input, and only the stub and variable
            // names tell them apart in source.
            var staticFunctionInvoker_implicitConv_TMPro_TMP_SelectionCaret_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_SelectionCaret_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_SelectionCaret_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SelectionCaret_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            var staticFunctionInvoker_eq_TMPro_TMP_SelectionCaret_TMPro_TMP_SelectionCaret_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_SelectionCaret_TMPro_TMP_SelectionCaret_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_SelectionCaret_TMPro_TMP_SelectionCaret_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SelectionCaret_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TMP_SelectionCaret_TMPro_TMP_SelectionCaret_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_SelectionCaret_TMPro_TMP_SelectionCaret_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_SelectionCaret_TMPro_TMP_SelectionCaret_bool.Invoke(null);
        }
        // TMPro.TMP_Settings
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Settings_op_Implicit()
        {
            // The TMP_Settings stubs build the one-input invoker here and the two-input invoker in
            // the two comparison stubs below.
            UnityEngine.Object unityEngineObjectInstance = null;
            var boolResult = (bool)unityEngineObjectInstance;
            var staticFunctionInvoker_implicitConv_TMPro_TMP_Settings_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            // The local passed here is the one the cast used and is still null, so this call's
            // operand equals the cast's operand.
            staticFunctionInvoker_implicitConv_TMPro_TMP_Settings_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_Settings_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Settings_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            // Through Unity's ==, a live object compared with itself gives true, and two distinct
            // live objects give false. These stubs use only the null case, where both sides are
            // missing and compare equal.
            var staticFunctionInvoker_eq_TMPro_TMP_Settings_TMPro_TMP_Settings_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_Settings_TMPro_TMP_Settings_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_Settings_TMPro_TMP_Settings_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Settings_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TMP_Settings_TMPro_TMP_Settings_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_Settings_TMPro_TMP_Settings_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_Settings_TMPro_TMP_Settings_bool.Invoke(null);
        }
        // TMPro.TMP_SpriteAnimator
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Implicit()
        {
            // In the TMP_SpriteAnimator group, each stub's variable names encode the group and
            // operator. The compiler treats them as ordinary locals that do not outlive the
            // method.
            UnityEngine.Object unityEngineObjectInstance = null;
            var boolResult = (bool)unityEngineObjectInstance;
            // Counting down from the ScriptMachine group, this is the fifteenth construction of
            // the one-input invoker type in the class.
            var staticFunctionInvoker_implicitConv_TMPro_TMP_SpriteAnimator_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_SpriteAnimator_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_SpriteAnimator_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            var staticFunctionInvoker_eq_TMPro_TMP_SpriteAnimator_TMPro_TMP_SpriteAnimator_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_SpriteAnimator_TMPro_TMP_SpriteAnimator_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_SpriteAnimator_TMPro_TMP_SpriteAnimator_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAnimator_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TMP_SpriteAnimator_TMPro_TMP_SpriteAnimator_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_SpriteAnimator_TMPro_TMP_SpriteAnimator_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_SpriteAnimator_TMPro_TMP_SpriteAnimator_bool.Invoke(null);
        }
        // TMPro.TMP_SpriteAsset
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Implicit()
        {
            // The TMP_SpriteAsset stubs use the same null locals. Equality on them yields true and
            // inequality yields false, as in every group.
            UnityEngine.Object unityEngineObjectInstance = null;
            var boolResult = (bool)unityEngineObjectInstance;
            // Every stub in the class creates one invoker, so this group creates three. The class
            // as a whole creates fifty-eight if each stub runs once.
            var staticFunctionInvoker_implicitConv_TMPro_TMP_SpriteAsset_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_SpriteAsset_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_SpriteAsset_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // Null on both sides is the only operand pair the stubs use, so the direct comparison
            // here only ever produces the true outcome.
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            var staticFunctionInvoker_eq_TMPro_TMP_SpriteAsset_TMPro_TMP_SpriteAsset_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_SpriteAsset_TMPro_TMP_SpriteAsset_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_SpriteAsset_TMPro_TMP_SpriteAsset_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SpriteAsset_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TMP_SpriteAsset_TMPro_TMP_SpriteAsset_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_SpriteAsset_TMPro_TMP_SpriteAsset_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_SpriteAsset_TMPro_TMP_SpriteAsset_bool.Invoke(null);
        }
        // TMPro.TMP_StyleSheet
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_StyleSheet_op_Implicit()
        {
            // In the TMP_StyleSheet group the invoker's second Invoke again passes only the
            // target, covering the call shape with no typed argument.
            UnityEngine.Object unityEngineObjectInstance = null;
            var boolResult = (bool)unityEngineObjectInstance;
            // The constructor call and both Invoke calls act on this one object. Creating a second
            // invoker for the second call would add an allocation but no new reference.
            var staticFunctionInvoker_implicitConv_TMPro_TMP_StyleSheet_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_StyleSheet_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_StyleSheet_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_StyleSheet_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            // The eq_ prefix in this variable name, and neq_ in the next stub, mark which operator
            // the stub exercises. The compiler ignores both, and the type built is the same.
            var staticFunctionInvoker_eq_TMPro_TMP_StyleSheet_TMPro_TMP_StyleSheet_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_StyleSheet_TMPro_TMP_StyleSheet_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_StyleSheet_TMPro_TMP_StyleSheet_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_StyleSheet_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TMP_StyleSheet_TMPro_TMP_StyleSheet_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_StyleSheet_TMPro_TMP_StyleSheet_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_StyleSheet_TMPro_TMP_StyleSheet_bool.Invoke(null);
        }
        // TMPro.TMP_SubMesh
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMesh_op_Implicit()
        {
            // The TMP_SubMesh stubs have the same body. The attribute on each method, not the
            // comment header above, is what keeps them in the build.
            UnityEngine.Object unityEngineObjectInstance = null;
            var boolResult = (bool)unityEngineObjectInstance;
            // The stub runs top to bottom with no branch or loop, so every line is reachable and
            // the compiler keeps each call it contains.
            var staticFunctionInvoker_implicitConv_TMPro_TMP_SubMesh_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_SubMesh_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_SubMesh_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMesh_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            var staticFunctionInvoker_eq_TMPro_TMP_SubMesh_TMPro_TMP_SubMesh_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_SubMesh_TMPro_TMP_SubMesh_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_SubMesh_TMPro_TMP_SubMesh_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMesh_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // With one local live and the other null, this != would give true, and with two
            // distinct live objects it would also give true. Only identical or both-missing
            // operands give false.
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            var staticFunctionInvoker_neq_TMPro_TMP_SubMesh_TMPro_TMP_SubMesh_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_SubMesh_TMPro_TMP_SubMesh_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_SubMesh_TMPro_TMP_SubMesh_bool.Invoke(null);
        }
        // TMPro.TMP_SubMeshUI
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Implicit()
        {
            // The TMP_SubMeshUI group repeats the pattern. Its locals are typed UnityEngine.Object
            // like all the others, so the same base-class operators are kept.
            UnityEngine.Object unityEngineObjectInstance = null;
            var boolResult = (bool)unityEngineObjectInstance;
            var staticFunctionInvoker_implicitConv_TMPro_TMP_SubMeshUI_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_implicitConv_TMPro_TMP_SubMeshUI_bool.Invoke(null, unityEngineObjectInstance);
            staticFunctionInvoker_implicitConv_TMPro_TMP_SubMeshUI_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Equality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            // This is the last direct == in the class, the nineteenth, since the TMP_Text group
            // that follows has no comparison stubs.
            var boolResult = unityEngineObjectInstance == unityEngineObjectInstance1;
            var staticFunctionInvoker_eq_TMPro_TMP_SubMeshUI_TMPro_TMP_SubMeshUI_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_eq_TMPro_TMP_SubMeshUI_TMPro_TMP_SubMeshUI_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_eq_TMPro_TMP_SubMeshUI_TMPro_TMP_SubMeshUI_bool.Invoke(null);
        }
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_SubMeshUI_op_Inequality()
        {
            UnityEngine.Object unityEngineObjectInstance = null;
            UnityEngine.Object unityEngineObjectInstance1 = null;
            var boolResult = unityEngineObjectInstance != unityEngineObjectInstance1;
            // This is the last two-input invoker the class constructs. After this stub, only the
            // TMP_Text group's one-input conversion invoker remains.
            var staticFunctionInvoker_neq_TMPro_TMP_SubMeshUI_TMPro_TMP_SubMeshUI_bool = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>((MethodInfo)null);
            staticFunctionInvoker_neq_TMPro_TMP_SubMeshUI_TMPro_TMP_SubMeshUI_bool.Invoke(null, unityEngineObjectInstance, unityEngineObjectInstance1);
            staticFunctionInvoker_neq_TMPro_TMP_SubMeshUI_TMPro_TMP_SubMeshUI_bool.Invoke(null);
        }
        // TMPro.TMP_Text
        [UnityEngine.Scripting.Preserve]
        public static void TMPro_TMP_Text_op_Implicit()
        {
            // The TMP_Text group holds only the implicit-conversion stub. It builds the same
            // StaticFunctionInvoker<UnityEngine.Object, bool> as the other conversion stubs.
            UnityEngine.Object unityEngineObjectInstance = null;
            var boolResult = (bool)unityEngineObjectInstance;
            // The closed type constructed here matches the one in every earlier conversion stub.
            // This final group adds one more reference to an instantiation already referenced
            // nineteen times above.
            var staticFunctionInvoker_implicitConv_TMPro_TMP_Text_bool = new StaticFunctionInvoker<UnityEngine.Object, bool>((MethodInfo)null);
            // Across the class, the twenty conversion stubs make this two-argument call once each,
            // twenty calls in all, against thirty-eight three-argument calls in the comparison
            // stubs.
            staticFunctionInvoker_implicitConv_TMPro_TMP_Text_bool.Invoke(null, unityEngineObjectInstance);
            // This target-only call ends the class's last stub. Counting both call shapes, the
            // fifty-eight stubs make one hundred sixteen Invoke calls in all, two per stub.
            staticFunctionInvoker_implicitConv_TMPro_TMP_Text_bool.Invoke(null);
        }
    }
}
