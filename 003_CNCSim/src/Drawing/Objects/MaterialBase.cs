/*
 * Draws the machined workpiece as a grid mesh of heights plus four side walls, kept in the vertex
 * and index buffers of the VBO base class. The constructor creates the texture names through the
 * subclass and subscribes to three context events. A settings change reallocates the buffers, a
 * color change rewrites every vertex color, and a texture change reloads the image. UpdateMesh
 * writes heights and normals into the vertices, then either rebuilds the full triangle list or
 * replaces it with a quadtree of merged coplanar rectangles. Render draws only the leading
 * _opimizedIndicesCount indices. Dispose unsubscribes and frees the textures and both buffers.
 */
using System;
using System.Linq;
using ISLib.Drawing.RenderSystem;
using CNCSim.Milling;
using CNCSim.Milling.Controllers;
using CNCSim.Milling.Objects;
using ISLib.Math;
using ISLib.Drawing.RenderSystem.Vertex;
using Tao.OpenGl;
using CNCSim.Milling.Utilities;
using System.Drawing;
using System.Runtime.InteropServices;
using ISLib.Drawing.OpenGL.RenderSystem;

namespace CNCSim.Drawing.Objects
{
  /// <summary>
  /// Specifies update mode for triangles' indices.
  /// </summary>
  public enum IndicesUpdateMode
  {
    /// <summary>
    /// DontUpdate leaves both the index buffer and the drawn index count unchanged. ResetMesh
    /// writes two triangles per cell, and OptimizeMesh merges coplanar regions.
    /// </summary>
    DontUpdate,
    ResetMesh,
    OptimizeMesh
  }

  public abstract class MaterialBase : VBORenderable<PositionNormalColoredTextured>
  {
    protected const int DiffuseTextureIndex = 0;

    protected ISimulationContext _context;
    protected MaterialSettings _materialSettings
    {
      get { return _context.MaterialSettings; }
    }
    protected MaterialViewSettings _meshSettings
    {
      get { return _context.MaterialViewSettings; }
    }

    /// <summary>
    /// These are virtual so a subclass can use a different grid resolution. Every layout
    /// computation below reads them, so they must return the same values between createBuffers and
    /// later updates.
    /// </summary>
    protected virtual int _meshNumCellsX
    {
      get { return _materialSettings.NumCellsX; }
    }
    protected virtual int _meshNumCellsY
    {
      get { return _materialSettings.NumCellsY; }
    }
    protected virtual float _meshCellSize
    {
      get { return _materialSettings.CellSize; }
    }

    /// <summary>
    /// Holds the OpenGL texture names, with slot DiffuseTextureIndex for the diffuse image;
    /// generateTextures fills it.
    /// </summary>
    protected int[] _textures;

    /// <summary>
    /// Holds how many leading indices Render draws. It equals _indicesCount after a reset and is
    /// usually smaller after optimization.
    /// </summary>
    protected int _opimizedIndicesCount;

    /// <summary>
    /// Becomes true only after an image upload succeeds; until then bindTextures binds no texture.
    /// </summary>
    protected bool _diffuseTextureLoaded;

    #region Constructor

    public MaterialBase(ISimulationContext context)
    {
      _context = context;

      // This abstract call runs the subclass override before the subclass constructor body has
      // executed.
      this.generateTextures();

      // Handler setup
      context.MaterialSettingsChanged += new MaterialEventHandler(context_MaterialSettingsChanged);
      context.MaterialViewColorChanged += new ColorEventHandler(context_MaterialViewColorChanged);
      context.MaterialViewTextureChanged += new MaterialViewEventHandler(context_MaterialViewTextureChanged);
    }

    protected abstract void generateTextures();

    /// <summary>
    /// Subtracting fresh delegate instances works because delegate equality compares the target
    /// object and the method.
    /// </summary>
    protected virtual void releaseHandlers()
    {
      _context.MaterialSettingsChanged -= new MaterialEventHandler(context_MaterialSettingsChanged);
      _context.MaterialViewColorChanged -= new ColorEventHandler(context_MaterialViewColorChanged);
      _context.MaterialViewTextureChanged -= new MaterialViewEventHandler(context_MaterialViewTextureChanged);
    }

    #endregion // Constructor

    #region Events

    private void context_MaterialViewTextureChanged(MaterialViewSettings viewSettings)
    {
      this.loadTexture();
    }

    private void context_MaterialViewColorChanged(Color col)
    {
      updateMeshColor();
    }

    private void context_MaterialSettingsChanged(MaterialSettings materialSettings)
    {
      // Only the buffers are reallocated and the index list refilled; vertex contents are not
      // written here, so UpdateMesh must follow before the heights are correct.
      this.createBuffers();
    }

    #endregion // Events

    #region Buffer Functions

