/*
 * Tool type contract: produce a copy and a descriptive info string.
 */
using System.Xml.Serialization;

using De.Selmerex.NorraRia.Attributes;
using De.Selmerex.Utility;

namespace De.Selmerex.NorraRia.Dialog.Settings.Tools.Types
{
    public interface ITool
    {
        object GetCopy();
        string GetInfo();
    }
}
