// Stand-in for ISLib (OpenGL vertex buffers; not served by any registry): the buffers live in plain
// memory so that the callers can fill them; nothing is drawn.
using System;
using System.Runtime.InteropServices;
using ISLib.Drawing.RenderSystem;

namespace ISLib.Drawing.OpenGL.RenderSystem
{
    public abstract class VBORenderable<T> : Renderable where T : struct
    {
        protected int _vertsCount;
        protected int _indicesCount;
        protected int _startVertexIndex;
        protected int _endVertexIndex;

        private IntPtr _vertexBuffer;
        private IntPtr _indexBuffer;

        public PrimitiveType PrimitiveType { get; set; }

        public int VertexSize
        {
            get { return Marshal.SizeOf(typeof(T)); }
        }

        public bool VBOSupported
        {
            get { return false; }
        }

        protected void createVertexBuffer()
        {
            releaseVertexBuffer();
            _vertexBuffer = Marshal.AllocHGlobal(System.Math.Max(1, _vertsCount) * VertexSize);
        }

        protected void createIndexBuffer()
        {
            releaseIndexBuffer();
            _indexBuffer = Marshal.AllocHGlobal(System.Math.Max(1, _indicesCount) * sizeof(uint));
        }

        protected IntPtr mapVertexBuffer() { return _vertexBuffer; }
        protected void unmapVertexBuffer() { }
        protected IntPtr mapIndexBuffer() { return _indexBuffer; }
        protected void unmapIndexBuffer() { }

        protected void releaseVertexBuffer()
        {
            if (_vertexBuffer != IntPtr.Zero)
                Marshal.FreeHGlobal(_vertexBuffer);
            _vertexBuffer = IntPtr.Zero;
        }

        protected void releaseIndexBuffer()
        {
            if (_indexBuffer != IntPtr.Zero)
                Marshal.FreeHGlobal(_indexBuffer);
            _indexBuffer = IntPtr.Zero;
        }

        public override void Render(RenderSystemDrawArgs drawArgs) { }
    }
}
