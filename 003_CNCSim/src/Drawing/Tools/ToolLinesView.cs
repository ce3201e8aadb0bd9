/*
 * Draws one tool path as a colored line strip in a vertex buffer and lets the user pick and
 * highlight a single path line. Raw position records from ToolPathData become points through a
 * StructConverter built from the path view settings. The same conversion also yields each record's
 * line index, which groups consecutive vertices into lines. SelectFromRay finds the segment
 * closest to a pick ray and passes its line index to SelectedPathStructIndex, which resolves it to
 * a vertex range. Render draws the strip, limited to the processed part when configured, and
 * overlays cylinders along that range. Settings, data and the current path index are read live
 * from the owning ToolPathView.
 */
using ISLib.Drawing.OpenGL.RenderSystem;
using ISLib.Drawing.RenderSystem.Vertex;
using ISLib.Math;
using CNCSim.Milling.Utilities;
using System;
using System.Linq;
using Tao.OpenGl;
using De.Selmerex.Source;
using System.Drawing;
using ISLib.Drawing.RenderSystem;
using CNCSim.Milling;

namespace CNCSim.Drawing.Tools
{
    public class ToolLinesView : VBORenderable<PositionColored>
    {
        private ToolPathView _toolPath;
        /// <summary>
        /// These hold the selected line index and the half-open vertex range [begin, end) it
        /// covers. All three are -1 after a selection that matches nothing.
        /// </summary>
        private int _selectedPathStructIndex;
        private int _selectedPathIndexBegin;
        private int _selectedPathIndexEnd;
        private Glu.GLUquadric _selectedCylinder;
        /// <summary>
        /// The last pick ray and the closest points found between it and the path, kept for
        /// drawRay.
        /// </summary>
        private Vector3 _rayBegin, _rayEnd;
        private Vector3 _pa, _pb;

        private ToolPathViewSettings _settings { get { return _toolPath.ToolPathViewSettings; } }
        private ToolViewSettings _toolViewSettings { get { return _toolPath.ToolViewSettings; } }
        private ToolPathData _toolPathData { get { return _toolPath.ToolPathData; } }
        private int _curPathIndex { get { return _toolPath.CurrentPathIndex; } }

        /// <summary>
        /// select path visible in struct representation
        /// </summary>
        public int SelectedPathStructIndex
        {
            get { return _selectedPathStructIndex; }
            set
            {
                // The selection is cleared first, so a value that matches no vertex leaves nothing
                // selected.
                _selectedPathStructIndex = -1;
                _selectedPathIndexBegin = -1;
                _selectedPathIndexEnd = -1;
                if (_toolPathData == null || _toolPathData.VectorsCount == 0)
                {
                    return;
                }
                StructConverter structConverter = new StructConverter(_settings.StartPosition.x, _settings.StartPosition.y, _settings.StartPosition.z,
                    _settings.ZMatSize, _settings.ZMatPos);

                int pscnt = _toolPathData.VectorsCount;
                for (int i = 0; i < pscnt; i++)
                {
                    Position sr = structConverter.GetStruct(_toolPathData.GetVector(i));
                    // A vector without a line index makes value count as a raw vertex index. The
                    // selection becomes the single segment from that vertex to the next one, with
                    // the end capped at the vector count, and the scan ends.
                    if (sr.IndexOfLine == null)
                    {
                        _selectedPathStructIndex = value;
                        _selectedPathIndexBegin = _selectedPathStructIndex;
                        _selectedPathIndexEnd = Math.Min(_selectedPathStructIndex + 1, pscnt);
                        break;
                    }
                    // Otherwise the range is the first contiguous run of vectors whose line index
                    // equals value. For example, with line indices 0,0,1,1,1,2 and value 1, begin
                    // is 2 and end is 5.
                    if (sr.IndexOfLine == value)
                    {
                        _selectedPathStructIndex = value;
                        if (_selectedPathIndexBegin < 0)
                        {
                            _selectedPathIndexBegin = i;
                        }
                    }
                    else if (sr.IndexOfLine != value && _selectedPathIndexBegin >= 0)
                    {
                        _selectedPathIndexEnd = i;
                        break;
                    }
                }
                // A run that reaches the last vector ends at the vector count.
                if (_selectedPathIndexBegin >= 0 && _selectedPathIndexEnd < 0)
                {
                    _selectedPathIndexEnd = pscnt;
                }
            }
        }

        public ToolLinesView(ToolPathView toolPath)
        {
            _toolPath = toolPath;
            _selectedPathStructIndex = -1;
            // One quadric serves every highlight cylinder; Dispose releases it.
            _selectedCylinder = Glu.gluNewQuadric();
            Glu.gluQuadricNormals(_selectedCylinder, Glu.GLU_SMOOTH);
            Glu.gluQuadricOrientation(_selectedCylinder, Glu.GLU_OUTSIDE);
            Glu.gluQuadricDrawStyle(_selectedCylinder, Glu.GLU_FILL);
        }

