/*
 * The methods in this class take no parameters and return void; each one builds its operands from
 * default values and reads no fields.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve keeps this method through Unity's managed code stripping even though no shown
        /// code calls it, so the operator and the closed StaticFunctionInvoker type it references
        /// stay in the build.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void monaBullet2_op_Equality()
        {
            // For a reference type, default is null, so both operands start as null; Unity's
            // overloaded equality treats two nulls as equal, so the comparison below yields true.
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // The discard assignment is needed because C# rejects a bare comparison as a statement
            // (CS0201); it keeps the reference to UnityEngine.Object's static equality operator
            // and drops the value.
            var _ = left == right; // => Op_Equality(Object,Object)
            // Type arguments follow the operator's signature: the two Object inputs come first and
            // the bool result comes last; the constructor argument is the default of its parameter
            // type.
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // Null goes in the target slot because the operator is static and has no instance;
            // left and right are not reassigned after default, so the invoker gets the same nulls
            // the operator saw.
            invoker.Invoke(null, left, right);
            // The overload that takes only the target is also called, so both Invoke signatures on
            // this closed generic type are referenced, not just the three-argument one.
            invoker.Invoke(null);
        }

        /// <summary>
        /// This has the same shape as the equality stub above, with != in place of ==; inequality
        /// shares the equality operator's parameter and result types, so it names the identical
        /// StaticFunctionInvoker&lt;Object, Object, bool&gt;.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void monaBullet2_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            // Trace: both locals are null, so Unity's inequality operator returns false here,
            // which is the negation of the equality stub's true.
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }
        /// <summary>
        /// This stub covers the implicit Object-to-bool conversion, so its invoker has one input
        /// type instead of two, matching the conversion's single operand.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void monaBulPaticle_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // The explicit cast is what selects UnityEngine.Object's implicit bool operator,
            // because assigning exists directly would only copy the reference. With exists null,
            // the conversion gives false.
            var _ = (bool)exists; // => Op_Implicit(Object)
            // The type arguments are Object then bool, with the input first and the result last,
            // in the same order as the binary stubs.
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // Only one value argument follows the null target here, in step with the two type
            // arguments declared above.
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The body matches monaBullet2_op_Equality line for line and only the method name differs,
        /// so a change to the pattern has to be made in each copy.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void monaBulPaticle_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            // The static types of left and right are UnityEngine.Object, so overload resolution
            // picks Object's own equality operator rather than any operator on a derived type.
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This is the inequality stub for the same prefix; without Preserve, stripping could drop
        /// it, since no shown code calls it.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void monaBulPaticle_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The three SpriteChange stubs together cover the implicit bool conversion, equality and
        /// inequality of UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SpriteChange_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // Trace: exists is default, that is null, so (bool)exists evaluates to false and the
            // result is discarded.
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub references the same closed generic invoker type as every other
        /// equality and inequality stub in this class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SpriteChange_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub has an invoker with three type arguments, two inputs and a result,
        /// which must stay in step with the two-operand form of !=.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void SpriteChange_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub is for the vanishCandy prefix, and only its name differs from
        /// SpriteChange_op_Implicit.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void vanishCandy_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            // It uses one input type plus the bool result; adding a second input type would name a
            // different generic class, not the shape of this conversion.
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// In this equality stub both Invoke calls pass null as the target, consistent with the
        /// operator being static.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void vanishCandy_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// In this inequality stub, with both operands null the expression is false, the reverse of
        /// the true from the matching equality stub.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void vanishCandy_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub has a body identical to the earlier implicit stubs, with a single
        /// Object local converted to bool.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void sabAnimFlag_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // The cast is kept as an explicit conversion so that the operator is named in code,
            // even though the language would also apply it implicitly in a bool context.
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub sits in the same triple layout as the stubs around it: conversion
        /// first, then equality, then inequality, for one name prefix.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void sabAnimFlag_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub has statements that are independent of one another, since no local
        /// changes after its default value, so their order inside the method does not change any
        /// result.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void sabAnimFlag_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub has an invoker typed StaticFunctionInvoker&lt;Object, bool&gt;,
        /// which is the same closed type as the other conversion stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void sabBullCol_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub passes null for both operands, so it compares null with null, which
        /// Unity's operator reports as equal.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void sabBullCol_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// In this inequality stub the // =&gt; note after the comparison names the operator and
        /// parameter types that the invoker's type arguments mirror.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void sabBullCol_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub is for the sabBullet prefix and follows the same three-line pattern
        /// of operator use, invoker construction and two Invoke calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void sabBullet_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub keeps the comparison ahead of the invoker, but the two are unrelated,
        /// because the comparison's value is discarded.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void sabBullet_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub references a Unity operator that is overloaded on
        /// UnityEngine.Object, so these stubs depend on that operator keeping its (Object, Object)
        /// to bool signature.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void sabBullet_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub opens the group of enemy-prefixed stubs, which keep the same body,
        /// with only the names changing.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy02_damage_op_Implicit()
        {
            UnityEngine.Object exists = default;
            // With exists null the conversion yields false; a live object would yield true, but no
            // live object is created here.
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub has two Invoke calls; the first passes two value arguments matching
        /// the two input type arguments, and the second passes none.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy02_damage_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub has a body that is byte-for-byte the same as
        /// enemy02_damage_op_Equality apart from the operator token and its trailing note.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy02_damage_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub uses an exists local that is typed as the base UnityEngine.Object,
        /// which keeps the conversion bound to the base class operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy02_move_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub's operands are locals, not fields, so nothing outside the method is
        /// read or written by the comparison.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy02_move_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub has a result that is discarded like the others, so only the
        /// operator reference remains from this line.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy02_move_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub mirrors enemy02_move_op_Implicit, and a change to the invoker's
        /// type arguments here would no longer match Op_Implicit(Object).
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy02_shot_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub evaluates null == null, so its trace yields true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy02_shot_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub evaluates null != null, so its trace yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy02_shot_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub starts the enemy03 group, which has four prefixes of three stubs
        /// each.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy03_damage_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            // The invoker gets a constructor argument of default, as in every stub in this class;
            // no method is resolved in the shown code.
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub passes null twice after the null target in the first Invoke call,
        /// matching the two declared input types.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy03_damage_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub has a single-argument Invoke call on its last line that references
        /// the target-only overload of the same closed type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy03_damage_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub shows the implicit pattern, with one local, one cast, one
        /// two-parameter invoker and two Invoke calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy03_move_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub has operand order that matches the type argument order, left first
        /// and right second.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy03_move_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub uses the same locals and invoker type as the equality stub above,
        /// with only the operator token changed.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy03_move_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub ends with a call that passes only the target and no value, which is
        /// the shorter of the two Invoke overloads used here.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy03_shot_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub uses discard syntax, var _, which declares no usable variable, so the
        /// name can repeat across methods and statements without clashing.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy03_shot_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub has Preserve as its only attribute, and that attribute is what
        /// keeps an uncalled method present after stripping.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy03_shot_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub uses the shotFlag prefix, and its body matches the other conversion
        /// stubs in the enemy03 group.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy03_shotFlag_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub uses null operands, so Unity's overloaded operator returns true
        /// without any object to inspect.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy03_shotFlag_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub is the last of the enemy03 group and has the same body as the
        /// earlier inequality stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy03_shotFlag_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub starts the enemy04 group, which has three prefixes that follow the
        /// same triple layout.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy04_move_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub must keep both locals typed as UnityEngine.Object, because retyping
        /// them would bind == to a different operator, or to reference equality.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy04_move_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub yields false from its trace, since both operands are null.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy04_move_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub uses a cast on a null object, so it yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy04_shot_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub constructs its invoker with three type arguments, inputs then result,
        /// as required by the static binary operator it mirrors.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy04_shot_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub has both Invoke calls pass null as the target, the first with two
        /// value arguments and the second with none.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy04_shot_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub has a body identical to enemy03_shotFlag_op_Implicit, with only the
        /// prefix changed.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy04_shotFlag_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub references the same operator as every other equality stub in this
        /// class, UnityEngine.Object's static ==.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy04_shotFlag_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub closes the enemy04 group, and its statements do not depend on one
        /// another's results.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy04_shotFlag_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub starts the enemy05 group, which has the same three prefixes as
        /// enemy04.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy05_move_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            // This call passes exists, still null, as the single value argument after the null
            // target.
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub has both operands null, so its trace gives true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy05_move_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub has both operands null, so its trace gives false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy05_move_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub's closed type, StaticFunctionInvoker&lt;Object, bool&gt;, is the
        /// same one named by the other conversion stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy05_shot_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub follows the standard binary pattern, with a discarded comparison, a
        /// three-type-argument invoker, and Invoke with and without value arguments.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy05_shot_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub keeps its trailing // =&gt; note identifying the operator, in line
        /// with the other stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy05_shot_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub is for enemy05_shotFlag, and its body is unchanged from the other
        /// implicit stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy05_shotFlag_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This equality stub has locals that are not reassigned, so the invoker's first call
        /// receives the same null operands as the comparison.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy05_shotFlag_op_Equality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left == right; // => Op_Equality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This inequality stub is the last of the enemy05 group, with the same body as the other
        /// inequality stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy05_shotFlag_op_Inequality()
        {
            UnityEngine.Object left = default;
            UnityEngine.Object right = default;
            var _ = left != right; // => Op_Inequality(Object,Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
            invoker.Invoke(null, left, right);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This conversion stub is the final method in the class, and it follows the implicit
        /// pattern with one null Object cast to bool, which yields false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void enemy06_damage_op_Implicit()
        {
            UnityEngine.Object exists = default;
            var _ = (bool)exists; // => Op_Implicit(Object)
            var invoker = new Unity.VisualScripting.StaticFunctionInvoker<UnityEngine.Object, bool>(default);
            invoker.Invoke(null, exists);
            invoker.Invoke(null);
        }
    }
}
