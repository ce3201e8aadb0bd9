/*
 * Renders the milled material as a shader-lit mesh, with a normal-map texture computed from the
 * simulation height map. The constructor builds a GLSL program from two shader sources embedded as
 * resources. updateVertexBuffer and UpdateIndices go through recreateNormalMap, which either
 * rebuilds the whole normal-map bitmap and a coarser mesh height map or refreshes only a deformed
 * rectangle of both. The normal map is uploaded with mipmaps to texture unit
 * NormalMapTextureIndex, while the mesh height map feeds the vertex and index buffers.
 * bindTextures and unbindTextures switch the program and the diffuse and normal textures on and
 * off around drawing.
 */
using System;
using System.Text;
using Tao.OpenGl;
using System.Drawing;
using CNCSim.Milling;
using ISLib.Math;
using ISLib.Drawing.RenderSystem;
using CNCSim.Milling.Objects;
using System.IO;
using System.Drawing.Imaging;
using System.Reflection;

namespace CNCSim.Drawing.Objects
{
	public class BumpMaterialView : MaterialBase
	{
		/// <summary>
		/// When the mesh settings are not BumpMaterialViewSettings, the mesh uses the material's
		/// own cell grid; otherwise the settings derive a count from the material settings. The Y
		/// count and the cell size below follow the same fallback.
		/// </summary>
		protected override int _meshNumCellsX
		{
			get
			{
				var settings = _meshSettings as BumpMaterialViewSettings;
				return
					settings == null ?
					_materialSettings.NumCellsX :
					settings.GetMeshNumCellsX(_materialSettings);
			}
		}
		protected override int _meshNumCellsY
		{
			get
			{
				var settings = _meshSettings as BumpMaterialViewSettings;
				return
					settings == null ?
					_materialSettings.NumCellsY :
					settings.GetMeshNumCellsY(_materialSettings);
			}
		}
		protected override float _meshCellSize
		{
			get
			{
				var settings = _meshSettings as BumpMaterialViewSettings;
				return
					settings == null ?
					_materialSettings.CellSize :
					settings.GetMeshCellSize(_materialSettings);
			}
		}

