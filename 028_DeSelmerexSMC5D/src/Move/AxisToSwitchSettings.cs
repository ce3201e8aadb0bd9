/*
 * Plain data holder with no logic of its own: it stores an input with its Invert flag, a
 * direction, a MoveAxis and a float speed, plus a JAZDA_NA_I_OD_LACZNIKA value, all freely
 * readable and writable.
 */
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.SMC5D.Move
{
    internal class AxisToSwitchSettings
    {
        private MoveAxis myMoveAxis;
        private float mySpeed;

        public AxisToSwitchSettings()
        {

        }

        public De.Selmerex.SMC5D.Core.JAZDA_NA_I_OD_LACZNIKA JAZDA_NA_I_OD_LACZNIKA { get; set; }
        public De.Selmerex.SMC5D.Basics.Input Input { get; set; }
        public bool Invert { get; set; }
        public bool Direction { get; set; }
        public MoveAxis MoveAxis { get => myMoveAxis; set => myMoveAxis = value; }
        public float Speed { get => mySpeed; set => mySpeed = value; }
    }
}
