/*
 * Makes compiled methods refer to Unity's object equality, inequality and bool-conversion
 * operators, and to the matching closed StaticFunctionInvoker types, with one group of three stubs
 * per EventSystems or Timeline type named in the method names. Every method follows the same
 * pattern. It declares null UnityEngine.Object locals and applies the operator once directly. It
 * then builds an invoker whose type arguments mirror the operator's signature and calls Invoke on
 * it twice. The methods share no state, return nothing and need no call order. The [Preserve]
 * attribute on each one keeps Unity's linker from stripping it, so these references survive into
 * the build.
 */
using System;
using System.Runtime.CompilerServices;
using Unity.VisualScripting;
using UnityEngine.Playables;
using UnityEngine.Scripting;

namespace Unity.VisualScripting.Generated.Aot
{
	
	public partial class AotStubs
	{
		/// <summary>
		/// The operand locals are typed UnityEngine.Object, not PointerInputModule, so overload
		/// resolution binds UnityEngine.Object's operator ==. The type named in the method name
		/// never appears in the body.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_PointerInputModule_op_Equality()
		{
			// default for a reference type is null, so both operands here are null. If this ran,
			// Unity's == would give true, because two nulls compare equal.
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			// A bare comparison is not a valid C# statement, so assigning it to the discard is
			// what lets the operator call be written and compiled. The bool result itself is
			// thrown away.
			_ = arg0 == arg1;
			// The type arguments are the two operand types followed by the bool result, matching
			// operator ==(Object, Object). The constructor receives default, which is null, as its
			// only argument.
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			// The leading default comes before both operands, so this call's arguments line up
			// with the operator's two parameters.
			invoker0.Invoke(default, arg0, arg1);
			// The second call passes only the leading argument, so this shorter call shape is
			// referenced as well.
			invoker0.Invoke(default);
		}


