using System;
using System.Collections.Generic;
using System.Collections.Concurrent;
using System.Linq;
using System.Threading.Tasks;
using eldaVel.Common;
using ClipperLib;

namespace eldaVel.pathOffset {
    /// <summary>
    /// Builds an offset path from an open source polyline. Each source segment is shifted by _delta
    /// along its own normal, then neighbouring shifted segments are joined pairwise: by their
    /// intersection, by a rounded arc around the shared source vertex, or by keeping both end
    /// points. Offset points carry the tags of the source points they come from, and the distance
    /// filter relies on those tags.
    /// </summary>
    public class Offseter {
        // дополнительная логика отсечения ложных пересечений и корректного унифицирования стыков оффсетного пути

        enum PtSegRel { On, Before, After }
        /// <summary>
        /// State carried between loop iterations in Execute. _3 means an intersection lies beyond
        /// one of the pair's segments and is held in the pending point until the next pair decides
        /// it. _6 means the next pair reuses the stored segment index instead of i.
        /// </summary>
        enum SegCase { Unknown, Well, _3, _6, }
        const double two_pi = Math.PI * 2;
        const double def_arc_tolerance = 0.25;
        const double def_create_arc_from_angle_deg = 10;
        double _delta;
        double _sin, _cos;
        OffsetType _offsetType;
        double _stepsPerRad;
        List<DoublePoint> _normals;
        List<IntSegment> _rawOffsetSegments;
        List<IntPoint> _offsetPolygon;

        /// <summary>The <c>ArcTolerance</c> property is the maximum distance
        /// between a line segment and true path. A value &lt;= 0 uses the default tolerance.</summary>
        public double ArcTolerance { get; set; }
        public double CreateArcFromAngleDeg { get; set; }
        public bool DisableOffsetPathDistFix { get; set; }

        /// <summary>Исправленный не до конца обработанный путь оффсета. Чтобы была нормальная связь между точками и сегментами.
        /// Пояснение: в клиппере точки Jn и сегмент Sn относятся друг к другу так, что Jn является стартом, а Jn+1 является концом.</summary>
        public System.Collections.Generic.List<IntSegment> RawOffsetSegments { get { return _rawOffsetSegments; } }

        /// <summary> Radius of search: DeltaVincinityMultiplier * OffsetDelta </summary>
        public double DeltaVincinityMultiplier { get; set; }

        /// <summary> Tolerance, relative to the offset delta, to decide that a point is too close to a source point. Should be negative. </summary>
        public double PtPtRemoveTolerance { get; set; }

        /// <summary> Tolerance, relative to the offset delta, to decide that a point is too close to a source segment. Should be negative. </summary>
        public double PtSegRemoveTolerance { get; set; }

        // methods:
        public Offseter() {
            DeltaVincinityMultiplier = 2;
            PtPtRemoveTolerance = -1.2;
            PtSegRemoveTolerance = -1.2;
            CreateArcFromAngleDeg = def_create_arc_from_angle_deg;
        }

        /// <summary>
        /// Returns the unit normal to the left or right of pt1-&gt;pt2, depending on _offsetType.
        /// Coincident points give a zero vector, so their offset segment collapses onto the source
        /// points.
        /// </summary>
        DoublePoint getUnitNormal(IntPoint pt1, IntPoint pt2) {
            double dx = (pt2.X - pt1.X);
            double dy = (pt2.Y - pt1.Y);
            if ((dx == 0) && (dy == 0)) {
                return new DoublePoint();
            }
            double f = 1 / Math.Sqrt(dx * dx + dy * dy);
            dx = dx * f;
            dy = dy * f;
            if (_offsetType == OffsetType.Right) {
                return new DoublePoint(dy, -dx);
            } else {
                return new DoublePoint(-dy, dx);
            }
        }

        bool isRelation(PtSegRel relToCheck, IntSegment L, IntPoint I) {
            IntPoint S = L.Start;
            IntPoint E = L.End;
            IntPoint SE = E - S;
            IntPoint SI = I - S;
            IntPoint EI = I - E;
            long dot_SE_SI = MathUtils.Dot2D(SE, SI);
            long dot_SE_EI = MathUtils.Dot2D(SE, EI);

            if (relToCheck == PtSegRel.Before) {
                return dot_SE_SI < 0;
            } else if (relToCheck == PtSegRel.On) {
                return dot_SE_SI >= 0 && dot_SE_EI <= 0;
            } else { // after
                return dot_SE_EI > 0;
            }
        }