    /// <summary>
    /// The order matters: UpdateMesh writes into the buffers that createBuffers has just sized for
    /// the current grid.
    /// </summary>
    public virtual void RecreateMesh(Material material, BaseController controller, IndicesUpdateMode indicesUpdateMode)
    {
      this.createBuffers();
      this.UpdateMesh(material, controller, indicesUpdateMode);
    }

    public virtual void UpdateMesh(Material material, BaseController controller, IndicesUpdateMode indicesUpdateMode)
    {
      // Vertices are rewritten only when the material reports a deformation; the indices are still
      // handled afterwards.
      this.updateVertexBuffer(material.HeightMap, material.CurrentDeformation);
      this.UpdateIndices(material, indicesUpdateMode);
    }

    public virtual void UpdateIndices(Material material, IndicesUpdateMode indicesUpdateMode)
    {
      if (indicesUpdateMode == IndicesUpdateMode.ResetMesh)
        this.updateIndexBuffer();
      else if (indicesUpdateMode == IndicesUpdateMode.OptimizeMesh)
        this.optimizeIndexBuffer(material.HeightMap);
    }

    #endregion // Buffer Functions

    #region Render Functions

    /// <summary>
    /// The rendering function.
    /// </summary>
    /// <param name="drawArgs">The RenderSystemDrawArgs to use to render this object.</param>
    public override void Render(RenderSystemDrawArgs drawArgs)
    {
      // A hidden mesh returns before any GL state is changed.
      if (!_meshSettings.MeshVisible)
        return;
      int[] oldPolygonMode = null;
      if (_meshSettings.Wireframe)
      {
        // Save current mode
        oldPolygonMode = new int[1];
        // The current polygon mode is saved so it can be restored after drawing in line mode.
        Gl.glGetIntegerv(Gl.GL_POLYGON_MODE, oldPolygonMode);
        // Set wireframe mode
        Gl.glPolygonMode(Gl.GL_FRONT_AND_BACK, Gl.GL_LINE);
      }

      // Bind textures
      this.bindTextures();

      // Set number of indices to optimized indices count and store the original
      int oldCount = _indicesCount;
      // The base class draws _indicesCount indices, so the count is swapped to the optimized
      // prefix for this draw and put back afterwards.
      _indicesCount = _opimizedIndicesCount;

      // Call function from parent
      Gl.glPushAttrib(Gl.GL_POLYGON_BIT | Gl.GL_ENABLE_BIT);
      // The vertices are centred on the origin, with x running from -MaterialSizeX/2, so this
      // shift puts the lower-left corner at Position. For example, with a size of 100 and
      // Position.x of 10, the vertex at -50 lands at 10.
      Gl.glMatrixMode(Gl.GL_MODELVIEW);
      Gl.glPushMatrix();

      // Move to lower-left corner ot the material
      Gl.glTranslatef(
        _materialSettings.MaterialSizeX / 2f + _materialSettings.Position.x, 
        _materialSettings.MaterialSizeY / 2f + _materialSettings.Position.y, 
        _materialSettings.Position.z);
      base.Render(drawArgs);

      Gl.glPopMatrix();
      Gl.glPopAttrib();

      // Restore number of indices
      _indicesCount = oldCount;

      if (_meshSettings.Wireframe)
      {
        // Restore mode
        Gl.glPolygonMode(Gl.GL_FRONT_AND_BACK, oldPolygonMode[0]);
      }

      // Unbind textures
      this.unbindTextures();
    }

    /// <summary>
    /// Returns buffer's size in megabytes
    /// </summary>
    /// <param name="cellSize">The cell size</param>
    /// <param name="vertexBufferSize">Vertex buffer size</param>
    /// <param name="indexBufferSize">Index buffer size</param>
    public void GetBuffersSizes(float cellSize, out uint vertexBufferSize, out uint indexBufferSize)
    {
      // The formulas mirror createBuffers so the estimate matches a real allocation. For example,
      // a size of 100 with cellSize 0.1 gives 1000 cells per axis. That makes 6*1000000 + 12000 +
      // 12000 + 6 = 6024006 indices, which is 24096024 bytes and truncates to 22 MB.
      int numCellsX = (int)(_materialSettings.MaterialSizeX / cellSize);
      int numCellsY = (int)(_materialSettings.MaterialSizeY / cellSize);

      // The integer divisions truncate, so any buffer smaller than 1 MB reports 0.
      vertexBufferSize = (uint)(VertexSize * ((numCellsX + 1) * (numCellsY + 1) + (2 * (numCellsY + 1)) + (4 * (numCellsX + 1))) / 1024 / 1024);
      indexBufferSize = (uint)(Marshal.SizeOf(typeof(uint)) * ((6 * numCellsX * numCellsY) + (12 * numCellsY) + (12 * numCellsX) + 6) / 1024 / 1024);
    }

