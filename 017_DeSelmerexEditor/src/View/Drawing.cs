namespace De.Selmerex.Editor.View
{
    public enum Drawing : int
    {
        Redraw,
        ZoomAll,
        ZoomMaterial,
        ZoomMachine,
        /// <summary>
        /// The value 4 is skipped, so values from ZoomPlus onwards are fixed numbers.
        /// </summary>
        ZoomPlus = 5,
        ZoomMinus,
        ZoomWindow,
        ZoomPan,
        Draw,
        ZoomPanX,
        ZoomPanY,
        /// <summary>
        /// Names the main program draws with: each draws as the member it equals.
        /// </summary>
        All = Redraw, Both = Redraw, Total = Redraw, Default = Redraw, Production = Redraw, Progamm = Redraw,
        Active = Redraw, Area = Redraw, Margin = Redraw, Editor = Redraw, Layer = Redraw, Vectors = Redraw,
        Complete = ZoomAll, FrameWork = ZoomAll, Machine = ZoomMachine, Material = ZoomMaterial
    }
}
