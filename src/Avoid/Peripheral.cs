using System.Runtime.InteropServices;

namespace Avoid
{
    /// <summary>
    /// A pending router change. 152 bytes (DestroyActionInfoAndFree); it owns newPoly.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 152)]
    internal unsafe struct ActionInfo
    {
        public uint type;
        public void* objPtr;
        public Polygon newPoly;
    }
    internal unsafe struct Block { }
    /// <summary>
    /// The router sits at offset 0 (ClusterRefRouter reads it there).
    /// </summary>
    internal unsafe struct ClusterRef
    {
        public Router* router;
        public uint id;
        public bool active;
        public ReferencingPolygon polygon;
    }
    internal unsafe struct CmpConnCostRef { }
    internal unsafe struct CmpOrderedConnCostRef { }
    internal unsafe struct ConnRerouteFlagDelegate { }
    internal unsafe struct Connector { }
    /// <summary>
    /// 48 bytes (DisposeConstraint48); Module1 reads none of its fields.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal unsafe struct Constraint { }
    internal unsafe struct CrossingConnectorsInfo { }
    /// <summary>
    /// 72 bytes: the value of an 88-byte list node, 16 bytes in.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    internal unsafe struct EdgePair
    {
        public VertInf* vInf1;
        public VertInf* vInf2;
        public double distance;
    }
    internal unsafe struct HyperedgeImprover { }
    internal unsafe struct HyperedgeShiftSegment { }
    internal unsafe struct HyperedgeTreeEdge { }
    /// <summary>
    /// 72 bytes (ReleaseHyperedgeTreeNode). edges is a 24-byte vector of HyperedgeTreeEdge*
    /// (the stub type declares no size; the struct's Size covers it).
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    internal unsafe struct HyperedgeTreeNode
    {
        public StandardLib.HyperedgeTreeEdgeVector edges;
    }
    internal unsafe struct JunctionRef { }
    internal unsafe struct LineRep { }
    /// <summary>
    /// 64 bytes: the value of an 80-byte list node, 16 bytes in. Holds nothing to release.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    internal unsafe struct LineSegment
    {
        public double begin;
        public double finish;
        public double pos;
    }
    internal unsafe struct Node { }
    /// <summary>
    /// startTurn and endTurn: the way the route turns at each end of the segment, along the
    /// dimension it is shifted in: -1 toward lower, 1 toward higher, 0 straight on.
    /// </summary>
    internal unsafe struct NudgingShiftSegment
    {
        public int startTurn;
        public int endTurn;
    }
    internal unsafe struct PinT { }
    internal unsafe struct PointPair { }
    internal unsafe struct PolygonInterface { }
    /// <summary>
    /// 24 bytes: the value of a 56-byte set node, 32 bytes in.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal unsafe struct PosVertInf
    {
        public double pos;
        public VertInf* vert;
    }
    internal unsafe struct PotentialSegmentConstraint { }
    internal unsafe struct ReferencingPolygon { }
    internal unsafe struct SegmentListWrapper { }
    internal unsafe struct ShiftSegment { }
    internal unsafe struct UnsignedPair { }
    internal unsafe struct Variable { }
    internal unsafe struct VertID { }
    internal unsafe struct VertInfList { }
    internal unsafe struct isBoundingShape { }
}
