/*
 * Step processing contract: Create handles one step with drawing, tool, index, repeat and radius
 * options; polygons come out as byte arrays, alongside progress values, abort and depth controls.
 */
using System.Collections.Generic;
using De.Selmerex.SMC5D.Move;

namespace De.Selmerex.NorraRia.SMC5D.Steps
{
    public interface I_Steps
    {
        bool Create(Step aStep, bool aDraw, int aTxx, int aIndex, int aRepeat, bool aRadius);
        List<byte[]> PolygonList { get; }
        void Close();
        bool SpindleOn { get; }
        float Depth { get; set; }
        bool Abort { get; set; }
        int Maximal { get; }
        int Value { get; }
        int Index { get; }
        int UsePropertiesFromTxx { get; set; }
        int SetM00ForAllCommands { set; }
    }
}
