// Working replacement of the C++ standard library and runtime for Module1, the A* and
// connector-set part: the vectors, lists, red-black trees, node guards and iterators that
// Module1.AStar.cs and Module1.ConnectorSets.cs call.
// Layouts, as the neighbours read them:
//   vector: first at 0, last at 8, end of storage at 16.
//   list:   head node at 0, size at 8; node: next 0, prev 8, value 16.
//   tree:   head node at 0, size at 8; node: left 0, parent 8, right 16, color 24, isnil 25, value 32.
//   node guard: allocator at 0, node under construction at 8 (null once handed over).
using System;

internal unsafe partial class Module1
{
    // ---- vectors ----

    // push_back (copy or move alike) of one plain element: the bodies are PushBack8ByteElement and
    // PushBackRaw.
    internal static void PushBackDouble(StandardLib.DoubleVector* self, double* _Val) => PushBack8ByteElement((StandardLib.ULongVector*)self, (ulong*)_Val);

    internal static void PushBackDoubleAlt(StandardLib.DoubleVector* self, double* _Val) => PushBack8ByteElement((StandardLib.ULongVector*)self, (ulong*)_Val);

    internal static void PushBackANodePtr(StandardLib.ANodeVector* self, Avoid.ANode** _Val) => PushBack8ByteElement((StandardLib.ULongVector*)self, (ulong*)_Val);

    internal static void PushBackANodePtrAlt(StandardLib.ANodeVector* self, Avoid.ANode** _Val) => PushBack8ByteElement((StandardLib.ULongVector*)self, (ulong*)_Val);

    internal static void PushBackUint(StandardLib.UnsignedVector* self, uint* _Val) => PushBackRaw(self, _Val, 4ul);

    internal static void PushBackUintAlt(StandardLib.UnsignedVector* self, uint* _Val) => PushBackRaw(self, _Val, 4ul);

    // 32-byte elements.
    internal static void PushBack32ByteElement(StandardLib.Vector32* this_, StandardLib.Vector32Element* _Val) => PushBackRaw(this_, _Val, 32ul);

    // ~vector of plain elements: frees the buffer, nulls the pointers (DestroyPlainVector).
    internal static void DestroyDoubleVector(StandardLib.DoubleVector* self) => DestroyPlainVector((StandardLib.UnsignedVector*)self);

    internal static void DestroyANodePtrVector(StandardLib.ANodeVector* self) => DestroyPlainVector((StandardLib.UnsignedVector*)self);

    // Copies plain elements [_First, _Last) into raw storage at _Dest; returns the end
    // (UninitCopyPlainRange).
    internal static double* UninitMoveDoubles(double* _First, double* _Last, double* _Dest, StandardLib.DoubleVectorAllocator* _Al)
        => (double*)UninitCopyPlainRange((ulong*)_First, (ulong*)_Last, (ulong*)_Dest, (StandardLib.ULongVectorAllocator*)_Al);

    internal static Avoid.ANode** UninitMoveANodePtrs(Avoid.ANode** _First, Avoid.ANode** _Last, Avoid.ANode** _Dest, StandardLib.ANodeVectorAllocator* _Al)
        => (Avoid.ANode**)UninitCopyPlainRange((ulong*)_First, (ulong*)_Last, (ulong*)_Dest, (StandardLib.ULongVectorAllocator*)_Al);

    internal static StandardLib.Vector32Element* UninitMove32ByteElements(StandardLib.Vector32Element* _First, StandardLib.Vector32Element* _Last, StandardLib.Vector32Element* _Dest, StandardLib.Vector32Allocator* _Al)
        => (StandardLib.Vector32Element*)UninitCopyPlainRange((ulong*)_First, (ulong*)_Last, (ulong*)_Dest, (StandardLib.ULongVectorAllocator*)_Al);

    // ---- lists ----

    /// <summary>list&lt;ANode*&gt;: a new 24-byte node holding *_Val, linked in before _Where.</summary>
    internal static void InsertANodeIntoList(StandardLib.ANodeList* self, long _Where, Avoid.ANode** _Val)
    {
        StandardLib.ANodeListNodeAllocator* al = (StandardLib.ANodeListNodeAllocator*)self;
        byte* node = (byte*)AllocateANodeListNodeArray(al, 1ul);
        CopyANodeSlot(al, (Avoid.ANode**)(node + 16), _Val);
        LinkListNodeBefore(self, (byte*)_Where, node);
    }

    /// <summary>List of 16-byte pairs: a new 32-byte node holding a copy of *_Val, linked in before
    /// _Where.</summary>
    internal static void InsertPairIntoList(StandardLib.List32* self, long _Where, StandardLib.List32Element* _Val)
        => InsertConnRerouteFlagListNode((StandardLib.ConnRerouteFlagList*)self, _Where, (StandardLib.ConnRerouteFlagPair*)_Val);

    /// <summary>list&lt;EdgePair&gt;: a new 88-byte node holding a copy of the 72-byte EdgePair,
    /// linked in before _Where.</summary>
    internal static void InsertEdgePairIntoList(StandardLib.EdgePairList* this_, long _Where, Avoid.EdgePair* _Val)
    {
        byte* node = (byte*)@new(88ul);
        Buffer.MemoryCopy(_Val, node + 16, 72, 72);
        LinkListNodeBefore(this_, (byte*)_Where, node);
    }

    // Frees every node after the head of a list of 24-byte nodes (ANode* and List24 alike).
    internal static void FreeANodeListNodes(StandardLib.ANodeListNodeAllocator* _Al, long _Head) => FreeListNodes((byte*)_Head, 24ul);

