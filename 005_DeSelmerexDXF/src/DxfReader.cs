using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using De.Selmerex.Utility.File.Txt;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.Parser;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Layout;
using De.Selmerex.Help;
using De.Selmerex.GlView.Geometry;
using De.Selmerex.GlView.Standard;
using Arc = De.Selmerex.GlView.Standard.Arc;
using Point = De.Selmerex.GlView.Standard.Point;

namespace De.Selmerex.DXF
{
    /// <summary>
    /// Works both as an importer (Create and the Read methods) and as a DXF text emitter (the Write
    /// methods); the emitter uses only myDefaultLayer and the colour table from the importer's
    /// state.
    /// </summary>
    public class DxfReader : I_FileReader, I_CncData
    {
        #region mem
        /// <summary>
        /// Receives every Polygon record that Add2PolyList and AddArcToPolyList produce; it is
        /// opened on the temp file in the constructor and closed in the finally block of Create.
        /// </summary>
        private PolygonWriter myWriter;

        /// <summary>
        /// Polygon list opened on the same temp file the writer fills; GetVectors returns it as is.
        /// </summary>
        private PolygonList myPolygonList;

        /// <summary>
        /// Clone of the last record actually written, null until the first write. Each new start
        /// point is compared with it to choose pen up (somewhere else) or pen down (continuing from
        /// the same point), and EqualsXYZABCTDown against it suppresses repeated records.
        /// </summary>
        private Polygon myLast;

        /// <summary>
        /// Layer name written after group code 8 by every Write method.
        /// </summary>
        private string myDefaultLayer;

        /// <summary>
        /// Maps a DXF colour number to RGB, with 256 entries filled in the constructor.
        /// GetStandardColor reads it by index and BestMatch searches it for the nearest entry.
        /// Index 0 is not assigned there and keeps the default Color value.
        /// </summary>
        private Color[] myAutocadColorTable;

        /// <summary>
        /// Next Polygon ID; it starts at 1 and is post-incremented as records are produced.
        /// </summary>
        private int myId = 1;

        /// <summary>
        /// Insertion point of the INSERT being read. ReadINSERT sets all three to 0 before reading
        /// and adds them to each copied block vertex.
        /// </summary>
        private float xOffset = 0;
        private float yOffset = 0;
        private float zOffset = 0;

        private ArrayList myTools = new ArrayList();
        /// <summary>
        /// One string per layer table record, holding the name and the colour number separated by a
        /// space. ReadAcDbLayerTableRecord adds the entries and GetColorFromLayerTable splits them
        /// again at the first space.
        /// </summary>
        private ArrayList myAcDbLayerTableRecord = new ArrayList();
        /// <summary>
        /// Entities that getEntities hands to Add2PolyList in list order.
        /// </summary>
        private ArrayList entities = new ArrayList();
        /// <summary>
        /// All block definitions in file order; ReadINSERT uses the first entry whose name matches.
        /// </summary>
        private ArrayList blocks = new ArrayList();
        /// <summary>
        /// Block currently being defined. Create replaces it at each BLOCK line and does not clear
        /// it at ENDBLK, so after the first block it points to the block read most recently.
        /// </summary>
        private DxfBlock block = null;
        /// <summary>
        /// True while reading outside a block definition. Every reader checks it: false sends a
        /// finished entity into block, true sends it straight to Add2PolyList. Create sets it to
        /// false at BLOCK and back to true at ENDSEC, ENDBLK or ENDBLOCK.
        /// </summary>
        private bool endblock = true;

        private LayoutSettings myLayoutSettings;
        private DxfProperties myDxfProperties;

        /// <summary>
        /// Layer names in the order getLayerIndex first met them. A name's position is the tool
        /// number stored in each entity's T, and StartLayerDlg hands the list to LayerDlg.
        /// </summary>
        private ArrayList layerToolList = new ArrayList();
        public ArrayList LayerToolList
        {
            get { return layerToolList; }
            set { layerToolList = value; }
        }

        /// <summary>
        /// Set by Create's catch block to the line counter, the line being read and the exception
        /// text before the exception is thrown again.
        /// </summary>
        private string myMessage = "";
        public string Message
        {
            get { return myMessage; }
        }
        public string Name
        {
            get { return "DXF"; }
        }
        public string FileType
        {
            get { return "*.dxf"; }
        }

        /// <summary>
        /// Upper bound used for progress and for counts read by ReadDxfCount; it stays 100 until
        /// Create replaces it with tr.Length.
        /// </summary>
        private long myMaxCount = 100;

        /// <summary>
        /// Open input file. Every ReadDxfLine call moves it on by one line, so all the Read methods
        /// share and advance the same cursor. Null before Create.
        /// </summary>
        private TxtFile tr = null;
        /// <summary>
        /// Scratch bounding box written by GetCentre. Because these are fields, they keep the
        /// values of the previous call when a block has no vertices.
        /// </summary>
        private float theXMax;
        private float theXMin;
        private float theYMax;
        private float theYMin;
        #endregion //mem

        #region public
        /// <summary>
        /// Starts an ENTITIES section. Each DXF item is a group code line followed by its value
        /// line. Entities should be written next, and WriteFooter ends the section.
        /// </summary>
        public void WriteHeader(TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("SECTION");
            tw.WriteLine("  2");
            tw.WriteLine("ENTITIES");
        }

        /// <summary>
        /// Closes the section opened by WriteHeader and ends the file with EOF.
        /// </summary>
        public void WriteFooter(TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("ENDSEC");
            tw.WriteLine("  0");
            tw.WriteLine("EOF");
        }

