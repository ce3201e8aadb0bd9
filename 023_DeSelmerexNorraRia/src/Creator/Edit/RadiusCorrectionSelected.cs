/*
 * Connects a radius-correction panel and a pocket panel to the CNC editor's selection, and turns
 * the selected vectors into tool-path records in the editor's radius list. SetRadius and SetPocket
 * hook the panels and the selector events; selection changes then refresh the tool number and
 * button state through InitDlgRadius and InitDlgPocket. When a panel asks for a path, GetIn
 * collects the selected polygons as cutting moves and the offset is built by the shared Radius
 * object, by the "Path offset" plugin, or not at all. GetOut then adds up moves at both ends, and
 * the result is appended after an undo snapshot. Pocket creation and area clearing run on a worker
 * task while a modal progress dialog watches a shared progress object. Disposal of either panel
 * unhooks both and drops the Radius object, so SetRadius or SetPocket must run again before the
 * next use.
 */
using De.Selmerex.NorraRia.Dialog.Edit;
using De.Selmerex.NorraRia.Dialog.Info;
using De.Selmerex.Editor.Selector;
using De.Selmerex.PolygonRoute.Correction;
using De.Selmerex.PolygonRoute.Optimization;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.Selmerex.NorraRia.Creator.Edit
{
    /// <summary>
    /// Holds at most one radius panel and one pocket panel at a time, plus the Radius engine they
    /// share.
    /// </summary>
    public class RadiusCorrectionSelected
    {
        #region Definition/Declaration
        /// <summary>
        /// Gives access to the document, its settings, the CNC editor, the dialog binder and
        /// message boxes.
        /// </summary>
        private NorraRiaApp myParent;
        /// <summary>
        /// The shared offset engine. Its OutPolygons keeps the result of the latest creation, and
        /// GetOut reads it from there. It is null after OnDisposed until SetRadius or SetPocket
        /// runs again.
        /// </summary>
        private Radius myRadius;
        /// <summary>
        /// Number of digits used for closed-shape checks and for geometry calculations when an area
        /// is cleared.
        /// </summary>
        private const int C_RadiusDigits = 3;
        #endregion

        public RadiusCorrectionSelected(NorraRiaApp aParent)
        {
            myParent = aParent;
        }

        private UserControlDrawPocket UserControlDrawPocket { get; set; }

        private UserControlDrawRadiusSelected UserControlDrawRadiusSelected { get; set; }

        /// <summary>
        /// Rebinds to a new radius panel. Handlers from an earlier panel are removed first so
        /// events do not arrive twice. Removing with a freshly built delegate works because
        /// delegates compare equal on target and method.
        /// </summary>
        public void SetRadius(UserControlDrawRadiusSelected aUserControlDrawRadiusSelected)
        {
            if (UserControlDrawRadiusSelected != null)
            {
                UserControlDrawRadiusSelected.Disposed -= OnDisposed;
                UserControlDrawRadiusSelected.OnSetRadiusEventHandler -= OnSetRadiusEventHandler;
                myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnSelectedEventHandler -=  new SelectorPoint.PropertyEventHandler(OnSelectedEventHandler);
                myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnDeSelectedEventHandler -= new SelectorPoint.DeSelectEventHandler(OnDeSelectedEventHandler);
            }
            UserControlDrawRadiusSelected = aUserControlDrawRadiusSelected;
            // An existing Radius is reused, but its output and progress are reset so that an
            // earlier result cannot reach GetOut.
            if (myRadius == null)
            {
                myRadius = new Radius(myParent.Document.Settings.Route);
            }
            else
            {
                myRadius.OutPolygons.List.Clear();
                myRadius.Progress.Position = 0;
                myRadius.Progress.Count = 0;
                myRadius.Progress.IsCompleted = false;
            }
            UserControlDrawRadiusSelected.Disposed += OnDisposed;
            UserControlDrawRadiusSelected.OnSetRadiusEventHandler += OnSetRadiusEventHandler;
            myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnSelectedEventHandler += new SelectorPoint.PropertyEventHandler(OnSelectedEventHandler);
            myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnDeSelectedEventHandler += new SelectorPoint.DeSelectEventHandler(OnDeSelectedEventHandler);
            myParent.Document.Dialog.UpdateToDialog(UserControlDrawRadiusSelected);
            // The tool comes from the first selected item. The direction is taken from that tool's
            // stored radius type as an int, which the switch in CreateRadiusCorrection maps back
            // to a type.
            Txx theTxx = myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.GetFirstTxx();
            if (theTxx != null)
            {
                UserControlDrawRadiusSelected.Tool = theTxx.T;
                UserControlDrawRadiusSelected.Direction = (int)myParent.Document.CncEditor.GetVectors().Tools.GetTool(theTxx.T).RadiusPType;
            }
            else
            {
                // With nothing selected the panel defaults to tool 1, and Direction keeps its
                // previous value.
                UserControlDrawRadiusSelected.Tool = 1;
            }
            InitDlgRadius();
        }

        /// <summary>
        /// Acts only while no pocket panel is bound; a second call is ignored until OnDisposed
        /// clears the property. Each binding creates a new Radius, replacing any instance used by
        /// the radius panel.
        /// </summary>
        public void SetPocket(UserControlDrawPocket aUserControlDrawPocket)
        {
            if (UserControlDrawPocket == null)
            {
                UserControlDrawPocket = aUserControlDrawPocket;
                myRadius = new Radius(myParent.Document.Settings.Route);
                UserControlDrawPocket.Disposed += OnDisposed;
                UserControlDrawPocket.OnSetPocketEventHandler += OnSetPocketEventHandler;
                UserControlDrawPocket.OnClearTheAreaEventHandler += OnClearTheAreaEventHandler;
                myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnSelectedEventHandler += new SelectorPoint.PropertyEventHandler(OnSelectedEventHandler);
                myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnDeSelectedEventHandler += new SelectorPoint.DeSelectEventHandler(OnDeSelectedEventHandler);
                myParent.Document.Dialog.UpdateToDialog(UserControlDrawPocket);
                Txx theTxx = myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.GetFirstTxx();
                if (theTxx != null)
                {
                    UserControlDrawPocket.Tool = theTxx.T;
                }
                else
                {
                    UserControlDrawPocket.Tool = 1;
                }
                InitDlgPocket();
            }
        }

        /// <summary>
        /// Places a drill hit at the selector centre, at Z 0 with the given tool. It adds three
        /// records at the same point: up, down, up, which is a travel, a plunge and a retract. It
        /// needs at least one selected vector; otherwise message 161 is shown. Undo is saved before
        /// the list changes, and afterwards all selections are cleared.
        /// </summary>
        public void SetRadiusCorrectionAsDrill(int aTxx)
        {
            Txx theTxx = new Txx(aTxx);
            if (myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0)
            {
                Polygon thePolygon = new Polygon(myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.Centre.X, myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.Centre.Y, 0, (byte)theTxx.T);

                myParent.Document.CncEditor.Edit.Undo.Save();
                thePolygon.SetUp();
                myParent.Document.CncEditor.GetRadius().List.Add(thePolygon.ToByteArray());
                thePolygon.SetDown();
                myParent.Document.CncEditor.GetRadius().List.Add(thePolygon.ToByteArray());
                thePolygon.SetUp();
                myParent.Document.CncEditor.GetRadius().List.Add(thePolygon.ToByteArray());

                myParent.Document.CncEditor.GetVectors().RemoveSelect();
                myParent.Document.CncEditor.GetRadius().RemoveSelect();
                myParent.Document.CncEditor.Edit.SelectorRectPreparer.Unselect();
                myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();
                myParent.Document.CncEditor.View.Redraw();
            }
            else
            {
                myParent.ShowOK("norraRia_161", 161, System.Windows.Forms.MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Tool numbers of 250 and above are not copied into the panel. The button state is
        /// refreshed either way.
        /// </summary>
        private void OnSelectedEventHandler(object source, PropertyEventArgs e)
        {
            if (UserControlDrawRadiusSelected != null)
            {
                if (e.Txx != null)
                {
                    if (e.Txx.T < 250) { UserControlDrawRadiusSelected.Tool = e.Txx.T; }
                }
                InitDlgRadius();
            }
            if (UserControlDrawPocket != null)
            {
                if (e.Txx != null)
                {
                    if (e.Txx.T < 250) { UserControlDrawPocket.Tool = e.Txx.T; }
                }
                InitDlgPocket();
            }
        }

        /// <summary>
        /// With nothing selected the panels only refresh their buttons, so the tool numbers keep
        /// their last values.
        /// </summary>
        private void OnDeSelectedEventHandler()
        {
            if (UserControlDrawRadiusSelected != null)
            {
                InitDlgRadius();
            }
            if (UserControlDrawPocket != null)
            {
                InitDlgPocket();
            }
        }

        /// <summary>
        /// Reads the pocket panel into the settings and picks PocketIn or PocketOut from the inside
        /// flag. The type is set on a ToolProperty built from the tool's bytes, not on the object
        /// GetTool returns.
        /// </summary>
        private void OnSetPocketEventHandler()
        {
            myParent.Document.Dialog.UpdateToSettings(UserControlDrawPocket);
            Txx theTxx = new Txx(UserControlDrawPocket.Tool);
            // The route settings take the editor's unit and XY factor before creation, as
            // CreateRadiusCorrection also does.
            myParent.Document.Settings.Route.Unit = myParent.Document.Settings.Editor.Unit;
            myParent.Document.Settings.Route.Factor = myParent.Document.Settings.Editor.Factor.GetSelectedFactorXY();
            ToolProperty theToolProperty = new ToolProperty(myParent.Document.CncEditor.GetVectors().Tools.GetTool(theTxx.T).ToByteArray());
            if(UserControlDrawPocket.PocketInside)
            {
                theToolProperty.RadiusPType = RadiusType.PocketIn;
            } 
            else 
            {
                theToolProperty.RadiusPType = RadiusType.PocketOut;
            }
            using (DlgProgressPocket theDlgProgressPocket = new DlgProgressPocket(myParent))
            {
                // Creation runs on the thread pool while the dialog shows myRadius.Progress. The
                // task is not awaited; the count check below runs once ShowDialog returns.
                Task theTask = Task.Run(() => 
                    { 
                        myRadius.Create(GetIn(), theToolProperty, false); 
                    }
                );
                theDlgProgressPocket.SetTask(myRadius.Progress);
                theDlgProgressPocket.ShowDialog();
            }
            // An empty result leaves the document and the undo history unchanged.
            if (myRadius.OutPolygons.List.Count > 0)
            {
                myParent.Document.CncEditor.Edit.Undo.Save();
                myParent.Document.CncEditor.GetRadius().List.AddRange(GetOut());
                myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();
                myParent.Document.CncEditor.View.Redraw();
            }
        }

        /// <summary>
        /// Clearing uses its own RadiusProgress instance, which the worker task and the dialog
        /// share.
        /// </summary>
        private void OnClearTheAreaEventHandler()
        {
            using (DlgProgressFreeSpace theDlgProgressFreeSpace = new DlgProgressFreeSpace(myParent))
            {
                RadiusProgress theRadiusProgress = new RadiusProgress();
                Task theTask = Task.Run(() =>
                {
                    RadiusClear(theRadiusProgress, C_RadiusDigits);
                }
                );
                theDlgProgressFreeSpace.SetTask(theRadiusProgress);
                theDlgProgressFreeSpace.ShowDialog();
            }
        }

        /// <summary>
        /// Builds a Left offset outline of the selection with the pocket panel's tool and makes it
        /// a closed polygon. It then walks every record of the current radius list, pairing each
        /// record with its predecessor. Segments that end in a down move are classified against the
        /// area and rewritten into theNewRadiusList. If anything hit the area, the document's
        /// radius list is replaced by the filtered list followed by the outline.
        /// </summary>
        private void RadiusClear(RadiusProgress aRadiusProgress, int aDigits)
        {
            int theIntersections = 0;
            Txx theTxx = new Txx(UserControlDrawPocket.Tool);
            // Direction 1 maps to RadiusType.Left, so this goes to myRadius.Create with
            // intersection off.
            CreateRadiusCorrection(theTxx, 1, 0, false);
            if (myRadius.OutPolygons.List.Count > 0)
            {
                GeometryCalc theGeometryCalc = new GeometryCalc();
                // If the outline cannot form a closed polygon, an error is shown and the progress
                // is marked complete so that the dialog can finish.
                if(theGeometryCalc.SetClosedPolygon(myRadius.OutPolygons.List, aDigits) == false)
                {
                    myParent.ShowOK(myParent.Document.GetResourceString("norraRia_365"), System.Windows.Forms.MessageBoxIcon.Error);
                    aRadiusProgress.IsCompleted = true;
                    return;
                }
                List<byte[]> theNewRadiusList = new List<byte[]>();
                Polygon thePolygon1 = null;
                Polygon thePolygon2;
                List<byte[]> theRadiusList = myParent.Document.CncEditor.GetRadius().List;
                // The count is the number of existing records; each loop pass advances the
                // position by one.
                aRadiusProgress.Count = theRadiusList.Count;
                aRadiusProgress.Position = 0;
                aRadiusProgress.Text = myParent.Document.GetResourceString("norraRia_363");
                for (int i = 0; i < theRadiusList.Count; i++)
                {
                    thePolygon2 = new Polygon(theRadiusList[i]);
                    aRadiusProgress.Position++;
                    // Abort leaves without setting IsCompleted and before the document is touched.
                    if (aRadiusProgress.Abort)
                    { 
                        return; 
                    }
                    // Only a down record that follows another record forms a cut segment to test.
                    // The very first record is only kept as the predecessor.
                    if(thePolygon1 != null && thePolygon2.IsDown())
                    {
                        GeometryResult theGeonmeterResult = theGeometryCalc.Intersection(thePolygon1, thePolygon2, aDigits);
                        switch(theGeonmeterResult.Status)
                        {
                            // For a segment inside the area, its end becomes an up move, so the
                            // tool travels there without cutting. The case counts as a hit, so the
                            // list is replaced later.
                            case GeometryResult.Intersection.Contains:
                                thePolygon2.SetUp();
                                theNewRadiusList.Add(thePolygon2.ToByteArray());
                                theIntersections++;
                                break;
                            // A segment that only touches the area is kept as a cutting move.
                            case GeometryResult.Intersection.Touches:
                                thePolygon2.SetDown();
                                theNewRadiusList.Add(thePolygon2.ToByteArray());
                                break;
                            // Result holds the points produced by the split. Any intersection
                            // counts as a hit.
                            case GeometryResult.Intersection.Intersects:
                                {
                                    theIntersections++;
                                    if (theGeonmeterResult.Result.Count == 2)
                                    {
                                        // With two points and the flag set, Result[0] is added
                                        // only when the new list is still empty. Result[1] becomes
                                        // a cut, and the original end becomes an up move.
                                        if (theGeonmeterResult.FirstIntersectionPointSame)
                                        {
                                            Polygon thePolygon;
                                            if (theNewRadiusList.Count == 0)
                                            {
                                                thePolygon = new Polygon(theGeonmeterResult.Result[0]);
                                                theNewRadiusList.Add(thePolygon.ToByteArray());
                                            }
                                            thePolygon = new Polygon(theGeonmeterResult.Result[1]);
                                            thePolygon.SetDown();
                                            theNewRadiusList.Add(thePolygon.ToByteArray());
                                            thePolygon2.SetUp();
                                            theNewRadiusList.Add(thePolygon2.ToByteArray());
                                        }
                                        else
                                        {
                                            // Without the flag, the tool travels up to Result[0]
                                            // and cuts to Result[1]. Result[1] replaces the
                                            // original end and becomes the next predecessor.
                                            thePolygon2 = new Polygon(theGeonmeterResult.Result[0]);
                                            thePolygon2.SetUp();
                                            theNewRadiusList.Add(thePolygon2.ToByteArray());
                                            thePolygon2 = new Polygon(theGeonmeterResult.Result[1]);
                                            thePolygon2.SetDown();
                                            theNewRadiusList.Add(thePolygon2.ToByteArray());
                                            thePolygon1 = thePolygon2;
                                        }
                                    }
                                    else
                                    {
                                        // With more than two points, the records from Result[1] on
                                        // are added as returned. With the flag set, the original
                                        // end follows as an up move; otherwise Result[0] is added
                                        // as an up move first, and the last result point becomes
                                        // the next predecessor.
                                        if (theGeonmeterResult.FirstIntersectionPointSame)
                                        {
                                            theNewRadiusList.AddRange(theGeonmeterResult.Result.GetRange(1, theGeonmeterResult.Result.Count - 1));
                                            thePolygon2.SetUp();
                                            theNewRadiusList.Add(thePolygon2.ToByteArray());
                                        }
                                        else
                                        {
                                            Polygon thePolygon = new Polygon(theGeonmeterResult.Result[0]);
                                            thePolygon.SetUp();
                                            theNewRadiusList.Add(thePolygon.ToByteArray());
                                            theNewRadiusList.AddRange(theGeonmeterResult.Result.GetRange(1, theGeonmeterResult.Result.Count - 1));
                                            thePolygon2 = new Polygon(theGeonmeterResult.Result[theGeonmeterResult.Result.Count - 1]);
                                        }
                                    }        
                                }
                                break;
                            // A segment outside the area is kept. If nothing has been written yet,
                            // its start is added first so the cut has an origin.
                            case GeometryResult.Intersection.NoIntersects:
                                if (theNewRadiusList.Count == 0)
                                {
                                    theNewRadiusList.Add(thePolygon1.ToByteArray());
                                }
                                theNewRadiusList.Add(thePolygon2.ToByteArray());
                                break;
                            // Any other status keeps the record unchanged.
                            default:
                                theNewRadiusList.Add(thePolygon2.ToByteArray());
                                break;
                        }
                    } 
                    else if(thePolygon1 != null && !thePolygon2.IsDown())
                    {
                        theNewRadiusList.Add(thePolygon2.ToByteArray());
                    }
                    thePolygon1 = thePolygon2;
                }

                // If no segment touched the inside of the area, the document stays unchanged.
                if(theIntersections == 0)
                {
                    aRadiusProgress.IsCompleted = true;
                    return; 
                }

                // The outline records are retagged with the panel's tool before GetOut brackets
                // them.
                for (int i = 0; i < myRadius.OutPolygons.List.Count; i++)
                {
                    Polygon.SetTx(myRadius.OutPolygons.List[i], (byte)theTxx.T);
                }
                if (theNewRadiusList.Count > 0)
                {
                    // Undo is saved before the radius list is cleared and rebuilt.
                    myParent.Document.CncEditor.Edit.Undo.Save();
                    myParent.Document.CncEditor.GetRadius().List.Clear();
                    List<byte[]> theFilteredOutPus = GetFilteredOutPus(theNewRadiusList, aRadiusProgress);
                    if (theFilteredOutPus == null)
                    {
                        aRadiusProgress.IsCompleted = true;
                        return;
                    }
                    myParent.Document.CncEditor.GetRadius().List.AddRange(theFilteredOutPus);
                    // The new radius list is the trimmed paths followed by the outline, with up
                    // moves at both ends.
                    myParent.Document.CncEditor.GetRadius().List.AddRange(GetOut());
                    myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();
                    myParent.Document.CncEditor.View.Redraw();
                }
            }
            aRadiusProgress.IsCompleted = true;
        }

        /// <summary>
        /// Removes the earlier record of each pair of consecutive up records, so a run of up moves
        /// collapses to its last one, and drops a final up record. The list is changed in place and
        /// returned, or null on abort. Example: [D, U1, U2, U3, D] becomes [D, U3, D]. The position
        /// can stop short of the count because removals shorten the list.
        /// </summary>
        private List<byte[]> GetFilteredOutPus(List<byte[]> aList, RadiusProgress aRadiusProgress)
        {
            aRadiusProgress.Position = 0;
            aRadiusProgress.Count = aList.Count;
            aRadiusProgress.Text = myParent.Document.GetResourceString("norraRia_364");
            for (int i = 1; i < aList.Count; i++)
            {
                if (aRadiusProgress.Abort) { return null; }
                aRadiusProgress.Position++;
                if (Polygon.IsDown(aList[i]) == false && Polygon.IsDown(aList[i -1]) == false)
                {
                    // After a removal the index steps back so the surviving record is compared
                    // again with its new neighbour.
                    aList.RemoveAt(i - 1);
                    i--;
                }
            }
            if (aList.Count > 0 && Polygon.IsDown(aList[aList.Count - 1]) == false)
            {
                aList.RemoveAt(aList.Count - 1);
            }
            return aList;
        }

        /// <summary>
        /// Reads the panel, clears the shared result, and then creates the path with the panel's
        /// direction and milling direction and the route Intersect setting.
        /// </summary>
        private void OnSetRadiusEventHandler()
        {
            myParent.Document.Dialog.UpdateFromDialog(UserControlDrawRadiusSelected);
            myRadius.OutPolygons.List.Clear();
            myRadius.Progress.Position = 0;
            myRadius.Progress.Count = 0;
            myRadius.Progress.IsCompleted = false;
        
            CreateRadiusCorrection(new Txx(UserControlDrawRadiusSelected.Tool),
                UserControlDrawRadiusSelected.Direction, 
                UserControlDrawRadiusSelected.MillingDirection,
                myParent.Document.Settings.Route.Intersect);
            
            // For direction "No", CreateRadiusCorrection has already written to the document and
            // OutPolygons stays empty, so this block is skipped.
            if (myRadius.OutPolygons.List.Count > 0)
            {
                myParent.Document.CncEditor.Edit.Undo.Save();
                myParent.Document.CncEditor.GetRadius().List.AddRange(GetOut());
                myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();
                myParent.Document.CncEditor.View.Redraw();
            }
        }

        /// <summary>
        /// Maps the direction code to a radius type (0 Right, 1 Left, 2 External, 3 Inside, others
        /// No), then stores it and the milling direction on the ToolProperty from GetTool. "No"
        /// copies the selection straight into the document. External and Inside go through the
        /// offset plugin. Right and Left go through the Radius engine.
        /// </summary>
        private void CreateRadiusCorrection(Txx aTxx, int aDirection, int aMillDirection, bool aIntersect) // das Z wird als Bearbeitungsebene verwendet
        {
            ToolProperty theToolProperty = myParent.Document.CncEditor.GetVectors().Tools.GetTool(aTxx.T);
            switch (aDirection)
            {
                case 0:
                    theToolProperty.RadiusPType = RadiusType.Right;
                    break;
                case 1:
                    theToolProperty.RadiusPType = RadiusType.Left;
                    break;
                case 2:
                    theToolProperty.RadiusPType = RadiusType.External;
                    break;
                case 3:
                    theToolProperty.RadiusPType = RadiusType.Inside;
                    break;
                default:
                    theToolProperty.RadiusPType = RadiusType.No;
                    break;
            }
            // The milling direction is stored as a byte: 1 forces clockwise and 2 forces
            // counter-clockwise in the switch below; other values leave the orientation as it is.
            theToolProperty.Clockwise = (byte)aMillDirection;
            myParent.Document.Settings.Route.Unit = myParent.Document.Settings.Editor.Unit;
            myParent.Document.Settings.Route.Factor = myParent.Document.Settings.Editor.Factor.GetSelectedFactorXY();
            // Without a correction the selection is added as cutting moves, bracketed by up
            // records, right away and with its own undo snapshot.
            if (theToolProperty.RadiusPType == RadiusType.No)
            {
                myParent.Document.CncEditor.Edit.Undo.Save();
                List<byte[]> theList = GetIn();
                AddUp(theList);
                myParent.Document.CncEditor.GetRadius().List.AddRange(theList);
                myParent.Document.CncEditor.GetRadius().UpdateActiveToolNumbers();
                myParent.Document.CncEditor.View.Redraw();
            }
            else if (theToolProperty.RadiusPType != RadiusType.Right && theToolProperty.RadiusPType != RadiusType.Left)
            {
                // The selection is retagged with the tool number and paired with the editor's tool
                // tables for the plugin.
                PolygonList theInPolygonList = new PolygonList(Dimension.Level2D);
                theInPolygonList.List.AddRange(GetIn(theToolProperty.T));
                theInPolygonList.Tools = myParent.Document.CncEditor.GetVectors().Tools;
                theInPolygonList.ActiveTools = myParent.Document.CncEditor.GetVectors().ActiveTools;
                if (myParent.Document.Settings.Route.SmoothOn)
                {
                    Smooth theSmooth = new Smooth();
                    theInPolygonList.List = theSmooth.Create(theInPolygonList.List, myParent.Document.Settings.Route.GetSmoothFactor(), myParent.Document.Settings.Editor.Unit);
                }

                switch (theToolProperty.Clockwise)
                {
                    // Fräsrichtung im Uhrzeigersinn
                    case 1:
                        // The orientation is reversed only when it differs from the requested
                        // milling direction.
                        if (PolyDirection.IsPolyClockwise(theInPolygonList.List) == false)
                        {
                            new MillingDirection().SetDirection(theInPolygonList.List, MillingDirection.MDirection.Clockwise);
                        }
                        break;
                    // Fräsrichtung im Gegenuhrzeigersinn
                    case 2:
                        if (PolyDirection.IsPolyClockwise(theInPolygonList.List))
                        {
                            new MillingDirection().SetDirection(theInPolygonList.List, MillingDirection.MDirection.CounterClockwise);
                        }
                        break;
                }
                // The coordinates are converted for the plugin call and converted back afterwards,
                // so OutPolygons ends up in file units.
                RadiusCorrection.FromFileToMM(myParent, theInPolygonList.List);
                myParent.PluginManager.Do(
                    "Path offset",
                    false,
                    "",
                    theInPolygonList,
                    myRadius.OutPolygons,
                    false,
                    null
                    );
                RadiusCorrection.FromMMToFile(myParent, myRadius.OutPolygons.List);
                // This uses the route's Intersect setting and not the aIntersect argument.
                if (myParent.Document.Settings.Route.Intersect == true)
                {
                    new Intersect(myParent.Document.Settings.Route).Create(myRadius.OutPolygons.List, theToolProperty);
                }
            }
            else
            {
                // Right and Left corrections are created by the Radius engine, with the caller's
                // intersect flag.
                myRadius.Create(GetIn(), theToolProperty, aIntersect);
            }
        }

        /// <summary>
        /// Disposal of either panel unhooks both panels and the selector and drops myRadius. The
        /// pocket binding can then happen again, and SetRadius creates a fresh Radius.
        /// </summary>
        private void OnDisposed(object sender, EventArgs e)
        {
            if (UserControlDrawRadiusSelected != null)
            {
                UserControlDrawRadiusSelected.Disposed -= OnDisposed;
                UserControlDrawRadiusSelected.OnSetRadiusEventHandler -= OnSetRadiusEventHandler;
                myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnSelectedEventHandler -= new SelectorPoint.PropertyEventHandler(OnSelectedEventHandler);
                myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnDeSelectedEventHandler -= new SelectorPoint.DeSelectEventHandler(OnDeSelectedEventHandler);
                UserControlDrawRadiusSelected = null;
            }
            if(UserControlDrawPocket != null) 
            { 
                UserControlDrawPocket.Disposed -= OnDisposed;
                UserControlDrawPocket.OnSetPocketEventHandler -= OnSetPocketEventHandler;
                UserControlDrawPocket.OnClearTheAreaEventHandler -= OnClearTheAreaEventHandler;
                myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnSelectedEventHandler -= new SelectorPoint.PropertyEventHandler(OnSelectedEventHandler);
                myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectorPoint.OnDeSelectedEventHandler -= new SelectorPoint.DeSelectEventHandler(OnDeSelectedEventHandler);
                UserControlDrawPocket = null;
            }
            myRadius = null;
            myParent.Document.CncEditor.View.Redraw();
        }

        /// <summary>
        /// Prefers the selected vectors and falls back to the selected radius vectors. Every copied
        /// record is marked down. The list is empty when nothing is selected.
        /// </summary>
        private List<byte[]> GetIn()
        {
            List<byte[]> theInPolygonList = new List<byte[]>();
            if (myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0)
            {
                foreach (byte[] aByteArray in myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List)
                {
                    Polygon thePolygon = new Polygon(aByteArray);
                    thePolygon.SetDown();
                    theInPolygonList.Add(thePolygon.ToByteArray());
                }
            }
            else if (myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedRadiusVectorList.List.Count > 0)
            {
                foreach (byte[] aByteArray in myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedRadiusVectorList.List)
                {
                    Polygon thePolygon = new Polygon(aByteArray);
                    thePolygon.SetDown();
                    theInPolygonList.Add(thePolygon.ToByteArray());
                }
            }
            return theInPolygonList;
        }

        /// <summary>
        /// Same as GetIn, but each record's tool number is overwritten with aTxx.
        /// </summary>
        private List<byte[]> GetIn(byte aTxx)
        {
            List<byte[]> theInPolygonList = new List<byte[]>();
            if (myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0)
            {
                foreach (byte[] aByteArray in myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List)
                {
                    Polygon thePolygon = new Polygon(aByteArray);
                    thePolygon.T = aTxx;
                    thePolygon.SetDown();
                    theInPolygonList.Add(thePolygon.ToByteArray());
                }
            }
            else if (myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedRadiusVectorList.List.Count > 0)
            {
                foreach (byte[] aByteArray in myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedRadiusVectorList.List)
                {
                    Polygon thePolygon = new Polygon(aByteArray);
                    thePolygon.T = aTxx;
                    thePolygon.SetDown();
                    theInPolygonList.Add(thePolygon.ToByteArray());
                }
            }
            return theInPolygonList;
        }

        /// <summary>
        /// Works on a new list built from OutPolygons. The first record is turned into an up move,
        /// and an up copy of the last record is appended. Example: [A, B, C] becomes [A up, B, C, C
        /// up], so the tool travels to the start and lifts at the end.
        /// </summary>
        private List<byte[]> GetOut()
        {
            List<byte[]> theRadiusList = new List<byte[]>(myRadius.OutPolygons.List);
            if (theRadiusList.Count > 0)
            {
                Polygon thePolygon1 = new Polygon(theRadiusList[0]);
                thePolygon1.SetUp();
                theRadiusList[0] = thePolygon1.ToByteArray();
                thePolygon1 = new Polygon(theRadiusList[theRadiusList.Count - 1]);
                thePolygon1.SetUp();
                theRadiusList.Add(thePolygon1.ToByteArray());
            }
            return theRadiusList;
        }

        /// <summary>
        /// Same bracketing as GetOut, applied in place to the given list.
        /// </summary>
        private void AddUp(List<byte[]> aList)
        {
            if (aList.Count > 0)
            {
                Polygon thePolygon1 = new Polygon(aList[0]);
                thePolygon1.SetUp();
                aList[0] = thePolygon1.ToByteArray();
                thePolygon1 = new Polygon(aList[aList.Count - 1]);
                thePolygon1.SetUp();
                aList.Add(thePolygon1.ToByteArray());
            }
        }

        /// <summary>
        /// Enables the set and delete buttons when anything is selected. The not-closed notice is
        /// shown when the selected set is not closed at C_RadiusDigits precision. Selected vectors
        /// take precedence over selected radius vectors.
        /// </summary>
        private void InitDlgRadius()
        {
            if (myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0)
            {
                UserControlDrawRadiusSelected.EnableSetDelButtons(true);
                UserControlDrawRadiusSelected.EnableInfoNotClosed(myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedVectorList.IsClosed(C_RadiusDigits) == false);
            }
            else if(myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedRadiusVectorList.List.Count > 0)
            {
                UserControlDrawRadiusSelected.EnableSetDelButtons(true);
                UserControlDrawRadiusSelected.EnableInfoNotClosed(myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedRadiusVectorList.IsClosed(C_RadiusDigits) == false);
            }
            else
            {
                UserControlDrawRadiusSelected.EnableSetDelButtons(false );
                UserControlDrawRadiusSelected.EnableInfoNotClosed(false);
            }
        }

        /// <summary>
        /// Same rules as InitDlgRadius, applied to the pocket panel.
        /// </summary>
        private void InitDlgPocket()
        {
            if (myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedVectorList.List.Count > 0)
            {
                UserControlDrawPocket.EnableSetDelButtons(true);
                UserControlDrawPocket.EnableInfoNotClosed(myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedVectorList.IsClosed(C_RadiusDigits) == false);
            }
            else if (myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedRadiusVectorList.List.Count > 0)
            {
                UserControlDrawPocket.EnableSetDelButtons(true);
                UserControlDrawPocket.EnableInfoNotClosed(myParent.Document.CncEditor.Edit.SelectorRectPreparer.SelectedRadiusVectorList.IsClosed(C_RadiusDigits) == false);
            }
            else
            {
                UserControlDrawPocket.EnableSetDelButtons(false);
                UserControlDrawPocket.EnableInfoNotClosed(false);
            }
        }
    }
}
