/*
 * Computes cutter-path offsets for a host polygon list and writes the shifted records into the
 * host's radius polygon list. Execute loads settings and an optional forced offset, scales the
 * source records into integer points tagged with their record index, and removes repeated points.
 * It then splits the point list into sub-polygons, by GetG4142 values or, for 2D data, by down
 * records. Each sub-polygon is offset with Offseter for Left/Right or with Clipper for the closed
 * types, and failures are collected as skipped. The results, sorted by source position, are merged
 * with copies of the untouched records, and offset points are mapped back to source records by tag
 * or by start record.
 */
using norraRia.iPlugin;
using ClipperLib;
using De.Selmerex.Utility.CNC;
using eldaVel.Common;
using eldaVel.Common.Service;
using eldaVel.pathOffset.Data;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace eldaVel.pathOffset {
    public class PathOffsetPlugin : IPlugin {
        /// <summary>
        /// Multiplier from source coordinates to integer units; settings.Scale replaces it. With
        /// 10000, an X of 12.34567 becomes Math.Round(123456.7) = 123457, and the output divides by
        /// the same value.
        /// </summary>
        private const double DefaultScale = 10000d;
        /// <summary>
        /// Key under which Execute reports the TagStart of each sub-polygon that was skipped or
        /// failed.
        /// </summary>
        private const string ErrorIndexesResultKey = "errorIndexes";
        public String Description { get { return ""; } }

        public String Name { get { return "Path offset"; } }
        /// <summary>
        /// The range is inclusive: EndIdx is the first point after the flagged run, so the returned
        /// slice also holds that point. StartIdx 1 and EndIdx 3 give 3 points.
        /// </summary>
        private List<IntPoint> getSubPoly(List<IntPoint> poly, SubPoly sp) {
            return poly.GetRange(sp.StartIdx, sp.EndIdx - sp.StartIdx + 1);
        }
        /// <summary>
        /// Offsets one open sub-polygon to one side with Offseter, copying over only the tuning
        /// values present in settings, and appends the result. The distance is scaled to integer
        /// units, e.g. 2.5 * 10000 = 25000. Exceptions from Offseter propagate to Execute, which
        /// then skips the sub-polygon.
        /// </summary>
        private void createLeftRightResult(SubPoly subPolyIdx, List<IntPoint> poly, Settings settings, List<SubPolyResult> results, double scale) {
            List<IntPoint> srcPoly = getSubPoly(poly, subPolyIdx);
            Offseter offseter = new Offseter();
            if (settings.ArcTolerance.HasValue) {
                offseter.ArcTolerance = settings.ArcTolerance.Value;
            }
            if (settings.CreateArcFromAngleDeg.HasValue) {
                offseter.CreateArcFromAngleDeg = settings.CreateArcFromAngleDeg.Value;
            }
            if (settings.DisableOffsetPathDistFix.HasValue) {
                offseter.DisableOffsetPathDistFix = settings.DisableOffsetPathDistFix.Value;
            }
            if (settings.PtPtRemoveTolerance.HasValue) {
                offseter.PtPtRemoveTolerance = settings.PtPtRemoveTolerance.Value;
            }
            if (settings.PtSegRemoveTolerance.HasValue) {
                offseter.PtSegRemoveTolerance = settings.PtSegRemoveTolerance.Value;
            }
            if (settings.DeltaVincinityMultiplier.HasValue) {
                offseter.DeltaVincinityMultiplier = settings.DeltaVincinityMultiplier.Value;
            }
            this.logInfo(settings.Debug, () => $"Executing offset {subPolyIdx.OffsetType} on {srcPoly.Count} points");
            List<IntPoint> res = offseter.Execute(srcPoly, subPolyIdx.StartIdx, subPolyIdx.OffsetType, subPolyIdx.Offset * scale);
            this.logInfo(settings.Debug, () => $"Finished offseting {subPolyIdx.OffsetType} on {srcPoly.Count} points, offset points nb: {res.Count}");
            results.Add(new SubPolyResult {
                Result = res,
                SubPolyIdxs = subPolyIdx,
                SrcPoly = srcPoly
            });
        }
        /// <summary>
        /// Pairs an offset result with the sub-polygon it came from and its source slice. Execute
        /// sorts these by TagStart and compares the slice's last point with neighbouring records to
        /// snap them to the result's last point.
        /// </summary>
        private class SubPolyResult {
            public SubPoly SubPolyIdxs;
            public List<IntPoint> Result;
            public List<IntPoint> SrcPoly;
        }
        /// <summary>
        /// Offsets a closed sub-polygon with ClipperOffset using round joins, then rotates and
        /// closes the output so it starts near the source's first point. Nothing is added when the
        /// slice is empty or Clipper returns no non-empty path.
        /// </summary>
        private void createInnerExternalResult(SubPoly subPolyIdx, List<IntPoint> poly, Settings settings, List<SubPolyResult> results, double scale) {
            List<IntPoint> srcPoly = getSubPoly(poly, subPolyIdx);
            if (srcPoly.Count == 0) {
                return;
            }
            // Converted to ClipperLib.IntPoint, dropping Z and tags. The output points get a null
            // tag, so Execute writes each one as a copy of the TagStart record.
            List<ClipperLib.IntPoint> tmpPoly = new List<ClipperLib.IntPoint>();
            foreach (IntPoint p in srcPoly) {
                tmpPoly.Add(new ClipperLib.IntPoint(p.X, p.Y));
            }
            // Fixed construction values; only ArcTolerance and CreateArcFromAngleDeg can be
            // overridden from settings.
            ClipperOffset co = new ClipperOffset(2d, 0.25, 10d);
            if (settings.ArcTolerance.HasValue) {
                co.ArcTolerance = settings.ArcTolerance.Value;
            }
            if (settings.CreateArcFromAngleDeg.HasValue) {
                co.CreateArcFromAngleDeg = settings.CreateArcFromAngleDeg.Value;
            }

            co.AddPath(tmpPoly, JoinType.jtRound, EndType.etClosedPolygon);
            double offset = subPolyIdx.Offset;
            // InnerClosed negates the distance so its offset runs to the opposite side from
            // ExternalClosed.
            if (subPolyIdx.OffsetType == OffsetType.InnerClosed) {
                offset = -offset;
            }
            List<List<ClipperLib.IntPoint>> offsetPpolys = new List<List<ClipperLib.IntPoint>>();
            co.Execute(ref offsetPpolys, offset * scale);
            if (offsetPpolys.Count > 0) {
                // Only the first non-empty path is kept; any further paths Clipper returns are
                // dropped.
                var offsetPoly = offsetPpolys.FirstOrDefault(x => x.Count > 0);
                if (offsetPoly != null) {
                    var tmpRes = new List<IntPoint>();
                    IntPoint orgFirst = srcPoly.First();
                    // Finds the offset vertex nearest the source's first point by squared
                    // distance. -1 marks that no candidate has been seen yet, and ties keep the
                    // earlier index.
                    long minDist = -1;
                    int minDistIdx = -1;
                    for (int i = 0; i < offsetPoly.Count; ++i) {
                        long actDist = IntPoint.DistSquared(orgFirst, offsetPoly[i]);
                        if ((minDist < 0) || (actDist < minDist)) {
                            minDistIdx = i;
                            minDist = actDist;
                        }
                    }
                    // Rotates the path to start at that vertex: with 5 points and minDistIdx 3 the
                    // order becomes 3, 4, 0, 1, 2.
                    for (int i = 0; i < offsetPoly.Count; ++i) {
                        ClipperLib.IntPoint cp = offsetPoly[(i + minDistIdx) % offsetPoly.Count];
                        tmpRes.Add(new IntPoint(cp.X, cp.Y, 0, null));
                    }
                    // Appends the start again when it is missing, so the written contour ends
                    // where it began.
                    if (tmpRes.First() != tmpRes.Last()) {
                        tmpRes.Add(tmpRes.First());
                    }
                    results.Add(new SubPolyResult {
                        Result = tmpRes,
                        SubPolyIdxs = subPolyIdx,
                        SrcPoly = srcPoly
                    });
                }
            }
            return;
        }
        /// <summary>
        /// Resolves the forced offset from the plugin parameter string, otherwise from settings,
        /// and takes the scale from settings. A string like "left 1.5" must split into exactly two
        /// tokens on single spaces. An unknown type word leaves forceOffsetType null, and a number
        /// that double.TryParse rejects under the current culture leaves forceOffset null.
        /// Sub-polygon detection needs both values, so nothing is forced then. A non-empty string
        /// always bypasses the forced values in settings, even when it is malformed.
        /// </summary>
        private void setupOffseterParams(string pluginParams, Settings settings, ref OffsetType? forceOffsetType, ref double? forceOffset, ref double scale) {
            if (!string.IsNullOrWhiteSpace(pluginParams)) {
                string[] splittedParams = pluginParams.Split(' ');
                if (splittedParams.Length == 2) {
                    if (splittedParams[0].Equals("left", StringComparison.OrdinalIgnoreCase)) {
                        forceOffsetType = OffsetType.Left;
                    } else if (splittedParams[0].Equals("right", StringComparison.OrdinalIgnoreCase)) {
                        forceOffsetType = OffsetType.Right;
                    } else if (splittedParams[0].Equals("innerclosed", StringComparison.OrdinalIgnoreCase)) {
                        forceOffsetType = OffsetType.InnerClosed;
                    } else if (splittedParams[0].Equals("externalclosed", StringComparison.OrdinalIgnoreCase)) {
                        forceOffsetType = OffsetType.ExternalClosed;
                    }
                    double tmpOffset = 0;
                    if (double.TryParse(splittedParams[1], out tmpOffset)) {
                        forceOffset = tmpOffset;
                    }
                }
            } else if (settings.ForceOffset.HasValue && settings.ForceOffsetType != OffsetType.Unknown) {
                forceOffset = settings.ForceOffset.Value;
                forceOffsetType = settings.ForceOffsetType;
            }
            // Scale comes only from settings and applies whichever source set the forced offset.
            if (settings.Scale.HasValue) {
                scale = settings.Scale.Value;
            }
        }
        /// <summary>
        /// The message delegate is evaluated only when logging is enabled, so the string is never
        /// built otherwise.
        /// </summary>
        private void logInfo(bool enabled, Func<String> msg) {
            if (enabled) {
                LogService.Instance.Info(PluginContext.Instance, msg());
            }
        }
        /// <summary>
        /// Errors, too, are written only when Debug is set.
        /// </summary>
        private void logError(bool enabled, Func<String> msg) {
            if (enabled) {
                LogService.Instance.Error(PluginContext.Instance, msg());
            }
        }

        /// <summary>
        /// StartIdx and EndIdx index the deduplicated point list, while TagStart and TagEnd index
        /// the source polygon records; the two differ once duplicates are removed. Offset is in
        /// source units and is scaled only when offsetting.
        /// </summary>
        private struct SubPoly {
            public int StartIdx;
            public int EndIdx;
            public int TagStart;
            public int TagEnd;
            public OffsetType OffsetType;
            public double Offset;
        }


        /// <summary>
        /// Splits the point list into runs whose source record has a non-zero GetG4142 value. The
        /// first point of a run fixes its type (1 gives Left, any other value gives Right) and sets
        /// the offset to half the tool diameter, unless both forced values are set. A run ends at
        /// the next zero point, which becomes EndIdx. For example, values 0,1,2,0 give StartIdx 1
        /// and EndIdx 3, since a change from 1 to 2 does not split the run.
        /// </summary>
        private IList<SubPoly> getGCodesSubPolys(List<IntPoint> clipperPoly, PolygonList orgPolygon, Settings settings, double? forceOffset, OffsetType? forceOffsetType) {
            List<SubPoly> res = new List<SubPoly>();
            SubPoly actSubPoly = new SubPoly();
            Boolean subPolyStarted = false;
            for (int i = 0; i < clipperPoly.Count; i++) {
                int tag = clipperPoly[i].Tag.First();
                byte[] orgP = orgPolygon.List[tag];
                int g41Or42 = Polygon.GetG4142(orgP);
                if (g41Or42 != 0) {
                    if (!subPolyStarted) {
                        actSubPoly = new SubPoly {
                            StartIdx = i,
                            TagStart = tag
                        };
                        if (forceOffset != null && forceOffsetType != null) {
                            actSubPoly.OffsetType = forceOffsetType.Value;
                            actSubPoly.Offset = forceOffset.Value;
                        } else {
                            actSubPoly.OffsetType = g41Or42 == 1 ? OffsetType.Left : OffsetType.Right;
                            ToolProperty tool = orgPolygon.Tools.GetTool((int)Polygon.GetTx(orgP));
                            actSubPoly.Offset = tool.Diameter / 2;
                        }
                    }
                    subPolyStarted = true;
                } else if (subPolyStarted) {
                    actSubPoly.EndIdx = i;
                    actSubPoly.TagEnd = tag;
                    this.logInfo(settings.Debug, () =>
                    $"Found sub poly, processing. Type: {actSubPoly.OffsetType}; offset: {actSubPoly.Offset}; start idx: {actSubPoly.StartIdx}; end idx: {actSubPoly.EndIdx}; tag start: {actSubPoly.TagStart}; tag end: {actSubPoly.TagEnd};"
                    );
                    res.Add(actSubPoly);
                    subPolyStarted = false;
                }
            }
            // A run still open at the end closes on the last point, so its slice has no trailing
            // point.
            if (subPolyStarted) {
                actSubPoly.EndIdx = clipperPoly.Count() - 1;
                int tag = clipperPoly.Last().Tag.First();
                actSubPoly.TagEnd = tag;
                this.logInfo(settings.Debug, () =>
                        $"Found sub poly, processing. Type: {actSubPoly.OffsetType}; offset: {actSubPoly.Offset}; start idx: {actSubPoly.StartIdx}; end idx: {actSubPoly.EndIdx}; tag start: {actSubPoly.TagStart}; tag end: {actSubPoly.TagEnd};"
                        );
                res.Add(actSubPoly);
            }
            return res;
        }

        /// <summary>
        /// Uses the same run splitting as getGCodesSubPolys, but a run is a stretch of points whose
        /// record passes Polygon.IsDown, and the offset type comes from the tool's RadiusPType.
        /// </summary>
        private IList<SubPoly> get2DSubPolys(List<IntPoint> clipperPoly, PolygonList orgPolygon, Settings settings, double? forceOffset, OffsetType? forceOffsetType) {
            List<SubPoly> res = new List<SubPoly>();
            SubPoly actSubPoly = new SubPoly();
            Boolean subPolyStarted = false;
            for (int i = 0; i < clipperPoly.Count; i++) {
                int tag = clipperPoly[i].Tag.First();
                byte[] orgP = orgPolygon.List[tag];
                if (Polygon.IsDown(orgP)) {
                    if (!subPolyStarted) {
                        actSubPoly = new SubPoly {
                            StartIdx = i,
                            TagStart = tag
                        };
                        if (forceOffset != null && forceOffsetType != null) {
                            actSubPoly.OffsetType = forceOffsetType.Value;
                            actSubPoly.Offset = forceOffset.Value;
                        } else {
                            ToolProperty tool = orgPolygon.Tools.GetTool((int)Polygon.GetTx(orgP));
                            switch (tool.RadiusPType) {
                                case RadiusType.Inside:
                                    actSubPoly.OffsetType = OffsetType.Left;
                                    break;
                                case RadiusType.External:
                                    actSubPoly.OffsetType = OffsetType.Right;
                                    break;
                                case RadiusType.InsideClosed:
                                    actSubPoly.OffsetType = OffsetType.InnerClosed;
                                    break;
                                case RadiusType.ExternalClosed:
                                    actSubPoly.OffsetType = OffsetType.ExternalClosed;
                                    break;
                                // Unknown sub-polygons are still returned; Execute skips them and
                                // reports their TagStart.
                                default:
                                    actSubPoly.OffsetType = OffsetType.Unknown;
                                    break;
                            }
                            actSubPoly.Offset = tool.Diameter / 2;
                        }
                    }
                    subPolyStarted = true;
                } else if (subPolyStarted) {
                    actSubPoly.EndIdx = i;
                    actSubPoly.TagEnd = tag;
                    this.logInfo(settings.Debug, () =>
                    $"Found sub poly, processing. Type: {actSubPoly.OffsetType}; offset: {actSubPoly.Offset}; start idx: {actSubPoly.StartIdx}; end idx: {actSubPoly.EndIdx}; tag start: {actSubPoly.TagStart}; tag end: {actSubPoly.TagEnd};"
                    );
                    res.Add(actSubPoly);
                    subPolyStarted = false;
                }
            }
            if (subPolyStarted) {
                actSubPoly.EndIdx = clipperPoly.Count() - 1;
                int tag = clipperPoly.Last().Tag.First();
                actSubPoly.TagEnd = tag;
                this.logInfo(settings.Debug, () =>
                        $"Found sub poly, processing. Type: {actSubPoly.OffsetType}; offset: {actSubPoly.Offset}; start idx: {actSubPoly.StartIdx}; end idx: {actSubPoly.EndIdx}; tag start: {actSubPoly.TagStart}; tag end: {actSubPoly.TagEnd};"
                        );
                res.Add(actSubPoly);
            }
            return res;
        }
        /// <summary>
        /// Scales each record's X, Y and Z to rounded long values and tags the point with its own
        /// record index, so point i matches record i one to one in this list.
        /// </summary>
        private List<IntPoint> convertToClipperPoly(PolygonList orgPolygon, double scale) {
            List<IntPoint> clipperPoly = new List<IntPoint>();
            for (int i = 0; i < orgPolygon.List.Count; i++) {
                byte[] org = orgPolygon.List[i];
                long x = (long)Math.Round(Polygon.GetX(org) * scale);
                long y = (long)Math.Round(Polygon.GetY(org) * scale);
                long z = (long)Math.Round(Polygon.GetZ(org) * scale);
                Polygon pOrg = new Polygon(org);
                clipperPoly.Add(new IntPoint(x, y, z, new HashSet<int> { i }));
            }
            return clipperPoly;
        }
        /// <summary>
        /// Drops a point that is == to the last kept one, has the same Z, and has the same GetG4142
        /// value. It works on a copy, so the input list still matches record indices; Execute
        /// relies on this when it reads orgClipperPoly[j].
        /// </summary>
        private List<IntPoint> removeClipperPolyDuplicates(List<IntPoint> orgClipperPoly, PolygonList orgPolygon) {
            List<IntPoint> res = new List<IntPoint>(orgClipperPoly);
            IntPoint lastPoint = new IntPoint(long.MinValue, long.MinValue, long.MinValue, null);
            int lastG41Or42 = -1;
            for (int i = 0; i < res.Count;) {
                int g41Or42 = Polygon.GetG4142(orgPolygon.List[res[i].Tag.First()]);
                if (lastPoint == res[i] && lastPoint.Z == res[i].Z && lastG41Or42 == g41Or42) {
                    res.RemoveAt(i);
                } else {
                    lastPoint = res[i];
                    lastG41Or42 = g41Or42;
                    ++i;
                }
            }
            return res;
        }

        /// <summary>
        /// Entry point called by the host. PluginContext must be initialized before settings are
        /// loaded or anything is logged. RadiusPolygonList is rebuilt only when at least one
        /// sub-polygon was offset; otherwise it is left untouched, though the result always reports
        /// a change.
        /// </summary>
        public PluginResult Execute(PluginArgs args) {
            PluginContext.Instance.Initialize("pathoffset", args.PluginConfigDir, Assembly.GetExecutingAssembly().GetName().Version);
            Settings settings = SettingsService.Instance.LoadSettings<Settings>(PluginContext.Instance);
            PluginContext.Instance.SetSettings(settings);
            double? forceOffset = null;
            OffsetType? forceOffsetType = null;
            double scale = DefaultScale;
            this.setupOffseterParams(args.Parameter, settings, ref forceOffsetType, ref forceOffset, ref scale);
            this.logInfo(settings.Debug, () =>
            $"Offseter params: force offset type: {forceOffsetType}; force offset: {forceOffset}; scale: {scale}; disable offset path fix: {settings.DisableOffsetPathDistFix}; DVM: {settings.DeltaVincinityMultiplier}; PtPtRemTol: {settings.PtPtRemoveTolerance}; PtSegRemTol: {settings.PtSegRemoveTolerance}"
            );
            PolygonList orgPolygon = args.PolygonList;
            Dimension dim = orgPolygon.GetDimension();
            this.logInfo(settings.Debug, () =>
                    $"Polygon dimension: {dim}"
                    );
            List<IntPoint> orgClipperPoly = this.convertToClipperPoly(orgPolygon, scale);
            // Sub-polygons are found on the deduplicated list, so their indices refer to it while
            // their tags still refer to source records.
            List<IntPoint> clipperPoly = this.removeClipperPolyDuplicates(orgClipperPoly, orgPolygon);
            List<SubPolyResult> offsettingResults = new List<SubPolyResult>();
            List<SubPoly> skippedSubPolys = new List<SubPoly>();
            IList<SubPoly> subPolys = null;
            if (dim == Dimension.Level2D) {
                subPolys = this.get2DSubPolys(clipperPoly, orgPolygon, settings, forceOffset, forceOffsetType);
            } else if (dim != Dimension.Unknown) {
                subPolys = this.getGCodesSubPolys(clipperPoly, orgPolygon, settings, forceOffset, forceOffsetType);
            }
            foreach (SubPoly sp in subPolys) {
                if (sp.OffsetType == OffsetType.Unknown) {
                    skippedSubPolys.Add(sp);
                    continue;
                }
                try {
                    // Left and Right are open-path offsets; InnerClosed and ExternalClosed go
                    // through Clipper.
                    if (sp.OffsetType == OffsetType.Left || sp.OffsetType == OffsetType.Right) {
                        this.createLeftRightResult(sp, clipperPoly, settings, offsettingResults, scale);
                    } else {
                        this.createInnerExternalResult(sp, clipperPoly, settings, offsettingResults, scale);
                    }
                } catch (Exception e) {
                    this.logError(settings.Debug, () => $"Error occured when offseting: {e.Message}");
                    skippedSubPolys.Add(sp);
                }
            }
            if (offsettingResults.Count > 0) {
                List<byte[]> radP = args.RadiusPolygonList.List;
                radP.Clear();
                // Sorting by TagStart lets the output walk the source records in order, copying
                // the untouched stretches between results.
                offsettingResults = offsettingResults.OrderBy(x => x.SubPolyIdxs.TagStart).ToList();
                int lastSubPolyTagEnd = -1;
                for (int i = 0; i < offsettingResults.Count; ++i) {
                    SubPolyResult srIdx = offsettingResults[i];
                    int tagStart = srIdx.SubPolyIdxs.TagStart;
                    int tagEnd = srIdx.SubPolyIdxs.TagEnd;
                    // Copies the source records between the previous result and this one, jumping
                    // over skipped sub-polygons. j is set to the skipped TagEnd and then
                    // incremented, so copying resumes after it.
                    if (lastSubPolyTagEnd + 1 < tagStart) {
                        for (int j = lastSubPolyTagEnd + 1; j < tagStart;) {
                            if (skippedSubPolys.Any(x => x.TagStart == j)) {
                                SubPoly sp = skippedSubPolys.Find(x => x.TagStart == j);
                                j = sp.TagEnd;
                            } else {
                                byte[] nP = (byte[])orgPolygon.List[j].Clone();
                                // orgClipperPoly is not deduplicated, so index j is this record's
                                // own point. A record matching the previous slice's last point is
                                // moved to the end of the previous offset path, which keeps the
                                // path joined.
                                if (i > 0) {
                                    SubPolyResult prevSubPoly = offsettingResults[i - 1];
                                    if (prevSubPoly.SrcPoly.Last() == orgClipperPoly[j]) {
                                        IntPoint resLastPoint = prevSubPoly.Result.Last();
                                        double clX = resLastPoint.X / scale;
                                        double clY = resLastPoint.Y / scale;
                                        Polygon.SetX(nP, (float)clX);
                                        Polygon.SetY(nP, (float)clY);
                                    }
                                }
                                radP.Add(nP);
                            }
                            ++j;
                        }
                    }
                    lastSubPolyTagEnd = tagEnd;
                    // Index that this result's first written record will take, used after the loop
                    // for the 2D lead-in adjustment.
                    int radPLastIdx = radP.Count;
                    List<IntPoint> offsetPoly = srIdx.Result;
                    int lastIdx = tagStart;
                    for (int j = 0; j < offsetPoly.Count; ++j) {
                        IntPoint pOfs = offsetPoly[j];
                        double x = pOfs.X / scale;
                        double y = pOfs.Y / scale;
                        byte[] nP = null;
                        if (pOfs.Tag != null) {
                            // Open offsets are mapped back through their tag sets: each tag writes
                            // a clone of that record at the offset X and Y, in ascending tag
                            // order. Records passed over between tags are written at the previous
                            // record's X and Y; for example, tags 5 then 8 fill in records 6 and
                            // 7.
                            if (srIdx.SubPolyIdxs.OffsetType == OffsetType.Left || srIdx.SubPolyIdxs.OffsetType == OffsetType.Right) {
                                foreach (int t in pOfs.Tag.OrderBy(tg => tg)) {
                                    if (t - lastIdx > 1) {
                                        byte[] cpPrev = radP[radP.Count - 1];
                                        for (int tmp = lastIdx + 1; tmp < t; ++tmp) {
                                            nP = (byte[])orgPolygon.List[tmp].Clone();
                                            Polygon.SetX(nP, Polygon.GetX(cpPrev));
                                            Polygon.SetY(nP, Polygon.GetY(cpPrev));
                                            radP.Add(nP);
                                        }
                                    }
                                    nP = (byte[])orgPolygon.List[t].Clone();
                                    Polygon.SetX(nP, (float)x);
                                    Polygon.SetY(nP, (float)y);
                                    radP.Add(nP);
                                    lastIdx = t;
                                }
                                continue;
                            }
                        }
                        // Points with no tag, and every point of a closed offset, are written as
                        // clones of the TagStart record.
                        nP = (byte[])orgPolygon.List[tagStart].Clone();
                        Polygon.SetX(nP, (float)x);
                        Polygon.SetY(nP, (float)y);
                        radP.Add(nP);
                    }
                    // In 2D, when the record just before this result is not down, it is moved to
                    // the result's first point so the approach ends where the offset starts.
                    if (dim == Dimension.Level2D && radPLastIdx > 0 && !Polygon.IsDown(radP[radPLastIdx - 1])) {
                        byte[] cp = radP[radPLastIdx - 1];
                        float x = Polygon.GetX(radP[radPLastIdx]);
                        float y = Polygon.GetY(radP[radPLastIdx]);
                        Polygon.SetX(cp, x);
                        Polygon.SetY(cp, y);
                        radP[radPLastIdx - 1] = cp;
                    }
                }
                // Copies the records after the last result through to the end, with the same
                // skipping and the same snapping to the last offset point.
                SubPolyResult srLast = offsettingResults.Last();
                IntPoint offsetPolyRes = srLast.Result.Last();
                IntPoint lastPoint = srLast.SrcPoly.Last();
                for (int i = srLast.SubPolyIdxs.TagEnd + 1; i < orgPolygon.List.Count;) {
                    if (skippedSubPolys.Any(x => x.TagStart == i)) {
                        SubPoly sp = skippedSubPolys.Find(x => x.TagStart == i);
                        i = sp.TagEnd;
                    } else {
                        byte[] nP = (byte[])orgPolygon.List[i].Clone();
                        if (lastPoint == orgClipperPoly[i]) {
                            double clX = offsetPolyRes.X / scale;
                            double clY = offsetPolyRes.Y / scale;
                            Polygon.SetX(nP, (float)clX);
                            Polygon.SetY(nP, (float)clY);
                        }
                        radP.Add(nP);
                    }
                    ++i;
                }
            }
            LogService.Instance.Close();
            PluginResult res = new PluginResult {
                IsPolygonListChanged = true,
                RefreshView = true
            };
            // Lists the TagStart of each skipped or failed sub-polygon under errorIndexes; the key
            // is absent when none were skipped.
            if (skippedSubPolys.Count > 0) {
                res.ResultData.Add(ErrorIndexesResultKey, skippedSubPolys.Select(x => x.TagStart).ToArray());
            }
            return res;
        }
    }
}