		/// <summary>
		/// This mirrors the equality stub but binds operator !=. With the same two null locals, it
		/// would give false if run.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_PointerInputModule_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			// The closed invoker type is the same as in the equality stub, because both operators
			// map (Object, Object) to bool.
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// This is the implicit bool conversion stub. Its one null local would make (bool)arg0
		/// false if run, because Unity treats a null object as false.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_StandaloneInputModule_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			// The cast spells out the implicit conversion operator. Without it, arg0 alone
			// assigned to the discard would not call the operator.
			_ = (bool)arg0;
			// One operand plus the bool result gives two type arguments here, mirroring operator
			// bool(UnityEngine.Object).
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			// The leading default comes before the single operand, one fewer argument than in the
			// comparison stubs.
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The body is identical to the PointerInputModule equality stub. Nothing here calls
		/// another method, so editing or removing one copy leaves the others unchanged.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_StandaloneInputModule_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// This is the inequality counterpart for StandaloneInputModule. The != binds to
		/// UnityEngine.Object because of the locals' static type.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_StandaloneInputModule_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// BaseRaycaster starts a full group of conversion, equality and inequality stubs, the same
		/// order used for each later type.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_BaseRaycaster_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The BaseRaycaster equality stub creates no instance of that type, only two null
		/// UnityEngine.Object locals.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_BaseRaycaster_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The BaseRaycaster inequality stub shares its invoker's closed type with the equality
		/// stub just above.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_BaseRaycaster_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// Because the local is typed UnityEngine.Object, the (bool) cast in the Physics2DRaycaster
		/// group binds UnityEngine.Object's conversion.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The Physics2DRaycaster equality stub reuses the same three-type-argument invoker as
		/// every comparison stub before it.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The Physics2DRaycaster inequality stub would give false for its two null operands if
		/// run.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_Physics2DRaycaster_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The PhysicsRaycaster conversion stub uses the two-type-argument invoker, the same closed
		/// type as the other conversion stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The PhysicsRaycaster equality stub discards its comparison result exactly as the others
		/// do.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The PhysicsRaycaster inequality stub keeps the same argument order: the leading default,
		/// then both operands.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_PhysicsRaycaster_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The UIBehaviour conversion stub passes the single null local after the leading default.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_UIBehaviour_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// In the UIBehaviour equality stub, the operator is again resolved from the locals' static
		/// type, not from UIBehaviour.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_UIBehaviour_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The UIBehaviour inequality stub closes out the EventSystems types.
		/// </summary>
		[Preserve]
		public static void UnityEngine_EventSystems_UIBehaviour_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The Timeline stubs begin here. They reuse the same two invoker types as the EventSystems
		/// stubs, because every operand is typed UnityEngine.Object.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_ActivationTrack_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The ActivationTrack equality stub would give true for its two null operands if run.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_ActivationTrack_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The ActivationTrack inequality stub follows the shared pattern unchanged.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_ActivationTrack_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The AnimationPlayableAsset conversion stub would make its null local false if run.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The AnimationPlayableAsset equality stub binds UnityEngine.Object's == for the reason
		/// given above.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The AnimationPlayableAsset inequality stub uses the same invoker type as its equality
		/// stub.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AnimationPlayableAsset_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The AnimationTrack conversion stub has the same one-operand shape as every other
		/// conversion stub.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AnimationTrack_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The AnimationTrack equality stub discards the comparison result, so only the operator
		/// reference remains.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AnimationTrack_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The AnimationTrack inequality stub passes both null operands after the leading default.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AnimationTrack_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The TimelineAsset conversion stub uses the (bool) cast to reach the conversion operator.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_TimelineAsset_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The TimelineAsset equality stub never touches a TimelineAsset value, only null
		/// UnityEngine.Object locals.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_TimelineAsset_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The TimelineAsset inequality stub would give false if run, since both operands are null.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_TimelineAsset_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The TrackAsset conversion stub passes one operand and has a bool result.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_TrackAsset_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The TrackAsset equality stub calls Invoke twice: once with operands, once with only the
		/// leading argument.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_TrackAsset_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The TrackAsset inequality stub follows the shared pattern unchanged.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_TrackAsset_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The AudioPlayableAsset conversion stub has the same body as every other conversion stub.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AudioPlayableAsset_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The AudioPlayableAsset equality stub resolves the operator through the locals' static
		/// type.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AudioPlayableAsset_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The AudioPlayableAsset inequality stub uses the same closed invoker type as all other
		/// comparison stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AudioPlayableAsset_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The AudioTrack conversion stub would make its null operand false if run.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AudioTrack_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The AudioTrack equality stub would give true if run, since both operands are null.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AudioTrack_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The AudioTrack inequality stub follows the shared pattern unchanged.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_AudioTrack_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The ControlPlayableAsset conversion stub uses the two-type-argument invoker.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_ControlPlayableAsset_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The ControlPlayableAsset equality stub passes the leading default before its two
		/// operands.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_ControlPlayableAsset_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The ControlPlayableAsset inequality stub discards its result like the others.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_ControlPlayableAsset_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The ControlTrack conversion stub follows the same shape as the other conversion stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_ControlTrack_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The ControlTrack equality stub binds UnityEngine.Object's ==, not an operator of
		/// ControlTrack.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_ControlTrack_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The ControlTrack inequality stub follows the shared pattern unchanged.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_ControlTrack_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The Marker conversion stub would make its null local false if run.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_Marker_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The Marker equality stub uses the same invoker type as the other comparison stubs.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_Marker_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The Marker inequality stub calls Invoke twice in the same order as the others.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_Marker_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The MarkerTrack conversion stub uses the cast form, since a bare local would not call
		/// the operator.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_MarkerTrack_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The MarkerTrack equality stub would give true for two nulls if run.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_MarkerTrack_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The MarkerTrack inequality stub follows the shared pattern unchanged.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_MarkerTrack_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The SignalAsset conversion stub passes one operand after the leading default.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_SignalAsset_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The SignalAsset equality stub resolves the operator from the UnityEngine.Object static
		/// type.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_SignalAsset_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The SignalAsset inequality stub would give false for its null operands if run.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_SignalAsset_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The SignalEmitter conversion stub is the last conversion stub, with the same
		/// two-type-argument invoker.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_SignalEmitter_op_Implicit()
		{
			UnityEngine.Object arg0 = default;

			_ = (bool)arg0;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// The SignalEmitter equality stub uses the same closed invoker type as every earlier
		/// equality stub.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_SignalEmitter_op_Equality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 == arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


		/// <summary>
		/// This is the last stub in the class. Its invoker uses the same type arguments as every
		/// other equality and inequality stub here.
		/// </summary>
		[Preserve]
		public static void UnityEngine_Timeline_SignalEmitter_op_Inequality()
		{
			UnityEngine.Object arg0 = default;
			UnityEngine.Object arg1 = default;

			_ = arg0 != arg1;
			var invoker0 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, bool>(default);
			invoker0.Invoke(default, arg0, arg1);
			invoker0.Invoke(default);
		}


	}
}