        /// <summary>
        /// Writes one POINT entity. p1 needs at least three elements (x, y, z), and the colour is
        /// written as the nearest table index from BestMatch.
        /// </summary>
        public void WritePOINT(float[] p1, Color realColor, TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("POINT");
            tw.WriteLine("  8");
            tw.WriteLine(myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(p1[0]);
            tw.WriteLine(" 20");
            tw.WriteLine(p1[1]);
            tw.WriteLine(" 30");
            tw.WriteLine(p1[2]);
        }

        /// <summary>
        /// Writes one LINE entity with the start point under codes 10/20/30 and the end point under
        /// 11/21/31.
        /// </summary>
        public void WriteLINE(float x1, float y1, float z1, float x2, float y2, float z2, Color realColor, TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("LINE");
            tw.WriteLine("  8");
            tw.WriteLine(myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(x1);
            tw.WriteLine(" 20");
            tw.WriteLine(y1);
            tw.WriteLine(" 30");
            tw.WriteLine(z1);
            tw.WriteLine(" 11");
            tw.WriteLine(x2);
            tw.WriteLine(" 21");
            tw.WriteLine(y2);
            tw.WriteLine(" 31");
            tw.WriteLine(z2);
        }

        /// <summary>
        /// Writes an ARC: centre, radius (40), start and end angle (50, 51) exactly as the caller
        /// gives them, and the extrusion direction under 210/220/230, so extrusionDir needs three
        /// elements.
        /// </summary>
        public void WriteARC(float xCenter, float yCenter, float zCenter, float radius, float startAngle, float endAngle, float[] extrusionDir, Color realColor, TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("ARC");
            tw.WriteLine("  8");
            tw.WriteLine(myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(xCenter);
            tw.WriteLine(" 20");
            tw.WriteLine(yCenter);
            tw.WriteLine(" 30");
            tw.WriteLine(zCenter);
            tw.WriteLine(" 40");
            tw.WriteLine(radius);
            tw.WriteLine(" 50");
            tw.WriteLine(startAngle);
            tw.WriteLine(" 51");
            tw.WriteLine(endAngle);
            tw.WriteLine("210");
            tw.WriteLine(extrusionDir[0]);
            tw.WriteLine("220");
            tw.WriteLine(extrusionDir[1]);
            tw.WriteLine("230");
            tw.WriteLine(extrusionDir[2]);
        }

        /// <summary>
        /// Same layout as WriteARC, without the two angle codes.
        /// </summary>
        public void WriteCIRCLE(float xCenter, float yCenter, float zCenter, float radius, float[] extrusionDir, Color realColor, TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("CIRCLE");
            tw.WriteLine("  8");
            tw.WriteLine(myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(xCenter);
            tw.WriteLine(" 20");
            tw.WriteLine(yCenter);
            tw.WriteLine(" 30");
            tw.WriteLine(zCenter);
            tw.WriteLine(" 40");
            tw.WriteLine(radius);
            tw.WriteLine("210");
            tw.WriteLine(extrusionDir[0]);
            tw.WriteLine("220");
            tw.WriteLine(extrusionDir[1]);
            tw.WriteLine("230");
            tw.WriteLine(extrusionDir[2]);
        }

        /// <summary>
        /// Writes a 3DFACE with four corners under codes 10-13, 20-23 and 30-33. For a triangle,
        /// pass the third corner again as p4; that is how Read3DFACE recognises triangles.
        /// </summary>
        public void Write3DFACE(float[] p1, float[] p2, float[] p3, float[] p4, Color realColor, TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("3DFACE");
            tw.WriteLine("  8");
            tw.WriteLine(myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine(p1[0]);
            tw.WriteLine(" 20");
            tw.WriteLine(p1[1]);
            tw.WriteLine(" 30");
            tw.WriteLine(p1[2]);
            tw.WriteLine(" 11");
            tw.WriteLine(p2[0]);
            tw.WriteLine(" 21");
            tw.WriteLine(p2[1]);
            tw.WriteLine(" 31");
            tw.WriteLine(p2[2]);
            tw.WriteLine(" 12");
            tw.WriteLine(p3[0]);
            tw.WriteLine(" 22");
            tw.WriteLine(p3[1]);
            tw.WriteLine(" 32");
            tw.WriteLine(p3[2]);
            tw.WriteLine(" 13");
            tw.WriteLine(p4[0]);
            tw.WriteLine(" 23");
            tw.WriteLine(p4[1]);
            tw.WriteLine(" 33");
            tw.WriteLine(p4[2]);
        }

        /// <summary>
        /// Writes an old-style POLYLINE. The header's own point is 0,0,0 and its code 70 flag is 8,
        /// which DXF uses for a 3D polyline. Then comes one VERTEX per row of points (columns 0-2
        /// as x, y, z) and a closing SEQEND.
        /// </summary>
        public void WritePOLYLINE(float[,] points, Color realColor, TextWriter tw)
        {
            tw.WriteLine("  0");
            tw.WriteLine("POLYLINE");
            tw.WriteLine("  8");
            tw.WriteLine(myDefaultLayer);
            tw.WriteLine(" 62");
            tw.WriteLine(BestMatch(realColor));
            tw.WriteLine(" 10");
            tw.WriteLine("0.0");
            tw.WriteLine(" 20");
            tw.WriteLine("0.0");
            tw.WriteLine(" 30");
            tw.WriteLine("0.0");
            tw.WriteLine(" 70");
            tw.WriteLine("8");

            // GetLength(0) is the row count; an array with no rows gives a POLYLINE followed
            // directly by SEQEND.
            for (int i = 0 ; i < points.GetLength(0) ; i++)
            {
                tw.WriteLine("  0");
                tw.WriteLine("VERTEX");
                tw.WriteLine(" 10");
                tw.WriteLine(points[i, 0]);
                tw.WriteLine(" 20");
                tw.WriteLine(points[i, 1]);
                tw.WriteLine(" 30");
                tw.WriteLine(points[i, 2]);
            }
            tw.WriteLine("  0");
            tw.WriteLine("SEQEND");
        }
        #endregion //public

        #region Lesen
        /// <summary>
        /// Reads the pairs of a 3DFACE until the next code 0 line and returns that line, which
        /// Create's loop uses to read the next entity type. Corners that are missing stay 0, and
        /// the colour defaults to index 7 when there is no code 62.
        /// </summary>
        public string Read3DFACE()
        {
            var s = "";
            int colorIndex = 7;
            var layer = "default";
            var p1 = new float[3];
            var p2 = new float[3];
            var p3 = new float[3];
            var p4 = new float[3];

            while (true)
            {
                s = ReadDxfLine();
                // A line equal to 0 ends this entity's data. The face is built only at this point,
                // so the codes before it may come in any order.
                if (s.Trim() == "0")
                {
                    // A fourth corner exactly equal to the third marks a triangle; any difference,
                    // even a tiny floating-point one, makes it a quad.
                    if (((p3[0] == p4[0]) && (p3[1] == p4[1])) && (p3[2] == p4[2]))
                    {
                        var t = new TriangularFace(p1, p2, p3, GetStandardColor(colorIndex));
                        t.Name = "triangle";
                        t.T = getLayerIndex(layer);
                        this.Add2PolyList(t);
                    }
                    else
                    {
                        var t = new QuadFace(p1[0], p1[1], p1[2], p2[0], p2[1], p2[2], p3[0], p3[1], p3[2], p4[0], p4[1], p4[2], GetStandardColor(colorIndex));
                        t.Name = "quad";
                        this.Add2PolyList(t);
                    }
                    return s;
                }
                // Each case reads exactly one value line so codes and values stay paired; an
                // unknown code falls to default, which discards its value.
                switch (s.Trim())
                {
                    case "62": //color index
                        colorIndex = DllString.StrToL(ReadDxfLine());
                        break;
                    case "10":
                        p1[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        p1[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30":
                        p1[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "11":
                        p2[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "21":
                        p2[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "31":
                        p2[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "12":
                        p3[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "22":
                        p3[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "32":
                        p3[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "13":
                        p4[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "23":
                        p4[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "33":
                        p4[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "8": //layer name
                        layer = ReadDxfLine();
                        break;
                    default:
                        ReadDxfLine();
                        break;
                }

            }
        }

        /// <summary>
        /// Reads a layer table record until its colour code 62, stores "name colour" and returns
        /// the 62 line. Pairs after the colour, and a name that comes after it, are left for
        /// Create's outer loop to skip.
        /// </summary>
        private string ReadAcDbLayerTableRecord()
        {
            var s = "";
            string layer = null;
            int color = 7;
            while (true)
            {
                s = ReadDxfLine();
                if (s.Trim() == "62") //color number
                {
                    color = DllString.StrToL(ReadDxfLine());
                    myAcDbLayerTableRecord.Add(layer + " " + Convert.ToString(color));
                    return s;
                }
                if (s.Trim() == "2") //name
                {
                    layer = ReadDxfLine().Trim();
                }
                else
                {
                    ReadDxfLine();
                }
            }

        }

        /// <summary>
        /// Reads an ARC's pairs until code 0. The normal stays 0,0,1 when no 210-230 codes appear.
        /// ArcDetail, and VectorLength when it is enabled, are copied onto the Arc before it is
        /// stored.
        /// </summary>
        private string ReadARC()
        {
            var s = "";
            int colorIndex = 7;
            var layer = "default";
            var p = new float[3];
            float r = 0f;
            float start = 0f;
            float ende = 0f;
            var normalXYZ = new double[] {0, 0, 1};

            while (true)
            {
                s = ReadDxfLine();
                if (s.Trim() == "0")
                {
                    var a = new Arc(p[0], p[1], p[2], r, start, ende, normalXYZ, GetStandardColor(colorIndex));
                    a.ArcSolution = myDxfProperties.ArcDetail;
                    if (myDxfProperties.UseVectorLength)
                    {
                        a.VectorLength = myDxfProperties.VectorLength;
                    }
                    a.Name = "arc";
                    a.T = getLayerIndex(layer);
                    // Inside a block definition the arc goes into the current block; otherwise it
                    // is turned into records right away.
                    if (!endblock)
                    {
                        block.addEntity(a);
                    }
                    else
                    {
                        this.Add2PolyList(a);
                    }
                    return s;
                }
                switch (s.Trim())
                {
                    case "8":
                        layer = ReadDxfLine();
                        break;
                    case "62": //color index
                        colorIndex = DllString.StrToL(ReadDxfLine());
                        break;
                    case "10":
                        p[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        p[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30":
                        p[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "40":
                        r = DllString.StrToF(ReadDxfLine());
                        break;
                    case "50":
                        start = DllString.StrToF(ReadDxfLine());
                        break;
                    case "51":
                        ende = DllString.StrToF(ReadDxfLine());
                        break;
                    case "210":
                        normalXYZ[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "220":
                        normalXYZ[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "230":
                        normalXYZ[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    default:
                        ReadDxfLine();
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the BLOCK header pairs up to the first code 0. It takes the block name from code 2
        /// and marks that a block is open. The 0 line it returns starts the block's first entity in
        /// Create's loop.
        /// </summary>
        private string ReadBLOCK()
        {
            while (true)
            {
                var s = ReadDxfLine();
                if (s.Trim() == "0")
                {
                    return s;
                }
                if (s.Trim() == "2")
                {
                    endblock = false;
                    block.blockName = ReadDxfLine();
                }
                else
                {
                    ReadDxfLine();
                }
            }

        }

        /// <summary>
        /// Reads a CIRCLE the same way as ReadARC but without angles; here the normal codes are
        /// parsed as double.
        /// </summary>
        public string ReadCIRCLE()
        {
            var s = "";
            int colorIndex = 7;
            var layer = "default";
            var p = new float[3];
            float r = 0f;
            var normalXYZ = new double[] {0, 0, 1};

            while (true)
            {
                s = ReadDxfLine();
                if (s.Trim() == "0")
                {
                    var l = new Circle(p[0], p[1], p[2], r, normalXYZ, GetStandardColor(colorIndex));
                    l.ArcSolution = myDxfProperties.ArcDetail;
                    if (myDxfProperties.UseVectorLength)
                    {
                        l.VectorLength = myDxfProperties.VectorLength;
                    }
                    l.Name = "circle";
                    l.T = getLayerIndex(layer);
                    if (!endblock)
                    {
                        block.addEntity(l);
                    }
                    else
                    {
                        this.Add2PolyList(l);
                    }
                    return s;
                }
                switch (s.Trim())
                {
                    case "62": //color index
                        colorIndex = DllString.StrToL(ReadDxfLine());
                        break;
                    case "10":
                        p[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        p[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30":
                        p[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "40":
                        r = DllString.StrToF(ReadDxfLine());
                        break;
                    case "210":
                        normalXYZ[0] = DllString.StrToD(ReadDxfLine());
                        break;
                    case "220":
                        normalXYZ[1] = DllString.StrToD(ReadDxfLine());
                        break;
                    case "230":
                        normalXYZ[2] = DllString.StrToD(ReadDxfLine());
                        break;
                    case "8":
                        layer = ReadDxfLine();
                        break;
                    default:
                        ReadDxfLine();
                        break;
                }

            }
        }

        /// <summary>
        /// Sends every entry of the entities list through Add2PolyList in list order.
        /// </summary>
        private void getEntities()
        {
            foreach (Entity ent in entities)
            {
                this.Add2PolyList(ent);
            }

        }

        /// <summary>
        /// Reads an ELLIPSE and converts the DXF data into Ellipse parameters. Code 11/21 is the
        /// end point of the major axis, 40 is the ratio of minor to major axis, and 41 and 42 are
        /// the start and end parameters in radians. The conversion happens as each code arrives, so
        /// 11/21 must come before 40, and 41 and the axis must come before 42.
        /// </summary>
        public string ReadELLIPSE()
        {
            var s = "";
            int colorIndex = 7;
            var layer = "default";
            var p1 = default(point);
            var p2 = default(point);
            var p3 = default(point);
            double start = 0; //angle of start
            double ende = 0; //angle of stop
            double r = 0;
            double shiftangle = 0;
            double alpha = 0;
            Vector normalXYZ = default(Vector);
            while (true) //look for 0 (start of new Point)
            {
                s = ReadDxfLine();
                if (s.Trim() == "0")
                {
                    // Only the centre's x and y are used; the ellipse is built at z 0.
                    var eli = new Ellipse(p1.x, p1.y, 0, r, alpha, shiftangle, start, ende, GetStandardColor(colorIndex));
                    eli.Resolution = this.myDxfProperties.ArcDetail;
                    if (myDxfProperties.UseVectorLength)
                    {
                        eli.VectorLength = myDxfProperties.VectorLength;
                    }
                    eli.Name = "ellipse";
                    eli.T = getLayerIndex(layer);
                    if (!endblock)
                    {
                        block.addEntity(eli);
                    }
                    else
                    {
                        this.Add2PolyList(eli);
                    }
                    return s;
                }
                switch (s.Trim())
                {
                    case "62": //color index
                        colorIndex = DllString.StrToL(ReadDxfLine());
                        break;
                    case "10":
                        p1.x = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        p1.y = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30":
                        p1.z = DllString.StrToF(ReadDxfLine());
                        break;
                    case "11":
                        p2.x = DllString.StrToF(ReadDxfLine());
                        break;
                    case "21":
                        p2.y = DllString.StrToF(ReadDxfLine());
                        break;
                    case "31":
                        p2.z = DllString.StrToF(ReadDxfLine());
                        break;
                    case "210":
                        p3.x = DllString.StrToF(ReadDxfLine());
                        break;
                    case "220":
                        p3.y = DllString.StrToF(ReadDxfLine());
                        break;
                    case "230":
                        p3.z = DllString.StrToF(ReadDxfLine());
                        break;
                    case "40":
                        // alpha becomes the length of the major axis in the xy plane and r the
                        // length of the minor axis. Example: axis (3,4) and ratio 0.5 give alpha 5
                        // and r 2.5.
                        alpha = Convert.ToSingle((Math.Sqrt(p2.x * p2.x + p2.y * p2.y)));
                        r = (DllString.StrToF(ReadDxfLine()) * alpha);
                        normalXYZ = new Vector(p2.x, p2.y, p2.z);
                        normalXYZ.Length();
                        normalXYZ.Normalize();

                        // because of parameter problems in Opengl, the rotation must be done correctly with angles in an opengl coordinate system...
                        shiftangle = Vector.AngleBetweenTwoVectors(new float[] {normalXYZ.x, normalXYZ.y, 0}, new float[] {0, 1, 0});//y-axis
                        // The result of AngleBetweenTwoVectors is treated as radians and turned
                        // into degrees; the angle is measured from the y axis.
                        shiftangle = (shiftangle * 360) / (2 * (float)Math.PI);
                        // The angle has no sign, so an axis pointing towards negative x gets a
                        // negative rotation; when y is exactly 0 the sign stays positive. Example:
                        // axis (-3,4) normalises to (-0.6,0.8), giving about 36.87, which is
                        // stored as -36.87.
                        if ((normalXYZ.x < 0) && (normalXYZ.y > 0) || (normalXYZ.x < 0) && (normalXYZ.y < 0))
                        {
                            shiftangle *= -1;
                        }
                        break;
                    case "41":
                        start = DllString.StrToF(ReadDxfLine());
                        // Converts radians to degrees and folds a value above 360 back once.
                        start = ((start * 360) / (2 * Math.PI));
                        if (start > 360)
                        {
                            start -= 360;
                        }
                        break;
                    case "42":
                        ende = DllString.StrToF(ReadDxfLine());
                        ende = ((ende * 360) / (2 * Math.PI));
                        // Rounding to three decimals keeps an end value that converts to 360 plus
                        // rounding noise at 360, instead of folding it to almost 0.
                        if (Math.Round(ende, 3) > 360)
                        {
                            ende -= 360;
                        }

                        // Both angles are reflected and shifted: 270 minus the angle, or 450 minus
                        // the angle when the major axis points left and not down. Example: axis
                        // (5,0), start 0 and end 360 become start 270 and end -90.
                        if (p2.x < 0 && p2.y >= 0)
                        {
                            start = 360 - start + 90;
                            ende = 360 - ende + 90;
                        }
                        else
                        {
                            start = 180 - start + 90;
                            ende = 180 - ende + 90;
                        }

                        break;
                    case "8":
                        layer = ReadDxfLine();
                        break;
                    default:
                        ReadDxfLine();
                        break;
                }
            }
        }

        /// <summary>
        /// Reads an INSERT and places a copy of every vertex-bearing entity of the named block.
        /// Each vertex is moved by the insertion point, then mirrored and scaled about the block's
        /// bounding-box centre, and finally rotated about the insertion point. The copies are
        /// Polylines that keep the source name and layer. They go into the open block when inside a
        /// definition, otherwise to Add2PolyList.
        /// </summary>
        private string ReadINSERT()
        {
            var s = "";
            string blockname = null;
            float rotationRAD = 0f; //rotation in degrees
            float scaleX = 1f;
            float scaleY = 1f;
            Entity ent = null;
            xOffset = yOffset = zOffset = 0;
            while (true)
            {
                s = ReadDxfLine();
                if (s.Trim() == "0")
                {
                    // An INSERT without a code 2 name produces nothing.
                    if (blockname == null)
                    {
                        return s;
                    }
                    if (!endblock)
                    {
                        // The block must be defined before the INSERT that uses it; a name not
                        // found in blocks is skipped without any message.
                        foreach (DxfBlock bl in blocks)
                        {
                            if (bl.blockName == blockname)
                            {
                                // Centre of the untransformed block; adding the insertion offset
                                // below moves it to where the copy sits.
                                System.Drawing.PointF center = this.GetCentre(bl);
                                foreach (Entity enti in bl.entities)
                                {
                                    // Entities without a vertex array are not copied.
                                    if (enti.Vertices != null)
                                    {
                                        ent = getNewEnt(enti);
                                        // Rows are counted as Length / 3, and getNewEnt gives the
                                        // copy the same number of rows.
                                        for (int i = 0; i < enti.Vertices.Length / 3; i++)
                                        {
                                            ent.Vertices[i, 0] = (enti.Vertices[i, 0] + xOffset);
                                            ent.Vertices[i, 1] = (enti.Vertices[i, 1] + yOffset);
                                            ent.Vertices[i, 2] = (enti.Vertices[i, 2] + zOffset);
                                        }
                                        // A negative scale mirrors around the centre line, and the
                                        // size change then uses the absolute value, so -2 means
                                        // mirror and then double. Scales of exactly 1 or -1 skip
                                        // the scaling pass.
                                        if (scaleX < 0)
                                        {
                                            this.MirrorX(ent.Vertices, center.X + xOffset);
                                        }
                                        if (scaleX != 1 && scaleX != -1)
                                        {
                                            this.ScaleX(ent.Vertices, center.X + xOffset, Math.Abs(scaleX));

                                        }
                                        if (scaleY < 0)
                                        {
                                            this.MirrorY(ent.Vertices, center.Y + yOffset);
                                        }
                                        if (scaleY != 1 && scaleY != -1)
                                        {
                                            this.ScaleY(ent.Vertices, center.Y + yOffset, Math.Abs(scaleY));
                                        }
                                        // Rotation is done last and about the insertion point, not
                                        // the block centre.
                                        if (rotationRAD != 0)
                                        {
                                            this.Rotate(ent.Vertices, xOffset, yOffset, rotationRAD, false);
                                        }
                                        block.addEntity(ent);
                                    }
                                }
                                break;
                            }
                        }

                    }
                    else
                    {
                        // Same transformation as above; the only difference is that each copy is
                        // turned into records at once.
                        foreach (DxfBlock bl in blocks)
                        {
                            if (bl.blockName == blockname)
                            {
                                System.Drawing.PointF center = this.GetCentre(bl);
                                foreach (Entity enti in bl.entities)
                                {
                                    if (enti.Vertices != null)
                                    {
                                        ent = getNewEnt(enti);
                                        for (int i = 0; i < enti.Vertices.Length / 3; i++)
                                        {
                                            ent.Vertices[i, 0] = (enti.Vertices[i, 0] + xOffset);
                                            ent.Vertices[i, 1] = (enti.Vertices[i, 1] + yOffset);
                                            ent.Vertices[i, 2] = (enti.Vertices[i, 2] + zOffset);
                                        }
                                        if (scaleX < 0)
                                        {
                                            this.MirrorX(ent.Vertices, center.X + xOffset);
                                        }
                                        if (scaleX != 1 && scaleX != -1)
                                        {
                                            this.ScaleX(ent.Vertices, center.X + xOffset, Math.Abs(scaleX));

                                        }
                                        if (scaleY < 0)
                                        {
                                            this.MirrorY(ent.Vertices, center.Y + yOffset);
                                        }
                                        if (scaleY != 1 && scaleY != -1)
                                        {
                                            this.ScaleY(ent.Vertices, center.Y + yOffset, Math.Abs(scaleY));
                                        }
                                        if (rotationRAD != 0)
                                        {
                                            this.Rotate(ent.Vertices, xOffset, yOffset, rotationRAD, false);
                                        }
                                        this.Add2PolyList(ent);
                                    }
                                }
                                break;
                            }
                        }
                    }

                    return s;
                }
                switch (s.Trim())
                {
                    case "2": //name
                        blockname = ReadDxfLine();
                        break;
                    case "10":
                        xOffset = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        yOffset = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30":
                        zOffset = DllString.StrToF(ReadDxfLine());
                        break;
                    // The code 50 value is passed to Rotate, which converts it with MathEx.Radian.
                    case "50":
                        rotationRAD = DllString.StrToF(ReadDxfLine());
                        break;
                    // Codes 41 and 42 are the x and y scale factors, both defaulting to 1.
                    case "41":
                        scaleX = DllString.StrToF(ReadDxfLine());
                        break;
                    case "42":
                        scaleY = DllString.StrToF(ReadDxfLine());
                        break;
                    default:
                        ReadDxfLine();
                        break;
                }

            }
        }
        /// <summary>
        /// creates a new entity with the vertex count, tool and name of ent
        /// </summary>
        /// <param name="ent"></param>
        /// <returns></returns>
        private Entity getNewEnt(Entity ent)
        {
            // Rows are Vertices.Length / 3, so the source array must have three columns; the
            // colour is not carried over.
            return new Polyline() { Vertices = new float[ent.Vertices.Length / 3, 3], T = ent.T, Name = ent.Name };
        }

        /// <summary>
        /// calculate the centre from all blockEntities
        /// </summary>
        /// <param name="blo"></param>
        /// <returns></returns>
        private System.Drawing.PointF GetCentre(DxfBlock blo)
        {
            // Computes the bounding box of every vertex in the block's entities. The first vertex
            // sets all four extremes through b, later ones widen them, and MathEx.GetCentre turns
            // the extremes into the point returned.
            var b = true;

            foreach (Entity ent in blo.entities)
            {
                if (ent.Vertices != null)
                {
                    for (var i = 0; i < ent.Vertices.Length / 3; i++)
                    {
                        if (b)
                        {
                            theXMax = ent.Vertices[i, 0];
                            theXMin = ent.Vertices[i, 0];
                            theYMax = ent.Vertices[i, 1];
                            theYMin = ent.Vertices[i, 1];
                            b = false;
                        }
                        else
                        {
                            if (theXMax < ent.Vertices[i, 0])
                            {
                                theXMax = ent.Vertices[i, 0];
                            }
                            if (theXMin > ent.Vertices[i, 0])
                            {
                                theXMin = ent.Vertices[i, 0];
                            }
                            if (theYMax < ent.Vertices[i, 1])
                            {
                                theYMax = ent.Vertices[i, 1];
                            }
                            if (theYMin > ent.Vertices[i, 1])
                            {
                                theYMin = ent.Vertices[i, 1];
                            }
                        }
                    }
                }
            }
            return MathEx.GetCentre(theXMax, theYMax, theXMin, theYMin);
        }

        /// <summary>
        /// Rotates x and y of every row about (rx, ry) by winkel degrees; z is untouched. With
        /// aRight false the angle is negated first, which with these formulas turns a positive
        /// angle counter-clockwise. Example: winkel 90 moves a point one unit to the right of the
        /// pivot to one unit above it.
        /// </summary>
        private void Rotate(float[,] v, float rx, float ry, float winkel, bool aRight)
        {
            if (!aRight)
            {
                winkel = -winkel;
            }
            var rad = MathEx.Radian(winkel);
            float x = 0;
            float y = 0;
            for (var i = 0; i < (v.Length / 3); i++)
            {
                x = v[i, 0];
                y = v[i, 1];
                v[i, 0] = (x - rx) * (float)Math.Cos(rad) + (y - ry) * (float)Math.Sin(rad) + rx;
                v[i, 1] = (y - ry) * (float)Math.Cos(rad) - (x - rx) * (float)Math.Sin(rad) + ry;
            }
        }

        /// <summary>
        /// Reflects every x about the vertical line x = rx: x + 2(rx - x) = 2rx - x. Example: rx
        /// 10, x 12 gives 8.
        /// </summary>
        private void MirrorX(float[,] v, float rx)
        {
            float x = 0;
            for (int i = 0, e = (v.Length / 3); i < e; i++)
            {
                x = v[i, 0];
                v[i, 0] += (rx - x) * 2;
            }
        }

        /// <summary>
        /// Scales x about rx: x*s - (rx*s - rx) equals rx + (x - rx)*s, so rx stays fixed. Example:
        /// rx 10, s 2, x 12 gives 14.
        /// </summary>
        private void ScaleX(float[,] v, float rx, float aScalX)
        {
            float x = 0;
            for (int i = 0, e = (v.Length / 3); i < e; i++)
            {
                x = v[i, 0];
                v[i, 0] = x * aScalX - (rx * aScalX - rx);
            }
        }

        /// <summary>
        /// Same as MirrorX, for y about the line y = ry.
        /// </summary>
        private void MirrorY(float[,] v, float ry)
        {
            float y = 0;
            for (int i = 0, e = (v.Length / 3); i < e; i++)
            {
                y = v[i, 1];
                v[i, 1] += (ry - y) * 2;
            }
        }

        /// <summary>
        /// Same as ScaleX, for y, keeping ry fixed.
        /// </summary>
        private void ScaleY(float[,] v, float ry, float aScalY)
        {
            float y = 0;
            for (int i = 0, e = (v.Length / 3); i < e; i++)
            {
                y = v[i, 1];
                v[i, 1] = y * aScalY - (ry * aScalY - ry);
            }
        }

        /// <summary>
        /// Reads a LINE's start (10/20/30), end (11/21/31), colour and layer until code 0.
        /// </summary>
        private string ReadLINE()
        {
            var s = "";
            int colorIndex = 7;
            var layer = "default";
            var p1 = new float[3];
            var p2 = new float[3];

            while (true)
            {
                s = ReadDxfLine();
                if (s.Trim() == "0")
                {
                    var l = new Line(p1, p2, GetStandardColor(colorIndex));
                    l.Name = "line";
                    // Once any block has been read, block stays non-null, so lines read later in
                    // ENTITIES also carry the most recent block's name.
                    if (block != null)
                    {
                        l.BlockName = block.blockName;
                    }
                    l.T = getLayerIndex(layer);
                    if (!endblock)
                    {
                        block.addEntity(l);
                    }
                    else
                    {
                        this.Add2PolyList(l);
                    }
                    return s;
                }
                switch (s.Trim())
                {
                    case "62": //color index
                        colorIndex = DllString.StrToL(ReadDxfLine());
                        break;
                    case "10":
                        p1[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        p1[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30":
                        p1[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "11":
                        p2[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "21":
                        p2[1] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "31":
                        p2[2] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "8":
                        layer = ReadDxfLine();
                        break;
                    default:
                        ReadDxfLine();
                        break;
                }
            }
        }

        /// <summary>
        /// Reads an LWPOLYLINE into the shared vertices list and expands each bulged segment into
        /// arc points as soon as the vertex after it is known. Bit 1 of code 70 marks the outline
        /// as closed, which adds a closing point at the first vertex. The finished Polyline always
        /// uses colour index 0.
        /// </summary>
        public string ReadLWPOLYLINE()
        {
            var s = "";
            int flag = 0;
            float[] p = null;
            var layer = "default";
            // vertices and actualBulge are shared with ReadPOLYLINE and calculateBulge, so they
            // are reset for each entity.
            vertices.Clear();
            actualBulge = 0;
            while (true)
            {
                s = ReadDxfLine();
                if (s.Trim() == "0")
                {
                    // On a closed outline, a bulge on the last vertex describes the closing
                    // segment. A placeholder is pushed for calculateBulge to remove, and the arc
                    // from the last vertex to vertex 0 is appended.
                    if ((actualBulge != 0) && (flag == 1))
                    {
                        vertices.Add(new float[3]);
                        this.calculateBulge((float[])vertices[0]);
                    }
                    // The Polyline is sized for one more vertex when closed, to hold the repeated
                    // start point added below.
                    int count = vertices.Count;
                    if (flag == 1)
                    {
                        count++;
                    }
                    var p2 = new Polyline(count, GetStandardColor(0));
                    p2.Name = "lwpolyline";
                    p2.T = getLayerIndex(layer);
                    foreach (float[] point in vertices)
                    {
                        p2.AddVertex(point);
                    }
                    if (flag == 1)
                    {
                        // The closing point reuses x and y of vertex 0 with z 0.
                        p2.AddVertex(new float[] {((float[])vertices[0])[0], ((float[])vertices[0])[1], 0});
                    }

                    if (!endblock)
                    {
                        block.addEntity(p2);
                    }
                    else
                    {
                        this.Add2PolyList(p2);
                    }
                    return s;
                }
                switch (s.Trim())
                {
                    case "8":
                        layer = ReadDxfLine();
                        break;
                    case "90":
                        // The vertex count is read and discarded; vertices are counted as they
                        // arrive.
                        DllString.StrToL(ReadDxfLine());
                        break;
                    case "70":
                        // Only bit 1 is kept, so the value is 1 for a closed outline and 0
                        // otherwise.
                        flag = DllString.StrToL(ReadDxfLine()) & 1;
                        break;
                    case "10":
                        // Code 10 opens a new vertex and code 20 completes and appends it, so each
                        // vertex must give x before y.
                        p = new float[3];
                        p[0] = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20":
                        p[1] = DllString.StrToF(ReadDxfLine());
                        p[2] = 0;
                        vertices.Add(p);
                        // A bulge read after the previous vertex belongs to the segment that ends
                        // here. calculateBulge replaces the vertex just added with the arc points
                        // from the previous vertex to it.
                        if (actualBulge != 0)
                        {
                            this.calculateBulge(p);
                            actualBulge = 0;
                        }
                        break;
                    case "42":
                        // The bulge is kept as pending and applied when the next vertex arrives.
                        bulge = DllString.StrToF(ReadDxfLine().Trim());
                        actualBulge = bulge;
                        break;
                    case "220":
                        // Non-zero extrusion y and z components scale the y and x of the vertices
                        // read so far. Example: extrusion (0,0,-1) leaves y alone (220 is 0) and
                        // multiplies every x by -1, which mirrors the outline.
                        var fac1_2 = DllString.StrToF(ReadDxfLine());
                        if (fac1_2 != 0)
                        {
                            for (int j = 0 ; j < vertices.Count ; j++) //multiplies the y-values of the vertices with this factor
                            {
                                p = (float[])vertices[j];
                                p[1] = p[1] * fac1_2;
                                vertices[j] = p;
                            }
                        }
                        break;
                    case "230":
                        var fac1_3 = DllString.StrToF(ReadDxfLine());
                        if (fac1_3 != 0)
                        {
                            for (var j = 0 ; j < vertices.Count ; j++) //multiplies the x-values of the vertices with this factor
                            {
                                p = (float[])vertices[j];
                                p[0] = p[0] * fac1_3;
                                vertices[j] = p;
                            }
                        }
                        break;
                    default:
                        ReadDxfLine();
                        break;
                }
            }
        }

        /// <summary>
        /// Reads a POINT's coordinates, colour and layer until code 0.
        /// </summary>
        private string ReadPOINT()
        {
            var s = "";
            int colorInd = 7;
            var layer = "default";
            float x = 0f;
            float y = 0f;
            float z = 0f;

            while (true)
            {
                s = ReadDxfLine();
                if (s.Trim() == "0")
                {
                    var p = new Point(x, y, z, GetStandardColor(colorInd));
                    p.Name = "point";
                    p.T = getLayerIndex(layer);
                    if (!endblock)
                    {
                        block.addEntity(p);
                    }
                    else
                    {
                        this.Add2PolyList(p);
                    }
                    return s;
                }
                switch (s.Trim())
                {
                    case "8":
                        layer = ReadDxfLine();
                        break;
                    case "62":
                        colorInd = DllString.StrToL(ReadDxfLine().Trim());
                        break;
                    case "10":
                        x = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    case "20":
                        y = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    case "30":
                        z = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    default:
                        ReadDxfLine();
                        break;
                }

            }
        }

        /// <summary>
        /// Reads an old-style POLYLINE: header codes until the first code 0, then VERTEX entities
        /// until SEQEND, applying bulges between consecutive vertices through calculateBulge. Bit 1
        /// of code 70 closes the outline by adding the first vertex again.
        /// </summary>
        public string ReadPOLYLINE()
        {
            int colorIndex = 7;
            var layer = "default";
            float[] p = null;
            float[] first = null;
            int flag = 0;
            vertices.Clear();
            actualBulge = 0;
            while (true)
            {
                // Unlike the other readers, this one trims each code line once and switches on it;
                // code 0 is handled inside the switch and leads into the vertex loop.
                var s = ReadDxfLine().Trim();
                switch (s)
                {
                    case "8":
                        layer = ReadDxfLine();
                        break;
                    case "62":
                        colorIndex = DllString.StrToL(ReadDxfLine());
                        break;
                    case "70":
                        flag = DllString.StrToL(ReadDxfLine()) & 1;
                        break;
                    case "0":
                        #region VERTEX
                        var seqEnd = false;
                        // This loop reads single lines, not pairs. ReadVERTEX returns after the
                        // code 0 that ends each vertex, so the next line read here is the
                        // following entity name, VERTEX or SEQEND.
                        while (!seqEnd)
                        {
                            var s2 = ReadDxfLine().Trim();
                            switch (s2)
                            {
                                case "SEQEND":
                                    seqEnd = true;
                                    break;
                                case "VERTEX":
                                    p = ReadVERTEX();
                                    // ReadVERTEX returns null for vertices flagged 16, and those
                                    // are dropped.
                                    if (p != null)
                                    {
                                        vertices.Add(p);
                                        if (first == null) //first vertex
                                        {
                                            first = p;
                                        }
                                        // actualBulge holds the previous vertex's bulge, which
                                        // shapes the segment ending at p; after that, this
                                        // vertex's own bulge becomes pending.
                                        if (actualBulge != 0)
                                        {
                                            this.calculateBulge(p);
                                        }
                                        actualBulge = bulge;
                                    }
                                    break;
                                case "220":
                                    // As in ReadLWPOLYLINE, non-zero extrusion components scale
                                    // the y and x of all vertices gathered so far.
                                    var fac1 = DllString.StrToF(ReadDxfLine());
                                    if (fac1 != 0)
                                    {
                                        for (int i = 0 ; i < vertices.Count ; i++) //multiplies the y-values of the vertices with this factor
                                        {
                                            p = (float[])vertices[i];
                                            p[1] = p[1] * fac1;
                                            vertices[i] = p;
                                        }
                                    }
                                    break;
                                case "230":
                                    var fac2 = DllString.StrToF(ReadDxfLine());
                                    // if the value is zero stop this step beacuse of an ellipse that is in the xy-plane
                                    // and thus no multiplication will be applied on the y coordinate
                                    if (fac2 != 0)
                                    {
                                        for (var i = 0 ; i < vertices.Count ; i++) //multiplies the x-values of the vertices with this factor
                                        {
                                            p = (float[])vertices[i];
                                            p[0] = p[0] * fac2;
                                            vertices[i] = p;
                                        }
                                    }
                                    break;
                            }
                        }
                        #endregion
                        //polyline finished

                        if (actualBulge != 0) //last vertex had a bulge (angle)
                        {
                            // If the last vertex still carries a bulge, a placeholder is pushed
                            // for calculateBulge to remove, and an arc back to vertex 0 is
                            // appended.
                            vertices.Add(new float[3]);
                            this.calculateBulge((float[])vertices[0]);
                        }

                        var count = vertices.Count;
                        if (flag == 1)
                        {
                            count++;
                        }
                        var p2 = new Polyline(count, GetStandardColor(colorIndex));
                        p2.Name = "polyline";
                        if (block != null)
                        {
                            p2.BlockName = block.blockName;
                        }
                        p2.T = getLayerIndex(layer);
                        foreach (float[] point in vertices)
                        {
                            // Null entries are skipped; count may then be larger than the number
                            // of vertices actually added.
                            if (point != null)
                            {
                                p2.AddVertex(point);
                            }
                        }
                        if (flag == 1)
                        {
                            // first is the same array as vertex 0, so any extrusion scaling
                            // applied to vertex 0 also shows in the closing point.
                            p2.AddVertex(first);
                        }
                        if (!endblock)
                        {
                            block.addEntity(p2);
                        }
                        else
                        {
                            this.Add2PolyList(p2);
                        }
                        // Returns the line after SEQEND; Create's loop skips lines from there
                        // until it reaches a code 0.
                        return ReadDxfLine();
                    default:
                        ReadDxfLine();
                        break;
                }
            }
        }

        /// <summary>
        /// reads a vertex of a Polyline
        /// </summary>
        /// <returns></returns>
        public float[] ReadVERTEX()
        {
            // Reads one VERTEX until code 0 and returns x, y, z. It resets bulge to 0 first, so
            // afterwards bulge holds only this vertex's code 42. Only the exact flag value 16, the
            // DXF spline frame control point, marks the vertex to be skipped; the colour is read
            // and discarded.
            var s = "";
            var retval = new float[3];
            var skipVertex = false;
            this.bulge = 0;
            while (true)
            {
                s = ReadDxfLine();
                if (s.Trim() == "0")
                {
                    if (skipVertex)
                    {
                        return null;
                    }
                    return (retval);
                }
                switch (s.Trim())
                {
                    case "62":
                        DllString.StrToL(ReadDxfLine());
                        break;
                    case "10":
                        retval[0] = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    case "20":
                        retval[1] = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    case "30":
                        retval[2] = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    case "70":
                        if (ReadDxfLine().Trim() == "16")
                        {
                            skipVertex = true;
                        }
                        break;
                    case "42":
                        this.bulge = DllString.StrToF(ReadDxfLine().Trim());
                        break;
                    default:
                        ReadDxfLine();
                        break;
                }

            }
        }
        #endregion //Lesen

        #region Private

        #region Utility
        /// <summary>
        /// Turns an entity into Polygon records for myWriter, choosing by its Name. Lines and
        /// points become a start and an end record, arcs and circles go to AddArcToPolyList, and
        /// ellipses and polylines become one record per vertex; any other name writes nothing. Each
        /// coordinate gets the entity's offset added, and Z is left unassigned when IgnoreZ is set.
        /// </summary>
        private void Add2PolyList(Entity ent)
        {
            var poly = new Polygon();
            poly.Commands = 1;
            poly.ID = myId;

            if (ent.Name == "line" || ent.Name == "point")
            {
                // Pen up when there is no previous record or the start lies somewhere else; pen
                // down when the line continues from the last written point.
                if (myLast == null || myLast.X != ent.Vertices[0, 0] || myLast.Y != ent.Vertices[0, 1])
                {
                    poly.SetUp();
                }
                else
                {
                    poly.SetDown();
                }
                poly.X = ent.Vertices[0, 0] + ent.offset[0];
                poly.Y = ent.Vertices[0, 1] + ent.offset[1];
                if (!this.myDxfProperties.IgnoreZ)
                {
                    poly.Z = ent.Vertices[0, 2] + ent.offset[2];
                }
                poly.T = ent.T;
                // The start record is written only when it differs from the last one, so a chain
                // of touching lines gives one record per joint.
                if (myLast == null || !myLast.EqualsXYZABCTDown(poly))
                {
                    poly.ID = myId++;
                    this.myWriter.Write(poly);
                    myLast = poly.Clone();
                }
                poly.SetDown();
                // A point writes its own position again as a pen-down record, which is skipped if
                // EqualsXYZABCTDown finds it equal to the last record.
                if (ent.Name == "line")
                {
                    poly.X = ent.Vertices[1, 0] + ent.offset[0];
                    poly.Y = ent.Vertices[1, 1] + ent.offset[1];
                }
                else if (ent.Name == "point")
                {
                    poly.X = ent.Vertices[0, 0] + ent.offset[0];
                    poly.Y = ent.Vertices[0, 1] + ent.offset[1];
                }
                if (!this.myDxfProperties.IgnoreZ)
                {
                    if (ent.Name == "line")
                    {
                        poly.Z = ent.Vertices[1, 2] + ent.offset[2];
                    }
                    else if (ent.Name == "point")
                    {
                        poly.Z = ent.Vertices[0, 2] + ent.offset[2];
                    }
                }
                if (myLast == null || !myLast.EqualsXYZABCTDown(poly))
                {
                    poly.ID = myId++;
                    this.myWriter.Write(poly);
                    myLast = poly.Clone();
                }
                return;
            }
            if (ent.Name == "arc" || ent.Name == "circle")
            {
                this.AddArcToPolyList((Arc)ent);
                return;
            }
            if (ent.Name == "ellipse" || ent.Name == "polyline" || ent.Name == "lwpolyline")
            {
                // An ellipse is first turned into vertices by cvEllipse2Poly and is then handled
                // like a polyline.
                if (ent.Name == "ellipse")
                {
                    ((Ellipse)ent).cvEllipse2Poly();
                }
                // Here the pen-up test also compares z.
                if (myLast == null || myLast.X != ent.Vertices[0, 0] || myLast.Y != ent.Vertices[0, 1] || myLast.Z != ent.Vertices[0, 2])
                {
                    poly.SetUp();
                }
                else
                {
                    poly.SetDown();
                }
                poly.X = ent.Vertices[0, 0] + ent.offset[0];
                poly.Y = ent.Vertices[0, 1] + ent.offset[1];
                if (!this.myDxfProperties.IgnoreZ)
                {
                    poly.Z = ent.Vertices[0, 2] + 0 + ent.offset[2];
                }
                poly.T = ent.T;
                // IDs are used up for every vertex here, whether or not it is written, so the
                // written IDs can have gaps.
                poly.ID = myId++;
                if (myLast == null || !myLast.EqualsXYZABCTDown(poly))
                {
                    this.myWriter.Write(poly);
                    myLast = poly.Clone();
                }
                poly.SetDown();
                // Vertex 0 was handled above; the loop covers the remaining rows, counted as
                // Vertices.Length / 3.
                for (int i = 1 ; i < ent.Vertices.Length / 3 ; i++)
                {
                    poly.X = ent.Vertices[i, 0] + ent.offset[0];
                    poly.Y = ent.Vertices[i, 1] + ent.offset[1];
                    if (!this.myDxfProperties.IgnoreZ)
                    {
                        poly.Z = ent.Vertices[i, 2] + ent.offset[2];
                    }
                    poly.ID = myId++;
                    // A middle vertex is written only if it differs from the last record and, when
                    // UseVectorLength is on, lies at least the minimum distance away (IsL). The
                    // final vertex only needs to differ, so the end point is kept. Example:
                    // VectorLength 0.5 with vertices 0.2 apart along x writes every third vertex,
                    // plus the last one.
                    if (myLast == null || (!myLast.EqualsXYZABCTDown(poly) && (this.IsL(myLast, poly) || i == (ent.Vertices.Length / 3) - 1)))
                    {
                        this.myWriter.Write(poly);
                        myLast = poly.Clone();
                    }
                }
                return;
            }
        }

        /// <summary>
        /// Writes an arc or circle. The start point comes from centre, radius and StartAngle in
        /// degrees, followed by the points Utility.Formulary.Arc generates towards the end point,
        /// all at Z 0. Example: centre 0,0, radius 10, start 0, end 90 give start (10,0) and end
        /// about (0,10).
        /// </summary>
        private void AddArcToPolyList(Arc ent)
        {
            var center_x = ent.CenterX;
            var center_y = ent.CenterY;
            var radius = ent.Radius;
            var start = ent.StartAngle;
            var ende = ent.EndAngle;
            var startInBogenmass = (start * Math.PI) / 180;
            var endeInBogenmass = (ende * Math.PI) / 180;
            var startX = (float)(center_x + (radius * Math.Cos(startInBogenmass))) + ent.offset[0];
            var startY = (float)(center_y + (radius * Math.Sin(startInBogenmass))) + ent.offset[1];
            var endeX = (float)(center_x + (radius * Math.Cos(endeInBogenmass))) + ent.offset[0];
            var endeY = (float)(center_y + (radius * Math.Sin(endeInBogenmass))) + ent.offset[1];


            var einheit = 3;
            // A span of 360 or more, or start and end equal to three decimals, is treated as a
            // full circle; otherwise NoCircle is set on the generator.
            var isCircle = Math.Abs(ende - start) >= 360 || Math.Round(start, 3) == Math.Round(ende, 3);
            var arc = new Utility.Formulary.Arc(this.myDxfProperties.ArcDetail, this.myDxfProperties.GetVectorLength(), einheit);
            if (!isCircle)
            {
                arc.NoCircle = true;
            }
            var p1 = new Polygon((float)startX, (float)startY, 0, (byte)0);
            arc.SetParams(center_x + ent.offset[0],
                center_y + ent.offset[1],
                endeX,
                endeY,
                0, einheit, p1, false, (float)0, 0);
            arc.Create();
            var polyAnf = new Polygon();
            polyAnf.Commands = 1;
            polyAnf.T = ent.T;
            polyAnf.X = startX;
            polyAnf.Y = startY;
            polyAnf.Z = 0;
            // Unlike in Add2PolyList, the start record is always written; only pen up or down
            // depends on myLast.
            if (myLast == null || myLast.X != polyAnf.X || myLast.Y != polyAnf.Y)
            {
                polyAnf.SetUp();
            }
            else
            {
                polyAnf.SetDown();
            }
            polyAnf.ID = myId++;
            this.myWriter.Write(polyAnf);
            myLast = polyAnf.Clone();
            polyAnf.SetDown();
            // Each generated byte record is parsed into a Polygon, and its x and y are copied into
            // polyAnf, which keeps pen down and the layer. Points equal to the last written one
            // are dropped.
            foreach (byte[] b in arc.PolygonList)
            {
                var poly = new Polygon(b);
                polyAnf.X = poly.X;
                polyAnf.Y = poly.Y;
                polyAnf.Z = 0;
                polyAnf.ID = myId++;
                if (!myLast.EqualsXYZABCTDown(polyAnf))
                {
                    this.myWriter.Write(polyAnf);
                    myLast = polyAnf.Clone();
                }
            }
        }

        /// <summary>
        /// Decides whether a new point is far enough from the last written one. With vector length
        /// disabled every point qualifies, and a configured length of 0 falls back to 0.2. Example:
        /// points 0.1 apart with length 0 give 0.1 &lt; 0.2, so false.
        /// </summary>
        private bool IsL(Polygon aLast, Polygon aNew)
        {
            if (!this.myDxfProperties.UseVectorLength)
            {
                return true;
            }
            var aMinAbstand = this.myDxfProperties.VectorLength;
            if (aMinAbstand == Convert.ToDecimal(0))
            {
                aMinAbstand = Convert.ToDecimal(0.2);
            }
            if (Convert.ToDecimal(MathEx.VectorLength(aLast.GetPointF(), aNew.GetPointF())) < aMinAbstand)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Same test against the entity's first vertex plus its offset; a null aLast also counts as
        /// far enough.
        /// </summary>
        private bool IsL(Polygon aLast, Entity aNew)
        {
            if (!this.myDxfProperties.UseVectorLength || aLast == null)
            {
                return true;
            }
            var aMinAbstand = this.myDxfProperties.VectorLength;
            if (aMinAbstand == Convert.ToDecimal(0))
            {
                aMinAbstand = Convert.ToDecimal(0.2);
            }
            if (Convert.ToDecimal(MathEx.VectorLength(aLast.GetPointF(), aNew.Vertices[0, 0] + aNew.offset[0], aNew.Vertices[0, 1] + aNew.offset[1])) < aMinAbstand)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Maps a DXF colour number to RGB; any number outside 0-255 falls back to entry 0, so 256
        /// or -1 both give entry 0.
        /// </summary>
        public Color GetStandardColor(int id)
        {
            if (id > -1 && id < 256)
                return myAutocadColorTable[id];
            else
                return myAutocadColorTable[0];
        }

        /// <summary>
        /// Returns the index of the table entry with the smallest RGB distance. Alpha is ignored,
        /// and a tie keeps the lower index because the comparison is strict. Example: (250,5,5) is
        /// about 8.66 from both entry 1 and entry 10, which are both (255,0,0), so 1 is returned.
        /// </summary>
        public int BestMatch(Color originalColor)
        {
            var b = 0;
            var j = 0;
            var d = Double.MaxValue;

            foreach (Color c in myAutocadColorTable)
            {
                var i = (originalColor.R - c.R);
                var v = (originalColor.G - c.G);
                var k = (originalColor.B - c.B);

                double dt = Math.Sqrt(i * i + v * v + k * k);

                if (dt < d)
                {
                    d = dt;
                    b = j;
                }
                j++;
            }
            return b;
        }

        /// <summary>
        /// Returns the position of layerName in layerToolList and appends the name when it is new,
        /// so the first layer seen becomes 0, the next 1, and so on. The comparison is exact and
        /// case-sensitive, and the byte cast means only the first 256 distinct names get distinct
        /// values.
        /// </summary>
        private byte getLayerIndex(string layerName)
        {
            var vorhanden = false;
            int i = 0;

            for (i = 0 ; i < layerToolList.Count ; i++)
            {
                if (layerName == (string)layerToolList[i])
                {
                    vorhanden = true;
                    break;
                }
            }

            if (!vorhanden)
            {
                layerToolList.Add(layerName);
                return (byte)(layerToolList.Count - 1);
            }
            return (byte)(i);
        }

        #endregion //Utility

        #region  Datei

        /// <summary>
        /// Looks up a layer's colour in the stored "name colour" strings, using everything before
        /// the first space as the key. Returns 0 when the name is not found; int.Parse throws on a
        /// value that is not a number.
        /// </summary>
        private int GetColorFromLayerTable(string code)
        {
            foreach (string item in myAcDbLayerTableRecord)
            {
                string key = item.Substring(0, item.IndexOf(' '));
                string val = item.Substring(item.IndexOf(' ') + 1);

                if (code == key)
                {
                    return int.Parse(val);
                }
            }
            return 0;
        }

        /// <summary>
        /// Recognises a DXF file when the words HEADER and SECTION both appear, in any case, within
        /// its first 3000 characters. A missing file or any read error gives false.
        /// </summary>
        public bool IsThis(string aFile)
        {
            if (System.IO.File.Exists(aFile))
            {
                try
                {
                    var single = new string(new TxtFile(aFile).Read(3000)).ToUpper();
                    var a = single.IndexOf("HEADER");
                    var b = single.IndexOf("SECTION");
                    if ((a != -1) && (b != -1))
                    {
                        return true;
                    }
                }
                catch { return false; }
            }
            return false;
        }

        /// <summary>
        /// All reading goes through here: it moves tr on by one line and returns that line
        /// untrimmed, which is why callers trim before comparing codes.
        /// </summary>
        private string ReadDxfLine()
        {
            tr.ReadLine();
            return tr.Current;
        }

        #region get/setLayer
        public PolygonList GetVectors()
        {
            return this.myPolygonList;
        }

        /// <summary>
        /// Returns null; this reader produces no drill list.
        /// </summary>
        public PolygonList GetDrills()
        {
            return null;
        }

        public List<string> GetComments()
        {
            return new List<string>();
        }
        #endregion //get/setLayer

        #region properties
        public long MaxCount
        {
            get { return myMaxCount; }
        }

        /// <summary>
        /// Lines read so far according to tr, used for progress together with MaxCount; 0 before
        /// Create.
        /// </summary>
        public long CurrentCount
        {
            get
            {
                if (tr != null)
                {
                    return tr.Counter;
                }
                return 0;
            }
        }
        #endregion //properties

        #endregion //Datei

        #endregion //Private

        #region Konstructors
        /// <summary>
        /// Stores the settings, opens the writer and the polygon list on the same temp file, and
        /// builds the 256-entry colour table.
        /// </summary>
        public DxfReader(DxfProperties aDxfProperties, LayoutSettings aLayoutSettings, string defaultLayer, string aTempFile)
        {
            this.myDxfProperties = aDxfProperties;
            this.myLayoutSettings = aLayoutSettings;
            this.myDefaultLayer = defaultLayer;
            this.myAutocadColorTable = new Color[256];
            this.myWriter = new PolygonWriter(aTempFile);
            this.myPolygonList = new PolygonList(aTempFile, Dimension.Level2D, false);
            // Entries 1-9 are the basic colours and greys, and each multiple of ten from 10 to 240
            // is a full-strength hue.
            myAutocadColorTable[1]   = Color.FromArgb(255,   0,   0);
            myAutocadColorTable[2]   = Color.FromArgb(255, 255,   0);
            myAutocadColorTable[3]   = Color.FromArgb(0,   255,   0);
            myAutocadColorTable[4]   = Color.FromArgb(0,   255, 255);
            myAutocadColorTable[5]   = Color.FromArgb(0,     0, 255);
            myAutocadColorTable[6]   = Color.FromArgb(255,   0, 255);
            myAutocadColorTable[7]   = Color.FromArgb(255, 255, 255);
            myAutocadColorTable[8]   = Color.FromArgb(128, 128, 128);
            myAutocadColorTable[9]   = Color.FromArgb(192, 192, 192);
            myAutocadColorTable[10]  = Color.FromArgb(255,   0,   0);
            myAutocadColorTable[20]  = Color.FromArgb(255,  63,   0);
            myAutocadColorTable[30]  = Color.FromArgb(255, 127,   0);
            myAutocadColorTable[40]  = Color.FromArgb(255, 191,   0);
            myAutocadColorTable[50]  = Color.FromArgb(255, 255,   0);
            myAutocadColorTable[60]  = Color.FromArgb(191, 255,   0);
            myAutocadColorTable[70]  = Color.FromArgb(127, 255,   0);
            myAutocadColorTable[80]  = Color.FromArgb(63,  255,   0);
            myAutocadColorTable[90]  = Color.FromArgb(0,   255,   0);
            myAutocadColorTable[100] = Color.FromArgb(0,   255,  63);
            myAutocadColorTable[110] = Color.FromArgb(0,   255, 127);
            myAutocadColorTable[120] = Color.FromArgb(0,   255, 191);
            myAutocadColorTable[130] = Color.FromArgb(0,   255, 255);
            myAutocadColorTable[140] = Color.FromArgb(0,   191, 255);
            myAutocadColorTable[150] = Color.FromArgb(0,   127, 255);
            myAutocadColorTable[160] = Color.FromArgb(0,    63, 255);
            myAutocadColorTable[170] = Color.FromArgb(0,     0, 255);
            myAutocadColorTable[180] = Color.FromArgb(63,    0, 255);
            myAutocadColorTable[190] = Color.FromArgb(127,   0, 255);
            myAutocadColorTable[200] = Color.FromArgb(191,   0, 255);
            myAutocadColorTable[210] = Color.FromArgb(255,   0, 255);
            myAutocadColorTable[220] = Color.FromArgb(255,   0, 191);
            myAutocadColorTable[230] = Color.FromArgb(255,   0, 127);
            myAutocadColorTable[240] = Color.FromArgb(255,   0, 63);
            // Offsets 2, 4, 6 and 8 after each hue are that hue scaled by 0.8, 0.6, 0.5 and 0.3
            // and truncated. Example for 10 = (255,0,0): 12 = (204,0,0), 14 = (153,0,0), 16 =
            // (127,0,0), 18 = (76,0,0).
            for(var i=1;i<25;i++)
            {
                myAutocadColorTable[i*10+2] = Color.FromArgb((int)(myAutocadColorTable[i*10].R*0.8),(int)(myAutocadColorTable[i*10].G*0.8),(int)(myAutocadColorTable[i*10].B*0.8));
                myAutocadColorTable[i*10+4] = Color.FromArgb((int)(myAutocadColorTable[i*10].R*0.6),(int)(myAutocadColorTable[i*10].G*0.6),(int)(myAutocadColorTable[i*10].B*0.6));
                myAutocadColorTable[i*10+6] = Color.FromArgb((int)(myAutocadColorTable[i*10].R*0.5),(int)(myAutocadColorTable[i*10].G*0.5),(int)(myAutocadColorTable[i*10].B*0.5));
                myAutocadColorTable[i*10+8] = Color.FromArgb((int)(myAutocadColorTable[i*10].R*0.3),(int)(myAutocadColorTable[i*10].G*0.3),(int)(myAutocadColorTable[i*10].B*0.3));
            }
            // Offset 1 after each hue is a pale version of that hue.
            myAutocadColorTable[11]  = Color.FromArgb(255, 127, 127);
            myAutocadColorTable[21]  = Color.FromArgb(255, 159, 127);
            myAutocadColorTable[31]  = Color.FromArgb(255, 191, 127);
            myAutocadColorTable[41]  = Color.FromArgb(255, 223, 127);
            myAutocadColorTable[51]  = Color.FromArgb(255, 255, 127);
            myAutocadColorTable[61]  = Color.FromArgb(223, 255, 127);
            myAutocadColorTable[71]  = Color.FromArgb(191, 255, 127);
            myAutocadColorTable[81]  = Color.FromArgb(159, 255, 127);
            myAutocadColorTable[91]  = Color.FromArgb(127, 255, 127);
            myAutocadColorTable[101] = Color.FromArgb(127, 255, 159);
            myAutocadColorTable[111] = Color.FromArgb(127, 255, 191);
            myAutocadColorTable[121] = Color.FromArgb(127, 255, 223);
            myAutocadColorTable[131] = Color.FromArgb(127, 255, 255);
            myAutocadColorTable[141] = Color.FromArgb(127, 223, 255);
            myAutocadColorTable[151] = Color.FromArgb(127, 191, 255);
            myAutocadColorTable[161] = Color.FromArgb(127, 159, 255);
            myAutocadColorTable[171] = Color.FromArgb(127, 127, 255);
            myAutocadColorTable[181] = Color.FromArgb(159, 127, 255);
            myAutocadColorTable[191] = Color.FromArgb(191, 127, 255);
            myAutocadColorTable[201] = Color.FromArgb(223, 127, 255);
            myAutocadColorTable[211] = Color.FromArgb(255, 127, 255);
            myAutocadColorTable[221] = Color.FromArgb(255, 127, 223);
            myAutocadColorTable[231] = Color.FromArgb(255, 127, 191);
            myAutocadColorTable[241] = Color.FromArgb(255, 127, 159);
            // Offsets 3, 5, 7 and 9 are also scaled from entry i*10, so each equals the even entry
            // before it; for example 13 equals 12, both (204,0,0).
            for(var i=1;i<25;i++)
            {
                myAutocadColorTable[i*10+3] = Color.FromArgb((int)(myAutocadColorTable[i*10].R*0.8),(int)(myAutocadColorTable[i*10].G*0.8),(int)(myAutocadColorTable[i*10].B*0.8));
                myAutocadColorTable[i*10+5] = Color.FromArgb((int)(myAutocadColorTable[i*10].R*0.6),(int)(myAutocadColorTable[i*10].G*0.6),(int)(myAutocadColorTable[i*10].B*0.6));
                myAutocadColorTable[i*10+7] = Color.FromArgb((int)(myAutocadColorTable[i*10].R*0.5),(int)(myAutocadColorTable[i*10].G*0.5),(int)(myAutocadColorTable[i*10].B*0.5));
                myAutocadColorTable[i*10+9] = Color.FromArgb((int)(myAutocadColorTable[i*10].R*0.3),(int)(myAutocadColorTable[i*10].G*0.3),(int)(myAutocadColorTable[i*10].B*0.3));
            }
            // Entries 250-255 form a grey ramp from dark to white.
            myAutocadColorTable[250] = Color.FromArgb( 51,  51,  51);
            myAutocadColorTable[251] = Color.FromArgb( 91,  91,  91);
            myAutocadColorTable[252] = Color.FromArgb(132, 132, 132);
            myAutocadColorTable[253] = Color.FromArgb(173, 173, 173);
            myAutocadColorTable[254] = Color.FromArgb(214, 214, 214);
            myAutocadColorTable[255] = Color.FromArgb(255, 255, 255);
        }
        #endregion //Konstructors

        #region GUI
        // show GUI with the LayerDlg-class
        public void StartLayerDlg()
        {
            // Call this after Create so layerToolList holds the layers found. The dialog works on
            // the same list; depending on ShowDxfLayerDlg it is shown, or its tool set is applied
            // directly through SetToolSet.
            var aDlg = new LayerDlg(myDxfProperties, myLayoutSettings)
            {
                LayerToolList =
                LayerToolList
            };
            aDlg.CreateList();
            if (myDxfProperties.ShowDxfLayerDlg)
            {
                aDlg.ShowDialog();
            }
            else
            {
                aDlg.SetToolSet();
            }
        }
        #endregion //GUI

        public bool ShowProperties(object aFormObject, HelpSettings aHelpSettings)
        {
            // Opens the import settings form only when ViewPropertiesDialog is set, and reports
            // whether it did.
            if (myDxfProperties.ViewPropertiesDialog)
            {
                var frm = new ImportDXF(myDxfProperties, aHelpSettings);
                frm.Show(aFormObject, myLayoutSettings);
                return (true);
            }
            return (false);
        }
        #region Create
        /// <summary>
        /// main method: read the dxf-file 
        /// </summary>
        /// <param name="aFile"></param>
        public void Create(string aFile)
        {
            // Reads aFile up to EOF. Outside sections it reacts only to ENTITIES, BLOCK, layer
            // table records (code 100) and EOF; inside a section each code 0 line introduces an
            // entity type whose reader consumes its pairs. A missing file does nothing. Any
            // exception is reported with the outer-loop line counter and thrown again, and the
            // writer and the file are closed in every case.
            if (File.Exists(aFile))
            {
                var counter = 0;
                var line = "";
                try
                {
                    tr = new TxtFile(aFile);
                    // MaxCount becomes the file length, so progress and ReadDxfCount's limit scale
                    // with the file.
                    myMaxCount = tr.Length;
                    // b ends the section loop, b2 ends the file loop, and b3 tells the section
                    // loop whether a code 2 name belongs to a block.
                    var b = false;
                    var b2 = false;
                    var b3 = true;

                    do
                    {
                        line = ReadDxfLine();
                        // counter counts only the lines this outer loop reads, not those the
                        // entity readers consume, so the number in the error message is not a file
                        // line number.
                        counter++;

                        b = false;
                        if (line.Trim() == "ENTITIES" || line.Trim() == "BLOCK") //start of the important part
                        {
                            if (line.Trim() == "BLOCK")
                            {
                                block = new DxfBlock();
                                blocks.Add(block);
                                b3 = true;
                                endblock = false;
                                // endblock is set to false before the block header is read, so
                                // entities up to ENDBLK are collected in the new block instead of
                                // being written.
                                line = this.ReadBLOCK();
                            }
                            else
                            {
                                b3 = false;
                                // For ENTITIES the following line is read, so the section loop
                                // starts at the first code 0.
                                line = ReadDxfLine();
                            }
                            do
                            {
                                // Each Read method returns the code 0 line that ended its entity,
                                // so the next pass lands here again and reads the next entity name
                                // without skipping it. Other lines are read one at a time until a
                                // code 0 appears.
                                if (line.Trim() == "0") //marks the start of each entitytype
                                {
                                    line = ReadDxfLine();
                                    switch (line.Trim())
                                    {
                                        case "POINT":
                                            line = this.ReadPOINT();
                                            break;
                                        case "LINE":
                                            line = this.ReadLINE();
                                            break;
                                        case "ARC":
                                            line = this.ReadARC();
                                            break;
                                        case "CIRCLE":
                                            line = this.ReadCIRCLE();
                                            break;
                                        case "ELLIPSE":
                                            line = this.ReadELLIPSE();
                                            break;
                                        case "POLYLINE":
                                            line = this.ReadPOLYLINE();
                                            break;
                                        case "LWPOLYLINE":
                                            line = this.ReadLWPOLYLINE();
                                            break;
                                        case "3DFACE":
                                            line = this.Read3DFACE();
                                            break;
                                        case "SPLINE":
                                            line = this.ReadSPLINE();
                                            break;
                                        case "2": //name of the blockdefinition
                                            // A code 2 in place of an entity name is taken as the
                                            // block name while inside a block section.
                                            if (b3)
                                            {
                                                endblock = false;
                                                block.blockName = ReadDxfLine();
                                            }
                                            break;
                                        case "INSERT":
                                            line = ReadINSERT();
                                            break;
                                        case "ENDSEC":
                                        case "ENDBLK":
                                        case "ENDBLOCK":

                                            // All three names end the section loop and switch
                                            // entity output back to outside blocks.
                                            b = true;
                                            endblock = true;
                                            break;
                                        default:
                                            break;
                                    }
                                }
                                else
                                {
                                    line = ReadDxfLine();
                                }
                            } while (b == false);
                        }
                        else if (line.Trim() == "100") //Layertable
                        {
                            // A subclass marker line; only an AcDbLayerTableRecord is read, to
                            // store that layer's colour.
                            line = ReadDxfLine();
                            if (line.Trim() == "AcDbLayerTableRecord")
                            {
                                ReadAcDbLayerTableRecord();
                            }
                        }
                        else if (line.Trim() == "EOF")
                        {
                            // EOF is the only way the file loop ends normally.
                            b2 = true;
                        }
                    } while (b2 == false);
                    // Closed here on the normal path and again in finally.
                    tr.Close();
                    return;
                }
                catch (Exception ex)
                {
                    // The counter and the last line read are put in front of the original message,
                    // and a new Exception carrying that text is thrown in its place.
                    myMessage = "Error: Line " + Convert.ToString(counter) + " string: '" + line + "'(" + ex.Message + ")";
                    throw new Exception(myMessage);
                }
                finally
                {
                    myWriter.Close();
                    tr.Close();
                }
            }
        }
        #endregion //Create

        #region Stauff Stauff
        private ArrayList pts = new ArrayList();
        /// <summary>
        /// Working list of the polyline being read, shared by ReadPOLYLINE, ReadLWPOLYLINE and
        /// calculateBulge; each entry is a float[3].
        /// </summary>
        private ArrayList vertices = new ArrayList();

        /// <summary>
        /// Bulge of the vertex just read, from ReadVERTEX or an LWPOLYLINE code 42.
        /// </summary>
        private float bulge;
        /// <summary>
        /// Bulge waiting for the next vertex; a non-zero value means the segment ending at the next
        /// vertex is an arc.
        /// </summary>
        private float actualBulge;
        #endregion //Stuff Stuff

        /// <summary>
        /// replaces the last vertex by the arc points defined by the current bulge-factor
        /// </summary>
        /// <param name="vertex2"></param>
        private void calculateBulge(float[] vertex2)
        {
            //das letzte Vertex ist der Anfängsknoten und wird entfernt
            vertices.RemoveAt(vertices.Count - 1);

            // The RemoveAt above drops vertex2 or the placeholder from the end of vertices and
            // leaves the arc's start vertex last, so at least two entries are needed on entry. The
            // bulge gives the included angle 4*atan(bulge), and the radius follows from chord s as
            // s / (2 sin(angle/2)). Example: (0,0) to (2,0) with bulge 1 gives angle π, s 2 and r
            // 1, a half circle.
            var anz = vertices.Count;
            var vertex1 = (float[])vertices[anz - 1];
            var x1 = vertex1[0];
            var y1 = vertex1[1];
            var x2 = vertex2[0];
            var y2 = vertex2[1];
            var s = (float)(Math.Sqrt((x1 - x2) * (x1 - x2) + (y1 - y2) * (y1 - y2)));
            var alpha = (float)(4 * Math.Atan(actualBulge));
            var r = s / (2 * (float)Math.Sin(alpha / 2));
            var mp1 = new float[3]; //1. möglicher Mittelpunkt
            var mp2 = new float[3]; //2. möglicher Mittelpunkt
            // r enters only squared, so the sign a negative bulge gives it does not matter; the
            // code below chooses which of the two centres to use.
            this.kreis_zwei_punkte(mp1, mp2, vertex1, vertex2, r);

            var ar = new Utility.Formulary.Arc(this.myDxfProperties.ArcDetail, this.myDxfProperties.GetVectorLength(), 3);
            ar.NoCircle = true;
            // Mapping from bulge to centre and mode: bulge 0.5 uses mp2 with mode 3, -0.5 uses mp1
            // with mode 2, 2 uses mp1 with mode 3, and -2 uses mp2 with mode 2.
            if (Math.Abs(actualBulge) <= 1) //Spannungswinkel soll zwischen 0 and 360 degre sein
            {
                if (actualBulge < 0)
                {
                    ar.SetParams(mp1[0], mp1[1], vertex2[0], vertex2[1], 0, 2, //Small arc
                        new Polygon(vertex1[0], vertex1[1], 0, (byte)0), false, 0, 0);
                }
                else
                {
                    ar.SetParams(mp2[0], mp2[1], vertex2[0], vertex2[1], 0, 3, //Large arc
                        new Polygon(vertex1[0], vertex1[1], 0, (byte)0), false, 0, 0);
                }
            }
            else
            {
                if (actualBulge < 0)
                {
                    ar.SetParams(mp2[0], mp2[1], vertex2[0], vertex2[1], 0, 2, //Small arc
                        new Polygon(vertex1[0], vertex1[1], 0, (byte)0), false, 0, 0);
                }
                else
                {
                    ar.SetParams(mp1[0], mp1[1], vertex2[0], vertex2[1], 0, 3, //Large arc
                        new Polygon(vertex1[0], vertex1[1], 0, (byte)0), false, 0, 0);
                }
            }
            ar.Create();
            // Generated points are appended after vertex1 in the order the generator lists them;
            // actualBulge is cleared so each bulge is used once.
            foreach (byte[] b in ar.PolygonList)
            {
                var poly = new Polygon(b);
                var d = new float[3];
                d[0] = poly.X;
                d[1] = poly.Y;
                d[2] = poly.Z;
                vertices.Add(d);
            }
            actualBulge = 0;
        }

        // calculates the two possible middle-points of the circle through a and b with radius r
        private int kreis_zwei_punkte(float[] mp1, float[] mp2, float[] a, float[] b, float r)
        {
            // Finds the centres of both circles of radius r through a and b, where s is half the
            // chord. Points closer than 1e-10 return 1 and leave mp1 and mp2 unchanged. Otherwise
            // the centres lie on the perpendicular through the chord's midpoint, sqrt(r² - s²) to
            // either side. Example: a (0,0), b (4,0), r 2.5 give s 2, offset 1.5, mp1 (2,-1.5) and
            // mp2 (2,1.5).
            float s;
            var ab = new float[2];
            var m = new float[2];
            var n = new float[2];

            s = this.vek_abstand2(a, b) / 2;
            if (s < 0.0000000001)
            {
                return (1);
            }
            this.vek_sub2(ab, b, a);
            this.vek_v_ger2(m, a, ab, 0.5f);
            this.vek_norm_einh2(n, ab);
            this.vek_v_ger2(mp1, m, n, -(float)Math.Sqrt(r * r - s * s));
            this.vek_v_ger2(mp2, m, n, (float)Math.Sqrt(r * r - s * s));
            return (0);
        }

        private float vek_abstand2(float[] a, float[] b)
        {
            // Distance between a and b in the xy plane.
            var x = (b[0] - a[0]);
            var y = (b[1] - a[1]);
            return ((float)Math.Sqrt(x * x + y * y));
        }

        private void vek_sub2(float[] p, float[] a, float[] b)
        {
            // p = a - b in x and y.
            p[0] = a[0] - b[0];
            p[1] = a[1] - b[1];
        }

        private void vek_v_ger2(float[] p, float[] h, float[] r, float t)
        {
            // Point on a line: p = h + t*r.
            p[0] = h[0] + t * r[0];
            p[1] = h[1] + t * r[1];
        }

        private void vek_norm_einh2(float[] p, float[] a)
        {
            // Unit normal to a, turned 90 degrees counter-clockwise: (-a.y, a.x)/|a|; a zero
            // vector gives (1,0).
            var j = vek_laenge2(a);
            if (Math.Abs(j) > 0)
            {
                p[0] = -a[1] / j;
                p[1] = a[0] / j;
            }
            else
            {
                p[0] = 1.0f;
                p[1] = 0;
            }
        }

        private float vek_laenge2(float[] a)
        {
            // Length of a in x and y.
            return ((float)Math.Sqrt(a[0] * a[0] + a[1] * a[1]));
        }

        //for reading of Spline-Elements
        private string ReadSPLINE()
        {
            // Reads a SPLINE's degree, counts, control points with weights and knots, checks them,
            // and draws the curve through bspline as line segments. Counts come through
            // ReadDxfCount and every index through CheckIndex, so malformed data raises
            // InvalidDataException instead of an index error.
            var s = "";

            point[] controlpoints = null;
            int degree = 0;
            int nr_of_controlpoints = 0;
            int knot_max = -1;
            int knotvalue = 0;
            string layer = "default";
            float[] knotvector = null;
            int fitpoints = 0;
            while (true)
            {
                s = ReadDxfLine();
                if (s.Trim() == "0")
                {
                    // The control points must be declared and the degree must be below their
                    // count. Unless fit points are declared, the knot vector also needs count +
                    // degree + 1 values. Example: 4 control points and degree 2 need at least 7
                    // knots.
                    if (controlpoints == null || degree < 0 || degree >= nr_of_controlpoints
                        || (fitpoints <= 0 && (knotvector == null || knotvector.Length < nr_of_controlpoints + degree + 1)))
                    {
                        throw new InvalidDataException("invalid spline definition");
                    }
                    // bspline takes the last control index and the order (degree + 1).
                    this.bspline(nr_of_controlpoints - 1, degree + 1, knotvector, fitpoints, controlpoints, getLayerIndex(layer));
                    return s;
                }
                switch (s.Trim())
                {
                    case "8": //layer name
                        layer = ReadDxfLine();
                        break;
                    case "71": //degree of curve
                        degree = DllString.StrToL(ReadDxfLine());
                        break;
                    case "72": //number of knots
                        // The knot array is sized by the declared count; any extra code 40 value
                        // throws through CheckIndex.
                        knotvector = new float[ReadDxfCount()];
                        break;
                    case "73": // number of controlpoints
                        nr_of_controlpoints = ReadDxfCount();
                        // Control points are allocated when the count arrives, so code 73 must
                        // come before any code 10.
                        controlpoints = new point[nr_of_controlpoints];
                        break;
                    case "74": // number of fitpoints
                        fitpoints = DllString.StrToL(ReadDxfLine());
                        break;
                    case "10": //x-coordinate of point
                        // Code 10 moves on to the next control point, so each point must start
                        // with x; codes 20, 30 and the weight 41 fill the current one.
                        knot_max += 1;
                        CheckIndex(controlpoints, knot_max);
                        controlpoints[knot_max].x = DllString.StrToF(ReadDxfLine());
                        break;
                    case "20": //y-coordinate of point
                        CheckIndex(controlpoints, knot_max);
                        controlpoints[knot_max].y = DllString.StrToF(ReadDxfLine());
                        break;
                    case "30": //z-coordinate of point
                        CheckIndex(controlpoints, knot_max);
                        controlpoints[knot_max].z = DllString.StrToF(ReadDxfLine());
                        break;
                    case "41":
                        CheckIndex(controlpoints, knot_max);
                        controlpoints[knot_max].g = DllString.StrToF(ReadDxfLine());
                        break;
                    case "40": //knots
                        CheckIndex(knotvector, knotvalue);
                        // Knots are stored in the order they are read.
                        knotvector[knotvalue++] = DllString.StrToF(ReadDxfLine());
                        break;
                    default:
                        ReadDxfLine();
                        break;
                }
            }
        }

        private int ReadDxfCount()
        {
            // Reads a count and rejects negatives and values above myMaxCount (the file length
            // once Create runs) before it is used to size an array.
            var count = DllString.StrToL(ReadDxfLine());
            if (count < 0 || count > myMaxCount)
            {
                throw new InvalidDataException("invalid element count: " + count);
            }
            return count;
        }

        private static void CheckIndex(Array array, int index)
        {
            // Throws when the array is missing or index lies outside it.
            if (array == null || index < 0 || index >= array.Length)
            {
                throw new InvalidDataException("invalid element index: " + index);
            }
        }

        /// <summary>
        /// Samples the curve at evenly spaced parameter steps and emits a Line between each pair of
        /// consecutive samples, then one last Line to the final control point. With fit points, the
        /// uniform knots from compute_intervals replace the file's knots.
        /// </summary>
        private void bspline(int n, int degree, float[] u, int fitPNr, point[] control, int Tnr)
        {
            var y = 0;
            float interval;
            float increment;
            var output = new point();
            var delay = false;
            var startPoint = new float[3];
            var endPoint = new float[3];
            Line line = new Line();
            // Holds n + degree + 1 entries: the control point count plus the order.
            var intervalvector = new float[n + degree + 1];
            this.compute_intervals(ref intervalvector, n, degree);

            var start = new point();

            start.x = start.y = start.z = 0;

            var ai = this.myDxfProperties.ArcDetail;
            // With a vector length set, the step is a fixed 0.0004; otherwise it is
            // 1/n/(ArcDetail+1). Example: n 3 and ArcDetail 3 give 1/3/4, about 0.083.
            if (this.myDxfProperties.GetVectorLength() != Convert.ToDecimal(0))
            {
                increment = 0.0004f;
            }
            else
            {
                increment = 1f / n / ((int)ai + 1);
            }
            interval = 0;

            // The sample count grows with ArcDetail as 5000*(ArcDetail+1), and the loop stops two
            // short of it; ArcDetail 0 gives 4998 samples.
            var mySt = 5000 * ((int)this.myDxfProperties.ArcDetail + 1);
            var P = new point[mySt];

            while (y < mySt - 2)
            {
                if (fitPNr > 0)
                {
                    this.compute_point(intervalvector, n, degree, interval, control, ref output);
                }
                else
                {
                    this.compute_point(u, n, degree, interval, control, ref output);
                }
                endPoint[0] = P[y].x = output.x;
                endPoint[1] = P[y].y = output.y;
                endPoint[2] = P[y].z = output.z;
                interval += increment;
                // The first sample only sets startPoint; lines start with the second sample.
                if (delay)
                {

                    line.initLine(startPoint, endPoint, this.GetStandardColor(1));
                    line.Name = "line";
                    line.T = (byte)Tnr;
                    // Segments that touch exactly (0,0,0) are not emitted. Once the parameter
                    // passes the last knot every basis value is 0 and the samples collapse to the
                    // origin, so this drops those trailing samples; start remembers the last end
                    // point emitted.
                    if (startPoint[0] != 0 || startPoint[1] != 0 || startPoint[2] != 0)
                    {
                        if (endPoint[0] != 0 || endPoint[1] != 0 || endPoint[2] != 0)
                        {
                            if (!this.endblock)
                            {
                                this.block.addEntity(line);
                            }
                            else
                            {
                                this.Add2PolyList(line);
                            }
                            start.x = endPoint[0];
                            start.y = endPoint[1];
                            start.z = endPoint[2];
                        }
                    }
                }
                startPoint[0] = endPoint[0];
                startPoint[1] = endPoint[1];
                startPoint[2] = endPoint[2];
                delay = true;
                y++;
            }
            // blend's strict upper bound keeps the last knot value itself off the samples, so a
            // final line from the last emitted point to the last control point finishes the curve.
            endPoint[0] = P[mySt - 1].x = control[n].x;
            endPoint[1] = P[mySt - 1].y = control[n].y;
            endPoint[2] = P[mySt - 1].z = control[n].z;

            startPoint[0] = start.x;
            startPoint[1] = start.y;
            startPoint[2] = start.z;

            line = new Line(startPoint, endPoint, this.GetStandardColor(1));
            line.Name = "line";
            line.T = (byte)Tnr;
            if (!this.endblock)
            {
                this.block.addEntity(line);
            }
            else
            {
                this.Add2PolyList(line);
            }
        }

        // returns the start and endpoints of all intervals.
        // The values are stored in a vector which is prepared to hold m+1 = control points number + degree + 1 values.
        private void compute_intervals(ref float[] u, int n, int t)
        {
            // Builds a clamped uniform knot vector: t zeros, then 1, 2, and so on up to n - t + 1,
            // then n - t + 2 repeated. Example: n 3, t 3 give 0,0,0,1,2,2,2.
            for (var j = 0; j <= n + t; j++)
            {
                if (j < t)
                {
                    u[j] = 0;
                }
                else if (t <= j && j <= n)
                {
                    u[j] = j - t + 1;
                }
                else if (j > n)
                {
                    u[j] = n - t + 2;
                }
            }
        }

        /// <summary>
        /// Computes a curve point as the sum of the control points weighted by their basis values
        /// at interval; output is reset first because it is passed by reference.
        /// </summary>
        private void compute_point(float[] u, int n, int degree, float interval, point[] control, ref point output)
        {
            int k;
            float basis;

            output.x = 0;
            output.y = 0;
            output.z = 0;
            for (k = 0; k <= n; k++)
            {
                basis = this.blend(k, degree, u, interval, control[k].g);

                // generate a point on the curve 
                output.x += control[k].x * basis;
                output.y += control[k].y * basis;
                output.z += control[k].z * basis;
            }
        }

        /// <summary>
        /// Cox-de Boor recursion in which degree means the order. Order 1 is 1 inside the half-open
        /// span [u[k], u[k+1]) and 0 elsewhere. Terms whose knot difference is zero are dropped
        /// instead of dividing by zero. Example: knots 0,0,0,1,2,2,2, interval 0.5, k 2, order 1
        /// give 1.
        /// </summary>
        private float blend(int k, int degree, float[] u, float interval, float g)
        {
            /* calculate the blending value. This is done recursively. */
            if (degree == 1)
            {
                if (u[k] <= interval && interval < u[k + 1])
                {
                    return 1;
                }
                return 0;
            }
            // Both spans are empty, so the value is 0.
            if (u[k + degree - 1] == u[k] && u[k + degree] == u[k + 1])
            {
                return 0;
            }
            // The left span is empty, so only the right term remains.
            if (u[k + degree - 1] == u[k])
            {
                return (u[k + degree] - interval) / (u[k + degree] - u[k + 1])
                    * this.blend(k + 1, degree - 1, u, interval, g);
            }
            // The right span is empty, so only the left term remains.
            if (u[k + degree] == u[k + 1])
            {
                return (interval - u[k]) / (u[k + degree - 1] - u[k]) * this.blend(k, degree - 1, u, interval, g);
            }
            return (interval - u[k]) / (u[k + degree - 1] - u[k]) * this.blend(k, degree - 1, u, interval, g) +
                (u[k + degree] - interval) / (u[k + degree] - u[k + 1]) * this.blend(k + 1, degree - 1, u, interval, g);
        }
    }
}
