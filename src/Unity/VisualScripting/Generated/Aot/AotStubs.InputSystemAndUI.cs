/*
 * Keeps Unity's object operators reachable for ahead-of-time builds by referencing them on Input
 * System and UI component types. Each method builds default (null) operands and applies the
 * implicit bool conversion, `==` or `!=`, then discards the result. It also constructs a
 * `StaticFunctionInvoker` closed over `UnityEngine.Object` arguments and a `bool` result, and
 * calls its `Invoke` in two shapes. The methods share no state and need no call order. The class
 * and every method carry `[Preserve]`, so Unity's code stripping keeps them and every type and
 * operator they mention.
 */
using System;
using UnityEngine.InputSystem.OnScreen;
using UnityEngine.UI;
using UnityEngine.Scripting;
using Unity.VisualScripting;

namespace Unity.VisualScripting.Generated.Aot
{
	[Preserve]
	public partial class AotStubs
	{
		/// <summary>
		/// For `OnScreenStick` only equality and inequality are referenced. There is no
		/// implicit-bool stub for it here. The invoker's generic arguments are
		/// `UnityEngine.Object`, not `OnScreenStick`, because the operator being kept is declared
		/// on `UnityEngine.Object`.
		/// </summary>
		[Preserve]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Equality() 
		{
			// `default` of a class type is null, so both operands are null references and no
			// component instance is needed.
			OnScreenStick a = default(OnScreenStick);
			OnScreenStick b = default(OnScreenStick);
			// Unity's overloaded `==` treats two null references as equal, so `c` is true here.
			// The value is never read; the expression exists only to reference the operator.
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// Mirrors the equality stub with `!=`. Keep the two in step if the operand type or the
			/// invoker arguments change.
			/// </summary>
			[Preserve]
		public static void UnityEngine_InputSystem_OnScreen_OnScreenStick_op_Inequality() 
		{
			OnScreenStick a = default(OnScreenStick);
			OnScreenStick b = default(OnScreenStick);
			// With both operands null, Unity's `!=` yields false. As above, the result is unused.
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// The implicit conversion is kept through a one-argument invoker: `UnityEngine.Object`
			/// in, `bool` out. This differs from the two-argument invoker used by the comparison
			/// stubs.
			/// </summary>
			[Preserve]
		public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Implicit() 
		{
			UnityEngine.InputSystem.EnhancedTouch.TouchSimulation a = default(UnityEngine.InputSystem.EnhancedTouch.TouchSimulation);
			// Unity's implicit bool conversion returns false for a null reference, so `b` is false
			// for this default operand.
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// Equality for `TouchSimulation`; the type is written fully qualified because its
			/// namespace has no `using` directive at the top.
			/// </summary>
			[Preserve]
		public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Equality() 
		{
			UnityEngine.InputSystem.EnhancedTouch.TouchSimulation a = default(UnityEngine.InputSystem.EnhancedTouch.TouchSimulation);
			UnityEngine.InputSystem.EnhancedTouch.TouchSimulation b = default(UnityEngine.InputSystem.EnhancedTouch.TouchSimulation);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// Inequality for `TouchSimulation`, also fully qualified. The invoker shape is
			/// identical to every other comparison stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_InputSystem_EnhancedTouch_TouchSimulation_op_Inequality() 
		{
			UnityEngine.InputSystem.EnhancedTouch.TouchSimulation a = default(UnityEngine.InputSystem.EnhancedTouch.TouchSimulation);
			UnityEngine.InputSystem.EnhancedTouch.TouchSimulation b = default(UnityEngine.InputSystem.EnhancedTouch.TouchSimulation);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// From here on, each UI type gets the same trio of stubs: implicit bool, equality and
			/// inequality. `Button` is the first.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_Button_op_Implicit() 
		{
			Button a = default(Button);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `Button` equality. Both null operands make the comparison true.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_Button_op_Equality() 
		{
			Button a = default(Button);
			Button b = default(Button);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `Button` inequality. It is false for the two null operands.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_Button_op_Inequality() 
		{
			Button a = default(Button);
			Button b = default(Button);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `Dropdown` implicit bool stub. It is false for the null default.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_Dropdown_op_Implicit() 
		{
			Dropdown a = default(Dropdown);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `Dropdown` equality. It reuses the two-argument invoker shape.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_Dropdown_op_Equality() 
		{
			Dropdown a = default(Dropdown);
			Dropdown b = default(Dropdown);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `Dropdown` inequality, paired with the equality stub above.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_Dropdown_op_Inequality() 
		{
			Dropdown a = default(Dropdown);
			Dropdown b = default(Dropdown);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `Graphic` implicit bool stub. The same one-argument invoker shape is used.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_Graphic_op_Implicit() 
		{
			Graphic a = default(Graphic);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `Graphic` equality. The operands are null, so the comparison yields true.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_Graphic_op_Equality() 
		{
			Graphic a = default(Graphic);
			Graphic b = default(Graphic);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `Graphic` inequality. The operands are null, so it yields false.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_Graphic_op_Inequality() 
		{
			Graphic a = default(Graphic);
			Graphic b = default(Graphic);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `GraphicRaycaster` implicit bool stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_GraphicRaycaster_op_Implicit() 
		{
			GraphicRaycaster a = default(GraphicRaycaster);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `GraphicRaycaster` equality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_GraphicRaycaster_op_Equality() 
		{
			GraphicRaycaster a = default(GraphicRaycaster);
			GraphicRaycaster b = default(GraphicRaycaster);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `GraphicRaycaster` inequality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_GraphicRaycaster_op_Inequality() 
		{
			GraphicRaycaster a = default(GraphicRaycaster);
			GraphicRaycaster b = default(GraphicRaycaster);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `Image` implicit bool stub. The type resolves through the `UnityEngine.UI` using
			/// directive.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_Image_op_Implicit() 
		{
			Image a = default(Image);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `Image` equality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_Image_op_Equality() 
		{
			Image a = default(Image);
			Image b = default(Image);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `Image` inequality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_Image_op_Inequality() 
		{
			Image a = default(Image);
			Image b = default(Image);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `InputField` implicit bool stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_InputField_op_Implicit() 
		{
			InputField a = default(InputField);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `InputField` equality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_InputField_op_Equality() 
		{
			InputField a = default(InputField);
			InputField b = default(InputField);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `InputField` inequality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_InputField_op_Inequality() 
		{
			InputField a = default(InputField);
			InputField b = default(InputField);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `AspectRatioFitter` implicit bool stub. Layout components follow the same pattern as
			/// graphics.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_AspectRatioFitter_op_Implicit() 
		{
			AspectRatioFitter a = default(AspectRatioFitter);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `AspectRatioFitter` equality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_AspectRatioFitter_op_Equality() 
		{
			AspectRatioFitter a = default(AspectRatioFitter);
			AspectRatioFitter b = default(AspectRatioFitter);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `AspectRatioFitter` inequality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_AspectRatioFitter_op_Inequality() 
		{
			AspectRatioFitter a = default(AspectRatioFitter);
			AspectRatioFitter b = default(AspectRatioFitter);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `CanvasScaler` implicit bool stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_CanvasScaler_op_Implicit() 
		{
			CanvasScaler a = default(CanvasScaler);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `CanvasScaler` equality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_CanvasScaler_op_Equality() 
		{
			CanvasScaler a = default(CanvasScaler);
			CanvasScaler b = default(CanvasScaler);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `CanvasScaler` inequality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_CanvasScaler_op_Inequality() 
		{
			CanvasScaler a = default(CanvasScaler);
			CanvasScaler b = default(CanvasScaler);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `ContentSizeFitter` implicit bool stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_ContentSizeFitter_op_Implicit() 
		{
			ContentSizeFitter a = default(ContentSizeFitter);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `ContentSizeFitter` equality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_ContentSizeFitter_op_Equality() 
		{
			ContentSizeFitter a = default(ContentSizeFitter);
			ContentSizeFitter b = default(ContentSizeFitter);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `ContentSizeFitter` inequality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_ContentSizeFitter_op_Inequality() 
		{
			ContentSizeFitter a = default(ContentSizeFitter);
			ContentSizeFitter b = default(ContentSizeFitter);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `GridLayoutGroup` implicit bool stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_GridLayoutGroup_op_Implicit() 
		{
			GridLayoutGroup a = default(GridLayoutGroup);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `GridLayoutGroup` equality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_GridLayoutGroup_op_Equality() 
		{
			GridLayoutGroup a = default(GridLayoutGroup);
			GridLayoutGroup b = default(GridLayoutGroup);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `GridLayoutGroup` inequality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_GridLayoutGroup_op_Inequality() 
		{
			GridLayoutGroup a = default(GridLayoutGroup);
			GridLayoutGroup b = default(GridLayoutGroup);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `HorizontalLayoutGroup` implicit bool stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_HorizontalLayoutGroup_op_Implicit() 
		{
			HorizontalLayoutGroup a = default(HorizontalLayoutGroup);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `HorizontalLayoutGroup` equality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_HorizontalLayoutGroup_op_Equality() 
		{
			HorizontalLayoutGroup a = default(HorizontalLayoutGroup);
			HorizontalLayoutGroup b = default(HorizontalLayoutGroup);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `HorizontalLayoutGroup` inequality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_HorizontalLayoutGroup_op_Inequality() 
		{
			HorizontalLayoutGroup a = default(HorizontalLayoutGroup);
			HorizontalLayoutGroup b = default(HorizontalLayoutGroup);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `HorizontalOrVerticalLayoutGroup` implicit bool stub. The shared base type gets its
			/// own stubs besides those of its horizontal and vertical types.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Implicit() 
		{
			HorizontalOrVerticalLayoutGroup a = default(HorizontalOrVerticalLayoutGroup);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `HorizontalOrVerticalLayoutGroup` equality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Equality() 
		{
			HorizontalOrVerticalLayoutGroup a = default(HorizontalOrVerticalLayoutGroup);
			HorizontalOrVerticalLayoutGroup b = default(HorizontalOrVerticalLayoutGroup);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `HorizontalOrVerticalLayoutGroup` inequality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_HorizontalOrVerticalLayoutGroup_op_Inequality() 
		{
			HorizontalOrVerticalLayoutGroup a = default(HorizontalOrVerticalLayoutGroup);
			HorizontalOrVerticalLayoutGroup b = default(HorizontalOrVerticalLayoutGroup);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `LayoutElement` implicit bool stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_LayoutElement_op_Implicit() 
		{
			LayoutElement a = default(LayoutElement);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `LayoutElement` equality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_LayoutElement_op_Equality() 
		{
			LayoutElement a = default(LayoutElement);
			LayoutElement b = default(LayoutElement);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `LayoutElement` inequality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_LayoutElement_op_Inequality() 
		{
			LayoutElement a = default(LayoutElement);
			LayoutElement b = default(LayoutElement);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `LayoutGroup` implicit bool stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_LayoutGroup_op_Implicit() 
		{
			LayoutGroup a = default(LayoutGroup);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `LayoutGroup` equality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_LayoutGroup_op_Equality() 
		{
			LayoutGroup a = default(LayoutGroup);
			LayoutGroup b = default(LayoutGroup);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `LayoutGroup` inequality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_LayoutGroup_op_Inequality() 
		{
			LayoutGroup a = default(LayoutGroup);
			LayoutGroup b = default(LayoutGroup);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `VerticalLayoutGroup` implicit bool stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_VerticalLayoutGroup_op_Implicit() 
		{
			VerticalLayoutGroup a = default(VerticalLayoutGroup);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `VerticalLayoutGroup` equality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_VerticalLayoutGroup_op_Equality() 
		{
			VerticalLayoutGroup a = default(VerticalLayoutGroup);
			VerticalLayoutGroup b = default(VerticalLayoutGroup);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
			/// <summary>
			/// `VerticalLayoutGroup` inequality stub.
			/// </summary>
			[Preserve]
		public static void UnityEngine_UI_VerticalLayoutGroup_op_Inequality() 
		{
			VerticalLayoutGroup a = default(VerticalLayoutGroup);
			VerticalLayoutGroup b = default(VerticalLayoutGroup);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
		/// <summary>
		/// `Mask` implicit bool stub. This and the following stubs differ only in indentation and
		/// trailing whitespace, not in behaviour.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Mask_op_Implicit()
		{
			Mask a = default(Mask);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}

		/// <summary>
		/// `Mask` equality stub.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Mask_op_Equality()
		{
			Mask a = default(Mask);
			Mask b = default(Mask);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}

		/// <summary>
		/// `Mask` inequality stub.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_Mask_op_Inequality()
		{
			Mask a = default(Mask);
			Mask b = default(Mask);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}

		/// <summary>
		/// `MaskableGraphic` implicit bool stub.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_MaskableGraphic_op_Implicit()
		{
			MaskableGraphic a = default(MaskableGraphic);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}

		/// <summary>
		/// `MaskableGraphic` equality stub.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_MaskableGraphic_op_Equality()
		{
			MaskableGraphic a = default(MaskableGraphic);
			MaskableGraphic b = default(MaskableGraphic);
			bool c = (a==b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}

		/// <summary>
		/// `MaskableGraphic` inequality stub.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_MaskableGraphic_op_Inequality()
		{
			MaskableGraphic a = default(MaskableGraphic);
			MaskableGraphic b = default(MaskableGraphic);
			bool c = (a!=b);
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,UnityEngine.Object,bool>(null); invoker.Invoke(null, a , b ); invoker.Invoke( null );}
		}
		
		/// <summary>
		/// `RawImage` has only the implicit bool stub here. Its null default converts to false, and
		/// no equality or inequality stub follows it.
		/// </summary>
		[Preserve]
		public static void UnityEngine_UI_RawImage_op_Implicit()
		{
			RawImage a = default(RawImage);
			bool b = a;
		
			
			{ var invoker = new StaticFunctionInvoker<UnityEngine.Object,bool>(null); invoker.Invoke(null, a ); invoker.Invoke( null );}
		}
		
		
	}
}