    internal static void Free24ByteListNodes(StandardLib.List24NodeAllocator* _Al, long _Head) => FreeANodeListNodes((StandardLib.ANodeListNodeAllocator*)_Al, _Head);

    // ~list: every node, then the head (TidyList). list<EdgePair>: 88-byte nodes.
    internal static void FreeNodeBuffer(StandardLib.EdgePairList* this_) => StdNodes.TidyList(this_, 88ul);

    // List of 16-byte pairs: 32-byte nodes.
    internal static void DestroyPairList(StandardLib.List32* self) => StdNodes.TidyList(self, 32ul);

    // ---- node guards: free the node still held (nothing to destroy in the pointer values) ----

    // Pin set, 40-byte tree nodes: the same guard as FreePinSetNodeGuard.
    internal static void ReleasePinSetNodeGuard(StandardLib.ConnectionPinSetNodeGuardAlt* self) => FreePinSetNodeGuard((StandardLib.ConnectionPinSetNodeGuard*)self);

    // list<ANode*> (and list<ClusterRef*>), 24-byte list nodes.
    internal static void ReleaseANodeListNodeGuard(StandardLib.ANodeListNodeGuard* self)
    {
        StandardLib.ANodeListNode* node = *(StandardLib.ANodeListNode**)((byte*)self + 8);
        if (node != null) FreeANodeListNodeArray(*(StandardLib.ANodeListNodeAllocator**)self, node);
    }

    internal static void Release24ByteListNodeGuard(StandardLib.List24NodeGuard* a) => ReleaseANodeListNodeGuard((StandardLib.ANodeListNodeGuard*)a);

    // Tree of 8-byte values, 40-byte nodes.
    internal static void ReleaseConnRefSetNodeGuard(StandardLib.MappedConnRefSetNodeGuard* self)
    {
        StandardLib.MappedConnRefSetNode* node = *(StandardLib.MappedConnRefSetNode**)((byte*)self + 8);
        if (node != null) FreeMappedConnRefSetNode(*(StandardLib.MappedConnRefSetNodeAllocator**)self, node);
    }

    // ConnCostRef set, 48-byte nodes.
    internal static void ReleaseConnCostRefSetNodeGuard(StandardLib.ConnCostRefSetNodeGuard* self)
    {
        StandardLib.ConnCostRefSetNode* node = *(StandardLib.ConnCostRefSetNode**)((byte*)self + 8);
        if (node != null) FreeConnCostRefSetNode(*(StandardLib.ConnCostRefSetNodeAllocator**)self, node);
    }

    // ---- trees ----

    // Destroying a tree of plain values: every node, then the head.
    // map keyed by VertInf*, 48-byte nodes.
    internal static void DestroyVertInfMap(StandardLib.VertInfMapData* self, StandardLib.VertInfMapNodeAllocator* _Al) => FreeTreeNodesAndHead(self, 48ul);

    // set<PointPair>, 80-byte nodes.
    internal static void DestroyPointPairSet(StandardLib.PointPairSetData* self, StandardLib.PointPairSetNodeAllocator* _Al) => FreeTreeNodesAndHead(self, 80ul);

    // Iterator ++: the in-order successor (StepTreeIteratorNext).
    internal static StandardLib.PointerSetIteratorBase* StepPointerSetIteratorNext(StandardLib.PointerSetIteratorBase* self)
    {
        StepTreeIteratorNext((StandardLib.TreeIteratorBase*)self);
        return self;
    }

    internal static StandardLib.PointPairSetIteratorBase* StepPointPairSetIteratorNext(StandardLib.PointPairSetIteratorBase* self)
    {
        StepTreeIteratorNext((StandardLib.TreeIteratorBase*)self);
        return self;
    }

    // New red nodes whose links point at the head, holding a copy of the value.

    // ConnCostRef set: 16-byte value.
    internal static StandardLib.ConnCostRefSetNode* BuyConnCostRefSetNode(StandardLib.ConnCostRefSetNodeAllocator* _Al, long _Myhead, StandardLib.ConnCostRefPair* _Val)
        => (StandardLib.ConnCostRefSetNode*)BuildValueNode((StandardLib.VariableMapNodeAllocator*)_Al, _Myhead, (StandardLib.VariableMapEntry*)_Val);

    // set<ConnRef*>: 8-byte value.
    internal static StandardLib.ConnRefSetNode* BuyConnRefSetNode(StandardLib.ConnRefSetNodeAllocator* _Al, long _Myhead, Avoid.ConnRef** _Val)
        => (StandardLib.ConnRefSetNode*)BuyVertInfTreeNode((StandardLib.VertInfSetNodeAllocator*)_Al, _Myhead, (Avoid.VertInf**)_Val);

    /// <summary>
    /// map&lt;ConnRef*, set&lt;ConnRef*&gt;&gt;: the key at +32 and, at +40, a copy of the set
    /// (CopyVertexSetInto: a new head and a node-for-node copy of the source tree, same shape and
    /// colours).
    /// </summary>
    internal static StandardLib.ConnRefSetMapNode* BuyConnRefSetMapNode(StandardLib.ConnRefSetMapNodeAllocator* _Al, long _Myhead, StandardLib.ConnRefSetMapEntry* _Val)
    {
        byte* node = StdNodes.BuyTreeNode((byte*)_Myhead, 56ul);
        *(long*)(node + 32) = *(long*)_Val;
        CopyVertexSetInto((StandardLib.VertInfSet*)(node + 40), (StandardLib.VertInfSet*)((byte*)_Val + 8));
        return (StandardLib.ConnRefSetMapNode*)node;
    }
}