        /// <summary>destPoly should not be empty. Last point is the end of the round curve!</summary>
        void doRound(IntPoint pt, DoublePoint norm1, DoublePoint norm2, List<IntPoint> destPoly) {
            // Below CreateArcFromAngleDeg, a single point on the bisector of the two normals
            // replaces the arc. That point is at distance _delta from pt, so the corner is
            // slightly cut.
            if (MathUtils.RadToDeg(MathUtils.CalcAngleRad(norm1, norm2)) < CreateArcFromAngleDeg) {
                var a = MathUtils.GetNormalized(norm1.X + norm2.X, norm1.Y + norm2.Y);
                destPoly.Add(new IntPoint(Math.Round(pt.X + a.X * _delta), Math.Round(pt.Y + a.Y * _delta), pt.Z, pt.Tag));
            } else {
                // The cross product is clamped to [-1, 1] so that rounding noise cannot push Atan2
                // outside the range valid for unit vectors.
                double znorm = (norm2.X * norm1.Y) - (norm1.X * norm2.Y);
                if (znorm > 1)
                    znorm = 1;
                else if (znorm < -1)
                    znorm = -1;
                double angle = Math.Atan2(znorm, (norm1.X * norm2.X) + (norm1.Y * norm2.Y));
                // At least one step is taken, so even a tiny turn emits the start point before the
                // closing norm2 point.
                int steps = Math.Max((int)Math.Round(_stepsPerRad * Math.Abs(angle)), 1);

                double X = norm1.X, Y = norm1.Y, X2;
                for (int i = 0; i < steps; ++i) {
                    destPoly.Add(new IntPoint(Math.Round(pt.X + X * _delta), Math.Round(pt.Y + Y * _delta), pt.Z, pt.Tag));
                    X2 = X;
                    // Each step rotates the current normal by the precomputed step angle. The
                    // rotation direction follows the offset side, and the sign of _sin already
                    // accounts for negative deltas.
                    if (_offsetType == OffsetType.Left) {
                        X = X * _cos + _sin * Y;
                        Y = -X2 * _sin + Y * _cos;
                    } else {
                        X = X * _cos - _sin * Y;
                        Y = X2 * _sin + Y * _cos;
                    }
                }

                // The exact end normal is appended after the loop. The arc therefore always ends
                // on norm2 even when steps*angle-per-step does not match the turn angle.
                destPoly.Add(new IntPoint(Math.Round(pt.X + norm2.X * _delta), Math.Round(pt.Y + norm2.Y * _delta), pt.Z, pt.Tag));
            }
        }

        /// <summary>
        /// Derives the arc step from the chord tolerance. Example with delta=10 and tolerance 0.25:
        /// Acos(0.975) is about 0.224 rad, arcStep is about 14.0 steps per full circle, and each
        /// step is about 0.448 rad. _stepsPerRad is then about 2.23, so a 90° corner gets
        /// Round(3.5)=4 steps.
        /// </summary>
        void prepareConsts() {
            double arcTolerance;
            if (ArcTolerance <= 0) {
                arcTolerance = def_arc_tolerance;
            } else {
                arcTolerance = ArcTolerance;
            }
            // A tolerance of delta or more makes the Acos argument 0 or less. The step count then
            // depends on that edge of the Acos domain.
            double arcStep = Math.PI / Math.Acos(1 - arcTolerance / Math.Abs(_delta));

            _sin = Math.Sin(two_pi / arcStep);
            _cos = Math.Cos(two_pi / arcStep);

            _stepsPerRad = arcStep / two_pi;
            if (_delta < 0.0) {
                _sin = -_sin;
            }
        }

