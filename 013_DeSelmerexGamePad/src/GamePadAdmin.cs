/*
 * Polls the first connected joystick through OpenTK and turns its raw state into a button bitmask
 * and four integer axes scaled by Range. The constructor and UpdateData both scan slots 0–15, take
 * the first connected slot and record its axis count. DetectControllerType then guesses a layout
 * from that count, and for six axes also from a one-time reading of axes 2 and 5; the guess
 * decides which raw axis feeds Z. UpdateData is meant to be called repeatedly: on disconnect or
 * any exception it sets the index back to -1, so the next call scans again. The same State
 * instance is written in place on each successful read.
 */
using System;
using OpenTK.Input;

namespace De.Selmerex.GamePad
{
    public class GamePadAdmin : IDisposable
    {
        /// <summary>
        /// Guessed from the axis count only; the guess affects only which raw axis GetZAxisIndex
        /// returns.
        /// </summary>
        private enum ControllerType
        {
            Unknown,
            Xbox,
            Logitech,
            PlayStation
        }

        private int _axisCount;
        private bool _disposed;
        private ControllerType _controllerType = ControllerType.Unknown;
        /// <summary>
        /// -1 means no joystick is bound, and UpdateData rescans whenever it sees this value.
        /// </summary>
        private int _joystickIndex = -1;

