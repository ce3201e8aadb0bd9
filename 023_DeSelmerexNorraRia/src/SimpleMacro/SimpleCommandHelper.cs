/*
 * Finds the index of the first settings entry whose Guid equals aGuid by string ==, returning -1
 * when none matches.
 */
using De.Selmerex.NorraRia.Settings.SimpleMacro;
using System;
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.SimpleMacro
{
    public class SimpleCommandHelper
    {
        public static int IndexOf(List<SimpleMacroSettings> aSimpleMacroSettings, string aGuid)
        {
            for (int i = 0; i < aSimpleMacroSettings.Count; i++)
            {
                if (aSimpleMacroSettings[i].Guid == aGuid)
                {
                    return i;
                }
            }
            return -1;
        }
    }
}
