/*
 * Keeps three UnityEngine.Object operators and two StaticFunctionInvoker closures in the build:
 * the implicit bool conversion, == and !=. Every method is marked [Preserve], so Unity's code
 * stripping keeps it, and each one names one operator twice: first as a direct operator
 * expression, then through a StaticFunctionInvoker closed over that operator's parameter and
 * result types. The methods share no state and need no call order, and their values are discarded,
 * so what matters is which operators and generic closures they reference. Methods come in groups
 * of three (implicit, equality, inequality) per TMPro_Examples name prefix, and every group has
 * the same body.
 */
using System;
using System.Reflection;
using Unity.VisualScripting;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Stub for the implicit UnityEngine.Object-to-bool conversion under the Benchmark03
        /// prefix; [Preserve] stops stripping from removing the method, and with it the references
        /// inside.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark03_op_Implicit()
        {
            // default of a reference type is null, so the stub needs no live object; it only has
            // to name the type so the operator below binds.
            var a = default(global::UnityEngine.Object);
            // The cast binds to Unity's implicit bool operator, which returns false for a null
            // object such as this one; the discard drops that false, since only the reference to
            // the operator matters.
            _ = (bool)a;

            // Closes StaticFunctionInvoker over <Object, bool>: one Object parameter and a bool
            // result, the same shape as the conversion above. The MethodInfo passed in is a null
            // default, so the invoker is tied to no real method.
            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            // Typed call form: a default target followed by one argument per closed type
            // parameter.
            fip0.Invoke(default, a);
            // Second call form with only the target argument, so this shorter Invoke shape is
            // referenced for the same closed type.
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub; the invoker below takes an extra type argument because == has two
        /// operands.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark03_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            // Binds to Unity's == on Object; with both operands null, as here, it yields true, and
            // the discard drops that result.
            _ = a == b;

            // Type arguments run left operand, right operand, result; swapping them would name a
            // closure that matches no operator signature.
            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            // Passes both operands in declaration order after the default target.
            fip0.Invoke(default, a, b);
            // Target-only call shape again, now on the three-parameter closure.
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub; != has the same signature as ==, so it reuses the exact invoker closure
        /// of the equality stub.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark03_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            // For two null operands Unity's != yields false; as before the value is discarded.
            _ = a != b;

            // Identical closed type to the one in the equality stub; a closed generic type is one
            // type wherever it is named, so this adds no new instantiation.
            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Benchmark04 stubs repeat the Benchmark03 bodies unchanged; only the method name differs,
        /// and each name must stay unique across all parts of the partial class AotStubs or
        /// compilation fails.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark04_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            // Same StaticFunctionInvoker<Object, bool> closure as before, repeated so that each
            // stub stands on its own.
            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub for the Benchmark04 prefix; body matches the other equality stubs line for
        /// line.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark04_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub for Benchmark04; it still operates on UnityEngine.Object, not on a type
        /// named by the prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_Benchmark04_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// CameraController group: the same three operator references, so removing this group
        /// leaves the operators covered by the other groups.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_CameraController_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            // The single-parameter closure serves the conversion; the two-parameter closure below
            // serves both comparison operators.
            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub for the CameraController prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_CameraController_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub for the CameraController prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_CameraController_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// ObjectSpin group begins; its three stubs match the ones above.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_ObjectSpin_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, ObjectSpin prefix; operands are both null Objects.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_ObjectSpin_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, ObjectSpin prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_ObjectSpin_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// ShaderPropAnimator group; bodies name no shader or animator members, only Object
        /// operators.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_ShaderPropAnimator_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, ShaderPropAnimator prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_ShaderPropAnimator_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, ShaderPropAnimator prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_ShaderPropAnimator_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// SimpleScript group; same conversion stub pattern of cast, closure, then two Invoke
        /// shapes.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_SimpleScript_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, SimpleScript prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_SimpleScript_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, SimpleScript prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_SimpleScript_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// SkewTextExample group of three.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_SkewTextExample_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, SkewTextExample prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_SkewTextExample_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, SkewTextExample prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_SkewTextExample_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// TeleType group of three.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TeleType_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, TeleType prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TeleType_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, TeleType prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TeleType_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// TextConsoleSimulator group of three.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TextConsoleSimulator_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, TextConsoleSimulator prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TextConsoleSimulator_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, TextConsoleSimulator prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TextConsoleSimulator_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// TextMeshProFloatingText group of three.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TextMeshProFloatingText_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, TextMeshProFloatingText prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TextMeshProFloatingText_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, TextMeshProFloatingText prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TextMeshProFloatingText_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// TextMeshSpawner group of three.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TextMeshSpawner_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, TextMeshSpawner prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TextMeshSpawner_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, TextMeshSpawner prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TextMeshSpawner_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// TMPro_InstructionOverlay group; the doubled TMPro in the method name is used as it
        /// stands.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMPro_InstructionOverlay_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, TMPro_InstructionOverlay prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMPro_InstructionOverlay_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, TMPro_InstructionOverlay prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMPro_InstructionOverlay_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// TMP_ExampleScript_01 group of three.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_ExampleScript_01_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, TMP_ExampleScript_01 prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_ExampleScript_01_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, TMP_ExampleScript_01 prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_ExampleScript_01_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// TMP_FrameRateCounter group of three.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_FrameRateCounter_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, TMP_FrameRateCounter prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_FrameRateCounter_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, TMP_FrameRateCounter prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_FrameRateCounter_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// TMP_TextEventCheck group of three.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_TextEventCheck_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, TMP_TextEventCheck prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_TextEventCheck_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, TMP_TextEventCheck prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_TextEventCheck_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// TMP_TextInfoDebugTool group of three.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_TextInfoDebugTool_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, TMP_TextInfoDebugTool prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_TextInfoDebugTool_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, TMP_TextInfoDebugTool prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_TextInfoDebugTool_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// TMP_TextSelector_A group; its twin TMP_TextSelector_B follows with the same bodies.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_TextSelector_A_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, TMP_TextSelector_A prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_TextSelector_A_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, TMP_TextSelector_A prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_TextSelector_A_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// TMP_TextSelector_B group of three.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_TextSelector_B_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, TMP_TextSelector_B prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_TextSelector_B_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, TMP_TextSelector_B prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_TextSelector_B_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// TMP_UiFrameRateCounter group, the last of the three-stub sets in this part of the class.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_UiFrameRateCounter_op_Implicit()
        {
            var a = default(global::UnityEngine.Object);
            _ = (bool)a;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Equality stub, TMP_UiFrameRateCounter prefix.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_UiFrameRateCounter_op_Equality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a == b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            fip0.Invoke(default);
        }

        /// <summary>
        /// Inequality stub, TMP_UiFrameRateCounter prefix; as in every group, this closure matches
        /// the equality stub's.
        /// </summary>
        [Preserve]
        public static void TMPro_Examples_TMP_UiFrameRateCounter_op_Inequality()
        {
            var a = default(global::UnityEngine.Object);
            var b = default(global::UnityEngine.Object);
            _ = a != b;

            var fip0 = new StaticFunctionInvoker<global::UnityEngine.Object, global::UnityEngine.Object, bool>(default(MethodInfo));
            fip0.Invoke(default, a, b);
            // Final target-only Invoke; nothing in the class reads any stub's result, so the stubs
            // can be reordered or regrouped freely as long as their names stay unique.
            fip0.Invoke(default);
        }
    }
}
