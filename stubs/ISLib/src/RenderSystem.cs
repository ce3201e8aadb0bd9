// Stand-in for ISLib (render system part; not served by any registry): a renderer that draws nothing,
// only the members this program calls.
using System.Drawing;
using System.Windows.Forms;
using ISLib.Math;

namespace ISLib.Drawing.RenderSystem
{
    public enum LogLevel
    {
        Debug,
        Info,
        Error
    }

    public interface ILogger
    {
        void Log(LogLevel level, string text);
        void LogLine(LogLevel level, string text);
    }

    [System.Flags]
    public enum MouseButtonMask
    {
        None = 0,
        Left = 1,
        Middle = 2,
        Right = 4,
        Wheel = 8
    }

    [System.Flags]
    public enum ModifierKey
    {
        None = 0,
        Alt = 1,
        Shift = 2,
        Control = 4
    }

    public enum PrimitiveType
    {
        Triangles,
        LineStrip
    }

    public class DraggingUpdateArgs
    {
        public float PanFactor { get; set; }
        public Point MouseScreenPos { get; set; }
        public MouseButtonMask Button { get; set; }
        public int WheelDelta { get; set; }
        public ModifierKey Keys { get; set; }
    }

    public class CameraCreateArgs
    {
        public Vector3 EyePt { get; set; }
    }

    /// <summary>
    /// Keeps the eye point; with nothing drawn, rotation and dragging change no view.
    /// </summary>
    public class Camera
    {
        public Vector3 EyePt { get; set; }

        public void SetRotation(Quaternion rotation) { }

        public void OnBeginDrag(DraggingUpdateArgs args) { }
        public void OnDrag(DraggingUpdateArgs args) { }
        public void OnEndDrag(DraggingUpdateArgs args) { }
        public void OnWheelRotate(DraggingUpdateArgs args) { }
    }

    public class RenderSystemCreateArgs
    {
        public Control RenderTarget { get; private set; }
        public CameraCreateArgs CameraCreateArgs { get; private set; }

        public RenderSystemCreateArgs(Control renderTarget, Control owner)
        {
            RenderTarget = renderTarget;
            CameraCreateArgs = new CameraCreateArgs();
        }
    }

    public class RenderSystemDrawArgs
    {
        public Camera Camera { get; set; }
    }

    public abstract class Renderable
    {
        public abstract void Render(RenderSystemDrawArgs drawArgs);
    }

    /// <summary>
    /// Has no graphics device: it starts, keeps a camera, and draws nothing; no shaders.
    /// </summary>
    public class RenderSystem
    {
        public Camera Camera { get; private set; }

        public bool ShadersEnabled
        {
            get { return false; }
        }

        public bool Initialize(RenderSystemCreateArgs createArgs)
        {
            Camera = new Camera { EyePt = createArgs.CameraCreateArgs.EyePt };
            return true;
        }

        public void Reset() { }
        public void BeginRender(RenderSystemDrawArgs drawArgs) { }
        public void EndRender() { }

        /// <summary>
        /// Nothing is projected, so the ray stays as passed in.
        /// </summary>
        public void UnprojectRay(int x, int y, ref Vector3 pos, ref Vector3 dir) { }
    }
}

namespace ISLib.Drawing.RenderSystem.Vertex
{
    public struct PositionColored
    {
        public Vector3 Position;
        public Vector3 Color;
    }

    public struct PositionNormalColored
    {
        public Vector3 Position;
        public Vector3 Normal;
        public Vector3 Color;
    }

    public struct PositionNormalColoredTextured
    {
        public Vector3 Position;
        public Vector3 Normal;
        public Vector3 Color;
        public Vector2 Texture;
    }
}
