/*
 * Concrete material mesh: it allocates one OpenGL texture name, used as the diffuse slot by the
 * base class's texture loading and binding.
 */
using Tao.OpenGl;
using CNCSim.Milling;


namespace CNCSim.Drawing.Objects
{
  /// <summary>
  /// Represents view of material to machining.
  /// </summary>
  public class MaterialView : MaterialBase
  {
    #region Constructor

    public MaterialView(ISimulationContext context)
      : base(context)
    {
    }

    #endregion // Constructor

    protected override void generateTextures()
    {
      _textures = new int[1];
      Gl.glGenTextures(1, _textures);
    }
  }
}
