// Working replacement of the C++ standard library and runtime for Module1, the nudging part: the
// vectors, lists, red-black trees and their iterators and node guards used by Module1.Nudging.cs.
// Layouts, as the neighbours read them:
//   vector: first at 0, last at 8, end of storage at 16.
//   list:   head node at 0, size at 8; node: next 0, prev 8, value 16.
//   tree:   head node at 0, size at 8; node: left 0, parent 8, right 16, color 24, isnil 25,
//           value from 32 (from 26 for the 4-byte UnsignedPair).
using System;

internal partial class Module1
{
    // ---- red-black trees ----

    /// <summary>Frees every node below the head of the tree at tree, then the head itself, and
    /// empties the tree object.</summary>
    internal static unsafe void FreeTreeNodesAndHead(void* tree, ulong nodeSize)
    {
        byte* head = *(byte**)tree;
        if (head == null) return;
        FreeSubtree(*(byte**)(head + 8), nodeSize);
        delete(head, nodeSize);
        *(long*)tree = 0;
        *((long*)tree + 1) = 0;
    }

    /// <summary>Recurses to the right and loops to the left, stopping at the nil head.</summary>
    internal static unsafe void FreeSubtree(byte* node, ulong nodeSize)
    {
        while (node[25] == 0)
        {
            FreeSubtree(*(byte**)(node + 16), nodeSize);
            byte* left = *(byte**)node;
            delete(node, nodeSize);
            node = left;
        }
    }

    /// <summary>An empty tree's head: its three links point at itself, black and nil.</summary>
    internal static unsafe byte* InitTreeHead(byte* head)
    {
        *(byte**)head = head;
        *(byte**)(head + 8) = head;
        *(byte**)(head + 16) = head;
        head[24] = 1;
        head[25] = 1;
        return head;
    }

    // Destroying a set: the values are pointers or plain values, so only the nodes are freed.
    internal static unsafe void DestroyPointerSet(StandardLib.PointerSetData* a, StandardLib.VertInfSetNodeAllocator* _Al) => FreeTreeNodesAndHead(a, 40ul);

    internal static unsafe void DestroyConnectionPinSet(StandardLib.ConnectionPinSetData* a, StandardLib.ConnectionPinSetNodeAllocator* _Al) => FreeTreeNodesAndHead(a, 40ul);

    internal static unsafe void DestroyNodePointerSet(StandardLib.NodeSetData* a, StandardLib.NodeSetNodeAllocator* _Al) => FreeTreeNodesAndHead(a, 40ul);

    internal static unsafe void DestroyUnsignedPairSet(StandardLib.UnsignedPairSetData* a, StandardLib.UnsignedPairSetNodeAllocator* _Al) => FreeTreeNodesAndHead(a, 32ul);

    internal static unsafe void DestroyPosVertInfSet(StandardLib.PosVertInfSetData* a, StandardLib.PosVertInfSetNodeAllocator* _Al) => FreeTreeNodesAndHead(a, 56ul);

    /// <summary>The Point-keyed map of 192-byte nodes; the mapped values are not destroyed.</summary>
    internal static unsafe void DestroyPointMap(StandardLib.PointKeyedMapData* a, StandardLib.Alloc192* _Al) => FreeTreeNodesAndHead(a, 192ul);

    // Head nodes for a new, empty tree.
    internal static unsafe StandardLib.ConnectionPinSetNodeAllocator* BuyPinSetHead(StandardLib.ConnectionPinSetNodeAllocator* _Al) => (StandardLib.ConnectionPinSetNodeAllocator*)InitTreeHead((byte*)AllocatePinSetNodeArray(_Al, 1ul));

    internal static unsafe StandardLib.UnsignedPairSetNode* BuyUnsignedPairSetHead(StandardLib.UnsignedPairSetNodeAllocator* _Al) => (StandardLib.UnsignedPairSetNode*)InitTreeHead((byte*)Module1.@new(32ul));

    internal static unsafe StandardLib.PointKeyedMapNode* BuyPointMapHead(StandardLib.Alloc192* _Al) => (StandardLib.PointKeyedMapNode*)InitTreeHead((byte*)AllocatePointMapNodes(_Al, 1ul));

    /// <summary>In-order step forward: leftmost of the right subtree, else up while coming from the
    /// right.</summary>
    internal static unsafe StandardLib.TreeIteratorBase* StepTreeIteratorNext(StandardLib.TreeIteratorBase* a)
    {
        byte* p = *(byte**)a;
        byte* r = *(byte**)(p + 16);
        if (r[25] == 0)
        {
            while ((*(byte**)r)[25] == 0) r = *(byte**)r;
            p = r;
        }
        else
        {
            byte* up;
            while ((up = *(byte**)(p + 8))[25] == 0 && p == *(byte**)(up + 16)) p = up;
            p = up;
        }
        *(byte**)a = p;
        return a;
    }

