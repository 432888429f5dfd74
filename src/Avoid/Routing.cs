using System;
using System.Collections.Generic;
using System.Linq;

namespace Avoid
{
    /// <summary>
    /// An end or checkpoint of a route: where it is, the directions a route may use there, and the
    /// shape and pin it belongs to, if any. A pin on its shape's boundary is left away from the
    /// shape where it can be; allowed keeps all the directions that the pin permits.
    /// </summary>
    internal unsafe struct Terminal
    {
        public Point point;
        public uint directions;
        public uint allowed;
        public ShapeRef* shape;
        public ShapeConnectionPin* pin;

        public Terminal(Point point, uint directions, ShapeRef* shape, ShapeConnectionPin* pin, uint allowed = 0)
        {
            this.point = point;
            this.directions = directions == 0 ? 15u : directions;
            this.allowed = allowed == 0 ? this.directions : allowed;
            this.shape = shape;
            this.pin = pin;
        }

        public Terminal widened() => new Terminal(point, allowed, shape, pin);
    }

    /// <summary>
    /// The router's managed side: its shapes, connectors and pins, and the transaction that routes
    /// the connectors.
    /// </summary>
    internal sealed unsafe class RouterState
    {
        internal readonly List<IntPtr> shapes = new List<IntPtr>();
        internal readonly List<IntPtr> connectors = new List<IntPtr>();
        internal readonly Dictionary<IntPtr, List<IntPtr>> pins = new Dictionary<IntPtr, List<IntPtr>>();
        /// <summary>The polygons of the active clusters, by cluster id.</summary>
        internal readonly Dictionary<int, IntPtr> clusters = new Dictionary<int, IntPtr>();
        /// <summary>The routes placed so far in the running transaction.</summary>
        private readonly List<Point[]> placed = new List<Point[]>();

        /// <summary>
        /// Routes every connector that is not fixed; a connector whose route changed needs repaint
        /// and has its callback called once. Returns whether any route changed.
        /// </summary>
        internal bool processTransaction(Router* router)
        {
            var usage = new Dictionary<IntPtr, uint>();
            var results = new List<(IntPtr conn, Point[] route)>();
            Graph polyline = null, orthogonal = null;
            placed.Clear();
            try
            {
                foreach (IntPtr c in connectors.Where(c => ((ConnRef*)c)->fixedRoute))
                {
                    ConnRef* conn = (ConnRef*)c;
                    Point[] route = conn->displayRoute();
                    placed.Add(route);
                    recordUsage(usage, conn, route);
                }
                foreach (IntPtr c in connectors.Where(c => !((ConnRef*)c)->fixedRoute).ToArray())
                {
                    ConnRef* conn = (ConnRef*)c;
                    Graph graph = conn->type == ConnType.Orthogonal
                        ? orthogonal ??= new Graph(router, true)
                        : polyline ??= new Graph(router, false);
                    Point[] route = routeConnector(conn, graph, usage);
                    placed.Add(route);
                    results.Add((c, route));
                }
            }
            finally
            {
                polyline?.destroy();
                orthogonal?.destroy();
                placed.Clear();
            }
            if (router->nudgeOrthogonalSegments)
            {
                nudge(results.Where(r => ((ConnRef*)r.conn)->type == ConnType.Orthogonal).ToList(),
                    router->parameters[(int)RoutingParameter.IdealNudgingDistance],
                    shapes.Select(shape => ((ShapeRef*)shape)->polygon.boundingBox()).ToList());
            }
            var changed = new List<IntPtr>();
            foreach (var (c, route) in results)
            {
                ConnRef* conn = (ConnRef*)c;
                Point[] old = conn->displayRoute();
                if (old.Length == route.Length && old.Zip(route, Geometry.samePoint).All(same => same)) continue;
                conn->setRoute(route);
                conn->repaint = true;
                changed.Add(c);
            }
            foreach (IntPtr c in changed)
            {
                ConnRef* conn = (ConnRef*)c;
                if (conn->callback != null) conn->callback(conn->callbackData);
            }
            return changed.Count > 0;
        }

