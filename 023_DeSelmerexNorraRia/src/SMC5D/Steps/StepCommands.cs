using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.SMC5D.Steps
{
    /// <summary>
    /// Bits of a step's command word (Step.Commands) as Step2D writes them: 1 and 2 tangential A
    /// and B, 4, 256 and 512 the Z2 mode A, B or C. The pump, the extended AD outputs and the
    /// paused laser job take bits that the controller library gives no other meaning.
    /// </summary>
    public static class Command
    {
        public const ushort Comp0 = 1;
        public const ushort Comp1 = 2;
        public const ushort Comp3 = 4;
        public const ushort Comp4 = 8192;
        public const ushort Comp8 = 256;
        public const ushort Comp9 = 512;
        public const ushort UseExtendedAD0 = 1024;
        public const ushort UseExtendedAD1 = 2048;
        public const ushort LaserJobIsPaused = 4096;
    }

    /// <summary>
    /// The same step command bits under the names StepGCode uses.
    /// </summary>
    public static class Edit
    {
        public const ushort C_ExtATA = Command.Comp0;
        public const ushort C_ExtATB = Command.Comp1;
        public const ushort C_ExtSTA = Command.Comp3;
        public const ushort C_ExtSTB = Command.Comp8;
        public const ushort C_ExtSTC = Command.Comp9;
        public const ushort C_ExtExpandedAD1 = Command.UseExtendedAD0;
        public const ushort C_ExtExpandedAD2 = Command.UseExtendedAD1;
        public const ushort C_ExtLaserJobIsPaused = Command.LaserJobIsPaused;
    }

    /// <summary>
    /// Bits of a polygon's command word (Utility.CNC.Commands, set by the DIN 66025 reader) and
    /// of a tool's command byte (1 and 2 tangential A and B) that the step writers test.
    /// </summary>
    public static class ExtCommands
    {
        public const uint ExtSTA = 1;
        public const uint ExtSTB = 2;
        public const uint MacroToPm = (uint)Commands.StopOn;
        public const uint MacroToPm0 = (uint)Commands.M995;
        public const uint MacroToPm1 = (uint)Commands.M996;
        public const uint MacroToPm2 = (uint)Commands.M997;
        public const uint MacroToPm3 = (uint)Commands.M998;
        public const uint ExpandedAD0 = (uint)Commands.AD0;
        public const uint ExpandedAD1 = (uint)Commands.AD1;
        public const uint ExpandedAD2 = (uint)Commands.AD2;
        public const uint MinimalZ = (uint)Commands.G28Z;
        public const uint Extensions = (uint)Commands.G28P;
        public const uint InLaserJobPaused = 1u << 20;
    }
}