    #endregion // Render Functions

    #region Texture Functions

    public virtual void Dispose()
    {
      // Handlers are released first so that no event callback can reach the GL objects after they
      // are deleted.
      this.releaseHandlers();
      this.deleteTextures();
      this.releaseIndexBuffer();
      this.releaseVertexBuffer();
    }

    protected virtual void deleteTextures()
    {
      Gl.glDeleteTextures(_textures.Length, _textures);
      // Clearing the array makes bindTextures and unbindTextures skip, and it lets loadTexture
      // generate fresh names later.
      _textures = null;
    }

    protected void loadTexture()
    {
      // An empty path switches the diffuse texture off.
      if (string.IsNullOrEmpty(_meshSettings.TexturePath))
      {
        _diffuseTextureLoaded = false;
        return;
      }

      // A missing file, like an unreadable image below, returns without touching
      // _diffuseTextureLoaded, so any previously loaded texture stays in use.
      if (!System.IO.File.Exists(_meshSettings.TexturePath))
        return;

      // Load the image.
      Bitmap bmp = null;
      try
      {
        bmp = new Bitmap(_meshSettings.TexturePath);
      }
      catch
      {
        return;
      }

      // Generate texture if not generated.
      if (_textures == null || _textures.Length == 0)
        generateTextures();     

      // Rotate180FlipX is the same as a vertical flip. It turns GDI+'s top-first row order into
      // OpenGL's bottom-first order.
      bmp.RotateFlip(RotateFlipType.Rotate180FlipX);
      // Lock the image so we can access it's bits.
      System.Drawing.Rectangle r = new System.Drawing.Rectangle(0, 0, bmp.Width, bmp.Height);
      // GDI+ stores 24-bit pixels in BGR order, which is why the upload uses GL_BGR. Its rows are
      // padded to 4 bytes, which matches OpenGL's default unpack alignment.
      System.Drawing.Imaging.BitmapData bmpData =
        bmp.LockBits(r, System.Drawing.Imaging.ImageLockMode.ReadOnly, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

      // Set the active texture unit to texture unit 0.
      Gl.glActiveTexture(Gl.GL_TEXTURE0);

      // Bind to the texture ID, so that OpenGL knows which texture
      // to apply the proceeding commands to.
      Gl.glBindTexture(Gl.GL_TEXTURE_2D, _textures[DiffuseTextureIndex]);
      // Specify that when the texture needs to be magified or
      // miniified, use bi-linear filtering (so the texture doesn't look all blocky!)
      Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MAG_FILTER, Gl.GL_LINEAR_MIPMAP_LINEAR);
      Gl.glTexParameteri(Gl.GL_TEXTURE_2D, Gl.GL_TEXTURE_MIN_FILTER, Gl.GL_LINEAR_MIPMAP_LINEAR);

      // Bind linear filtered mip-mapped texture (OpenGL makes the mipmaps for us!).
      Glu.gluBuild2DMipmaps(Gl.GL_TEXTURE_2D, Gl.GL_RGB8, bmp.Width, bmp.Height, Gl.GL_BGR, Gl.GL_UNSIGNED_BYTE, bmpData.Scan0);

      // Unbind the texture so we don't accidentally mess with it during rendering
      Gl.glBindTexture(Gl.GL_TEXTURE_2D, 0);

      // gluBuild2DMipmaps has already copied the pixels, so the bitmap can be unlocked and
      // released here.
      bmp.UnlockBits(bmpData);
      bmp.Dispose();

      _diffuseTextureLoaded = true;
    }

    protected virtual void bindTextures()
    {
      // The texture unit is selected even when no image is loaded, but a texture is bound only
      // after a successful load.
      if (_textures != null && _textures.Length > 0 && _textures[DiffuseTextureIndex] > 0)
      {
        Gl.glActiveTexture(Gl.GL_TEXTURE0);
        if (_diffuseTextureLoaded)
          Gl.glBindTexture(Gl.GL_TEXTURE_2D, _textures[DiffuseTextureIndex]);
      }
    }

    protected virtual void unbindTextures()
    {
      if (_textures != null && _textures.Length > 0 && _textures[DiffuseTextureIndex] > 0)
      {
        Gl.glBindTexture(Gl.GL_TEXTURE_2D, 0);
      }
    }

    #endregion // Texture Functions        

    #region Mesh Generation

