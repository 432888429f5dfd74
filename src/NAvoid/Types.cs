using System;

namespace NAvoid
{
    public struct Point
    {
        public double X;
        public double Y;

        public Point(double x, double y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>
    /// A checkpoint as Connector queues it until the next ProcessTransaction. Arrival lists the
    /// directions from which the route may come into the point, departure those in which it may
    /// leave it.
    /// </summary>
    public class CheckPoint
    {
        public Point Point;
        public Direction Arrival;
        public Direction Departure;

        public CheckPoint(double x, double y, Direction arrival, Direction departure)
        {
            Point = new Point(x, y);
            Arrival = arrival;
            Departure = departure;
        }
    }

    [Flags]
    public enum Direction
    {
        None = 0,
        Up = 1,
        Right = 2,
        Down = 4,
        Left = 8,
        All = 15
    }

    public enum RoutingTypes
    {
        PolyLine = 1,
        Orthogonal = 2
    }

    [Flags]
    public enum RouterFlag
    {
        PolyLineRouting = 1,
        OrthogonalRouting = 2
    }

    public enum RoutingParameters
    {
        SegmentPenalty = 0,
        CrossingPenalty = 1,
        ShapeBufferDistance = 2,
        IdealNudgingDistance = 3
    }

    public enum RoutingOptions
    {
        NudgeOrthogonalSegments = 0
    }

    public class ConnectorRepaintEventArgs : EventArgs
    {
        public Connector Connector { get; set; }
    }
}
