// Working replacement of the C++ standard library and runtime for Module1: the container part for
// the callers in Module1.SolverBlocks.cs and Module1.cs (vectors, tree nodes and iterators, node
// holders). Layouts, as Module1 reads them:
//   vector: first @0, last @8, end @16; its buffer is freed with delete(first, end - first).
//   tree:   head node pointer @0, size @8. Node: left @0, parent @8, right @16, color byte @24
//           (0 red, 1 black), is-nil byte @25, value @32. The head is the nil node of every leaf.
//   node holder (16 bytes): allocator pointer @0, node pointer @8, or null once released.
using System;

internal partial class Module1
{
    // ---- shared raw helpers ----

    /// <summary>
    /// Array storage by the 4096-byte split Module1's allocators use; null for zero bytes.
    /// </summary>
    private static unsafe byte* AllocateVectorBytes(ulong bytes) =>
        (byte*)(bytes >= 4096UL ? AllocateLarge(bytes) : bytes != 0UL ? @new(bytes) : null);

    /// <summary>
    /// Appends one elemSize-byte value to a vector, growing the buffer by half when it is full.
    /// </summary>
    private static unsafe void PushBackRaw(void* vector, void* value, ulong elemSize)
    {
        byte** v = (byte**)vector;
        if (v[1] != v[2])
        {
            Buffer.MemoryCopy(value, v[1], elemSize, elemSize);
            v[1] += elemSize;
            return;
        }
        ulong size = (ulong)(v[1] - v[0]) / elemSize;
        ulong cap = (ulong)(v[2] - v[0]) / elemSize;
        ulong max = Math.Min(long.MaxValue, ulong.MaxValue / elemSize);
        if (size == max)
            ThrowLengthError();
        ulong newCap = cap > max - cap / 2 ? max : cap + cap / 2;
        if (newCap < size + 1)
            newCap = size + 1;
        byte* block = AllocateVectorBytes(newCap * elemSize);
        // The value may live in the old buffer, so it is copied before that buffer goes.
        Buffer.MemoryCopy(value, block + size * elemSize, elemSize, elemSize);
        if (size != 0)
            Buffer.MemoryCopy(v[0], block, size * elemSize, size * elemSize);
        DestroyPlainVector((StandardLib.UnsignedVector*)vector);
        v[0] = block;
        v[1] = block + (size + 1) * elemSize;
        v[2] = block + newCap * elemSize;
    }

    // ---- vectors ----

    /// <summary>
    /// ~vector for trivially destructible elements: frees the buffer (end - first bytes) and
    /// leaves the vector empty.
    /// </summary>
    internal static unsafe void DestroyPlainVector(StandardLib.UnsignedVector* self)
    {
        byte** v = (byte**)self;
        if (v[0] != null)
            delete(v[0], (ulong)(v[2] - v[0]));
        v[0] = v[1] = v[2] = null;
    }

    /// <summary>~vector of 16-byte elements.</summary>
    internal static unsafe void Destroy16ByteElementVector(StandardLib.Vector16* self) => DestroyPlainVector((StandardLib.UnsignedVector*)self);

    /// <summary>~vector of 24-byte Points.</summary>
    internal static unsafe void DestroyPointVector(StandardLib.PointVector* self) => DestroyPlainVector((StandardLib.UnsignedVector*)self);

    /// <summary>
    /// Copy-constructs the Point vector at self from value: a buffer of exactly value's size.
    /// </summary>
    internal static unsafe void CopyConstructPointVector(StandardLib.PointVector* self, StandardLib.PointVector* value)
    {
        byte** src = (byte**)value;
        byte** dst = (byte**)self;
        ulong bytes = (ulong)(src[1] - src[0]);
        byte* block = AllocateVectorBytes(bytes);
        if (bytes != 0)
            Buffer.MemoryCopy(src[0], block, bytes, bytes);
        dst[0] = block;
        dst[1] = dst[2] = block + bytes;
    }

    /// <summary>push_back of one Point (x @0, y @8), the element size AdvancePoint steps by.</summary>
    internal static unsafe void PushBackPoint(StandardLib.PointVector* self, Avoid.Point* _Val) => PushBackRaw(self, _Val, (ulong)sizeof(Avoid.Point));

    /// <summary>push_back of one byte.</summary>
    internal static unsafe void PushBackSbyte(StandardLib.SbyteVector* self, sbyte* _Val) => PushBackRaw(self, _Val, 1UL);

