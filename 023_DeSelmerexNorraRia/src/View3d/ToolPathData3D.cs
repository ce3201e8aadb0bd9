/*
 * Builds 3D-view tool path data from the editor's vectors. CreateToolPathDataFrom3D runs one or
 * two passes of CreateToolPathData, depending on whether the editor holds radius entries; each
 * pass runs Step345D once per active tool and hands that tool's layers to CreateTotalList, which
 * shifts them to zero Z and flattens their positions and colors into one ToolPathData. Each pass
 * result is wrapped in a ToolPathDataEx that tells the viewer which elements to show. Layers from
 * passes asked to keep them pile up in the inherited Layers list.
 */
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;
 using CNCSim.Drawing.Tools;

namespace De.Selmerex.NorraRia.View3d
{
    public class ToolPathData3D : ToolPathDataBase
    {
        NorraRiaApp myParent;

        public ToolPathData3D(NorraRiaApp aParent) { myParent = aParent; }
        public List<ToolPathDataEx> CreateToolPathDataFrom3D()
        {
            List<ToolPathDataEx> theResult = new List<ToolPathDataEx>();

            // One ZeroZ, from the editor's zero Z and the height sensor settings, serves every
            // pass.
            SMC5D.Mill.ZeroZ theZeroZ = new SMC5D.Mill.ZeroZ(myParent.Document.CncEditor.Edit.Positions.GetZero().Z,myParent.Document.Settings.HeightSensor);

            // Radius erkannt!
            if(myParent.Document.CncEditor.GetRadius().List.Count > 0)
            {
                // With radius entries: a gray-line pass without radius that shows positions only
                // and does not add to Layers, then a red-line pass with radius that shows all
                // elements and does add to Layers; position colors come from the layers (-1).
                List<ToolPathData> theToolPathDataNormal = CreateToolPathData(theZeroZ, false, Color.Gray.ToArgb(),-1, false);
                // Null means the vectors are 2D; then nothing is added, and the result can be an
                // empty list.
                if (theToolPathDataNormal != null)
                { 
                    ToolPathDataEx theToolPathDataEx = new ToolPathDataEx();
                    theToolPathDataEx.ToolPathData = theToolPathDataNormal;
                    theToolPathDataEx.ToolPathVisibleElement = ToolPathVisibleElement.PositionsOnly;
                    theResult.Add(theToolPathDataEx);
                }
                List<ToolPathData> theToolPathDataRadius = CreateToolPathData(theZeroZ, true, Color.Red.ToArgb(),-1,true);
                if (theToolPathDataRadius != null)
                {
                    ToolPathDataEx theToolPathDataEx = new ToolPathDataEx();
                    theToolPathDataEx.ToolPathData = theToolPathDataRadius;
                    theToolPathDataEx.ToolPathVisibleElement = ToolPathVisibleElement.All;
                    theResult.Add(theToolPathDataEx);
                }
            }
            else
            {
                // Without radius entries both colors come from each layer and the layers are kept
                // in Layers.
                List<ToolPathData> theToolPathData = CreateToolPathData(theZeroZ, false, -1, -1, true);
                if (theToolPathData != null)
                {
                    ToolPathDataEx theToolPathDataEx = new ToolPathDataEx();
                    theToolPathDataEx.ToolPathData = theToolPathData;
                    theToolPathDataEx.ToolPathVisibleElement = ToolPathVisibleElement.PositionsOnly;
                    theResult.Add(theToolPathDataEx);
                }
            }
            return theResult;
        }