    /// <summary>In-order step back; from the head (end) it goes to the rightmost node.</summary>
    internal static unsafe StandardLib.TreeIteratorBase* StepTreeIteratorPrev(StandardLib.TreeIteratorBase* a)
    {
        byte* p = *(byte**)a;
        if (p[25] != 0)
        {
            p = *(byte**)(p + 16);
        }
        else if ((*(byte**)p)[25] != 0)
        {
            byte* up;
            while ((up = *(byte**)(p + 8))[25] == 0 && p == *(byte**)up) p = up;
            if (p[25] == 0) p = up;
        }
        else
        {
            p = *(byte**)p;
            while ((*(byte**)(p + 16))[25] == 0) p = *(byte**)(p + 16);
        }
        *(byte**)a = p;
        return a;
    }

    internal static unsafe StandardLib.NodeSetIteratorBase* StepNodeSetIteratorNext(StandardLib.NodeSetIteratorBase* a)
    {
        StepTreeIteratorNext((StandardLib.TreeIteratorBase*)a);
        return a;
    }

    internal static unsafe StandardLib.NodeSetIteratorBase* StepNodeSetIteratorPrev(StandardLib.NodeSetIteratorBase* a)
    {
        StepTreeIteratorPrev((StandardLib.TreeIteratorBase*)a);
        return a;
    }

    internal static unsafe StandardLib.PointerSetIteratorBase* StepPointerSetIteratorPrev(StandardLib.PointerSetIteratorBase* a)
    {
        StepTreeIteratorPrev((StandardLib.TreeIteratorBase*)a);
        return a;
    }

    // ---- lists ----

    /// <summary>Links node in before where and counts it in the list's size.</summary>
    internal static unsafe byte* LinkListNodeBefore(void* list, byte* where, byte* node)
    {
        byte* prev = *(byte**)(where + 8);
        *(byte**)node = where;
        *(byte**)(node + 8) = prev;
        *(ulong*)((byte*)list + 8) += 1;
        *(byte**)(where + 8) = node;
        *(byte**)prev = node;
        return node;
    }

    /// <summary>Frees every node after the head; the head and its links are left as they are.</summary>
    internal static unsafe void FreeListNodes(byte* head, ulong nodeSize)
    {
        **(byte***)(head + 8) = null;
        for (byte* p = *(byte**)head; p != null;)
        {
            byte* next = *(byte**)p;
            delete(p, nodeSize);
            p = next;
        }
    }

    internal static unsafe StandardLib.PotentialSegmentConstraintListNode* InsertPotentialConstraintNode(StandardLib.PotentialSegmentConstraintList* a, Avoid.PotentialSegmentConstraint* _Where, Avoid.PotentialSegmentConstraint* _Val)
    {
        byte* node = (byte*)AllocatePotentialConstraintListNodes((StandardLib.Alloc40*)a, 1ul);
        Buffer.MemoryCopy(_Val, node + 16, 24, 24);
        return (StandardLib.PotentialSegmentConstraintListNode*)LinkListNodeBefore(a, (byte*)_Where, node);
    }

    internal static unsafe StandardLib.ULongListNode* InsertULongListNode(StandardLib.ULongList* a, ulong* _Where, ulong* _Val)
    {
        byte* node = (byte*)AllocateULongListNodes((StandardLib.Alloc24*)a, 1ul);
        CopyULongValue((StandardLib.Alloc24*)a, (ulong*)(node + 16), _Val);
        return (StandardLib.ULongListNode*)LinkListNodeBefore(a, (byte*)_Where, node);
    }

    internal static unsafe StandardLib.LineSegmentListNode* InsertLineSegmentNode(StandardLib.LineSegmentList* a, Avoid.LineSegment* _Where, Avoid.LineSegment* _Val)
    {
        byte* node = (byte*)AllocateLineSegmentListNodes((StandardLib.Alloc80*)a, 1ul);
        CopyLineSegment((StandardLib.Alloc80*)a, (Avoid.LineSegment*)(node + 16), _Val);
        return (StandardLib.LineSegmentListNode*)LinkListNodeBefore(a, (byte*)_Where, node);
    }

    internal static unsafe StandardLib.ShiftSegmentListNode* InsertShiftSegmentNode(StandardLib.ShiftSegmentList* a, Avoid.ShiftSegment* _Where, Avoid.ShiftSegment** _Val)
    {
        byte* node = (byte*)AllocateULongListNodes((StandardLib.Alloc24*)a, 1ul);
        CopyShiftSegmentPointer((StandardLib.ShiftSegmentListNodeAllocator*)a, (Avoid.ShiftSegment**)(node + 16), _Val);
        return (StandardLib.ShiftSegmentListNode*)LinkListNodeBefore(a, (byte*)_Where, node);
    }