        public void SetToolPathData(ToolPathData toolPathData)
        {
            _vertsCount = toolPathData.VectorsCount;
            // Only the line index is reset here. drawSelectedPath checks just that field, so the
            // old begin and end are ignored.
            _selectedPathStructIndex = -1;

            createVertexBuffer();
            initVertexBuffer(toolPathData);
        }

        public unsafe void SetColor(Color col)
        {
            PositionColored* pColored = (PositionColored*)(void*)this.mapVertexBuffer();
            // Every vertex gets the tool view's default color, replacing any per-line colors that
            // initVertexBuffer wrote.
            Vector3 vCol = new Vector3((float)_toolViewSettings.DefaultToolColor.R / 255.0f, _toolViewSettings.DefaultToolColor.G / 255.0f,
                _toolViewSettings.DefaultToolColor.B / 255.0f);

            for (int i = 0; i < _toolPathData.VectorsCount; i++)
            {
                pColored[i].Color = vCol;
            }

            this.unmapVertexBuffer();
        }

        private unsafe void initVertexBuffer(ToolPathData toolPathData)
        {
            // The primitive type is set even for an empty path, before the early return.
            PrimitiveType = PrimitiveType.LineStrip;
            if (_vertsCount == 0)
            {
                return;
            }

            PositionColored* pColored = (PositionColored*)(void*)this.mapVertexBuffer();

            Vector3 vCol = new Vector3(_toolViewSettings.DefaultToolColor.R / 255.0f, _toolViewSettings.DefaultToolColor.G / 255.0f,
                _toolViewSettings.DefaultToolColor.B / 255.0f);

            StructConverter structConverter = new StructConverter(_settings.StartPosition.x, _settings.StartPosition.y, _settings.StartPosition.z,
                _settings.ZMatSize, _settings.ZMatPos);
            // colorIndex starts at -1 and is advanced by GetLineColorForVector, which moves at
            // most one entry forward per call once the next entry's StartIndex is reached.
            // Vertices before the first entry get null and keep the default color.
            int colorIndex = -1;
            for (int i = 0; i < toolPathData.VectorsCount; i++)
            {
                Vector3 vc = vCol;
                Nullable<Color> c = toolPathData.GetLineColorForVector(i, ref colorIndex);
                if (c != null)
                {
                    vc = new Vector3(c.Value.R / 255.0f, c.Value.G / 255.0f, c.Value.B / 255.0f);
                }
                Position sr = structConverter.GetStruct(toolPathData.GetVector(i));
                // X, Y and Z are read through .Value, so the converter has to supply all three for
                // every record.
                pColored[i].Position = new Vector3(sr.X.Value, sr.Y.Value, sr.Z.Value);
                pColored[i].Color = vc;
            }

            this.unmapVertexBuffer();
        }

        public override void Render(RenderSystemDrawArgs drawArgs)
        {
            if (_settings.PathVisibility == ToolPathVisibility.Hide)
            {
                return;
            }
            // Lighting is switched off so that the lines show their vertex colors unchanged. The
            // pushed enable and current bits bring back lighting and the current color afterwards.
            Gl.glPushAttrib(Gl.GL_ENABLE_BIT | Gl.GL_DEPTH_BUFFER_BIT | Gl.GL_CURRENT_BIT);
            Gl.glDisable(Gl.GL_LIGHTING);
            Gl.glShadeModel(Gl.GL_FLAT);

            // ProcessedOnly limits drawing to the tool's current path index. For a value other
            // than the two handled here, the range from the previous frame stays.
            if (_settings.PathVisibility == ToolPathVisibility.ProcessedOnly)
            {
                _startVertexIndex = 0;
                _endVertexIndex = _curPathIndex;
            }
            else if (_settings.PathVisibility == ToolPathVisibility.Whole)
            {
                _startVertexIndex = 0;
                _endVertexIndex = 0;
            }

            // draw path

            base.Render(drawArgs);


            // draw selected path index
            drawSelectedPath();
            Gl.glPopAttrib();
            // The shade model belongs to the lighting attribute group, which is not pushed, so it
            // is set back to smooth explicitly.
            Gl.glShadeModel(Gl.GL_SMOOTH);
        }

        private void drawRay()
        {
            // Draws the last pick ray in white, then the stored closest points in green at width
            // 5, and resets the line width to 1.
            Gl.glColor3f(1, 1, 1);
            Gl.glBegin(Gl.GL_LINES);
            Gl.glVertex3f(_rayBegin.x, _rayBegin.y, _rayBegin.z);
            Gl.glVertex3f(_rayEnd.x, _rayEnd.y, _rayEnd.z);
            Gl.glEnd();
            Gl.glLineWidth(5);
            Gl.glColor3f(0, 1, 0);
            Gl.glBegin(Gl.GL_LINES);
            Gl.glVertex3f(_pa.x, _pa.y, _pa.z);
            Gl.glVertex3f(_pb.x, _pb.y, _pb.z);
            Gl.glEnd();
            Gl.glLineWidth(1);
        }

