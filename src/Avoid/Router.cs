using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Avoid
{
    /// <summary>
    /// The router: it owns its shapes and connectors and routes the connectors around the shapes
    /// in processTransaction. Its lists are managed and held through a GCHandle.
    /// </summary>
    internal unsafe struct Router
    {
        public IntPtr stateHandle;
        public uint flags;
        public fixed double parameters[4];
        public bool nudgeOrthogonalSegments;

        public static Router* create(uint flags)
        {
            Router* router = (Router*)Module1.@new((ulong)sizeof(Router));
            *router = default;
            router->flags = flags;
            router->stateHandle = GCHandle.ToIntPtr(GCHandle.Alloc(new RouterState()));
            router->parameters[(int)RoutingParameter.SegmentPenalty] = 10;
            router->parameters[(int)RoutingParameter.ShapeBufferDistance] = 4;
            router->parameters[(int)RoutingParameter.IdealNudgingDistance] = 4;
            return router;
        }

        /// <summary>
        /// Frees every connector and shape, then the router itself.
        /// </summary>
        public static void destroy(Router* router)
        {
            RouterState state = router->state();
            foreach (IntPtr conn in state.connectors.ToArray()) Module1.DestroyConnRef((ConnRef*)conn, 1);
            foreach (IntPtr shape in state.shapes.ToArray()) router->deregisterShape((ShapeRef*)shape);
            GCHandle.FromIntPtr(router->stateHandle).Free();
            Module1.delete(router, (ulong)sizeof(Router));
        }

        public RouterState state()
        {
            return (RouterState)GCHandle.FromIntPtr(stateHandle).Target;
        }

        private Router* self()
        {
            return (Router*)Unsafe.AsPointer(ref this);
        }

        public ShapeRef* addShape(Point* points, ulong count)
        {
            ShapeRef* shape = (ShapeRef*)Module1.@new((ulong)sizeof(ShapeRef));
            shape->router = self();
            shape->polygon = Polygon.create(points, count);
            state().shapes.Add((IntPtr)shape);
            state().pins[(IntPtr)shape] = new List<IntPtr>();
            return shape;
        }

        /// <summary>
        /// A new connector is PolyLine when the router's flags allow it, else Orthogonal.
        /// </summary>
        public ConnRef* addConnector(ConnEnd src, ConnEnd dst)
        {
            ConnRef* conn = (ConnRef*)Module1.@new(328UL);
            *conn = default;
            conn->router = self();
            conn->src = src;
            conn->dst = dst;
            conn->type = (flags & 1) != 0 ? ConnType.PolyLine : ConnType.Orthogonal;
            state().connectors.Add((IntPtr)conn);
            return conn;
        }

        public bool processTransaction()
        {
            return state().processTransaction(self());
        }

        /// <summary>
        /// Removes and frees the shape and its pins. A connector that ended on it keeps that end
        /// as a free point where the pin last was.
        /// </summary>
        public void deregisterShape(ShapeRef* shape)
        {
            RouterState state = this.state();
            foreach (IntPtr conn in state.connectors)
            {
                ((ConnRef*)conn)->src.detachFrom(shape);
                ((ConnRef*)conn)->dst.detachFrom(shape);
            }
            foreach (IntPtr pin in state.pins[(IntPtr)shape].ToArray())
            {
                Module1.DisposeShapeConnectionPin((ShapeConnectionPin*)pin, 1);
            }
            state.pins.Remove((IntPtr)shape);
            state.shapes.Remove((IntPtr)shape);
            Module1.FreePolygonPoints(&shape->polygon);
            Module1.delete(shape, (ulong)sizeof(ShapeRef));
        }

        public void moveShape(ShapeRef* shape, double dx, double dy)
        {
            for (ulong i = 0; i < shape->polygon.size; i++)
            {
                shape->polygon.ps[i].x += dx;
                shape->polygon.ps[i].y += dy;
            }
        }

        public void deregisterConnector(ConnRef* conn)
        {
            Module1.DestroyConnRef(conn, 1);
        }

        public void setRoutingParameter(RoutingParameter parameter, double value)
        {
            parameters[index(parameter)] = value;
        }

        public double routingParameter(RoutingParameter parameter)
        {
            return parameters[index(parameter)];
        }

        private static int index(RoutingParameter parameter)
        {
            if ((uint)parameter > (uint)RoutingParameter.IdealNudgingDistance)
            {
                throw new ArgumentOutOfRangeException(nameof(parameter));
            }
            return (int)parameter;
        }

        public void setRoutingOption(RoutingOption option, bool value)
        {
            if (option != RoutingOption.NudgeOrthogonalSegments) throw new ArgumentOutOfRangeException(nameof(option));
            nudgeOrthogonalSegments = value;
        }

        public bool routingOption(RoutingOption option)
        {
            if (option != RoutingOption.NudgeOrthogonalSegments) throw new ArgumentOutOfRangeException(nameof(option));
            return nudgeOrthogonalSegments;
        }
    }

    /// <summary>
    /// Module1 keeps lists of obstacles by pointer only.
    /// </summary>
    internal struct Obstacle { }

    internal unsafe struct ShapeRef
    {
        public Router* router;
        public Polygon polygon;
    }

    /// <summary>
    /// A pin of a shape. The constructor makes the pin that the shape keeps (104 bytes, freed by
    /// Module1.DisposeShapeConnectionPin); the value it builds points at that pin, so setters
    /// called on the value reach it.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 104)]
    internal unsafe struct ShapeConnectionPin
    {
        public ShapeRef* shape;
        public ShapeConnectionPin* kept;
        public Point offset;
        public double insideOffset;
        public uint classId;
        public uint visDirections;
        public bool proportional;
        public bool exclusive;
        public bool exclusiveByOrientation;

        public ShapeConnectionPin(ShapeRef* shape, uint classId, double x, double y, bool proportional, double insideOffset, uint visDirs)
        {
            this = default;
            this.shape = shape;
            this.classId = classId;
            offset = new Point(x, y);
            this.proportional = proportional;
            this.insideOffset = insideOffset;
            visDirections = visDirs;
            kept = (ShapeConnectionPin*)Module1.@new(104UL);
            *kept = this;
            kept->kept = kept;
            shape->router->state().pins[(IntPtr)shape].Add((IntPtr)kept);
        }

        public void setExclusive(bool value)
        {
            exclusive = value;
            kept->exclusive = value;
        }

        public void setExclusiveByOrientation(bool value)
        {
            exclusiveByOrientation = value;
            kept->exclusiveByOrientation = value;
        }

        /// <summary>
        /// Where the pin is now: proportional x and y are fractions of the shape's bounding box
        /// (0,0 top left), others offsets from its top left corner; insideOffset moves a pin on a
        /// side inward.
        /// </summary>
        public Point position()
        {
            Box box = shape->polygon.boundingBox();
            double w = box.max.x - box.min.x, h = box.max.y - box.min.y;
            double fx = proportional ? offset.x : (w > 0 ? offset.x / w : 0);
            double fy = proportional ? offset.y : (h > 0 ? offset.y / h : 0);
            Point p = new Point(box.min.x + fx * w, box.min.y + fy * h);
            if (fx <= 0) p.x += insideOffset;
            else if (fx >= 1) p.x -= insideOffset;
            if (fy <= 0) p.y += insideOffset;
            else if (fy >= 1) p.y -= insideOffset;
            return p;
        }

        /// <summary>
        /// The directions a route may leave by: visDirections (none set means any), kept to those
        /// that point away from the shape for a pin on its boundary.
        /// </summary>
        public uint directions()
        {
            uint dirs = visDirections == 0 ? 15u : visDirections;
            double fx = proportional ? offset.x : -1, fy = proportional ? offset.y : -1;
            uint outward = (fy <= 0 ? 1u : 0) | (fx >= 1 ? 2u : 0) | (fy >= 1 ? 4u : 0) | (fx <= 0 ? 8u : 0);
            if (!proportional || insideOffset > 0 || outward == 0 || (dirs & outward) == 0) return dirs;
            return dirs & outward;
        }
    }

    internal struct CmpConnPinPtr { }

    /// <summary>
    /// One end of a connector (64 bytes, as Module1's lists of ends hold them): its type is the
    /// int at offset 0 (Module1.ConnectorEndTypeOf).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    internal unsafe struct ConnEnd
    {
        public ConnEndType type;
        public Point point;
        public ShapeRef* shape;
        public uint pinClass;
        /// <summary>The pin the last route used.</summary>
        public ShapeConnectionPin* pin;

        public static ConnEnd atPoint(Point point)
        {
            ConnEnd end = default;
            end.type = ConnEndType.Point;
            end.point = point;
            return end;
        }

        public static ConnEnd atPin(ShapeRef* shape, uint pinClass)
        {
            ConnEnd end = default;
            end.type = ConnEndType.ShapePin;
            end.shape = shape;
            end.pinClass = pinClass;
            return end;
        }

        public void detachFrom(ShapeRef* removed)
        {
            if (type != ConnEndType.ShapePin || shape != removed) return;
            if (pin == null)
            {
                foreach (IntPtr candidate in removed->router->state().pins[(IntPtr)removed])
                {
                    if (((ShapeConnectionPin*)candidate)->classId == pinClass)
                    {
                        pin = (ShapeConnectionPin*)candidate;
                        break;
                    }
                }
            }
            if (pin != null) point = pin->position();
            type = ConnEndType.Point;
            shape = null;
            pin = null;
        }
    }

    /// <summary>
    /// A connector (328 bytes, freed by Module1.DestroyConnRef): its ends, routing type, route,
    /// checkpoints, repaint flag and callback.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 328)]
    internal unsafe struct ConnRef
    {
        public Router* router;
        public ConnEnd src;
        public ConnEnd dst;
        public ConnType type;
        public bool repaint;
        public bool fixedRoute;
        public delegate*<void*, void> callback;
        public void* callbackData;
        public Point* route;
        public ulong routeSize;
        public Checkpoint* checkpoints;
        public ulong checkpointCount;

        public bool needsRepaint() => repaint;

        public void markAsPainted() => repaint = false;

        public void setRoutingType(ConnType value) => type = value;

        public ConnType routingType() => type;

        public void setFixedExistingRoute() => fixedRoute = true;

        public bool hasFixedRoute() => fixedRoute;

        public void clearFixedRoute() => fixedRoute = false;

        public void setCallback(delegate*<void*, void> function, void* data)
        {
            callback = function;
            callbackData = data;
        }

        public void setRoutingCheckpoints(Checkpoint* points, ulong count)
        {
            if (checkpoints != null) Module1.delete(checkpoints, checkpointCount * (ulong)sizeof(Checkpoint));
            checkpoints = count == 0 ? null : (Checkpoint*)Module1.@new(count * (ulong)sizeof(Checkpoint));
            for (ulong i = 0; i < count; i++) checkpoints[i] = points[i];
            checkpointCount = count;
        }

        public Point[] displayRoute()
        {
            var points = new Point[routeSize];
            for (ulong i = 0; i < routeSize; i++) points[i] = route[i];
            return points;
        }

        public void setRoute(Point[] points)
        {
            if (route != null) Module1.delete(route, routeSize * (ulong)sizeof(Point));
            route = points.Length == 0 ? null : (Point*)Module1.@new((ulong)points.Length * (ulong)sizeof(Point));
            for (int i = 0; i < points.Length; i++) route[i] = points[i];
            routeSize = (ulong)points.Length;
        }
    }
}