    /// <summary>
    /// Moves the vector of Constraint pointers into a new buffer of exactly _Newcapacity slots.
    /// </summary>
    internal static unsafe void ReallocateConstraints(StandardLib.ConstraintVector* vector, ulong _Newcapacity)
    {
        Avoid.Constraint*** v = (Avoid.Constraint***)vector;
        long size = v[1] - v[0];
        Avoid.Constraint** block = (Avoid.Constraint**)AllocateNodePointers((StandardLib.NodePointerAllocator*)vector, _Newcapacity);
        UninitMoveNodes((StandardLib.node**)v[0], (StandardLib.node**)v[1], (StandardLib.node**)block, null);
        DestroyPlainVector((StandardLib.UnsignedVector*)vector);
        v[0] = block;
        v[1] = block + size;
        v[2] = block + _Newcapacity;
    }

    /// <summary>
    /// vector::assign(_First, _Last) for Constraint pointers. A range larger than the capacity
    /// drops the old contents and reserves max(size, capacity * 1.5) first.
    /// </summary>
    internal static unsafe void AssignConstraintRangeForward(StandardLib.ConstraintVector* vector, Avoid.Constraint** _First, Avoid.Constraint** _Last, StandardLib.forward_iterator_tag tag)
    {
        Avoid.Constraint*** v = (Avoid.Constraint***)vector;
        ulong count = (ulong)(_Last - _First);
        ulong cap = (ulong)(v[2] - v[0]);
        if (count > cap)
        {
            const ulong max = 2305843009213693951UL;
            if (count > max)
                ThrowLengthError();
            ulong newCap = cap > max - cap / 2 ? max : cap + cap / 2;
            if (newCap < count)
                newCap = count;
            v[1] = v[0];
            ReserveConstraints(vector, newCap);
        }
        // The range may overlap the buffer (a sub-range of the vector itself).
        Buffer.MemoryCopy(_First, v[0], count * 8, count * 8);
        v[1] = v[0] + count;
    }

    /// <summary>Value-initializes _Count Constraint pointers to null; returns the end.</summary>
    internal static unsafe Avoid.Constraint** UninitValueFillConstraints(Avoid.Constraint** _Dest, ulong _Count, StandardLib.ConstraintVectorAllocator* al)
    {
        for (; _Count != 0; _Count--)
            *_Dest++ = null;
        return _Dest;
    }

    internal static unsafe Avoid.Block** UninitValueFillBlocks(Avoid.Block** _Dest, ulong _Count, StandardLib.BlockAllocator* al) =>
        (Avoid.Block**)UninitValueFillConstraints((Avoid.Constraint**)_Dest, _Count, null);

    /// <summary>
    /// Copies the pointers of [_First, _Last) to _Dest in order; returns the end of the copy.
    /// </summary>
    internal static unsafe StandardLib.node** UninitMoveNodes(StandardLib.node** _First, StandardLib.node** _Last, StandardLib.node** _Dest, StandardLib.NodePointerAllocator* al) =>
        (StandardLib.node**)UninitCopyPlainRange((ulong*)_First, (ulong*)_Last, (ulong*)_Dest, null);

    internal static unsafe Avoid.Block** UninitMoveBlocks(Avoid.Block** _First, Avoid.Block** _Last, Avoid.Block** _Dest, StandardLib.BlockAllocator* al) =>
        (Avoid.Block**)UninitMoveNodes((StandardLib.node**)_First, (StandardLib.node**)_Last, (StandardLib.node**)_Dest, null);

    internal static unsafe ulong** UninitMoveUlongPointers(ulong** _First, ulong** _Last, ulong** _Dest) =>
        (ulong**)UninitMoveNodes((StandardLib.node**)_First, (StandardLib.node**)_Last, (StandardLib.node**)_Dest, null);

    /// <summary>Copies the uints of [_First, _Last) to _Dest; returns the end of the copy.</summary>
    internal static unsafe uint* UninitMoveUints(uint* _First, uint* _Last, uint* _Dest, StandardLib.UnsignedVectorAllocator* al) =>
        (uint*)UninitCopyPlainRange((ulong*)_First, (ulong*)_Last, (ulong*)_Dest, null);

    // ---- trees ----

    /// <summary>
    /// Builds a 48-byte tree node whose links all point at the head, red and not nil, holding a
    /// copy of the 16-byte value at +32.
    /// </summary>
    internal static unsafe StandardLib.VariableMapNode* BuildValueNode(StandardLib.VariableMapNodeAllocator* al, long head, StandardLib.VariableMapEntry* value)
    {
        StandardLib.VariableMapNode* node = AllocateBlockSlots(al, 1);
        byte* n = (byte*)node;
        *(long*)n = head;
        *(long*)(n + 8) = head;
        *(long*)(n + 16) = head;
        n[24] = 0;
        n[25] = 0;
        Buffer.MemoryCopy(value, n + 32, 16, 16);
        return node;
    }