    internal static unsafe void FreePotentialConstraintNodes(StandardLib.Alloc40* _Al, Avoid.PotentialSegmentConstraint** _Head) => FreeListNodes((byte*)_Head, 40ul);

    internal static unsafe void FreeULongListNodes(StandardLib.Alloc24* _Al, ulong** _Head) => FreeListNodes((byte*)_Head, 24ul);

    /// <summary>Destroys the list of LineSegments: its 80-byte nodes, then the head.</summary>
    internal static unsafe void DestroyLineSegmentList(StandardLib.LineSegmentList* a) => StdNodes.TidyList(a, 80ul);

    /// <summary>
    /// Guard around a list node being built (allocator at 0, node at 8): the 24-byte node is
    /// freed unless it was linked in and the pointer cleared.
    /// </summary>
    internal static unsafe void DestroyPointerListNodeGuard(StandardLib.ObstacleListNodeGuard* a)
    {
        StandardLib.ObstacleListNode* node = *(StandardLib.ObstacleListNode**)((byte*)a + 8);
        if (node != null) DeallocateObstacleListNode24(*(StandardLib.ObstacleListNodeAllocator**)a, node);
    }

    // ---- vectors (the shared bodies are PushBackRaw and DestroyPlainVector, in StdLib.Module1.cs) ----

    /// <summary>push_back of one 8-byte element.</summary>
    internal static unsafe void PushBack8ByteElement(StandardLib.ULongVector* a, ulong* _Val) => PushBackRaw(a, _Val, 8ul);

    internal static unsafe void PushBackConstraintPtr(StandardLib.ConstraintVector* a, Avoid.Constraint** _Val) => PushBack8ByteElement((StandardLib.ULongVector*)a, (ulong*)_Val);

    internal static unsafe void PushBackConstraintPtrAlt(StandardLib.ConstraintVector* a, Avoid.Constraint** _Val) => PushBack8ByteElement((StandardLib.ULongVector*)a, (ulong*)_Val);

    internal static unsafe void PushBackVariablePtr(StandardLib.VariableVector* a, Avoid.Variable** _Val) => PushBack8ByteElement((StandardLib.ULongVector*)a, (ulong*)_Val);

    internal static unsafe void PushBackVariablePtrAlt(StandardLib.VariableVector* a, Avoid.Variable** _Val) => PushBack8ByteElement((StandardLib.ULongVector*)a, (ulong*)_Val);

    /// <summary>Destroys a vector whose elements need no destruction.</summary>
    internal static unsafe void DestroyULongVector(StandardLib.ULongVector* a) => DestroyPlainVector((StandardLib.UnsignedVector*)a);

    internal static unsafe void DestroyConnRefPtrVector(StandardLib.ConnRefVector* a) => DestroyPlainVector((StandardLib.UnsignedVector*)a);

    internal static unsafe void DestroyNode48Vector(StandardLib.Vector48* a) => DestroyPlainVector((StandardLib.UnsignedVector*)a);

    internal static unsafe void DestroyConstraintPtrVector(StandardLib.ConstraintVector* a) => DestroyPlainVector((StandardLib.UnsignedVector*)a);

    internal static unsafe void DestroyVariablePtrVector(StandardLib.VariableVector* a) => DestroyPlainVector((StandardLib.UnsignedVector*)a);

    /// <summary>Destroys the vector of Polygons: each element, then the buffer.</summary>
    internal static unsafe void DestroyPolygonVector(StandardLib.PolygonVector* a)
    {
        Avoid.Polygon* last = *(Avoid.Polygon**)((byte*)a + 8);
        for (Avoid.Polygon* p = *(Avoid.Polygon**)a; p < last; p++) DestroyPolygon((StandardLib.PolygonAlloc*)a, p);
        DestroyPlainVector((StandardLib.UnsignedVector*)a);
    }

    /// <summary>Copies the EdgeInf pointers of [_First, _Last) to _Dest; returns the end of the
    /// copy (UninitCopyPlainRange).</summary>
    internal static unsafe Avoid.EdgeInf** CopyEdgeInfPointerRange(Avoid.EdgeInf** _First, Avoid.EdgeInf** _Last, Avoid.EdgeInf** _Dest, StandardLib.EdgeInfVectorAllocator* _Al) =>
        (Avoid.EdgeInf**)UninitCopyPlainRange((ulong*)_First, (ulong*)_Last, (ulong*)_Dest, (StandardLib.ULongVectorAllocator*)_Al);
}
