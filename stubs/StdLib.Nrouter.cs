// Working replacement of the C++ standard library and runtime for Module1, the Nrouter part: the
// lists, sets, maps, vectors and iterators that src/Nrouter.generated.cs calls.
// Layouts, as the neighbours read them:
//   list: head node at 0, size at 8; node: next 0, prev 8, value 16 (24-byte nodes for pointers).
//   tree: head node at 0, size at 8; node: left 0, parent 8, right 16, color 24, isnil 25,
//         value 32 (40-byte nodes for pointers, 48 for the JunctionRef map).
//   vector: first 0, last 8, end of storage 16.
//   list insert guard (32 bytes): allocator 0, count of nodes added 8, first node 16, last node 24.
// The 16-byte elements VertInfSet, ConnRefList, JunctionRefList and ConnEndList are
// set<VertInf*>, list<ConnRef*>, list<JunctionRef*> and list<ConnEnd> (the Nq, Ot, Yf and Xp
// functions of Nrouter.generated.cs).
using System;

internal partial class Module1
{
    /// <summary>A ConnEnd: its type, a Point, two uints and three pointers.</summary>
    private const ulong ConnEndBytes = 64ul;

    // ---- list and set copies ----

    /// <summary>Copy-constructs the list at dest from src: a new head, then a node per value.</summary>
    private static unsafe void CopyListInto(void* dest, void* src, ulong nodeSize)
    {
        byte* head = (byte*)@new(nodeSize);
        *(byte**)head = head;
        *(byte**)(head + 8) = head;
        *(byte**)dest = head;
        *(ulong*)((byte*)dest + 8) = 0;
        byte* srcHead = *(byte**)src;
        for (byte* p = *(byte**)srcHead; p != srcHead; p = *(byte**)p)
        {
            byte* node = (byte*)@new(nodeSize);
            Buffer.MemoryCopy(p + 16, node + 16, nodeSize - 16, nodeSize - 16);
            LinkListNodeBefore(dest, head, node);
        }
    }

    /// <summary>list&lt;ConnEnd&gt; copy (80-byte nodes).</summary>
    internal static unsafe void CopyConnEndList(StandardLib.ConnEndList* _Ptr, StandardLib.ConnEndList* value) => CopyListInto(_Ptr, value, 16ul + ConnEndBytes);

    /// <summary>list&lt;ConnRef*&gt; copy (24-byte nodes).</summary>
    internal static unsafe void CopyConnRefList(StandardLib.ConnRefList* _Ptr, StandardLib.ConnRefList* value) => CopyListInto(_Ptr, value, 24ul);

    internal static unsafe void CopyJunctionRefList(StandardLib.JunctionRefList* _Ptr, StandardLib.JunctionRefList* value) => CopyConnRefList((StandardLib.ConnRefList*)_Ptr, (StandardLib.ConnRefList*)value);

    /// <summary>set&lt;VertInf*&gt; copy: a new head and a node-for-node copy (same shape and
    /// colours).</summary>
    private static unsafe void CopyVertexSetInto(StandardLib.VertInfSet* dest, StandardLib.VertInfSet* src)
    {
        byte* head = InitTreeHead((byte*)@new(40ul));
        byte* root = CopyVertexSubtree((StandardLib.VertInfSetNodeAllocator*)dest, *(byte**)(*(byte**)src + 8), head, head);
        *(byte**)(head + 8) = root;
        if (root != head)
        {
            byte* p = root;
            while ((*(byte**)p)[25] == 0) p = *(byte**)p;
            *(byte**)head = p;
            for (p = root; (*(byte**)(p + 16))[25] == 0;) p = *(byte**)(p + 16);
            *(byte**)(head + 16) = p;
        }
        *(byte**)dest = head;
        *(ulong*)((byte*)dest + 8) = *(ulong*)((byte*)src + 8);
    }

    /// <summary>Copies the subtree at node under parent; a nil node gives the new head.</summary>
    private static unsafe byte* CopyVertexSubtree(StandardLib.VertInfSetNodeAllocator* al, byte* node, byte* parent, byte* head)
    {
        if (node[25] != 0) return head;
        byte* copy = (byte*)BuyVertInfTreeNode(al, (StandardLib.VertInfSetNode*)head, (Avoid.VertInf**)(node + 32));
        copy[24] = node[24];
        *(byte**)(copy + 8) = parent;
        *(byte**)copy = CopyVertexSubtree(al, *(byte**)node, copy, head);
        *(byte**)(copy + 16) = CopyVertexSubtree(al, *(byte**)(node + 16), copy, head);
        return copy;
    }

