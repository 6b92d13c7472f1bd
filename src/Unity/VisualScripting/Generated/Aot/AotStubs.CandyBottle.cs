/*
 * Stub methods that name UnityEngine.Object's equality, inequality and bool-conversion operators,
 * and build StaticFunctionInvoker instances closed over the matching signatures, so that these
 * generic instantiations and operator calls exist as concrete code for ahead-of-time builds, where
 * they cannot be created at run time. Each method stands alone: it declares null locals, evaluates
 * the operator into a discard, then constructs an invoker from a null argument and calls Invoke in
 * two forms. The methods share no state and need no call order. Methods of the same operator kind
 * differ only in the prefix of their name, because every operand is typed UnityEngine.Object.
 */
using System;
using UnityEngine;
using UnityEngine.Scripting;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Equality stub. Preserve keeps this method, and with it the operator and invoker types it
        /// names, from being removed by managed code stripping even when nothing calls it. Every
        /// Equality and Inequality method below repeats the same five steps.
        /// </summary>
        [Preserve]
        public static void itemDestroy_op_Equality()
        {
            // Both operands are null and typed as UnityEngine.Object, so operator resolution binds
            // the base class's overloads and never considers any operator declared on a derived
            // type.
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // UnityEngine.Object overloads ==, so this binds to that static operator. With two
            // nulls it evaluates to true, and the discard drops the value while the operator call
            // stays in the method body.
            _ = left == right;
            // The three type arguments mirror the operator's signature: two UnityEngine.Object
            // parameters and a bool result. This closes the generic invoker over exactly that
            // shape, and the constructor receives null.
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The target is null because the operator is static and has no instance. Passing both
            // operands names the form of Invoke that takes each argument.
            _invoker0.Invoke(null, left, right);
            // A second call with only the target names the form without operands, so both call
            // shapes of this closed invoker are referenced.
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// Inequality stub for the same prefix. It is built exactly like the Equality stub above
        /// but names operator != instead.
        /// </summary>
        [Preserve]
        public static void itemDestroy_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Two nulls make != evaluate to false. As with ==, the value is discarded and only the
            // reference to the operator matters.
            _ = left != right;
            // Uses the same three type arguments as the Equality invoker, because != has the same
            // parameter and result types.
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. UnityEngine.Object defines an implicit conversion to bool, and this
        /// method references it together with an invoker shaped for a single argument.
        /// </summary>
        [Preserve]
        public static void ItemJunkie_op_Implicit()
        {
            // Only one operand is needed, because the conversion takes a single argument.
            UnityEngine.Object value = null;
            // The cast selects the bool conversion operator. For a null reference it yields false,
            // and that value is discarded.
            _ = (bool)value;
            // This invoker takes two type arguments, one input and the bool result, unlike the
            // three used by the binary operators.
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // Passes the null target and the one value. The call after it omits the value.
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// ItemJunkie equality follows the same pattern as itemDestroy_op_Equality: two null
        /// operands compared with UnityEngine.Object's ==.
        /// </summary>
        [Preserve]
        public static void ItemJunkie_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// ItemJunkie inequality, which pairs != with the same two-operand invoker type.
        /// </summary>
        [Preserve]
        public static void ItemJunkie_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// backMove conversion stub. The cast on a null UnityEngine.Object gives false, and the
        /// invoker is closed over UnityEngine.Object and bool.
        /// </summary>
        [Preserve]
        public static void backMove_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// backMove equality. The operands are UnityEngine.Object rather than a backMove type, so
        /// it references the same base operator as every other Equality stub.
        /// </summary>
        [Preserve]
        public static void backMove_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// backMove inequality, identical to its Equality neighbour apart from the operator. null
        /// != null is false.
        /// </summary>
        [Preserve]
        public static void backMove_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// baloon conversion stub with the single-operand shape: one null value, a cast to bool,
        /// then Invoke with and without that value.
        /// </summary>
        [Preserve]
        public static void baloon_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// baloon equality with the two-operand shape. The discarded result of null == null is
        /// true.
        /// </summary>
        [Preserve]
        public static void baloon_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// baloon inequality. The invoker's bool result type matches what != returns.
        /// </summary>
        [Preserve]
        public static void baloon_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// BGMsetting conversion. StaticFunctionInvoker&lt;UnityEngine.Object, bool&gt; here is the
        /// same closed type as in the other conversion stubs.
        /// </summary>
        [Preserve]
        public static void BGMsetting_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// BGMsetting equality, which goes through UnityEngine.Object's static == overload.
        /// </summary>
        [Preserve]
        public static void BGMsetting_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// BGMsetting inequality, which goes through the matching != overload.
        /// </summary>
        [Preserve]
        public static void BGMsetting_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// bottleControll conversion stub. Preserve applies to each method separately, so every
        /// stub carries its own attribute.
        /// </summary>
        [Preserve]
        public static void bottleControll_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// bottleControll equality. The first Invoke passes both operands after the null target.
        /// </summary>
        [Preserve]
        public static void bottleControll_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// bottleControll inequality. The second Invoke passes only the null target.
        /// </summary>
        [Preserve]
        public static void bottleControll_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// bottleLine conversion stub, with one operand and a bool result.
        /// </summary>
        [Preserve]
        public static void bottleLine_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// bottleLine equality: both locals are null and compared, then the invoker with three type
        /// arguments is built.
        /// </summary>
        [Preserve]
        public static void bottleLine_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// bottleLine inequality, using the same invoker type as the equality stub above it.
        /// </summary>
        [Preserve]
        public static void bottleLine_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// candy conversion. (bool) applied to null yields false, which the discard throws away.
        /// </summary>
        [Preserve]
        public static void candy_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// candy equality. The result is true for the two nulls and is discarded.
        /// </summary>
        [Preserve]
        public static void candy_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// candy inequality. The result is false for the two nulls and is discarded.
        /// </summary>
        [Preserve]
        public static void candy_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// candychange conversion, using the unchanged single-operand pattern.
        /// </summary>
        [Preserve]
        public static void candychange_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// candychange equality, using the two-operand pattern with ==.
        /// </summary>
        [Preserve]
        public static void candychange_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// candychange inequality, using the two-operand pattern with !=.
        /// </summary>
        [Preserve]
        public static void candychange_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// candyFall conversion. Only the method name separates it from the other conversion stubs.
        /// </summary>
        [Preserve]
        public static void candyFall_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// candyFall equality. Both operands share the static type UnityEngine.Object, so operator
        /// overload resolution has a single candidate.
        /// </summary>
        [Preserve]
        public static void candyFall_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// candyFall inequality. Its invoker has the same closed type as the one in
        /// candyFall_op_Equality.
        /// </summary>
        [Preserve]
        public static void candyFall_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// candyNumCheck conversion stub, with one null value and a bool result.
        /// </summary>
        [Preserve]
        public static void candyNumCheck_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// candyNumCheck equality. null == null gives true.
        /// </summary>
        [Preserve]
        public static void candyNumCheck_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// candyNumCheck inequality. null != null gives false.
        /// </summary>
        [Preserve]
        public static void candyNumCheck_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// checkCol conversion stub. The invoker's first type argument is the input and its last is
        /// the result.
        /// </summary>
        [Preserve]
        public static void checkCol_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// checkCol equality. Two UnityEngine.Object parameters precede the bool result in the type
        /// arguments.
        /// </summary>
        [Preserve]
        public static void checkCol_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// checkCol inequality, with the same argument layout as its equality stub.
        /// </summary>
        [Preserve]
        public static void checkCol_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// controll conversion stub. A null target is passed because the conversion is static.
        /// </summary>
        [Preserve]
        public static void controll_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// controll equality. The target stays null while both operands are supplied.
        /// </summary>
        [Preserve]
        public static void controll_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// controll inequality, with the same null target and two null operands.
        /// </summary>
        [Preserve]
        public static void controll_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// CountDown51 conversion stub. The digits are part of the name as given and do not change
        /// the pattern.
        /// </summary>
        [Preserve]
        public static void CountDown51_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// CountDown51 equality, following the two-operand pattern.
        /// </summary>
        [Preserve]
        public static void CountDown51_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// CountDown51 inequality, following the two-operand pattern.
        /// </summary>
        [Preserve]
        public static void CountDown51_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// deleteCandy conversion. A null value converts to false.
        /// </summary>
        [Preserve]
        public static void deleteCandy_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// deleteCandy equality. Two nulls compare equal.
        /// </summary>
        [Preserve]
        public static void deleteCandy_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// deleteCandy inequality. Two nulls are not unequal, so the discarded value is false.
        /// </summary>
        [Preserve]
        public static void deleteCandy_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// neonSignTxt conversion stub, with the single-operand invoker.
        /// </summary>
        [Preserve]
        public static void neonSignTxt_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// neonSignTxt equality, with the two-operand invoker.
        /// </summary>
        [Preserve]
        public static void neonSignTxt_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// neonSignTxt inequality, with the two-operand invoker.
        /// </summary>
        [Preserve]
        public static void neonSignTxt_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// order conversion. Each call site of the operator and each Invoke form is written out
        /// again in every method.
        /// </summary>
        [Preserve]
        public static void order_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// order equality, with the same locals, operator, invoker and two Invoke calls as the
        /// other Equality stubs.
        /// </summary>
        [Preserve]
        public static void order_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// order inequality, the != form of the same steps.
        /// </summary>
        [Preserve]
        public static void order_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// orderList conversion stub, with one operand and a bool result.
        /// </summary>
        [Preserve]
        public static void orderList_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// orderList equality. The discarded comparison of two nulls is true.
        /// </summary>
        [Preserve]
        public static void orderList_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// orderList inequality. The discarded comparison of two nulls is false.
        /// </summary>
        [Preserve]
        public static void orderList_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// plusTime conversion, where a cast to bool on null is false.
        /// </summary>
        [Preserve]
        public static void plusTime_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// plusTime equality, which goes through the base class == overload.
        /// </summary>
        [Preserve]
        public static void plusTime_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// plusTime inequality, which goes through the base class != overload.
        /// </summary>
        [Preserve]
        public static void plusTime_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// result conversion stub. Its own result is discarded like every other.
        /// </summary>
        [Preserve]
        public static void result_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// result equality, with two null UnityEngine.Object operands.
        /// </summary>
        [Preserve]
        public static void result_op_Equality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left == right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// result inequality, with two null UnityEngine.Object operands.
        /// </summary>
        [Preserve]
        public static void result_op_Inequality()
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            _ = left != right;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, left, right);
            _invoker0.Invoke(null);
        }

        /// <summary>
        /// rotate conversion stub, which closes the class with the single-operand pattern: a null
        /// value cast to bool, then Invoke with and without it.
        /// </summary>
        [Preserve]
        public static void rotate_op_Implicit()
        {
            UnityEngine.Object value = null;
            _ = (bool)value;
            var _invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            _invoker0.Invoke(null, value);
            _invoker0.Invoke(null);
        }
    }
}