    private void createBuffers()
    {
      // The counts are assigned before createVertexBuffer and createIndexBuffer, which take no
      // size arguments. For example, nx = ny = 2 gives 9 + 6 + 12 = 27 vertices and 24 + 24 + 24 +
      // 6 = 78 indices.
      int numCellsX = _meshNumCellsX;
      int numCellsY = _meshNumCellsY;

      // Create vertex buffer
      _vertsCount = (numCellsX + 1) * (numCellsY + 1) + (2 * (numCellsY + 1)) + (4 * (numCellsX + 1));
      this.createVertexBuffer();

      // Create indices and index buffer
      _indicesCount = (6 * numCellsX * numCellsY) + (12 * numCellsY) + (12 * numCellsX) + 6;
      // Until an optimization runs, Render draws the whole index count.
      _opimizedIndicesCount = _indicesCount;
      this.createIndexBuffer();

      // Update indices
      this.updateIndexBuffer();
    }

    // Updates vertex buffer's elements with given z values in the heightMap, if there was deformation.
    protected virtual void updateVertexBuffer(float[,] heightMap, MaterialDeformationInfo defInfo)
    {
      if (!defInfo.WasDeformation)
        return;

      // With bounds set, only that rectangle of the grid is rewritten; otherwise the whole buffer
      // is refilled.
      if (defInfo.BoundsSet)
        this.updateVertexBuffer(heightMap, defInfo.LowerLeftX, defInfo.LowerLeftY, defInfo.UpperRightX, defInfo.UpperRightY);
      else
        this.updateVertexBuffer(heightMap);
    }

    // Updates all elements in vertex buffer with given z values in the heightMap.
    protected virtual unsafe void updateVertexBuffer(float[,] heightMap)
    {
      // The vertex layout is: the grid in column order at i*(numCellsY+1)+j, then two blocks of
      // numCellsY+1 side vertices at fixed x, then the blocks at fixed y.
      PositionNormalColoredTextured* verts = (PositionNormalColoredTextured*)mapVertexBuffer();

      Vector3 u, r, l, m, ul, um, lr, lm, df, lu, ru, ur, ll, rl, a, dp, dp2;
      Vector3 color = new Vector3(
        _meshSettings.MeshColor.R / 255.0f,
        _meshSettings.MeshColor.G / 255.0f,
        _meshSettings.MeshColor.B / 255.0f);
      float curTx = 0, curTy = 0;
      int curVert = 0;
      int numCellsX = _meshNumCellsX;
      int numCellsY = _meshNumCellsY;
      // The texture step is 1/(n+1), so the last grid vertex never reaches 1. With 4 cells, u runs
      // 0, 0.2, 0.4, 0.6, 0.8.
      float uvStepX = 1.0f / ((float)numCellsX + 1);
      float uvStepY = 1.0f / ((float)numCellsY + 1);
      float curX = -_materialSettings.MaterialSizeX / 2.0f;
      float curY = 0;
      float stepX = _materialSettings.MaterialSizeX / (float)numCellsX;
      float stepY = _materialSettings.MaterialSizeY / (float)numCellsY;
      for (int i = 0; i < numCellsX + 1; i++)
      {
        curTy = 0;
        curY = -_materialSettings.MaterialSizeY / 2.0f;
        for (int j = 0; j < numCellsY + 1; j++)
        {
          a = new Vector3(curX, curY, heightMap[i, j]);
          verts[curVert].Position = a;
          verts[curVert].Texture = new Vector2(curTx, curTy);
          verts[curVert].Color = color;

          // Only interior vertices have all eight neighbours in heightMap, so the normal is
          // computed there alone.
          if (i > 0 && j > 0 && i < numCellsX && j < numCellsY)
          {
            // Compute normal for this corner
            df = new Vector3(curX, curY + stepY, heightMap[i, j + 1]) - a;
            dp = new Vector3(curX, curY - stepY, heightMap[i, j - 1]) - a;
            r = new Vector3(curX - stepX, curY, heightMap[i - 1, j]) - a;
            l = new Vector3(curX + stepX, curY, heightMap[i + 1, j]) - a;

            ul = new Vector3(curX - stepX, curY + stepY, heightMap[i - 1, j + 1]) - a;
            um = new Vector3(curX - stepX, curY - stepY, heightMap[i - 1, j - 1]) - a;
            lr = new Vector3(curX + stepX, curY + stepY, heightMap[i + 1, j + 1]) - a;
            lm = new Vector3(curX + stepX, curY - stepY, heightMap[i + 1, j - 1]) - a;

            // The eight edge vectors go clockwise around a when seen from +Z, and consecutive
            // pairs are crossed. On a flat patch, r × ul = (0,0,-s²), so the sum points to -Z and
            // its negation points to +Z.
            u = Vector3.Cross(r, ul) + Vector3.Cross(ul, df) + Vector3.Cross(df, lr) + 
              Vector3.Cross(lr, l) + Vector3.Cross(l, lm) + Vector3.Cross(lm, dp) + 
              Vector3.Cross(dp, um) + Vector3.Cross(um, r);
            u.Normalize();

            verts[curVert].Normal = -u;
          }
          else
          { 
            // Border vertices get a fixed +Z normal.
            verts[curVert].Normal = Vector3.UnitZ;
          }

          curVert = curVert + 1;
          curY = curY + stepY;
          curTy = curTy + uvStepY;
        }
        curX = curX + stepX;
        curTx = curTx + uvStepX;
      }

      curTx = 0;
      curTy = 0;

      curX = -_materialSettings.MaterialSizeX / 2.0f;
      curY = -_materialSettings.MaterialSizeY / 2.0f;
      // Set the sides vertices
      for (int i = 0; i < numCellsY + 1; i++)
      {
        // XZ front
        verts[curVert].Position = new Vector3(curX, curY, 0);
        verts[curVert].Normal = new Vector3(1, 0, 0);
        verts[curVert].Color = color;
        verts[curVert].Texture = new Vector2(0, curTy);

        // XZ far
        verts[curVert + numCellsY + 1].Position = new Vector3(curX + _materialSettings.MaterialSizeX, curY, 0);
        verts[curVert + numCellsY + 1].Normal = new Vector3(-1, 0, 0);
        verts[curVert + numCellsY + 1].Color = color;
        verts[curVert + numCellsY + 1].Texture = new Vector2(1, curTy);

        curVert = curVert + 1;
        curY = curY + stepY;
        curTy = curTy + uvStepY;
      }
      // This skips past the far-x block, which the loop above filled through the offset index.
      curVert = curVert + numCellsY + 1;
      curX = -_materialSettings.MaterialSizeX / 2.0f;
      curY = -_materialSettings.MaterialSizeY / 2.0f;
      for (int i = 0; i < numCellsX + 1; i++)
      {
        // YZ left
        verts[curVert].Position = new Vector3(curX, curY, 0);
        verts[curVert].Normal = new Vector3(0, 1, 0);
        verts[curVert].Color = color;
        verts[curVert].Texture = new Vector2(curTx, 0);

        // YZ right
        verts[curVert + numCellsX + 1].Position = new Vector3(curX, curY + _materialSettings.MaterialSizeY, 0);
        verts[curVert + numCellsX + 1].Normal = new Vector3(0, -1, 0);
        verts[curVert + numCellsX + 1].Color = color;
        verts[curVert + numCellsX + 1].Texture = new Vector2(curTx, 1);

        curVert = curVert + 1;
        curX += _materialSettings.MaterialSizeX / numCellsX;
        curTx = curTx + uvStepX;
      }

      this.unmapVertexBuffer();
    }