        /// <summary>
        /// The cheapest route over the candidate pins of both ends, or no points when every pin
        /// of an end is taken.
        /// </summary>
        private Point[] routeConnector(ConnRef* conn, Graph graph, Dictionary<IntPtr, uint> usage)
        {
            Point[] best = Array.Empty<Point>();
            double bestCost = double.MaxValue;
            Terminal bestSrc = default, bestDst = default;
            foreach (Terminal src in candidates(&conn->src, usage))
            {
                foreach (Terminal dst in candidates(&conn->dst, usage))
                {
                    Point[] route = graph.route(conn, src, dst) ?? graph.route(conn, src.widened(), dst.widened());
                    double cost = route == null ? double.MaxValue / 2 : routeCost(conn->router, route);
                    route ??= straightRoute(conn, src, dst);
                    if (cost < bestCost - Geometry.Epsilon)
                    {
                        best = route;
                        bestCost = cost;
                        bestSrc = src;
                        bestDst = dst;
                    }
                }
            }
            conn->src.pin = bestSrc.pin;
            conn->dst.pin = bestDst.pin;
            recordUsage(usage, conn, best);
            return best;
        }

        private static Point[] straightRoute(ConnRef* conn, Terminal src, Terminal dst)
        {
            var points = new List<Point> { src.point };
            for (ulong i = 0; i < conn->checkpointCount; i++) points.Add(conn->checkpoints[i].point);
            points.Add(dst.point);
            return simplify(points);
        }

        /// <summary>
        /// The pins an end may use now: those of its class, less the exclusive ones already taken
        /// (for exclusive-by-orientation pins, less the directions already taken).
        /// </summary>
        private List<Terminal> candidates(ConnEnd* end, Dictionary<IntPtr, uint> usage)
        {
            var result = new List<Terminal>();
            if (end->type != ConnEndType.ShapePin)
            {
                result.Add(new Terminal(end->point, 15, null, null));
                return result;
            }
            foreach (IntPtr p in pins[(IntPtr)end->shape])
            {
                ShapeConnectionPin* pin = (ShapeConnectionPin*)p;
                if (pin->classId != end->pinClass) continue;
                uint dirs = pin->directions(), allowed = pin->visDirections == 0 ? 15u : pin->visDirections;
                usage.TryGetValue(p, out uint used);
                if (pin->exclusive && pin->exclusiveByOrientation)
                {
                    dirs &= ~used;
                    allowed &= ~used;
                }
                else if (pin->exclusive && used != 0) continue;
                if (dirs != 0) result.Add(new Terminal(pin->position(), dirs, end->shape, pin, allowed));
            }
            return result;
        }

        private static void recordUsage(Dictionary<IntPtr, uint> usage, ConnRef* conn, Point[] route)
        {
            if (route.Length < 2) return;
            if (conn->src.pin != null) use(usage, conn->src.pin, route[0], route[1]);
            if (conn->dst.pin != null) use(usage, conn->dst.pin, route[route.Length - 1], route[route.Length - 2]);
        }

        private static void use(Dictionary<IntPtr, uint> usage, ShapeConnectionPin* pin, Point at, Point next)
        {
            uint dir = Math.Abs(next.x - at.x) >= Math.Abs(next.y - at.y)
                ? (next.x > at.x ? 2u : 8u)
                : (next.y > at.y ? 4u : 1u);
            usage.TryGetValue((IntPtr)pin, out uint used);
            usage[(IntPtr)pin] = used | dir;
        }

        /// <summary>
        /// Length, plus the segment penalty for each segment after the first, plus the crossing
        /// penalty for each crossing of a route already placed.
        /// </summary>
        private double routeCost(Router* router, Point[] route)
        {
            double cost = 0;
            int crossings = 0;
            var path = new List<Point> { route[0] };
            for (int i = 1; i < route.Length; i++)
            {
                cost += Geometry.distance(route[i - 1], route[i]);
                crossings += crossingsTo(path, route[i]);
            }
            return cost + router->parameters[(int)RoutingParameter.CrossingPenalty] * crossings
                + router->parameters[(int)RoutingParameter.SegmentPenalty] * Math.Max(0, route.Length - 2);
        }

