// Working replacement of the C++ standard library and runtime for Module1, the transaction part:
// the vector, list, tree and iterator pieces that Module1.Transaction.cs calls.
// Layouts: vector = first/last/end pointers; list = head node pointer and size, nodes next (0),
// prev (8), value (16); tree = head node pointer and size, nodes left (0), parent (8), right (16),
// color (24, red 0), isnil (25), value (32); the head node's parent is the root.
internal unsafe partial class Module1
{
    // Vector of ConnRef pointers

    // Capacity above the element limit.
    internal static void ThrowConnRefVectorTooLong() => ThrowLengthError();

    // Moves the elements into a new block of exactly _Newcapacity elements and frees the old one.
    internal static void ReallocateConnRefVector(StandardLib.ConnRefVector* self, ulong _Newcapacity) => ReallocateConstraints((StandardLib.ConstraintVector*)self, _Newcapacity);

    // Copies the ConnRef pointers held by the list nodes [_First, _Last) to _Dest; returns the end.
    internal static Avoid.ConnRef** CopyConnRefListToArray(StandardLib.ConnRefListIteratorAlt _First, StandardLib.ConnRefListIteratorAlt _Last, Avoid.ConnRef** _Dest, StandardLib.ConnRefVectorAllocator* _Al)
    {
        byte* last = *(byte**)&_Last;
        for (byte* n = *(byte**)&_First; n != last; n = *(byte**)n) *_Dest++ = *(Avoid.ConnRef**)(n + 16);
        return _Dest;
    }

    // Copies the ulongs [_First, _Last) to _Dest; returns the end of the copy.
    internal static ulong* UninitCopyPlainRange(ulong* _First, ulong* _Last, ulong* _Dest, StandardLib.ULongVectorAllocator* _Al)
    {
        ulong bytes = (ulong)((byte*)_Last - (byte*)_First);
        if (bytes != 0) System.Buffer.MemoryCopy(_First, _Dest, bytes, bytes);
        return (ulong*)((byte*)_Dest + bytes);
    }

    // The index comparator: self points at the comparator {ConnRef*, dimension}; orders two route
    // point indexes by that coordinate of the connector's displayed route.
    internal static bool IsRoutePointIndexLess(long self, ulong lhs, ulong rhs)
    {
        Avoid.Point[] ps = (*(Avoid.ConnRef**)self)->displayRoute();
        bool x = *(ulong*)(self + 8) == 0;
        return (x ? ps[lhs].x : ps[lhs].y) < (x ? ps[rhs].x : ps[rhs].y);
    }

    // Node guards {allocator*, node*}: free the node they still hold.

    internal static void FreeGuarded32ByteListNode(StandardLib.Node32Guard* self)
    {
        void* node = *(void**)((byte*)self + 8);
        if (node != null) delete(node, 32UL);
    }

    internal static void FreeGuardedPosVertInfNode(StandardLib.PosVertInfSetNodeGuard* self)
    {
        var node = *(StandardLib.PosVertInfSetNode**)((byte*)self + 8);
        if (node != null) FreePosVertInfSetNodeBlock(*(StandardLib.PosVertInfSetNodeAllocator**)self, node);
    }

    internal static void FreeGuarded40ByteNode(StandardLib.Node40Guard* self)
    {
        void* node = *(void**)((byte*)self + 8);
        if (node != null) delete(node, 40UL);
    }

    // Tree nodes: a new red node whose links all point at the head, holding a copy of the value.

    internal static StandardLib.VertInfSetNode* BuyVertInfTreeNode(StandardLib.VertInfSetNodeAllocator* _Al, StandardLib.VertInfSetNode* _Myhead, Avoid.VertInf** _Val)
    {
        byte* n = StdNodes.BuyTreeNode((byte*)_Myhead, 40UL);
        CopyVertInfPointer(_Al, (Avoid.VertInf**)(n + 32), _Val);
        return (StandardLib.VertInfSetNode*)n;
    }

    internal static StandardLib.VertInfSetNode* BuyVertInfTreeNode(StandardLib.VertInfSetNodeAllocator* _Al, long _Myhead, Avoid.VertInf** _Val)
        => BuyVertInfTreeNode(_Al, (StandardLib.VertInfSetNode*)_Myhead, _Val);

    // PosVertInf values are 24 bytes (56-byte nodes).
    internal static StandardLib.PosVertInfSetNode* BuyPosVertInfTreeNode(StandardLib.PosVertInfSetNodeAllocator* _Al, long _Myhead, Avoid.PosVertInf* _Val)
    {
        byte* n = StdNodes.BuyTreeNode((byte*)_Myhead, 56UL);
        System.Buffer.MemoryCopy(_Val, n + 32, 24, 24);
        return (StandardLib.PosVertInfSetNode*)n;
    }

