// Stand-in for the InControl input package: action sets whose keyboard bindings read the stand-in
// engine's Input. Not InControl's code. Gamepad bindings (InputControlType) are kept but inert:
// no gamepad is connected here.
using System.Collections.Generic;
using UnityEngine;

namespace InControl
{
    /// <summary>
    /// Only these keys are defined here; InControl's Key enum also has digits, function keys,
    /// Escape, Return and many other keys.
    /// </summary>
    public enum Key
    {
        None, Shift, LeftAlt, Space, UpArrow, DownArrow, LeftArrow, RightArrow,
        A, B, C, D, E, F, G, H, I, J, K, L, M, N, O, P, Q, R, S, T, U, V, W, X, Y, Z,
    }

    public enum InputControlType
    {
        None, LeftStickUp, LeftStickDown, LeftStickLeft, LeftStickRight, LeftStickButton, RightStickButton,
        DPadUp, DPadDown, DPadLeft, DPadRight, LeftTrigger, RightTrigger, LeftBumper, RightBumper,
        Action1, Action2, Action3, Action4, Start, Select, Plus, Minus,
    }

    // As in InControl, keyboard bindings report no device style: Unknown.
    public enum InputDeviceStyle { Unknown }

    public class PlayerAction
    {
        private readonly List<KeyCode[]> keys = new List<KeyCode[]>();
        private readonly List<InputControlType> controls = new List<InputControlType>();

        public string Name { get; private set; }
        public PlayerActionSet Owner { get; private set; }

        public PlayerAction(string name, PlayerActionSet owner)
        {
            Name = name;
            Owner = owner;
            owner.Actions.Add(this);
        }

        private static KeyCode[] KeysOf(Key key)
        {
            switch (key)
            {
                case Key.Shift: return new[] { KeyCode.LeftShift, KeyCode.RightShift };
                case Key.LeftAlt: return new[] { KeyCode.LeftAlt };
                case Key.Space: return new[] { KeyCode.Space };
                case Key.UpArrow: return new[] { KeyCode.UpArrow };
                case Key.DownArrow: return new[] { KeyCode.DownArrow };
                case Key.LeftArrow: return new[] { KeyCode.LeftArrow };
                case Key.RightArrow: return new[] { KeyCode.RightArrow };
                case Key.None: return new KeyCode[0];
                default: return new[] { (KeyCode)((int)KeyCode.A + (key - Key.A)) };
            }
        }

        public void AddDefaultBinding(Key key) { keys.Add(KeysOf(key)); }

        public void AddDefaultBinding(InputControlType control) { controls.Add(control); }

        public void ClearBindings() { keys.Clear(); controls.Clear(); }

        private bool Held(System.Func<KeyCode, bool> test)
        {
            foreach (KeyCode[] binding in keys)
                foreach (KeyCode k in binding)
                    if (test(k)) return true;
            return false;
        }

        public bool IsPressed { get { return Held(Input.GetKey); } }
        public bool LastState { get { return Held(Input.HeldLastFrame); } }
        public bool WasPressed { get { return IsPressed && !LastState; } }
        public bool WasReleased { get { return !IsPressed && LastState; } }
        public float Value { get { return IsPressed ? 1f : 0f; } }
        public float LastValue { get { return LastState ? 1f : 0f; } }
    }

    public class PlayerTwoAxisAction
    {
        private readonly PlayerAction negativeX, positiveX, negativeY, positiveY;

        public PlayerTwoAxisAction(PlayerAction negativeX, PlayerAction positiveX, PlayerAction negativeY, PlayerAction positiveY)
        {
            this.negativeX = negativeX;
            this.positiveX = positiveX;
            this.negativeY = negativeY;
            this.positiveY = positiveY;
        }

        public float X { get { return positiveX.Value - negativeX.Value; } }
        public float Y { get { return positiveY.Value - negativeY.Value; } }
        public Vector2 Value { get { return new Vector2(X, Y); } }
        public Vector2 LastValue { get { return new Vector2(positiveX.LastValue - negativeX.LastValue, positiveY.LastValue - negativeY.LastValue); } }
    }

    public abstract class PlayerActionSet
    {
        internal readonly List<PlayerAction> Actions = new List<PlayerAction>();

        /// <summary>
        /// A plain field that nothing here ever changes, so it stays Unknown; in InControl it
        /// follows the device that last gave input to the set.
        /// </summary>
        public InputDeviceStyle LastDeviceStyle = InputDeviceStyle.Unknown;

        protected PlayerAction CreatePlayerAction(string name) { return new PlayerAction(name, this); }

        protected PlayerTwoAxisAction CreateTwoAxisPlayerAction(PlayerAction negativeX, PlayerAction positiveX, PlayerAction negativeY, PlayerAction positiveY)
        {
            return new PlayerTwoAxisAction(negativeX, positiveX, negativeY, positiveY);
        }
    }

    /// <summary>A control of a device; no device is connected, so none is ever pressed.</summary>
    public class InputControl
    {
        public bool IsPressed { get { return false; } }
        public float Value { get { return 0f; } }
        public static implicit operator float(InputControl control) { return control.Value; }
    }

    public class InputDevice
    {
        public static readonly InputDevice Null = new InputDevice();
        public InputControl Action1 { get; } = new InputControl();
        public InputControl Action2 { get; } = new InputControl();
        public InputControl LeftStickX { get; } = new InputControl();
        public InputControl LeftStickY { get; } = new InputControl();
    }

    public static class InputManager
    {
        /// <summary>
        /// Always InputDevice.Null here, so every control reads false and zero; InControl returns
        /// the device that last gave input, and InputDevice.Null only when there is none.
        /// </summary>
        public static InputDevice ActiveDevice { get { return InputDevice.Null; } }
    }
}
