/*
 * Holds parameterless static stubs, each marked with Preserve, that name one UnityEngine.Object
 * operator and one closed StaticFunctionInvoker generic type. The operators are the bool
 * conversion, == and !=. Every stub runs the same three steps. It declares UnityEngine.Object
 * locals set to default, which is null. It applies the operator to them. Then it builds an invoker
 * and makes two Invoke calls. The stubs share no fields and do not call one another, so none
 * depends on another having run. Writing these closed generic instantiations and operator calls
 * out in code lets an ahead-of-time compiler see them.
 */
namespace Unity.VisualScripting.Generated.Aot
{
    public partial class AotStubs
    {
        /// <summary>
        /// Preserve asks Unity's managed code stripping to keep this method in a stripped build, so
        /// the types and calls in its body stay reachable. The method name is the declaring type's
        /// full name with dots turned to underscores, followed by op_Inequality, the metadata name
        /// of the != operator.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_UIDocument_op_Inequality()
        {
            // A class type's default is null, so both operands are null and no engine object is
            // created or loaded by this method.
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            // Both operands are statically typed UnityEngine.Object, so C# binds != to the
            // overload declared on UnityEngine.Object rather than to reference comparison. With
            // two nulls, as here, the result is false. A destroyed object compared with null also
            // gives false, where a plain reference check would give true.
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            // The three type arguments follow the operator's shape: two UnityEngine.Object
            // operands, then System.Boolean for its result. The invoker is a fresh local, so
            // nothing built here outlives the call.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            // A leading null comes first, then the two operands in the same left-to-right order as
            // in the != expression above.
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            // This call passes the leading null argument alone, so a second Invoke call form on
            // the same closed type is referenced as well.
            invoker.Invoke(null);
        }

