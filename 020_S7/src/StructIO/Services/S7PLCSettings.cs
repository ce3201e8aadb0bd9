/*
 * Carries one JSON configuration string in a serializable settings object.
 */
using System;


namespace S7.StructIO.Services
{
    [Serializable]
    public class S7PLCSettings
    {
        public string JsonConfig { get; set; }
    }
}
