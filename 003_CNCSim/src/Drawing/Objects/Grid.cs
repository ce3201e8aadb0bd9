/*
 * Draws a flat gray grid at z=0 over the machine's X/Y range, taken from the context's tool
 * settings, with each axis split into _resolution intervals. Push and pop of the current and
 * enable attributes keep the colour change and disabled lighting from leaking.
 */
using Tao.OpenGl;
using System.Drawing;
using ISLib.Drawing.RenderSystem;
using ISLib.Math;
using CNCSim.Milling;

namespace CNCSim.Drawing.Objects
{
	public class Grid : Renderable
	{
		private ISimulationContext _context;
		private Color _lineColor = Color.Gray;
		/// <summary>
		/// Number of intervals per axis. The loops run resolution+1 times to include both edges, so
		/// 20 gives 21 lines each way.
		/// </summary>
		private float _resolution = 20;

		public Grid(ISimulationContext context)
		{
			_context = context;
		}

		public override void Render(RenderSystemDrawArgs drawArgs)
		{	
			Gl.glPushAttrib(Gl.GL_CURRENT_BIT | Gl.GL_ENABLE_BIT);
			Gl.glDisable(Gl.GL_LIGHTING);
			Gl.glColor3f((float)_lineColor.R / 255f, (float)_lineColor.G / 255f, (float)_lineColor.B / 255f);
			Gl.glLineWidth(1);
			Gl.glBegin(Gl.GL_LINES);
			float stepX = _context.ToolSettings.RangeX / _resolution;
			float stepY = _context.ToolSettings.RangeY / _resolution;
			for (int rows = 0; rows <= _resolution; rows++)
			{
				Gl.glVertex3f(_context.ToolSettings.MinX + rows * stepX, _context.ToolSettings.MinY, 0);
				Gl.glVertex3f(_context.ToolSettings.MinX + rows * stepX, _context.ToolSettings.MaxY, 0);
			}
			for (int cols = 0; cols <= _resolution; cols++)
			{
				Gl.glVertex3f(_context.ToolSettings.MinX, _context.ToolSettings.MinY + cols * stepY, 0);
				Gl.glVertex3f(_context.ToolSettings.MaxX, _context.ToolSettings.MinY + cols * stepY, 0);
			}
			Gl.glEnd();
			Gl.glPopAttrib();
		}
	}
}
