/*
 * Draws three axis lines of length 30 from the origin: red along X, green along Y and blue along
 * Z. Lighting and depth testing are switched off, so the lines draw over the scene. The pushed
 * attributes restore that state afterwards, and the constructor ignores its context argument.
 */
using ISLib.Drawing.RenderSystem;
using Tao.OpenGl;
using CNCSim.Milling;

namespace CNCSim.Drawing.Objects
{
  public class Triad : Renderable
  {
    float _length = 30f;

    public Triad(ISimulationContext context)
    {

    }

    public override void Render(RenderSystemDrawArgs drawArgs)
    {
      Gl.glPushAttrib(Gl.GL_ENABLE_BIT | Gl.GL_DEPTH_BUFFER_BIT | Gl.GL_CURRENT_BIT);
      Gl.glDisable(Gl.GL_LIGHTING);
      Gl.glDisable(Gl.GL_DEPTH_TEST);
      Gl.glDepthMask(Gl.GL_FALSE);

      Gl.glBegin(Gl.GL_LINES);
      // x axis
      Gl.glColor3f(1, 0, 0);
      Gl.glVertex3f(0, 0, 0);
      Gl.glVertex3f(_length, 0, 0);

      // y axis
      Gl.glColor3f(0, 1, 0);
      Gl.glVertex3f(0, 0, 0);
      Gl.glVertex3f(0, _length, 0);

      // z axis
      Gl.glColor3f(0, 0, 1);
      Gl.glVertex3f(0, 0, 0);
      Gl.glVertex3f(0, 0, _length);
      Gl.glEnd();

      Gl.glPopAttrib();
    }      
  }
}
