/*
 * Draws filled square markers where a sequence of points changes pen state: DrawStartPoint marks a
 * switch to down and DrawEndPoint a switch to up. Each method remembers the previous flag, so
 * points must be fed in order, and Reset or Init restores the initial state between sequences.
 */
using System;
using System.Drawing;

namespace De.Selmerex.Editor.View.Basics
{
    public class StartPoint : IDisposable
    {
        private const int MarkerSize = 12;
        private const int MarkerHalfSize = MarkerSize / 2;

        private SolidBrush _brush;
        private bool _previousStartPointDown;
        /// <summary>
        /// Starting as down lets an up flag on the very first point draw an end marker, just as the
        /// false start flag lets a first down point draw a start marker.
        /// </summary>
        private bool _previousEndPointDown = true;
        private bool _disposed = false;

        public StartPoint()
        {
            _brush = new SolidBrush(Color.Blue);
        }

        public StartPoint(Color color)
        {
            _brush = new SolidBrush(color);
        }

        public void Init(Color color)
        {
            if (_disposed)
                throw new ObjectDisposedException(nameof(StartPoint));

            _previousStartPointDown = false;
            _previousEndPointDown = true;

            // The old brush is disposed before it is replaced.
            _brush?.Dispose();
            _brush = new SolidBrush(color);
        }

        public void DrawStartPoint(Graphics graphics, bool isDown, Point point)
        {
            if (graphics == null)
                throw new ArgumentNullException(nameof(graphics));

            if (_disposed)
                throw new ObjectDisposedException(nameof(StartPoint));

            // Example: the flags false, true, true, false draw a start marker at the second point
            // only.
            if (!_previousStartPointDown && isDown)
            {
                DrawMarker(graphics, point);
            }

            _previousStartPointDown = isDown;
        }

        public void DrawEndPoint(Graphics graphics, bool isDown, Point point)
        {
            if (graphics == null)
                throw new ArgumentNullException(nameof(graphics));

            if (_disposed)
                throw new ObjectDisposedException(nameof(StartPoint));

            // With the same flags, only the fourth point, where the state drops back to up, gets
            // an end marker.
            if (_previousEndPointDown && !isDown)
            {
                DrawMarker(graphics, point);
            }

            _previousEndPointDown = isDown;
        }

        public void Reset()
        {
            _previousStartPointDown = false;
            _previousEndPointDown = true;
        }

        private void DrawMarker(Graphics graphics, Point point)
        {
            // The 12-pixel square is centred on the point and reaches 6 pixels each way.
            Rectangle rect = new Rectangle(
                point.X - MarkerHalfSize,
                point.Y - MarkerHalfSize,
                MarkerSize,
                MarkerSize);

            graphics.FillRectangle(_brush, rect);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!_disposed)
            {
                if (disposing)
                {
                    _brush?.Dispose();
                    _brush = null;
                }

                _disposed = true;
            }
        }

        ~StartPoint()
        {
            Dispose(false);
        }
    }
}