    /// <summary>
    /// Frees every node of the tree (48-byte nodes), then its head node. The 16-byte tree object
    /// itself is left to the caller.
    /// </summary>
    internal static unsafe void DestroyContainerNodes(StandardLib.VariableMapData* tree, StandardLib.VariableMapNodeAllocator* al) => FreeTreeNodesAndHead(tree, 48ul);

    /// <summary>
    /// ++ on a tree iterator (one node pointer): the in-order successor. Past the last node it
    /// climbs to the head, which is end().
    /// </summary>
    internal static unsafe void StepSetIteratorNext(StandardLib.VariableMapIteratorBase* iterator) => StepTreeIteratorNext((StandardLib.TreeIteratorBase*)iterator);

    internal static unsafe void StepPinSetIteratorNext(StandardLib.ConnectionPinSetIteratorBase* self) => StepSetIteratorNext((StandardLib.VariableMapIteratorBase*)self);

    /// <summary>Point order: by x, then by y.</summary>
    internal static unsafe bool ComparePointsXThenY(Avoid.Point* _Left, Avoid.Point* _Right)
    {
        double lx = *(double*)_Left, rx = *(double*)_Right;
        if (lx == rx)
            return *(double*)((byte*)_Left + 8) < *(double*)((byte*)_Right + 8);
        return lx < rx;
    }

    /// <summary>Empty: a Point holds nothing to release.</summary>
    internal static unsafe void NoOpDestroyPoint(Avoid.Point* _Ptr) { }

    // ---- node holders: free the node the holder still owns ----

    internal static unsafe void DestroyBlockSlotCore(StandardLib.VariableMapNodeGuard* holder)
    {
        var node = *(StandardLib.VariableMapNode**)((byte*)holder + 8);
        if (node != null)
            DeallocateBlockSlot(*(StandardLib.VariableMapNodeAllocator**)holder, node);
    }

    internal static unsafe void DestroyConstraintSlotCore(StandardLib.BlockMapNodeGuard* holder)
    {
        var node = *(StandardLib.BlockMapNode**)((byte*)holder + 8);
        if (node != null)
            DeallocateConstraintSlot(*(StandardLib.BlockMapNodeAllocator**)holder, node);
    }

    internal static unsafe void DestroyVariableSlotCore(StandardLib.VariableMapAltNodeGuard* holder)
    {
        var node = *(StandardLib.VariableMapAltNode**)((byte*)holder + 8);
        if (node != null)
            DeallocateVariableSlot(*(StandardLib.VariableMapAltNodeAllocator**)holder, node);
    }

    internal static unsafe void DestroyConnectorSlotCore(StandardLib.SolverNodeSetNodeGuard* holder)
    {
        var node = *(StandardLib.SolverNodeSetNode**)((byte*)holder + 8);
        if (node != null)
            DeallocateConnectorSlot(*(StandardLib.SolverNodeSetNodeAllocator**)holder, node);
    }

    /// <summary>Holder of a 48-byte map node whose value is a 16-byte pair.</summary>
    internal static unsafe void DestroyPairSlot(StandardLib.Map48NodeGuard* holder) =>
        DestroyBlockSlotCore((StandardLib.VariableMapNodeGuard*)holder);

    /// <summary>Holder of a 40-byte pin-set node.</summary>
    internal static unsafe void FreePinSetNodeGuard(StandardLib.ConnectionPinSetNodeGuard* holder)
    {
        var node = *(StandardLib.ConnectionPinSetNode**)((byte*)holder + 8);
        if (node != null)
            DeallocateConnectionPinSetNode40(*(StandardLib.ConnectionPinSetNodeAllocator**)holder, node);
    }

    /// <summary>Holder of a 56-byte Point-set node (32-byte header, 24-byte Point).</summary>
    internal static unsafe void FreePointSetNodeGuard(StandardLib.PointSetNodeGuard* holder)
    {
        void* node = *(void**)((byte*)holder + 8);
        if (node != null)
            delete(node, 56UL);
    }

    /// <summary>Holder of a 192-byte Point-keyed map node.</summary>
    internal static unsafe void FreePointMapNodeGuard(StandardLib.PointKeyedMapNodeGuard* holder)
    {
        void* node = *(void**)((byte*)holder + 8);
        if (node != null)
            delete(node, 192UL);
    }
}
