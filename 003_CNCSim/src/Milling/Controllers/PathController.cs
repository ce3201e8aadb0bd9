/*
 * Moves the tool one path vector per Update call, whatever dt is. Each vector is turned into a
 * world position by a StructConverter, which is built from the active path's view settings: start
 * position, ZMatSize and ZMatPos. The result is true once the path is exhausted or the line limit
 * is passed.
 */
using CNCSim.Drawing.Tools;
using De.Selmerex.Source;

namespace CNCSim.Milling.Controllers
{
    public class PathController : BaseController
    {
        public PathController(ISimulationContext context)
            : base(context)
        {
        }

        public override bool Update(float dt)
        {
            if (isCurIndexLast())
                return true;

            // The old position must be saved before it is overwritten, because Deform cuts along
            // the segment from it to the new position.
            _oldToolPosition = _toolPosition;

            ToolPathViewSettings toolPathSettings = _context.GetToolPathViewSettings(_context.ActiveToolPath);
            ToolPathData toolPathData = _context.GetToolPathData(_context.ActiveToolPath);

            // Missing data normally ends the path earlier through isCurIndexLast, so in practice
            // this throws when the view settings are missing.
            if (toolPathSettings == null || toolPathData == null)
                throw new System.NotSupportedException("Active tool path is not set!");

            // The post-increment reads the current vector and advances the counter in one step.
            Position pos = new StructConverter(toolPathSettings.StartPosition.x, toolPathSettings.StartPosition.y,
                                               toolPathSettings.StartPosition.z, toolPathSettings.ZMatSize,
                                               toolPathSettings.ZMatPos).GetStruct(toolPathData.GetVector(_curPathIndex++));

            // Without a line index, the struct index falls back to the already advanced counter.
            // For example, reading vector 0 sets it to 1.
            if (pos.IndexOfLine.HasValue)
                _curStructIndex = pos.IndexOfLine.Value;
            else
                _curStructIndex = _curPathIndex;

            _toolPosition = new ISLib.Math.Vector3(pos.X.Value, pos.Y.Value, pos.Z.Value);

            return isCurIndexLast();
        }
    }
}