    // heightMap[llX..urX][llY..urY] will be updated.
    protected unsafe void updateVertexBuffer(float[,] heightMap, int llX, int llY, int urX, int urY)
    {
      // The bounds are inclusive grid indices; llX=2 and urX=3 rewrite columns 2 and 3.
      PositionNormalColoredTextured* verts = (PositionNormalColoredTextured*)mapVertexBuffer();

      // Vector3 variables are used for computationg normals.
      Vector3 u, r, l, m, ul, um, lr, lm, df, lu, ru, ur, ll, rl, a, dp, dp2;

      int numCellsX = _meshNumCellsX;
      int numCellsY = _meshNumCellsY;
      // Neighbour spacing here comes from _meshCellSize, while the full update uses
      // MaterialSize/numCells.
      float stepX = _meshCellSize;
      float stepY = _meshCellSize;

      for (int i = llX; i <= urX; i++)
      {
        for (int j = llY; j <= urY; j++)
        {
          // Find vertex buffer element
          int curVert = i * (numCellsY + 1) + j;
          // x and y are read back from the buffer, so a full update must have placed the grid
          // first.
          float curX = verts[curVert].Position.x;
          float curY = verts[curVert].Position.y;

          // Update position
          a = new Vector3(curX, curY, heightMap[i, j]);
          verts[curVert].Position = a;

          // Border vertices inside the region keep whatever normal they already had.
          if (i > 0 && j > 0 && i < numCellsX && j < numCellsY)
          {
            // Compute normal for this corner
            df = new Vector3(curX, curY + stepY, heightMap[i, j + 1]) - a;
            dp = new Vector3(curX, curY - stepY, heightMap[i, j - 1]) - a;
            r = new Vector3(curX - stepX, curY, heightMap[i - 1, j]) - a;
            l = new Vector3(curX + stepX, curY, heightMap[i + 1, j]) - a;

            ul = new Vector3(curX - stepX, curY + stepY, heightMap[i - 1, j + 1]) - a;
            um = new Vector3(curX - stepX, curY - stepY, heightMap[i - 1, j - 1]) - a;
            lr = new Vector3(curX + stepX, curY + stepY, heightMap[i + 1, j + 1]) - a;
            lm = new Vector3(curX + stepX, curY - stepY, heightMap[i + 1, j - 1]) - a;

            u = Vector3.Cross(r, ul) + Vector3.Cross(ul, df) + Vector3.Cross(df, lr) + 
              Vector3.Cross(lr, l) + Vector3.Cross(l, lm) + Vector3.Cross(lm, dp) + 
              Vector3.Cross(dp, um) + Vector3.Cross(um, r);
            u.Normalize();
            verts[curVert].Normal = -u;
          }
        }
      }

      this.unmapVertexBuffer();
    }

