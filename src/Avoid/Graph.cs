using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Avoid
{
    /// <summary>
    /// A vertex of the visibility graph: a buffered shape corner, a grid point, a route's end or a
    /// checkpoint. Module1.DeleteVertexInf frees its 224 bytes.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 224)]
    internal unsafe struct VertInf
    {
        public Point point;
        /// <summary>After a search: the vertex before this one on the path from the source.</summary>
        public VertInf* pathNext;
        public EdgeInf** edges;
        public int edgeCount;
        public int edgeCapacity;
        /// <summary>The directions in which a route may leave (or, at a target, be entered
        /// from).</summary>
        public uint visDirections;
        /// <summary>A route's end or checkpoint: a search passes it only as source or target.</summary>
        public bool terminal;

        public static VertInf* create(Point point)
        {
            VertInf* v = (VertInf*)Module1.@new(224UL);
            *v = default;
            v->point = point;
            v->visDirections = 15;
            return v;
        }

        public void addEdge(EdgeInf* edge)
        {
            if (edgeCount == edgeCapacity)
            {
                int capacity = edgeCapacity == 0 ? 4 : edgeCapacity * 2;
                EdgeInf** grown = (EdgeInf**)Module1.@new((ulong)capacity * 8UL);
                for (int i = 0; i < edgeCount; i++) grown[i] = edges[i];
                if (edges != null) Module1.delete(edges, (ulong)edgeCapacity * 8UL);
                edges = grown;
                edgeCapacity = capacity;
            }
            edges[edgeCount++] = edge;
        }

        public void removeEdge(EdgeInf* edge)
        {
            for (int i = 0; i < edgeCount; i++)
            {
                if (edges[i] == edge)
                {
                    edges[i] = edges[--edgeCount];
                    return;
                }
            }
        }
    }

    internal unsafe struct EdgeInf
    {
        public VertInf* v1;
        public VertInf* v2;
        public double length;

        public static EdgeInf* connect(VertInf* a, VertInf* b)
        {
            EdgeInf* edge = (EdgeInf*)Module1.@new((ulong)sizeof(EdgeInf));
            edge->v1 = a;
            edge->v2 = b;
            edge->length = Geometry.distance(a->point, b->point);
            a->addEdge(edge);
            b->addEdge(edge);
            return edge;
        }

        public VertInf* otherEnd(VertInf* v)
        {
            return v1 == v ? v2 : v1;
        }
    }

    /// <summary>
    /// One search state: a vertex, reached from the state at index prev, at cost g.
    /// </summary>
    internal unsafe struct ANode
    {
        public VertInf* vertex;
        public long prev;
        public double g;
    }

    internal struct ANodeCmp { }

    /// <summary>
    /// The A* search's own storage, a pool of search states kept between searches (120 bytes, as
    /// Module1.CreateAStarPath allocates it).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 120)]
    internal unsafe struct AStarPathPrivate
    {
        public ANode* nodes;
        public ulong count;
        public ulong capacity;

        public long push(VertInf* vertex, long prev, double g)
        {
            if (count == capacity)
            {
                ulong grown = capacity == 0 ? 64UL : capacity * 2;
                ANode* larger = (ANode*)Module1.@new(grown * (ulong)sizeof(ANode));
                for (ulong i = 0; i < count; i++) larger[i] = nodes[i];
                if (nodes != null) Module1.delete(nodes, capacity * (ulong)sizeof(ANode));
                nodes = larger;
                capacity = grown;
            }
            nodes[count].vertex = vertex;
            nodes[count].prev = prev;
            nodes[count].g = g;
            return (long)count++;
        }

        /// <summary>
        /// The points of the search path that ends in state index, from start (the vertex before
        /// the search's source, when there is one) onward.
        /// </summary>
        public List<Point> pathTo(long index, VertInf* start)
        {
            var points = new List<Point>();
            for (long i = index; i >= 0; i = nodes[i].prev) points.Add(nodes[i].vertex->point);
            if (start != null) points.Add(start->point);
            points.Reverse();
            return points;
        }
    }

    /// <summary>
    /// The holder Module1's CreateAStarPath fills: a pointer to the private search state.
    /// </summary>
    internal unsafe struct AStarPath
    {
        public AStarPathPrivate* priv;
    }

    internal struct CmpEdgeInf { }
    internal struct CmpVisEdgeRotation { }
    internal struct delete_vertex { }
}

internal partial class Module1
{
    /// <summary>
    /// Unhooks every edge of the vertex from its neighbours and empties its list. The edges are
    /// freed unless keepEdges is set. A null vertex is left alone.
    /// </summary>
    internal static unsafe void DetachVertexEdges(Avoid.VertInf* vertex, bool keepEdges)
    {
        if (vertex == null) return;
        for (int i = 0; i < vertex->edgeCount; i++)
        {
            Avoid.EdgeInf* edge = vertex->edges[i];
            edge->otherEnd(vertex)->removeEdge(edge);
            if (!keepEdges) delete(edge, (ulong)sizeof(Avoid.EdgeInf));
        }
        vertex->edgeCount = 0;
    }