        /// <summary>
        /// What the search step from state index (at vertex v) to w costs beyond its length: a
        /// bend at v, and the crossings that the step decides.
        /// </summary>
        internal double stepPenalty(ConnRef* conn, AStarPathPrivate* search, long index, VertInf* start, VertInf* w)
        {
            ANode node = search->nodes[index];
            VertInf* v = node.vertex;
            VertInf* prev = node.prev >= 0 ? search->nodes[node.prev].vertex : start;
            double penalty = 0;
            if (prev != null && !continuesStraight(prev->point, v->point, w->point))
            {
                penalty += conn->router->parameters[(int)RoutingParameter.SegmentPenalty];
            }
            double crossing = conn->router->parameters[(int)RoutingParameter.CrossingPenalty];
            if (crossing > 0) penalty += crossing * crossingsTo(search->pathTo(index, start), w->point);
            return penalty;
        }

        /// <summary>
        /// Extends path to w and returns the crossings of placed routes that this decides: where
        /// the new segment passes through one, and at the points of the path that are no longer
        /// its end. Corners of placed routes that lie inside the new segment become points of the
        /// path. Meeting a route at an end, or touching it and going back to the same side, is no
        /// crossing; running along it for a while is one when the path leaves it on the other
        /// side from where it came.
        /// </summary>
        private int crossingsTo(List<Point> path, Point w)
        {
            Point v = path[path.Count - 1];
            int count = 0;
            var inner = new List<Point>();
            foreach (Point[] route in placed)
            {
                for (int i = 0; i < route.Length; i++)
                {
                    if (i > 0 && Geometry.segmentsCross(v, w, route[i - 1], route[i])) count++;
                    if (Geometry.onSegment(route[i], v, w) && !Geometry.samePoint(route[i], v) && !Geometry.samePoint(route[i], w)
                        && !inner.Any(p => Geometry.samePoint(p, route[i])))
                    {
                        inner.Add(route[i]);
                    }
                }
            }
            int decided = Math.Max(1, path.Count - 1);
            path.AddRange(inner.OrderBy(p => Geometry.distance(v, p)));
            path.Add(w);
            for (int i = decided; i < path.Count - 1; i++) count += crossingsAt(path, i);
            return count;
        }

        /// <summary>
        /// The crossings at path[i], an inner point of the path, of the placed routes through it.
        /// </summary>
        private int crossingsAt(List<Point> path, int i)
        {
            int count = 0;
            Point x = path[i], before = path[i - 1], after = path[i + 1];
            foreach (Point[] route in placed)
            {
                foreach (var (back, forward) in passes(route, x))
                {
                    if (sameDirection(x, after, back) || sameDirection(x, after, forward)) continue;
                    if (!sameDirection(x, before, back) && !sameDirection(x, before, forward))
                    {
                        if (leftOf(x, back, forward, before) != leftOf(x, back, forward, after)) count++;
                        continue;
                    }
                    // The path ran along the route up to x: find where it joined it.
                    int join = i - 1;
                    while (join > 0 && alongRoute(route, path[join], path[join - 1])) join--;
                    if (join == 0) continue;
                    foreach (var (joinBack, joinForward) in passes(route, path[join]))
                    {
                        Point next = path[join + 1];
                        if (!sameDirection(path[join], next, joinBack) && !sameDirection(path[join], next, joinForward)) continue;
                        if (leftOf(path[join], joinBack, joinForward, path[join - 1]) != leftOf(x, back, forward, after)) count++;
                        break;
                    }
                }
            }
            return count;
        }

        /// <summary>
        /// Each time the route passes through x other than at its own ends: the route's points
        /// just before and just after x.
        /// </summary>
        private static IEnumerable<(Point back, Point forward)> passes(Point[] route, Point x)
        {
            for (int k = 0; k + 1 < route.Length; k++)
            {
                if (!Geometry.onSegment(x, route[k], route[k + 1]) || Geometry.samePoint(x, route[k + 1])) continue;
                if (!Geometry.samePoint(x, route[k])) yield return (route[k], route[k + 1]);
                else if (k > 0) yield return (route[k - 1], route[k + 1]);
            }
        }

        private static bool alongRoute(Point[] route, Point x, Point p)
        {
            return passes(route, x).Any(pass => sameDirection(x, p, pass.back) || sameDirection(x, p, pass.forward));
        }