        /// <summary>
        /// Produces exactly Count-1 normals, one per segment. For a run of duplicate points, the
        /// normal is taken from the next distinct point ahead. If none exists ahead, it is taken
        /// from the last distinct point behind, so trailing duplicates inherit the previous
        /// direction.
        /// </summary>
        void generateNormals(List<IntPoint> srcPoly) {
            int srcPolyCount = srcPoly.Count;
            for (int i = 0; i < srcPolyCount - 1; ++i) {
                int j = i + 1;
                int j1 = i;
                int j2 = j;
                if (srcPoly[i] == srcPoly[j]) {
                    // edge case
                    bool foundNext = false;
                    for (int j1tmp = j + 1; j1tmp < srcPolyCount; ++j1tmp) {
                        if (srcPoly[i] != srcPoly[j1tmp]) {
                            j2 = j1tmp;
                            foundNext = true;
                            break;
                        }
                    }
                    if (!foundNext) {
                        for (int j1tmp = i - 1; j1tmp >= 0; --j1tmp) {
                            if (srcPoly[i] != srcPoly[j1tmp]) {
                                j1 = j1tmp;
                                j2 = i;
                                break;
                            }
                        }
                    }
                }
                _normals.Add(getUnitNormal(srcPoly[j1], srcPoly[j2]));
            }
        }

        /// <summary>
        /// Both ends of segment i are shifted by the same normal i. Consecutive raw segments
        /// therefore generally do not share end points, and Execute has to join them.
        /// </summary>
        void generateRawOffsetSegments(List<IntPoint> srcPoly) {
            int srcPolyCount = srcPoly.Count;
            for (int i = 0; i < srcPolyCount - 1; ++i) {
                var Ci = srcPoly[i];
                var pi = new IntPoint(Ci.X + _normals[i].X * _delta, Ci.Y + _normals[i].Y * _delta, Ci.Z, Ci.Tag);

                var Cnext = srcPoly[i+1];
                var pinext = new IntPoint(Cnext.X + _normals[i].X * _delta, Cnext.Y + _normals[i].Y * _delta, Cnext.Z, Cnext.Tag);

                var segment = new IntSegment { Start = pi, End = pinext };
                _rawOffsetSegments.Add(segment);
            }
        }

        bool intersectionPointValid(IntPoint i) {
            // An intersection with any coordinate below this bound is treated as not found, and
            // the caller takes its no-intersection or other branch.
            if (i.X < -922337203685221630L || i.Y < -922337203685221630L || i.Z < -922337203685221630L) return false;
            return true;
        }