        /// <summary>
        /// draw cylinders along the selected path
        /// </summary>
        private void drawSelectedPath()
        {
            if (_selectedPathStructIndex < 0)
            {
                return;
            }
            Gl.glColor4f(_settings.SelectedColor.R / 255f, _settings.SelectedColor.G / 255f, _settings.SelectedColor.B / 255f, 1f);
            StructConverter structConverter = new StructConverter(_settings.StartPosition.x, _settings.StartPosition.y, _settings.StartPosition.z,
                _settings.ZMatSize, _settings.ZMatPos);

            // Segment i runs to vertex i + 1, so the loop stops one short of the vector count. For
            // the range 2 to 5 it draws segments 2-3, 3-4 and 4-5.
            for (int i = _selectedPathIndexBegin; i < _selectedPathIndexEnd && i < _toolPathData.VectorsCount - 1; i++)
            {
                Position r1 = structConverter.GetStruct(_toolPathData.GetVector(i));
                Position r2 = structConverter.GetStruct(_toolPathData.GetVector(i + 1));
                renderCylinder(new Vector3(r1.X.Value, r1.Y.Value, r1.Z.Value), new Vector3(r2.X.Value,
                    r2.Y.Value, r2.Z.Value), _settings.SelectedRadius, _settings.SelectedSubdivisions);
            }
        }

        /// <summary>
        /// renders a cylinder at given place
        /// </summary>
        private void renderCylinder(Vector3 v1, Vector3 v2, float radius, int subdivisions)
        {
            float vx = v2.x - v1.x;
            float vy = v2.y - v1.y;
            float vz = v2.z - v1.z;
            // The rotation axis below is scaled by vz, so a zero vz would make the axis zero. A
            // tiny value keeps a usable axis for horizontal segments.
            if (vz == 0)
            {
                vz = 0.0001f;
            }
            float v = (float)Math.Sqrt((vx * vx) + (vy * vy) + (vz * vz));
            // This is the angle between the segment and +z, converted from radians to degrees for
            // glRotatef.
            float ax = 57.2957795f * (float)Math.Acos(vz / v);
            if (vz < 0.0f)
            {
                // For vz < 0 the axis (-vy*vz, vx*vz) points the other way, so the angle is
                // negated to turn in the same direction.
                ax = -ax;
            }
            float rx = -vy * vz;
            float ry = vx * vz;
            Gl.glPushMatrix();
            Gl.glTranslatef(v1.x, v1.y, v1.z);
            // For example, a segment from (0,0,0) to (10,0,0) gives about 90° about +y, which
            // turns the quadric's +z axis onto +x.
            Gl.glRotatef(ax, rx, ry, 0.0f);
            Glu.gluCylinder(_selectedCylinder, radius, radius, v, subdivisions, 1);
            Gl.glPopMatrix();
        }

        public bool SelectFromRay(Vector3 begin, Vector3 end)
        {
            _rayBegin = begin;
            _rayEnd = end;
            if (_toolPathData == null || _toolPathData.VectorsCount == 0)
            {
                return false;
            }
            float mua = 0.0f, mub = 0.0f;
            float distC = float.MaxValue;
            int idxC = -1;
            Vector3 p1 = new Vector3(), p2 = new Vector3();
            float dist = 0.0f;
            StructConverter structConverter = new StructConverter(_settings.StartPosition.x, _settings.StartPosition.y, _settings.StartPosition.z, _settings.ZMatSize, _settings.ZMatPos);

            int c = _toolPathData.VectorsCount;
            // Each consecutive pair of vertices is tested against the ray. Results above -1 count
            // as hits, the smallest one wins, and its closest points are kept in _pa and _pb.
            for (int i = 0; i < c - 1; i++)
            {
                Position r1 = structConverter.GetStruct(_toolPathData.GetVector(i));
                Position r2 = structConverter.GetStruct(_toolPathData.GetVector(i + 1));
                dist = Utility.LineLineIntersect(begin, end, new Vector3(r1.X.Value, r1.Y.Value, r1.Z.Value),
                   new Vector3(r2.X.Value, r2.Y.Value, r2.Z.Value),
                   ref p1, ref p2, ref mua, ref mub);
                if (dist > -1.0f)
                {
                    if (dist < distC)
                    {
                        distC = dist;
                        idxC = i;
                        _pa = p1;
                        _pb = p2;
                    }
                }
            }
            if (idxC >= 0)
            {
                // The hit segment's first vertex supplies the line index. Without one, idxC stays
                // a vertex index, which the setter's null branch treats as a raw vertex index.
                Position r = structConverter.GetStruct(_toolPathData.GetVector(idxC));
                if (r.IndexOfLine != null)
                {
                    idxC = r.IndexOfLine.Value;
                }
            }
            if (idxC >= 0)
            {
                // Assigning through the property resolves the index to a vertex range.
                SelectedPathStructIndex = idxC;
                return true;
            }
            return false;
        }

        public virtual void Dispose()
        {
            // Releases the line buffer and the shared highlight quadric.
            releaseVertexBuffer();
            Glu.gluDeleteQuadric(_selectedCylinder);
        }

    }
}
