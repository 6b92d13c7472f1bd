/*
 * Keeps UnityEngine.Object's ==, != and implicit bool operators, and the StaticFunctionInvoker
 * generic types that wrap them, referenced with concrete type arguments inside methods marked
 * [Preserve], so Unity's managed code stripping keeps them. Each method declares default
 * UnityEngine.Object locals, which are null, evaluates one operator on them directly, then builds
 * a StaticFunctionInvoker over the same parameter and return types and calls two Invoke overloads:
 * one with a null target plus the operands, one with the null target alone. The methods share no
 * state and need no call order. They come in threes per name prefix (conversion, equality,
 * inequality), except that the first prefix has only the two comparisons and the last only the
 * conversion. Each result stays in a local and no method returns a value.
 */
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
  public partial class AotStubs
  {
    /// <summary>
    /// This method is the template every equality stub below repeats: direct operator use, then the
    /// invoker that wraps the same signature.
    /// </summary>
    [Preserve]
    public static void demoScriptStage_op_Equality()
    {
      // default for a reference type such as UnityEngine.Object is null, so both operands start as
      // null.
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      // This runs UnityEngine.Object's overloaded ==, not plain reference equality; with two null
      // operands it yields true.
      var result_Boolean = arg_Object == arg_Object_1;
      // Closing the generic over Object, Object, Boolean mirrors the operator's two parameters and
      // bool result, which is what makes this exact instantiation appear in the code; the
      // constructor argument is null.
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      // The first overload receives null in the target slot, then both operands in order.
      invoker.Invoke(null, arg_Object, arg_Object_1);
      // The target-only overload is referenced as well, so both Invoke signatures of this invoker
      // type are reached.
      invoker.Invoke(null);
    }
    /// <summary>
    /// Same shape as the previous method with != instead; for two null operands the overloaded
    /// operator yields false.
    /// </summary>
    [Preserve]
    public static void demoScriptStage_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Conversion stubs need one operand only, so this invoker has a single parameter type followed
    /// by Boolean.
    /// </summary>
    [Preserve]
    public static void Score_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      // The cast runs UnityEngine.Object's implicit bool operator, which is false for a null or
      // destroyed object, so this default yields false.
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Both locals are typed UnityEngine.Object, so the == chosen is the one declared there,
    /// whatever the method name suggests.
    /// </summary>
    [Preserve]
    public static void Score_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Inequality on UnityEngine.Object is the negation of its equality, so this stub and the
    /// previous one reach the same comparison logic.
    /// </summary>
    [Preserve]
    public static void Score_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Conversion stub for ScoreBonus_text; with arg_Object null, the traced cast result is false.
    /// </summary>
    [Preserve]
    public static void ScoreBonus_text_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Comparison of two default operands; null == null evaluates to true through the overload.
    /// </summary>
    [Preserve]
    public static void ScoreBonus_text_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Two default operands again; null != null evaluates to false.
    /// </summary>
    [Preserve]
    public static void ScoreBonus_text_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Invoke(null, arg_Object) fills the target slot with null and passes one operand, matching
    /// the single-parameter invoker type.
    /// </summary>
    [Preserve]
    public static void scoreRank_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// [Preserve] keeps this method, and so the operator and invoker it references, from removal by
    /// Unity's managed code stripping.
    /// </summary>
    [Preserve]
    public static void scoreRank_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// The invoker type here is identical to the equality stub's, since == and != on
    /// UnityEngine.Object share one signature.
    /// </summary>
    [Preserve]
    public static void scoreRank_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Conversion stub; the invoker's type arguments are the operand type followed by the Boolean
    /// result.
    /// </summary>
    [Preserve]
    public static void Score_text_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Both Invoke calls go through the one invoker instance built just before them.
    /// </summary>
    [Preserve]
    public static void Score_text_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// result_Boolean holds the direct operator result and is never passed to the invoker.
    /// </summary>
    [Preserve]
    public static void Score_text_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// The cast and the invoker reference the same conversion operator two ways: once directly,
    /// once through its generic wrapper.
    /// </summary>
    [Preserve]
    public static void setting_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// The comparison line references op_Equality itself; the invoker lines reference the generic
    /// type that would call it.
    /// </summary>
    [Preserve]
    public static void setting_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// No field or static state is touched, so calling these stubs in any order leaves the others
    /// unaffected.
    /// </summary>
    [Preserve]
    public static void setting_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// A live, non-destroyed object would make the cast true; only the null default is used here,
    /// giving false.
    /// </summary>
    [Preserve]
    public static void BGM_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Same three steps as every equality stub: direct ==, invoker construction, two Invoke
    /// overloads.
    /// </summary>
    [Preserve]
    public static void BGM_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Both Invoke calls pass null first, in the target slot, before any operand.
    /// </summary>
    [Preserve]
    public static void BGM_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// The single-parameter invoker has overloads taking the target alone or the target plus one
    /// operand; both are called.
    /// </summary>
    [Preserve]
    public static void titleBGM_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Overload resolution uses the static type, so with UnityEngine.Object locals no subtype's
    /// operator could be picked.
    /// </summary>
    [Preserve]
    public static void titleBGM_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Traced with defaults, arg_Object != arg_Object_1 gives false.
    /// </summary>
    [Preserve]
    public static void titleBGM_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// var infers System.Boolean for result_Boolean from the explicit cast's target type.
    /// </summary>
    [Preserve]
    public static void Shake_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// var infers bool here because UnityEngine.Object's == returns bool.
    /// </summary>
    [Preserve]
    public static void Shake_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Mirrors the equality stub line for line except for the operator, so its traced result flips
    /// from true to false.
    /// </summary>
    [Preserve]
    public static void Shake_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// The explicit (System.Boolean) cast selects the implicit operator, just as using the object
    /// in a condition would.
    /// </summary>
    [Preserve]
    public static void ShotEffect_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// This operator accepts null on either side, so the two null operands need no guard.
    /// </summary>
    [Preserve]
    public static void ShotEffect_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Both operands null, so the direct inequality result is false.
    /// </summary>
    [Preserve]
    public static void ShotEffect_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// One local feeds both the cast and the first Invoke call; its null value converts to false.
    /// </summary>
    [Preserve]
    public static void Shot_button_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// The invoker is constructed with null, the same argument every stub passes to its
    /// constructor.
    /// </summary>
    [Preserve]
    public static void Shot_button_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// The two operands are passed in the same order to the operator and to the first Invoke call.
    /// </summary>
    [Preserve]
    public static void Shot_button_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// The return type is void, so the body's effect lies only in the operator and generic types it
    /// references.
    /// </summary>
    [Preserve]
    public static void skyChange_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Identical in body to every other equality stub; only the method name differs, and the result
    /// traces to true.
    /// </summary>
    [Preserve]
    public static void skyChange_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// With both defaults null, the direct result is false.
    /// </summary>
    [Preserve]
    public static void skyChange_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// null converts to false through UnityEngine.Object's bool operator.
    /// </summary>
    [Preserve]
    public static void Slow_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Two nulls compare equal, so result_Boolean is true.
    /// </summary>
    [Preserve]
    public static void Slow_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Two nulls are not unequal, so result_Boolean is false.
    /// </summary>
    [Preserve]
    public static void Slow_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Uses the two-type-argument invoker form, operand then result, as every conversion stub does.
    /// </summary>
    [Preserve]
    public static void SoundVolume_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Uses the three-type-argument invoker form, two operands then result.
    /// </summary>
    [Preserve]
    public static void SoundVolume_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Same invoker form as the equality stub, because the two operator signatures match.
    /// </summary>
    [Preserve]
    public static void SoundVolume_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// A single default operand drives both the cast and the first Invoke; the cast yields false.
    /// </summary>
    [Preserve]
    public static void stageClear_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// The second Invoke passes only the null target and no operands.
    /// </summary>
    [Preserve]
    public static void stageClear_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Apart from its name it matches the other inequality stubs exactly; the traced result is
    /// false.
    /// </summary>
    [Preserve]
    public static void stageClear_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// For null the cast is false; a live object would give true.
    /// </summary>
    [Preserve]
    public static void StageSelect_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// null versus null through the overload yields true.
    /// </summary>
    [Preserve]
    public static void StageSelect_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// null versus null through the overload yields false.
    /// </summary>
    [Preserve]
    public static void StageSelect_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Only defaults are used, so nothing here depends on any scene object existing.
    /// </summary>
    [Preserve]
    public static void StageStart_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Both compared values are the null default, so the traced result is true.
    /// </summary>
    [Preserve]
    public static void StageStart_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// The invoker's Boolean type argument matches the operator's bool return.
    /// </summary>
    [Preserve]
    public static void StageStart_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// The operand type argument is UnityEngine.Object itself rather than a derived type; the cast
    /// on null gives false.
    /// </summary>
    [Preserve]
    public static void Stage_text_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Both operand type arguments are UnityEngine.Object, matching the declared operator
    /// parameters.
    /// </summary>
    [Preserve]
    public static void Stage_text_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Traced with the null defaults, the result is false.
    /// </summary>
    [Preserve]
    public static void Stage_text_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Traced for the null default, the conversion yields false.
    /// </summary>
    [Preserve]
    public static void StoryText_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Traced for two nulls, equality yields true.
    /// </summary>
    [Preserve]
    public static void StoryText_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Traced for two nulls, inequality yields false.
    /// </summary>
    [Preserve]
    public static void StoryText_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Single operand, single-parameter invoker; the null default converts to false.
    /// </summary>
    [Preserve]
    public static void Survival_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Two operands, two-parameter invoker; the null defaults compare equal.
    /// </summary>
    [Preserve]
    public static void Survival_op_Equality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object == arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// The negated comparison over the same two nulls, giving false.
    /// </summary>
    [Preserve]
    public static void Survival_op_Inequality()
    {
      UnityEngine.Object arg_Object = default;
      UnityEngine.Object arg_Object_1 = default;
      var result_Boolean = arg_Object != arg_Object_1;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object, arg_Object_1);
      invoker.Invoke(null);
    }
    /// <summary>
    /// Swing has only this conversion stub, with no equality or inequality pair after it; the cast
    /// on null yields false.
    /// </summary>
    [Preserve]
    public static void Swing_op_Implicit()
    {
      UnityEngine.Object arg_Object = default;
      var result_Boolean = (System.Boolean)arg_Object;
      var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
      invoker.Invoke(null, arg_Object);
      invoker.Invoke(null);
    }
  }
}
