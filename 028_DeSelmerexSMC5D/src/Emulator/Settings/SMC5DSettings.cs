/*
 * Groups one INIT, one INIT2 and one INIT_REFERENCE value from Core as settable auto-properties.
 */
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.SMC5D.Emulator.Settings
{
    class SMC5DSettings
    {
        public De.Selmerex.SMC5D.Core.INIT INIT { get; set; }
        public De.Selmerex.SMC5D.Core.INIT2 INIT2 { get; set; }
        public De.Selmerex.SMC5D.Core.INIT_REFERENCE INIT_REFERENCE { get; set; }
    }
}