    // ---- uninitialized range copies into vector storage ----

    internal static unsafe StandardLib.VertInfSet* UninitCopyVertInfSets(StandardLib.VertInfSet* _First, StandardLib.VertInfSet* _Last, StandardLib.VertInfSet* _Dest, StandardLib.VertInfSetVectorAllocator* _Al)
    {
        for (; _First != _Last; ++_First, ++_Dest) CopyVertexSetInto(_Dest, _First);
        return _Dest;
    }

    internal static unsafe StandardLib.ConnRefList* UninitCopyConnRefLists(StandardLib.ConnRefList* _First, StandardLib.ConnRefList* _Last, StandardLib.ConnRefList* _Dest, StandardLib.ConnRefListVectorAllocator* _Al)
    {
        for (; _First != _Last; ++_First, ++_Dest) CopyConnRefList(_Dest, _First);
        return _Dest;
    }

    internal static unsafe StandardLib.JunctionRefList* UninitCopyJunctionRefLists(StandardLib.JunctionRefList* _First, StandardLib.JunctionRefList* _Last, StandardLib.JunctionRefList* _Dest, StandardLib.JunctionRefListVectorAllocator* _Al)
        => (StandardLib.JunctionRefList*)UninitCopyConnRefLists((StandardLib.ConnRefList*)_First, (StandardLib.ConnRefList*)_Last, (StandardLib.ConnRefList*)_Dest, (StandardLib.ConnRefListVectorAllocator*)_Al);

    // ---- list destructors: the values need nothing, so the nodes and the head are freed ----

    internal static unsafe void DestroyConnRefList(StandardLib.ConnRefList* self) => TidyObstacleList((StandardLib.ObstacleList*)self);

    internal static unsafe void DestroyJunctionRefList(StandardLib.JunctionRefList* self) => TidyObstacleList((StandardLib.ObstacleList*)self);

    /// <summary>list&lt;ShiftSegment*&gt;.</summary>
    internal static unsafe void DestroyShiftSegmentList(StandardLib.ShiftSegmentList* self) => TidyObstacleList((StandardLib.ObstacleList*)self);

    /// <summary>list&lt;ConnEnd&gt;: 80-byte nodes, like the LineSegment list
    /// DestroyLineSegmentList destroys.</summary>
    internal static unsafe void DestroyConnEndList(StandardLib.ConnEndList* self) => DestroyLineSegmentList((StandardLib.LineSegmentList*)self);

    // ---- tree destructors: every 40-byte node, then the head ----

    internal static unsafe void DestroyVertInfSet(StandardLib.VertInfSetTreeAlt* self) => DestroyPointerSet((StandardLib.PointerSetData*)self, (StandardLib.VertInfSetNodeAllocator*)self);

    internal static unsafe void DestroyConnRefSet(StandardLib.ConnRefSetTreeAlt* self) => DestroyPointerSet((StandardLib.PointerSetData*)self, (StandardLib.VertInfSetNodeAllocator*)self);

    /// <summary>set&lt;JunctionRef*&gt;.</summary>
    internal static unsafe void FreeJunctionRefSetNodesAndHead(StandardLib.JunctionRefSetData* self, StandardLib.JunctionRefSetNodeAllocator* _Al) => DestroyPointerSet((StandardLib.PointerSetData*)self, (StandardLib.VertInfSetNodeAllocator*)_Al);

    internal static unsafe void FreeAdrSetNodesAndHead(StandardLib.adr* self, StandardLib.adt* _Al) => DestroyPointerSet((StandardLib.PointerSetData*)self, (StandardLib.VertInfSetNodeAllocator*)_Al);

    // ---- tree iterators ----

    /// <summary>set&lt;ConnEnd*&gt; iterator ++: the in-order successor.</summary>
    internal static unsafe void StepConnEndSetIteratorNext(StandardLib.ConnEndSetIteratorBase* self) => StepTreeIteratorNext((StandardLib.TreeIteratorBase*)self);

