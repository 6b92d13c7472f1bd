/*
 * Declares parameterless static stubs, each marked Preserve, that reference UnityEngine.Object's
 * equality, inequality and bool-conversion operators. They also reference closed
 * StaticFunctionInvoker types whose type arguments match those operator signatures. Every stub has
 * one shape: declare null UnityEngine.Object locals, apply the operator, construct the invoker
 * with null, then call Invoke once with the operands and once with only the leading argument. The
 * results are discarded, so a stub's effect is the set of members and generic instantiations it
 * names in compiled code. The stubs share no state and need no call order.
 */
using UnityEngine.Scripting;
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve, from the UnityEngine.Scripting namespace imported above, tells Unity's managed
        /// code stripping to keep this method. No stub here calls another, and none returns a
        /// value.
        /// </summary>
        [Preserve]
        public static void Pause_Set_op_Equality() // Pause_Set::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            // Null is enough because only the declared type UnityEngine.Object decides which
            // operator the comparison below binds to. No live object is created or needed.
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Binds to UnityEngine.Object's overloaded == rather than plain reference equality,
            // because both operands are declared as UnityEngine.Object. With both null, result is
            // true.
            bool result = left == right;
            // The three type arguments mirror the operator's signature in order: first parameter,
            // second parameter, then the System.Boolean return type.
            var castInvokerPause_Set = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // Operands are passed in the order the operator takes them, left then right, matching
            // the invoker's two-parameter shape.
            castInvokerPause_Set.Invoke(null, left, right);
            // Passes only the leading null and no operands, so this stub also contains an Invoke
            // call that supplies nothing for the wrapped function's parameters.
            castInvokerPause_Set.Invoke(null);
        }
        /// <summary>
        /// Pause_Set has only the equality and inequality stubs under its prefix in this file; no
        /// bool-conversion stub carries that prefix.
        /// </summary>
        [Preserve]
        public static void Pause_Set_op_Inequality() // Pause_Set::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Unity's != on two nulls yields false. Changing this to == would leave op_Inequality
            // unreferenced while the label still names it.
            bool result = left != right;
            // This is the same closed invoker type as in Pause_Set_op_Equality, since equality and
            // inequality share the (Object, Object) to Boolean signature.
            var castInvokerPause_Set = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerPause_Set.Invoke(null, left, right);
            castInvokerPause_Set.Invoke(null);
        }
        [Preserve]
        public static void pCol_op_Implicit() // pCol::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            // The cast syntax still calls UnityEngine.Object's implicit bool operator. A null
            // reference yields false, and Unity also yields false for an object that has been
            // destroyed.
            var result = (bool)exists;
            // There are two type arguments here, not three, because the conversion takes one
            // UnityEngine.Object and returns System.Boolean.
            var castInvokerpCol = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The single operand matches the conversion's one-parameter shape. The equality stubs
            // pass two operands instead.
            castInvokerpCol.Invoke(null, exists);
            castInvokerpCol.Invoke(null);
        }
        [Preserve]
        public static void pCol_op_Equality() // pCol::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Trace: left and right both null gives true. If left were a destroyed object and
            // right were null, Unity's == would also give true.
            bool result = left == right;
            var castInvokerpCol = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerpCol.Invoke(null, left, right);
            castInvokerpCol.Invoke(null);
        }
        [Preserve]
        public static void pCol_op_Inequality() // pCol::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // The same inputs give the negation here: null against null gives false, and a
            // destroyed object against null gives false too.
            bool result = left != right;
            var castInvokerpCol = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerpCol.Invoke(null, left, right);
            castInvokerpCol.Invoke(null);
        }
        /// <summary>
        /// Each class prefix repeats the same three bodies; only the method name and the trailing
        /// label change. Adding a class means copying all three under its own prefix.
        /// </summary>
        [Preserve]
        public static void pColCandy_op_Implicit() // pColCandy::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            // var infers bool from the conversion. The value is never read; the statement's effect
            // is the reference to the conversion operator.
            var result = (bool)exists;
            var castInvokerpColCandy = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerpColCandy.Invoke(null, exists);
            castInvokerpColCandy.Invoke(null);
        }
        [Preserve]
        public static void pColCandy_op_Equality() // pColCandy::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Both locals are null, so this comparison always evaluates to true here, whatever
            // class the label names.
            bool result = left == right;
            var castInvokerpColCandy = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerpColCandy.Invoke(null, left, right);
            castInvokerpColCandy.Invoke(null);
        }
        [Preserve]
        public static void pColCandy_op_Inequality() // pColCandy::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerpColCandy = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // If the constructor and both Invoke calls were removed, the operator reference would
            // remain, but this stub would no longer use the closed invoker type.
            castInvokerpColCandy.Invoke(null, left, right);
            castInvokerpColCandy.Invoke(null);
        }
        /// <summary>
        /// The label names PlayerAnim, yet the body touches only UnityEngine.Object. The method
        /// name and the label are the only places the prefix appears.
        /// </summary>
        [Preserve]
        public static void PlayerAnim_op_Implicit() // PlayerAnim::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            // With exists null the cast yields false. No branch reads it, so the value has no
            // effect on control flow.
            var result = (bool)exists;
            var castInvokerPlayerAnim = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerPlayerAnim.Invoke(null, exists);
            castInvokerPlayerAnim.Invoke(null);
        }
        [Preserve]
        public static void PlayerAnim_op_Equality() // PlayerAnim::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // left and right follow the parameter order recorded in the label: the first
            // UnityEngine.Object, then the second.
            bool result = left == right;
            var castInvokerPlayerAnim = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerPlayerAnim.Invoke(null, left, right);
            castInvokerPlayerAnim.Invoke(null);
        }
        [Preserve]
        public static void PlayerAnim_op_Inequality() // PlayerAnim::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            // The invoker is constructed fresh in each stub and never stored in a field, so
            // nothing built here outlives the call.
            var castInvokerPlayerAnim = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerPlayerAnim.Invoke(null, left, right);
            castInvokerPlayerAnim.Invoke(null);
        }
        /// <summary>
        /// Method names keep the prefix's casing and underscores exactly: player_damage plus
        /// _op_Implicit gives player_damage_op_Implicit.
        /// </summary>
        [Preserve]
        public static void player_damage_op_Implicit() // player_damage::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            // Trace for a live, non-destroyed object: the conversion would give true. The stub
            // uses null, so it gives false.
            var result = (bool)exists;
            var castInvokerplayer_damage = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerplayer_damage.Invoke(null, exists);
            castInvokerplayer_damage.Invoke(null);
        }
        [Preserve]
        public static void player_damage_op_Equality() // player_damage::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Both operands are typed UnityEngine.Object, not player_damage, so overload
            // resolution cannot pick any operator other than UnityEngine.Object's.
            bool result = left == right;
            var castInvokerplayer_damage = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerplayer_damage.Invoke(null, left, right);
            castInvokerplayer_damage.Invoke(null);
        }
        [Preserve]
        public static void player_damage_op_Inequality() // player_damage::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerplayer_damage = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerplayer_damage.Invoke(null, left, right);
            castInvokerplayer_damage.Invoke(null);
        }
        /// <summary>
        /// player_left and player_left_shot are separate prefixes. Each gets its own complete trio,
        /// even though the bodies are identical.
        /// </summary>
        [Preserve]
        public static void player_left_op_Implicit() // player_left::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            var result = (bool)exists;
            // The constructor argument is null, as in every stub here. The stub reads nothing from
            // the invoker except through its two Invoke calls.
            var castInvokerplayer_left = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerplayer_left.Invoke(null, exists);
            castInvokerplayer_left.Invoke(null);
        }
        [Preserve]
        public static void player_left_op_Equality() // player_left::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var castInvokerplayer_left = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerplayer_left.Invoke(null, left, right);
            castInvokerplayer_left.Invoke(null);
        }
        [Preserve]
        public static void player_left_op_Inequality() // player_left::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerplayer_left = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerplayer_left.Invoke(null, left, right);
            castInvokerplayer_left.Invoke(null);
        }
        /// <summary>
        /// C# forbids two parameterless methods with the same name in one class, so each stub name
        /// must combine a distinct prefix with its operator suffix.
        /// </summary>
        [Preserve]
        public static void player_left_shot_op_Implicit() // player_left_shot::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            var result = (bool)exists;
            var castInvokerplayer_left_shot = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerplayer_left_shot.Invoke(null, exists);
            castInvokerplayer_left_shot.Invoke(null);
        }
        [Preserve]
        public static void player_left_shot_op_Equality() // player_left_shot::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // null == null yields true. No exception can arise from the comparison itself, since
            // Unity's == accepts null on either side.
            bool result = left == right;
            var castInvokerplayer_left_shot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerplayer_left_shot.Invoke(null, left, right);
            castInvokerplayer_left_shot.Invoke(null);
        }
        [Preserve]
        public static void player_left_shot_op_Inequality() // player_left_shot::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerplayer_left_shot = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerplayer_left_shot.Invoke(null, left, right);
            castInvokerplayer_left_shot.Invoke(null);
        }
        /// <summary>
        /// The prefix P_left_bullet keeps its capital P. Renaming a stub does not change which
        /// operator the body references.
        /// </summary>
        [Preserve]
        public static void P_left_bullet_op_Implicit() // P_left_bullet::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            // For a null reference, the conversion returns false before any native object is
            // consulted.
            var result = (bool)exists;
            var castInvokerP_left_bullet = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerP_left_bullet.Invoke(null, exists);
            castInvokerP_left_bullet.Invoke(null);
        }
        [Preserve]
        public static void P_left_bullet_op_Equality() // P_left_bullet::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var castInvokerP_left_bullet = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerP_left_bullet.Invoke(null, left, right);
            castInvokerP_left_bullet.Invoke(null);
        }
        [Preserve]
        public static void P_left_bullet_op_Inequality() // P_left_bullet::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerP_left_bullet = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerP_left_bullet.Invoke(null, left, right);
            castInvokerP_left_bullet.Invoke(null);
        }
        /// <summary>
        /// The Quit_button trio follows the same order as the others: implicit conversion, then
        /// equality, then inequality.
        /// </summary>
        [Preserve]
        public static void Quit_button_op_Implicit() // Quit_button::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            var result = (bool)exists;
            var castInvokerQuit_button = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerQuit_button.Invoke(null, exists);
            castInvokerQuit_button.Invoke(null);
        }
        [Preserve]
        public static void Quit_button_op_Equality() // Quit_button::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Unity's == yields true here because both sides are null. A left operand pointing to
            // a live object with right null would give false.
            bool result = left == right;
            var castInvokerQuit_button = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerQuit_button.Invoke(null, left, right);
            castInvokerQuit_button.Invoke(null);
        }
        [Preserve]
        public static void Quit_button_op_Inequality() // Quit_button::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerQuit_button = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerQuit_button.Invoke(null, left, right);
            castInvokerQuit_button.Invoke(null);
        }
        /// <summary>
        /// Rapid_button's stubs differ from Quit_button's only in their names and labels. The
        /// generic instantiations they reference are the same two closed types.
        /// </summary>
        [Preserve]
        public static void Rapid_button_op_Implicit() // Rapid_button::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            var result = (bool)exists;
            var castInvokerRapid_button = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerRapid_button.Invoke(null, exists);
            castInvokerRapid_button.Invoke(null);
        }
        [Preserve]
        public static void Rapid_button_op_Equality() // Rapid_button::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Comparing two distinct live objects would give false, and comparing one object with
            // itself would give true. Null against null, as here, gives true.
            bool result = left == right;
            var castInvokerRapid_button = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerRapid_button.Invoke(null, left, right);
            castInvokerRapid_button.Invoke(null);
        }
        [Preserve]
        public static void Rapid_button_op_Inequality() // Rapid_button::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerRapid_button = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerRapid_button.Invoke(null, left, right);
            castInvokerRapid_button.Invoke(null);
        }
        /// <summary>
        /// ReslutScore is spelled as it stands in both the method prefix and the label. A rename
        /// must change both consistently to keep them paired.
        /// </summary>
        [Preserve]
        public static void ReslutScore_op_Implicit() // ReslutScore::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            var result = (bool)exists;
            var castInvokerReslutScore = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerReslutScore.Invoke(null, exists);
            castInvokerReslutScore.Invoke(null);
        }
        [Preserve]
        public static void ReslutScore_op_Equality() // ReslutScore::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // The bool result is discarded on purpose by the shape of the stub; storing it in a
            // local still counts as a use of the operator.
            bool result = left == right;
            var castInvokerReslutScore = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerReslutScore.Invoke(null, left, right);
            castInvokerReslutScore.Invoke(null);
        }
        [Preserve]
        public static void ReslutScore_op_Inequality() // ReslutScore::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerReslutScore = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerReslutScore.Invoke(null, left, right);
            castInvokerReslutScore.Invoke(null);
        }
        /// <summary>
        /// The Retry_button stubs are preserved individually. Removing Preserve from one would
        /// expose only that method to stripping.
        /// </summary>
        [Preserve]
        public static void Retry_button_op_Implicit() // Retry_button::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            var result = (bool)exists;
            var castInvokerRetry_button = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerRetry_button.Invoke(null, exists);
            castInvokerRetry_button.Invoke(null);
        }
        [Preserve]
        public static void Retry_button_op_Equality() // Retry_button::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Equality is evaluated before the invoker is constructed, though neither step depends
            // on the other's result.
            bool result = left == right;
            var castInvokerRetry_button = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerRetry_button.Invoke(null, left, right);
            castInvokerRetry_button.Invoke(null);
        }
        [Preserve]
        public static void Retry_button_op_Inequality() // Retry_button::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerRetry_button = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerRetry_button.Invoke(null, left, right);
            castInvokerRetry_button.Invoke(null);
        }
        /// <summary>
        /// Rita_bullet and Rita_bullet1 are distinct prefixes. Their stub names differ only by the
        /// trailing 1, which is enough for the names not to collide.
        /// </summary>
        [Preserve]
        public static void Rita_bullet_op_Implicit() // Rita_bullet::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            // Trace with null: the conversion gives false. With a destroyed Unity object it would
            // also give false, unlike a plain C# null check on a non-null reference.
            var result = (bool)exists;
            var castInvokerRita_bullet = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerRita_bullet.Invoke(null, exists);
            castInvokerRita_bullet.Invoke(null);
        }
        [Preserve]
        public static void Rita_bullet_op_Equality() // Rita_bullet::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var castInvokerRita_bullet = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerRita_bullet.Invoke(null, left, right);
            castInvokerRita_bullet.Invoke(null);
        }
        [Preserve]
        public static void Rita_bullet_op_Inequality() // Rita_bullet::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerRita_bullet = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerRita_bullet.Invoke(null, left, right);
            castInvokerRita_bullet.Invoke(null);
        }
        /// <summary>
        /// The Rita_bullet1 trio repeats Rita_bullet's bodies exactly. The suffix 1 in each name
        /// keeps all six methods unique within the class.
        /// </summary>
        [Preserve]
        public static void Rita_bullet1_op_Implicit() // Rita_bullet1::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            var result = (bool)exists;
            var castInvokerRita_bullet1 = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerRita_bullet1.Invoke(null, exists);
            castInvokerRita_bullet1.Invoke(null);
        }
        [Preserve]
        public static void Rita_bullet1_op_Equality() // Rita_bullet1::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Unity's == on these nulls gives true, and the != in Rita_bullet1_op_Inequality gives
            // false on the same inputs.
            bool result = left == right;
            var castInvokerRita_bullet1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerRita_bullet1.Invoke(null, left, right);
            castInvokerRita_bullet1.Invoke(null);
        }
        [Preserve]
        public static void Rita_bullet1_op_Inequality() // Rita_bullet1::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerRita_bullet1 = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerRita_bullet1.Invoke(null, left, right);
            castInvokerRita_bullet1.Invoke(null);
        }
        /// <summary>
        /// Rita_Col keeps its mixed casing, with a capital C after the underscore, in the method
        /// prefix and the label alike.
        /// </summary>
        [Preserve]
        public static void Rita_Col_op_Implicit() // Rita_Col::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            var result = (bool)exists;
            var castInvokerRita_Col = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerRita_Col.Invoke(null, exists);
            castInvokerRita_Col.Invoke(null);
        }
        [Preserve]
        public static void Rita_Col_op_Equality() // Rita_Col::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var castInvokerRita_Col = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerRita_Col.Invoke(null, left, right);
            castInvokerRita_Col.Invoke(null);
        }
        [Preserve]
        public static void Rita_Col_op_Inequality() // Rita_Col::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Unity's != returns the negation of its == for any pair: null against null gives
            // false here.
            bool result = left != right;
            var castInvokerRita_Col = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerRita_Col.Invoke(null, left, right);
            castInvokerRita_Col.Invoke(null);
        }
        /// <summary>
        /// Rotate's stubs reference the same operators as every other trio. The prefix alone
        /// distinguishes them.
        /// </summary>
        [Preserve]
        public static void Rotate_op_Implicit() // Rotate::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            var result = (bool)exists;
            var castInvokerRotate = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerRotate.Invoke(null, exists);
            castInvokerRotate.Invoke(null);
        }
        [Preserve]
        public static void Rotate_op_Equality() // Rotate::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // Nothing in the body depends on a Rotate instance, so the stub runs without creating
            // or finding any object.
            bool result = left == right;
            var castInvokerRotate = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerRotate.Invoke(null, left, right);
            castInvokerRotate.Invoke(null);
        }
        [Preserve]
        public static void Rotate_op_Inequality() // Rotate::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerRotate = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerRotate.Invoke(null, left, right);
            castInvokerRotate.Invoke(null);
        }
        /// <summary>
        /// sabrinaDirection begins with a lowercase letter, kept unchanged in the method prefix. C#
        /// method names are case sensitive, so the case must match exactly.
        /// </summary>
        [Preserve]
        public static void sabrinaDirection_op_Implicit() // sabrinaDirection::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            var result = (bool)exists;
            var castInvokersabrinaDirection = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokersabrinaDirection.Invoke(null, exists);
            castInvokersabrinaDirection.Invoke(null);
        }
        [Preserve]
        public static void sabrinaDirection_op_Equality() // sabrinaDirection::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // With both operands null the result is true. The invoker type below is the same
            // closed two-operand type used by every equality stub.
            bool result = left == right;
            var castInvokersabrinaDirection = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokersabrinaDirection.Invoke(null, left, right);
            castInvokersabrinaDirection.Invoke(null);
        }
        [Preserve]
        public static void sabrinaDirection_op_Inequality() // sabrinaDirection::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokersabrinaDirection = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokersabrinaDirection.Invoke(null, left, right);
            castInvokersabrinaDirection.Invoke(null);
        }
        /// <summary>
        /// SceneChange's trio is independent of the others. Reordering stubs within the class
        /// changes nothing, since none calls another.
        /// </summary>
        [Preserve]
        public static void SceneChange_op_Implicit() // SceneChange::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            var result = (bool)exists;
            var castInvokerSceneChange = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerSceneChange.Invoke(null, exists);
            castInvokerSceneChange.Invoke(null);
        }
        [Preserve]
        public static void SceneChange_op_Equality() // SceneChange::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var castInvokerSceneChange = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // left and right are passed in operator order. Swapping them would not change
            // equality, but it would stop the call from matching the operator's declared parameter
            // order.
            castInvokerSceneChange.Invoke(null, left, right);
            castInvokerSceneChange.Invoke(null);
        }
        [Preserve]
        public static void SceneChange_op_Inequality() // SceneChange::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerSceneChange = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerSceneChange.Invoke(null, left, right);
            castInvokerSceneChange.Invoke(null);
        }
        /// <summary>
        /// Blank lines between the stubs begin here. They are only layout and change neither the
        /// stubs nor their order of effect.
        /// </summary>
        [Preserve]
        public static void demoScript_op_Implicit() // demoScript::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            var result = (bool)exists;
            var castInvokerdemoScript = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerdemoScript.Invoke(null, exists);
            castInvokerdemoScript.Invoke(null);
        }

        [Preserve]
        public static void demoScript_op_Equality() // demoScript::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            // Null locals again: the comparison needs no demoScript instance, and the declared
            // type UnityEngine.Object selects the operator.
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left == right;
            var castInvokerdemoScript = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerdemoScript.Invoke(null, left, right);
            castInvokerdemoScript.Invoke(null);
        }

        [Preserve]
        public static void demoScript_op_Inequality() // demoScript::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerdemoScript = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerdemoScript.Invoke(null, left, right);
            castInvokerdemoScript.Invoke(null);
        }

        /// <summary>
        /// demoScriptScore is a separate prefix from demoScript. Its three stub names extend that
        /// prefix and stay unique because the suffixes differ.
        /// </summary>
        [Preserve]
        public static void demoScriptScore_op_Implicit() // demoScriptScore::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            var result = (bool)exists;
            var castInvokerdemoScriptScore = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerdemoScriptScore.Invoke(null, exists);
            castInvokerdemoScriptScore.Invoke(null);
        }

        [Preserve]
        public static void demoScriptScore_op_Equality() // demoScriptScore::op_Equality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            // This evaluates to true for the two nulls. The outcome does not matter, since result
            // is never read after this statement.
            bool result = left == right;
            var castInvokerdemoScriptScore = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerdemoScriptScore.Invoke(null, left, right);
            castInvokerdemoScriptScore.Invoke(null);
        }

        [Preserve]
        public static void demoScriptScore_op_Inequality() // demoScriptScore::op_Inequality(UnityEngine.Object,UnityEngine.Object)
        {
            UnityEngine.Object left = null;
            UnityEngine.Object right = null;
            bool result = left != right;
            var castInvokerdemoScriptScore = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            castInvokerdemoScriptScore.Invoke(null, left, right);
            castInvokerdemoScriptScore.Invoke(null);
        }

        /// <summary>
        /// demoScriptStage has only the bool-conversion stub, the final method in this class body;
        /// no equality or inequality stub carries this prefix here.
        /// </summary>
        [Preserve]
        public static void demoScriptStage_op_Implicit() // demoScriptStage::op_Implicit(UnityEngine.Object)
        {
            UnityEngine.Object exists = null;
            // The null operand converts to false. The one-parameter invoker below matches this
            // conversion's UnityEngine.Object to System.Boolean signature.
            var result = (bool)exists;
            var castInvokerdemoScriptStage = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            castInvokerdemoScriptStage.Invoke(null, exists);
            // As in every stub, the last call passes only the leading null, closing the stub
            // without operands.
            castInvokerdemoScriptStage.Invoke(null);
        }

    }
}