    // Tree iterators: step to the in-order successor.

    internal static StandardLib.ConnRefSetMapIteratorBase* StepConnRefSetMapIteratorNext(StandardLib.ConnRefSetMapIteratorBase* self)
        => (StandardLib.ConnRefSetMapIteratorBase*)StepTreeIteratorNext((StandardLib.TreeIteratorBase*)self);

    internal static StandardLib.ConnRefSetIteratorBase* StepConnRefSetIteratorNext(StandardLib.ConnRefSetIteratorBase* self)
        => (StandardLib.ConnRefSetIteratorBase*)StepConnRefSetMapIteratorNext((StandardLib.ConnRefSetMapIteratorBase*)self);

    internal static StandardLib.Tree56IteratorBase* StepTree56IteratorNext(StandardLib.Tree56IteratorBase* self)
        => (StandardLib.Tree56IteratorBase*)StepConnRefSetMapIteratorNext((StandardLib.ConnRefSetMapIteratorBase*)self);

    // set<ConnRef*> find (40-byte nodes, key at +32, ordered by address): the node, or the head.
    internal static StandardLib.ConnRefSetNode* FindConnRefInSet(StandardLib.ConnRefSetTree* self, Avoid.ConnRef** _Keyval)
    {
        byte* head = *(byte**)self;
        byte* where = head;
        Avoid.ConnRef* key = *_Keyval;
        for (byte* n = *(byte**)(head + 8); n[25] == 0;)
        {
            if (*(Avoid.ConnRef**)(n + 32) < key) n = *(byte**)(n + 16);
            else { where = n; n = *(byte**)n; }
        }
        if (where[25] != 0 || key < *(Avoid.ConnRef**)(where + 32)) where = head;
        return (StandardLib.ConnRefSetNode*)where;
    }

    // Tree destructors: free every node and the head.

    // 40-byte nodes with 8-byte values.
    internal static void FreeConnRefSetNodesAndHead(StandardLib.MappedConnRefSetData* self, StandardLib.MappedConnRefSetNodeAllocator* _Al) => FreeTreeNodesAndHead(self, 40UL);

    // 48-byte nodes with ConnCostRef values.
    internal static void FreeConnCostRefSetNodesAndHead(StandardLib.ConnCostRefSetData* self, StandardLib.ConnCostRefSetNodeAllocator* _Al) => FreeTreeNodesAndHead(self, 48UL);

    // 56-byte nodes with 24-byte values.
    internal static void FreeTree56NodesAndHead(StandardLib.Tree56Data* self, StandardLib.Tree56NodeAllocator* _Al) => FreeTreeNodesAndHead(self, 56UL);

    // map<ConnRef*, set<ConnRef*>>: 56-byte nodes whose value holds a set (40-byte nodes) at +40.
    internal static void FreeConnRefSetMapNodesAndHead(StandardLib.ConnRefSetMapData* self, StandardLib.ConnRefSetMapNodeAllocator* _Al)
    {
        byte* head = *(byte**)self;
        if (head == null) return;
        for (byte* n = *(byte**)head; n[25] == 0; StepConnRefSetMapIteratorNext((StandardLib.ConnRefSetMapIteratorBase*)&n))
            FreeConnRefSetNodesAndHead((StandardLib.MappedConnRefSetData*)(n + 40), (StandardLib.MappedConnRefSetNodeAllocator*)(n + 40));
        FreeTreeNodesAndHead(self, 56UL);
    }

    // List destructors: free every node and the head.

    // list<ConnCostRef>, 32-byte nodes.
    internal static void TidyConnCostRefList(StandardLib.ConnCostRefList* self) => StdNodes.TidyList(self, 32UL);

    // list<pair<ConnRef*, bool>>, 32-byte nodes.
    internal static void TidyConnRerouteFlagList(StandardLib.ConnRerouteFlagList* self) => StdNodes.TidyList(self, 32UL);

    // list<unsigned>, 24-byte nodes.
    internal static void TidyUnsignedList(StandardLib.UnsignedList* self) => StdNodes.TidyList(self, 24UL);

    // list<ClusterRef*>, 24-byte nodes.
    internal static void TidyClusterRefList(StandardLib.ClusterRefList* self) => StdNodes.TidyList(self, 24UL);

    // list<Obstacle*>, 24-byte nodes.
    internal static void TidyObstacleList(StandardLib.ObstacleList* self) => StdNodes.TidyList(self, 24UL);

