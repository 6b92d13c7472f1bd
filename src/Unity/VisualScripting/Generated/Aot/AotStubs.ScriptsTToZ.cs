/*
 * Holds stub methods that exist to be compiled, not to produce results. Each one builds default
 * UnityEngine.Object values and applies the ==, != or bool conversion operator to them. It then
 * constructs a StaticFunctionInvoker with matching type arguments and calls its Invoke overloads.
 * These expressions make an ahead-of-time compiler such as IL2CPP emit the operator calls and the
 * closed generic invoker types, so code that reaches these operators through the invokers at
 * runtime has compiled versions to use. The Preserve attribute on every method keeps Unity's
 * managed code stripping from removing them, and the methods share no state and need no call
 * order.
 */
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;
using UnityEngine.UI;
using TMPro;
using System;
using UnityEngine.EventSystems;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Covers the equality operator for the Swing prefix; the operands are typed
        /// UnityEngine.Object, so the operator compiled here is the one UnityEngine.Object
        /// declares, whatever the prefix names.
        /// </summary>
        [Preserve]
        public static void Swing_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            // Both operands are default, which for this reference type is null; the stub needs
            // only the right static type, not real objects.
            UnityEngine.Object arg1 = default;
            // With two nulls, UnityEngine.Object's == yields true; that operator also treats a
            // destroyed object as equal to null, unlike a plain reference check.
            Boolean __returnValue = arg0 == arg1;

            // Type arguments read as parameter types followed by the return type: two
            // UnityEngine.Object inputs and one Boolean result, mirroring the operator above.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            // The null first argument is the target, since a static function has no instance; the
            // two typed arguments select the overload that takes them separately.
            invoker.Invoke(null, arg0, arg1);
            // Passing only the target resolves to a different Invoke signature, so that path is
            // also compiled for this same generic instance.
            invoker.Invoke(null);
        }

        /// <summary>
        /// Same pattern as the equality stub above but for !=, whose metadata name is
        /// op_Inequality.
        /// </summary>
        [Preserve]
        public static void Swing_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            // Two nulls compare equal under UnityEngine.Object's rules, so this yields false.
            Boolean __returnValue = arg0 != arg1;

            // The closed invoker type is identical to the one in the equality stub; only the
            // operator expression differs.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Covers UnityEngine.Object's implicit conversion to bool, which is true only for a live
        /// object; op_Implicit is the metadata name of that conversion.
        /// </summary>
        [Preserve]
        public static void ChatController_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            // The cast syntax still calls the implicit operator. Converting the null default gives
            // false, and an object that had been destroyed would give false as well.
            System.Boolean __returnValue = (System.Boolean) arg0;

            // Only two type arguments here: one UnityEngine.Object parameter and the Boolean
            // result, so the first Invoke below takes one argument after the target.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Repeats the equality stub for the ChatController prefix; the compiled operator and
        /// invoker type are the same as for Swing.
        /// </summary>
        [Preserve]
        public static void ChatController_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality counterpart; for any pair of operands it returns the negation of the equality
        /// result, for example false for two nulls.
        /// </summary>
        [Preserve]
        public static void ChatController_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Bool conversion stub for the DropdownSample prefix; the argument is still typed
        /// UnityEngine.Object, not the prefixed type.
        /// </summary>
        [Preserve]
        public static void DropdownSample_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; both Invoke calls pass null as the target because the operator is static.
        /// </summary>
        [Preserve]
        public static void DropdownSample_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; changing any type argument on its invoker would compile a different
        /// closed type from the one the comparison stubs share.
        /// </summary>
        [Preserve]
        public static void DropdownSample_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub. Trace: arg0 is null, so the conversion returns false, and the method
        /// itself returns void.
        /// </summary>
        [Preserve]
        public static void EnvMapAnimator_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub: null == null is true under UnityEngine.Object's operator, which is the
        /// case evaluated here.
        /// </summary>
        [Preserve]
        public static void EnvMapAnimator_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub: null != null is false, the result this stub computes.
        /// </summary>
        [Preserve]
        public static void EnvMapAnimator_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; the one-argument Invoke call matches the invoker's single parameter
        /// type.
        /// </summary>
        [Preserve]
        public static void TimeCount_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the expression puts a call to UnityEngine.Object's static op_Equality
        /// into compiled code.
        /// </summary>
        [Preserve]
        public static void TimeCount_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; likewise puts UnityEngine.Object's op_Inequality into compiled code.
        /// </summary>
        [Preserve]
        public static void TimeCount_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for the Timer prefix; its invoker has two type arguments, against three
        /// for the comparison stubs.
        /// </summary>
        [Preserve]
        public static void Timer_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; it keeps no state between calls, so running it again gives the same
        /// outcome.
        /// </summary>
        [Preserve]
        public static void Timer_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; the invoker is created and dropped inside the method, and nothing else
        /// holds it.
        /// </summary>
        [Preserve]
        public static void Timer_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; one input and one Boolean output, so generic arity two.
        /// </summary>
        [Preserve]
        public static void Tips_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the Tips prefix, with the same shape and values as the rest.
        /// </summary>
        [Preserve]
        public static void Tips_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub. Nothing in this class calls it, so the Preserve attribute is what keeps
        /// it through stripping.
        /// </summary>
        [Preserve]
        public static void Tips_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; default(UnityEngine.Object) is null, so the conversion yields false.
        /// </summary>
        [Preserve]
        public static void Title_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; comparing an object with itself would also give true, the same as the two
        /// nulls.
        /// </summary>
        [Preserve]
        public static void Title_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; a live object compared with null would give true here, while the two
        /// nulls give false.
        /// </summary>
        [Preserve]
        public static void Title_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; it makes the typed one-argument Invoke call first and then the
        /// target-only one.
        /// </summary>
        [Preserve]
        public static void titleCandy_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; its two Invoke calls run in the same order as in every comparison stub,
        /// though neither depends on the other.
        /// </summary>
        [Preserve]
        public static void titleCandy_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub mirroring the equality one above, with != in place of ==.
        /// </summary>
        [Preserve]
        public static void titleCandy_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; a live UnityEngine.Object passed here would convert to true, and the
        /// null default converts to false.
        /// </summary>
        [Preserve]
        public static void unlocked_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the result for the two default operands is true.
        /// </summary>
        [Preserve]
        public static void unlocked_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; the result for the two default operands is false.
        /// </summary>
        [Preserve]
        public static void unlocked_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; the first Invoke passes the target and arg0, and the second passes only
        /// the target.
        /// </summary>
        [Preserve]
        public static void U_button_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the invoker is built from default, so what this stub contributes is its
        /// type arguments.
        /// </summary>
        [Preserve]
        public static void U_button_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub with the same three-type-argument invoker as every comparison stub.
        /// </summary>
        [Preserve]
        public static void U_button_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for the wataAme prefix; the operand type stays UnityEngine.Object.
        /// </summary>
        [Preserve]
        public static void wataAme_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the returned Boolean is kept in a local, and the method returns void.
        /// </summary>
        [Preserve]
        public static void wataAme_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; both operands null, the result false.
        /// </summary>
        [Preserve]
        public static void wataAme_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; the result is false for the null default, as in every conversion stub.
        /// </summary>
        [Preserve]
        public static void waveStartProf_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub for the waveStartProf prefix, with two null operands and the result true.
        /// </summary>
        [Preserve]
        public static void waveStartProf_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; it negates the equality outcome, so false here.
        /// </summary>
        [Preserve]
        public static void waveStartProf_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub for the Zandan prefix; its invoker pairs one UnityEngine.Object input
        /// with a Boolean result.
        /// </summary>
        [Preserve]
        public static void Zandan_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; both Invoke forms are exercised on the same invoker instance.
        /// </summary>
        [Preserve]
        public static void Zandan_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; it is independent of the other stubs and can be removed without
        /// affecting them, apart from the compiled code it provides.
        /// </summary>
        [Preserve]
        public static void Zandan_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Begins the stubs whose prefix starts with TMPro; the operands remain UnityEngine.Object,
        /// so these compile the same operators as above.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_DigitValidator_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            // Null converts to false; a destroyed validator object would convert to false too.
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; null == null yields true.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_DigitValidator_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; null != null yields false.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_DigitValidator_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; two type arguments match the single operand and the Boolean result.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_PhoneNumberValidator_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the target argument is null on both Invoke calls because the function is
        /// static.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_PhoneNumberValidator_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub sharing its closed invoker type with the equality stub just above.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_PhoneNumberValidator_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; the cast from UnityEngine.Object to Boolean goes through the
        /// user-defined implicit operator.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_TextEventHandler_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; UnityEngine.Object's == is used here rather than reference equality
        /// because of the static operand type.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_TextEventHandler_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; the result is false for the default operands.
        /// </summary>
        [Preserve]
        public static void TMPro_TMP_TextEventHandler_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; the first Invoke supplies arg0 and the second leaves the argument list
        /// empty after the target.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub with the result true for the two nulls.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub with the result false for the two nulls.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; same invoker type as every other conversion stub.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_UGUI_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; its invoker type is identical to the one in each other comparison stub.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_UGUI_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Inequality stub; reordering its statements would not change any value, since each line
        /// uses only locals already set.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark01_UGUI_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Conversion stub; the null default yields false.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark02_op_Implicit()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            System.Boolean __returnValue = (System.Boolean) arg0;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Equality stub; the result is true for the null operands.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark02_op_Equality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 == arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Last inequality stub; like the rest, it leaves nothing behind once it returns.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark02_op_Inequality()
        {
            // 预编译代码
            UnityEngine.Object arg0 = default;
            UnityEngine.Object arg1 = default;
            Boolean __returnValue = arg0 != arg1;

            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(default);
            invoker.Invoke(null, arg0, arg1);
            invoker.Invoke(null);
        }
    }
}