internal partial class Module1
{
    /// <summary>
    /// The connector's destructor: it leaves its router's list and frees its route and
    /// checkpoints.
    /// </summary>
    internal static unsafe void DestroyConnRefInPlace(Avoid.ConnRef* conn)
    {
        conn->router->state().connectors.Remove((IntPtr)conn);
        conn->setRoute(Array.Empty<Avoid.Point>());
        conn->setRoutingCheckpoints(null, 0);
    }

    /// <summary>
    /// The pin's destructor: it leaves its shape's pins, and no connector keeps it as its pin.
    /// </summary>
    internal static unsafe void DestroyShapeConnectionPin(Avoid.ShapeConnectionPin* pin)
    {
        Avoid.RouterState state = pin->shape->router->state();
        state.pins[(IntPtr)pin->shape].Remove((IntPtr)pin);
        foreach (IntPtr conn in state.connectors)
        {
            if (((Avoid.ConnRef*)conn)->src.pin == pin) ((Avoid.ConnRef*)conn)->src.pin = null;
            if (((Avoid.ConnRef*)conn)->dst.pin == pin) ((Avoid.ConnRef*)conn)->dst.pin = null;
        }
    }

    /// <summary>
    /// Pin order: by shape, then class, then position on the shape.
    /// </summary>
    internal static unsafe bool IsConnectionPinBefore(Avoid.ShapeConnectionPin* lhs, Avoid.ShapeConnectionPin* rhs)
    {
        if (lhs->shape != rhs->shape) return lhs->shape < rhs->shape;
        if (lhs->classId != rhs->classId) return lhs->classId < rhs->classId;
        if (lhs->offset.x != rhs->offset.x) return lhs->offset.x < rhs->offset.x;
        return lhs->offset.y < rhs->offset.y;
    }

    /// <summary>
    /// The router takes in a cluster's polygon under the cluster's id.
    /// </summary>
    internal static unsafe void AddClusterPolygonToRouter(Avoid.Router* router, Avoid.PolygonInterface* polygon, int id)
    {
        router->state().clusters[id] = (IntPtr)polygon;
    }

    /// <summary>
    /// The router drops the cluster with that id.
    /// </summary>
    internal static unsafe void RemoveClusterFromRouter(Avoid.Router* router, int id)
    {
        router->state().clusters.Remove(id);
    }

    internal static unsafe void ApplyRoutingParameter(Avoid.Router* router, Avoid.RoutingParameter parameter, double value)
    {
        router->setRoutingParameter(parameter, value);
    }
}
