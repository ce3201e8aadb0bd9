/*
 * Draws a flat-ended tool as a closed cylinder held in indexed vertex and index buffers rather
 * than GLU quadrics. createMeshes sizes and fills both buffers from the slice count. Vertex colors
 * are baked from the default tool color, so a color change rebuilds everything. A tool settings
 * change, such as a new radius, rewrites only the vertices, because the index layout depends on
 * the slice count alone. Vertex 0 is the bottom center and 1..slices form the bottom ring. Vertex
 * slices+1 is the top center, and the remaining vertices form the top ring.
 */
using System;
using ISLib.Drawing.OpenGL.RenderSystem;
using Tao.OpenGl;
using CNCSim.Milling.Tools;
using ISLib.Drawing.RenderSystem;
using ISLib.Drawing.RenderSystem.Vertex;
using System.Drawing;
using ISLib.Math;
using CNCSim.Milling;

namespace CNCSim.Drawing.Tools
{
    public class FlatToolView : BaseToolView
    {
        public FlatToolView(ISimulationContext context)
            : base(context)
        {
            // Colors live inside the vertices, so a new default color only shows once createMeshes
            // refills the buffers.
            context.DefaultToolViewColorChanged += context_ToolViewColorChanged;
        }

        private void context_ToolViewColorChanged(Color col)
        {
            createMeshes();
        }

        protected override void context_ToolSettingsChanged(ToolSettings toolSettings)
        {
            base.context_ToolSettingsChanged(toolSettings); 
            // update vertex buffer
            updateVertexBuffer();            
        }

        protected override void createMeshes()
        {
            // 2 vertexes for each slice + 2 center vertexes
            _vertsCount = _settings.Slices * 2 + 2;
            createVertexBuffer();
            updateVertexBuffer();

            // 4 triangles per slice, each triangle have 3 indices
            _indicesCount = 6 * _settings.Slices + _settings.Slices * (3 * 2);

            createIndexBuffer();
            updateIndexBuffer();
        }

        private unsafe void updateIndexBuffer()
        {
            UInt32 * pIdx = (UInt32*)this.mapIndexBuffer();
            UInt32 centerFace = 0;
            int slices = _settings.Slices;
            // The top center sits right after the bottom ring. The distance circleStep = slices +
            // 1 maps a bottom ring vertex to the top ring vertex directly above it.
            UInt32 startFace2 = (UInt32)(slices + 1);
            UInt32 circleStep = startFace2 - centerFace;
            int i = 0;

            // fill indexes

            UInt32 curVert = centerFace + 1;
            // first face
            for (int slice = 0; slice < slices; slice++)
            {
                pIdx[i++] = centerFace;
                pIdx[i++] = curVert++;
                // The last slice closes the fan back onto the first ring vertex. With 4 slices the
                // bottom fan is (0,1,2), (0,2,3), (0,3,4), (0,4,1).
                pIdx[i++] = (slice < slices - 1) ? curVert : centerFace + 1;
            }

            // second face
            curVert = startFace2 + 1;
            for (int slice = 0; slice < slices; slice++)
            {
                pIdx[i++] = startFace2;
                pIdx[i++] = curVert++;
                pIdx[i++] = (slice < slices - 1) ? curVert : startFace2 + 1;
            }

            // sides
            curVert = centerFace + 1;
            for (int slice = 0; slice < slices; slice++)
            {
                // Each quad between the rings is split into two triangles. With 4 slices the first
                // quad gives (1,2,6) and (6,7,2), and the last wraps to (4,1,9) and (9,6,1).
                pIdx[i++] = curVert;
                pIdx[i++] = (slice < slices - 1) ? (curVert + 1) : (centerFace + 1);
                pIdx[i++] = curVert + circleStep;
                pIdx[i++] = curVert + circleStep;
                pIdx[i++] = (slice < slices - 1) ? (curVert + circleStep + 1) : (startFace2 + 1);
                pIdx[i++] = (slice < slices - 1) ? (curVert + 1) : (centerFace + 1);

                curVert++;
            }

            this.unmapIndexBuffer();
        }

        private unsafe void updateVertexBuffer()
        {
            PositionNormalColored* pVert = (PositionNormalColored*)(void*)this.mapVertexBuffer();

            int j = 0;
            int slices = _settings.Slices;
            float startHeight = _settings.Height;
            double angleStep = (Math.PI * 2.0) / slices;
            // Ring vertices start half a step from the x axis, so with 4 slices they sit at 45°,
            // 135°, 225° and 315°.
            double angle = angleStep / 2.0;
            float radius = _toolSettings.Radius;
            Color col = _settings.DefaultToolColor;
            Vector3 vCol = new Vector3((float)col.R / 255.0f, (float)col.G / 255.0f, (float)col.B / 255.0f);

            // vertexes

            // center of first face
            pVert[j].Position = new Vector3(0, 0, 0);
            pVert[j].Normal = Vector3.NegativeUnitZ;
            pVert[j++].Color = vCol;

            // circles first face
            for (int slice = 0; slice < slices; slice++)
            {
                float x = radius * (float)Math.Cos(angle);
                float y = radius * (float)Math.Sin(angle);

                pVert[j].Position = new Vector3(x, y, 0);
                pVert[j].Color = vCol;
                var v = new Vector3(x, y, 0.0f);
                // Normals are radial with no z part. The cap fans share these ring vertices, so
                // cap edges carry the side normal rather than ±Z.
                v.Normalize();
                pVert[j].Normal = v;
                j++;
                angle += angleStep;
            }

            // center of second face
            pVert[j].Position = new Vector3(0, 0, startHeight);
            pVert[j].Normal = Vector3.UnitZ;
            pVert[j++].Color = vCol;

            // circles second face
            angle = angleStep / 2.0;
            // The angle was reset so that each top vertex lies directly above its bottom partner,
            // as the side indices expect.
            for (int slice = 0; slice < slices; slice++)
            {
                float x = radius * (float)Math.Cos(angle);
                float y = radius * (float)Math.Sin(angle);

                pVert[j].Position = new Vector3(x, y, startHeight);
                pVert[j].Color = vCol;
                var v = new Vector3(x, y, 0.0f);
                v.Normalize();
                pVert[j].Normal = v;

                j++;
                angle += angleStep;
            }


            this.unmapVertexBuffer();
        }
    }
}