		/// <summary>
		/// Order matters: the program object must exist before the shaders compile, because each
		/// shader is attached to it only on a successful compile, and linking must come after both
		/// attachments. Failures are only logged, so the view is still constructed.
		/// </summary>
		public BumpMaterialView(ISimulationContext context)
			: base(context)
		{
			createProgramObject();
			createFragmentShader();
			createVertexShader();
			linkProgramObject();
		}
		/// <summary>
		/// ResetMesh only rebuilds the index buffer. OptimizeMesh needs the mesh height map, so the
		/// normal map and mesh height map are built first if either is missing. Any other mode does
		/// nothing here.
		/// </summary>
		public override void UpdateIndices(Material material, IndicesUpdateMode indicesUpdateMode)
		{
			if (indicesUpdateMode == IndicesUpdateMode.ResetMesh)
			{
				updateIndexBuffer();
				return;
			}

			if (indicesUpdateMode == IndicesUpdateMode.OptimizeMesh)
			{
				if (_meshHeightMap == null || _normalMap == null) recreateNormalMap(material.HeightMap);
				optimizeIndexBuffer(_meshHeightMap);
			}
		}
		/// <summary>
		/// Shaders and the normal-map bitmap are released before the base class disposes its own
		/// resources.
		/// </summary>
		public override void Dispose()
		{
			releaseShaders();
			if (_normalMap != null) _normalMap.Dispose();
			_normalMap = null;

			base.Dispose();
		}
		/// <summary>
		/// Each shader is detached from the program before it is deleted. Resetting each handle to
		/// 0 makes a repeated call skip that shader.
		/// </summary>
		protected void releaseShaders()
		{
			if (_fragmentHandle > 0)
			{
				Gl.glDetachObjectARB(_shaderProgramObject, _fragmentHandle);
				Gl.glDeleteObjectARB(_fragmentHandle);
				_fragmentHandle = 0;
			}
			if (_vertexHandle > 0)
			{
				Gl.glDetachObjectARB(_shaderProgramObject, _vertexHandle);
				Gl.glDeleteObjectARB(_vertexHandle);
				_vertexHandle = 0;
			}
			Gl.glDeleteObjectARB(_shaderProgramObject);
			_shaderProgramObject = 0;
		}
		/// <summary>
		/// Slot 0 holds the diffuse texture and slot NormalMapTextureIndex (1) holds the normal
		/// map, so both names are generated in one call.
		/// </summary>
		protected override void generateTextures()
		{
			_textures = new int[TexturesCount];
			Gl.glGenTextures(TexturesCount, _textures);
		}
		/// <summary>
		/// The diffuse texture goes to unit 0 and the normal map to unit 1, and the sampler
		/// uniforms are set to those unit numbers. isDiffTexUsed becomes 1 only when a diffuse
		/// texture is loaded and a program exists, which lets the shader tell the two cases apart.
		/// </summary>
		protected override void bindTextures()
		{
			if (_shaderProgramObject > 0)
			{
				Gl.glUseProgramObjectARB(_shaderProgramObject);
			}
			if (_textures == null || _textures.Length == 0) return;

			int usesDiffTex = 0;
			if (_textures[0] > 0 && _diffuseTextureLoaded)
			{
				Gl.glActiveTexture(Gl.GL_TEXTURE0_ARB);
				Gl.glBindTexture(Gl.GL_TEXTURE_2D, _textures[0]);
				if (_shaderProgramObject > 0)
				{
					Gl.glUniform1iARB(Gl.glGetUniformLocationARB(_shaderProgramObject, "diffuseTexture"), 0);
					usesDiffTex = 1;
				}
			}
			Gl.glUniform1iARB(Gl.glGetUniformLocationARB(_shaderProgramObject, "isDiffTexUsed"), usesDiffTex);

			if (_shaderProgramObject > 0 && _textures[NormalMapTextureIndex] > 0)
			{
				Gl.glActiveTexture(Gl.GL_TEXTURE1_ARB);
				Gl.glBindTexture(Gl.GL_TEXTURE_2D, _textures[NormalMapTextureIndex]);
				Gl.glUniform1iARB(Gl.glGetUniformLocationARB(_shaderProgramObject, "normalMap"), 1);
			}
		}
		/// <summary>
		/// The program is unbound first. Then each unit that bindTextures may have filled is
		/// cleared, mirroring its slot checks.
		/// </summary>
		protected override void unbindTextures()
		{
			Gl.glUseProgramObjectARB(0);

			if (_textures == null || _textures.Length == 0) return;

			if (_textures[0] > 0)
			{
				Gl.glActiveTexture(Gl.GL_TEXTURE0_ARB);
				Gl.glBindTexture(Gl.GL_TEXTURE_2D, 0);
			}
			if (_textures[NormalMapTextureIndex] > 0)
			{
				Gl.glActiveTexture(Gl.GL_TEXTURE1_ARB);
				Gl.glBindTexture(Gl.GL_TEXTURE_2D, 0);
			}
		}
		/// <summary>
		/// Nothing happens unless a deformation occurred. With bounds, only the deformed rectangle
		/// of the normal map and mesh height map is refreshed. Those material-cell bounds are
		/// converted by GetMeshCoord into mesh coordinates, which limit the vertex update. Without
		/// bounds, everything is rebuilt. In both cases the vertices come from _meshHeightMap, not
		/// the raw height map.
		/// </summary>
		protected override void updateVertexBuffer(float[,] heightMap, MaterialDeformationInfo defInfo)
		{
			if (!defInfo.WasDeformation) return;

			if (defInfo.BoundsSet)
			{
				recreateNormalMap(heightMap, defInfo.LowerLeftX, defInfo.LowerLeftY, defInfo.UpperRightX, defInfo.UpperRightY);
				var meshSettings = _meshSettings as BumpMaterialViewSettings;
				var minCoordX = meshSettings.GetMeshCoord(defInfo.LowerLeftX);
				var minCoordY = meshSettings.GetMeshCoord(defInfo.LowerLeftY);
				var maxCoordX = meshSettings.GetMeshCoord(defInfo.UpperRightX);
				var maxCoordY = meshSettings.GetMeshCoord(defInfo.UpperRightY);

				updateVertexBuffer(_meshHeightMap, minCoordX, minCoordY, maxCoordX, maxCoordY);
			}
			else
			{
				recreateNormalMap(heightMap);
				updateVertexBuffer(_meshHeightMap);
			}
		}