    private unsafe void updateMeshColor()
    {
      // This walks the same layout as the full update: the grid, the paired fixed-x side blocks,
      // then the paired fixed-y blocks.
      PositionNormalColoredTextured* verts = (PositionNormalColoredTextured*)mapVertexBuffer();
      int numCellsX = _meshNumCellsX;
      int numCellsY = _meshNumCellsY;

      Vector3 col = new Vector3(
        _meshSettings.MeshColor.R / 255.0f,
        _meshSettings.MeshColor.G / 255.0f,
        _meshSettings.MeshColor.B / 255.0f);

      int curVert = 0;
      for (int i = 0; i < numCellsX + 1; i++)
      {
        for (int j = 0; j < numCellsY + 1; j++)
        {
          verts[curVert].Color = col;
          curVert++;
        }
      }

      for (int i = 0; i < numCellsY + 1; i++)
      {
        verts[curVert].Color = col;
        verts[curVert + numCellsY + 1].Color = col;
        curVert++;
      }
      // This skips the far-x block, which was written through the offset.
      curVert += numCellsY + 1;

      for (int i = 0; i < numCellsX + 1; i++)
      {
        verts[curVert].Color = col;
        verts[curVert + numCellsX + 1].Color = col;
        curVert++;
      }

      this.unmapVertexBuffer();
    }

    protected unsafe void optimizeIndexBuffer(float[,] heightMap)
    {
      uint* inds = (uint*)mapIndexBuffer();
      int numCellsX = _meshNumCellsX;
      int numCellsY = _meshNumCellsY;
      int curInd = 0;

      // The quadtree pass writes the top-surface triangles first, and the side triangles are then
      // appended after them.
      optimizeIndexBuffer(inds, ref curInd, heightMap, 0, 0, numCellsX, numCellsY);
      setSideTriangleIndices(inds, ref curInd, numCellsX, numCellsY);

      // The actual number written replaces the drawn count, so Render ignores stale entries beyond
      // it.
      _opimizedIndicesCount = curInd;
      this.unmapIndexBuffer();
    }

    // Recursive
    private unsafe void optimizeIndexBuffer(uint* inds, ref int curInd, float[,] heightMap, int left, int top, int right, int bottom)
    {
      // A rectangle with zero width or height has no cells and adds nothing.
      if (Math.Abs(left - right) <= 0 || Math.Abs(bottom - top) <= 0)
        return;

      int numCellsX = _meshNumCellsX;
      int numCellsY = _meshNumCellsY;
      if (Math.Abs(left - right) <= 1 && Math.Abs(bottom - top) <= 1)
      {
        // A single cell is emitted directly, without any plane test.
        setTriangleIndicesWithCheck(left, top, inds, ref curInd, numCellsX, numCellsY, heightMap);
        return;
      }

      // The plane is built in grid-index coordinates, using column, row and height rather than
      // world positions, and it passes through three of the rectangle's corners.
      Vector3 pFirst = new Vector3(left, top, heightMap[left, top]);
      Vector3 pSecond = new Vector3(left, bottom, heightMap[left, bottom]);
      Vector3 pThird = new Vector3(right, top, heightMap[right, top]);

      // Create a basis plane from these three points
      Plane plBasis = new Plane(pFirst, pSecond, pThird);

      bool a = false;
      // iterate through the other points and check if they are all on the plane
      for (int i = left; i <= right; i++)
      {
        for (int j = top; j <= bottom; j++)
        {
          // One off-plane point is enough; subdivide handles the whole rectangle, and both loops
          // stop.
          if (!Utility.PointOnPlane(plBasis, new Vector3(i, j, heightMap[i, j])))
          {
            subdivide(inds, ref curInd, heightMap, left, top, right, bottom);
            a = true;
            break;
          }
        }
        if (a)
          break;
      }
      if (!a)
      {
        // Even when the rectangle itself is flat, the strips one cell outside each edge and the
        // four diagonal corners must lie on the same plane. If any of them does not, the rectangle
        // is split rather than drawn as one quad.
        bool t = false;
        if (left > 0)
          t = checkZValues(left - 1, top, left, bottom, heightMap, plBasis);

        if (!t && top > 0)
          t = checkZValues(left, top - 1, right, top, heightMap, plBasis);

        if (!t && right < numCellsX)
          t = checkZValues(right, top, right + 1, bottom, heightMap, plBasis);

        if (!t && bottom < numCellsY)
          t = checkZValues(left, bottom, right, bottom + 1, heightMap, plBasis);

        if (!t && left > 0 && top > 0)
          t = !Utility.PointOnPlane(plBasis, new Vector3(left - 1, top - 1, heightMap[left - 1, top - 1]));

        if (!t && right < numCellsX && top > 0)
          t = !Utility.PointOnPlane(plBasis, new Vector3(right + 1, top - 1, heightMap[right + 1, top - 1]));

        if (!t && right < numCellsX && bottom < numCellsY)
          t = !Utility.PointOnPlane(plBasis, new Vector3(right + 1, bottom + 1, heightMap[right + 1, bottom + 1]));

        if (!t && left > 0 && bottom < numCellsY)
          t = !Utility.PointOnPlane(plBasis, new Vector3(left - 1, bottom + 1, heightMap[left - 1, bottom + 1]));

        if (t)
          subdivide(inds, ref curInd, heightMap, left, top, right, bottom);
        else
          setTriangleIndicesWithCheck(left, top, right, bottom, inds, ref curInd, numCellsX, numCellsY, heightMap);
      }
    }

