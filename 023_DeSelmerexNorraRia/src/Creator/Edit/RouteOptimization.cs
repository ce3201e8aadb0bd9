/*
 * Reorders, smooths and rounds the editor's tool paths according to the route settings, then
 * writes the vectors back and redraws. Start drives the sequence, and RouteOptimize is the routing
 * step, which recomputes the vectors and the drills for each active tool. Exactly one undo
 * snapshot is taken per Start, either inside RouteOptimize or in the else branch, before any list
 * is modified.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using De.Selmerex.Utility.CNC;
using De.Selmerex.NorraRia.Dialog.Info;

namespace De.Selmerex.NorraRia.Creator.Edit
{
    public class RouteOptimization
    {
        private NorraRiaApp myParent;

        public RouteOptimization(NorraRiaApp aParent)
        {
            myParent = aParent;
        }

        public void Start()
        {
            // Both checks only show the message norraRia_71; neither returns, so the optimization
            // still runs afterwards.
            if (myParent.Document.CncEditor.GetVectors().List.Count > 0 &&
               myParent.Document.CncEditor.GetVectors().GetDimension() != Dimension.Level2D)
            {
                myParent.ShowOK("norraRia_71", 71, MessageBoxIcon.Asterisk);
            }

            if (myParent.Document.CncEditor.GetDrills().List.Count > 0 &&
                myParent.Document.CncEditor.GetVectors().List.Count == 0)
            {
                myParent.ShowOK("norraRia_71", 71, MessageBoxIcon.Asterisk);
            }

            PolygonList list = myParent.Document.CncEditor.GetVectors();
            if (myParent.Document.Settings.Route.RouteOn)
            {
                RouteOptimize();
            }
            else
            {
                myParent.Document.CncEditor.Edit.Undo.Save();
            }

            if (myParent.Document.Settings.Route.SmoothOn)
            {
                De.Selmerex.PolygonRoute.Optimization.Smooth smooth = new De.Selmerex.PolygonRoute.Optimization.Smooth();
                // The setting is divided by 1000 before use; a SmoothFactor of 250, for example,
                // passes 0.25 together with the editor unit.
                list.List = smooth.Create(list.List, 
                                          myParent.Document.Settings.Route.SmoothFactor / 1000d, 
                                          myParent.Document.Settings.Editor.Unit);
            }

            if (myParent.Document.Settings.Route.MakeRound)
            {
                De.Selmerex.PolygonRoute.Optimization.Round r = new De.Selmerex.PolygonRoute.Optimization.Round(myParent.Document.Settings.Editor.Unit);
                // Round returns a new PolygonList, which replaces the local list and is what
                // SetVectors stores below.
                list = r.Create(list);
            }

            myParent.Document.CncEditor.SetVectors(list);
            // After the vectors are stored, the pause state is reset against the editor, an active
            // selection rectangle is cleared, and the whole view is redrawn before the completion
            // message appears.
            myParent.Document.Pause.Reset(myParent.Document.CncEditor);

            if (myParent.Document.CncEditor.Edit.SelectorRectPreparer.Enabled)
            {
                myParent.Document.CncEditor.Edit.SelectorRectPreparer.Unselect();
            }

            myParent.Document.CncEditor.View.Draw(De.Selmerex.Editor.View.Drawing.Total);
            myParent.ShowOK("norraRia_73", 73, MessageBoxIcon.Asterisk);
        }

        public void RouteOptimize()
        {
            // das ist für die Undo Funktion unumgänglich! Ohne muss man die Bohrungen auch erst in die VektorListe reingeben,
            // da die im RouteCalculation mit berechnet werden müssen
            myParent.Document.CncEditor.Edit.Undo.Save();

            PolygonList vList = myParent.Document.CncEditor.GetVectors();
            De.Selmerex.PolygonRoute.Optimization.Route t;

            t = new De.Selmerex.PolygonRoute.Optimization.Route("Selmerex electronics", new C_norraRia().RouteCode, myParent.Document.Settings.Route);
            // One Route object collects the result for all active vector tools: Create runs once
            // per tool with that tool's properties, and t.List is read only after the loop.
            foreach (Txx txx in myParent.Document.CncEditor.GetVectors().ActiveTools)
            {
                ToolProperty tool = myParent.Document.CncEditor.GetVectors().Tools.GetTool(txx.T);
                t.Create(vList.List, tool);
            }
            vList.List = t.List;

            PolygonList dList = myParent.Document.CncEditor.GetDrills();
            // A fresh Route is built for the drills so that their result is kept apart from the
            // vector result; unlike the vectors, the drill list is written back through SetDrills.
            t = new De.Selmerex.PolygonRoute.Optimization.Route("Selmerex electronics", new C_norraRia().RouteCode, myParent.Document.Settings.Route);
            foreach (Txx txx in myParent.Document.CncEditor.GetDrills().ActiveTools)
            {
                ToolProperty tool = myParent.Document.CncEditor.GetDrills().Tools.GetTool(txx.T);
                t.Create(dList.List, tool);
            }
            dList.List = t.List;
            myParent.Document.CncEditor.SetDrills(dList);
        }
    }
}
