/*
 * Base for the tool views shown in the scene. Vertex data goes through VBORenderable, and Render
 * wraps the base drawing in a model-view matrix translated to Position. Subclasses build their
 * geometry in createMeshes, which runs once from this constructor and again each time the
 * context's tool view settings change. The tool settings hook is empty unless a subclass overrides
 * it. Dispose frees the buffers and unsubscribes from both context events.
 */
using System;
using CNCSim.Milling;
using ISLib.Drawing.OpenGL.RenderSystem;
using ISLib.Drawing.RenderSystem;
using ISLib.Drawing.RenderSystem.Vertex;
using ISLib.Math;

using Tao.OpenGl;
/// <summary>
/// Utilities for viewing objects
/// </summary>
namespace CNCSim.Drawing.Tools
{
    /// <summary>
    /// Base class for tools
    /// </summary>
    public abstract class BaseToolView : VBORenderable<PositionNormalColored>, IDisposable
    {
        private ISimulationContext _context;

        /// <summary>
        /// Tool position in world coordinates, applied as a translation on every Render.
        /// </summary>
        protected Vector3 _position;

        #region create mesh functions

        protected abstract void createMeshes();
        #endregion

        protected ToolViewSettings _settings
        {
            get { return _context.ToolViewSettings; }
        }

        protected Milling.Tools.ToolSettings _toolSettings
        {
            get { return _context.ToolSettings; }
        }

        /// <summary>
        /// Retrieves or sets this tool's position.
        /// </summary>
        /// <value>This tool's position or the new one.</value>
        public Vector3 Position
        {
            get { return _position; }
            set { _position = value; }
        }

        public BaseToolView(ISimulationContext context)
        {
            _context = context;

            context.ToolViewSettingsChanged += context_ToolViewSettingsChanged;
            context.ToolSettingsChanged += context_ToolSettingsChanged;

            // Calling the handler directly builds the meshes during the base constructor. That is
            // before any subclass constructor body runs, so createMeshes cannot rely on fields set
            // there.
            context_ToolViewSettingsChanged(context.ToolViewSettings);
        }

        protected virtual void context_ToolSettingsChanged(Milling.Tools.ToolSettings toolSettings)
        {
        }

        protected virtual void context_ToolViewSettingsChanged(ToolViewSettings toolViewSettings)
        {
            createMeshes();
        }

        /// <summary>
        /// The push here must be paired with the pop in endRender. Otherwise the translation would
        /// carry over into everything drawn after the tool.
        /// </summary>
        protected virtual void beginRender(RenderSystemDrawArgs drawArgs)
        {
            //basic tool transformations
            Gl.glMatrixMode(Gl.GL_MODELVIEW);
            Gl.glPushMatrix();
            Gl.glTranslatef(_position.x, _position.y, _position.z);
        }

        protected virtual void endRender(RenderSystemDrawArgs drawArgs)
        {
            Gl.glPopMatrix();
        }

        /// <summary>
        /// The order begin, base draw, end is what confines the translation to this tool's
        /// geometry.
        /// </summary>
        public override void Render(RenderSystemDrawArgs drawArgs)
        {
            beginRender(drawArgs);
            base.Render(drawArgs);
            endRender(drawArgs);
        }

        /// <summary>
        /// Unsubscribing stops the context from keeping this view alive and from rebuilding its
        /// meshes after disposal.
        /// </summary>
        public virtual void Dispose()
        {
            releaseVertexBuffer();
            releaseIndexBuffer();

            _context.ToolViewSettingsChanged -= context_ToolViewSettingsChanged;
            _context.ToolSettingsChanged -= context_ToolSettingsChanged;
        }
    }
}
