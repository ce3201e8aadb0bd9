/*
 * Computes tool radius offset paths for the editor's vector polygons and manages the resulting
 * radius list. For documents without G41/G42 tools, Show runs a settings dialog and then a
 * progress dialog whose thread executes Start; with G41/G42 tools it hands the work to the "Path
 * offset" plugin. Start can clear earlier results, copies unit and factor into the route settings,
 * and walks the active tools. For each corrected tool, CreateFor cuts the vector list into runs
 * with GetStartForAll and GetCountForAll, normalizes each run in CreateList and passes closed runs
 * to Radius.
 */
using De.Selmerex.NorraRia;
using De.Selmerex.NorraRia.Creator;
using De.Selmerex.NorraRia.Creator.Settings;
using De.Selmerex.NorraRia.Dialog.Edit;
using De.Selmerex.NorraRia.Dialog.Info;
using De.Selmerex.Editor.View;
using De.Selmerex.PolygonRoute.Correction;
using De.Selmerex.PolygonRoute.Optimization;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using DevExpress.Utils.Svg;
using DevExpress.XtraSplashScreen;
using NLog;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Creator.Edit
{
    public class RadiusCorrection
    {
        /// <summary>
        /// Numbers the processed runs for Label. It counts across all tools and Start never resets
        /// it, so it keeps rising over repeated runs of one instance.
        /// </summary>
        private int PolygonLineCounter { get; set; }

        private NorraRiaApp myParent = null;
        private Radius myRadius = null;
        private Smooth mySmooth = null;
        private DlgProgressRadius myDlgProgressRadius = null;

        /// <summary>
        /// Number of runs that CreateFor skipped because they are not closed. Start resets it to 0,
        /// and Show reads it after the progress dialog closes to decide whether to offer route
        /// optimization.
        /// </summary>
        public int CountOfNotClosedPolygons { get; protected set; }
        /// <summary>
        /// Progress text built from resource norraRia_74, with the tool number or run number
        /// inserted. This instance is handed to DlgProgressRadius.
        /// </summary>
        public string Label { get; protected set; } = "";

        public RadiusCorrection(NorraRiaApp aParent)
        {
            myParent = aParent;
            myRadius = new Radius(myParent.Document.Settings.Route);
            mySmooth = new Smooth();
        }

        public void Show(bool aAllowAbort)
        {
            // Null means drill points exist but no vectors; GetPolygonList has already shown the
            // message.
            PolygonList listP = GetPolygonList();

            if (listP == null)
            {
                return;
            }

            // For .nc/.ncp documents that have vectors but no G41/G42 tools, message 166 is shown
            // and nothing changes.
            if ((listP.List.Count > 0) && (myParent.Document.FileType == "*.nc;*.ncp") && (listP.G41G42Tools.Count == 0))
            {
                myParent.ShowOK("norraRia_166", 166, MessageBoxIcon.Asterisk);
                myParent.Document.CncEditor.View.Draw();
                return;
            }

            // The help path depends on the culture name, e.g. de gives help.de.chm in the startup
            // folder, opened at the tool diameter correction page.
            De.Selmerex.Help.HelpSettings help = new De.Selmerex.Help.HelpSettings(Application.StartupPath + "\\help." + myParent.Document.Settings.CultureName + ".chm", "ToolDiameterCorrectionGCode.htm");

            if (listP.G41G42Tools.Count == 0)
            {
                DlgRadius dlg = new DlgRadius(myParent, myParent.SvgImageCollection[43], listP, help, aAllowAbort, C_norraRia.GetName(myParent.SoftwareVersion), myParent.Document.Settings.Route.SynchronizeWithDirection);

                myParent.Document.Dialog.UpdateToDialog(dlg);

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    myParent.Document.Dialog.UpdateToSettings(dlg);
                    // Undo is saved before anything changes, so both the computed result and a
                    // clear after an abort can be reverted.
                    myParent.Document.CncEditor.Edit.Undo.Save();

                    // Start becomes the entry point of the thread handed to the progress dialog,
                    // along with this instance; the modal ShowDialog blocks until that dialog
                    // closes.
                    myDlgProgressRadius = new DlgProgressRadius(myParent, new Thread(new ThreadStart(Start)), this);
                    myDlgProgressRadius.ShowDialog((IWin32Window)myParent);

                    ((BitmapCreator)myParent.Document.CncEditor.View).Redraw();

                    // Skipped open runs get no offset path. The user may then start route
                    // optimization with the values taken from the route dialog.
                    if (CountOfNotClosedPolygons > 0)
                    {
                        using (DlgPolygonNotClosedInfo info = new DlgPolygonNotClosedInfo(myParent, C_norraRia.GetName(myParent.SoftwareVersion), CountOfNotClosedPolygons))
                        {
                            info.ShowDialog((IWin32Window)myParent);

                            if (info.IsStartToolOptimization)
                            {
                                using (DlgRoute dlgRoute = new DlgRoute())
                                {
                                    myParent.Document.Dialog.UpdateToDialog(dlgRoute);
                                    dlgRoute.Init(myParent);

                                    if (dlgRoute.ShowDialog((IWin32Window)myParent) == DialogResult.OK)
                                    {
                                        RouteOptimization optimization = new RouteOptimization(myParent);
                                        myParent.Document.Dialog.UpdateFromDialog(dlgRoute);
                                        optimization.Start();
                                    }
                                }
                            }
                        }
                    }

                    // After an abort, any partial radius results are dropped and the active tool
                    // numbers are recomputed.
                    if (myDlgProgressRadius.Aborted)
                    {
                        myParent.Document.CncEditor.GetRadius().List.Clear();
                        myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();
                    }

                    myParent.Document.CncEditor.View.Draw();
                }
            }
            else
            {
                DlgRadiusGCode dlg = new DlgRadiusGCode(myParent, myParent.SvgImageCollection[43], Path.GetFileName(myParent.Document.FullPath), listP, help, aAllowAbort, C_norraRia.GetName(myParent.SoftwareVersion));

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    myParent.Document.CncEditor.Edit.Undo.Save();

                    SplashScreenManager.ShowForm(typeof(WaitFormCalculate));
                    myParent.PluginManager.Do("Path offset", false, "", false, null);
                    SplashScreenManager.CloseForm();

                    myParent.Document.CncEditor.View.Draw();
                }
            }
        }

        /// <summary>
        /// Returns null, after showing message 70, when the editor holds drill points but no
        /// vectors; otherwise returns the vector list, which may be empty.
        /// </summary>
        private PolygonList GetPolygonList()
        {
            if ((myParent.Document.CncEditor.GetDrills().List.Count > 0) && (myParent.Document.CncEditor.GetVectors().List.Count == 0))
            {
                myParent.ShowOK("norraRia_70", 70, MessageBoxIcon.Asterisk);
                return null;
            }
            else
            {
                return myParent.Document.CncEditor.GetVectors();
            }
        }

        /// <summary>
        /// Does nothing when there are no results. Otherwise undo is saved first, so the clear can
        /// be undone.
        /// </summary>
        public void Del()
        {
            if (myParent.Document.CncEditor.GetRadius().List.Count > 0)
            {
                myParent.Document.CncEditor.Edit.Undo.Save();

                myParent.Document.CncEditor.GetRadius().List.Clear();
                myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();

                myParent.Document.CncEditor.View.Draw();
            }
        }

        public bool IsRadius()
        {
            if (myParent.Document.CncEditor.GetRadius().List.Count > 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Entry point of the progress dialog's thread. The yes/no question appears only when
        /// earlier results exist, and a yes clears them through a second instance, which also saves
        /// an undo step. Unit and XY factor are copied into the route settings before any run is
        /// computed.
        /// </summary>
        private void Start()
        {
            if ((myParent.Document.CncEditor.GetRadius().List.Count > 0) && myParent.ShowYesNo(myParent.Document.GetResourceString("norraRia_367"), MessageBoxIcon.Question, MessageBoxDefaultButton.Button1))
            {
                RadiusCorrection correction = new RadiusCorrection(myParent);
                correction.Del();
            }

            CountOfNotClosedPolygons = 0;
            myParent.Document.Settings.Route.Unit = myParent.Document.Settings.Editor.Unit;
            myParent.Document.Settings.Route.Factor = myParent.Document.Settings.Editor.Factor.GetSelectedFactorXY();

            StartForAllTools();

            ToolSettings tool = new ToolSettings(myParent);
            tool.Save(myParent.Document.CurrentDirectory + "\\vectortools.xml", myParent.Document.CncEditor.GetVectors().Tools);

            myParent.Document.CncEditor.GetRadius().RemoveSelect();
            myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();
        }

        /// <summary>
        /// Each active tool that has AddToEditing is cloned into the radius tool table at index T.
        /// Its Diameter is converted from mm to file units and halved, so a converted 6 is stored
        /// as 3. Tools that also have RadiusCorrection and Activ get offset paths; the others go to
        /// the editor's AddToEditing, and tools without AddToEditing are skipped.
        /// </summary>
        private void StartForAllTools()
        {
            foreach (Txx t in myParent.Document.CncEditor.GetVectors().ActiveTools)
            {
                Label = De.Selmerex.Utility.Parser.StringInsert.Get(myParent.Document.GetResourceString("norraRia_74"), "1", t.T.ToString());
                ToolProperty toolProperty = myParent.Document.CncEditor.GetVectors().Tools.GetTool(t.T);

                if (toolProperty.RadiusCorrection && toolProperty.Activ && toolProperty.AddToEditing)
                {
                    myParent.Document.CncEditor.GetRadius().Tools.List[t.T] = (ToolProperty)toolProperty.Clone();
                    myParent.Document.CncEditor.GetRadius().Tools.List[t.T].Diameter = myParent.Document.CncEditor.Calculation.GetNumberFromMMToFile(myParent.Document.CncEditor.Settings.Unit, myParent.Document.CncEditor.Settings.Factor.GetSelectedFactor().X, myParent.Document.CncEditor.GetRadius().Tools.List[t.T].Diameter) / 2;

                    CreateFor(toolProperty);
                }
                else
                {
                    if (toolProperty.AddToEditing)
                    {
                        myParent.Document.CncEditor.GetRadius().Tools.List[t.T] = (ToolProperty)toolProperty.Clone();
                        myParent.Document.CncEditor.GetRadius().Tools.List[t.T].Diameter = myParent.Document.CncEditor.Calculation.GetNumberFromMMToFile(myParent.Document.CncEditor.Settings.Unit, myParent.Document.CncEditor.Settings.Factor.GetSelectedFactor().X, myParent.Document.CncEditor.GetRadius().Tools.List[t.T].Diameter) / 2;
                        myParent.Document.CncEditor.Edit.Radius.AddToEditing(toolProperty.T);
                    }
                }
            }
        }

        /// <summary>
        /// Handles one tool's runs in list order. Open runs are only counted. Closed ones go
        /// through Radius.Create, an optional milling direction and AddUp, and are then appended to
        /// the radius list.
        /// </summary>
        private void CreateFor(ToolProperty aToolProperty)
        {
            MillingDirection millingDirection = new MillingDirection();
            int start = GetStartForAll(0, aToolProperty);

            while (start != -1)
            {
                // GetStartForAll returns only an index at or just before a down point, so count is
                // at least 1 and start + count always moves forward, which ends the loop.
                int count = GetCountForAll(start);
                PolygonList listP = new PolygonList(Dimension.Level2D);
                listP.List = CreateList(myParent.Document.CncEditor.GetVectors().List.GetRange(start, count), aToolProperty);

                if (!PolygonList.IsClosed(listP.List, 3))
                {
                    ++CountOfNotClosedPolygons;
                }
                else
                {
                    myRadius.Create(listP.List, aToolProperty, myParent.Document.Settings.Route.Intersect);

                    // The two tangent radius types skip SetDirection and keep the direction that
                    // Radius.Create produced.
                    if ((aToolProperty.RadiusPType != RadiusType.TANGENT_DIRECTION_LINE) && (aToolProperty.RadiusPType != RadiusType.TANGENT_DIRECTION_POINT))
                    {
                        millingDirection.SetDirection(myRadius.OutPolygons.List, aToolProperty);
                    }

                    myRadius.AddUp();
                    myParent.Document.CncEditor.GetRadius().List.AddRange(myRadius.OutPolygons.List);
                }

                start = GetStartForAll(start + count, aToolProperty);

                Label = De.Selmerex.Utility.Parser.StringInsert.Get(myParent.Document.GetResourceString("norraRia_74"), (++PolygonLineCounter).ToString(), aToolProperty.T.ToString());
            }
        }

        /// <summary>
        /// Finds the first down point of the tool from aIndex and returns the index before it, so
        /// the run starts with the preceding point. A hit at index 0 returns 0, and no hit returns
        /// -1. Example for [up, down T1, down T1, up, down T1] and T1: calls from 0 and 3 return 0
        /// and 3, and a call from 5 returns -1.
        /// </summary>
        private int GetStartForAll(int aIndex, ToolProperty aToolProperty)
        {
            for (int i = aIndex; i < myParent.Document.CncEditor.GetVectors().List.Count; i++)
            {
                if ((Polygon.GetTx(myParent.Document.CncEditor.GetVectors().List[i]) == aToolProperty.T) && Polygon.IsDown(myParent.Document.CncEditor.GetVectors().List[i]))
                {
                    if ((aIndex > i) && (!Polygon.IsDown(myParent.Document.CncEditor.GetVectors().List[i - 1])))
                    {
                        return i;
                    }
                    else
                    {
                        if (i > 0)
                        {
                            return i - 1;
                        }
                        else
                        {
                            return i;
                        }
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Counts up to the first non-down point that follows a down point, without checking the
        /// tool. A run that reaches the list end counts to the end, and -1 means no down point
        /// follows. Example: in [up, down, down, up, down], a call from 0 returns 3 and a call from
        /// 3 returns 2.
        /// </summary>
        private int GetCountForAll(int aIndex)
        {
            // Up or downlines existing
            bool downlineFound = false;

            for (int i = aIndex; i < myParent.Document.CncEditor.GetVectors().List.Count; i++)
            {
                if (!Polygon.IsDown(myParent.Document.CncEditor.GetVectors().List[i]))
                {
                    if (downlineFound)
                    {
                        return i - aIndex;
                    }
                }
                else
                {
                    downlineFound = true;
                }
            }

            if (downlineFound)
            {
                return myParent.Document.CncEditor.GetVectors().List.Count - aIndex;
            }

            return -1;
        }

        /// <summary>
        /// Copies the run with every point deselected, marked down and given the tool number, so
        /// the leading approach point becomes part of the polygon. When enabled, smoothing runs on
        /// the copy.
        /// </summary>
        private List<byte[]> CreateList(List<byte[]> aList, ToolProperty aToolProperty)
        {
            List<byte[]> outList = new List<byte[]>(aList.Count);

            foreach (byte[] b in aList)
            {
                Polygon polygon = new Polygon(b);
                polygon.Select(false);
                polygon.SetDown();
                polygon.T = aToolProperty.T;
                outList.Add(polygon.ToByteArray());
            }

            if (myParent.Document.Settings.Route.SmoothOn)
            {
                outList = mySmooth.Create(outList, myParent.Document.Settings.Route.GetSmoothFactor(), myParent.Document.Settings.Editor.Unit);
            }

            return outList;
        }

        /// <summary>
        /// Replaces each entry with a copy whose X and Y are converted from file units to mm using
        /// the selected XY factor; the results are stored back as float.
        /// </summary>
        public static void FromFileToMM(NorraRiaApp aParent, List<byte[]> aList)
        {
            for (int i = 0; i < aList.Count; i++)
            {
                Polygon polygon = new Polygon(aList[i]);
                PointD point = aParent.Document.CncEditor.Calculation.GetPointFFromFileToMM(aParent.Document.CncEditor.Settings.Unit, aParent.Document.CncEditor.Settings.Factor.GetSelectedFactorXY(), polygon.X, polygon.Y);
                polygon.X = (float)point.X;
                polygon.Y = (float)point.Y;
                aList[i] = polygon.ToByteArray();
            }
        }

        /// <summary>
        /// Opposite direction, converting by unit only; entries are replaced in place.
        /// </summary>
        public static void FromMMToFile(NorraRiaApp aParent, List<byte[]> aList)
        {
            for (int i = 0; i < aList.Count; i++)
            {
                Polygon polygon = new Polygon(aList[i]);
                PointD point = aParent.Document.CncEditor.Calculation.GetPointFromMMToFile(aParent.Document.CncEditor.Settings.Unit, polygon.X, polygon.Y);
                polygon.X = (float)point.X;
                polygon.Y = (float)point.Y;
                aList[i] = polygon.ToByteArray();
            }
        }
    }
}