        private static bool sameDirection(Point x, Point p, Point q)
        {
            double ux = p.x - x.x, uy = p.y - x.y, vx = q.x - x.x, vy = q.y - x.y;
            return Math.Abs(ux * vy - uy * vx) <= Geometry.Epsilon * Math.Sqrt((ux * ux + uy * uy) * (vx * vx + vy * vy))
                && ux * vx + uy * vy > 0;
        }

        /// <summary>
        /// Whether p lies on one side (the same one at every point) of a route that runs from
        /// back through x to forward: turning from forward toward p meets p before back.
        /// </summary>
        private static bool leftOf(Point x, Point back, Point forward, Point p)
        {
            double start = Math.Atan2(forward.y - x.y, forward.x - x.x);
            double turn(Point q)
            {
                double angle = Math.Atan2(q.y - x.y, q.x - x.x) - start;
                return angle < 0 ? angle + 2 * Math.PI : angle;
            }
            return turn(p) < turn(back);
        }

        private static bool continuesStraight(Point a, Point b, Point c)
        {
            double cross = (b.x - a.x) * (c.y - b.y) - (b.y - a.y) * (c.x - b.x);
            double dot = (b.x - a.x) * (c.x - b.x) + (b.y - a.y) * (c.y - b.y);
            return Math.Abs(cross) < Geometry.Epsilon * (1 + Math.Abs(dot)) && dot > 0;
        }

