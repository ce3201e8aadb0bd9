/*
 * Shows the connector's serial number and the drawing's polygon count, then, if the user confirms,
 * shifts every polygon by 1000 in X and Y and returns a result marking the list as changed.
 */
using norraRia.iPlugin;
using De.Selmerex.Utility.CNC;
using System.Windows.Forms;

namespace FirstPlugin
{
   public class PluginSample : IPlugin
   {
      public string Name { get { return "My first plugin"; } }
      public string Description { get { return "here a description"; } }

      public PluginResult Execute(PluginArgs aPluginArgs)
      {
         MessageBox.Show(
            "My first plugin smc5d-p32 s/n: " + aPluginArgs.Connector.SN +
            " drawing line count: " + aPluginArgs.PolygonList.List.Count);
         // An empty drawing ends here, before the move prompt is shown.
         if (aPluginArgs.PolygonList.List.Count == 0)
            return new PluginResult();
         // Answering No returns a result without setting the change flags, so the drawing stays as
         // it was; Yes is the default button.
         if (MessageBox.Show("Move drawing by x = 1000 y = 1000?", "Move drawing",
            MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button1)
            == DialogResult.No)
            return new PluginResult();
         for (int i = 0; i < aPluginArgs.PolygonList.List.Count; i++)
         {
            // Each coordinate is read, raised by 1000 and written back, so an X of 250 becomes
            // 1250.
            Polygon.SetX(aPluginArgs.PolygonList.List[i], Polygon.GetX(aPluginArgs.PolygonList.List[i]) + 1000f);
            Polygon.SetY(aPluginArgs.PolygonList.List[i], Polygon.GetY(aPluginArgs.PolygonList.List[i]) + 1000f);
         }
         // Both flags are set only after the move, reporting that the polygon list was edited and
         // the view should be redrawn.
         return new PluginResult()
         {
            IsPolygonListChanged = true,
            RefreshView = true
         };
      }
   }
}
