/*
 * Draws a cone-tipped milling tool with GLU quadrics. A cylinder of the tool radius runs from z =
 * 0 up to the view height. Below it a cone narrows from Radius to Radius2 over a computed tip
 * height, and a disk caps each end. The tip height is derived from the tool settings whenever they
 * change, including once in the constructor, and Render reads it with the current settings every
 * frame. createMeshes creates the three quadric objects and replaces them on later calls, and
 * Dispose releases them.
 */
using System;
using ISLib.Drawing.OpenGL.RenderSystem;
using Tao.OpenGl;
using CNCSim.Milling.Tools;
using ISLib.Drawing.RenderSystem;
using ISLib.Drawing.RenderSystem.Vertex;
using ISLib.Math;
using CNCSim.Milling.Utilities;
using CNCSim.Milling;

namespace CNCSim.Drawing.Tools
{
    public class ConeToolView : BaseToolView
    {
        private Glu.GLUquadric _cone;
        private Glu.GLUquadric _cylinder;
        private Glu.GLUquadric _cap;
        /// <summary>
        /// Set once the quadrics exist. It keeps Render from drawing, and createMeshes and Dispose
        /// from deleting, handles that were never created.
        /// </summary>
        private bool _initialized;
        private float _tipHeight;

        public ConeToolView(ISimulationContext context)
            : base(context)
        {
            context_ToolSettingsChanged(context.ToolSettings);
        }

        protected override void createMeshes()
        {
            if (_initialized)
            {
                Glu.gluDeleteQuadric(_cone);
                Glu.gluDeleteQuadric(_cylinder);
                Glu.gluDeleteQuadric(_cap);
            }

            _cone = Glu.gluNewQuadric();
            Glu.gluQuadricNormals(_cone, Glu.GLU_SMOOTH);
            Glu.gluQuadricOrientation(_cone, Glu.GLU_OUTSIDE);
            Glu.gluQuadricDrawStyle(_cone, Glu.GLU_FILL);

            _cylinder = Glu.gluNewQuadric();
            Glu.gluQuadricNormals(_cylinder, Glu.GLU_SMOOTH);
            Glu.gluQuadricOrientation(_cylinder, Glu.GLU_OUTSIDE);
            Glu.gluQuadricDrawStyle(_cylinder, Glu.GLU_FILL);

            _cap = Glu.gluNewQuadric();
            Glu.gluQuadricNormals(_cap, Glu.GLU_SMOOTH);
            Glu.gluQuadricOrientation(_cap, Glu.GLU_OUTSIDE);
            Glu.gluQuadricDrawStyle(_cap, Glu.GLU_FILL);

            _initialized = true;
        }

        public override void Render(RenderSystemDrawArgs drawArgs)
        {
            beginRender(drawArgs);
            if (_initialized)
            {
                Gl.glColor3f(_settings.DefaultToolColor.R / 255f, _settings.DefaultToolColor.G / 255f, _settings.DefaultToolColor.B / 255f);

                // draw cylinder part of tool
                Glu.gluCylinder(_cylinder, _toolSettings.Radius, _toolSettings.Radius, _settings.Height, _settings.Slices, _settings.Slices);

                // Moves down by the tip height so that the cone, drawn upward from its narrow end,
                // ends exactly at the bottom of the cylinder at z = 0.
                Gl.glTranslatef(0, 0, -_tipHeight);
                // draw cone part
                Glu.gluCylinder(_cone, _toolSettings.Radius2, _toolSettings.Radius, _tipHeight, _settings.Slices, _settings.Slices);
                // cap cone
                Glu.gluDisk(_cap, 0, _toolSettings.Radius2, _settings.Slices, 1);
                // Starting from z = -tipHeight, this lands at z = Height, the top of the cylinder.
                Gl.glTranslatef(0, 0, _settings.Height + _tipHeight);
                // cap cylinder cone
                Glu.gluDisk(_cap, 0, _toolSettings.Radius, _settings.Slices, 1);
            }
            endRender(drawArgs);
        }

        protected override void context_ToolSettingsChanged(ToolSettings toolSettings)
        {
            float dist = toolSettings.Radius - toolSettings.Radius2;
            // With a zero angle the formula below would divide by tan(0) = 0, so the tip height
            // falls back to Radius.
            if (Utility.FloatEqual(toolSettings.Angle, 0))
            {
                _tipHeight = toolSettings.Radius;
            }
            else
            {
                // Tip height is the radial drop divided by the tangent of Angle, taken in radians.
                // For example, Radius 5, Radius2 1 and Angle π/4 give 4 / 1 = 4.
                _tipHeight = (float)(dist / Math.Tan((double)toolSettings.Angle));
            }
            base.context_ToolSettingsChanged(toolSettings);
        }

        public override void Dispose()
        {
            base.Dispose();
            if (_initialized)
            {
                Glu.gluDeleteQuadric(_cone);
                Glu.gluDeleteQuadric(_cylinder);
                Glu.gluDeleteQuadric(_cap);
                // Cleared so that a second Dispose does not delete the quadrics again.
                _initialized = false;
            }
        }
    }
}
