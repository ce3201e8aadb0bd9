/*
 * Draws the machine's X/Y travel area as one white quad at z=0 over the context's tool-settings
 * bounds. It is alpha-blended using MachineAreaViewSettings.Transparency, which defaults to 1
 * (opaque).
 */
using Tao.OpenGl;
using System.Drawing;
using ISLib.Drawing.RenderSystem;
using ISLib.Math;
using CNCSim.Milling;

namespace CNCSim.Drawing.Objects
{
	public class MachineAreaViewSettings
	{
		/// <summary>
		/// Used as the quad's alpha under SRC_ALPHA / ONE_MINUS_SRC_ALPHA blending: 1 is opaque and
		/// 0 is invisible.
		/// </summary>
		public float Transparency { get; set; }
		public MachineAreaViewSettings()
		{
			Transparency = 1.0f;
		}
	}

	public class MachineArea : Renderable
	{
		ISimulationContext _context;

		Color _areaColor = Color.White;

		public MachineArea(ISimulationContext context)
		{
			_context = context;
		}

		public override void Render(RenderSystemDrawArgs drawArgs)
		{
			// Saving the current and enable bits lets the pop undo the colour change, the blend
			// enable and the lighting disable.
			Gl.glPushAttrib(Gl.GL_CURRENT_BIT | Gl.GL_ENABLE_BIT);
			Gl.glDisable(Gl.GL_LIGHTING);
			Gl.glEnable(Gl.GL_BLEND);
			Gl.glBlendFunc(Gl.GL_SRC_ALPHA, Gl.GL_ONE_MINUS_SRC_ALPHA);
			Gl.glColor4f(
				(float)_areaColor.R / 255f,
				(float)_areaColor.G / 255f,
				(float)_areaColor.B / 255f, _context.MachineAreaViewSettings.Transparency);

			Gl.glBegin(Gl.GL_QUADS);
			Gl.glVertex3f(_context.ToolSettings.MinX, _context.ToolSettings.MinY, 0);
			Gl.glVertex3f(_context.ToolSettings.MinX, _context.ToolSettings.MaxY, 0);
			Gl.glVertex3f(_context.ToolSettings.MaxX, _context.ToolSettings.MaxY, 0);
			Gl.glVertex3f(_context.ToolSettings.MaxX, _context.ToolSettings.MinY, 0);
			Gl.glEnd();
			Gl.glPopAttrib();
		}
	}
}