    private bool checkZValues(int left, int top, int right, int bottom, float[,] heightMap, Plane plBasis)
    {
      // The bounds are inclusive, and the method returns true at the first off-plane point.
      for (int i = left; i <= right; i++)
      {
        for (int j = top; j <= bottom; j++)
        {
          if (!Utility.PointOnPlane(plBasis, new Vector3(i, j, heightMap[i, j])))
            return true;
        }
      }
      return false;
    }

    // Subdivides the rectangle into 4 rectangles.
    private unsafe void subdivide(uint* inds, ref int curInd, float[,] heightMap, int left, int top, int right, int bottom)
    {
      // Integer halving can produce empty quadrants. With a width of 1, halfX is 0, so both left
      // quadrants have zero width and return at once, while the right ones cover the cell. A width
      // of 3 splits into widths 1 and 2.
      int halfX = (right - left) / 2;
      int halfY = (bottom - top) / 2;

      // Subdivide into 4 rectangles
      optimizeIndexBuffer(inds, ref curInd, heightMap, left, top, left + halfX, top + halfY);
      optimizeIndexBuffer(inds, ref curInd, heightMap, left + halfX, top, right, top + halfY);
      optimizeIndexBuffer(inds, ref curInd, heightMap, left, top + halfY, left + halfX, bottom);
      optimizeIndexBuffer(inds, ref curInd, heightMap, left + halfX, top + halfY, right, bottom);
    }

    private unsafe void setTriangleIndices(int i, int j, uint* inds, ref int curInd, int numCellsX, int numCellsY)
    {
      setTriangleIndices(i, j, i + 1, j + 1, inds, ref curInd, numCellsX, numCellsY);
    }

    private unsafe void setTriangleIndicesWithCheck(int i, int j, uint* inds, ref int curInd, int numCellsX, int numCellsY, float[,] heightMap)
    {
      setTriangleIndicesWithCheck(i, j, i + 1, j + 1, inds, ref curInd, numCellsX, numCellsY, heightMap);
    }

    private unsafe void setTriangleIndices(int x1, int y1, int x2, int y2, uint* inds, ref int curInd, int numCellsX, int numCellsY)
    {
      // The two triangles are (x1,y1),(x1,y2),(x2,y2) and (x1,y1),(x2,y2),(x2,y1), both indexed as
      // x*(numCellsY+1)+y.
      inds[curInd++] = (uint)(x1 * (numCellsY + 1) + y1);
      inds[curInd++] = (uint)(x1 * (numCellsY + 1) + y2);
      inds[curInd++] = (uint)(x2 * (numCellsY + 1) + y2);

      inds[curInd++] = (uint)(x1 * (numCellsY + 1) + y1);
      inds[curInd++] = (uint)(x2 * (numCellsY + 1) + y2);
      inds[curInd++] = (uint)(x2 * (numCellsY + 1) + y1);
    }

    private unsafe void setTriangleIndicesWithCheck(int x1, int y1, int x2, int y2, uint* inds, ref int curInd, int numCellsX, int numCellsY, float[,] heightMap)
    {
      // A triangle is dropped only when all three of its corners have a height equal to 0, so
      // uncut flat areas at height 0 add no top triangles.
      if (!Utility.FloatEqual(heightMap[x1, y1], 0) || !Utility.FloatEqual(heightMap[x1, y2], 0) || !Utility.FloatEqual(heightMap[x2, y2], 0))
      {
        inds[curInd++] = (uint)(x1 * (numCellsY + 1) + y1);
        inds[curInd++] = (uint)(x1 * (numCellsY + 1) + y2);
        inds[curInd++] = (uint)(x2 * (numCellsY + 1) + y2);
      }

      if (!Utility.FloatEqual(heightMap[x1, y1], 0) || !Utility.FloatEqual(heightMap[x2, y2], 0) || !Utility.FloatEqual(heightMap[x2, y1], 0))
      {
        inds[curInd++] = (uint)(x1 * (numCellsY + 1) + y1);
        inds[curInd++] = (uint)(x2 * (numCellsY + 1) + y2);
        inds[curInd++] = (uint)(x2 * (numCellsY + 1) + y1);
      }
    }

