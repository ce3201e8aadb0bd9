using System;
using System.Collections.Generic;

namespace De.Selmerex.NorraRia.Macro
{
    /// <summary>
    /// Verwaltet diie verschiedenen Macro-Typen
    /// </summary>
    public class MacroTypeManager
    {
        /// <summary>
        /// Names are kept unique by Set, so Del and Get act on at most one entry.
        /// </summary>
        private List<MacroType> myMacroType = new List<MacroType>();

        /// <summary>
        /// Löscht einen Type
        /// </summary>
        /// <param name="aName">Der Name der zu löschenden Macro</param>
        /// <returns>Ja/Nein</returns>
        public bool Del(string aName)
        {
            // Removes only the first match and returns straight away; false when the name is
            // absent.
            for (int i = 0; i < myMacroType.Count; i++)
            {
                if (myMacroType[i].Name == aName)
                {
                    myMacroType.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Löscht alle Macrotypen
        /// </summary>
        public void Clear()
        {
            myMacroType.Clear();
        }

        /// <summary>
        /// Holt sich einen Typ
        /// </summary>
        public MacroType Get(string aName)
        {

            // Linear search; returns null when no entry has the name.
            for (int i = 0; i < myMacroType.Count; i++)
            {
                if (myMacroType[i].Name == aName)
                {
                    return myMacroType[i];
                }
            }

            return null;
        }


        /// <summary>
        /// Fügt einen MakroType hinzu
        /// </summary>
        /// <param name="aType">Der Typ</param>
        /// <param name="aName">Der Name</param>
        public void Set(Type aType, string aName)
        {
            // An existing name is never overwritten: a second Set with the same name but another
            // type is silently ignored.
            if (Get(aName) == null)
            {
                MacroType cType = new MacroType();
                cType.Type = aType;
                cType.Name = aName;
                myMacroType.Add(cType);
            }
        }
    }
}
