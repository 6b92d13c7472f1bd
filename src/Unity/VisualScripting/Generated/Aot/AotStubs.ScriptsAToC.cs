using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
	/// <summary>
	/// Unity's managed code stripping removes members that nothing references in a build.
	/// [Preserve] on the class and on every method keeps these stubs, and with them each operator
	/// and invoker type they name, in ahead-of-time player builds where code cannot be generated at
	/// runtime. The bodies are written for the compiler to see, not for their results.
	/// </summary>
	public partial class AotStubs
	{
		#region AESdata

		/// <summary> Preserve AESdata.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void AESdata_op_Equality()
		{
			// Default values are enough here because only the static types and the calls written
			// reach the compiler; no result is relied on.
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			// Both operands are typed as UnityEngine.Object, so == binds to the operator
			// UnityEngine.Object declares rather than to reference equality. That operator treats
			// a destroyed object as equal to null, which is why graphs need this exact method
			// kept.
			var r0 = o0 == o1;

			// Constructing the closed generic type makes the AOT compiler emit native code for
			// StaticFunctionInvoker with exactly these three type arguments. A graph needs that
			// code when it calls a two-argument static function that returns bool. The MethodInfo
			// argument only satisfies the constructor; the instantiation is what counts.
			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			// Referencing the Invoke overload that takes the operands forces its body to be
			// compiled for this instantiation, not just the type.
			library0.Invoke(null, o0, o1);
			// The argument-less Invoke overload is a separate method and is not kept by
			// referencing the other, so it is named as well.
			library0.Invoke(null);
		}

		/// <summary> Preserve AESdata.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void AESdata_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			// op_Inequality is its own method on UnityEngine.Object, so keeping == does not keep
			// !=. Each operator needs its own reference.
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region Enemy06_shotFlag

		/// <summary> Preserve Enemy06_shotFlag.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void Enemy06_shotFlag_op_Implicit()
		{
			// The stub for Enemy06_shotFlag names the operator on UnityEngine.Object; no member of
			// Enemy06_shotFlag itself appears in the code.
			UnityEngine.Object o0 = default;
			// The cast calls UnityEngine.Object's implicit bool conversion, which graphs use as an
			// "is alive" test. It yields false for null and for a destroyed object, so a plain
			// null check cannot stand in for it.
			bool r0 = (bool)o0;

			// A unary conversion maps to the two-type-argument invoker, one input and a bool
			// result. It needs its own instantiation, separate from the one used by the binary
			// operators.
			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve Enemy06_shotFlag.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void Enemy06_shotFlag_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve Enemy06_shotFlag.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void Enemy06_shotFlag_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region Apollo_bullet

		/// <summary> Preserve Apollo_bullet.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void Apollo_bullet_op_Implicit()
		{
			// Apollo_bullet follows the same three-stub pattern: the bool conversion, ==, and !=
			// each come with their own invoker.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve Apollo_bullet.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void Apollo_bullet_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve Apollo_bullet.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void Apollo_bullet_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region aspectChange

		/// <summary> Preserve aspectChange.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void aspectChange_op_Implicit()
		{
			// aspectChange uses the same conversion, equality and inequality stubs, all bound to
			// UnityEngine.Object.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve aspectChange.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void aspectChange_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve aspectChange.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void aspectChange_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region AspectKeep

		/// <summary> Preserve AspectKeep.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void AspectKeep_op_Implicit()
		{
			// AspectKeep repeats the pattern, and every call resolves to UnityEngine.Object's
			// operators.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve AspectKeep.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void AspectKeep_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve AspectKeep.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void AspectKeep_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region bossSelect

		/// <summary> Preserve bossSelect.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void bossSelect_op_Implicit()
		{
			// bossSelect uses the same three stubs, and each keeps one operator plus its invoker
			// instantiation.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve bossSelect.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void bossSelect_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve bossSelect.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void bossSelect_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region BossSlow

		/// <summary> Preserve BossSlow.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void BossSlow_op_Implicit()
		{
			// BossSlow follows the same pattern of conversion, == and != against
			// UnityEngine.Object.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve BossSlow.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void BossSlow_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve BossSlow.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void BossSlow_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region bullet_candy

		/// <summary> Preserve bullet_candy.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void bullet_candy_op_Implicit()
		{
			// bullet_candy uses the same three stubs; the operand type decides which operator is
			// kept.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve bullet_candy.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void bullet_candy_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve bullet_candy.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void bullet_candy_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region Bullet_Col

		/// <summary> Preserve Bullet_Col.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void Bullet_Col_op_Implicit()
		{
			// Bullet_Col follows the same pattern as the regions above.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve Bullet_Col.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void Bullet_Col_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve Bullet_Col.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void Bullet_Col_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region Bullet_EneCol

		/// <summary> Preserve Bullet_EneCol.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void Bullet_EneCol_op_Implicit()
		{
			// Bullet_EneCol uses the same conversion, equality and inequality stubs.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve Bullet_EneCol.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void Bullet_EneCol_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve Bullet_EneCol.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void Bullet_EneCol_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region buttonAudio

		/// <summary> Preserve buttonAudio.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void buttonAudio_op_Implicit()
		{
			// buttonAudio repeats the pattern, and all calls bind to UnityEngine.Object.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve buttonAudio.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void buttonAudio_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve buttonAudio.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void buttonAudio_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region buttonNameChenge

		/// <summary> Preserve buttonNameChenge.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void buttonNameChenge_op_Implicit()
		{
			// buttonNameChenge uses the same three stubs, named as the region states.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve buttonNameChenge.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void buttonNameChenge_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve buttonNameChenge.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void buttonNameChenge_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region ButtonUI

		/// <summary> Preserve ButtonUI.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void ButtonUI_op_Implicit()
		{
			// ButtonUI follows the same pattern of conversion, == and !=.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve ButtonUI.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void ButtonUI_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve ButtonUI.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void ButtonUI_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region ChargeEffect

		/// <summary> Preserve ChargeEffect.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void ChargeEffect_op_Implicit()
		{
			// ChargeEffect uses the same three stubs against UnityEngine.Object.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve ChargeEffect.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void ChargeEffect_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve ChargeEffect.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void ChargeEffect_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region Chel_bullet

		/// <summary> Preserve Chel_bullet.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void Chel_bullet_op_Implicit()
		{
			// Chel_bullet repeats the conversion, equality and inequality stubs.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve Chel_bullet.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void Chel_bullet_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve Chel_bullet.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void Chel_bullet_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region Chel_effe

		/// <summary> Preserve Chel_effe.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void Chel_effe_op_Implicit()
		{
			// Chel_effe follows the same pattern, named as the region states.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve Chel_effe.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void Chel_effe_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve Chel_effe.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void Chel_effe_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region CircleEffect

		/// <summary> Preserve CircleEffect.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void CircleEffect_op_Implicit()
		{
			// CircleEffect uses the same three stubs.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve CircleEffect.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void CircleEffect_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve CircleEffect.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void CircleEffect_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region CircleParticle

		/// <summary> Preserve CircleParticle.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void CircleParticle_op_Implicit()
		{
			// CircleParticle follows the same pattern of conversion, == and !=.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve CircleParticle.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void CircleParticle_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve CircleParticle.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void CircleParticle_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region ClearEffect

		/// <summary> Preserve ClearEffect.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void ClearEffect_op_Implicit()
		{
			// ClearEffect uses the same three stubs bound to UnityEngine.Object.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve ClearEffect.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void ClearEffect_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve ClearEffect.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void ClearEffect_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region congraText

		/// <summary> Preserve congraText.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void congraText_op_Implicit()
		{
			// congraText repeats the conversion, equality and inequality stubs.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		/// <summary> Preserve congraText.op_Equality for the AOT compiler </summary>
		[Preserve]
		public static void congraText_op_Equality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 == o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		/// <summary> Preserve congraText.op_Inequality for the AOT compiler </summary>
		[Preserve]
		public static void congraText_op_Inequality()
		{
			UnityEngine.Object o0 = default;
			UnityEngine.Object o1 = default;
			var r0 = o0 != o1;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0, o1);
			library0.Invoke(null);
		}

		#endregion


		#region CountDown

		/// <summary> Preserve CountDown.op_Implicit for the AOT compiler </summary>
		[Preserve]
		public static void CountDown_op_Implicit()
		{
			// For CountDown, only the bool conversion and its one-input invoker are referenced
			// here.
			UnityEngine.Object o0 = default;
			bool r0 = (bool)o0;

			var library0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default(MethodInfo));
			library0.Invoke(null, o0);
			library0.Invoke(null);
		}

		#endregion

	}
}