        /// <summary>
        /// op_Implicit is the metadata name of an implicit conversion operator. Here it is
        /// UnityEngine.Object's conversion to System.Boolean, reached through a StyleSheet-named
        /// stub even though the body uses only the base type.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_StyleSheet_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            // C# allows an implicit operator to be applied with explicit cast syntax, and the cast
            // calls the same conversion method. A null object converts to false, and a live,
            // undestroyed object converts to true.
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            // Only two type arguments are needed: the single operand type and System.Boolean,
            // matching a one-operand conversion instead of a two-operand comparison.
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // Unlike the comparison stubs, this call carries a single operand after the leading
            // null.
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Only the operator differs from the inequality stub. Anyone copying this shape for
        /// another type must keep three type arguments on the invoker for == and != and two for the
        /// conversion.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_StyleSheet_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            // For two nulls, UnityEngine.Object's == returns true. A live object against null
            // returns false, and a destroyed object against null returns true.
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Mirrors the StyleSheet equality stub. UnityEngine.Object's != gives the opposite of its
        /// == for the same operands, so the two nulls here give false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_StyleSheet_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Overload resolution uses static types. Because the local is typed UnityEngine.Object,
        /// this stub references the base-type conversion whatever ThemeStyleSheet declares.
        /// Retyping the local to a derived type would change the referenced operator only if that
        /// type declares its own.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            // With the null default, this conversion yields false before the invoker is
            // constructed.
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Each stub builds its own invoker and touches no fields. Running two stubs back to back
        /// leaves nothing that the second could observe.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            // Two nulls compare equal, so retVal is true.
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The method takes no parameters and returns nothing. Its work is to reference the !=
        /// operator, the invoker type and the two Invoke call forms.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_ThemeStyleSheet_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Stub names keep the whole namespace path, so UnityEngine.UIElements.PanelTextSettings
        /// becomes UnityEngine_UIElements_PanelTextSettings. Two stubs clash only if two full names
        /// differ just by dots versus underscores.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        /// <summary>
        /// To cover another type, copy a triple like this one and rename each method. The bodies
        /// need no change, because every stub here types its operands as UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Traced with the default inputs: both locals are null, != compares them through Unity's
        /// overload, and retVal becomes false before the invoker is built.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_PanelTextSettings_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Converting the null default gives false here, just as it does in every op_Implicit stub
        /// in this class.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Most types here get three stubs, named op_Implicit, op_Equality and op_Inequality. These
        /// are the metadata names of UnityEngine.Object's bool conversion, == and !=.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Argument order in the first Invoke call matches operand order in the != expression, left
        /// operand first.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_UIElements_VisualTreeAsset_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// WheelCollider appears only in the method name, never in the body. The conversion reached
        /// is UnityEngine.Object's, the same one the asset-type stubs above reach.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_WheelCollider_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            // For a component, the conversion checks that the underlying engine object still
            // exists. A component that was destroyed but is still referenced converts to false,
            // just as null does.
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Unity's == on UnityEngine.Object accounts for destroyed engine objects. A destroyed
        /// component therefore compares equal to null, while a plain reference comparison of the
        /// same pair would be false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_WheelCollider_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Two distinct live objects give true through this operator, and the same object on both
        /// sides gives false. With the null defaults used here, the result is false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_WheelCollider_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Engine types in deeper namespaces keep their full path in the name, so
        /// UnityEngine.Video.VideoClip turns into UnityEngine_Video_VideoClip.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Video_VideoClip_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Both operands start from default, so this stub never touches a loaded clip asset. It
        /// compares two nulls and gets true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Video_VideoClip_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The type arguments here match those of every other comparison stub, so all of them name
        /// one closed generic type. Removing one stub still leaves that type referenced while
        /// another remains.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Video_VideoClip_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The invoker type here is the same closed StaticFunctionInvoker&lt;UnityEngine.Object,
        /// System.Boolean&gt; that every conversion stub in this class uses.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        /// <summary>
        /// C# requires locals to be definitely assigned before use. Assigning default meets that
        /// rule without constructing any object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_Video_VideoPlayer_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            // A mixed pair, a live player and null, would make this expression true. The two nulls
            // used here make it false.
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Nothing here reads or writes a WindZone. The conversion comes from the base type, and
        /// the method name is the stub's only tie to WindZone.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_WindZone_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_WindZone_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            // Unity's == receives two nulls and reports them equal, so retVal is true.
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void UnityEngine_WindZone_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            // The invoker has the same shape as in the == stubs. Only the operator evaluated above
            // differs.
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Types declared in the game's own code follow the same pattern. A type with no namespace,
        /// such as Junkie, yields a stub name that starts directly with the type name.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Junkie_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        /// <summary>
        /// The comparison and the invoker are both written against UnityEngine.Object, so Junkie
        /// appears nowhere in the body.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Junkie_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// With the null defaults, != yields false here, the opposite of the true returned by the
        /// equality stub above.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void Junkie_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Type names are copied into stub names as they stand, including a lower-case first
        /// letter, with no case change.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void junkieBullet_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Two nulls compare equal through Unity's overload, so retVal is true.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void junkieBullet_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkieBullet_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Each game-specific type reuses the base-type body unchanged, so its three stubs differ
        /// only in name and in which operator they apply.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void junkieBulletLucy_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkieBulletLucy_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkieBulletLucy_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            // The two operands are separate locals, though both hold null, so the expression
            // compares two values rather than one value with itself.
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Like the other conversion stubs, this one calls UnityEngine.Object's bool conversion on
        /// a null default and gets false.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void junkieBulletMarsh_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkieBulletMarsh_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkieBulletMarsh_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// A derived bullet type needs no body of its own. Because the locals are typed as the base
        /// class, one shape serves every subclass.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void junkieBulletSub_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkieBulletSub_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            // Unity's == returns true here because both sides are null. It would also return true
            // if one side were a destroyed object and the other null.
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkieBulletSub_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Every stub starts with the same declarations, so the order of stubs inside the class has
        /// no effect on what any of them references.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void junkieShot_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkieShot_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Only the operator in the middle statement separates this stub from the equality stub
        /// above it. The invoker and both Invoke calls are the same.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void junkieShot_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// A name formed by joining two words is used as it stands in the stub name, with nothing
        /// inserted between the words.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void junkieShotMonaco_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkieShotMonaco_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkieShotMonaco_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// An underscore already present in a type name passes straight into the stub name, so it
        /// cannot be told apart from an underscore standing for a namespace dot.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void junkie_Chel_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkie_Chel_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            // With both operands null, equality holds and retVal is true.
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkie_Chel_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Same conversion shape as the other stubs. The null default yields false before the two
        /// Invoke calls.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void junkie_ChelCol_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkie_ChelCol_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void junkie_ChelCol_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Per-type stub names here are kept distinct by their type-name prefix, since the bodies
        /// themselves are identical.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void monaBulletJunkie_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void monaBulletJunkie_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void monaBulletJunkie_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            // With two null operands this evaluates to false, which is the value held when the
            // invoker is built.
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// This stub covers the bool conversion for powParticle, applied through the base type
        /// UnityEngine.Object.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void powParticle_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void powParticle_op_Equality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            // The == stub for powParticle compares two nulls and gets true, the same result as
            // every other equality stub here.
            System.Boolean retVal = unityEngineObject == unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        [UnityEngine.Scripting.Preserve]
        public static void powParticle_op_Inequality()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            UnityEngine.Object unityEngineObject2 = default(UnityEngine.Object);
            System.Boolean retVal = unityEngineObject != unityEngineObject2;
            StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, UnityEngine.Object, System.Boolean>(null);
            invoker.Invoke(null, unityEngineObject, unityEngineObject2);
            invoker.Invoke(null);
        }

        /// <summary>
        /// Converting the null default to System.Boolean gives false, the same result as in the
        /// other op_Implicit stubs.
        /// </summary>
        [UnityEngine.Scripting.Preserve]
        public static void itemDestroy_op_Implicit()
        {
            UnityEngine.Object unityEngineObject = default(UnityEngine.Object);
            System.Boolean retVal = (System.Boolean)unityEngineObject;
            StaticFunctionInvoker<UnityEngine.Object, System.Boolean> invoker = new StaticFunctionInvoker<UnityEngine.Object, System.Boolean>(null);
            // The leading null comes before the single operand, the same argument order used by
            // every conversion stub in this class.
            invoker.Invoke(null, unityEngineObject);
            invoker.Invoke(null);
        }
    }
}
