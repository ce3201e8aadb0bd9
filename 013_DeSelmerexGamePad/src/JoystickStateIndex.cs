using OpenTK.Input;

namespace De.Selmerex.GamePad
{
    /// <summary>
    /// Index access to the joystick's buttons and axes as GamePadAdmin reads them; OpenTK 2.0 (the
    /// version served) takes its enums there.
    /// </summary>
    internal static class JoystickStateIndex
    {
        public static ButtonState GetButton(this JoystickState state, int index) => state.GetButton((JoystickButton)index);

        public static float GetAxis(this JoystickState state, int index) => state.GetAxis((JoystickAxis)index);
    }
}
