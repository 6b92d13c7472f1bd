// Stand-in for Unity's UI package (UnityEngine.UI and UnityEngine.EventSystems): Selectable and
// Button with onClick, Image, and an EventSystem whose selection sends OnDeselect and OnSelect to the
// ISelectHandler/IDeselectHandler components of the objects that lose and gain it. Nothing is drawn.
using System.Linq;
using UnityEngine.EventSystems;

namespace UnityEngine.UI
{
    public class Graphic : Behaviour
    {
        public Color color = Color.white;
    }

    public class MaskableGraphic : Graphic { }

    public class Image : MaskableGraphic
    {
        public Sprite sprite;
        public float fillAmount = 1f;
    }

    public class Selectable : Behaviour
    {
        public virtual void Select()
        {
            if (EventSystem.current == null) return;
            EventSystem.current.SetSelectedGameObject(gameObject);
        }
    }

    // Named only by the Visual Scripting AOT stubs; nothing in the game uses them.
    public class RawImage : MaskableGraphic { }
    public class Dropdown : Selectable { }
    public class InputField : Selectable { }
    public class Mask : Behaviour { }
    public class GraphicRaycaster : Behaviour { }
    public class CanvasScaler : Behaviour { }
    public class AspectRatioFitter : Behaviour { }
    public class ContentSizeFitter : Behaviour { }
    public class LayoutElement : Behaviour { }
    public class LayoutGroup : Behaviour { }
    public class GridLayoutGroup : LayoutGroup { }
    public class HorizontalOrVerticalLayoutGroup : LayoutGroup { }
    public class HorizontalLayoutGroup : HorizontalOrVerticalLayoutGroup { }
    public class VerticalLayoutGroup : HorizontalOrVerticalLayoutGroup { }

    public class Button : Selectable
    {
        public class ButtonClickedEvent : Events.UnityEvent { }
        public ButtonClickedEvent onClick = new ButtonClickedEvent();
    }
}

namespace UnityEngine.EventSystems
{
    public class BaseEventData { }

    public interface IEventSystemHandler { }
    public interface ISelectHandler : IEventSystemHandler { void OnSelect(BaseEventData eventData); }
    public interface IDeselectHandler : IEventSystemHandler { void OnDeselect(BaseEventData eventData); }

    public class EventSystem : Behaviour
    {
        static EventSystem currentSystem;
        public static EventSystem current
        {
            get => currentSystem != null ? currentSystem : null;
            set => currentSystem = value;
        }
        public GameObject currentSelectedGameObject { get; private set; }

        /// <summary>
        /// Only OnEnable is given, so disabling this system leaves it as current; Unity's
        /// EventSystem removes itself from current when disabled.
        /// </summary>
        void OnEnable() { if (current == null) current = this; }

        public void SetSelectedGameObject(GameObject selected)
        {
            if (currentSelectedGameObject == selected) return;
            var data = new BaseEventData();
            GameObject old = currentSelectedGameObject;
            currentSelectedGameObject = selected;
            // Every component that implements the handler interface is called, whether enabled or
            // not, whereas Unity's ExecuteEvents calls only handlers on behaviours that are active
            // and enabled.
            if (old != null)
                foreach (IDeselectHandler h in old.components.OfType<IDeselectHandler>().ToList())
                    Host.Call(() => { h.OnDeselect(data); return null; });
            if (selected != null)
                foreach (ISelectHandler h in selected.components.OfType<ISelectHandler>().ToList())
                    Host.Call(() => { h.OnSelect(data); return null; });
        }
    }
}