		/// <summary>
		/// A partial update is only valid while the bitmap matches the height map dimensions. The
		/// height map is indexed [x, y], so GetLength(0) is compared with the width. A size change
		/// or a missing bitmap forces a full rebuild.
		/// </summary>
		private void recreateNormalMap(float[,] heightMap, int llX, int llY, int urX, int urY)
		{
			if (heightMap.GetLength(0) != _normalMapSize.Width ||
				heightMap.GetLength(1) != _normalMapSize.Height ||
				_normalMap == null)
			{
				recreateNormalMap(heightMap);
			}
			else
			{
				updateNormalMap(heightMap, llX, llY, urX, urY);
				updateMeshHeightMap(heightMap, llX, llY, urX, urY, _meshHeightMap);
			}
		}
		/// <summary>
		/// A full rebuild derives both the normal map and the mesh height map from the same height
		/// map.
		/// </summary>
		private void recreateNormalMap(float[,] heightMap)
		{
			createNormalMap(heightMap);
			_meshHeightMap = createMeshHeightMap(heightMap);
		}
		/// <summary>
		/// Builds a (NumCellsX+1) x (NumCellsY+1) 24-bit bitmap with one pixel per height sample,
		/// then uploads it with mipmaps as the normal-map texture. Each interior normal is the
		/// negated, normalized sum of the cross products of consecutive vectors to the eight
		/// neighbours. Border samples get +Z.
		/// </summary>
		private void createNormalMap(float[,] heightMap)
		{
			float startX = 0;
			float startY = 0;
			// Spacing between neighbouring height samples, used as the x and y offsets of the
			// neighbour vectors.
			float cellSizeX = _materialSettings.MaterialSizeX / _materialSettings.NumCellsX;
			float cellSizeY = _materialSettings.MaterialSizeY / _materialSettings.NumCellsY;

			if (_normalMap != null)
			{
				_normalMap.Dispose();
			}
			_normalMap =
				new Bitmap(_materialSettings.NumCellsX + 1, _materialSettings.NumCellsY + 1, PixelFormat.Format24bppRgb);
			_normalMapSize = _normalMap.Size;

			BitmapData bmpData =
				_normalMap.LockBits(new System.Drawing.Rectangle(0, 0, _normalMap.Width, _normalMap.Height),
					ImageLockMode.WriteOnly, _normalMap.PixelFormat);		

			unsafe
			{
				var numRows = _materialSettings.NumCellsY;
				var numCols = _materialSettings.NumCellsX;
				var ptr = (byte*)(void*)bmpData.Scan0;

				// Rows advance by Stride, not width*3, because GDI+ pads each row to a 4-byte
				// boundary. For example, width 101 gives 303 bytes of pixels but a stride of 304.
				for (int j = 0; j < numRows + 1; j++)
				{
					var row = ptr;
					for (int i = 0; i < numCols + 1; i++)
					{
						// startX and startY stay 0 because only the differences from cgCoord are
						// used, so every position is relative to the current sample.
						var cgCoord = new Vector3(startX, startY, heightMap[i, j]);

						// Each component in [-1,1] maps to a byte as n*127+128, so -1 gives 1, 0
						// gives 128 and 1 gives 255. Bytes are written z, y, x because a 24bpp
						// bitmap stores blue, green, red. The GL_BGR_EXT upload therefore puts x
						// in red, y in green and z in blue.
						Vector3 vN, vS, vE, vW, vNE, vNW, vSE, vSW;
						Vector3 v1, v2, v3, v4, v5, v6, v7, v8;
						Vector3 normal;

						// Only interior samples use the stencil, since it reads i±1 and j±1, which
						// would leave the array on the border.
						if (i > 0 && j > 0 && i < numCols && j < numRows)
						{
							{
								vN = new Vector3(startX, startY + cellSizeY, heightMap[i, j + 1]) - cgCoord;
								vS = new Vector3(startX, startY - cellSizeY, heightMap[i, j - 1]) - cgCoord;
								vW = new Vector3(startX - cellSizeX, startY, heightMap[i - 1, j]) - cgCoord;
								vE = new Vector3(startX + cellSizeX, startY, heightMap[i + 1, j]) -cgCoord;
								vNW = new Vector3(startX - cellSizeX, startY + cellSizeY, heightMap[i - 1, j + 1]) - cgCoord;
								vSW = new Vector3(startX - cellSizeX, startY - cellSizeY, heightMap[i - 1, j - 1]) - cgCoord;
								vNE = new Vector3(startX + cellSizeX, startY + cellSizeY, heightMap[i + 1, j + 1]) - cgCoord;
								vSE = new Vector3(startX + cellSizeX, startY - cellSizeY, heightMap[i + 1, j - 1]) - cgCoord;
							}

							// Going W, NW, N, NE and on around gives one triangle normal per pair,
							// and the sum weights each by its triangle's area. For a flat patch,
							// Cross(vW, vNW) = Cross((-c,0,0), (-c,c,0)) = (0,0,-c²), which points
							// down, hence the negation that follows.
							v1 = Vector3.Cross(vW, vNW);
							v2 = Vector3.Cross(vNW, vN);
							v3 = Vector3.Cross(vN, vNE);
							v4 = Vector3.Cross(vNE, vE);
							v5 = Vector3.Cross(vE, vSE);
							v6 = Vector3.Cross(vSE, vS);
							v7 = Vector3.Cross(vS, vSW);
							v8 = Vector3.Cross(vSW, vW);
							normal = v1 + v2 + v3 + v4 + v5 + v6 + v7 + v8;
							normal.Normalize();
							normal = -normal;
						}
						else
						{
							normal = Vector3.UnitZ;
						}

						*row = (byte)(normal.z * 127 + 128);
						row++;
						*row = (byte)(normal.y * 127 + 128);
						row++;
						*row = (byte)(normal.x * 127 + 128);
						row++;
					}
					ptr += bmpData.Stride;
				}
			}

			// GL_TEXTURE0_ARB + NormalMapTextureIndex selects unit 1. Scan0 is still read here, so
			// UnlockBits must come after the upload.
			Gl.glActiveTexture(Gl.GL_TEXTURE0_ARB + NormalMapTextureIndex);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, _textures[NormalMapTextureIndex]);
			Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_LINEAR_MIPMAP_LINEAR);
			Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_LINEAR_MIPMAP_LINEAR);
			Glu.gluBuild2DMipmaps(Gl.GL_TEXTURE_2D, (int)Gl.GL_RGB8, _normalMap.Width, _normalMap.Height, (int)Gl.GL_BGR_EXT, Gl.GL_UNSIGNED_BYTE, bmpData.Scan0);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, 0);
			_normalMap.UnlockBits(bmpData);
		}
		/// <summary>
		/// Applies the same stencil and byte encoding as createNormalMap, but only to the inclusive
		/// rectangle llX..urX by llY..urY.
		/// </summary>
		private void updateNormalMap(float[,] heightMap, int llX, int llY, int urX, int urY)
		{
			float cellSizeX = _materialSettings.MaterialSizeX / _materialSettings.NumCellsX;
			float cellSizeY = _materialSettings.MaterialSizeY / _materialSettings.NumCellsY;
			float startX = 0;
			float startY = 0;

			var i0 = llX;
			var i1 = urX;
			var j0 = llY;
			var j1 = urY;

			var numRows = _materialSettings.NumCellsY;
			var numCols = _materialSettings.NumCellsX;
			var w = Math.Abs(i1 - i0);
			var h = Math.Abs(j1 - j0);

			var bmpData =
				_normalMap.LockBits(new System.Drawing.Rectangle(0, 0, _normalMap.Width, _normalMap.Height),
					ImageLockMode.WriteOnly, _normalMap.PixelFormat);

			unsafe
			{
				for (int j = j0; j <= j1; j++)
				{
					var ptr = (byte*)(void*)bmpData.Scan0;
					// Each row pointer is computed directly because the loop starts mid-bitmap.
					// For example, j=10, i0=4 and stride 304 give an offset of 3040+12=3052.
					var row = ptr + bmpData.Stride * j + i0 * 3;
					for (int i = i0; i <= i1; i++)
					{
						var cgCoord = new Vector3(startX, startY, heightMap[i, j]);

						Vector3 vN, vS, vE, vW, vNE, vNW, vSE, vSW;
						Vector3 v1, v2, v3, v4, v5, v6, v7, v8;
						Vector3 normal;

						if (i > 0 && j > 0 && i < numCols && j < numRows)
						{
							{
								vN = new Vector3(startX, startY + cellSizeY, heightMap[i, j + 1]) - cgCoord;
								vS = new Vector3(startX, startY - cellSizeY, heightMap[i, j - 1]) - cgCoord;
								vW = new Vector3(startX - cellSizeX, startY, heightMap[i - 1, j]) - cgCoord;
								vE = new Vector3(startX + cellSizeX, startY, heightMap[i + 1, j]) -cgCoord;
								vNW = new Vector3(startX - cellSizeX, startY + cellSizeY, heightMap[i - 1, j + 1]) - cgCoord;
								vSW = new Vector3(startX - cellSizeX, startY - cellSizeY, heightMap[i - 1, j - 1]) - cgCoord;
								vNE = new Vector3(startX + cellSizeX, startY + cellSizeY, heightMap[i + 1, j + 1]) - cgCoord;
								vSE = new Vector3(startX + cellSizeX, startY - cellSizeY, heightMap[i + 1, j - 1]) - cgCoord;
							}

							v1 = Vector3.Cross(vW, vNW);
							v2 = Vector3.Cross(vNW, vN);
							v3 = Vector3.Cross(vN, vNE);
							v4 = Vector3.Cross(vNE, vE);
							v5 = Vector3.Cross(vE, vSE);
							v6 = Vector3.Cross(vSE, vS);
							v7 = Vector3.Cross(vS, vSW);
							v8 = Vector3.Cross(vSW, vW);
							normal = v1 + v2 + v3 + v4 + v5 + v6 + v7 + v8;
							normal.Normalize();
							normal = -normal;
						}
						else
						{
							normal = Vector3.UnitZ;
						}

						*row = (byte)(normal.z * 127 + 128);
						row++;
						*row = (byte)(normal.y * 127 + 128);
						row++;
						*row = (byte)(normal.x * 127 + 128);
						row++;
					}
				}
			}

			// The whole bitmap is uploaded again and its mipmaps rebuilt, since gluBuild2DMipmaps
			// takes the full image.
			Gl.glActiveTexture(Gl.GL_TEXTURE0_ARB + NormalMapTextureIndex);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, _textures[NormalMapTextureIndex]);
			Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_LINEAR_MIPMAP_LINEAR);
			Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_LINEAR_MIPMAP_LINEAR);
			Glu.gluBuild2DMipmaps(Gl.GL_TEXTURE_2D, (int)Gl.GL_RGB8, _normalMap.Width, _normalMap.Height, (int)Gl.GL_BGR_EXT, Gl.GL_UNSIGNED_BYTE, bmpData.Scan0);
			Gl.glBindTexture(Gl.GL_TEXTURE_2D, 0);
			_normalMap.UnlockBits(bmpData);
		}
		
		/// <summary>
		/// A zero handle means creation failed. Later calls still run with 0, and bindTextures
		/// checks for a positive handle before using it.
		/// </summary>
		private void createProgramObject()
		{
			_shaderProgramObject = Gl.glCreateProgramObjectARB();
			if (_shaderProgramObject == 0)
			{
				_context.LogLine(LogLevel.Error, "Error creating program object (no extension?)");
			}
		}
		/// <summary>
		/// The info log is read before the status so it can be appended to either message. The
		/// condition is len &gt; 1 because the reported length counts the terminating null, so a
		/// length of 1 means an empty log.
		/// </summary>
		private bool linkProgramObject()
		{
			Gl.glLinkProgramARB(_shaderProgramObject);

			int len;
			string infoLog = String.Empty;

			Gl.glGetObjectParameterivARB(_shaderProgramObject, Gl.GL_OBJECT_INFO_LOG_LENGTH_ARB, out len);
			if (len > 1)
			{
				var log = new System.Text.StringBuilder(len);
				int written;
				Gl.glGetInfoLogARB(_shaderProgramObject, len, out written, log);
				infoLog = log.ToString();
			}

			int linked;
			Gl.glGetObjectParameterivARB(_shaderProgramObject, Gl.GL_OBJECT_LINK_STATUS_ARB, out linked);
			if (linked == 1)
			{
				_context.LogLine(LogLevel.Info, "Program object link success " + infoLog);
				return true;
			}
			else
			{
				_context.LogLine(LogLevel.Error, "Error linking program object: " + infoLog);
				return false;
			}
		}
		/// <summary>
		/// The resource name is the class namespace plus ".shaders.bump_frag.txt", e.g.
		/// "CNCSim.Drawing.Objects.shaders.bump_frag.txt". A missing resource yields a null stream,
		/// so the StreamReader constructor throws; that exception is caught and logged.
		/// </summary>
		private bool createFragmentShader()
		{
			String source = null;
			try
			{
				var r = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(BumpMaterialView).Namespace + ".shaders.bump_frag.txt"));
				source = r.ReadToEnd();
				r.Close();
			}
			catch (Exception ex)
			{
				_context.LogLine(LogLevel.Error, "Error loading fragment shader: " + ex.Message);
				return false;
			}

			int sourceLength = source.Length;
			_fragmentHandle = Gl.glCreateShaderObjectARB(Gl.GL_FRAGMENT_SHADER_ARB);
			Gl.glShaderSourceARB(_fragmentHandle, 1, new string[] { source }, new int[] { sourceLength });
			Gl.glCompileShaderARB(_fragmentHandle);

			// check for compilation error
			int len;
			String infoLog = "";
			Gl.glGetObjectParameterivARB(_fragmentHandle, Gl.GL_OBJECT_INFO_LOG_LENGTH_ARB, out len);
			if (len > 1)
			{
				var log = new System.Text.StringBuilder(len);
				// sourceLength is reused only as the out count of characters written; its value is
				// not read afterwards.
				Gl.glGetInfoLogARB(_fragmentHandle, len, out sourceLength, log);
				infoLog = log.ToString();
			}

			int compiled;
			Gl.glGetObjectParameterivARB(_fragmentHandle, Gl.GL_OBJECT_COMPILE_STATUS_ARB, out compiled);
			if (compiled == 1)
			{
				_context.LogLine(LogLevel.Info, "Fragment shader compiled " + infoLog);
				Gl.glAttachObjectARB(_shaderProgramObject, _fragmentHandle);
				return true;
			}
			else
			{
				_context.LogLine(LogLevel.Error, "Error compiling fragment shader: " + infoLog);
				return false;
			}
		}
		/// <summary>
		/// Same steps as createFragmentShader, for the vertex stage and its own embedded resource.
		/// </summary>
		private bool createVertexShader()
		{
			String source = null;
			try
			{
				var r = new StreamReader(Assembly.GetExecutingAssembly().GetManifestResourceStream(typeof(BumpMaterialView).Namespace + ".shaders.bump_vertex.txt"));
				source = r.ReadToEnd();
				r.Close();
			}
			catch (Exception ex)
			{
				_context.LogLine(LogLevel.Error, "Error loading vertex shader: " + ex.Message);
				return false;
			}

			int sourceLength = source.Length;
			_vertexHandle = Gl.glCreateShaderObjectARB(Gl.GL_VERTEX_SHADER_ARB);
			Gl.glShaderSourceARB(_vertexHandle, 1, new string[] { source }, new int[] { sourceLength });
			Gl.glCompileShaderARB(_vertexHandle);

			// check for compilation error
			int len;
			String infoLog = "";
			Gl.glGetObjectParameterivARB(_vertexHandle, Gl.GL_OBJECT_INFO_LOG_LENGTH_ARB, out len);
			if (len > 1)
			{
				var log = new System.Text.StringBuilder(len);
				Gl.glGetInfoLogARB(_vertexHandle, len, out sourceLength, log);
				infoLog = log.ToString();
			}

			int compiled;
			Gl.glGetObjectParameterivARB(_vertexHandle, Gl.GL_OBJECT_COMPILE_STATUS_ARB, out compiled);
			if (compiled == 1)
			{
				_context.LogLine(LogLevel.Info, "Vertex shader compiled " + infoLog);
				Gl.glAttachObjectARB(_shaderProgramObject, _vertexHandle);
				return true;
			}
			else
			{
				_context.LogLine(LogLevel.Error, "Error compiling vertex shader: " + infoLog);
				return false;
			}
		}

		/// <summary>
		/// Builds the mesh-resolution height map. Mesh vertex (k, row) takes the average of the
		/// BumpCellSize-square block whose corner is material sample (k*cellSize, row*cellSize).
		/// For example, with cellSize 4, mesh vertex (2,3) averages material x 8..11 and y 12..15.
		/// </summary>
		private unsafe float[,] createMeshHeightMap(float[,] heightMap)
		{
			var numCellsX = _meshNumCellsX;
			var numCellsY = _meshNumCellsY;
			float[,] meshHeightMap = new float[numCellsX + 1, numCellsY + 1];
			var cellSize = (_meshSettings as BumpMaterialViewSettings).BumpCellSize;

			int j = 0, i = 0, k = 0;

			var bmp = new Bitmap(numCellsX + 1, numCellsY + 1, PixelFormat.Format24bppRgb);
			BitmapData bmpData =
							bmp.LockBits(new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height),
							ImageLockMode.WriteOnly, bmp.PixelFormat);
			var ptr = (byte*)(void*)bmpData.Scan0;

			for (int meshRow = 0; meshRow < (numCellsY + 1); meshRow++)
			{
				var row = ptr;
				// i restarts at material column 0 on each mesh row, while j advances by one block
				// per row.
				i = 0;
				for (k = 0; k < (numCellsX + 1); k++)
				{
					meshHeightMap[k, meshRow] = getHeightApprox(cellSize, heightMap, i, j);

					byte val = (byte)((meshHeightMap[k, meshRow] / _materialSettings.MaterialSizeZ) * 255);
					*row = val;
					row++;
					*row = val;
					row++;
					*row = val;
					row++;
					i += cellSize;
				}
				ptr += bmpData.Stride;
				j += cellSize;			
			}
			bmp.UnlockBits(bmpData);
			bmp.Dispose();

			return meshHeightMap;
		}
		/// <summary>
		/// Refreshes only the mesh vertices covering the deformed rectangle. It steps from llX and
		/// llY by BumpCellSize and maps each material index to a mesh index through GetMeshCoord.
		/// </summary>
		private void updateMeshHeightMap(float[,] heightMap, int llX, int llY, int urX, int urY, float[,] meshHeightMap)
		{
			var numCellsX = _meshNumCellsX;
			var numCellsY = _meshNumCellsY;
			var settings = _meshSettings as BumpMaterialViewSettings;
			var cellSize = settings.BumpCellSize;

			for (int j = llY; j <= urY; j += cellSize)
			{
				var j1 = settings.GetMeshCoord(j);
				for (int i = llX; i <= urX; i += cellSize)
				{
					var i1 = settings.GetMeshCoord(i);
					meshHeightMap[i1, j1] = getHeightApprox(cellSize, heightMap, i, j);
				}
			}
		}

		/// <summary>
		/// Averages the square block of side logicalMaterialCellSize that starts at (i, j). Indices
		/// past the last sample are clamped to NumCellsX or NumCellsY, so edge blocks count border
		/// samples more than once. For example, with side 2 at i = NumCellsX, p=1 clamps back to
		/// NumCellsX. k ends at side², and a side of 1 or less returns the single sample.
		/// </summary>
		private float getHeightApprox(int logicalMaterialCellSize, float[,] heightMap, int i, int j)
		{
			if (logicalMaterialCellSize <= 1)
			{
				return heightMap[i, j];
			}

			float height = 0.0f;
			int k = 0;
			for (int p = 0; p < logicalMaterialCellSize; ++p)
			{
				for (int q = 0; q < logicalMaterialCellSize; ++q, ++k)
				{
					var pp = i + p;
					var qq = j + q;
					if (pp >= _materialSettings.NumCellsX + 1) pp = _materialSettings.NumCellsX;
					if (qq >= _materialSettings.NumCellsY + 1) qq = _materialSettings.NumCellsY;
					height += heightMap[pp, qq];
				}
			}
			return height / k;
		}

		/// <summary>
		/// NormalMapTextureIndex is both the slot in _textures and the offset from texture unit 0.
		/// </summary>
		protected const int NormalMapTextureIndex = 1;
		private const int TexturesCount = 2;	
		/// <summary>
		/// A value of 0 means no program was created or it was released.
		/// </summary>
		private int _shaderProgramObject;
		private int _fragmentHandle;
		private int _vertexHandle;

		/// <summary>
		/// The coarser height map that feeds the vertex buffer and index optimisation.
		/// </summary>
		private float[,] _meshHeightMap;
		/// <summary>
		/// Cached bitmap size, compared against the height map dimensions to decide between a
		/// partial and a full rebuild.
		/// </summary>
		private Size _normalMapSize;
		/// <summary>
		/// Kept between updates so partial updates can write into the existing pixels.
		/// </summary>
		private Bitmap _normalMap;
	}
}
