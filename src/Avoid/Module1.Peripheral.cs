using System;

/// <summary>
/// The Avoid logic that Module1 calls on its peripheral types (Peripheral.cs).
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// The constraint's destructor (DisposeConstraint48).
    /// </summary>
    internal static unsafe void DestroyConstraint(Avoid.Constraint* constraint)
    {
        // A Constraint owns no memory, so there is nothing to release.
    }

    /// <summary>
    /// Copy-constructs an ActionInfo at dst from src (AssignActionInfo: destination first). dst is
    /// raw storage; the copy gets its own newPoly.
    /// </summary>
    internal static unsafe void CopyConstructActionInfo(Avoid.ActionInfo* dst, Avoid.ActionInfo* src)
    {
        *dst = *src;
        dst->newPoly = Avoid.Polygon.create(src->newPoly.ps, src->newPoly.size);
    }

    /// <summary>
    /// The ActionInfo's destructor: releases the outline it owns.
    /// </summary>
    internal static unsafe void DestroyActionInfo(Avoid.ActionInfo* action) => FreePolygonPoints(&action->newPoly);

    /// <summary>
    /// Less-than for ActionInfo: by type, then by the object's address.
    /// </summary>
    internal static unsafe bool IsActionInfoBefore(Avoid.ActionInfo* lhs, Avoid.ActionInfo* rhs)
    {
        if (lhs->type != rhs->type) return lhs->type < rhs->type;
        return (ulong)lhs->objPtr < (ulong)rhs->objPtr;
    }

    /// <summary>
    /// The tree node's destructor: releases its edge vector. The edges themselves are shared with
    /// the neighbouring nodes and are freed by whoever takes the tree apart.
    /// </summary>
    internal static unsafe void DestroyHyperedgeTreeNode(Avoid.HyperedgeTreeNode* node)
    {
        ClearHyperedgeTreeEdgeVector(&node->edges);
    }

    /// <summary>
    /// Whether the route turns toward lower coordinates at both ends of the segment.
    /// </summary>
    internal static unsafe bool IsShiftSegmentLowCBend(Avoid.NudgingShiftSegment* segment)
    {
        return segment->startTurn < 0 && segment->endTurn < 0;
    }

    /// <summary>
    /// Whether the route turns toward higher coordinates at both ends of the segment.
    /// </summary>
    internal static unsafe bool IsShiftSegmentHighCBend(Avoid.NudgingShiftSegment* segment)
    {
        return segment->startTurn > 0 && segment->endTurn > 0;
    }

    /// <summary>
    /// Less-than for PosVertInf: by position, then by the vertex's address.
    /// </summary>
    internal static unsafe bool IsPosVertInfBefore(Avoid.PosVertInf* lhs, Avoid.PosVertInf* rhs)
    {
        if (lhs->pos != rhs->pos) return lhs->pos < rhs->pos;
        return (ulong)lhs->vert < (ulong)rhs->vert;
    }

    /// <summary>
    /// Copy-constructs a LineSegment at dst from src (CopyLineSegment); it holds no owned memory.
    /// </summary>
    internal static unsafe void CopyConstructLineSegment(Avoid.LineSegment* dst, Avoid.LineSegment* src)
    {
        *dst = *src;
    }

    /// <summary>
    /// Less-than for LineSegment: by pos, then begin, then finish.
    /// </summary>
    internal static unsafe bool IsLineSegmentBefore(Avoid.LineSegment* lhs, Avoid.LineSegment* rhs)
    {
        if (lhs->pos != rhs->pos) return lhs->pos < rhs->pos;
        if (lhs->begin != rhs->begin) return lhs->begin < rhs->begin;
        return lhs->finish < rhs->finish;
    }

    /// <summary>
    /// Marks the cluster active, before its router takes in its polygon (AddClusterToRouter).
    /// </summary>
    internal static unsafe void MakeClusterActive(Avoid.ClusterRef* cluster)
    {
        cluster->active = true;
    }

    /// <summary>
    /// Marks the cluster inactive, before its router drops its index (RemoveClusterIndex).
    /// </summary>
    internal static unsafe void MakeClusterInactive(Avoid.ClusterRef* cluster)
    {
        cluster->active = false;
    }

    /// <summary>
    /// The cluster's id.
    /// </summary>
    internal static unsafe uint GetClusterId(Avoid.ClusterRef* cluster)
    {
        return cluster->id;
    }

    /// <summary>
    /// The cluster's polygon, held inside the ClusterRef.
    /// </summary>
    internal static unsafe Avoid.ReferencingPolygon* GetClusterPolygon(Avoid.ClusterRef* cluster)
    {
        return &cluster->polygon;
    }

    /// <summary>
    /// Less-than for EdgePair: whether self comes before the pair at rhs (IsEdgePairLess passes
    /// the stored pointer as a long). By distance, then by the two vertices' addresses.
    /// </summary>
    internal static unsafe bool IsEdgePairBefore(Avoid.EdgePair* self, long rhs)
    {
        Avoid.EdgePair* other = (Avoid.EdgePair*)rhs;
        if (self->distance != other->distance) return self->distance < other->distance;
        if (self->vInf1 != other->vInf1) return (ulong)self->vInf1 < (ulong)other->vInf1;
        return (ulong)self->vInf2 < (ulong)other->vInf2;
    }
}