        /// <summary>
        /// Returns null for 2D vectors; otherwise one ToolPathData per active tool whose T is not
        /// -1, possibly none.
        /// </summary>
        List<ToolPathData> CreateToolPathData (SMC5D.Mill.ZeroZ aZeroZ ,bool aRadius, int aArgbLineColor, int aArgbPosColor, bool aDdToLayers)
        {
            // 3D-Vectors
            if (myParent.Document.CncEditor.GetVectors().GetDimension() != Dimension.Level2D)
            {
                // Alle Txx nach vectors suchen
                SMC5D.Mill.TSequence theTSequence = new SMC5D.Mill.TSequence(myParent);
                // The same move, with only its third value set to the Z axis length, is passed to
                // Create for every tool.
                De.Selmerex.SMC5D.Move.Step theMove = new De.Selmerex.SMC5D.Move.Step(
                    0, 0, (float)myParent.Document.Settings.SMC.AxisZ.Length, 0);

                List<ToolPathData> theToolPathDatas = new List<ToolPathData>();

                List<Txx> theTxxList = theTSequence.SetActiveTxx(new SMC5D.Mill.Group(SMC5D.Mill.Group.GroupType.Vectors));

                // One Step345D serves all tools; its layers are cleared before each Create so
                // every ToolPathData holds only its own tool's layers, and it is closed after the
                // loop.
                SMC5D.Steps.Step345D theStep = new SMC5D.Steps.Step345D(
                    myParent, aZeroZ.GetZeroZ(),
                    false, true);

                foreach (Txx theTxx in theTxxList)
                {
                    if (theTxx.T != -1)
                    {
                        theStep.Layers.Clear();
                        theStep.Create(theMove, true, theTxx.T, 0, 0, aRadius);

                        // Layers is never cleared here, so repeated calls keep adding to it.
                        if (aDdToLayers)
                            Layers.AddRange(theStep.Layers);

                        // The drawn radius is half the tool diameter, e.g. a diameter of 6 gives
                        // 3.
                        ToolProperty theToolProperty = myParent.Document.CncEditor.GetVectors().Tools.GetTool(theTxx.T);
                        ToolPathDataElement theToolPathDataElement = this.CreateTotalList(theStep.Layers, aArgbLineColor, aArgbPosColor, aZeroZ.GetZeroZ());
                        theToolPathDatas.Add(
                            new ToolPathData()
                            {
                                Positions = theToolPathDataElement.Positions,
                                LinesColors = theToolPathDataElement.LineColors,
                                PositionsColors = theToolPathDataElement.PositionsColors,
                                Radius = (float)(theToolProperty.Diameter / 2)
                            }
                        );
                    }
                }
                theStep.Close();
                return theToolPathDatas;
            }
            // Nothing found
            return null;
        }
    }

    /// <summary>
    /// Layers collects layers handed in by subclasses; nothing in this class clears it.
    /// </summary>
    public class ToolPathDataBase
    {
        List<Layer> myLayers = new List<Layer>();

        public List<Layer> Layers { get { return myLayers; } set { myLayers = value; } }

        /// <summary>
        /// For each layer: shift it to zero Z (the layer itself is changed), add one line color and
        /// one position color entry, then append its positions. A color of -1 means use the layer's
        /// own color; since opaque white's ARGB value is also -1, asking for white yields the layer
        /// color. Every color entry gets StartIndex 0.
        /// </summary>
        protected ToolPathDataElement CreateTotalList(List<Layer> aLayers, int aArgbLineColor, int aArgbPosColor, double aZeroZ)
        {
            ToolPathDataElement theToolPathDataElement = new ToolPathDataElement();

            aLayers.ForEach(delegate (Layer theLayer)
            {
                theLayer.SetToZ0(aZeroZ);

                // Colors

                ToolPathColorInfo theToolPathLineColorInfo = new ToolPathColorInfo();
                if (aArgbLineColor == -1)
                    theToolPathLineColorInfo.Color = theLayer.Color;
                else
                    theToolPathLineColorInfo.Color = Color.FromArgb(aArgbLineColor);
                theToolPathLineColorInfo.StartIndex = 0;
                theToolPathDataElement.LineColors.Add(theToolPathLineColorInfo);
                ToolPathColorInfo theToolPathPosColorInfo = new ToolPathColorInfo();
                if (aArgbPosColor == -1)
                    theToolPathPosColorInfo.Color = theLayer.Color;
                else
                    theToolPathPosColorInfo.Color = Color.FromArgb(aArgbPosColor);
                theToolPathPosColorInfo.StartIndex = 0;
                theToolPathDataElement.PositionsColors.Add(theToolPathPosColorInfo);

                // Positions
                theToolPathDataElement.Positions.AddRange(theLayer.List);

            });
            return theToolPathDataElement;
        }
    }

    /// <summary>
    /// Positions holds the flattened byte-array points of all layers; LineColors and
    /// PositionsColors get one entry per layer, in layer order.
    /// </summary>
    public class ToolPathDataElement
    {
        List<byte[]> myList = new List<byte[]>();
        List<ToolPathColorInfo> myColors = new List<ToolPathColorInfo>();
        List<ToolPathColorInfo> myPosColors = new List<ToolPathColorInfo>();
        public List<byte[]> Positions { get { return myList; } set { myList = value; } }
        public List<ToolPathColorInfo> LineColors { get { return myColors; } set { myColors = value; } }
        public List<ToolPathColorInfo> PositionsColors { get { return myPosColors; } set { myPosColors = value; } }
    }

    /// <summary>
    /// Pairs the per-tool path data with which elements the viewer should show; defaults to
    /// positions only.
    /// </summary>
    public class ToolPathDataEx
    {
        List<ToolPathData> myToolPathData = new List<ToolPathData>();
        ToolPathVisibleElement myToolPathVisibleElement = ToolPathVisibleElement.PositionsOnly;

        public List<ToolPathData> ToolPathData { get { return myToolPathData; } set { myToolPathData = value; } }
        public ToolPathVisibleElement ToolPathVisibleElement { get { return myToolPathVisibleElement; } set { myToolPathVisibleElement = value; } }

    }
}
