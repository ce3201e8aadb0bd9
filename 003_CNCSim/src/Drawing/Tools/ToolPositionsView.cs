/*
 * Draws every tool path vector as a square textured with a white ring and tinted with a per-vector
 * or default color. SetToolPathData, also run by the constructor, rebuilds the ring texture for
 * the tool radius. It then fills the vertex buffer with six vertices per position. Settings and
 * the current path index are read live from the owning ToolPathView. Render uses them to skip
 * drawing or to limit the vertex range, and draws with blending, without lighting and without
 * depth writes. Dispose deletes the texture and releases the buffer.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using De.Selmerex.Source;
using ISLib.Drawing.OpenGL.RenderSystem;
using ISLib.Drawing.RenderSystem;
using ISLib.Drawing.RenderSystem.Vertex;
using ISLib.Math;
using System.Drawing.Imaging;
using System.Drawing;
using Gl = Tao.OpenGl.Gl;
using Glu = Tao.OpenGl.Glu;

namespace CNCSim.Drawing.Tools
{
    // renders tool positions with computed colors, positions are taken from ToolPath
    public class ToolPositionsView : VBORenderable<PositionNormalColoredTextured>
    {
        /// <summary>
        /// Slot of the ring texture in _textures, bound to texture unit 0.
        /// </summary>
        private const int DiffuseTextureIndex = 0;
        private const float CircleToolRadiusMultiplier = 40; // multiply tool radius for circle-texture diameter
        private const int CirclePenWidthMultiplier = 7; // multiply pen size by tool radius
        private const float CircleToolRadiusPenDivider = 30; // divide tool radius for pen size

        /// <summary>
        /// Read through _toolPath on every access, so changes made on the owning view are picked up
        /// at the next rebuild or render.
        /// </summary>
        private ToolPathViewSettings _settings { get { return _toolPath.ToolPathViewSettings; } }
        private ToolViewSettings _toolViewSettings { get { return _toolPath.ToolViewSettings; } }

        private readonly ToolPathView _toolPath;

        protected int[] _textures;

        public ToolPositionsView(ToolPathView toolPath)
        {
            _toolPath = toolPath;
            SetToolPathData(_toolPath.ToolPathData);
        }

        // generates white circle to be drawn as tool
        private void recreateCircleTexture(float toolRadius)
        {
            // The texture name is generated only once; later calls upload a new ring into the same
            // texture.
            if (_textures == null)
            {
                _textures = new int[1];
                Gl.glGenTextures(1, _textures);
            }
            // Pen width grows in steps of 7 pixels: a tool radius of 3 gives max(1, round(0.1)) *
            // 7 = 7; a radius of 45 gives round(1.5) = 2, so 14.
            int penSize = (int)(System.Math.Max(1, System.Math.Round(toolRadius / CircleToolRadiusPenDivider)) * (CirclePenWidthMultiplier));
            // With radius 3 and pen 7, the bitmap is ceil(6) * 40 + 7 = 247 pixels square; adding
            // the pen width leaves room for the stroke.
            int diameter = (int)(System.Math.Ceiling(toolRadius * 2) * CircleToolRadiusMultiplier) + penSize;
            using (var image = new Bitmap(diameter, diameter, PixelFormat.Format32bppRgb))
            {
                using (var g = Graphics.FromImage(image))
                using (var pen = new Pen(Color.White, penSize))
                {
                    g.Clear(Color.FromArgb(0, 0, 0, 0));
                    // Offsetting by half the pen keeps the whole stroke inside the bitmap.
                    g.DrawEllipse(pen, penSize / 2, penSize / 2, diameter - penSize, diameter - penSize);
                }
                var rect = new Rectangle(0, 0, diameter, diameter);
                var bits = image.LockBits(rect, ImageLockMode.ReadOnly, image.PixelFormat);
                Gl.glActiveTexture(Gl.GL_TEXTURE0);
                Gl.glBindTexture(Gl.GL_TEXTURE_2D, _textures[DiffuseTextureIndex]);
                Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_LINEAR_MIPMAP_LINEAR);
                Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_LINEAR_MIPMAP_LINEAR);
                // GDI+ stores 32-bit pixels as BGRA bytes, hence GL_BGRA; the mipmap chain built
                // here is what the mipmap filters above sample.
                Glu.gluBuild2DMipmaps(Gl.GL_TEXTURE_2D, Gl.GL_RGBA8, image.Width, image.Height, Gl.GL_BGRA, Gl.GL_UNSIGNED_BYTE, bits.Scan0);
                Gl.glBindTexture(Gl.GL_TEXTURE_2D, 0);
                // The bitmap is unlocked only after the upload, because GL reads the pixels
                // through Scan0 during the call.
                image.UnlockBits(bits);
            }
        }

        /// <summary>
        /// Overwrites the color of every vertex, replacing the per-vector colors set by
        /// initVertexBuffer; positions and texture coordinates are kept.
        /// </summary>
        public void SetColor(Color col)
        {
            unsafe
            {
                // The mapped pointer is valid only until unmapVertexBuffer, which must run before
                // the buffer is drawn.
                var verts = (PositionNormalColoredTextured*)(void*)(IntPtr)mapVertexBuffer();
                var ef = new Vector3(col.R / 255f, col.G / 255f, col.B / 255f);
                for (int i = 0; i < _vertsCount; i++)
                {
                    verts[i].Color = ef;
                }
                unmapVertexBuffer();
            }
        }

        // initalized vertex buffer with tool positions
        public void SetToolPathData(ToolPathData toolPathData)
        {
            // A null path leaves any existing buffer allocated but zeroes the count, so Render and
            // initVertexBuffer return early.
            if (toolPathData == null)
            {
                _vertsCount = 0;
                return;
            }
            recreateCircleTexture(toolPathData.Radius);
            // Two triangles per position: 100 vectors need 600 vertices.
            _vertsCount = toolPathData.VectorsCount * 6;
            PrimitiveType = PrimitiveType.Triangles;
            createVertexBuffer();
            initVertexBuffer(toolPathData);
        }

        private unsafe void initVertexBuffer(ToolPathData toolPathData)
        {
            if (_vertsCount == 0) return;

            var verts = (PositionNormalColoredTextured*)(void*)(IntPtr)mapVertexBuffer();
            var defCol = new Vector3(_toolViewSettings.DefaultToolColor.R / 255f, _toolViewSettings.DefaultToolColor.G / 255f, _toolViewSettings.DefaultToolColor.B / 255f);
            var struc = new StructConverter(_settings.StartPosition.x, _settings.StartPosition.y, _settings.StartPosition.z, _settings.ZMatSize, _settings.ZMatPos);
            var r = toolPathData.Radius;
            var list = new List<SortableColoredPosition>();
            int lastIndex = -1;
            for (int i = 0; i < toolPathData.VectorsCount; i++)
            {
                var col = defCol;
                // lastIndex starts at -1 and is passed by ref on every iteration, so each lookup
                // can reuse what the previous one left there.
                var pcol = toolPathData.GetPositionColorForVector(i, ref lastIndex);
                if (pcol.HasValue)
                    col = new Vector3(pcol.Value.R / 255f, pcol.Value.G / 255f, pcol.Value.B / 255f);
                var point = struc.GetStruct(toolPathData.GetVector(i));
                list.Add(new SortableColoredPosition
                {
                    Position = new Vector3(point.X.Value, point.Y.Value, point.Z.Value),
                    Color = col
                });
            }
            // Sorting by Z is skipped for ProcessedOnly, because that mode draws a prefix of the
            // buffer, which must stay in path order.
            if (_settings.PathVisibility == ToolPathVisibility.Hide || _settings.PathVisibility == ToolPathVisibility.Whole)
            {
                list = list.OrderBy(x => x.Position.z).ToList();
            }
            // The loop header's v++ moves past the sixth vertex; the five inner increments cover
            // the others.
            for (int i = 0, v = 0; i < list.Count && v < _vertsCount; v++, i++)
            {
                var posCol = list[i];

                // Triangles (-,-)(-,+)(+,+) and (-,-)(+,+)(+,-) form a square of side 2r centered
                // on the position, with texture corners 0..1 mapping the ring onto it.
                verts[v].Position = new Vector3(posCol.Position.x - r, posCol.Position.y - r, posCol.Position.z);
                verts[v].Color = posCol.Color;
                verts[v].Normal = Vector3.UnitZ;
                verts[v].Texture = new Vector2(0, 0);
                ++v;

                verts[v].Position = new Vector3(posCol.Position.x - r, posCol.Position.y + r, posCol.Position.z);
                verts[v].Color = posCol.Color;
                verts[v].Normal = Vector3.UnitZ;
                verts[v].Texture = new Vector2(0, 1);
                ++v;

                verts[v].Position = new Vector3(posCol.Position.x + r, posCol.Position.y + r, posCol.Position.z);
                verts[v].Color = posCol.Color;
                verts[v].Normal = Vector3.UnitZ;
                verts[v].Texture = new Vector2(1, 1);
                ++v;

                verts[v].Position = new Vector3(posCol.Position.x - r, posCol.Position.y - r, posCol.Position.z);
                verts[v].Color = posCol.Color;
                verts[v].Normal = Vector3.UnitZ;
                verts[v].Texture = new Vector2(0, 0);
                ++v;

                verts[v].Position = new Vector3(posCol.Position.x + r, posCol.Position.y + r, posCol.Position.z);
                verts[v].Color = posCol.Color;
                verts[v].Normal = Vector3.UnitZ;
                verts[v].Texture = new Vector2(1, 1);
                ++v;

                verts[v].Position = new Vector3(posCol.Position.x + r, posCol.Position.y - r, posCol.Position.z);
                verts[v].Color = posCol.Color;
                verts[v].Normal = Vector3.UnitZ;
                verts[v].Texture = new Vector2(1, 0);

            }
            unmapVertexBuffer();
        }

        private void bindTextures()
        {
            // A zero name means no texture was generated, so nothing is bound.
            if (_textures != null && _textures.Length > 0 && _textures[0] > 0)
            {
                Gl.glActiveTexture(Gl.GL_TEXTURE0);
                Gl.glBindTexture(Gl.GL_TEXTURE_2D, _textures[0]);
            }
        }

        private void unbindTextures()
        {
            if (_textures != null && _textures.Length > 0 && _textures[0] > 0)
            {
                Gl.glBindTexture(Gl.GL_TEXTURE_2D, 0);
            }
        }

        public override void Render(RenderSystemDrawArgs drawArgs)
        {
            if (_settings.PathVisibility == ToolPathVisibility.Hide || _vertsCount == 0)
                return;

            bindTextures();
            // Pushing these bits saves the blend, lighting and depth-mask state changed below;
            // glPopAttrib restores them.
            Gl.glPushAttrib(Gl.GL_COLOR_BUFFER_BIT | Gl.GL_ENABLE_BIT | Gl.GL_DEPTH_BUFFER_BIT);
            Gl.glDisable(Gl.GL_LIGHTING);
            // Without depth writes, overlapping translucent quads do not hide one another.
            Gl.glDepthMask(Gl.GL_FALSE);
            Gl.glEnable(Gl.GL_BLEND);
            Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
            // Only the processed part is drawn: with current path index 10, vertices 0 to 60 cover
            // the first ten positions.
            if (_settings.PathVisibility == ToolPathVisibility.ProcessedOnly)
            {
                _startVertexIndex = 0;
                _endVertexIndex = _curPathIndex * 6;
            }
            else if (_settings.PathVisibility == ToolPathVisibility.Whole)
            {
                // Both indices are set to zero for Whole; any other visibility keeps the range
                // from the previous render.
                _startVertexIndex = 0;
                _endVertexIndex = 0;
            }
            base.Render(drawArgs);
            Gl.glPopAttrib();
            Gl.glDepthMask(Gl.GL_TRUE);
            unbindTextures();
        }

        private void deleteTextures()
        {
            if (_textures == null)
                return;
            Gl.glDeleteTextures(_textures.Length, _textures);
            _textures = null;
        }

        private int _curPathIndex { get { return _toolPath.CurrentPathIndex; } }

        #region Nested type: SortableColoredPosition

        /// <summary>
        /// Pairs a converted position with its color so both move together when the list is sorted
        /// by Z.
        /// </summary>
        private struct SortableColoredPosition
        {
            public Vector3 Position;

            public Vector3 Color;
        }

        #endregion
        #region IDisposable Members

        /// <summary>
        /// Deleting textures and releasing the buffer are GL calls, so the GL context must be
        /// current.
        /// </summary>
        public virtual void Dispose()
        {
            deleteTextures();
            releaseVertexBuffer();
        }

        #endregion
    }
}