    /// <summary>set&lt;JunctionRef*&gt; iterator ++.</summary>
    internal static unsafe void StepJunctionRefSetIteratorNext(StandardLib.JunctionRefSetIteratorBase* self) => StepTreeIteratorNext((StandardLib.TreeIteratorBase*)self);

    /// <summary>set&lt;HyperedgeTreeNode*&gt; iterator ++.</summary>
    internal static unsafe void StepHyperedgeNodeSetIteratorNext(StandardLib.HyperedgeTreeNodeSetIteratorBase* self) => StepTreeIteratorNext((StandardLib.TreeIteratorBase*)self);

    /// <summary>set&lt;HyperedgeTreeNode*&gt; iterator --: the in-order predecessor.</summary>
    internal static unsafe void StepHyperedgeNodeSetIteratorPrev(StandardLib.HyperedgeTreeNodeSetIteratorBase* self) => StepTreeIteratorPrev((StandardLib.TreeIteratorBase*)self);

    /// <summary>map&lt;JunctionRef*, HyperedgeTreeNode*&gt; iterator ++.</summary>
    internal static unsafe void StepJunctionNodeMapIteratorNext(StandardLib.JunctionNodeMapIteratorBase* self) => StepTreeIteratorNext((StandardLib.TreeIteratorBase*)self);

    /// <summary>
    /// map&lt;JunctionRef*, HyperedgeTreeNode*&gt; find: the node whose key (at +32, ordered by address)
    /// equals the key, else the head; the same search as FindConnRefInSet's.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapNode* FindJunctionInNodeMap(StandardLib.JunctionNodeMap* self, Avoid.JunctionRef** _Keyval)
        => (StandardLib.JunctionNodeMapNode*)FindConnRefInSet((StandardLib.ConnRefSetTree*)self, (Avoid.ConnRef**)_Keyval);

    // ---- lists: insertion ----

    /// <summary>
    /// Links the chain of nodes the insert guard built in before _Insert_before, adds their count to
    /// the list's size and clears the guard's count, so it frees nothing.
    /// </summary>
    internal static unsafe void AttachGuardNodesToConnRefList(StandardLib.ConnRefListInsertGuard* self, StandardLib.ConnRefListData* _List_data, StandardLib.ConnRefListData* _Insert_before)
    {
        byte* guard = (byte*)self;
        ulong added = *(ulong*)(guard + 8);
        if (added == 0) return;
        byte* first = *(byte**)(guard + 16);
        byte* last = *(byte**)(guard + 24);
        byte* before = (byte*)_Insert_before;
        byte* after = *(byte**)(before + 8);
        *(byte**)(first + 8) = after;
        *(byte**)after = first;
        *(byte**)last = before;
        *(byte**)(before + 8) = last;
        *(ulong*)((byte*)_List_data + 8) += added;
        *(ulong*)(guard + 8) = 0;
    }

    internal static unsafe void AttachGuardNodesToJunctionRefList(StandardLib.JunctionRefListInsertGuard* self, StandardLib.JunctionRefListData* _List_data, StandardLib.JunctionRefListData* _Insert_before)
        => AttachGuardNodesToConnRefList((StandardLib.ConnRefListInsertGuard*)self, (StandardLib.ConnRefListData*)_List_data, (StandardLib.ConnRefListData*)_Insert_before);

    /// <summary>list&lt;ShiftSegment*&gt;: a new node holding *_Val, linked in before _Where.</summary>
    internal static unsafe StandardLib.ShiftSegmentListNode* EmplaceShiftSegmentInList(StandardLib.ShiftSegmentList* self, Avoid.ShiftSegment** _Where, Avoid.ShiftSegment** _Val)
        => InsertShiftSegmentNode(self, (Avoid.ShiftSegment*)_Where, _Val);

    // ---- vector<HyperedgeTreeEdge*> ----

    internal static unsafe void PushBackHyperedgeTreeEdge(StandardLib.HyperedgeTreeEdgeVector* self, Avoid.HyperedgeTreeEdge** _Val) => PushBack8ByteElement((StandardLib.ULongVector*)self, (ulong*)_Val);

    /// <summary>Frees the buffer and leaves the vector empty (the elements are plain pointers).</summary>
    internal static unsafe void DestroyHyperedgeEdgeVector(StandardLib.HyperedgeTreeEdgeVector* self) => DestroyULongVector((StandardLib.ULongVector*)self);
}