    /// <summary>
    /// The vertex's destructor: releases its edge list.
    /// </summary>
    internal static unsafe void DestroyVertInf(Avoid.VertInf* vertex)
    {
        DetachVertexEdges(vertex, false);
        if (vertex->edges != null) delete(vertex->edges, (ulong)vertex->edgeCapacity * 8UL);
        vertex->edges = null;
        vertex->edgeCapacity = 0;
    }

    internal static unsafe double GetEdgeLength(Avoid.EdgeInf* edge) => edge->length;

    /// <summary>
    /// Whether the edge has a direction: its ends are apart.
    /// </summary>
    internal static unsafe bool IsEdgeLengthNonZero(Avoid.EdgeInf* edge) => edge->length > Avoid.Geometry.Epsilon;

    /// <summary>
    /// Rotation order around a vertex: u comes first when its far end lies at a smaller angle
    /// (measured from the positive x axis) as seen from the vertex, the shorter edge on a tie.
    /// </summary>
    internal static unsafe bool IsEdgeAngleLessAroundVertex(Avoid.EdgeInf* u, Avoid.VertInf* around, Avoid.EdgeInf* v)
    {
        Avoid.Point c = around->point, pu = u->otherEnd(around)->point, pv = v->otherEnd(around)->point;
        double au = Math.Atan2(pu.y - c.y, pu.x - c.x), av = Math.Atan2(pv.y - c.y, pv.x - c.x);
        if (Math.Abs(au - av) > Avoid.Geometry.Epsilon) return au < av;
        return u->length < v->length;
    }

    internal static unsafe Avoid.AStarPathPrivate* InitAStarPathPrivate(Avoid.AStarPathPrivate* self)
    {
        *self = default;
        return self;
    }

    internal static unsafe void FreeAStarPathNodes(Avoid.AStarPathPrivate* self)
    {
        if (self->nodes != null) delete(self->nodes, self->capacity * (ulong)sizeof(Avoid.ANode));
        self->nodes = null;
        self->count = self->capacity = 0;
    }

    /// <summary>
    /// A* from src to tar over the vertices' edges, for lineRef: the cost of a path is its length
    /// plus the router's segment penalty for each bend and its crossing penalty for each crossing
    /// of a route already placed. start, when not null, is the vertex the route came from before
    /// src, so a bend at src counts too. src may only be left, and tar only entered, in their
    /// visDirections. On success each vertex's pathNext points back toward src; when tar cannot
    /// be reached its pathNext is null.
    /// </summary>
    internal static unsafe void SearchAStarRoute(Avoid.AStarPathPrivate* self, Avoid.ConnRef* lineRef, Avoid.VertInf* src, Avoid.VertInf* tar, Avoid.VertInf* start)
    {
        Avoid.RouterState state = lineRef->router->state();
        bool orthogonal = lineRef->routingType() == Avoid.ConnType.Orthogonal;
        var open = new PriorityQueue<long, double>();
        var best = new Dictionary<(IntPtr, IntPtr), double>();
        self->count = 0;
        src->pathNext = null;
        tar->pathNext = null;
        best[((IntPtr)src, (IntPtr)start)] = 0;
        open.Enqueue(self->push(src, -1, 0), 0);
        while (open.TryDequeue(out long index, out _))
        {
            Avoid.ANode node = self->nodes[index];
            Avoid.VertInf* v = node.vertex;
            Avoid.VertInf* prev = node.prev >= 0 ? self->nodes[node.prev].vertex : start;
            if (v == tar)
            {
                for (long i = index; self->nodes[i].prev >= 0; i = self->nodes[i].prev)
                {
                    self->nodes[i].vertex->pathNext = self->nodes[self->nodes[i].prev].vertex;
                }
                return;
            }
            if (best[((IntPtr)v, (IntPtr)prev)] < node.g) continue;
            for (int k = 0; k < v->edgeCount; k++)
            {
                Avoid.EdgeInf* edge = v->edges[k];
                Avoid.VertInf* w = edge->otherEnd(v);
                if (w == prev || (w->terminal && w != tar)) continue;
                if (v == src && !mayLeave(src, w)) continue;
                if (w == tar && !mayLeave(tar, v)) continue;
                double g = node.g + edge->length + state.stepPenalty(lineRef, self, index, start, w);
                var key = ((IntPtr)w, (IntPtr)v);
                if (best.TryGetValue(key, out double known) && known <= g) continue;
                best[key] = g;
                double h = orthogonal
                    ? Math.Abs(w->point.x - tar->point.x) + Math.Abs(w->point.y - tar->point.y)
                    : Avoid.Geometry.distance(w->point, tar->point);
                open.Enqueue(self->push(w, index, g), g + h);
            }
        }
    }

    private static unsafe bool mayLeave(Avoid.VertInf* end, Avoid.VertInf* other)
    {
        return end->visDirections == 0 || (GetDirectionBitsToPoint(&end->point, &other->point) & end->visDirections) != 0;
    }
}
