// Stand-in for DevExpress (not served by any registry): skins and look-and-feel (DevExpress.LookAndFeel, DevExpress.Skins,
// DevExpress.UserSkins). Skins are not drawn here: these hold their values and do nothing else.
using System.Drawing;

namespace DevExpress.LookAndFeel
{
    public enum TouchUIMode { Default, Enabled, Disabled }
    public enum SkinStyle { WXICompact }

    public class UserLookAndFeel
    {
        public static UserLookAndFeel Default { get; } = new UserLookAndFeel();
        public string SkinName { get; set; } = "";
        public void SetSkinStyle(string skinName) => SkinName = skinName;
        public void SetSkinStyle(SkinStyle skin) => SkinName = skin.ToString();
    }

    public static class DXSkinColors
    {
        public static class IconColors
        {
            public static Color Black => Color.Black;
            public static Color Red => Color.Red;
        }
    }
}

namespace DevExpress.Skins
{
    public static class SkinManager
    {
        // Form skins are not drawn here: nothing to switch on.
        public static void EnableFormSkins() { }
    }
}

namespace DevExpress.UserSkins
{
    public static class BonusSkins
    {
        // The extra skins are not drawn here: registering them does nothing.
        public static void Register() { }
    }
}
