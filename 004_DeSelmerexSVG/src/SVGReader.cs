/*
 * Reads an SVG file into a PolygonList for the CNC side. Create loads the file and converts its
 * root into path groups. SetToPolylist then serializes every point with one tool per group and
 * records each group's colour in the tool table. Finally all Y values are flipped about the centre
 * of the drawing's bounds. The SVGProperties object is shared with the settings dialog.
 */
using System.Collections.Generic;
using System.Drawing;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Layout;
using De.Selmerex.Help;
using SVGLib;
using SvgForCncLib;

namespace De.Selmerex.SVG
{
    public class SVGReader : I_FileReader, I_CncData
    {
        private SvgDoc myDocument = new SvgDoc();
        private SvgForCncLib.PathGroups myGroups = new SvgForCncLib.PathGroups();
        private PolygonList myPolygonList;
        private SVGProperties mySVGProperties;
        private string myMessage = "";
        private LayoutSettings myLayoutSettings;

        public SVGReader(SVGProperties aSVGProperties, LayoutSettings aLayoutSettings, string aTempFile)
        {
            mySVGProperties = aSVGProperties;
            myLayoutSettings = aLayoutSettings;
            myPolygonList = new PolygonList(aTempFile, Dimension.Level2D, false);
            // Read together with the 2D dimension passed to the list; both shape how the points
            // are interpreted.
            myPolygonList.LoadExactly = false;
        }

        public string FileType
        {
            get { return "*.svg"; }
        }

        public string Name
        {
            get { return "SVG - Scalable Vector Graphics"; }
        }

        public string Message
        {
            get { return myMessage; }
        }

        /// <summary>
        /// Returns true only when the dialog was shown, whether or not the user confirmed it.
        /// </summary>
        public bool ShowProperties(object aFormObject, HelpSettings aHelpSettings)
        {
            if (mySVGProperties.ViewPropertiesDialog)
            {
                ImportSVG myDlg = new ImportSVG(mySVGProperties, aHelpSettings);
                myDlg.Show(aFormObject, myLayoutSettings);
                return true;
            }
            return false;
        }

        public void Create(string aFile)
        {
			// If the file fails to load, nothing is converted and the polygon list stays as it
			// was.
			if(myDocument.LoadFromFile(aFile))
			{
				myGroups.clear();
				SvgElement root = myDocument.GetSvgRoot();
				myGroups = SvgHelper.convertSVGDocument(root, 50, 0.02, 0.02);
				SetToPolylist();
			}
        }

		private void SetToPolylist()
		{
			for(int i = 0; i < myGroups.getPathGroupsCount(); i++)
			{
				// Group i gets tool i + 1, capped at 255. For example, group 0 uses tool 1 and
				// group 253 uses tool 254, while group 254 and every later group share tool 255
				// and overwrite its colour.
				byte myTool = 255;
				if((i+1) < 255)
					myTool = (byte)(i + 1);
				mySVGProperties.Tools.List[myTool].Argb = myGroups[i].getColor().ToArgb();
				Polygon mypolygon = new Polygon(myTool);
				for(int n = 0; n < myGroups[i].getPathsCount(); n++ )
				{
					// One Polygon instance is reused for all points. The first point of each path
					// is serialized after SetUp, every later point after SetDown, and ToByteArray
					// is called once per point.
					mypolygon.SetUp();
					for(int k = 0; k < myGroups[i][n].getPointsCount(); k++)
					{
						mypolygon.X = (float)myGroups[i][n][k].X;
						mypolygon.Y = (float)myGroups[i][n][k].Y;
						myPolygonList.List.Add(mypolygon.ToByteArray());  
						mypolygon.SetDown();
					}
				}
			}
			// Mirroring has to come after all points are added, because the centre is taken from
			// the bounds of the whole list.
			Create(myPolygonList, true);
			myPolygonList.UpdateActiveToolNumbers();
		}
		
        private void Create(PolygonList aList, bool aXAxis)
        {
             aList.UpdateMinMax();
             PointF myCentre = Utility.Formulary.MathEx.GetCentre(aList.Max.X, aList.Max.Y, aList.Min.X, aList.Min.Y);
             for (int i = 0; i < aList.List.Count; i++)
             {
                MirrorPolygon(aList.List[i], myCentre, aXAxis);
             }
             aList.UpdateMinMax();
 		}

        private void MirrorPolygon(byte[] aBytes, PointF aDrawCentre, bool aXAxis)
        {
           float myDif;
           if (aXAxis)
           {
              float myValue = Polygon.GetY(aBytes);
              if (-1e+30f != myValue)
              {
                 // The new Y is 2 * centre - Y. With a centre Y of 10, a point at 3 gets a
                 // difference of 14 and becomes 17. Values equal to -1e+30f are left unchanged.
                 myDif = (aDrawCentre.Y - myValue) * 2;
                 myValue = myValue + myDif;
                 Polygon.SetY(aBytes, myValue);                    
              }
           }
           else
           {
              float myValue = Polygon.GetX(aBytes);
              if (-1e+30f != myValue)
              {
                myDif = (aDrawCentre.X - myValue) * 2;
                myValue = myValue + myDif;
                Polygon.SetX(aBytes, myValue);                    
             }
           }
       }

        public bool IsThis(string aFile)
        {
            // This loads the file into the shared document as a side effect, and Create later
            // loads it again.
            return myDocument.LoadFromFile(aFile);
        }

        public long MaxCount
        {
            get { return 0; }
        }

        public long CurrentCount
        {
            get { return 0; }
        }

        public PolygonList GetVectors()
        {
            return myPolygonList;
        }

        public PolygonList GetDrills()
        {
            return null;
        }
               
        public List<string> GetComments()
        {
            return new List<string>();
        }
    }
}
