/*
 * Builds the 3D view's tool paths from the planar drawing. TSequence picks the active tools of the
 * vector group, and one Step2D instance generates the step layers for each tool in turn.
 * CreateTotalList converts those layers into coloured positions and lines. All tools end up in a
 * single ToolPathDataEx with every element visible, and each tool's layers are also appended to
 * the inherited Layers.
 */
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using System.Drawing;
using CNCSim.Drawing.Tools;

namespace De.Selmerex.NorraRia.View3d
{
    /// <summary>
    /// The tool paths of a planar drawing for the 3D view: the steps that Step2D makes of each
    /// active tool, as lines and positions in layer colours.
    /// </summary>
    public class ToolPathData2D : ToolPathDataBase
    {
        NorraRiaApp myParent;

        public ToolPathData2D(NorraRiaApp aParent) { myParent = aParent; }

        public List<ToolPathDataEx> CreateToolPathDataFrom2D()
        {
            List<ToolPathDataEx> theResult = new List<ToolPathDataEx>();
            // Both Step2D and CreateTotalList get GetZeroZ from this object, so the generated
            // steps and the drawn heights share the same Z reference.
            SMC5D.Mill.ZeroZ theZeroZ = new SMC5D.Mill.ZeroZ(myParent.Document.CncEditor.Edit.Positions.GetZero().Z, myParent.Document.Settings.HeightSensor);
            SMC5D.Mill.TSequence theTSequence = new SMC5D.Mill.TSequence(myParent);
            De.Selmerex.SMC5D.Move.Step theMove = new De.Selmerex.SMC5D.Move.Step(0, 0, (float)myParent.Document.Settings.SMC.AxisZ.Length, 0);
            List<Txx> theTxxList = theTSequence.SetActiveTxx(new SMC5D.Mill.Group(SMC5D.Mill.Group.GroupType.Vectors));
            // One generator serves every tool; it is given lasersettings.xml from the document's
            // current directory and is closed only after the loop.
            SMC5D.Steps.Step2D theStep = new SMC5D.Steps.Step2D(myParent, myParent.Document.CurrentDirectory + "\\lasersettings.xml", theZeroZ.GetZeroZ(), false, true);
            List<ToolPathData> theToolPathDatas = new List<ToolPathData>();
            foreach (Txx theTxx in theTxxList)
            {
                // Entries with T == -1 get no path.
                if (theTxx.T != -1)
                {
                    // Without this clear, each tool's ToolPathData would also hold the layers of
                    // every earlier tool, because the same Step2D is reused.
                    theStep.Layers.Clear();
                    theStep.Create(theMove, true, theTxx.T, 0, 0, false);
                    Layers.AddRange(theStep.Layers);
                    ToolProperty theToolProperty = myParent.Document.CncEditor.GetVectors().Tools.GetTool(theTxx.T);
                    ToolPathDataElement theElement = CreateTotalList(theStep.Layers, -1, -1, theZeroZ.GetZeroZ());
                    // Radius is half the tool diameter; for example, a 6 mm tool draws with radius
                    // 3.
                    theToolPathDatas.Add(new ToolPathData()
                    {
                        Positions = theElement.Positions,
                        LinesColors = theElement.LineColors,
                        PositionsColors = theElement.PositionsColors,
                        Radius = (float)(theToolProperty.Diameter / 2)
                    });
                }
            }
            theStep.Close();
            theResult.Add(new ToolPathDataEx() { ToolPathData = theToolPathDatas, ToolPathVisibleElement = ToolPathVisibleElement.All });
            return theResult;
        }
    }
}
