/*
 * Makes one partial slice of AotStubs out of parameterless static methods. Each method uses one
 * operator of UnityEngine.Object and the matching StaticFunctionInvoker generic type. Most name
 * prefixes get three stubs (implicit bool conversion, equality, inequality), and every stub is
 * typed on UnityEngine.Object whatever its prefix. Each body runs in the same order: build default
 * operands, apply the operator, construct an invoker from null, then call both Invoke overloads.
 * The methods share no state, and every computed result is discarded.
 */
using System;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// PreserveAttribute stops Unity's managed code stripping from removing this method, which
		/// keeps the operator and the invoker instantiation it references from being stripped too.
		/// </summary>
		[Preserve]
		public static void extraRecord_op_Equality()
		{
			// The default of a reference type is null, so both operands are null references; the
			// stub depends only on their static type, not on real objects.
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// UnityEngine.Object overloads ==, and that overload treats a null reference and a
			// destroyed object alike; with two nulls this yields true, and the value is never read
			// afterwards.
			var result = a == b;
			// The type arguments follow the operator's signature: two UnityEngine.Object operands
			// and a bool result. This makes it the same closed generic type an invoker for this
			// operator needs. The constructor is given null.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			// Invoke is called here with a leading null followed by both operands, matching the
			// three-type-argument shape.
			invoker.Invoke(null, a, b);
			// The second overload takes only the leading argument. Referencing it as well means
			// both call paths of this instantiation appear in the code.
			invoker.Invoke(null);
		}

		/// <summary>
		/// Mirrors extraRecord_op_Equality step for step but uses !=, the negation of Unity's ==;
		/// with two null operands the result is false.
		/// </summary>
		[Preserve]
		public static void extraRecord_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Unity's != returns the inverse of its ==, so null != null evaluates to false.
			var result = a != b;
			// Inequality has the same signature as equality, two UnityEngine.Object operands
			// returning bool, so this is the same closed invoker type as in the equality stub.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Conversion stub for UnityEngine.Object's implicit bool operator. That operator is true
		/// only for a reference that is non-null and whose underlying object has not been
		/// destroyed.
		/// </summary>
		[Preserve]
		public static void E_Life_text_op_Implicit()
		{
			// Only one operand is needed because the conversion is unary.
			var a = default(UnityEngine.Object);
			// The explicit cast selects the implicit bool operator; on the null operand it returns
			// false.
			var result = (bool)a;
			// Two type arguments, one UnityEngine.Object parameter and a bool return, match the
			// conversion's single-parameter signature. The equality and inequality stubs use three
			// instead.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			// The leading null is followed by the single operand, the same argument layout as the
			// binary stubs minus one operand.
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		/// <summary>
		/// E_Life_text_ equality stub; identical in body to extraRecord_op_Equality, since both
		/// operate on UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void E_Life_text_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Completes the E_Life_text_ trio. As before, null != null gives false.
		/// </summary>
		[Preserve]
		public static void E_Life_text_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// The faceChange_ trio repeats the E_Life_text_ trio line for line; only the method names
		/// differ, because every operand is typed UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void faceChange_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void faceChange_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void faceChange_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Fade_ conversion stub; with the null default operand, (bool)a evaluates to false,
		/// exactly as in the earlier conversion stubs.
		/// </summary>
		[Preserve]
		public static void Fade_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Fade_ equality stub; two null operands compare equal under Unity's ==.
		/// </summary>
		[Preserve]
		public static void Fade_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Fade_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// flashColor_ trio follows the same conversion, equality, inequality order as every other
		/// full trio in this class.
		/// </summary>
		[Preserve]
		public static void flashColor_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void flashColor_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void flashColor_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// GameClearUIButton_ conversion stub; same single-operand invoker type as the other
		/// conversion stubs.
		/// </summary>
		[Preserve]
		public static void GameClearUIButton_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void GameClearUIButton_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void GameClearUIButton_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Gamemanager_ trio; as elsewhere, the operator result is computed and discarded, and only
		/// the referenced code matters.
		/// </summary>
		[Preserve]
		public static void Gamemanager_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Gamemanager_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Gamemanager_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// gameover_ and Gamemanager_ are separate method prefixes despite the similar spelling;
		/// each gets its own complete trio.
		/// </summary>
		[Preserve]
		public static void gameover_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void gameover_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void gameover_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// GameoverUIButton_ conversion stub; the cast on a null operand yields false.
		/// </summary>
		[Preserve]
		public static void GameoverUIButton_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void GameoverUIButton_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void GameoverUIButton_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// GamePauseUIButton_ trio uses the same invoker construction with a null argument as the
		/// others.
		/// </summary>
		[Preserve]
		public static void GamePauseUIButton_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void GamePauseUIButton_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void GamePauseUIButton_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// gallery_ conversion stub; the invoker's generic arguments are again UnityEngine.Object
		/// and bool.
		/// </summary>
		[Preserve]
		public static void gallery_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void gallery_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void gallery_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// langChange_ and langChangeStory_ are distinct prefixes, each given its own full trio
		/// below.
		/// </summary>
		[Preserve]
		public static void langChange_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void langChange_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void langChange_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// langChangeStory_ conversion stub; body identical to langChange_op_Implicit.
		/// </summary>
		[Preserve]
		public static void langChangeStory_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void langChangeStory_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void langChangeStory_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// LifeBar_ conversion stub; LifeBar07L_ and LifeBar07R_ follow as separate trios with the
		/// same bodies.
		/// </summary>
		[Preserve]
		public static void LifeBar_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LifeBar_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LifeBar_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// LifeBar07L_ conversion stub; same operand type and invoker shape as LifeBar_op_Implicit.
		/// </summary>
		[Preserve]
		public static void LifeBar07L_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LifeBar07L_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LifeBar07L_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// LifeBar07R_ conversion stub; null operand converts to false as in every other conversion
		/// stub.
		/// </summary>
		[Preserve]
		public static void LifeBar07R_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LifeBar07R_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void LifeBar07R_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Life_text_ trio is separate from the E_Life_text_ trio near the top of the class, though
		/// the bodies are the same.
		/// </summary>
		[Preserve]
		public static void Life_text_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Life_text_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			// Equality of two null UnityEngine.Object references evaluates to true.
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Life_text_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// nameChange_ conversion stub; single-operand invoker with bool result.
		/// </summary>
		[Preserve]
		public static void nameChange_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void nameChange_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void nameChange_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Next_button_ trio, again built from null default operands.
		/// </summary>
		[Preserve]
		public static void Next_button_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Next_button_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void Next_button_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// opIntro_ conversion stub; follows the same four steps as every conversion stub in the
		/// class.
		/// </summary>
		[Preserve]
		public static void opIntro_op_Implicit()
		{
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void opIntro_op_Equality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a == b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		[Preserve]
		public static void opIntro_op_Inequality()
		{
			var a = default(UnityEngine.Object);
			var b = default(UnityEngine.Object);
			var result = a != b;
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a, b);
			invoker.Invoke(null);
		}

		/// <summary>
		/// Pause_Set_ has only its conversion stub in this part of the class.
		/// </summary>
		[Preserve]
		public static void Pause_Set_op_Implicit()
		{
			// The default UnityEngine.Object operand is null, so the conversion below yields
			// false.
			var a = default(UnityEngine.Object);
			var result = (bool)a;
			// This is the same two-argument invoker type used by every conversion stub above.
			var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			invoker.Invoke(null, a);
			// As in every stub, the overload taking only the leading argument is referenced after
			// the one that also takes the operand.
			invoker.Invoke(null);
		}
	}
}