        /// <param name="lastAddedPoints"> Indexes of _offsetPolygon points which were added after last check for intersections.
        /// It will be updated after processing. If start == end, nothing was added.</param>
        /// <param name="importantSegIdx"> Never modify this segment at all. </param>
        void handleCase3(List<IntPoint> srcPoly, int Liidx, int Li1idx, int importantSegIdx, ref idxRange lastAddedPoints, ref SegCase curSegCase, ref IntPoint? prevSegI) {
            // Resolves a pending _3 state. The segment at importantSegIdx is the one that held the
            // pending intersection, and it is tested against the next raw segment. Every branch
            // leaves curSegCase either Well or _3 with a new pending point.
            IntSegment sLi = _rawOffsetSegments[Liidx]; // curSegCase == Case._3 -> lastSegI != null
            IntSegment sLi1 = _rawOffsetSegments[Li1idx];
            IntPoint Li1start = sLi1.Start;
            IntPoint Li1end = sLi1.End;
            IntSegment sImportantSeg = _rawOffsetSegments[importantSegIdx];
            IntPoint I;
            if (MathUtils.SegmentsIntersection(sImportantSeg.Start, sImportantSeg.End, Li1start, Li1end, out I)
                    && intersectionPointValid(I)) {
                if (isRelation(PtSegRel.On, sImportantSeg, I) && isRelation(PtSegRel.On, sLi1, I)) {
                    lastAddedPoints.Start = _offsetPolygon.Count;
                    I.Tag.UnionWith(sImportantSeg.End.Tag);
                    I.Tag.UnionWith(Li1start.Tag);
                    _offsetPolygon.Add(I);
                    lastAddedPoints.End = _offsetPolygon.Count - 1;
                    curSegCase = SegCase.Well;
                } else if (isRelation(PtSegRel.On, sImportantSeg, I) && isRelation(PtSegRel.Before, sLi1, I)) {
                    DoublePoint norm1 = _normals[Liidx];
                    DoublePoint norm2 = _normals[Li1idx];
                    IntPoint l1s = srcPoly[Li1idx];
                    var roundedRootPoints = new List<IntPoint>();
                    // The rounded arc is built into a scratch list first. It is kept only if it
                    // crosses the important segment, and the points before that crossing are
                    // replaced by the crossing point.
                    doRound(l1s, norm1, norm2, roundedRootPoints);

                    bool roundAndPrevIntersected = false;
                    for (int iround = 0; iround < roundedRootPoints.Count - 1; ++iround) {
                        var A = roundedRootPoints[iround];
                        var B = roundedRootPoints[iround + 1];
                        IntPoint ABI;
                        if (MathUtils.SegmentsIntersectionStrong(A, B, sImportantSeg.Start, sImportantSeg.End, out ABI)
                            && intersectionPointValid(ABI)) {
                            roundedRootPoints.RemoveRange(0, iround + 1);
                            ABI.Tag.UnionWith(l1s.Tag);
                            roundedRootPoints.Insert(0, ABI);
                            roundAndPrevIntersected = true;
                            break;
                        }
                    }
                    if (roundAndPrevIntersected) {
                        // The range starts at the last existing point so that the segment joining
                        // it to the new points is also checked later.
                        if (_offsetPolygon.Count > 0) {
                            lastAddedPoints.Start = _offsetPolygon.Count - 1;
                        } else {
                            lastAddedPoints.Start = _offsetPolygon.Count;
                        }
                        _offsetPolygon.AddRange(roundedRootPoints);
                        lastAddedPoints.End = _offsetPolygon.Count - 1;
                        curSegCase = SegCase.Well;
                    } else {
                        prevSegI = I;
                        prevSegI.Value.Tag.UnionWith(sImportantSeg.End.Tag);
                        prevSegI.Value.Tag.UnionWith(Li1start.Tag);
                        curSegCase = SegCase._3;
                    }
                } else if (isRelation(PtSegRel.On, sImportantSeg, I) && isRelation(PtSegRel.After, sLi1, I) || isRelation(PtSegRel.Before, sLi, I) && isRelation(PtSegRel.On, sLi1, I)) {
                    prevSegI = I;
                    prevSegI.Value.Tag.UnionWith(sImportantSeg.End.Tag);
                    prevSegI.Value.Tag.UnionWith(Li1start.Tag);
                    curSegCase = SegCase._3;
                } else if (isRelation(PtSegRel.After, sImportantSeg, I) && isRelation(PtSegRel.Before, sLi1, I)) {
                    DoublePoint norm1 = _normals[importantSegIdx];
                    DoublePoint norm2 = _normals[Li1idx];
                    IntPoint l1s = srcPoly[Li1idx];
                    if (_offsetPolygon.Count > 0) {
                        lastAddedPoints.Start = _offsetPolygon.Count - 1;
                    } else {
                        lastAddedPoints.Start = _offsetPolygon.Count;
                    }
                    doRound(l1s, norm1, norm2, _offsetPolygon);
                    lastAddedPoints.End = _offsetPolygon.Count - 1;
                    curSegCase = SegCase.Well;
                } else {
                    // This branch appends the stored pending point. It relies on prevSegI having
                    // been set, which the _3 state guarantees when this method is called.
                    lastAddedPoints.Start = _offsetPolygon.Count;
                    _offsetPolygon.Add(prevSegI.Value);
                    lastAddedPoints.End = _offsetPolygon.Count - 1;
                    curSegCase = SegCase.Well;
                }
            } else {
                // Without an intersection, both end points are kept, and the gap between them
                // becomes a straight join.
                lastAddedPoints.Start = _offsetPolygon.Count;
                _offsetPolygon.Add(sImportantSeg.End);
                _offsetPolygon.Add(Li1start);
                lastAddedPoints.End = _offsetPolygon.Count - 1;
                curSegCase = SegCase.Well;
            }
        }

