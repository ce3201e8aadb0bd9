/*
 * Decides whether the current tool's T number is in a list of typical T values. It remembers the
 * last matching value, so repeated checks of the same tool skip the list scan. It returns false
 * when no ToolProperty is set, and Clear empties the list and resets the remembered value.
 */
using De.Selmerex.Utility.CNC;
using System.Collections.Generic;

namespace De.Selmerex.Editor.View.Basics
{
    public class ColorTypical
    {
        public List<byte> TxxColorTypicalList { get; protected set; } = new List<byte>();

        private byte myTxxColorTypical = byte.MaxValue - 1;

        public ColorTypical()
        {
        }

        public ToolProperty ToolProperty { get; set; }

        public void Clear()
        {
            TxxColorTypicalList.Clear();
            myTxxColorTypical = byte.MaxValue - 1;
        }

        public bool IsTxxColorTypical()
        {
            if (null == ToolProperty)
            {
                return false;
            }

            if (myTxxColorTypical == ToolProperty.T)
            {
                return true;
            }

            foreach (byte value in TxxColorTypicalList)
            {
                if (ToolProperty.T == value)
                {
                    myTxxColorTypical = value;
                    return true;
                }
            }
            return false;
        }
    }
}
