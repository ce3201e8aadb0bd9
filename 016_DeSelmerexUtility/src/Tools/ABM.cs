/*
 * Message codes passed as dwMessage to Shell32.SHAppBarMessage, followed by the ABS state flags.
 */
namespace De.Selmerex.Utility.Tools
{
    public enum ABM: uint
    {
        New = 0x00000000,
        Remove = 0x00000001,
        QueryPos = 0x00000002,
        SetPos = 0x00000003,
        GetState = 0x00000004,
        GetTaskbarPos = 0x00000005,
        Activate = 0x00000006,
        GetAutoHideBar = 0x00000007,
        SetAutoHideBar = 0x00000008,
        WindowPosChanged = 0x00000009,
        SetState = 0x0000000a
    }

    /// <summary>
    /// These are distinct bits, so they combine: 1 | 2 gives 3 for auto-hide together with
    /// always-on-top.
    /// </summary>
    public static class ABS
    {
        public const int Autohide = 0x0000001;
        public const int AlwaysOnTop = 0x0000002;
    }
}