        /// <summary>
        /// Drops repeated points and points in the middle of a straight run.
        /// </summary>
        internal static Point[] simplify(List<Point> points)
        {
            var result = new List<Point>();
            foreach (Point p in points)
            {
                if (result.Count > 0 && Geometry.samePoint(result[result.Count - 1], p)) continue;
                if (result.Count > 1 && continuesStraight(result[result.Count - 2], result[result.Count - 1], p))
                {
                    result[result.Count - 1] = p;
                    continue;
                }
                result.Add(p);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Spreads overlapping collinear segments of different orthogonal connectors apart by
        /// distance, centred on where they were, but moved or drawn closer so that they stay half
        /// a distance clear of the shapes beside them. First and last segments (at the ends) and
        /// segments through a checkpoint stay put.
        /// </summary>
        private static void nudge(List<(IntPtr conn, Point[] route)> routes, double distance, List<Box> boxes)
        {
            foreach (bool horizontal in new[] { true, false })
            {
                var segments = new List<(int route, int index, double at, double lo, double hi)>();
                for (int r = 0; r < routes.Count; r++)
                {
                    ConnRef* conn = (ConnRef*)routes[r].conn;
                    Point[] route = routes[r].route;
                    for (int k = 1; k < route.Length - 2; k++)
                    {
                        Point a = route[k], b = route[k + 1];
                        double at = horizontal ? a.y : a.x, other = horizontal ? b.y : b.x;
                        double lo = horizontal ? Math.Min(a.x, b.x) : Math.Min(a.y, b.y);
                        double hi = horizontal ? Math.Max(a.x, b.x) : Math.Max(a.y, b.y);
                        if (Math.Abs(at - other) > Geometry.Epsilon || hi - lo < Geometry.Epsilon) continue;
                        bool throughCheckpoint = false;
                        for (ulong c = 0; c < conn->checkpointCount; c++)
                        {
                            throughCheckpoint |= Geometry.onSegment(conn->checkpoints[c].point, a, b);
                        }
                        if (!throughCheckpoint) segments.Add((r, k, at, lo, hi));
                    }
                }
                int[] group = Enumerable.Range(0, segments.Count).ToArray();
                int find(int i) => group[i] == i ? i : group[i] = find(group[i]);
                for (int i = 0; i < segments.Count; i++)
                {
                    for (int j = i + 1; j < segments.Count; j++)
                    {
                        var s = segments[i];
                        var t = segments[j];
                        if (s.route != t.route && Math.Abs(s.at - t.at) < Geometry.Epsilon
                            && Math.Min(s.hi, t.hi) - Math.Max(s.lo, t.lo) > Geometry.Epsilon)
                        {
                            group[find(i)] = find(j);
                        }
                    }
                }
                foreach (var members in Enumerable.Range(0, segments.Count).GroupBy(find).Where(g => g.Count() > 1))
                {
                    var ordered = members.OrderBy(i => segments[i].route).ThenBy(i => segments[i].index).ToList();
                    double at = segments[ordered[0]].at, lo = ordered.Min(i => segments[i].lo), hi = ordered.Max(i => segments[i].hi);
                    double below = double.MinValue, above = double.MaxValue;
                    foreach (Box box in boxes)
                    {
                        double boxLo = horizontal ? box.min.x : box.min.y, boxHi = horizontal ? box.max.x : box.max.y;
                        double nearSide = horizontal ? box.max.y : box.max.x, farSide = horizontal ? box.min.y : box.min.x;
                        if (boxLo >= hi || boxHi <= lo) continue;
                        if (nearSide <= at + Geometry.Epsilon) below = Math.Max(below, nearSide + distance / 2);
                        else if (farSide >= at - Geometry.Epsilon) above = Math.Min(above, farSide - distance / 2);
                    }
                    double spacing = Math.Max(0, Math.Min(distance, (above - below) / (ordered.Count - 1)));
                    double first = at - (ordered.Count - 1) / 2.0 * spacing;
                    first = Math.Min(Math.Max(first, below), above - (ordered.Count - 1) * spacing);
                    for (int m = 0; m < ordered.Count; m++)
                    {
                        double shift = first + m * spacing - at;
                        var s = segments[ordered[m]];
                        Point[] route = routes[s.route].route;
                        for (int k = s.index; k <= s.index + 1; k++)
                        {
                            if (horizontal) route[k].y += shift;
                            else route[k].x += shift;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// The visibility graph of one transaction: for PolyLine connectors the buffered shape
    /// corners and the straight lines between them that pass no shape's buffer; for Orthogonal
    /// ones the grid of the buffered bounding boxes' sides and the ends' and checkpoints'
    /// coordinates, joined along free horizontal and vertical lines. A route's ends and
    /// checkpoints are added for its search and taken out after.
    /// </summary>
    internal sealed unsafe class Graph
    {
        private sealed class Blocker
        {
            public ShapeRef* shape;
            public Point[] polygon;
            public Point[] buffered;
            public Box box;
            public Box bufferedBox;
        }

        private readonly bool orthogonal;
        private readonly List<Blocker> blockers = new List<Blocker>();
        private readonly List<IntPtr> vertices = new List<IntPtr>();
        private readonly List<(IntPtr vertex, IntPtr shape)> added = new List<(IntPtr, IntPtr)>();
        private readonly List<IntPtr> borrowed = new List<IntPtr>();

        internal Graph(Router* router, bool orthogonal)
        {
            this.orthogonal = orthogonal;
            RouterState state = router->state();
            double buffer = router->parameters[(int)RoutingParameter.ShapeBufferDistance];
            foreach (IntPtr s in state.shapes)
            {
                ShapeRef* shape = (ShapeRef*)s;
                Point[] polygon = shape->polygon.toArray();
                Box box = shape->polygon.boundingBox();
                blockers.Add(new Blocker
                {
                    shape = shape, polygon = polygon, buffered = Geometry.offsetPolygon(polygon, buffer),
                    box = box, bufferedBox = Geometry.expand(box, buffer)
                });
            }
            if (orthogonal) buildGrid(state);
            else buildVisibility();
        }

        private void buildVisibility()
        {
            foreach (Blocker b in blockers)
            {
                foreach (Point p in b.buffered)
                {
                    if (!blockers.Any(o => Geometry.insidePolygon(p, o.buffered))) vertices.Add((IntPtr)VertInf.create(p));
                }
            }
            for (int i = 0; i < vertices.Count; i++)
            {
                for (int j = i + 1; j < vertices.Count; j++)
                {
                    VertInf* a = (VertInf*)vertices[i], b = (VertInf*)vertices[j];
                    if (visible(a->point, b->point, false, null, false, null)) EdgeInf.connect(a, b);
                }
            }
        }

        private void buildGrid(RouterState state)
        {
            var xs = new SortedSet<double>();
            var ys = new SortedSet<double>();
            void add(Point p)
            {
                xs.Add(p.x);
                ys.Add(p.y);
            }
            foreach (Blocker b in blockers)
            {
                add(b.bufferedBox.min);
                add(b.bufferedBox.max);
            }
            foreach (List<IntPtr> shapePins in state.pins.Values)
            {
                foreach (IntPtr pin in shapePins) add(((ShapeConnectionPin*)pin)->position());
            }
            foreach (IntPtr c in state.connectors)
            {
                ConnRef* conn = (ConnRef*)c;
                if (conn->src.type != ConnEndType.ShapePin) add(conn->src.point);
                if (conn->dst.type != ConnEndType.ShapePin) add(conn->dst.point);
                for (ulong i = 0; i < conn->checkpointCount; i++) add(conn->checkpoints[i].point);
            }
            foreach (double y in ys)
            {
                foreach (double x in xs)
                {
                    Point p = new Point(x, y);
                    if (!blockers.Any(b => Geometry.boxContainsStrictly(b.bufferedBox, p))) vertices.Add((IntPtr)VertInf.create(p));
                }
            }
            // The vertices were made row by row, each row from left to right.
            joinNeighbours(vertices);
            joinNeighbours(vertices.OrderBy(v => ((VertInf*)v)->point.x).ThenBy(v => ((VertInf*)v)->point.y).ToList());
        }

        private void joinNeighbours(List<IntPtr> line)
        {
            for (int i = 1; i < line.Count; i++)
            {
                VertInf* a = (VertInf*)line[i - 1], b = (VertInf*)line[i];
                bool aligned = Math.Abs(a->point.x - b->point.x) < Geometry.Epsilon || Math.Abs(a->point.y - b->point.y) < Geometry.Epsilon;
                if (aligned && visible(a->point, b->point, false, null, false, null)) EdgeInf.connect(a, b);
            }
        }

        /// <summary>
        /// Whether segment ab keeps out of every shape and its buffer. An end of the segment that
        /// is a route's end or checkpoint (a terminal) may lie in shapes' buffers, and the segment
        /// may pass those; the terminal's own shape (shapeA, shapeB) counts without its buffer,
        /// and not at all when the terminal lies inside it.
        /// </summary>
        private bool visible(Point a, Point b, bool terminalA, ShapeRef* shapeA, bool terminalB, ShapeRef* shapeB)
        {
            foreach (Blocker o in blockers)
            {
                if ((o.shape == shapeA && inside(o, a, false)) || (o.shape == shapeB && inside(o, b, false))) continue;
                bool bufferFree = o.shape == shapeA || o.shape == shapeB
                    || (terminalA && inside(o, a, true)) || (terminalB && inside(o, b, true));
                bool blocked = orthogonal
                    ? Geometry.segmentEntersBox(a, b, bufferFree ? o.box : o.bufferedBox)
                    : Geometry.segmentEntersPolygon(a, b, bufferFree ? o.polygon : o.buffered);
                if (blocked) return false;
            }
            return true;
        }

        private bool inside(Blocker o, Point p, bool buffered)
        {
            return orthogonal
                ? Geometry.boxContainsStrictly(buffered ? o.bufferedBox : o.box, p)
                : Geometry.insidePolygon(p, buffered ? o.buffered : o.polygon);
        }

        /// <summary>
        /// The vertex of an end or checkpoint: the graph's own vertex at that point, or a new
        /// one joined to what it can see (for Orthogonal, the nearest vertex each way).
        /// </summary>
        private VertInf* addTerminal(Point p, ShapeRef* shape)
        {
            foreach (IntPtr existing in vertices)
            {
                if (Geometry.samePoint(((VertInf*)existing)->point, p))
                {
                    ((VertInf*)existing)->terminal = true;
                    borrowed.Add(existing);
                    return (VertInf*)existing;
                }
            }
            VertInf* v = VertInf.create(p);
            v->terminal = true;
            if (orthogonal)
            {
                foreach (var (dx, dy) in new[] { (0, -1), (1, 0), (0, 1), (-1, 0) })
                {
                    VertInf* nearest = null;
                    double nearestDistance = double.MaxValue;
                    foreach (IntPtr o in vertices)
                    {
                        Point q = ((VertInf*)o)->point;
                        double along = dx != 0 ? (q.x - p.x) * dx : (q.y - p.y) * dy;
                        double across = dx != 0 ? Math.Abs(q.y - p.y) : Math.Abs(q.x - p.x);
                        if (across < Geometry.Epsilon && along > Geometry.Epsilon && along < nearestDistance)
                        {
                            nearest = (VertInf*)o;
                            nearestDistance = along;
                        }
                    }
                    if (nearest != null && visible(p, nearest->point, true, shape, false, null)) EdgeInf.connect(v, nearest);
                }
            }
            else
            {
                foreach (IntPtr o in vertices)
                {
                    if (visible(p, ((VertInf*)o)->point, true, shape, false, null)) EdgeInf.connect(v, (VertInf*)o);
                }
            }
            foreach (var (t, tShape) in added)
            {
                Point q = ((VertInf*)t)->point;
                bool aligned = Math.Abs(q.x - p.x) < Geometry.Epsilon || Math.Abs(q.y - p.y) < Geometry.Epsilon;
                if ((aligned || !orthogonal) && visible(p, q, true, shape, true, (ShapeRef*)tShape)) EdgeInf.connect(v, (VertInf*)t);
            }
            added.Add(((IntPtr)v, (IntPtr)shape));
            return v;
        }

        private void releaseTerminals()
        {
            foreach (var (v, _) in added) Module1.DeleteVertexInf(null, (VertInf*)v);
            foreach (IntPtr v in borrowed)
            {
                ((VertInf*)v)->terminal = false;
                ((VertInf*)v)->visDirections = 15;
            }
            added.Clear();
            borrowed.Clear();
        }

        /// <summary>
        /// The cheapest route from src through the connector's checkpoints to dst, searched leg
        /// by leg with Module1's A*; null when a leg cannot be reached.
        /// </summary>
        internal Point[] route(ConnRef* conn, Terminal src, Terminal dst)
        {
            var stops = new List<Terminal> { src };
            for (ulong i = 0; i < conn->checkpointCount; i++)
            {
                stops.Add(new Terminal(conn->checkpoints[i].point, 15, null, null));
            }
            stops.Add(dst);
            AStarPath path;
            Module1.CreateAStarPath(&path);
            try
            {
                var stopVertices = stops.Select(s => (IntPtr)addTerminal(s.point, s.shape)).ToList();
                var points = new List<Point> { src.point };
                VertInf* before = null;
                for (int i = 0; i + 1 < stops.Count; i++)
                {
                    VertInf* a = (VertInf*)stopVertices[i], b = (VertInf*)stopVertices[i + 1];
                    a->visDirections = i == 0 ? src.directions : conn->checkpoints[i - 1].departureDirections;
                    b->visDirections = i + 2 == stops.Count ? dst.directions : arrival(conn->checkpoints[i]);
                    if (a == b) continue;
                    Module1.RunAStarSearch(&path, conn, a, b, before);
                    if (b->pathNext == null) return null;
                    var leg = new List<Point>();
                    for (VertInf* v = b; v != a && leg.Count <= vertices.Count + stops.Count; v = v->pathNext) leg.Add(v->point);
                    leg.Reverse();
                    points.AddRange(leg);
                    before = b->pathNext;
                }
                return RouterState.simplify(points);
            }
            finally
            {
                Module1.DestroyAStarPath(&path);
                releaseTerminals();
            }
        }

        /// <summary>
        /// A checkpoint left in one direction only is not arrived at from that side, which would
        /// turn the route back on itself.
        /// </summary>
        private static uint arrival(Checkpoint checkpoint)
        {
            uint arrival = checkpoint.arrivalDirections == 0 ? 15u : checkpoint.arrivalDirections;
            uint departure = checkpoint.departureDirections;
            if (Module1.CountDirectionBits(departure) == 1 && (arrival & ~departure) != 0) arrival &= ~departure;
            return arrival;
        }

        internal void destroy()
        {
            releaseTerminals();
            foreach (IntPtr v in vertices) Module1.DeleteVertexInf(null, (VertInf*)v);
            vertices.Clear();
        }
    }
}