        public GamePadAdmin()
        {
            // Any exception is swallowed, which leaves the index at -1 so that the first
            // UpdateData call retries the scan.
            try
            {
                for (int i = 0; i < 16; i++)
                {
                    var capabilities = Joystick.GetCapabilities(i);
                    if (capabilities.IsConnected)
                    {
                        _joystickIndex = i;
                        _axisCount = capabilities.AxisCount;

                        DetectControllerType();
                        break;
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        private void DetectControllerType()
        {
            // With four axes, Z later comes from raw axis 2.
            if (_axisCount == 4)
            {
                _controllerType = ControllerType.Logitech;
                return;
            }

            // Only one state is read, so the result depends on the axes at that moment. For
            // example, axis2 = -1.0 and axis5 = 0 gives Xbox, while both at 0 gives PlayStation.
            if (_axisCount == 6)
            {
                try
                {
                    var state = Joystick.GetState(_joystickIndex);
                    float axis2 = state.GetAxis(2);
                    float axis5 = state.GetAxis(5);

                    if (axis2 < -0.5f || axis5 < -0.5f)
                    {
                        _controllerType = ControllerType.Xbox;
                    }
                    else
                    {
                        _controllerType = ControllerType.PlayStation;
                    }
                }
                catch
                {
                    // If the state cannot be read, a six-axis device is treated as Xbox, so Z
                    // reads axis 4.
                    _controllerType = ControllerType.Xbox;
                }
            }
            else
            {
                _controllerType = ControllerType.Unknown;
            }
        }

        /// <summary>
        /// For Unknown, five axes give index 4 and three axes give index 2; UpdateData still skips
        /// Z when the count does not exceed the index.
        /// </summary>
        private int GetZAxisIndex()
        {
            switch (_controllerType)
            {
                case ControllerType.Xbox:
                case ControllerType.PlayStation:
                    return 4;
                case ControllerType.Logitech:
                    return 2;
                case ControllerType.Unknown:
                default:
                    return _axisCount > 4 ? 4 : 2;
            }
        }

        /// <summary>
        /// Every case returns 3, so A reads raw axis 3 whenever the device has more than three
        /// axes.
        /// </summary>
        private int GetAAxisIndex()
        {
            switch (_controllerType)
            {
                case ControllerType.Xbox:
                case ControllerType.PlayStation:
                    return 3;
                case ControllerType.Logitech:
                    return 3;
                case ControllerType.Unknown:
                default:
                    return 3;
            }
        }

        public State State { get; protected set; } = new State();
        /// <summary>
        /// Multiplies each float axis reading. A reading of 0.5 gives 500, and the int cast
        /// truncates toward zero, so 0.9996 gives 999.
        /// </summary>
        public int Range { get; } = 1000;

        public GameButton Button { get; protected set; }

        public string ControllerTypeName => _controllerType.ToString();

        /// <summary>
        /// Returns true only when a fresh state was read. On false, Button and State keep the
        /// values from the last successful read.
        /// </summary>
        public bool UpdateData()
        {
            if (_joystickIndex == -1)
            {
                for (int i = 0; i < 16; i++)
                {
                    var capabilities = Joystick.GetCapabilities(i);
                    if (capabilities.IsConnected)
                    {
                        _joystickIndex = i;
                        _axisCount = capabilities.AxisCount;
                        DetectControllerType();
                        break;
                    }
                }
            }

            if (_joystickIndex == -1)
            {
                return false;
            }

            try
            {
                var joystickState = Joystick.GetState(_joystickIndex);

                if (!joystickState.IsConnected)
                {
                    // Clearing the index and type makes the next call scan again from slot 0 and
                    // detect the type anew.
                    _joystickIndex = -1;
                    _controllerType = ControllerType.Unknown;
                    return false;
                }

                // Button is rebuilt from None on every read, so a released button drops out. Raw
                // buttons 0–9 map to flags in fixed order.
                Button = GameButton.None;

                if (joystickState.GetButton(0) == OpenTK.Input.ButtonState.Pressed)
                    Button |= GameButton.A;
                if (joystickState.GetButton(1) == OpenTK.Input.ButtonState.Pressed)
                    Button |= GameButton.B;
                if (joystickState.GetButton(2) == OpenTK.Input.ButtonState.Pressed)
                    Button |= GameButton.X;
                if (joystickState.GetButton(3) == OpenTK.Input.ButtonState.Pressed)
                    Button |= GameButton.Y;
                if (joystickState.GetButton(4) == OpenTK.Input.ButtonState.Pressed)
                    Button |= GameButton.LeftShoulder;
                if (joystickState.GetButton(5) == OpenTK.Input.ButtonState.Pressed)
                    Button |= GameButton.RightShoulder;
                if (joystickState.GetButton(6) == OpenTK.Input.ButtonState.Pressed)
                    Button |= GameButton.View;
                if (joystickState.GetButton(7) == OpenTK.Input.ButtonState.Pressed)
                    Button |= GameButton.Menu;
                if (joystickState.GetButton(8) == OpenTK.Input.ButtonState.Pressed)
                    Button |= GameButton.LeftThumbstick;
                if (joystickState.GetButton(9) == OpenTK.Input.ButtonState.Pressed)
                    Button |= GameButton.RightThumbstick;

                // A diagonal on hat 0 sets two D-pad flags, for example up and right together.
                var hat = joystickState.GetHat(OpenTK.Input.JoystickHat.Hat0);
                if (hat.IsUp)
                    Button |= GameButton.DPadUp;
                if (hat.IsDown)
                    Button |= GameButton.DPadDown;
                if (hat.IsLeft)
                    Button |= GameButton.DPadLeft;
                if (hat.IsRight)
                    Button |= GameButton.DPadRight;

                // Each axis is guarded by the axis count. An axis the device lacks is not written,
                // so its State field keeps its earlier value, which is 0 if it was never set.
                if (_axisCount > 0)
                {
                    State.X = (int)(joystickState.GetAxis(0) * Range);
                }

                if (_axisCount > 1)
                {
                    // Y and Z are negated, so a raw 0.25 gives -250, while X and A keep the raw
                    // sign.
                    State.Y = (int)(joystickState.GetAxis(1) * -Range);
                }

                int zAxisIndex = GetZAxisIndex();
                if (_axisCount > zAxisIndex)
                {
                    State.Z = (int)(joystickState.GetAxis(zAxisIndex) * -Range);
                }

                int aAxisIndex = GetAAxisIndex();
                if (_axisCount > aAxisIndex)
                {
                    State.A = (int)(joystickState.GetAxis(aAxisIndex) * Range);
                }

                return true;
            }
            catch (Exception)
            {
                // Any failure while reading is handled like a disconnect, and the method reports
                // no data.
                _joystickIndex = -1;
                _controllerType = ControllerType.Unknown;
                return false;
            }
        }

        /// <summary>
        /// Each value is a single bit, so flags combine with |=. Paddle1–Paddle4 are never set by
        /// UpdateData.
        /// </summary>
        public enum GameButton
        {
            None = 0x00000000,
            Menu = 0x00000001,
            View = 0x00000002,
            A = 0x00000004,
            B = 0x00000008,
            X = 0x00000010,
            Y = 0x00000020,
            DPadUp = 0x00000040,
            DPadDown = 0x00000080,
            DPadLeft = 0x00000100,
            DPadRight = 0x00000200,
            LeftShoulder = 0x00000400,
            RightShoulder = 0x00000800,
            LeftThumbstick = 0x00001000,
            RightThumbstick = 0x00002000,
            Paddle1 = 0x00004000,
            Paddle2 = 0x00008000,
            Paddle3 = 0x00010000,
            Paddle4 = 0x00020000
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Only records that disposal happened; nothing else is released, and later calls have no
        /// further effect.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                _disposed = true;
            }
        }
    }

    /// <summary>
    /// Holds the latest scaled axis values. A GamePadAdmin hands out the same instance across
    /// reads, so holders see each update.
    /// </summary>
    public class State
    {
        public int X { get; set; }
        public int Y { get; set; }
        public int Z { get; set; }
        public int A { get; set; }
    }
}
