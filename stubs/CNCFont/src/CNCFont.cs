// Stand-in for the CNCFont library (not served by any registry): only the members this program calls.
// It turns text into pen strokes with the outlines of an installed (or config-folder) font.
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.IO;

namespace CNCFont
{
    /// <summary>
    /// One point of a stroke: up = move there with the pen up (a new stroke starts), else draw to it.
    /// </summary>
    public class HPGLVector
    {
        public bool up;
        public float x;
        public float y;

        public HPGLVector(bool aUp, float aX, float aY)
        {
            up = aUp;
            x = aX;
            y = aY;
        }
    }

    public class CNCFont
    {
        private readonly FontFamily myFamily;

        private CNCFont(FontFamily aFamily)
        {
            myFamily = aFamily;
        }

        /// <summary>
        /// Loads the font file aName from aDirectory, else the installed font family of that name;
        /// null when neither exists.
        /// </summary>
        public static CNCFont LoadFromFile(string aDirectory, string aName, bool aReadOnly)
        {
            string theFile = Path.Combine(aDirectory ?? "", aName ?? "");
            if (File.Exists(theFile))
            {
                PrivateFontCollection theCollection = new PrivateFontCollection();
                theCollection.AddFontFile(theFile);
                return theCollection.Families.Length > 0 ? new CNCFont(theCollection.Families[0]) : null;
            }
            foreach (FontFamily theFamily in new InstalledFontCollection().Families)
            {
                if (string.Equals(theFamily.Name, aName, System.StringComparison.OrdinalIgnoreCase))
                {
                    return new CNCFont(theFamily);
                }
            }
            return null;
        }

        /// <summary>
        /// The outline strokes of aText, aSize high, starting at (aX, aY) with y pointing up.
        /// </summary>
        public IList<HPGLVector> GetPath(string aText, float aSize, float aX, float aY)
        {
            List<HPGLVector> theVectors = new List<HPGLVector>();
            using (GraphicsPath thePath = new GraphicsPath())
            {
                thePath.AddString(aText, myFamily, (int)FontStyle.Regular, aSize, new PointF(aX, aY), StringFormat.GenericTypographic);
                thePath.Flatten();
                if (thePath.PointCount == 0)
                {
                    return theVectors;
                }
                PointF[] thePoints = thePath.PathPoints;
                byte[] theTypes = thePath.PathTypes;
                PointF theStart = thePoints[0];
                for (int i = 0; i < thePoints.Length; i++)
                {
                    bool theUp = (theTypes[i] & (byte)PathPointType.PathTypeMask) == (byte)PathPointType.Start;
                    if (theUp)
                    {
                        theStart = thePoints[i];
                    }
                    theVectors.Add(new HPGLVector(theUp, thePoints[i].X, 2 * aY + aSize - thePoints[i].Y));
                    if ((theTypes[i] & (byte)PathPointType.CloseSubpath) != 0)
                    {
                        theVectors.Add(new HPGLVector(false, theStart.X, 2 * aY + aSize - theStart.Y));
                    }
                }
            }
            return theVectors;
        }
    }
}
