/*
 * Display options for the material mesh: colour, visibility, wireframe and texture path. A new
 * instance is visible, solid and tinted with the given colour, and its texture path stays null
 * until set.
 */
using System.Drawing;

namespace CNCSim.Drawing.Objects
{
	public class MaterialViewSettings
	{
		public Color MeshColor
		{
			get
			{
				return _meshColor;
			}
			set
			{
				_meshColor = value;
			}
		}
		public bool MeshVisible
		{
			get
			{
				return _meshVisible;
			}
			set
			{
				_meshVisible = value;
			}
		}
		public bool Wireframe
		{
			get
			{
				return _wireframe;
			}
			set
			{
				_wireframe = value;
			}
		}
		public string TexturePath
		{
			get
			{
				return _texturePath;
			}

			set
			{
				_texturePath = value;
			}
		}

		public MaterialViewSettings(Color materialColor)
		{
			_meshColor = materialColor;
			_meshVisible = true;
			_wireframe = false;
		}

		private Color _meshColor;
		private bool _meshVisible;
		private bool _wireframe;
		private string _texturePath;
	}
}
