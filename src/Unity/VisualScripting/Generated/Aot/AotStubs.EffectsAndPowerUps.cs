/*
 * Holds static methods whose bodies reference operators on UnityEngine.Object so that the build
 * keeps and compiles them. The operators are the implicit conversion to bool, == and !=, each used
 * directly and again through a Visual Scripting StaticFunctionInvoker built for the matching
 * signature. Every method has the same shape: declare default operands, apply the operator once,
 * construct the invoker with null, then call its typed Invoke and its target-only Invoke.
 * [Preserve] keeps Unity's code stripping from removing the methods and the generic invoker
 * instantiations they name, which ahead-of-time builds need at compile time. No method returns a
 * value or shares state; each result lands in a local.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    using UnityEngine.Scripting;
    using System;

    public partial class AotStubs
    {
        /// <summary>
        /// Operands are declared as UnityEngine.Object, so the == below binds to the operator that
        /// class declares. The prefix before _op_ in the method name does not change the body, and
        /// every stub in this class uses that same class for its operands.
        /// </summary>
        [Preserve]
        public static void CountDown_op_Equality()
        {
            // default gives null for a reference type, so both operands start as null. Traced
            // through Unity's ==, two nulls compare equal and l becomes true.
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            // Writing the operator in source is what places a call to op_Equality in the compiled
            // body; the bool result is only stored in the local.
            l = (p0 == p1);
            // The type arguments mirror op_Equality's signature: two UnityEngine.Object parameters
            // and a bool result. That closed generic type is therefore named in code and has to
            // exist after ahead-of-time compilation; the constructor is given null.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            // The first argument is the target, passed as null because a static function has no
            // instance; the two operands follow in parameter order.
            invoker_0.Invoke(null, p0, p1);
            // Calling Invoke with only the target cannot match the three-argument typed overload,
            // so it references a second Invoke entry point on the same instantiation.
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Mirrors the equality stub with != in place of ==. With both operands null, Unity's !=
        /// gives false, the negation of the true that == returns.
        /// </summary>
        [Preserve]
        public static void CountDown_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            // The invoker type matches the equality stub's because op_Inequality has the same
            // (Object, Object) to bool signature; each stub still constructs its own instance.
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Adds the implicit conversion to bool alongside the two comparison operators. It takes
        /// one operand, so this stub declares a single p0 and its invoker carries two type
        /// arguments instead of three.
        /// </summary>
        [Preserve]
        public static void DamageEffect_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            // Assigning an Object to a bool runs that implicit operator. For the null default it
            // yields false, and Unity reports false for a destroyed object too.
            l = p0;
            // StaticFunctionInvoker<Object, Boolean> matches op_Implicit: one UnityEngine.Object
            // parameter and a bool result.
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            // The typed Invoke takes the null static target followed by the single operand, one
            // argument fewer than in the comparison stubs.
            invoker_0.Invoke(null, p0);
            // As in the comparison stubs, the target-only call reaches the other Invoke overload,
            // so both are named for this two-type-argument instantiation.
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Same body as the CountDown equality stub; unlike CountDown, this prefix also has a
        /// conversion stub, giving the full trio of conversion, equality and inequality.
        /// </summary>
        [Preserve]
        public static void DamageEffect_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            // Two null operands again trace to true through Unity's ==.
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Closes the DamageEffect trio. Its body is identical to the CountDown inequality stub,
        /// since both name the operator declared on UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void DamageEffect_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            // With p0 and p1 both null, l is false here.
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// From here through monaBullet, each prefix repeats the conversion, equality and
        /// inequality trio in that order, with bodies identical to the DamageEffect trio;
        /// monaBullet2 has only the conversion stub.
        /// </summary>
        [Preserve]
        public static void DebugScript_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            // The implicit operator sees null here, so l is false.
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Removing [Preserve] lets Unity's managed code stripping drop this method when nothing
        /// else references it, and with it the reference to the invoker instantiation it names.
        /// </summary>
        [Preserve]
        public static void DebugScript_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// The != stub for DebugScript; its invoker repeats the Object, Object, Boolean
        /// instantiation already named by every equality stub.
        /// </summary>
        [Preserve]
        public static void DebugScript_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for demoTitle. Changing the prefix changes only the method name, not
        /// which operator or invoker type is referenced.
        /// </summary>
        [Preserve]
        public static void demoTitle_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            // null converts to false; an existing, non-destroyed Object would convert to true.
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for demoTitle, traced as before: two null operands make l true.
        /// </summary>
        [Preserve]
        public static void demoTitle_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for demoTitle; l becomes false for the two null defaults.
        /// </summary>
        [Preserve]
        public static void demoTitle_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for D_button. No stub touches a field or calls another stub, so they
        /// share no state and their order in the class does not matter.
        /// </summary>
        [Preserve]
        public static void D_button_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            // The bool local is the conversion's target type, and that is what selects op_Implicit
            // rather than a comparison operator.
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for D_button. p0 and p1 are separate locals even though both hold null,
        /// matching the two-parameter operator.
        /// </summary>
        [Preserve]
        public static void D_button_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for D_button, with the same (Object, Object) to bool invoker as its
        /// neighbours.
        /// </summary>
        [Preserve]
        public static void D_button_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for MashParticleCollision, in the one-operand form: null in, false out.
        /// </summary>
        [Preserve]
        public static void MashParticleCollision_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for MashParticleCollision. To cover another operand type, the declared
        /// locals and the invoker's first two type arguments would have to change together, or the
        /// two would name different signatures.
        /// </summary>
        [Preserve]
        public static void MashParticleCollision_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for MashParticleCollision; with null operands l is false.
        /// </summary>
        [Preserve]
        public static void MashParticleCollision_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for partcleSet; the single null operand traces to false.
        /// </summary>
        [Preserve]
        public static void partcleSet_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for partcleSet: == on two nulls gives true, followed by the typed and
        /// target-only Invoke calls.
        /// </summary>
        [Preserve]
        public static void partcleSet_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for partcleSet; l is false for two nulls.
        /// </summary>
        [Preserve]
        public static void partcleSet_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for ParticleCollision. The typed Invoke here passes two arguments, the
        /// target and p0.
        /// </summary>
        [Preserve]
        public static void ParticleCollision_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for ParticleCollision, with the same three-type-argument invoker as every
        /// other equality stub.
        /// </summary>
        [Preserve]
        public static void ParticleCollision_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for ParticleCollision; two nulls give false.
        /// </summary>
        [Preserve]
        public static void ParticleCollision_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for EneDamageEffect. The bool local is declared without a value and
        /// assigned on the next statement, which satisfies C# definite assignment.
        /// </summary>
        [Preserve]
        public static void EneDamageEffect_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for EneDamageEffect; l ends as true for the null pair.
        /// </summary>
        [Preserve]
        public static void EneDamageEffect_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for EneDamageEffect, naming op_Inequality both directly and through the
        /// invoker.
        /// </summary>
        [Preserve]
        public static void EneDamageEffect_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for enefaceChange, the standard one-operand form.
        /// </summary>
        [Preserve]
        public static void enefaceChange_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for enefaceChange; two null operands give true.
        /// </summary>
        [Preserve]
        public static void enefaceChange_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for enefaceChange; two null operands give false.
        /// </summary>
        [Preserve]
        public static void enefaceChange_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for Enemy06PoweUP; the body is the same as every other conversion stub.
        /// </summary>
        [Preserve]
        public static void Enemy06PoweUP_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for Enemy06PoweUP, traced to true for the null defaults.
        /// </summary>
        [Preserve]
        public static void Enemy06PoweUP_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for Enemy06PoweUP, traced to false for the null defaults.
        /// </summary>
        [Preserve]
        public static void Enemy06PoweUP_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for Enemy07PoweUP; null converts to false.
        /// </summary>
        [Preserve]
        public static void Enemy07PoweUP_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for Enemy07PoweUP, with typed and target-only Invoke calls on the shared
        /// instantiation.
        /// </summary>
        [Preserve]
        public static void Enemy07PoweUP_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for Enemy07PoweUP; l is false.
        /// </summary>
        [Preserve]
        public static void Enemy07PoweUP_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for Enemy09PoweUP, naming the two-type-argument invoker.
        /// </summary>
        [Preserve]
        public static void Enemy09PoweUP_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for Enemy09PoweUP; l is true.
        /// </summary>
        [Preserve]
        public static void Enemy09PoweUP_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for Enemy09PoweUP; l is false.
        /// </summary>
        [Preserve]
        public static void Enemy09PoweUP_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for EnemyPoweUP; null converts to false.
        /// </summary>
        [Preserve]
        public static void EnemyPoweUP_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for EnemyPoweUP, the same (Object, Object) to bool signature as the
        /// others.
        /// </summary>
        [Preserve]
        public static void EnemyPoweUP_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for EnemyPoweUP; the null pair gives false.
        /// </summary>
        [Preserve]
        public static void EnemyPoweUP_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for Mashmallow, one operand and a bool result.
        /// </summary>
        [Preserve]
        public static void Mashmallow_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for Mashmallow; l is true for two nulls.
        /// </summary>
        [Preserve]
        public static void Mashmallow_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for Mashmallow; l is false for two nulls.
        /// </summary>
        [Preserve]
        public static void Mashmallow_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for transCollider; the typed Invoke receives the null target and p0.
        /// </summary>
        [Preserve]
        public static void transCollider_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for transCollider, traced to true.
        /// </summary>
        [Preserve]
        public static void transCollider_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for transCollider, traced to false.
        /// </summary>
        [Preserve]
        public static void transCollider_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for NameChange07, the one-operand form traced to false.
        /// </summary>
        [Preserve]
        public static void NameChange07_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for NameChange07; the two null operands compare equal.
        /// </summary>
        [Preserve]
        public static void NameChange07_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for NameChange07; the two null operands give false.
        /// </summary>
        [Preserve]
        public static void NameChange07_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for water; null in, false out.
        /// </summary>
        [Preserve]
        public static void water_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for water, naming op_Equality directly and through the invoker.
        /// </summary>
        [Preserve]
        public static void water_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for water, naming op_Inequality directly and through the invoker.
        /// </summary>
        [Preserve]
        public static void water_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for waterField, with the same two-type-argument invoker as the other
        /// conversion stubs.
        /// </summary>
        [Preserve]
        public static void waterField_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for waterField; l is true.
        /// </summary>
        [Preserve]
        public static void waterField_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for waterField; l is false.
        /// </summary>
        [Preserve]
        public static void waterField_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for monaBullet, opening its trio; null converts to false.
        /// </summary>
        [Preserve]
        public static void monaBullet_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Equality stub for monaBullet, traced to true for two nulls.
        /// </summary>
        [Preserve]
        public static void monaBullet_op_Equality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 == p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for monaBullet, traced to false for two nulls.
        /// </summary>
        [Preserve]
        public static void monaBullet_op_Inequality()
        {
            global::UnityEngine.Object p0 = default;
            global::UnityEngine.Object p1 = default;
            bool l;
            l = (p0 != p1);
            StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0, p1);
            invoker_0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for monaBullet2, in the same one-operand form: the null default converts
        /// to false, then both Invoke overloads are called.
        /// </summary>
        [Preserve]
        public static void monaBullet2_op_Implicit()
        {
            global::UnityEngine.Object p0 = default;
            bool l;
            l = p0;
            StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean> invoker_0 = new StaticFunctionInvoker<global::UnityEngine.Object, System.Boolean>(null);
            invoker_0.Invoke(null, p0);
            invoker_0.Invoke(null);
        }
    }
}
