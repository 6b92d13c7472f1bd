/*
 * Gives Unity's UnityEngine.Object equality, inequality and implicit bool operators concrete call
 * sites, each inside a parameterless static method marked [Preserve] so that Unity's managed code
 * stripping keeps it. Every method has one of two shapes. It builds typed null UnityEngine.Object
 * locals, applies one operator and discards the result, then constructs a StaticFunctionInvoker
 * closed over that operator's parameter and result types and calls Invoke on it twice through
 * InvokerBase. The methods share no state, call one another nowhere and need no order of calls.
 * Names pair a prefix with op_Equality, op_Inequality or op_Implicit, and the body depends only on
 * that suffix.
 */
using System;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
	public partial class AotStubs
	{
		/// <summary>
		/// Equality stub: with both operands null, Unity's operator == returns true. The value goes
		/// to the discard, so the statement exists to put a call to the operator into compiled
		/// code, not to use its result.
		/// </summary>
		[Preserve]
		public static void enemy06_damage_op_Equality()
		{
			// The operands must be variables typed as UnityEngine.Object: a literal null == null
			// is folded by the compiler to the constant true and emits no operator call at all.
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			// The casts fix the static operand type, so overload resolution picks the operator
			// declared on UnityEngine.Object instead of the reference comparison defined for
			// object.
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			// The invoker's type arguments follow the operator's signature in order: left operand,
			// right operand, result. Reordering or dropping one closes a different generic type.
			// The constructor receives null, and the two Invoke calls below go through the
			// InvokerBase static type, one passing null then both operands, the other null alone.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality stub: for two null operands Unity's operator != returns false, the negation
		/// of the equality stub above, and the result is discarded the same way.
		/// </summary>
		[Preserve]
		public static void enemy06_damage_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			// != is its own operator method on UnityEngine.Object rather than a rewrite of ==, so
			// it needs its own call site and its own stub.
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			// Same closed invoker type as the equality stub, since both operators take two
			// UnityEngine.Object values and return bool; only the operator differs, not the
			// generic arguments.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Implicit stub for the conversion from UnityEngine.Object to bool. It takes one operand,
		/// so it has one local and an invoker with two type arguments.
		/// </summary>
		[Preserve]
		public static void enemy06_move_op_Implicit()
		{
			// A typed local is required here: casting a literal null to bool does not compile,
			// because null has no conversion to a non-nullable bool, whereas a null
			// UnityEngine.Object variable goes through Unity's conversion operator.
			UnityEngine.Object obj = null;
			// Unity's implicit bool is false for a null or destroyed object and true otherwise, so
			// this yields false; the explicit cast syntax still calls the user-defined implicit
			// operator.
			_ = (bool)obj;
			// Type arguments are the single parameter type, then bool. The first Invoke below
			// passes null followed by the one operand; the second passes null only.
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// The enemy06_move set repeats the same shapes. No stub calls another and none reads
		/// shared state, so editing one leaves the others unchanged.
		/// </summary>
		[Preserve]
		public static void enemy06_move_op_Equality()
		{
			// Both locals start null and are never reassigned, so each comparison in these stubs
			// always sees the same inputs and gives the same value.
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			// The discard keeps the expression for its operator call while declaring no variable
			// to hold the bool.
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// [Preserve] keeps this method through Unity's managed code stripping even when no call
		/// site references it. Without the attribute, the stub and the operator and invoker
		/// references it holds could be removed from a build.
		/// </summary>
		[Preserve]
		public static void enemy06_move_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			// Unity's != is true when exactly one side is null or destroyed, or when two live
			// objects differ; with both sides null, as here, it is false.
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// The enemy06_shot set opens with the implicit stub, whose body matches every other
		/// op_Implicit stub in this class.
		/// </summary>
		[Preserve]
		public static void enemy06_shot_op_Implicit()
		{
			// The conversion is unary, so unlike the comparison stubs there is a single local and
			// no second operand to pass on to Invoke.
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// == and != are declared as a pair on UnityEngine.Object, which C# requires for these
		/// operators, and each member of the pair gets its own stub here.
		/// </summary>
		[Preserve]
		public static void enemy06_shot_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			// Worked value: arg and arg2 are both null, so == returns true; had exactly one been a
			// live object, it would return false.
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy06_shot_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			// The first Invoke below passes three values, the leading null then both operands, one
			// for each of the invoker's two parameter types; the second call passes only the null.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// enemy07L and enemy07R each get a full set even though the bodies match; the prefix
		/// exists only in the method name and changes nothing in the code.
		/// </summary>
		[Preserve]
		public static void enemy07L_damage_op_Implicit()
		{
			// Null is the case Unity's conversion maps to false. A live object would give true,
			// but this stub only ever converts the null local.
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			// Each stub builds a fresh invoker instead of sharing one, so no field or static state
			// ties the stubs together.
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Same body as enemy06_damage_op_Equality; a comparison stub for any further prefix would
		/// follow this exact shape.
		/// </summary>
		[Preserve]
		public static void enemy07L_damage_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			// Operators are bound at compile time from the static types, so this calls
			// UnityEngine.Object's == whatever runtime object the variables could hold.
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Inequality for enemy07L: same operands and invoker type as the equality stub, with the
		/// result false for the null pair.
		/// </summary>
		[Preserve]
		public static void enemy07L_damage_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// enemy07R's set repeats enemy07L's three stubs under a different prefix, with identical
		/// statements.
		/// </summary>
		[Preserve]
		public static void enemy07R_damage_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// Each comparison stub pairs the operator statement with the invoker statements, so the
		/// operator call and the matching closed invoker type are referenced from the same method.
		/// </summary>
		[Preserve]
		public static void enemy07R_damage_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			// Unity's == also treats a destroyed object as equal to null, so a destroyed object
			// compared with a null variable would give true as well; here both are plain null.
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy07R_damage_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// The enemy07_move set carries no L or R suffix; the three enemy07 prefixes are separate
		/// sets of names over the same three method bodies.
		/// </summary>
		[Preserve]
		public static void enemy07_move_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy07_move_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			// The calls after this statement cast to InvokerBase, so they bind to the Invoke
			// members visible on the base type; if Invoke is virtual, an override in the derived
			// class still runs.
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy07_move_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			// The (object) casts on the operands in the calls below are reference conversions, not
			// boxing, since UnityEngine.Object is a class; they make each argument's static type
			// object.
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// The enemy07_shot stubs follow the implicit, equality, inequality order used throughout,
		/// which keeps each prefix's stubs together and easy to find.
		/// </summary>
		[Preserve]
		public static void enemy07_shot_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy07_shot_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy07_shot_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// enemy08_move set: the same unary conversion stub, with the null local converting to
		/// false.
		/// </summary>
		[Preserve]
		public static void enemy08_move_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy08_move_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy08_move_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// enemy08_shot implicit stub, identical in every statement to enemy08_move_op_Implicit
		/// above it.
		/// </summary>
		[Preserve]
		public static void enemy08_shot_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy08_shot_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy08_shot_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// The enemy09 prefixes each repeat the three-stub set; only the method names distinguish
		/// them.
		/// </summary>
		[Preserve]
		public static void enemy09_damage_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy09_damage_op_Equality()
		{
			// Both operands are null, so Unity's == returns true, matching every other equality
			// stub in this class.
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy09_damage_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// enemy09_move implicit stub: one typed null local, one conversion, one invoker with an
		/// input type and a bool result.
		/// </summary>
		[Preserve]
		public static void enemy09_move_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy09_move_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy09_move_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// enemy09_shot set; as with every set, removing one of its stubs leaves the other two
		/// compiling and behaving the same.
		/// </summary>
		[Preserve]
		public static void enemy09_shot_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy09_shot_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy09_shot_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// enemy10_move set, same shapes: the null local converts to false, and the null pair
		/// compares equal below.
		/// </summary>
		[Preserve]
		public static void enemy10_move_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy10_move_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy10_move_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// enemy10_shot implicit stub; its invoker is closed over UnityEngine.Object and bool,
		/// exactly as in every other conversion stub.
		/// </summary>
		[Preserve]
		public static void enemy10_shot_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy10_shot_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy10_shot_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// The prefixes from here on carry no number, but the bodies stay identical to the numbered
		/// sets above.
		/// </summary>
		[Preserve]
		public static void enemy_damage_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy_damage_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy_damage_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// enemy_mash_move set: the conversion stub first, then the comparison pair, matching the
		/// order of every other full set.
		/// </summary>
		[Preserve]
		public static void enemy_mash_move_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy_mash_move_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy_mash_move_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// enemy_move implicit stub; the (bool) cast on a null UnityEngine.Object variable calls
		/// Unity's operator and yields false.
		/// </summary>
		[Preserve]
		public static void enemy_move_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy_move_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy_move_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// enemy_shot set; its equality stub yields true and its inequality stub false for the two
		/// null operands.
		/// </summary>
		[Preserve]
		public static void enemy_shot_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy_shot_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemy_shot_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// LifeCarge stubs keep the same three bodies; the name is used as it stands and does not
		/// alter the code.
		/// </summary>
		[Preserve]
		public static void LifeCarge_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void LifeCarge_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void LifeCarge_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// enemyTimeline set follows the same pattern of conversion stub, then equality, then
		/// inequality.
		/// </summary>
		[Preserve]
		public static void enemyTimeline_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemyTimeline_op_Equality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg == (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		[Preserve]
		public static void enemyTimeline_op_Inequality()
		{
			UnityEngine.Object arg = null;
			UnityEngine.Object arg2 = null;
			_ = (UnityEngine.Object)arg != (UnityEngine.Object)arg2;
			StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)arg, (object)arg2);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}

		/// <summary>
		/// extraRecord_op_Implicit is the last stub in the class: a null local converted to false,
		/// then an invoker closed over UnityEngine.Object and bool, called twice through
		/// InvokerBase.
		/// </summary>
		[Preserve]
		public static void extraRecord_op_Implicit()
		{
			UnityEngine.Object obj = null;
			_ = (bool)obj;
			StaticFunctionInvoker<UnityEngine.Object, bool> staticFunctionInvoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
			((InvokerBase)staticFunctionInvoker).Invoke(null, (object)obj);
			((InvokerBase)staticFunctionInvoker).Invoke(null);
		}
	}
}