        /// <returns> True if intersection with previously added points was found and processed. </returns>
        bool checkIntersectionWitLastAddedPoints(int Liidx, int Li1idx, ref idxRange lastAddedPoints) {
            // Checks whether the next raw segment crosses any polyline edge added since the last
            // check. On a crossing, everything after that edge is dropped and replaced by the
            // crossing point, which removes small loops at joins.
            if (_offsetPolygon.Count > 1 && lastAddedPoints.Start >= 0 && lastAddedPoints.End >= 0) {
                // A single added point still has to form an edge, so the range is widened to
                // include the point before it.
                if (lastAddedPoints.Start == lastAddedPoints.End)
                    lastAddedPoints.Start = lastAddedPoints.End - 1;
                IntSegment sLi1_ = _rawOffsetSegments[Li1idx];
                IntPoint Li1start_ = sLi1_.Start;
                IntPoint Li1end_ = sLi1_.End;
                for (int lpiidx = lastAddedPoints.Start; lpiidx < lastAddedPoints.End; ++lpiidx) {
                    var A = _offsetPolygon[lpiidx];
                    var B = _offsetPolygon[lpiidx + 1];
                    IntPoint AB;
                    if (MathUtils.SegmentsIntersectionStrong(A, B, Li1start_, Li1end_, out AB)
                            && intersectionPointValid(AB)) {
                        _offsetPolygon.RemoveRange(lpiidx + 1, lastAddedPoints.End - lpiidx);
                        AB.Tag.UnionWith(B.Tag);
                        AB.Tag.UnionWith(Li1start_.Tag);
                        _offsetPolygon.Add(AB);
                        lastAddedPoints.End = _offsetPolygon.Count - 1;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Drops offset points that lie closer to the source path than delta plus a tolerance. With
        /// delta=10 and tolerance -1.2, a point is removed when it is closer than 8.8. Only source
        /// points with the same Z are compared, within about DeltaVincinityMultiplier*delta of the
        /// tagged source point, walking both ways from it.
        /// </summary>
        void fixOffsetIntersectionsWithSrcOptimized(List<IntPoint> srcPoly, int tagOffset) {
            double searchVincity = DeltaVincinityMultiplier * _delta;
            Dictionary<int, int> reverseTagLookup = new Dictionary<int, int>(srcPoly.Count);
            for (int i = 0; i < srcPoly.Count; ++i) {
                // The reverse lookup needs one tag per source point. If any source point has
                // several tags, the whole filter is skipped.
                if (srcPoly[i].Tag.Count > 1) return;
                reverseTagLookup[srcPoly[i].Tag.First()] = i;
            }
            ConcurrentDictionary<int, IntPoint> finalPolyDict = new ConcurrentDictionary<int, IntPoint>(Environment.ProcessorCount, _offsetPolygon.Count);

            // Iterations write only under their own index, so the concurrent dictionary needs no
            // further locking. Sorting by key afterwards restores the path order.
            Parallel.For(0, _offsetPolygon.Count, i => {
              IntPoint op = _offsetPolygon[i];
              var opt = op.Tag;
              if (opt == null || opt.Count == 0) return;
              bool badIntersection = false;
              foreach (var srcPtTag in opt) { // это не копия!
                int srcPtIdx = reverseTagLookup[srcPtTag];
                IntPoint srcPt = srcPoly[srcPtIdx];

                for (int i1 = srcPtIdx; i1 >= 0; --i1) {
                  IntPoint trCheckPt = srcPoly[i1];
                  if (trCheckPt.Z != op.Z) continue;
                  // The walk stops at the first same-Z point outside the search radius plus one
                  // unit. Points with a different Z are skipped without ending the walk.
                  if (!(Math.Sqrt(IntPoint.DistSquared(trCheckPt, srcPt)) - searchVincity < 1)) break;

                  if (Math.Sqrt(IntPoint.DistSquared(op, trCheckPt)) - _delta < PtPtRemoveTolerance) {
                    badIntersection = true;
                    break;
                  } else if (i1 > 0) {
                    if (MathUtils.DistPointToSegment2D(op, srcPoly[i1 - 1], trCheckPt) - _delta < PtSegRemoveTolerance) {
                      badIntersection = true;
                      break;
                    }
                  }
                }
                if (badIntersection) break;

                for (int i1 = srcPtIdx; i1 < srcPoly.Count; ++i1) {
                  IntPoint trCheckPt = srcPoly[i1];
                  if (trCheckPt.Z != op.Z) continue;
                  if (!(Math.Sqrt(IntPoint.DistSquared(trCheckPt, srcPt)) - searchVincity < 1)) break;

                  if (Math.Sqrt(IntPoint.DistSquared(op, trCheckPt)) - _delta < PtPtRemoveTolerance) {
                    badIntersection = true;
                    break;
                  } else if (i1 < srcPoly.Count - 1) {
                    if (MathUtils.DistPointToSegment2D(op, srcPoly[i1 + 1], trCheckPt) - _delta < PtSegRemoveTolerance) {
                      badIntersection = true;
                      break;
                    }
                  }
                }
                if (badIntersection) break;
              }
              if (!badIntersection) {
                finalPolyDict[i] = op;
              }
            });
            _offsetPolygon.Clear();
            _offsetPolygon = finalPolyDict.OrderBy(x => x.Key).Select(x => x.Value).ToList(); // перестраховка - map все же может переставить местами пары
        }

        /// <summary>
        /// Offsets an open polyline by delta to the given side. srcPoly needs at least two points,
        /// because the first raw segment is read unconditionally. The returned list is the internal
        /// buffer and is replaced by the next call.
        /// </summary>
        public List<IntPoint> Execute(List<IntPoint> srcPoly, int tagOffset, OffsetType offsetType, double delta) {
            _delta = delta;
            _offsetType = offsetType;
            prepareConsts();

            int srcPolyCount = srcPoly.Count;
            _normals = new List<DoublePoint>(srcPolyCount);
            _rawOffsetSegments = new List<IntSegment>(srcPolyCount);
            _offsetPolygon = new List<IntPoint>(srcPolyCount);

            // соберем нормали
            generateNormals(srcPoly);

            // сырой оффсет путь (там сегмент у точек)
            generateRawOffsetSegments(srcPoly);

            // Далее идет просто пробегание по образцу и сочленение путей.
            // начальная точка - начало первого сегмента
            _offsetPolygon.Add(_rawOffsetSegments[0].Start);
            // Used by the _3 state (the segment holding the pending intersection) and by the _6
            // state (the segment index to reuse as li).
            int lastOffsetIdx = -1; // если мы пересчитали только половину сегментов - сдвигаем lastOffsetIdx, т.к. иначе ему будет неоткуда взяться.
            IntPoint? lastSegI = null;
            SegCase curSegCase = SegCase.Unknown;
            int rawSegmentsCount = _rawOffsetSegments.Count;
            var lastAddedPoints = new idxRange { Start = -1, End = -1 }; // необходимо для отсеивания двойных пересечений

            // Processes consecutive raw segment pairs (li, li1). The end of the last segment is
            // appended after the loop.
            for (int i = 0; i < rawSegmentsCount - 1; ++i) {
                int li = i;
                int li1 = i + 1;
                // A _6 pair skipped its join, so the earlier segment is paired again with the
                // current one.
                if (curSegCase == SegCase._6) {
                    li = lastOffsetIdx; // brevity
                    curSegCase = SegCase.Well;
                }

                IntSegment sLi = _rawOffsetSegments[li];
                IntSegment sLi1 = _rawOffsetSegments[li1];
                IntPoint Lis = sLi.Start;
                IntPoint Lie = sLi.End;
                IntPoint Li1s = sLi1.Start;
                IntPoint Li1e = sLi1.End;

                // A zero-length raw segment comes from coincident source points. It adds nothing
                // here.
                if (Lis == Lie) // because Start.Tag merge into previos offset
                    continue;

                // When the next segment is zero-length, both ends of the current one are emitted
                // first, so the path stays connected across it.
                if (Li1s == Li1e) {
                    lastAddedPoints.Start = _offsetPolygon.Count;
                    _offsetPolygon.Add(Lis);
                    _offsetPolygon.Add(Lie);
                    lastAddedPoints.End = _offsetPolygon.Count - 1;
                }

                if (curSegCase == SegCase._3) {
                    handleCase3(srcPoly, li, li1, lastOffsetIdx, ref lastAddedPoints, ref curSegCase, ref lastSegI);
                    continue;
                }

                if (checkIntersectionWitLastAddedPoints(li, li1, ref lastAddedPoints)) continue;

                // если есть пересечения - обозначим, где. если нет - сначала главный конец, а титул последней точки отдадим его старту.
                IntPoint I;
                // Cases are distinguished by where the intersection of the infinite lines falls
                // relative to each segment. Cases 1 and 2 keep the intersection, case 3 defers it,
                // case 4 rounds around the source vertex, and case 6 skips this pair.
                if (MathUtils.SegmentsIntersection(Lis, Lie, Li1s, Li1e, out I)
                  && intersectionPointValid(I)) {
                    if (isRelation(PtSegRel.On, sLi, I) && isRelation(PtSegRel.On, sLi1, I)) {
                        // 1 - i inter i1
                        lastAddedPoints.Start = _offsetPolygon.Count;
                        I.Tag.UnionWith(Lie.Tag);
                        I.Tag.UnionWith(Li1s.Tag);
                        _offsetPolygon.Add(I);
                        lastAddedPoints.End = _offsetPolygon.Count - 1;
                    } else if (isRelation(PtSegRel.On, sLi, I) && isRelation(PtSegRel.Before, sLi1, I) || isRelation(PtSegRel.After, sLi, I) && isRelation(PtSegRel.On, sLi1, I)) {
                        // 2 - i inter BF i1 или i AH inter i1
                        lastAddedPoints.Start = _offsetPolygon.Count;
                        I.Tag.UnionWith(Lie.Tag);
                        I.Tag.UnionWith(Li1s.Tag);
                        _offsetPolygon.Add(I);
                        lastAddedPoints.End = _offsetPolygon.Count - 1;
                    } else if (isRelation(PtSegRel.On, sLi, I) && isRelation(PtSegRel.After, sLi1, I)) { 
                        // 3 - i AH i1
                        lastSegI = I;
                        lastOffsetIdx = li;
                        lastSegI.Value.Tag.UnionWith(Lie.Tag);
                        lastSegI.Value.Tag.UnionWith(Li1s.Tag);
                        curSegCase = SegCase._3;
                    } else if (isRelation(PtSegRel.Before, sLi, I) && isRelation(PtSegRel.On, sLi1, I)) {
                        // 3 - i BF i1
                        lastSegI = I;
                        lastOffsetIdx = li1;
                        lastSegI.Value.Tag.UnionWith(Lie.Tag);
                        lastSegI.Value.Tag.UnionWith(Li1s.Tag);
                        curSegCase = SegCase._3;
                    } else if (isRelation(PtSegRel.After, sLi, I) && isRelation(PtSegRel.Before, sLi1, I)) {
                        // 4 - i AH, BF i1
                        DoublePoint norm1 = _normals[li];
                        DoublePoint norm2 = _normals[li1];
                        IntPoint l1s = srcPoly[li1];
                        // исправим индекс последней добавленной точки, если есть - своей же, т.к. по-сути, нет исходной.

                        if (_offsetPolygon.Count > 0) {
                            lastAddedPoints.Start = _offsetPolygon.Count - 1;
                        } else {
                            lastAddedPoints.Start = _offsetPolygon.Count;
                        }

                        doRound(l1s, norm1, norm2, _offsetPolygon);
                        lastAddedPoints.End = _offsetPolygon.Count - 1;
                    } else if (!(isRelation(PtSegRel.Before, sLi, I) && isRelation(PtSegRel.Before, sLi1, I)) &&
                                 !(isRelation(PtSegRel.After, sLi, I) && isRelation(PtSegRel.After, sLi1, I)) &&
                                  (isRelation(PtSegRel.Before, sLi, I) && isRelation(PtSegRel.After, sLi1, I))) {
                        // 6 - i BF, AH i1
                        lastOffsetIdx = li;
                        curSegCase = SegCase._6;
                    }
                } else {
                    lastAddedPoints.Start = _offsetPolygon.Count;

                    // Equal ends add a single shared point, so no duplicate vertex is emitted.
                    if (sLi.End == sLi1.Start) {
                        _offsetPolygon.Add(sLi.End);
                    } else { 
                        _offsetPolygon.Add(sLi.End);
                        _offsetPolygon.Add(sLi1.Start);
                    }

                    lastAddedPoints.End = _offsetPolygon.Count - 1;
                    curSegCase = SegCase.Well;
                }
            }

            _offsetPolygon.Add(_rawOffsetSegments.Last().End);

            if (!DisableOffsetPathDistFix) {
                // отсечем точки, подошедшие к исходному пути ближе нужного расстояния
                fixOffsetIntersectionsWithSrcOptimized(srcPoly, tagOffset);
            }

            return _offsetPolygon;
        }

        /// <summary>
        /// Inclusive range of _offsetPolygon indexes. -1 means nothing has been recorded yet.
        /// </summary>
        struct idxRange {
            public int Start;
            public int End;
        }
    }
}
