/*
 * Low-level helpers for the solver's native containers. They allocate and free tree nodes of 48 or
 * 40 bytes and pointer arrays of 8 bytes per element, and report fixed maximum counts. They also
 * cover iterator steps, where an iterator is its first 8 bytes holding a node address, plus
 * copying and exchanging pointer slots and casts between container views. The allocation helpers
 * reject counts whose byte total would overflow, send requests of 4096 bytes or more to
 * AllocateLarge, send smaller nonzero ones to @new, and return null for zero. Each of the four
 * node kinds is freed with delete using the byte size it was allocated with, and the cast helpers
 * rely on the related types sharing one start address. The last method turns a GCHandle pointer
 * back into a managed connector and asks its router to repaint it.
 */
using System;
using System.Runtime.InteropServices;
using StandardLib;
using Avoid;
internal partial class Module1
{
    /// <summary>
    /// Copies the pointer held in source into the slot at _Obj. The pointed-to record is not
    /// touched, so both slots then name the same object.
    /// </summary>
    internal  static unsafe void CopySlot(Record24Part41** _Obj, Record24Part41** source)
    {
        *_Obj = *source;
    }
    /// <summary>
    /// Returns the same address that was passed in, with no copy or check. The other Return*
    /// helpers below follow the same pattern for their own types.
    /// </summary>
    internal  static unsafe BlockMapData* ReturnByteIterator(BlockMapData* _Val)
    {
        return _Val;
    }
    internal  static unsafe VariableMapAltData* ReturnByteRange(VariableMapAltData* _Val)
    {
        return _Val;
    }
    internal  static unsafe NativeBlock16Slot133* ReturnTargetIterator(NativeBlock16Slot133* _Val)
    {
        return _Val;
    }
    internal  static unsafe NativeBlock16Slot133* ReturnTargetIteratorAlt(NativeBlock16Slot133* _Val)
    {
        return _Val;
    }
    /// <summary>
    /// The body is empty, so the Block pointers in [_First, _Last) stay in place, nothing they
    /// point to is destroyed and _Al is not used.
    /// </summary>
    internal  static unsafe void DestroyBlockRange(Block** _First, Block** _Last, BlockAllocator* _Al)
    {
    }
    /// <summary>
    /// The body is empty, so using this helper leaves both allocators as they were.
    /// </summary>
    internal  static unsafe void NoOpSwapConstraintAllocators(ConstraintVectorAllocator* _Left, ConstraintVectorAllocator* _Right)
    {
    }
    internal  static unsafe void AssignConstraintRange(ConstraintVector* vector, Constraint** _First, Constraint** _Last)
    {
        // A default forward_iterator_tag carries no data. It only selects the forward-iterator
        // path of AssignConstraintRangeForward, which gets the half-open range [_First, _Last).
        forward_iterator_tag tag = default;
        AssignConstraintRangeForward(vector, _First, _Last, tag);
    }
    internal  static unsafe Constraint** ConstraintPointerFromSlot(Constraint*** _It)
    {
        // Dereferences once: given the address of a Constraint** variable, returns the
        // Constraint** stored there.
        return *_It;
    }
    internal  static unsafe void DestroyNodeRange(node** _First, node** _Last, NodePointerAllocator* _Al)
    {
    }
    internal  static unsafe void DeallocateConnector(SolverNodeSetNodeAllocator* _Al, SolverNodeSetNode* _Ptr)
    {
        // Frees one connector set node with the 40-byte size AllocateConnectorSlots uses per node,
        // so the sized delete matches the allocation. _Al is never read.
        delete(_Ptr, 40ul);
    }
    internal  static unsafe void DestroyConstraintSlot(NativeBlock16Slot068* slot)
    {
        // Each Destroy*Slot wrapper reads its slot as the guard type its Core routine expects. The
        // cast assumes the slot begins with that guard's layout, and all real work happens in the
        // Core routine.
        DestroyConstraintSlotCore((BlockMapNodeGuard*)slot);
    }
    internal  static unsafe void DestroyConnectorSlot(NativeBlock16Slot063* slot)
    {
        DestroyConnectorSlotCore((SolverNodeSetNodeGuard*)slot);
    }
    internal  static unsafe void DestroyVariableSlot(Record16Part68* slot)
    {
        DestroyVariableSlotCore((VariableMapAltNodeGuard*)slot);
    }
    internal  static unsafe void DestroyBlockSlot(NativeBlock16Slot069* slot)
    {
        DestroyBlockSlotCore((VariableMapNodeGuard*)slot);
    }
    internal  static unsafe VariableMapIterator* IncrementShapeIterator(VariableMapIterator* iterator)
    {
        // Advances in place through StepSetIteratorNext and returns the same iterator, so the step
        // can be used inside an expression like a prefix increment.
        StepSetIteratorNext((VariableMapIteratorBase*)iterator);
        return iterator;
    }
    internal  static unsafe VariableMapEntry* ShapeValueAddress(VariableMapIterator* iterator)
    {
        // The iterator's first 8 bytes hold a node address, and the stored entry begins 32 bytes
        // into that node. For example, a node at 0x2000 gives an entry address of 0x2020.
        return (VariableMapEntry*)(*(long*)iterator + 32L);
    }
    internal  static unsafe VariableMapIterator* CopyShapeIterator(NativeBlock8Slot024* source, VariableMapIterator* target)
    {
        *(long*)target = *(long*)source;
        // Only the first 8 bytes, the node address, are copied. The target is returned so the copy
        // can be chained.
        return target;
    }
    internal  static unsafe bool ConnectorIteratorEquals(VariableMapIteratorBase* left, VariableMapIteratorBase* _Right)
    {
        // Two iterators are equal exactly when they hold the same node address. Which container
        // they came from is not compared.
        return *(long*)left == *(long*)_Right;
    }
    internal  static unsafe VariableMapData* CastContainerBase(VariableMapTree* container)
    {
        // Pure reinterpretation: the tree and its data view are treated as starting at the same
        // address, so no offset is applied.
        return (VariableMapData*)container;
    }
    internal  static unsafe VariableMapNode* AllocateBlockSlots(VariableMapNodeAllocator* allocator, ulong _Count)
    {
        // Caps the count so that _Count * 48 cannot wrap. 384307168202282325 * 48 is the largest
        // multiple of 48 that does not exceed 2^64 - 1.
        if (_Count > 384307168202282325ul)
        {
            ThrowAllocationTooLarge();
        }
        // Each slot takes 48 bytes, so a count of 3 asks for 144 bytes.
        ulong byteCount = _Count * 48;
        void* memory;
        // Requests of 4096 bytes or more go to AllocateLarge. With 48-byte nodes that starts at 86
        // nodes (86 * 48 = 4128 bytes), while 85 nodes (4080 bytes) still use @new.
        if (byteCount >= 4096)
        {
            memory = AllocateLarge(byteCount);
        }
        else if (byteCount != 0)
        {
            memory = @new(byteCount);
        }
        else
        {
            // A zero count returns null without calling either allocator, so callers must accept
            // null for an empty request.
            memory = null;
        }
        return (VariableMapNode*)memory;
    }
    internal  static unsafe ulong LinkBaseMaxCountAlt(VariableMapList* link)
    {
        // Returns a fixed constant for any argument; link is never read.
        return 576460752303423487ul;
    }
    internal  static unsafe VariableMapListNodeAllocator* ReturnLinkBase(VariableMapListNodeAllocator* iterator)
    {
        return iterator;
    }
    internal  static unsafe ulong RouteBaseMaxCount(VariableList* route)
    {
        // Also a fixed constant; route is never read.
        return 768614336404564650ul;
    }
    internal  static unsafe VariableListNodeAllocator* ReturnRouteBase(VariableListNodeAllocator* iterator)
    {
        return iterator;
    }
    internal  static unsafe BlockMapNode* AllocateConstraintSlots(BlockMapNodeAllocator* allocator, ulong _Count)
    {
        // Same overflow cap, 48-byte stride and 4096-byte split as AllocateBlockSlots; only the
        // result type differs. If the node size changes, the cap, the multiplier and the matching
        // Deallocate size must change together.
        if (_Count > 384307168202282325ul)
        {
            ThrowAllocationTooLarge();
        }
        ulong byteCount = _Count * 48;
        void* memory;
        if (byteCount >= 4096)
        {
            memory = AllocateLarge(byteCount);
        }
        else if (byteCount != 0)
        {
            memory = @new(byteCount);
        }
        else
        {
            memory = null;
        }
        return (BlockMapNode*)memory;
    }
    internal  static unsafe void MoveNodeRange(SolverNodeVector* allocator, node** _First, node** _Last, node** _Dest)
    {
        // Moves the node pointers in [_First, _Last) into uninitialized storage at _Dest, treating
        // the vector as its allocator. The end pointer from UninitMoveNodes is discarded here,
        // while MoveNodeRangeResult returns it.
        UninitMoveNodes(_First, _Last, _Dest, (NodePointerAllocator*)allocator);
    }
    internal  static unsafe node** MoveNodeRangeResult(SolverNodeVector* allocator, node** _First, node** _Last, node** _Dest)
    {
        return UninitMoveNodes(_First, _Last, _Dest, (NodePointerAllocator*)allocator);
    }
    internal  static unsafe ulong NodeBaseMaxCount(SolverNodeVector* allocator)
    {
        // Same value as the cap in AllocateNodePointers, 2^61 - 1: the largest count whose 8-byte
        // total fits in 64 bits.
        return 2305843009213693951ul;
    }
    internal  static unsafe VariableMapAltNode* AllocateVariableSlots(VariableMapAltNodeAllocator* allocator, ulong _Count)
    {
        // Same 48-byte cap and allocation tiers as AllocateBlockSlots: zero gives null, 4096 bytes
        // and up go to AllocateLarge, and the rest go to @new.
        if (_Count > 384307168202282325ul)
        {
            ThrowAllocationTooLarge();
        }
        ulong byteCount = _Count * 48;
        void* memory;
        if (byteCount >= 4096)
        {
            memory = AllocateLarge(byteCount);
        }
        else if (byteCount != 0)
        {
            memory = @new(byteCount);
        }
        else
        {
            memory = null;
        }
        return (VariableMapAltNode*)memory;
    }
    internal  static unsafe bool ConnectorIteratorLess(SolverNodePtrLess* iterator, node** _Left, node** _Right)
    {
        // Orders nodes by raw address compared as unsigned 64-bit values, so the order follows
        // memory placement and not node contents. The comparator object itself is not read.
        return (ulong)*_Left < (ulong)*_Right;
    }
    internal  static unsafe SolverNodePtrLess* CastConnectorBase(SolverNodeSetTree* connector)
    {
        // Reinterprets the tree as its comparator view at the same address.
        return (SolverNodePtrLess*)connector;
    }
    internal  static unsafe SolverNodeSetNode* AllocateConnectorSlots(SolverNodeSetNodeAllocator* allocator, ulong _Count)
    {
        // With 40-byte nodes the cap is 461168601842738790, the largest count whose product with
        // 40 stays within 2^64 - 1.
        if (_Count > 461168601842738790ul)
        {
            ThrowAllocationTooLarge();
        }
        ulong byteCount = _Count * 40;
        void* memory;
        // With a 40-byte stride, 103 nodes (4120 bytes) reach the 4096 threshold and go to
        // AllocateLarge; 102 nodes (4080 bytes) still use @new.
        if (byteCount >= 4096)
        {
            memory = AllocateLarge(byteCount);
        }
        else if (byteCount != 0)
        {
            memory = @new(byteCount);
        }
        else
        {
            memory = null;
        }
        return (SolverNodeSetNode*)memory;
    }
    internal  static unsafe node** AllocateNodePointers(NodePointerAllocator* allocator, ulong _Count)
    {
        // 2^61 - 1 pointers is the most whose 8-byte total fits in 64 bits.
        if (_Count > 2305843009213693951ul)
        {
            ThrowAllocationTooLarge();
        }
        ulong byteCount = _Count * 8;
        void* memory;
        // 512 pointers make exactly 4096 bytes and go to AllocateLarge; 511 pointers (4088 bytes)
        // use @new.
        if (byteCount >= 4096)
        {
            memory = AllocateLarge(byteCount);
        }
        else if (byteCount != 0)
        {
            memory = @new(byteCount);
        }
        else
        {
            memory = null;
        }
        // Zero gives null here too, so an empty node pointer array has no storage.
        return (node**)memory;
    }
    internal  static unsafe NodePointerAllocator* ReturnNodePointerAllocator(NodePointerAllocator* allocator)
    {
        return allocator;
    }
    internal  static unsafe node** ReturnNodePointer(node** _Val)
    {
        return _Val;
    }
    internal  static unsafe void MoveBlockRange(BlockVector* allocator, Block** _First, Block** _Last, Block** _Dest)
    {
        // Block counterpart of MoveNodeRange: moves [_First, _Last) to uninitialized _Dest through
        // the vector's allocator view and discards the returned end.
        UninitMoveBlocks(_First, _Last, _Dest, (BlockAllocator*)allocator);
    }
    internal  static unsafe Block** MoveBlockRangeResult(BlockVector* allocator, Block** _First, Block** _Last, Block** _Dest)
    {
        return UninitMoveBlocks(_First, _Last, _Dest, (BlockAllocator*)allocator);
    }
    internal  static unsafe Block** UninitFillBlocks(BlockVector* allocator, Block** _Dest, ulong _Count, _Value_init_tag tag)
    {
        // The _Value_init_tag only picks this overload. UninitValueFillBlocks value-initializes
        // _Count slots starting at _Dest, and its result is returned unchanged.
        return UninitValueFillBlocks(_Dest, _Count, (BlockAllocator*)allocator);
    }
    internal  static unsafe ulong BlockAllocatorMaxCount(BlockVector* allocator)
    {
        // Same value as the 2^61 - 1 cap in AllocateBlockPointers.
        return 2305843009213693951ul;
    }
    internal  static unsafe Block** AllocateBlockPointers(BlockAllocator* allocator, ulong _Count)
    {
        // Same 8-byte-per-pointer cap as AllocateNodePointers, so _Count * 8 cannot wrap.
        if (_Count > 2305843009213693951ul)
        {
            ThrowAllocationTooLarge();
        }
        ulong byteCount = _Count * 8;
        void* memory;
        // Same split as the node pointer arrays: 512 Block pointers (4096 bytes) go to
        // AllocateLarge.
        if (byteCount >= 4096)
        {
            memory = AllocateLarge(byteCount);
        }
        else if (byteCount != 0)
        {
            memory = @new(byteCount);
        }
        else
        {
            memory = null;
        }
        return (Block**)memory;
    }
    internal  static unsafe BlockAllocator* ReturnBlockAllocator(BlockAllocator* allocator)
    {
        return allocator;
    }
    /// <summary>
    /// A capacity at or below the current one leaves the vector unchanged. A larger capacity above
    /// 2^61 - 1 pointers throws before any reallocation, so the vector is left unchanged too; the
    /// rest go to ReallocateConstraints.
    /// </summary>
    internal  static unsafe void ReserveConstraints(ConstraintVector* vector, ulong _Newcapacity)
    {
        // Capacity in elements is the byte distance from the begin pointer (first 8 bytes) to the
        // capacity end (third 8 bytes), divided by 8. For example, begin 0x1000 and capacity end
        // 0x1040 give 8, so a request of 8 or less returns here and 9 goes on.
        if (_Newcapacity <= (ulong)((*((long*)vector + 2) - *(long*)vector) / 8L))
        {
            return;
        }
        // Tested only after the capacity check, so a request at or below the current capacity
        // never reaches the length error.
        if (_Newcapacity > 2305843009213693951ul)
        {
            ThrowLengthError();
        }
        // ReallocateConstraints receives a count already known to exceed the current capacity and
        // to fit the 8-byte stride.
        ReallocateConstraints(vector, _Newcapacity);
    }
    internal  static unsafe Constraint** UninitFillConstraints(ConstraintVector* vector, Constraint** _Dest, ulong _Count, _Value_init_tag tag)
    {
        // The vector is read as its allocator. The _Value_init_tag selects the value-initializing
        // fill, and the result of UninitValueFillConstraints is passed back.
        return UninitValueFillConstraints(_Dest, _Count, (ConstraintVectorAllocator*)vector);
    }
    internal  static unsafe void DestroyConstraintSlotAlt(NativeBlock16Slot092* slot)
    {
        // Same forwarding as DestroyConstraintSlot, for another slot type cast to the same guard.
        DestroyConstraintSlotCore((BlockMapNodeGuard*)slot);
    }
    internal  static unsafe void DestroyConnectorSlotAlt(NativeBlock16Slot087* slot)
    {
        // Same forwarding as DestroyConnectorSlot, for another slot type.
        DestroyConnectorSlotCore((SolverNodeSetNodeGuard*)slot);
    }
    internal  static unsafe void DestroyBlockSlotAlt(NativeBlock16Slot093* slot)
    {
        // Same forwarding as DestroyBlockSlot, for another slot type.
        DestroyBlockSlotCore((VariableMapNodeGuard*)slot);
    }
    internal  static unsafe VariableMapIterator* ConstructShapeIterator(VariableMapIterator* iterator, VariableMapNode* nodePointer, VariableMapData* owner)
    {
        *(long*)iterator = (long)nodePointer;
        // Only the node pointer is stored, in the first 8 bytes, and owner is ignored. Equality
        // and dereference therefore depend on the node address alone.
        return iterator;
    }
    internal  static unsafe bool CompareIteratorsEqual(VariableMapIteratorBase* left, VariableMapIteratorBase* _Right)
    {
        // Same test as ConnectorIteratorEquals: equal node address and nothing else.
        return *(long*)left == *(long*)_Right;
    }
    internal  static unsafe VariableMapEntry* ShapeValueAddressAlt(VariableMapIteratorBase* iterator)
    {
        // Same 32-byte offset as ShapeValueAddress, reached through the base iterator type.
        return (VariableMapEntry*)(*(long*)iterator + 32L);
    }
    internal  static unsafe ulong ContainerMaxCount(VariableMapTree* container)
    {
        // Same value as the cap in AllocateBlockSlots.
        return 384307168202282325ul;
    }
    internal  static unsafe VariableMapListNodeAllocator* CastLinkBase(VariableMapList* link)
    {
        return (VariableMapListNodeAllocator*)link;
    }
    internal  static unsafe ulong LinkBaseMaxCount(VariableMapListNodeAllocator* iterator)
    {
        // Same constant as LinkBaseMaxCountAlt, reached through the allocator view; iterator is
        // never read.
        return 576460752303423487ul;
    }
    internal  static unsafe VariableListNodeAllocator* CastRouteBase(VariableList* route)
    {
        return (VariableListNodeAllocator*)route;
    }
    internal  static unsafe ulong RouteBaseMaxCountAlt(VariableListNodeAllocator* iterator)
    {
        // Same constant as RouteBaseMaxCount, reached through the allocator view.
        return 768614336404564650ul;
    }
    internal  static unsafe ulong SequenceMaxCount(BlockMapTree* sequence)
    {
        // Same value as the 48-byte cap in AllocateConstraintSlots.
        return 384307168202282325ul;
    }
    internal  static unsafe NodePointerAllocator* CastNodeBase(SolverNodeVector* allocator)
    {
        return (NodePointerAllocator*)allocator;
    }
    internal  static unsafe void MoveNodeRangeWithTag(SolverNodeVector* allocator, node** _First, node** _Last, node** _Dest, TrueTypeTag tag)
    {
        // TrueTypeTag only picks this overload; the move is the same as in MoveNodeRange.
        UninitMoveNodes(_First, _Last, _Dest, (NodePointerAllocator*)allocator);
    }
    internal  static unsafe ulong ListMaxCount(VariableMapAltTree* list)
    {
        // Same value as the cap in AllocateVariableSlots.
        return 384307168202282325ul;
    }
    internal  static unsafe SolverNodePtrLess* CastConnectorIterator(Block16_070* iterator)
    {
        return (SolverNodePtrLess*)iterator;
    }
    internal  static unsafe ulong NodeBaseMaxCountAlt(NodePointerAllocator* allocator)
    {
        return 2305843009213693951ul;
    }
    internal  static unsafe BlockAllocator* CastBlockAllocator(BlockVector* allocator)
    {
        return (BlockAllocator*)allocator;
    }
    internal  static unsafe void MoveBlockRangeWithTag(BlockVector* allocator, Block** _First, Block** _Last, Block** _Dest, TrueTypeTag tag)
    {
        // Same move as MoveBlockRange; the tag only picks the overload.
        UninitMoveBlocks(_First, _Last, _Dest, (BlockAllocator*)allocator);
    }
    internal  static unsafe ulong BlockAllocatorMaxCountAlt(BlockAllocator* allocator)
    {
        return 2305843009213693951ul;
    }
    internal  static unsafe VariableMapNodeAllocator* CastNodeAllocator(VariableMapTree* container)
    {
        return (VariableMapNodeAllocator*)container;
    }
    internal  static unsafe ulong NodeAllocatorMaxCount(VariableMapNodeAllocator* allocator)
    {
        return 384307168202282325ul;
    }
    internal  static unsafe VariableMapListNodeAllocator* CastNodeIterator(Block16_019* iterator)
    {
        return (VariableMapListNodeAllocator*)iterator;
    }
    internal  static unsafe VariableListNodeAllocator* CastVariableIterator(Block16_014* iterator)
    {
        return (VariableListNodeAllocator*)iterator;
    }
    internal  static unsafe BlockMapNodeAllocator* CastSequenceBase(BlockMapTree* sequence)
    {
        return (BlockMapNodeAllocator*)sequence;
    }
    internal  static unsafe ulong ConstraintAllocatorMaxCount(BlockMapNodeAllocator* allocator)
    {
        return 384307168202282325ul;
    }
    internal  static unsafe NodePointerAllocator* CastNodeBaseAlt(Block24_01* allocator)
    {
        return (NodePointerAllocator*)allocator;
    }
    internal  static unsafe VariableMapAltNodeAllocator* CastVariableAllocator(VariableMapAltTree* list)
    {
        return (VariableMapAltNodeAllocator*)list;
    }
    internal  static unsafe ulong VariableAllocatorMaxCount(VariableMapAltNodeAllocator* allocator)
    {
        return 384307168202282325ul;
    }
    internal  static unsafe BlockAllocator* CastBlockAllocatorAlt(BlockAllocatorBase* allocator)
    {
        return (BlockAllocator*)allocator;
    }
    internal  static unsafe VariableMapNodeAllocator* CastNodeAllocatorAlt(Block16_047* allocator)
    {
        return (VariableMapNodeAllocator*)allocator;
    }
    internal  static unsafe BlockMapNodeAllocator* CastConstraintAllocator(Block16_041* allocator)
    {
        return (BlockMapNodeAllocator*)allocator;
    }
    internal  static unsafe VariableMapAltNodeAllocator* CastVariableAllocatorAlt(Block16_046* allocator)
    {
        return (VariableMapAltNodeAllocator*)allocator;
    }
    internal  static unsafe Block** ReturnBlockPointer(Block** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void NoOpRangeRelease(NativeBlock8Slot024* _First, NativeBlock8Slot024* _Last)
    {
    }
    internal  static unsafe VariablePtrRefTuple* AssignVariableRef(VariablePtrRefTuple* reference, Variable** value)
    {
        *(long*)reference = (long)value;
        // Stores the address of the Variable* slot in the tuple's first 8 bytes, so the tuple acts
        // as a reference to that slot. VariableFromTuple reads it back.
        return reference;
    }
    internal  static unsafe void DeallocateBlockSlot(VariableMapNodeAllocator* _Al, VariableMapNode* _Ptr)
    {
        // 48 bytes matches the per-node size in AllocateBlockSlots; _Al is never read.
        delete(_Ptr, 48ul);
    }
    internal  static unsafe void DestroyAllocatedSlot(VariableMapListNodeAllocator* iterator, VariableMap* _Ptr)
    {
        // The same _Ptr is read both as container data and as its node allocator, and iterator is
        // unused. Only the nodes are destroyed; the VariableMap object itself is not freed, unlike
        // ReleaseShapeWithFlags with bit 0 set.
        DestroyContainerNodes((VariableMapData*)_Ptr, (VariableMapNodeAllocator*)_Ptr);
    }
    internal  static unsafe VariableMap* ReturnAllocatedSlot(VariableMap* _Arg)
    {
        return _Arg;
    }
    internal  static CompareConstraints ReturnCompareConstraints(CompareConstraints _Val)
    {
        return _Val;
    }
    internal  static unsafe BlockPtrRefTuple* AssignBlockRef(BlockPtrRefTuple* reference, Block** value)
    {
        *(long*)reference = (long)value;
        // Same as AssignVariableRef for Block slots: the tuple's first 8 bytes become the slot
        // address, and BlockFromTuple reads it back.
        return reference;
    }
    internal  static unsafe void DeallocateConstraintSlot(BlockMapNodeAllocator* _Al, BlockMapNode* _Ptr)
    {
        // 48 bytes matches AllocateConstraintSlots.
        delete(_Ptr, 48ul);
    }
    internal  static unsafe node** NodePointerValue(node*** _Val)
    {
        return *_Val;
    }
    internal  static unsafe node** ReturnNodePointerArg(node** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void* NodePointerAsVoid(node** _It)
    {
        return _It;
    }
    internal  static unsafe void DeallocateVariableSlot(VariableMapAltNodeAllocator* _Al, VariableMapAltNode* _Ptr)
    {
        // 48 bytes matches AllocateVariableSlots.
        delete(_Ptr, 48ul);
    }
    internal  static unsafe void NoOpRangeReleaseAlt(NativeBlock8Slot110* _First, NativeBlock8Slot110* _Last)
    {
    }
    internal  static unsafe void DeallocateConnectorSlot(SolverNodeSetNodeAllocator* _Al, SolverNodeSetNode* _Ptr)
    {
        // 40 bytes matches AllocateConnectorSlots, as in DeallocateConnector.
        delete(_Ptr, 40ul);
    }
    internal  static unsafe void* BlockPointerAsVoid(Block** _It)
    {
        return _It;
    }
    internal  static unsafe ConstraintVectorAllocator* ReturnConstraintAllocatorArg(ConstraintVectorAllocator* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe Constraint*** ReturnConstraintArrayArg(Constraint*** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe ConstraintVectorAllocator* ReturnConstraintArg(ConstraintVectorAllocator* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe VariableVectorAllocator* ReturnContainerArg(VariableVectorAllocator* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe Variable*** ReturnVariableArrayArg(Variable*** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe VariablePtrLess* ReturnIteratorArg(VariablePtrLess* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe Record32Part46** ReturnAllocatedPointer(Record32Part46** _Val)
    {
        return _Val;
    }
    internal  static unsafe void* AllocatedPointerAsVoid(Record32Part46** _It)
    {
        return _It;
    }
    internal  static unsafe Record32Part46** ReturnAllocatedPointerArg(Record32Part46** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void NoOpReleaseAllocated(Record32Part46** _Obj)
    {
    }
    internal  static unsafe Record24Part41** ReturnPointerSlot(Record24Part41** _Val)
    {
        return _Val;
    }
    internal  static unsafe void* PointerSlotAsVoid(Record24Part41** _It)
    {
        return _It;
    }
    internal  static unsafe Record24Part41** ReturnPointerSlotArg(Record24Part41** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe BlockPtrLess* ReturnNodeArg(BlockPtrLess* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe SolverNodePtrLess* ReturnConnectorArg(SolverNodePtrLess* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void NoOpRangeReleaseTwo(Constraint*** _First, Constraint*** _Last)
    {
    }
    internal  static unsafe void AssignVariableSlot(VariableMapNode** _Obj, VariableMapNode** source)
    {
        *_Obj = *source;
    }
    internal  static unsafe void AssignConstraintSlot(BlockMapNode** _Obj, BlockMapNode** source)
    {
        *_Obj = *source;
    }
    internal  static unsafe void AssignVariableSlotAlt(VariableMapAltNode** _Obj, VariableMapAltNode** source)
    {
        *_Obj = *source;
    }
    internal  static unsafe void AssignConnectorSlot(SolverNodeSetNode** _Obj, SolverNodeSetNode** source)
    {
        *_Obj = *source;
    }
    internal  static unsafe SolverNodeSetNode* ExchangeConnectorSlot(SolverNodeSetNode** _Val, SolverNodeSetNode** _New_val)
    {
        SolverNodeSetNode* previous;
        // Reads the old pointer before overwriting it, so the caller gets back what the slot held.
        // Afterwards *_Val equals *_New_val, and *_New_val is unchanged.
        previous = *_Val;
        *_Val = *_New_val;
        return previous;
    }
    internal  static unsafe node** ReturnNodeSlot(node** _Val)
    {
        return _Val;
    }
    internal  static unsafe void NoOpConnectorRelease(SolverNodeSetNodeAllocator* allocator, node** _Ptr)
    {
    }
    internal  static unsafe GxPair* ReturnGenericArg(GxPair* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void NoOpReleaseVariableSlot(VariableMapAltNode** _Obj)
    {
    }
    internal  static unsafe VariableMapAltEntry* ReturnVariableArg(VariableMapAltEntry* _Val)
    {
        return _Val;
    }
    internal  static unsafe void NoOpVariableRelease(VariableMapAltNodeAllocator* allocator, VariableMapAltEntry* _Ptr)
    {
    }
    internal  static unsafe VariableMapAltNode* ExchangeVariableSlot(VariableMapAltNode** _Val, void** _New_val)
    {
        VariableMapAltNode* previous;
        // The new value arrives through void** and is cast when stored. The replaced node is
        // returned, as in ExchangeConnectorSlot.
        previous = *_Val;
        *_Val = (VariableMapAltNode*)*_New_val;
        return previous;
    }
    internal  static unsafe void NoOpReleaseConstraintSlotAlt(BlockMapNode** _Obj)
    {
    }
    internal  static unsafe BlockMapEntry* ReturnShapeArg(BlockMapEntry* _Val)
    {
        return _Val;
    }
    internal  static unsafe void NoOpBlockValueRelease(BlockMapNodeAllocator* allocator, BlockMapEntry* _Ptr)
    {
    }
    internal  static unsafe BlockMapNode* ExchangeConstraintSlot(BlockMapNode** _Val, void** _New_val)
    {
        BlockMapNode* previous;
        // Same exchange for BlockMapNode slots: the old node is captured first and then returned.
        previous = *_Val;
        *_Val = (BlockMapNode*)*_New_val;
        return previous;
    }
    internal  static unsafe void AssignPointerSlot(Record24Part41** _Obj, Record24Part41** source)
    {
        *_Obj = *source;
    }
    internal  static unsafe Variable** ReturnVariableSlot(Variable** _Val)
    {
        return _Val;
    }
    internal  static unsafe void NoOpVariableSlotRelease(VariableListNodeAllocator* iterator, Variable** _Ptr)
    {
    }
    internal  static unsafe void AssignPointerSlotAlt(Record32Part46** _Obj, Record32Part46** source)
    {
        *_Obj = *source;
    }
    internal  static unsafe void NoOpReleaseBlockSlot(VariableMapNode** _Obj)
    {
    }
    internal  static unsafe void NoOpBlockAllocatorRelease(VariableMapNodeAllocator* allocator, VariableMapEntry* _Ptr)
    {
    }
    internal  static unsafe VariableMapNode* ExchangeBlockSlot(VariableMapNode** _Val, void** _New_val)
    {
        VariableMapNode* previous;
        // Same exchange for VariableMapNode slots, with the new value cast from void**.
        previous = *_Val;
        *_Val = (VariableMapNode*)*_New_val;
        return previous;
    }
    internal  static unsafe VariableMapData* ReturnBlockSlot(VariableMapData* _Val)
    {
        return _Val;
    }
    internal  static unsafe node** NodePointerFromSlot(node*** _It)
    {
        return *_It;
    }
    internal  static unsafe Block** BlockPointerFromSlot(Block*** _It)
    {
        return *_It;
    }
    internal  static unsafe void* ReleaseShapeWithFlags(VariableMap* shape, uint flags)
    {
        // The nodes are destroyed first, while the object is still allocated, because
        // DestroyContainerNodes reads it both as data and as allocator.
        DestroyContainerNodes((VariableMapData*)shape, (VariableMapNodeAllocator*)shape);
        // Bit 0 of flags decides whether the 16-byte VariableMap storage is also freed. Flags of 1
        // or 3 free it, 0 or 2 only empty it, and other bits are ignored.
        if ((0 != (flags & 1u)))
        {
            delete(shape, 16ul);
        }
        // The same address is returned either way; when bit 0 was set, that memory has already
        // been released.
        return shape;
    }
    internal  static unsafe void NoOpReleaseTargetAlt(ReleaseTargetAlt* target)
    {
    }
    internal  static unsafe void NoOpReleaseTarget(ReleaseTarget* target)
    {
    }
    internal  static unsafe Variable** VariablePointerFromValue(VariableMapEntry* _Val)
    {
        // The entry's first bytes are a Variable* slot, so the entry address is returned as that
        // slot's address.
        return (Variable**)_Val;
    }
    internal  static unsafe void DestroyMap48Slot(NativeBlock16Slot062* slot)
    {
        // Same guard-cast forwarding as the other slot wrappers, here to DestroyPairSlot through
        // Map48NodeGuard.
        DestroyPairSlot((Map48NodeGuard*)slot);
    }
    internal  static unsafe node** ReturnNodeSlotAlt(node** _Val)
    {
        return _Val;
    }
    internal  static unsafe VariablePtrLess* CastToVariablePtrLess(VariableMapTree* container)
    {
        return (VariablePtrLess*)container;
    }
    internal  static unsafe VariableMapNodeAllocator* ReturnAllocatorSelf(VariableMapNodeAllocator* allocator)
    {
        return allocator;
    }
    internal  static unsafe bool BlockIteratorLess(BlockPtrLess* iterator, Block** _Left, Block** _Right)
    {
        // Orders Block pointers by unsigned address, like ConnectorIteratorLess; the comparator is
        // not read.
        return (ulong)*_Left < (ulong)*_Right;
    }
    internal  static unsafe BlockMapData* CastByteRange(BlockMapTree* sequence)
    {
        return (BlockMapData*)sequence;
    }
    internal  static unsafe BlockPtrLess* CastBlockIterator(BlockMapTree* sequence)
    {
        return (BlockPtrLess*)sequence;
    }
    internal  static unsafe BlockMapNodeAllocator* ReturnBlockMapAllocatorSelf(BlockMapNodeAllocator* allocator)
    {
        return allocator;
    }
    internal  static unsafe bool VariablePointerLess(VariablePtrLess* iterator, Variable** _Left, Variable** _Right)
    {
        // Same address ordering for Variable pointers.
        return (ulong)*_Left < (ulong)*_Right;
    }
    internal  static unsafe VariableMapAltData* CastTargetRange(VariableMapAltTree* list)
    {
        return (VariableMapAltData*)list;
    }
    internal  static unsafe VariablePtrLess* CastConstraintIterator(VariableMapAltTree* list)
    {
        return (VariablePtrLess*)list;
    }
    internal  static unsafe VariableMapAltNodeAllocator* ReturnVariableMapAltAllocatorSelf(VariableMapAltNodeAllocator* allocator)
    {
        return allocator;
    }
    internal  static unsafe SolverNodeSetNodeAllocator* ReturnSolverNodeSetAllocatorSelf(SolverNodeSetNodeAllocator* allocator)
    {
        return allocator;
    }
    internal  static unsafe void DestroyMap48SlotAlt(NativeBlock16Slot086* slot)
    {
        DestroyPairSlot((Map48NodeGuard*)slot);
    }
    internal  static unsafe VariablePtrLess* CastHolderToVariablePtrLess(Block16_066* iterator)
    {
        return (VariablePtrLess*)iterator;
    }
    internal  static unsafe BlockPtrLess* CastHolderToBlockPtrLess(Block16_053* iterator)
    {
        return (BlockPtrLess*)iterator;
    }
    internal  static unsafe VariablePtrLess* CastHolderToVariablePtrLessAlt(Block16_065* iterator)
    {
        return (VariablePtrLess*)iterator;
    }
    internal  static unsafe ulong ConnectorMaxCount(SolverNodeSetTree* connector)
    {
        // Same value as the 40-byte cap in AllocateConnectorSlots.
        return 461168601842738790ul;
    }
    internal  static unsafe SolverNodeSetNodeAllocator* CastConnectorAllocator(SolverNodeSetTree* connector)
    {
        return (SolverNodeSetNodeAllocator*)connector;
    }
    internal  static unsafe ulong ConnectorAllocatorMaxCount(SolverNodeSetNodeAllocator* allocator)
    {
        return 461168601842738790ul;
    }
    internal  static unsafe SolverNodeSetNodeAllocator* CastHolderToSolverNodeSetAllocator(Block16_040* allocator)
    {
        return (SolverNodeSetNodeAllocator*)allocator;
    }
    internal  static unsafe ForwardedArg* ReturnForwardedArg(ForwardedArg* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe SolverNodeSetNode** ReturnSolverNodeSetNodePointerArg(SolverNodeSetNode** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe VariableMapEntry* ReturnVariableMapEntryArg(VariableMapEntry* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe Variable** VariablePointerFromMapEntry(VariableMapEntry* _Val)
    {
        return (Variable**)_Val;
    }
    internal  static unsafe VariableMapNode** ReturnVariableMapNodePointerArg(VariableMapNode** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe VariablePtrRefTuple* AssignVariableRefAlt(VariablePtrRefTuple* reference, Variable** _This_arg)
    {
        *(long*)reference = (long)_This_arg;
        return reference;
    }
    internal  static unsafe VariablePtrRefTuple* ReturnVariablePtrRefTupleArg(VariablePtrRefTuple* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void AssignVariableMapNodeSlot(VariableMapNode** _Obj, VariableMapNode** source)
    {
        *_Obj = *source;
    }
    internal  static unsafe VariableMapNode** ReturnVariableMapNodePointerArgAlt(VariableMapNode** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe VariableMapNode* ExchangeVariableMapNodeSlot(VariableMapNode** _Val, VariableMapNode** _New_val)
    {
        VariableMapNode* previous;
        // Same exchange for VariableMapNode slots when both sides are already typed.
        previous = *_Val;
        *_Val = *_New_val;
        return previous;
    }
    internal  static unsafe void DeallocateBlockSlotAlt(VariableMapNodeAllocator* _Al, VariableMapNode* _Ptr)
    {
        // 48 bytes, the same size as DeallocateBlockSlot.
        delete(_Ptr, 48ul);
    }
    internal  static unsafe void AssignVariableSlotRef(VariableListNodeAllocator* iterator, Variable** _Ptr, Variable** source)
    {
        *_Ptr = *source;
    }
    internal  static unsafe Block** BlockPointerFromMapEntry(BlockMapEntry* _Val)
    {
        // Block map entries begin with the Block* slot, so the entry address is returned as that
        // slot's address.
        return (Block**)_Val;
    }
    internal  static unsafe BlockMapNode** ReturnBlockMapNodePointerArg(BlockMapNode** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe BlockPtrRefTuple* AssignBlockRefAlt(BlockPtrRefTuple* reference, Block** _This_arg)
    {
        *(long*)reference = (long)_This_arg;
        return reference;
    }
    internal  static unsafe BlockPtrRefTuple* ReturnBlockPtrRefTupleArg(BlockPtrRefTuple* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void AssignBlockMapNodeSlot(BlockMapNode** _Obj, BlockMapNode** source)
    {
        *_Obj = *source;
    }
    internal  static unsafe BlockMapNode** ReturnBlockMapNodePointerArgAlt(BlockMapNode** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe BlockMapNode* ExchangeBlockMapNodeSlot(BlockMapNode** _Val, BlockMapNode** _New_val)
    {
        BlockMapNode* previous;
        // The replaced node is captured before the store and returned.
        previous = *_Val;
        *_Val = *_New_val;
        return previous;
    }
    internal  static unsafe void DeallocateConstraintSlotAlt(BlockMapNodeAllocator* _Al, BlockMapNode* _Ptr)
    {
        delete(_Ptr, 48ul);
    }
    internal  static unsafe Variable** VariablePointerFromMapAltEntry(VariableMapAltEntry* _Val)
    {
        return (Variable**)_Val;
    }
    internal  static unsafe VariableMapAltNode** ReturnVariableMapAltNodePointerArg(VariableMapAltNode** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void AssignVariableMapAltNodeSlot(VariableMapAltNode** _Obj, VariableMapAltNode** source)
    {
        *_Obj = *source;
    }
    internal  static unsafe VariableMapAltNode** ReturnVariableMapAltNodePointerArgAlt(VariableMapAltNode** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe VariableMapAltNode* ExchangeVariableMapAltNodeSlot(VariableMapAltNode** _Val, VariableMapAltNode** _New_val)
    {
        VariableMapAltNode* previous;
        // Same exchange for VariableMapAltNode slots.
        previous = *_Val;
        *_Val = *_New_val;
        return previous;
    }
    internal  static unsafe void DeallocateVariableSlotAlt(VariableMapAltNodeAllocator* _Al, VariableMapAltNode* _Ptr)
    {
        delete(_Ptr, 48ul);
    }
    internal  static unsafe void NoOpReleaseSolverNodeSetNodeSlot(SolverNodeSetNode** _Obj)
    {
    }
    internal  static unsafe Constraint** ReturnConstraintPointer(Constraint** _Ptr)
    {
        return _Ptr;
    }
    internal  static unsafe VariableMapNode** ReturnVariableMapNodeSlot(VariableMapNode** _Val)
    {
        return _Val;
    }
    internal  static unsafe void* VariableMapNodePointerAsVoid(VariableMapNode** _It)
    {
        return _It;
    }
    internal  static unsafe BlockMapNode** ReturnBlockMapNodeSlot(BlockMapNode** _Val)
    {
        return _Val;
    }
    internal  static unsafe void* BlockMapNodePointerAsVoid(BlockMapNode** _It)
    {
        return _It;
    }
    internal  static unsafe VariableMapAltNode** ReturnVariableMapAltNodeSlot(VariableMapAltNode** _Val)
    {
        return _Val;
    }
    internal  static unsafe void* VariableMapAltNodePointerAsVoid(VariableMapAltNode** _It)
    {
        return _It;
    }
    internal  static unsafe SolverNodeSetNode** ReturnSolverNodeSetNodeSlot(SolverNodeSetNode** _Val)
    {
        return _Val;
    }
    internal  static unsafe void* SolverNodeSetNodePointerAsVoid(SolverNodeSetNode** _It)
    {
        return _It;
    }
    internal  static unsafe SolverNodeSetNode** ReturnSolverNodeSetNodeArg(SolverNodeSetNode** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe Record24Part41** ReturnBbwArg(Record24Part41** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe Record32Part46** ReturnBaxArg(Record32Part46** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe Block** BlockPointerFromRef(Block*** _Val)
    {
        return *_Val;
    }
    internal  static unsafe SolverNodeSetNode* ExchangeSolverNodeSetNodeSlot(SolverNodeSetNode** _Val, void** _New_val)
    {
        SolverNodeSetNode* previous;
        // Same exchange for connector set nodes, with the new value cast from void**.
        previous = *_Val;
        *_Val = (SolverNodeSetNode*)*_New_val;
        return previous;
    }
    internal  static unsafe BlockMapData* ReturnBlockMapDataArg(BlockMapData* _Val)
    {
        return _Val;
    }
    internal  static unsafe VariableMapAltData* ReturnVariableMapAltDataArg(VariableMapAltData* _Val)
    {
        return _Val;
    }
    internal  static unsafe VariableMapNodeAllocator* ReturnAllocatorPair(VariableMapNodeAllocator* allocator, VariableMapNodeAllocator* _Al)
    {
        // The second allocator is ignored and the first one is returned.
        return allocator;
    }
    internal  static unsafe void AssignConnectorSlotRef(SolverNodeSetNodeAllocator* allocator, node** _Ptr, node** source)
    {
        *_Ptr = *source;
    }
    internal  static unsafe void AssignSolverNodeSetNodeSlot(SolverNodeSetNode** _Obj, SolverNodeSetNode** source)
    {
        *_Obj = *source;
    }
    internal  static unsafe SolverNodeSetNode** ReturnSolverNodeSetNodeArgAlt(SolverNodeSetNode** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe VariablePtrRefTuple* AssignVariableRefExact(VariablePtrRefTuple* reference, _Exact_args_t tag, Variable** _This_arg)
    {
        *(long*)reference = (long)_This_arg;
        // The _Exact_args_t tag only picks this overload; the store is the same as in
        // AssignVariableRef.
        return reference;
    }
    internal  static unsafe void* VariableMapEntryPointerAsVoid(VariableMapEntry* _It)
    {
        return _It;
    }
    internal  static unsafe VariableMapNode** ReturnVariableMapNodePointerArgExact(VariableMapNode** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void* VariableMapPointerAsVoid(VariableMap* _It)
    {
        return _It;
    }
    internal  static unsafe BlockPtrRefTuple* AssignBlockRefExact(BlockPtrRefTuple* reference, _Exact_args_t tag, Block** _This_arg)
    {
        *(long*)reference = (long)_This_arg;
        // Same as AssignBlockRef; the tag only picks the overload.
        return reference;
    }
    internal  static unsafe void* BlockMapEntryPointerAsVoid(BlockMapEntry* _It)
    {
        return _It;
    }
    internal  static unsafe BlockMapNode** ReturnBlockMapNodePointerArgExact(BlockMapNode** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void* VariableMapAltEntryPointerAsVoid(VariableMapAltEntry* _It)
    {
        return _It;
    }
    internal  static unsafe VariableMapAltNode** ReturnVariableMapAltNodePointerArgExact(VariableMapAltNode** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe Constraint** ReturnConstraintArgExact(Constraint** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void AssignConstraintSlotRef(ConstraintVectorAllocator* allocator, Constraint** _Ptr, Constraint** source)
    {
        *_Ptr = *source;
    }
    internal  static unsafe Variable** ReturnVariableArgExact(Variable** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void AssignVariableVectorSlot(VariableVectorAllocator* allocator, Variable** _Ptr, Variable** source)
    {
        *_Ptr = *source;
    }
    /// <summary>
    /// _Off counts elements, not bytes. An offset of 3 moves the stored pointer 24 bytes forward,
    /// and a negative offset moves it back.
    /// </summary>
    internal  static unsafe void AdvanceConstraintPointer(Constraint*** _Where, long _Off)
    {
        *_Where = *_Where + _Off;
    }
    internal  static unsafe node** ReturnNodeArgExact(node** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void AssignNodeSlotRef(NodePointerAllocator* allocator, node** _Ptr, node** source)
    {
        *_Ptr = *source;
    }
    internal  static unsafe Block** ReturnBlockArgExact(Block** _Arg)
    {
        return _Arg;
    }
    internal  static unsafe void AssignBlockSlotRef(BlockAllocator* allocator, Block** _Ptr, Block** source)
    {
        *_Ptr = *source;
    }
    internal  static unsafe VariablePtrLess* ReturnVariablePtrLessFromAlloc(VariableMapTree* container, VariablePtrLess* iterator)
    {
        return iterator;
    }
    internal  static unsafe VariablePtrRefTupleValue* AssignVariableTuple(VariablePtrRefTupleValue* tuple, Variable** _Arg)
    {
        *(long*)tuple = (long)_Arg;
        return tuple;
    }
    internal  static unsafe Variable** VariableFromTuple(VariablePtrRefTuple* _Tuple)
    {
        // Reads back the slot address stored by AssignVariableRef or its variants.
        return *(Variable***)_Tuple;
    }
    internal  static unsafe BlockPtrRefTupleValue* AssignBlockTuple(BlockPtrRefTupleValue* tuple, Block** _Arg)
    {
        *(long*)tuple = (long)_Arg;
        return tuple;
    }
    internal  static unsafe Block** BlockFromTuple(BlockPtrRefTuple* _Tuple)
    {
        // Reads back the Block slot address stored by AssignBlockRef or its variants.
        return *(Block***)_Tuple;
    }
    internal  static unsafe VariableMapNodeAllocator* ReturnVariableMapNodeAllocatorArg(VariableMapNodeAllocator* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe VariablePtrRefTuple* ReturnVariablePtrRefTupleArgAlt(VariablePtrRefTuple* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe BlockPtrRefTuple* ReturnBlockPtrRefTupleArgAlt(BlockPtrRefTuple* _Arg)
    {
        return _Arg;
    }
    internal  static unsafe VariablePtrLess* ReturnVariablePtrLessArgAlt(VariablePtrLess* _Arg)
    {
        return _Arg;
    }
    /// <summary>
    /// The container's first 8 bytes are passed through as a raw value, and the copy tag and
    /// FalseTypeTag tag only choose this overload.
    /// </summary>
    internal  static unsafe VariableMapNode* MakeValueBlockAllocation(VariableMapTree* container, VariableMapEntry* _Val, VariableMapTree._Copy_tag copyTag, FalseTypeTagAlt dxTag)
    {
        return BuildValueNode((VariableMapNodeAllocator*)container, *(long*)container, _Val);
    }
    internal  static unsafe void NoOpReleaseVariableMapNodePtr(VariableMapData* owner, VariableMapNode* _Ptr)
    {
    }
    internal  static unsafe VariableMapNode* AllocateValueBlock(VariableMapTree* container, VariableMapEntry* value)
    {
        // Same call as MakeValueBlockAllocation without the tags: the container as allocator, its
        // first 8 bytes as a raw value, then the entry for the new node.
        return BuildValueNode((VariableMapNodeAllocator*)container, *(long*)container, value);
    }
    internal  static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTagsA.__clr_placement_new_t tag)
    {
        // Size and tag are ignored and _Where is returned, so construction happens in caller-owned
        // memory with no allocation.
        return _Where;
    }
    internal  static unsafe void* PlacementNew(ulong size, void* _Where, PlacementTagsB.__clr_placement_new_t tag)
    {
        // Second tag type with the same behavior: _Where is returned unchanged.
        return _Where;
    }
    internal  static unsafe void ConnectorRepaintFromHandle(void* ptr)
    {
        NAvoid.Connector connector;
        // ptr must be a value GCHandle.ToIntPtr produced for a handle that is still allocated;
        // FromIntPtr turns it back into that handle.
        IntPtr handlePointer = new IntPtr(ptr);
        GCHandle handle = GCHandle.FromIntPtr(handlePointer);
        // The cast throws InvalidCastException if the target is not an NAvoid.Connector. The
        // handle is not freed here, so its owner must release it.
        connector = (NAvoid.Connector)handle.Target;
        // The connector hands itself to its router's repaint hook, so the router receives the
        // connector that triggered the callback.
        connector.internal_router.OnConnectorRepaint(connector);
    }
}
