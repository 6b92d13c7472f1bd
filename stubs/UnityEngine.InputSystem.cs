// Stand-in for Unity's Input System as PlayerInput hands it to the scripts' handlers: a callback
// context with a phase and a value, which the host makes (Host.Context).
namespace UnityEngine.InputSystem
{
    public enum InputActionPhase { Disabled, Waiting, Started, Performed, Canceled }

    public class InputAction
    {
        public struct CallbackContext
        {
            readonly object value;
            public InputActionPhase phase { get; }
            internal CallbackContext(InputActionPhase phase, object value) { this.phase = phase; this.value = value; }
            public bool started => phase == InputActionPhase.Started;
            public bool performed => phase == InputActionPhase.Performed;
            public bool canceled => phase == InputActionPhase.Canceled;
            public T ReadValue<T>() where T : struct => value is T t ? t : default;
        }
    }
}

namespace UnityEngine.InputSystem.EnhancedTouch
{
    public class TouchSimulation : Object { }
}

namespace UnityEngine.InputSystem.OnScreen
{
    public class OnScreenButton : Behaviour { }
    public class OnScreenStick : Behaviour { }
}

namespace UnityEngine.InputSystem.UI
{
    public class InputSystemUIInputModule : Behaviour { }
}
