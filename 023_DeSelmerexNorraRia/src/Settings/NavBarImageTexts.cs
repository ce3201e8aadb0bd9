/*
 * Stores the tool palette's navigation-bar state: a list of per-name visibility entries and a list
 * of expanded flags for groups. Lookups scan the visibility list by exact name. IsNavBarVisible
 * treats an unknown name as visible, and SetNavBarVisible updates the first matching entry or
 * appends a new one.
 */
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.Settings
{
    public class NavBarItem
    {
        public bool Visible { get; set; } = true;

        public string Name { get; set; } = "";
    }

    public class ToolPaletteSettings
    {
        public bool IsNavBarVisible(string aName)
        {
            int i = 0;
            while (i < NavBarItemsVisible.Count)
            {
                if (NavBarItemsVisible[i].Name == aName)
                {
                    return NavBarItemsVisible[i].Visible;
                }
                i++;
            }
            return true; // Standard: Sichtbar
        }

        public void SetNavBarVisible(string aName, bool aVisible)
        {
            int i = 0;
            while (i < NavBarItemsVisible.Count)
            {
                if (NavBarItemsVisible[i].Name == aName)
                {
                    NavBarItemsVisible[i].Visible = aVisible;
                    return;
                }
                i++;
            }
            // Because an entry is appended only when no name matched, each name has at most one
            // entry as long as entries are added only here.
            NavBarItemsVisible.Add(new NavBarItem() { Name = aName, Visible = aVisible });
        }

        public List<bool> NavBarExpandedGroups { get; set; } = new List<bool>();

        public List<NavBarItem> NavBarItemsVisible { get; set; } = new List<NavBarItem>();
    }
}
