namespace De.Selmerex.NorraRia.SMC5D
{
    /// <summary>
    /// Numbers of the string table's "norraRia_NNN" messages that the tool changer shows.
    /// </summary>
    public static class MessageName
    {
        public const int norraRia_182 = 182;
        public const int norraRia_198 = 198;
        public const int norraRia_199 = 199;
        public const int norraRia_320 = 320;
        public const int norraRia_347 = 347;
    }
}
