// Stand-in for Tao.OpenGl (not served by any registry): a renderer without a device; the calls do
// nothing and create no objects (every handle is 0). Only the members this program calls.
using System;
using System.Text;

namespace Tao.OpenGl
{
    public static class Gl
    {
        public const int GL_FALSE = 0;
        public const int GL_TRUE = 1;
        public const int GL_LINES = 0x0001;
        public const int GL_QUADS = 0x0007;
        public const int GL_CURRENT_BIT = 0x00000001;
        public const int GL_POLYGON_BIT = 0x00000008;
        public const int GL_DEPTH_BUFFER_BIT = 0x00000100;
        public const int GL_ENABLE_BIT = 0x00002000;
        public const int GL_COLOR_BUFFER_BIT = 0x00004000;
        public const int GL_SRC_ALPHA = 0x0302;
        public const int GL_ONE_MINUS_SRC_ALPHA = 0x0303;
        public const int GL_FRONT_AND_BACK = 0x0408;
        public const int GL_LINE = 0x1B01;
        public const int GL_POLYGON_MODE = 0x0B40;
        public const int GL_LIGHTING = 0x0B50;
        public const int GL_DEPTH_TEST = 0x0B71;
        public const int GL_BLEND = 0x0BE2;
        public const int GL_TEXTURE_2D = 0x0DE1;
        public const int GL_UNSIGNED_BYTE = 0x1401;
        public const int GL_MODELVIEW = 0x1700;
        public const int GL_FLAT = 0x1D00;
        public const int GL_SMOOTH = 0x1D01;
        public const int GL_LINEAR_MIPMAP_LINEAR = 0x2703;
        public const int GL_TEXTURE_MAG_FILTER = 0x2800;
        public const int GL_TEXTURE_MIN_FILTER = 0x2801;
        public const int GL_RGB8 = 0x8051;
        public const int GL_RGBA8 = 0x8058;
        public const int GL_BGR = 0x80E0;
        public const int GL_BGR_EXT = 0x80E0;
        public const int GL_BGRA = 0x80E1;
        public const int GL_TEXTURE0 = 0x84C0;
        public const int GL_TEXTURE0_ARB = 0x84C0;
        public const int GL_TEXTURE1_ARB = 0x84C1;
        public const int GL_FRAGMENT_SHADER_ARB = 0x8B30;
        public const int GL_VERTEX_SHADER_ARB = 0x8B31;
        public const int GL_OBJECT_COMPILE_STATUS_ARB = 0x8B81;
        public const int GL_OBJECT_LINK_STATUS_ARB = 0x8B82;
        public const int GL_OBJECT_INFO_LOG_LENGTH_ARB = 0x8B84;

        public static void glBegin(int mode) { }
        public static void glEnd() { }
        public static void glVertex3f(float x, float y, float z) { }
        public static void glColor3f(float r, float g, float b) { }
        public static void glColor4f(float r, float g, float b, float a) { }
        public static void glLineWidth(float width) { }
        public static void glPushAttrib(int mask) { }
        public static void glPopAttrib() { }
        public static void glEnable(int cap) { }
        public static void glDisable(int cap) { }
        public static void glDepthMask(int flag) { }
        public static void glBlendFunc(int sfactor, int dfactor) { }
        public static void glShadeModel(int mode) { }
        public static void glPolygonMode(int face, int mode) { }
        /// <summary>
        /// Writes nothing into data, so the array keeps what the caller put in; OpenGL fills it
        /// with the queried value.
        /// </summary>
        public static void glGetIntegerv(int pname, int[] data) { }
        public static void glMatrixMode(int mode) { }
        public static void glPushMatrix() { }
        public static void glPopMatrix() { }
        public static void glTranslatef(float x, float y, float z) { }
        public static void glRotatef(float angle, float x, float y, float z) { }
        /// <summary>
        /// Leaves the array as it was, so every texture name stays 0; OpenGL writes n new names
        /// into it.
        /// </summary>
        public static void glGenTextures(int n, int[] textures) { }
        public static void glDeleteTextures(int n, int[] textures) { }
        public static void glActiveTexture(int texture) { }
        public static void glBindTexture(int target, int texture) { }
        public static void glTexParameteri(int target, int pname, int param) { }
        /// <summary>
        /// Gives 0, which OpenGL returns only when creation fails; a working device returns a
        /// nonzero handle.
        /// </summary>
        public static int glCreateProgramObjectARB() { return 0; }
        public static int glCreateShaderObjectARB(int type) { return 0; }
        public static void glShaderSourceARB(int shader, int count, string[] source, int[] length) { }
        public static void glCompileShaderARB(int shader) { }
        public static void glAttachObjectARB(int program, int shader) { }
        public static void glDetachObjectARB(int program, int shader) { }
        public static void glDeleteObjectARB(int obj) { }
        public static void glLinkProgramARB(int program) { }
        public static void glUseProgramObjectARB(int program) { }
        /// <summary>
        /// Always writes 0, so compile and link status read as GL_FALSE and the info log length as
        /// 0; OpenGL writes the object's actual value.
        /// </summary>
        public static void glGetObjectParameterivARB(int obj, int pname, out int param) { param = 0; }
        public static void glGetInfoLogARB(int obj, int maxLength, out int length, StringBuilder infoLog) { length = 0; }
        /// <summary>
        /// Gives -1 for every name; OpenGL gives -1 only for a name that is not an active uniform
        /// of the program.
        /// </summary>
        public static int glGetUniformLocationARB(int program, string name) { return -1; }
        public static void glUniform1iARB(int location, int value) { }
    }

    public static class Glu
    {
        public const int GLU_SMOOTH = 100000;
        public const int GLU_OUTSIDE = 100020;
        public const int GLU_FILL = 100012;

        public class GLUquadric
        {
        }

        public static GLUquadric gluNewQuadric() { return new GLUquadric(); }
        public static void gluDeleteQuadric(GLUquadric quad) { }
        public static void gluQuadricNormals(GLUquadric quad, int normal) { }
        public static void gluQuadricOrientation(GLUquadric quad, int orientation) { }
        public static void gluQuadricDrawStyle(GLUquadric quad, int drawStyle) { }
        public static void gluCylinder(GLUquadric quad, double baseRadius, double topRadius, double height, int slices, int stacks) { }
        public static void gluSphere(GLUquadric quad, double radius, int slices, int stacks) { }
        public static void gluDisk(GLUquadric quad, double inner, double outer, int slices, int loops) { }
        public static int gluBuild2DMipmaps(int target, int internalFormat, int width, int height, int format, int type, IntPtr data) { return 0; }
    }
}