    // list of ConnCostRef sets, 32-byte nodes.
    internal static void TidyConnCostRefSetList(StandardLib.ConnCostRefSetList* self)
    {
        byte* head = *(byte**)self;
        if (head == null) return;
        for (byte* n = *(byte**)head; n != head; n = *(byte**)n) ReleaseConnCostRefSetNodes((StandardLib.ConnCostRefSet*)(n + 16));
        StdNodes.TidyList(self, 32UL);
    }

    // list of map<ConnRef*, set<ConnRef*>>, 32-byte nodes.
    internal static void TidyConnRefSetMapList(StandardLib.ConnRefSetMapList* self)
    {
        byte* head = *(byte**)self;
        if (head == null) return;
        for (byte* n = *(byte**)head; n != head; n = *(byte**)n) ReleaseConnRefSetMapNodes((StandardLib.ConnRefSetMap*)(n + 16));
        StdNodes.TidyList(self, 32UL);
    }

    // list<ActionInfo>, 168-byte nodes (152-byte ActionInfo).
    internal static void TidyActionInfoList(StandardLib.ActionInfoList* self)
    {
        byte* head = *(byte**)self;
        if (head == null) return;
        for (byte* n = *(byte**)head; n != head; n = *(byte**)n) DestroyActionInfo((Avoid.ActionInfo*)(n + 16));
        StdNodes.TidyList(self, 168UL);
    }

    // List inserts: a new node with a copy of _Val, linked before _Where.

    internal static void InsertUnsignedListNode(StandardLib.UnsignedList* self, long _Where, uint* _Val)
    {
        byte* n = (byte*)@new(24UL);
        *(uint*)(n + 16) = *_Val;
        LinkListNodeBefore(self, (byte*)_Where, n);
    }

    internal static void InsertActionInfoListNode(StandardLib.ActionInfoList* self, long _Where, Avoid.ActionInfo* _Val)
    {
        byte* n = (byte*)@new(168UL);
        CopyConstructActionInfo((Avoid.ActionInfo*)(n + 16), _Val);
        LinkListNodeBefore(self, (byte*)_Where, n);
    }

    internal static void InsertConnRerouteFlagListNode(StandardLib.ConnRerouteFlagList* self, long _Where, StandardLib.ConnRerouteFlagPair* _Val)
    {
        byte* n = (byte*)@new(32UL);
        System.Buffer.MemoryCopy(_Val, n + 16, 16, 16);
        LinkListNodeBefore(self, (byte*)_Where, n);
    }

    // The value is a ConnCostRef set (48-byte nodes): the new node gets a copy of its tree.
    internal static void InsertConnCostRefSetListNode(StandardLib.ConnCostRefSetList* self, long _Where, StandardLib.ConnCostRefSet* _Val)
    {
        byte* head = (byte*)@new(48UL);
        *(byte**)head = *(byte**)(head + 8) = *(byte**)(head + 16) = head;
        head[24] = 1;
        head[25] = 1;
        byte* root = CopyNodes(*(byte**)(*(byte**)_Val + 8), head, head);
        *(byte**)(head + 8) = root;
        if (root[25] == 0)
        {
            byte* p = root;
            while ((*(byte**)p)[25] == 0) p = *(byte**)p;
            *(byte**)head = p;
            for (p = root; (*(byte**)(p + 16))[25] == 0;) p = *(byte**)(p + 16);
            *(byte**)(head + 16) = p;
        }
        byte* n = (byte*)@new(32UL);
        *(byte**)(n + 16) = head;
        *(ulong*)(n + 24) = *(ulong*)((byte*)_Val + 8);
        LinkListNodeBefore(self, (byte*)_Where, n);

        static byte* CopyNodes(byte* src, byte* parent, byte* head)
        {
            if (src[25] != 0) return head;
            byte* n = (byte*)@new(48UL);
            System.Buffer.MemoryCopy(src + 24, n + 24, 24, 24);
            *(byte**)(n + 8) = parent;
            *(byte**)n = CopyNodes(*(byte**)src, n, head);
            *(byte**)(n + 16) = CopyNodes(*(byte**)(src + 16), n, head);
            return n;
        }
    }

    // Shared bodies for the functions above.
    private static class StdNodes
    {
        internal static byte* BuyTreeNode(byte* head, ulong size)
        {
            byte* n = (byte*)@new(size);
            *(byte**)n = *(byte**)(n + 8) = *(byte**)(n + 16) = head;
            n[24] = 0;
            n[25] = 0;
            return n;
        }

        internal static void TidyList(void* list, ulong size)
        {
            byte* head = *(byte**)list;
            if (head == null) return;
            for (byte* n = *(byte**)head, next; n != head; n = next)
            {
                next = *(byte**)n;
                delete(n, size);
            }
            delete(head, size);
            *(long*)list = 0;
            *((long*)list + 1) = 0;
        }
    }
}
