/*
 * Draws a ball-ended tool with GLU quadrics. A cylinder of the tool radius runs from z = 0 up to
 * the view height. A sphere of the same radius, centered at the origin, forms the rounded end with
 * its lower half, and a disk caps the top. createMeshes creates the three quadric objects and
 * deletes earlier ones on repeat calls. Render draws them only once they exist, and Dispose
 * releases them.
 */
using ISLib.Drawing.OpenGL.RenderSystem;
using Tao.OpenGl;
using CNCSim.Milling.Tools;
using ISLib.Drawing.RenderSystem;
using ISLib.Drawing.RenderSystem.Vertex;
using ISLib.Math;
using CNCSim.Milling;

namespace CNCSim.Drawing.Tools
{
    public class SphereToolView : BaseToolView
    {
        private Glu.GLUquadric _sphere;
        private Glu.GLUquadric _cylinder;
        private Glu.GLUquadric _cap;
        /// <summary>
        /// Keeps Render, and the deletes in createMeshes and Dispose, away from quadric handles
        /// that do not exist yet or any more.
        /// </summary>
        private bool _initialized;

        public SphereToolView(ISimulationContext context)
            : base(context)
        {
        }

        protected override void createMeshes()
        {
            if (_initialized)
            {
                Glu.gluDeleteQuadric(_sphere);
                Glu.gluDeleteQuadric(_cylinder);
                Glu.gluDeleteQuadric(_cap);
            }

            _sphere = Glu.gluNewQuadric();
            Glu.gluQuadricNormals(_sphere, Glu.GLU_SMOOTH);
            Glu.gluQuadricOrientation(_sphere, Glu.GLU_OUTSIDE);
            Glu.gluQuadricDrawStyle(_sphere, Glu.GLU_FILL);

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

                // draw sphere part

                Glu.gluSphere(_sphere, _toolSettings.Radius, _settings.Slices, _settings.Slices);

                // The cylinder and sphere are drawn in place; only the top cap has to move up to z
                // = Height.
                Gl.glTranslatef(0, 0, _settings.Height);
                // cap cylinder
                Glu.gluDisk(_cap, 0, _toolSettings.Radius, _settings.Slices, 1);
            }
            endRender(drawArgs);
        }

        protected override void context_ToolSettingsChanged(ToolSettings toolSettings)
        {
            base.context_ToolSettingsChanged(toolSettings);
        }

        public override void Dispose()
        {
            base.Dispose();
            if (_initialized)
            {
                Glu.gluDeleteQuadric(_sphere);
                Glu.gluDeleteQuadric(_cylinder);
                Glu.gluDeleteQuadric(_cap);
                // Reset so that a repeated Dispose skips the deletes.
                _initialized = false;
            }
        }
    }
}
