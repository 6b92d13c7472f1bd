/*
 * Keeps concrete uses of UnityEngine.Object's equality, inequality and implicit bool operators,
 * and of the StaticFunctionInvoker types that wrap them, present in the code for Unity Visual
 * Scripting on ahead-of-time builds. Every method follows one pattern: declare Object operands
 * left at their default of null, apply the operator directly and discard the result, build a
 * StaticFunctionInvoker closed over the operator's parameter and return types, and call Invoke on
 * it in two shapes. The methods share no state and need no call order. The name prefix changes
 * nothing in a body, so all methods ending in the same operator suffix are identical.
 */
using UnityEngine;
using Unity.VisualScripting;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Unity's managed code stripping keeps any member marked [Preserve], so this method stays
        /// in the build even though nothing in this file calls it.
        /// </summary>
        [Preserve]
        public static void rotate_op_Equality()
        {
            // Object is a reference type, so default makes both operands null.
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // UnityEngine.Object overloads ==, and that overload treats two null operands as
            // equal, so this yields true. The discard turns the operator call into a statement
            // without adding a variable that is never read.
            _ = a == b;
            // The type arguments are two Object parameters and a bool return, which matches the
            // operator's signature of (Object, Object) giving bool.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // A static operator has no instance, so its first argument, the target, is null. The
            // two operands follow it and match the invoker's declared parameter types.
            invoker.Invoke(null, a, b);
            // This call passes only the target, so the target-only form of Invoke is also
            // referenced. It sits beside the form that takes both operands.
            invoker.Invoke(null);
        }
        [Preserve]
        public static void rotate_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // The != operator on two null Objects gives the opposite of ==, which is false here.
            _ = a != b;
            // The closed type is the same one that the equality method builds. Naming it again
            // refers to a single generic instantiation, so no second copy is created.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void selectCandy_op_Implicit()
        {
            UnityEngine.Object a = default;
            // The explicit cast syntax reaches Object's implicit bool operator. That operator
            // returns false for a null Object, which is the case for this default value.
            _ = (bool)a;
            // One Object parameter and a bool return match the conversion operator's signature, so
            // this invoker has two type arguments instead of three.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // The target is null and the single argument is the Object being converted.
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void selectCandy_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Same equality shape as rotate_op_Equality. The operands are null, so the result here
            // is true and is discarded.
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void selectCandy_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            // If the operand type were changed from Object to a derived type, the invoker's type
            // arguments would have to change with it. Otherwise the two would refer to different
            // operator signatures.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void sendBottle_op_Implicit()
        {
            UnityEngine.Object a = default;
            // A null Object converts to false through the implicit operator.
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void sendBottle_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            // Repeats the three-argument invoker instantiation, so this line adds no new closed
            // generic type.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void sendBottle_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void sendCheck_op_Implicit()
        {
            UnityEngine.Object a = default;
            // Conversion of a null Object, so the result is false.
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void sendCheck_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // The operands come after a null target, in the same order that the direct comparison
            // above uses them.
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void sendCheck_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void spriteChange_op_Implicit()
        {
            UnityEngine.Object a = default;
            // Object's implicit bool operator returns false here, because a is null.
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void spriteChange_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Both calls go to the invoker built on the line above. Neither call reads its return
            // value.
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void spriteChange_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void startResult_op_Implicit()
        {
            UnityEngine.Object a = default;
            // Because a is default, the result is false, just as in the other implicit methods.
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void startResult_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            // Passing a and b keeps the argument types at Object, which is what the invoker's type
            // parameters declare.
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void startResult_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void swing_op_Implicit()
        {
            UnityEngine.Object a = default;
            // The cast uses the implicit operator, so removing it would leave the Object-to-bool
            // conversion referenced only through the invoker.
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void swing_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void swing_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            // With two null operands, != evaluates to false and the value is dropped.
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void textScrole_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void textScrole_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void textScrole_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void time_op_Implicit()
        {
            UnityEngine.Object a = default;
            // Same conversion as every other implicit method. The operand is null, so the result
            // is false.
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void time_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void time_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void touchInput_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            // One argument follows the null target, which matches the single parameter of the
            // conversion.
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void touchInput_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void touchInput_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void clickScript_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void clickScript_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Copying this method under another name repeats an existing instantiation. It does
            // not change which types are referenced.
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void clickScript_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void marshmallowDes_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void marshmallowDes_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // The direct == comparison and the invoker both target the same (Object, Object)
            // giving bool operator, so they stay consistent with each other.
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void marshmallowDes_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void marShot_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void marShot_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void marShot_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Inequality on two nulls is false. Nothing reads the result.
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void moveImage_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void moveImage_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void moveImage_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void sceneReset_op_Implicit()
        {
            UnityEngine.Object a = default;
            // A null Object makes the implicit conversion return false.
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void sceneReset_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void sceneReset_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void shakeMar_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void shakeMar_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // A true result from comparing two nulls is discarded. Only the use of the operator
            // matters here.
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void shakeMar_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void shotScr_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void shotScr_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void shotScr_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            // This target-only call comes last in every method, after the call that passes both
            // operands.
            invoker.Invoke(null);
        }
        [Preserve]
        public static void soundONOFF_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void soundONOFF_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void soundONOFF_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void startMar_op_Implicit()
        {
            UnityEngine.Object a = default;
            // The operand is left at its default of null, so the conversion result is false.
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void startMar_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void startMar_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void timeMar_op_Implicit()
        {
            UnityEngine.Object a = default;
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void timeMar_op_Equality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            // Unity's == treats two nulls as equal, so this comparison is true.
            _ = a == b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void timeMar_op_Inequality()
        {
            UnityEngine.Object a = default;
            UnityEngine.Object b = default;
            _ = a != b;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a, b);
            invoker.Invoke(null);
        }
        [Preserve]
        public static void AESdata_op_Implicit()
        {
            UnityEngine.Object a = default;
            // This is the last conversion method. Its body matches all the other implicit methods:
            // a null Object cast to bool gives false, followed by a two-type-argument invoker
            // called with and without the operand.
            _ = (bool)a;
            var invoker = new StaticFunctionInvoker<UnityEngine.Object, bool>(null);
            invoker.Invoke(null, a);
            invoker.Invoke(null);
        }
    }
}
