/*
 * Looks up a palette entry's name from its caption by scanning the public ToolPalette list of
 * caption and name pairs.
 */
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.Dialog.Settings.Options
{
    public class ToolpaletteHelperElement
    {
        public string Name { get; set; } = string.Empty;
        public string Caption { get; set; } = string.Empty;
    }

    public class ToolpaletteHelper
    {
        public List<ToolpaletteHelperElement> ToolPalette = new List<ToolpaletteHelperElement>();

        public string GetName(string aCaption)
        {
            foreach (var item in ToolPalette)
            {
                // The comparison is ordinal and case-sensitive; with duplicate captions the first
                // entry wins, and no match returns an empty string.
                if (item.Caption == aCaption)
                {
                    return item.Name;
                }
            }

            return "";
        }
    }
}
