/*
 * Names the connector route kinds, connector end kinds, numeric routing parameters and the one
 * routing option that the router code switches on.
 */
namespace Avoid
{
    internal enum ConnType
    {
        None = 0,
        PolyLine = 1,
        Orthogonal = 2
    }

    internal enum ConnEndType
    {
        Unknown = 0,
        Point = 1,
        ShapePin = 2
    }

    /// <summary>
    /// Each value is also an index into the router's four-slot parameters array, so the values must
    /// stay contiguous from 0 to 3.
    /// </summary>
    internal enum RoutingParameter
    {
        SegmentPenalty = 0,
        CrossingPenalty = 1,
        ShapeBufferDistance = 2,
        IdealNudgingDistance = 3
    }

    internal enum RoutingOption
    {
        NudgeOrthogonalSegments = 0
    }
}
