/*
 * Joins a controller, a cutting tool and the material: each Update advances the controller, then
 * cuts the material along the move from its previous to its current tool position. Tool and
 * controller are created by reflection when the context raises their type-change events, with the
 * context as the only constructor argument, so any type supplied needs a public constructor taking
 * it. Until both events have fired, Update cuts nothing.
 */
using CNCSim.Milling.Controllers;
using CNCSim.Milling.Objects;
using CNCSim.Milling.Tools;

namespace CNCSim.Milling
{
    public class Simulation
    {
        private ISimulationContext _context;
        private Material _material;

        private BaseTool _tool;
        private BaseController _controller;

        public Material Material
        {
            get { return _material; }
        }

        public BaseController Controller
        {
            get { return _controller; }
        }

        public Simulation(ISimulationContext context)
        {
            if (context == null)
                throw new System.ArgumentException("Passed context cannot be null");

            _context = context;
            // Created here, so its height map exists only after the context raises
            // MaterialSettingsChanged.
            _material = new Material(context);

            context.ToolTypeChanged += context_ToolTypeChanged;
            context.ControllerTypeChanged += context_ControllerTypeChanged;
        }

        private void context_ControllerTypeChanged(System.Type controllerType)
        {
            // A new controller replaces the old one and so starts again from path index 0.
            _controller = (BaseController)System.Activator.CreateInstance(controllerType, _context);
        }

        private void context_ToolTypeChanged(System.Type toolType)
        {
            _tool = (BaseTool)System.Activator.CreateInstance(toolType, _context);
        }

        /// <summary>
        /// Returns the controller's finished flag, or false without a controller. Deform still runs
        /// after the end is reported. Because cells are only ever lowered, repeating the same move
        /// leaves the heights unchanged.
        /// </summary>
        public bool Update(float dt)
        {
            bool result = false;
            if (_controller != null)
                result = _controller.Update(dt);

            if (_tool != null && _material != null && _controller != null)
                _material.Deform(_tool, _controller.ToolPosition, _controller.PrevToolPosition);

            return result;
        }
    }
}