    // The far side.
    private unsafe void setBackTriangleIndices(uint* inds, ref int curInd, int numCellsX, int numCellsY)
    {
      // The two triangles span the corners of the two fixed-x side blocks: the first and last
      // vertex of each block.
      int start = (numCellsX + 1) * (numCellsY + 1);
      inds[curInd++] = (uint)(start);
      inds[curInd++] = (uint)(start + numCellsY + 1);
      inds[curInd++] = (uint)(start + 2 * (numCellsY + 1) - 1);

      inds[curInd++] = (uint)(start);
      inds[curInd++] = (uint)(start + 2 * (numCellsY + 1) - 1);
      inds[curInd++] = (uint)(start + numCellsY);
    }

    private unsafe void setSideTriangleIndices(uint* inds, ref int curInd, int numCellsX, int numCellsY)
    {
      int i, j;

      // XZ front side
      int start = (numCellsX + 1) * (numCellsY + 1);

      // Each row step adds two triangles joining grid column 0 to the first side block, and two
      // joining column numCellsX to the block numCellsY+1 later. That is 12 indices per row.
      j = 0;
      for (; j < numCellsY; j++)
      {
        i = 0;
        inds[curInd++] = (uint)(start + j);
        inds[curInd++] = (uint)(i * (numCellsY + 1) + j + 1);
        inds[curInd++] = (uint)(i * (numCellsY + 1) + j);

        inds[curInd++] = (uint)(start + j);
        inds[curInd++] = (uint)(start + j + 1);
        inds[curInd++] = (uint)(i * (numCellsY + 1) + j + 1);

        i = numCellsX;
        inds[curInd++] = (uint)(i * (numCellsY + 1) + j);
        inds[curInd++] = (uint)(i * (numCellsY + 1) + j + 1);
        inds[curInd++] = (uint)(start + j + numCellsY + 1);

        inds[curInd++] = (uint)(i * (numCellsY + 1) + j + 1);
        inds[curInd++] = (uint)(start + j + 1 + numCellsY + 1);
        inds[curInd++] = (uint)(start + j + numCellsY + 1);
      }

      // YZ left side
      start += 2 * (numCellsY + 1);
      i = 0;
      for (; i < numCellsX; i++)
      {
        j = 0;
        inds[curInd++] = (uint)(start + i);
        inds[curInd++] = (uint)(i * (numCellsY + 1) + j);
        inds[curInd++] = (uint)((i + 1) * (numCellsY + 1) + j);

        inds[curInd++] = (uint)(start + i);
        inds[curInd++] = (uint)((i + 1) * (numCellsY + 1) + j);
        inds[curInd++] = (uint)(start + i + 1);

        j = numCellsY;
        inds[curInd++] = (uint)(start + i + numCellsX + 1);
        inds[curInd++] = (uint)((i + 1) * (numCellsY + 1) + j);
        inds[curInd++] = (uint)(i * (numCellsY + 1) + j);

        inds[curInd++] = (uint)(start + i + numCellsX + 1);
        inds[curInd++] = (uint)(start + i + 1 + numCellsX + 1);
        inds[curInd++] = (uint)((i + 1) * (numCellsY + 1) + j);
      }
    }
    #endregion Mesh Generation

    #region Mesh Update

    protected unsafe void updateIndexBuffer()
    {
      // This writes 6*numCellsX*numCellsY grid indices, then the side indices.
      uint* inds = (uint*)mapIndexBuffer();

      int numCellsX = _meshNumCellsX;
      int numCellsY = _meshNumCellsY;
      int curInd = 0;
      int i = 0, j = 0;

      i = 0;
      for (; i < numCellsX; i++)
      {
        j = 0;
        for (; j < numCellsY; j++)
        {
          // Add indices for new triangle
          setTriangleIndices(i, j, inds, ref curInd, numCellsX, numCellsY);
        }
      }

      setSideTriangleIndices(inds, ref curInd, numCellsX, numCellsY);

      unmapIndexBuffer();

      // This restores the drawn count to the full allocated count, undoing any earlier
      // optimization.
      _opimizedIndicesCount = _indicesCount;
    }

    #endregion // Mesh Update
  }
}
