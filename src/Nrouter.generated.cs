internal partial class Module1
{
    /// <summary>
    /// Swaps the two pointers stored at _Left and _Right, moving each through an 8-byte integer
    /// view. Only the slot contents change; the Record88Part30 objects they point to are not
    /// touched.
    /// </summary>
    internal static unsafe void SwapPointers(StandardLib.Record88Part30** _Left, StandardLib.Record88Part30** _Right)
    {
        // The left value is saved before the left slot is overwritten. Without it, both slots
        // would end up holding the right value. With left holding A and right holding B, saved
        // becomes A, left becomes B and right becomes A.
        StandardLib.Record88Part30* saved = (StandardLib.Record88Part30*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)saved;
    }

    /// <summary>
    /// Destructor-style release. DestroyPointerSet always runs, but the memory is freed as 16 bytes
    /// only when bit 0 of flags is set, and other bits are ignored. The address is returned in both
    /// cases, so after a freeing call it must not be dereferenced.
    /// </summary>
    internal static unsafe void* ReleaseBlock16(StandardLib.VertInfSet* block, uint flags)
    {
        // DestroyPointerSet receives one address viewed as two different types.
        DestroyPointerSet((StandardLib.PointerSetData*)block, (StandardLib.VertInfSetNodeAllocator*)block);
        // Only bit 0 is tested. A flags value of 3 frees the block just like 1, while 0 or 2 leave
        // it allocated after the cleanup.
        if ((flags & 1u) != 0)
        {
            // This is a sized delete of 16 bytes, so only a block obtained with that same size may
            // reach this line.
            delete(block, 16uL);
        }

        return block;
    }

    /// <summary>
    /// Same pattern as ReleaseBlock16, with DestroyConnRefList as the cleanup step and a 16-byte
    /// free when bit 0 is set.
    /// </summary>
    internal static unsafe void* ReleaseConnRefList(StandardLib.ConnRefList* block, uint flags)
    {
        // The list contents are destroyed before the 16-byte holder may be freed. Reversing the
        // order would make DestroyConnRefList read memory that had already been released.
        DestroyConnRefList(block);
        if ((flags & 1u) != 0)
        {
            // The freed size is 16 bytes, the same as in the other Release helpers in this class.
            delete(block, 16uL);
        }

        return block;
    }

    /// <summary>
    /// Same pattern as ReleaseBlock16, with DestroyJunctionRefList as the cleanup step and a
    /// 16-byte free when bit 0 is set.
    /// </summary>
    internal static unsafe void* ReleaseJunctionRefList(StandardLib.JunctionRefList* block, uint flags)
    {
        // The cleanup runs first for the same reason as in ReleaseConnRefList: the list's fields
        // must still be readable while DestroyJunctionRefList works.
        DestroyJunctionRefList(block);
        if ((flags & 1u) != 0)
        {
            delete(block, 16uL);
        }

        return block;
    }

    /// <summary>
    /// Same pattern as ReleaseBlock16, with DestroyConnEndList as the cleanup step and a 16-byte
    /// free when bit 0 is set.
    /// </summary>
    internal static unsafe void* ReleaseConnEndList(StandardLib.ConnEndList* block, uint flags)
    {
        // DestroyConnEndList runs on the list before the optional free, so the holder's fields
        // stay valid during the teardown.
        DestroyConnEndList(block);
        if ((flags & 1u) != 0)
        {
            delete(block, 16uL);
        }

        return block;
    }

    /// <summary>
    /// The body is empty and block is never read, so any value, including null, can be passed
    /// without effect.
    /// </summary>
    internal static unsafe void NoOpAawRelease(StandardLib.aaw* block)
    {
    }

    /// <summary>
    /// The container address is reinterpreted with no offset as the tree type that
    /// DestroyVertInfSet expects, so the tree must begin at the first byte of the container.
    /// </summary>
    internal static unsafe void ReleaseVertInfSetContainer(StandardLib.NativeBlock16Slot061* container)
    {
        DestroyVertInfSet((StandardLib.VertInfSetTreeAlt*)container);
    }

    /// <summary>
    /// Returns its argument unchanged. No dereference happens, so a null pointer passes straight
    /// through.
    /// </summary>
    internal static unsafe Avoid.VertInf** IdentityVertInf(Avoid.VertInf** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Same zero-offset reinterpretation as ReleaseVertInfSetContainer, handing the container to
    /// DestroyConnRefSet as a ConnRefSetTreeAlt.
    /// </summary>
    internal static unsafe void ReleaseConnRefSetContainer(StandardLib.NativeBlock16Slot052* container)
    {
        DestroyConnRefSet((StandardLib.ConnRefSetTreeAlt*)container);
    }

    /// <summary>
    /// Identity on the pointer-to-pointer. Nothing is read through _Val.
    /// </summary>
    internal static unsafe Avoid.ConnRef** IdentityConnRef(Avoid.ConnRef** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Two iterators count as equal when the 8-byte values in their first fields match. Nothing
    /// after that field is compared, and the U1 attribute marshals the result as a single byte.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameJunctionRefListConstIterator(StandardLib.JunctionRefListConstIterator* self, StandardLib.JunctionRefListConstIterator* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// The iterator's first field holds a node address, and the JunctionRef pointer slot lies 16
    /// bytes past it. For a node at 4096 the returned slot is at 4112. The node itself is not read.
    /// </summary>
    internal static unsafe Avoid.JunctionRef** GetJunctionRefSlot(StandardLib.JunctionRefListConstIterator* self)
    {
        return (Avoid.JunctionRef**)(*(long*)self + 16L);
    }

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal static unsafe StandardLib.ConnRefSetNodeAllocator* AsConnRefSetNodeAllocatorPointer(StandardLib.ConnRefSetNodeAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Returns the allocator pointer unchanged. No allocator state is read.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapNodeAllocator* AsJunctionNodeMapNodeAllocatorPointer(StandardLib.JunctionNodeMapNodeAllocator* allocator)
    {
        return allocator;
    }

    /// <summary>
    /// Equality of ConnRefList const iterators by their first 8-byte field, marshalled as one byte,
    /// the same test as IsSameJunctionRefListConstIterator.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameConnRefListConstIterator(StandardLib.ConnRefListConstIterator* self, StandardLib.ConnRefListConstIterator* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Adds 16 to the node address stored in the iterator. For a node at 8192 the ConnRef pointer
    /// slot is at 8208.
    /// </summary>
    internal static unsafe Avoid.ConnRef** GetConnRefListConstIteratorSlot(StandardLib.ConnRefListConstIterator* self)
    {
        return (Avoid.ConnRef**)(*(long*)self + 16L);
    }

    /// <summary>
    /// Delegates the copy to UninitCopyVertInfSets. The range bounds and destination pass through
    /// unchanged, and self is reinterpreted as the vector allocator at offset zero.
    /// </summary>
    internal static unsafe void CopyVertInfSetRange(StandardLib.VertInfSetVector* self, StandardLib.VertInfSet* _First, StandardLib.VertInfSet* _Last, StandardLib.VertInfSet* _Dest)
    {
        UninitCopyVertInfSets(_First, _Last, _Dest, (StandardLib.VertInfSetVectorAllocator*)self);
    }

    /// <summary>
    /// The limit does not depend on self. It is the same bound that AllocateVertInfSets enforces before
    /// multiplying by 16, so the two values must change together.
    /// </summary>
    internal static unsafe ulong MaxSizeVertInfSetVector(StandardLib.VertInfSetVector* self)
    {
        return 1152921504606846975uL;
    }

    internal static unsafe StandardLib.VertInfSet* AllocateVertInfSets(StandardLib.VertInfSetVectorAllocator* allocator, ulong _Count)
    {
        // Counts above 1152921504606846975 (2^60 - 1) are handed to ThrowAllocationTooLarge before
        // the size is computed. Without this check _Count * 16 could wrap past 2^64 and ask for a
        // far smaller block than the caller expects. At the limit itself the product is 2^64 - 16,
        // which still fits.
        if (!(_Count <= 1152921504606846975uL))
        {
            ThrowAllocationTooLarge();
        }

        // Blocks of 4096 bytes or more come from AllocateLarge, and smaller non-zero ones from
        // @new. A zero count returns null and allocates nothing. For example, 300 elements are 4800
        // bytes and take the AllocateLarge path, while 10 elements are 160 bytes and take @new.
        return (StandardLib.VertInfSet*)((_Count * 16uL >= 4096uL) ? AllocateLarge(_Count * 16uL) : ((_Count * 16uL != 0) ? @new(_Count * 16uL) : null));
    }

    /// <summary>
    /// Same delegation as CopyVertInfSetRange, through UninitCopyConnRefLists, with self viewed as
    /// the ConnRefList vector allocator.
    /// </summary>
    internal static unsafe void CopyConnRefListRange(StandardLib.ConnRefListVector* self, StandardLib.ConnRefList* _First, StandardLib.ConnRefList* _Last, StandardLib.ConnRefList* _Dest)
    {
        UninitCopyConnRefLists(_First, _Last, _Dest, (StandardLib.ConnRefListVectorAllocator*)self);
    }

    /// <summary>
    /// self is not read. The value is the same bound that AllocateConnRefLists checks, so the two
    /// must change together.
    /// </summary>
    internal static unsafe ulong MaxSizeConnRefListVector(StandardLib.ConnRefListVector* self)
    {
        return 1152921504606846975uL;
    }

    /// <summary>
    /// Same count limit and size split as AllocateVertInfSets, with 16 bytes per element.
    /// </summary>
    internal static unsafe StandardLib.ConnRefList* AllocateConnRefLists(StandardLib.ConnRefListVectorAllocator* allocator, ulong _Count)
    {
        // A count of exactly 2^60 fails this test and goes to ThrowAllocationTooLarge, while 2^60
        // - 1 is accepted and multiplies to 2^64 - 16 without wrapping.
        if (!(_Count <= 1152921504606846975uL))
        {
            ThrowAllocationTooLarge();
        }

        // A zero count gives a zero size, which fails both tests and yields null. The comparison
        // is inclusive, so 256 elements, exactly 4096 bytes, take the AllocateLarge path.
        return (StandardLib.ConnRefList*)((_Count * 16uL >= 4096uL) ? AllocateLarge(_Count * 16uL) : ((_Count * 16uL != 0) ? @new(_Count * 16uL) : null));
    }

    /// <summary>
    /// Same delegation as CopyVertInfSetRange, through UninitCopyJunctionRefLists, with self viewed
    /// as the JunctionRefList vector allocator.
    /// </summary>
    internal static unsafe void CopyJunctionRefListRange(StandardLib.JunctionRefListVector* self, StandardLib.JunctionRefList* _First, StandardLib.JunctionRefList* _Last, StandardLib.JunctionRefList* _Dest)
    {
        UninitCopyJunctionRefLists(_First, _Last, _Dest, (StandardLib.JunctionRefListVectorAllocator*)self);
    }

    /// <summary>
    /// Fixed bound that ignores self. It matches the limit enforced in AllocateJunctionRefLists.
    /// </summary>
    internal static unsafe ulong MaxSizeJunctionRefListVector(StandardLib.JunctionRefListVector* self)
    {
        return 1152921504606846975uL;
    }

    /// <summary>
    /// Same count limit and size split as AllocateVertInfSets, with 16 bytes per element.
    /// </summary>
    internal static unsafe StandardLib.JunctionRefList* AllocateJunctionRefLists(StandardLib.JunctionRefListVectorAllocator* allocator, ulong _Count)
    {
        // Counts above 2^60 - 1 are rejected before the size is computed, so the multiplication
        // below cannot wrap.
        if (!(_Count <= 1152921504606846975uL))
        {
            ThrowAllocationTooLarge();
        }

        // 255 elements come to 4080 bytes, just below the threshold, so @new serves them. One more
        // element reaches 4096 and switches to AllocateLarge.
        return (StandardLib.JunctionRefList*)((_Count * 16uL >= 4096uL) ? AllocateLarge(_Count * 16uL) : ((_Count * 16uL != 0) ? @new(_Count * 16uL) : null));
    }

    /// <summary>
    /// Same zero-offset reinterpretation as ReleaseVertInfSetContainer, for a different container
    /// type. The tree must start at the container's first byte.
    /// </summary>
    internal static unsafe void ReleaseVertInfSetContainerAlt(StandardLib.NativeBlock16Slot085* container)
    {
        DestroyVertInfSet((StandardLib.VertInfSetTreeAlt*)container);
    }

    /// <summary>
    /// Same as ReleaseConnRefSetContainer for another container type, passing the address unchanged
    /// to DestroyConnRefSet.
    /// </summary>
    internal static unsafe void ReleaseConnRefSetContainerAlt(StandardLib.NativeBlock16Slot076* container)
    {
        DestroyConnRefSet((StandardLib.ConnRefSetTreeAlt*)container);
    }

    /// <summary>
    /// A fixed bound that ignores self. MaxSizeVertInfSetTree, MaxSizeConnRefSetNodeAllocator and
    /// MaxSizeVertInfSetNodeAllocator return the same value.
    /// </summary>
    internal static unsafe ulong MaxSizeConnRefSetTree(StandardLib.ConnRefSetTree* self)
    {
        return 461168601842738790uL;
    }

    internal static unsafe ulong MaxSizeVertInfSetTree(StandardLib.VertInfSetTree* self)
    {
        return 461168601842738790uL;
    }

    /// <summary>
    /// A pointer cast only. The allocator view has the same address as self, and no memory is read
    /// or written.
    /// </summary>
    internal static unsafe StandardLib.VertInfSetVectorAllocator* CastVertInfSetVectorToAllocator(StandardLib.VertInfSetVector* self)
    {
        return (StandardLib.VertInfSetVectorAllocator*)self;
    }

    /// <summary>
    /// The tag only selects this overload; the copy is identical to CopyVertInfSetRange.
    /// </summary>
    internal static unsafe void CopyVertInfSetRangeTagged(StandardLib.VertInfSetVector* self, StandardLib.VertInfSet* _First, StandardLib.VertInfSet* _Last, StandardLib.VertInfSet* _Dest, StandardLib.FalseTypeTag tag)
    {
        UninitCopyVertInfSets(_First, _Last, _Dest, (StandardLib.VertInfSetVectorAllocator*)self);
    }

    /// <summary>
    /// The allocator argument is ignored. The value equals MaxSizeVertInfSetVector and the check in
    /// AllocateVertInfSets.
    /// </summary>
    internal static unsafe ulong MaxSizeVertInfSetVectorAllocator(StandardLib.VertInfSetVectorAllocator* allocator)
    {
        return 1152921504606846975uL;
    }

    /// <summary>
    /// Zero-offset cast. The returned allocator pointer is numerically equal to self.
    /// </summary>
    internal static unsafe StandardLib.ConnRefListVectorAllocator* CastConnRefListVectorToAllocator(StandardLib.ConnRefListVector* self)
    {
        return (StandardLib.ConnRefListVectorAllocator*)self;
    }

    /// <summary>
    /// The tag only selects this overload; the copy is identical to CopyConnRefListRange.
    /// </summary>
    internal static unsafe void CopyConnRefListRangeTagged(StandardLib.ConnRefListVector* self, StandardLib.ConnRefList* _First, StandardLib.ConnRefList* _Last, StandardLib.ConnRefList* _Dest, StandardLib.FalseTypeTag tag)
    {
        UninitCopyConnRefLists(_First, _Last, _Dest, (StandardLib.ConnRefListVectorAllocator*)self);
    }

    /// <summary>
    /// Ignores the allocator and returns the bound that AllocateConnRefLists enforces.
    /// </summary>
    internal static unsafe ulong MaxSizeConnRefListVectorAllocator(StandardLib.ConnRefListVectorAllocator* allocator)
    {
        return 1152921504606846975uL;
    }

    /// <summary>
    /// Zero-offset cast of the vector to its allocator view. The address is unchanged.
    /// </summary>
    internal static unsafe StandardLib.JunctionRefListVectorAllocator* CastJunctionRefListVectorToAllocator(StandardLib.JunctionRefListVector* self)
    {
        return (StandardLib.JunctionRefListVectorAllocator*)self;
    }

    /// <summary>
    /// The tag only selects this overload; the copy is identical to CopyJunctionRefListRange.
    /// </summary>
    internal static unsafe void CopyJunctionRefListRangeTagged(StandardLib.JunctionRefListVector* self, StandardLib.JunctionRefList* _First, StandardLib.JunctionRefList* _Last, StandardLib.JunctionRefList* _Dest, StandardLib.FalseTypeTag tag)
    {
        UninitCopyJunctionRefLists(_First, _Last, _Dest, (StandardLib.JunctionRefListVectorAllocator*)self);
    }

    /// <summary>
    /// Ignores the allocator. The value matches MaxSizeJunctionRefListVector and the check in
    /// AllocateJunctionRefLists.
    /// </summary>
    internal static unsafe ulong MaxSizeJunctionRefListVectorAllocator(StandardLib.JunctionRefListVectorAllocator* allocator)
    {
        return 1152921504606846975uL;
    }

    /// <summary>
    /// Zero-offset cast. The node allocator view shares the tree's address.
    /// </summary>
    internal static unsafe StandardLib.ConnRefSetNodeAllocator* CastConnRefSetTreeToConnRefSetNodeAllocator(StandardLib.ConnRefSetTree* self)
    {
        return (StandardLib.ConnRefSetNodeAllocator*)self;
    }

    internal static unsafe ulong MaxSizeConnRefSetNodeAllocator(StandardLib.ConnRefSetNodeAllocator* allocator)
    {
        return 461168601842738790uL;
    }

    internal static unsafe ulong MaxSizeVertInfSetNodeAllocator(StandardLib.VertInfSetNodeAllocator* allocator)
    {
        return 461168601842738790uL;
    }

    /// <summary>
    /// Same zero-offset reinterpretation as CastVertInfSetVectorToAllocator.
    /// </summary>
    internal static unsafe StandardLib.VertInfSetVectorAllocator* CastZnToVertInfSetVectorAllocator(StandardLib.Block24_12* self)
    {
        return (StandardLib.VertInfSetVectorAllocator*)self;
    }

    /// <summary>
    /// Zero-offset cast of self to the ConnRefList vector allocator type. The address is returned
    /// unchanged.
    /// </summary>
    internal static unsafe StandardLib.ConnRefListVectorAllocator* CastZoToConnRefListVectorAllocator(StandardLib.Block24_06* self)
    {
        return (StandardLib.ConnRefListVectorAllocator*)self;
    }

    /// <summary>
    /// Zero-offset cast of self to the JunctionRefList vector allocator type, with no memory
    /// access.
    /// </summary>
    internal static unsafe StandardLib.JunctionRefListVectorAllocator* CastZpToJunctionRefListVectorAllocator(StandardLib.Block24_07* self)
    {
        return (StandardLib.JunctionRefListVectorAllocator*)self;
    }

    /// <summary>
    /// Zero-offset cast of self to the ConnRefSet node allocator type, with no memory access.
    /// </summary>
    internal static unsafe StandardLib.ConnRefSetNodeAllocator* CastZcToConnRefSetNodeAllocator(StandardLib.Block16_030* self)
    {
        return (StandardLib.ConnRefSetNodeAllocator*)self;
    }

    /// <summary>
    /// Identical to SwapPointers: saves the left value, copies right into left, then writes the
    /// saved value into right. Passing the same slot twice leaves it unchanged.
    /// </summary>
    internal static unsafe void SwapPointerValues(StandardLib.Record88Part30** _Left, StandardLib.Record88Part30** _Right)
    {
        StandardLib.Record88Part30* saved = (StandardLib.Record88Part30*)(*(long*)_Left);
        *(long*)_Left = *(long*)_Right;
        *(long*)_Right = (long)saved;
    }

    /// <summary>
    /// Returns _Arg unchanged without reading through it.
    /// </summary>
    internal static unsafe StandardLib.ConnRefListNode** IdentityConnRefListNodePointer(StandardLib.ConnRefListNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe StandardLib.JunctionRefListNode** IdentityJunctionRefListNodePointer(StandardLib.JunctionRefListNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on the node-pointer slot. No dereference.
    /// </summary>
    internal static unsafe StandardLib.ConnRefSetNode** IdentityConnRefSetNodePointer(StandardLib.ConnRefSetNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe StandardLib.VertInfSetNode** IdentityVertInfSetNodePointer(StandardLib.VertInfSetNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the iterator pointer unchanged. The iterator is neither copied nor advanced.
    /// </summary>
    internal static unsafe StandardLib.ConnRefSetIterator* IdentityConnRefSetIterator(StandardLib.ConnRefSetIterator* _Arg)
    {
        return _Arg;
    }

    internal static unsafe StandardLib.PointerSetIterator* IdentityPointerSetIterator(StandardLib.PointerSetIterator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the new pointer in _Val and returns what _Val held before. _New_val keeps its value.
    /// Because the old value is read first, passing the same slot for both returns that slot's
    /// pointer and leaves it as it was.
    /// </summary>
    internal static unsafe StandardLib.ConnRefSetNode* ExchangeConnRefSetNodePointer(StandardLib.ConnRefSetNode** _Val, StandardLib.ConnRefSetNode** _New_val)
    {
        StandardLib.ConnRefSetNode* previous = (StandardLib.ConnRefSetNode*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    /// <summary>
    /// Releases only the node's memory. Nothing inside the node is destroyed first, and _Al is not
    /// used.
    /// </summary>
    internal static unsafe void DeallocateConnRefSetNode(StandardLib.ConnRefSetNodeAllocator* _Al, StandardLib.ConnRefSetNode* _Ptr)
    {
        void* block = _Ptr;
        // The node is freed as a 40-byte block, so it must have been allocated with that size.
        delete(block, 40uL);
    }

    /// <summary>
    /// Empty body. The node pointer at _Obj is neither read nor cleared.
    /// </summary>
    internal static unsafe void NoOpConnRefSetNodeDestroy(StandardLib.ConnRefSetNode** _Obj)
    {
    }

    /// <summary>
    /// Returns the ConnEnd pointer unchanged.
    /// </summary>
    internal static unsafe Avoid.ConnEnd* IdentityConnEnd(Avoid.ConnEnd* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Forwards the element pointer to NoOpConnectorEnd. The allocator argument is not used.
    /// </summary>
    internal static unsafe void DestroyConnEnd(StandardLib.ConnEndAllocator* allocator, Avoid.ConnEnd* _Ptr)
    {
        NoOpConnectorEnd(_Ptr);
    }

    /// <summary>
    /// Same read-before-write exchange as ExchangeConnRefSetNodePointer.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapNode* ExchangeJunctionNodeMapNodePointer(StandardLib.JunctionNodeMapNode** _Val, StandardLib.JunctionNodeMapNode** _New_val)
    {
        StandardLib.JunctionNodeMapNode* previous = (StandardLib.JunctionNodeMapNode*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    /// <summary>
    /// Same memory-only release as DeallocateConnRefSetNode, with a 48-byte sized delete instead of
    /// 40. _Al is ignored.
    /// </summary>
    internal static unsafe void DeallocateJunctionNodeMapNode(StandardLib.JunctionNodeMapNodeAllocator* _Al, StandardLib.JunctionNodeMapNode* _Ptr)
    {
        void* block = _Ptr;
        delete(block, 48uL);
    }

    /// <summary>
    /// Empty body. _Obj is not read.
    /// </summary>
    internal static unsafe void NoOpJunctionNodeMapNodeDestroy(StandardLib.JunctionNodeMapNode** _Obj)
    {
    }

    /// <summary>
    /// Empty body. Neither the allocator nor the VertInf slot is touched.
    /// </summary>
    internal static unsafe void NoOpVertInfDestroy(StandardLib.VertInfSetNodeAllocator* allocator, Avoid.VertInf** _Ptr)
    {
    }

    /// <summary>
    /// Empty body. The node pointer slot is left as it is.
    /// </summary>
    internal static unsafe void NoOpVertInfSetNodeDestroy(StandardLib.VertInfSetNode** _Obj)
    {
    }

    /// <summary>
    /// Copies the 8-byte pointer value from value into _Ptr. The allocator is not consulted, and
    /// any pointer already at _Ptr is overwritten without being released.
    /// </summary>
    internal static unsafe void AssignVertInf(StandardLib.VertInfPtrAllocator* allocator, Avoid.VertInf** _Ptr, Avoid.VertInf** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Same raw 8-byte store as AssignVertInf, for ConnRef pointers.
    /// </summary>
    internal static unsafe void AssignConnRef(StandardLib.ConnRefListNodeAllocator* allocator, Avoid.ConnRef** _Ptr, Avoid.ConnRef** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Same raw 8-byte store as AssignVertInf, for JunctionRef pointers. The allocator is ignored.
    /// </summary>
    internal static unsafe void AssignJunctionRef(StandardLib.JunctionRefPtrAllocator* allocator, Avoid.JunctionRef** _Ptr, Avoid.JunctionRef** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    internal static unsafe void AttachGuardNodesAtConnRefListEnd(StandardLib.ConnRefListInsertGuard* self, StandardLib.ConnRefListData* _List_data)
    {
        // AttachGuardNodesToConnRefList receives both the list data and the first pointer stored in
        // it, so that field must be valid before the call.
        AttachGuardNodesToConnRefList(self, _List_data, (StandardLib.ConnRefListData*)(*(long*)_List_data));
    }

    internal static unsafe void AttachGuardNodesAtJunctionRefListEnd(StandardLib.JunctionRefListInsertGuard* self, StandardLib.JunctionRefListData* _List_data)
    {
        // Same as AttachGuardNodesAtConnRefListEnd for the other list type, using
        // AttachGuardNodesToJunctionRefList.
        AttachGuardNodesToJunctionRefList(self, _List_data, (StandardLib.JunctionRefListData*)(*(long*)_List_data));
    }

    /// <summary>
    /// Returns the node slot pointer unchanged.
    /// </summary>
    internal static unsafe StandardLib.ConnRefSetNode** IdentityConnRefSetNodeSlot(StandardLib.ConnRefSetNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Converts the node slot pointer to void* without changing the address.
    /// </summary>
    internal static unsafe void* ConnRefSetNodeIteratorToPointer(StandardLib.ConnRefSetNode** _It)
    {
        return _It;
    }

    internal static unsafe StandardLib.ConnRefSetNode** IdentityConnRefSetNodeArg(StandardLib.ConnRefSetNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Identity on the map node slot. No dereference.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapNode** IdentityJunctionNodeMapNodePointer(StandardLib.JunctionNodeMapNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Converts the map node slot pointer to void*. The address is unchanged.
    /// </summary>
    internal static unsafe void* JunctionNodeMapNodeIteratorToPointer(StandardLib.JunctionNodeMapNode** _It)
    {
        return _It;
    }

    internal static unsafe StandardLib.JunctionNodeMapNode** IdentityJunctionNodeMapNodeArg(StandardLib.JunctionNodeMapNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns _Val unchanged.
    /// </summary>
    internal static unsafe StandardLib.VertInfSetNode** IdentityVertInfSetNodePointerVal(StandardLib.VertInfSetNode** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// void* view of the VertInf set node slot. The address is unchanged.
    /// </summary>
    internal static unsafe void* VertInfSetNodeIteratorToPointer(StandardLib.VertInfSetNode** _It)
    {
        return _It;
    }

    internal static unsafe StandardLib.VertInfSetNode** IdentityVertInfSetNodeArg(StandardLib.VertInfSetNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe StandardLib.JunctionRefListNode** IdentityJunctionRefListNodeArg(StandardLib.JunctionRefListNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns _Arg unchanged without reading through it.
    /// </summary>
    internal static unsafe StandardLib.Record24Part43** IdentityYkArg(StandardLib.Record24Part43** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal static unsafe StandardLib.ConnEndAllocator* IdentityConnEndAllocatorArg(StandardLib.ConnEndAllocator* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Dereferences once: it reads the pointer stored at _Val and returns it, so _Val must refer to
    /// readable memory. The JunctionRef itself is not read.
    /// </summary>
    internal static unsafe Avoid.JunctionRef** GetJunctionRefPointer(Avoid.JunctionRef*** _Val)
    {
        return (Avoid.JunctionRef**)(*(long*)_Val);
    }

    /// <summary>
    /// Raw 8-byte assignment from value into _Obj. The previous pointer in _Obj is overwritten
    /// without any release.
    /// </summary>
    internal static unsafe void AssignYiPointer(StandardLib.Record88Part30** _Obj, StandardLib.Record88Part30** value)
    {
        *(long*)_Obj = *(long*)value;
    }

    /// <summary>
    /// Same read-before-write exchange as ExchangeConnRefSetNodePointer.
    /// </summary>
    internal static unsafe StandardLib.Record88Part30* ExchangeYiPointer(StandardLib.Record88Part30** _Val, StandardLib.Record88Part30** _New_val)
    {
        StandardLib.Record88Part30* previous = (StandardLib.Record88Part30*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    /// <summary>
    /// Raw 8-byte store of the list node pointer. The old value at _Obj is lost.
    /// </summary>
    internal static unsafe void AssignJunctionRefListNodePointer(StandardLib.JunctionRefListNode** _Obj, StandardLib.JunctionRefListNode** value)
    {
        *(long*)_Obj = *(long*)value;
    }

    /// <summary>
    /// Returns the old node pointer after storing the new one. The old value is read before the
    /// write, as in ExchangeConnRefSetNodePointer.
    /// </summary>
    internal static unsafe StandardLib.JunctionRefListNode* ExchangeJunctionRefListNodePointer(StandardLib.JunctionRefListNode** _Val, StandardLib.JunctionRefListNode** _New_val)
    {
        StandardLib.JunctionRefListNode* previous = (StandardLib.JunctionRefListNode*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    /// <summary>
    /// Raw 8-byte store of the ConnRef list node pointer into _Obj.
    /// </summary>
    internal static unsafe void AssignConnRefListNodePointer(StandardLib.ConnRefListNode** _Obj, StandardLib.ConnRefListNode** value)
    {
        *(long*)_Obj = *(long*)value;
    }

    /// <summary>
    /// Exchange on a ConnRef list node slot: the old pointer is returned and _New_val's value is
    /// left in _Val.
    /// </summary>
    internal static unsafe StandardLib.ConnRefListNode* ExchangeConnRefListNodePointer(StandardLib.ConnRefListNode** _Val, StandardLib.ConnRefListNode** _New_val)
    {
        StandardLib.ConnRefListNode* previous = (StandardLib.ConnRefListNode*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    /// <summary>
    /// The new value comes through a void** slot and is copied as 8 bytes, so whatever pointer is
    /// stored there becomes the node pointer without any type check.
    /// </summary>
    internal static unsafe StandardLib.VertInfSetNode* ExchangeVertInfSetNodePointer(StandardLib.VertInfSetNode** _Val, void** _New_val)
    {
        StandardLib.VertInfSetNode* previous = (StandardLib.VertInfSetNode*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    /// <summary>
    /// Empty body. The ConnRef slot and the allocator are not used.
    /// </summary>
    internal static unsafe void NoOpConnRefDestroy(StandardLib.ConnRefSetNodeAllocator* allocator, Avoid.ConnRef** _Ptr)
    {
    }

    /// <summary>
    /// Same as ExchangeVertInfSetNodePointer, for a ConnRef set node slot: the prior pointer is
    /// returned and the untyped new value is stored.
    /// </summary>
    internal static unsafe StandardLib.ConnRefSetNode* ExchangeConnRefSetNodeVoid(StandardLib.ConnRefSetNode** _Val, void** _New_val)
    {
        StandardLib.ConnRefSetNode* previous = (StandardLib.ConnRefSetNode*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    /// <summary>
    /// Loads the pointer held in the slot _It. If that slot holds null, null is returned and
    /// nothing further is read.
    /// </summary>
    internal static unsafe StandardLib.VertInfSet* DereferenceVertInfSet(StandardLib.VertInfSet** _It)
    {
        return (StandardLib.VertInfSet*)(*(long*)_It);
    }

    /// <summary>
    /// Single dereference of the ConnRefList slot, returning the stored pointer.
    /// </summary>
    internal static unsafe StandardLib.ConnRefList* DereferenceConnRefList(StandardLib.ConnRefList** _It)
    {
        return (StandardLib.ConnRefList*)(*(long*)_It);
    }

    /// <summary>
    /// Single dereference of the JunctionRefList slot, returning the stored pointer.
    /// </summary>
    internal static unsafe StandardLib.JunctionRefList* DereferenceJunctionRefList(StandardLib.JunctionRefList** _It)
    {
        return (StandardLib.JunctionRefList*)(*(long*)_It);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotSameJunctionRefListConstIterator(StandardLib.JunctionRefListConstIterator* self, StandardLib.JunctionRefListConstIterator* _Right)
    {
        // Negation of IsSameJunctionRefListConstIterator, true exactly when the stored addresses differ.
        return (byte)((byte)((*(long*)self == *(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Orders ConnRef pointers by their addresses compared as unsigned 64-bit values, not by any
    /// field of the objects. The comparer is not read. Equal addresses give false, so the relation
    /// is strict.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLessConnRef(StandardLib.ConnRefPtrLess* comparer, Avoid.ConnRef** _Left, Avoid.ConnRef** _Right)
    {
        return (byte)(((ulong)(*(long*)_Left) < (ulong)(*(long*)_Right)) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Zero-offset cast from the tree to its data view.
    /// </summary>
    internal static unsafe StandardLib.ConnRefSetData* CastConnRefSetTreeToData(StandardLib.ConnRefSetTree* self)
    {
        return (StandardLib.ConnRefSetData*)self;
    }

    internal static unsafe Avoid.ConnRef** IdentityConnRefArg(Avoid.ConnRef** _Val)
    {
        return _Val;
    }

    /// <summary>
    /// The inner test computes equality of the first 8-byte fields and the outer test inverts it.
    /// Equal handles give false, and differing ones give true.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotSameConnEndListConstIterator(StandardLib.ConnEndListConstIterator* self, StandardLib.ConnEndListConstIterator* _Right)
    {
        return (byte)((byte)((*(long*)self == *(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Equality test on the ConnEnd list iterators' first fields, marshalled as one byte.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameConnEndListConstIterator(StandardLib.ConnEndListConstIterator* self, StandardLib.ConnEndListConstIterator* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns the address 16 bytes into the current node, typed as a ConnEnd, so the ConnEnd is
    /// reached at that offset rather than through a stored pointer.
    /// </summary>
    internal static unsafe Avoid.ConnEnd* GetConnEndListConstIteratorEndPointer(StandardLib.ConnEndListConstIterator* self)
    {
        return (Avoid.ConnEnd*)(*(long*)self + 16L);
    }

    /// <summary>
    /// Inverse of IsSameConnRefListConstIterator, comparing only the first 8-byte field of each
    /// iterator.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotSameConnRefListConstIterator(StandardLib.ConnRefListConstIterator* self, StandardLib.ConnRefListConstIterator* _Right)
    {
        return (byte)((byte)((*(long*)self == *(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same unsigned address ordering as IsLessConnRef, for VertInf pointers. With left at 100 and
    /// right at 200 the result is true, and swapped it is false.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsLessVertInf(StandardLib.VertInfPtrLess* comparer, Avoid.VertInf** _Left, Avoid.VertInf** _Right)
    {
        return (byte)(((ulong)(*(long*)_Left) < (ulong)(*(long*)_Right)) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Returns _Val unchanged.
    /// </summary>
    internal static unsafe Avoid.VertInf** IdentityVertInfArg(Avoid.VertInf** _Val)
    {
        return _Val;
    }

    internal static unsafe StandardLib.Record88Part30** IdentityYiArg(StandardLib.Record88Part30** _Arg)
    {
        return _Arg;
    }

    internal static unsafe StandardLib.ConnRefSetNode** IdentityConnRefSetNodeSlotArg(StandardLib.ConnRefSetNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Raw 8-byte copy of the ConnRef pointer into _Ptr. The allocator is ignored.
    /// </summary>
    internal static unsafe void AssignConnRefSlot(StandardLib.ConnRefSetNodeAllocator* allocator, Avoid.ConnRef** _Ptr, Avoid.ConnRef** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Raw 8-byte store into the node slot. The previous node pointer is discarded.
    /// </summary>
    internal static unsafe void AssignConnRefSetNodePointer(StandardLib.ConnRefSetNode** _Obj, StandardLib.ConnRefSetNode** value)
    {
        *(long*)_Obj = *(long*)value;
    }

    internal static unsafe StandardLib.ConnRefSetNode** IdentityConnRefSetNodeArg2(StandardLib.ConnRefSetNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe StandardLib.VertInfSetNode** IdentityVertInfSetNodeArg2(StandardLib.VertInfSetNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Raw 8-byte copy of the VertInf pointer. The allocator is ignored.
    /// </summary>
    internal static unsafe void AssignVertInfSlot(StandardLib.VertInfSetNodeAllocator* allocator, Avoid.VertInf** _Ptr, Avoid.VertInf** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Raw 8-byte store of the VertInf set node pointer into _Obj.
    /// </summary>
    internal static unsafe void AssignVertInfSetNodePointer(StandardLib.VertInfSetNode** _Obj, StandardLib.VertInfSetNode** value)
    {
        *(long*)_Obj = *(long*)value;
    }

    internal static unsafe StandardLib.VertInfSetNode** IdentityVertInfSetNodeArg3(StandardLib.VertInfSetNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns the map entry pointer unchanged.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapEntry* IdentityJunctionNodeMapEntry(StandardLib.JunctionNodeMapEntry* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Empty body. The entry is not read or destroyed here.
    /// </summary>
    internal static unsafe void NoOpJunctionNodeMapEntryDestroy(StandardLib.JunctionNodeMapNodeAllocator* allocator, StandardLib.JunctionNodeMapEntry* _Ptr)
    {
    }

    /// <summary>
    /// self is reinterpreted at offset zero as the node allocator, and its first field is read at
    /// call time.
    /// </summary>
    internal static unsafe StandardLib.VertInfSetNode* CreateVertInfSetNodeFromTree(StandardLib.VertInfSetTree* self, Avoid.VertInf** _Val, StandardLib.VertInfSetTree._Copy_tag copyTag, StandardLib.TrueTypeTag tag)
    {
        // The head pointer stored in self's first field is passed to BuyVertInfTreeNode as the
        // position. copyTag and tag carry no data and are ignored.
        return BuyVertInfTreeNode((StandardLib.VertInfSetNodeAllocator*)self, (StandardLib.VertInfSetNode*)(*(long*)self), _Val);
    }

    /// <summary>
    /// Same read-before-write exchange as ExchangeConnRefListNodePointer, returning the prior node
    /// pointer.
    /// </summary>
    internal static unsafe StandardLib.ConnRefListNode* ExchangeConnRefListNodePointerAlt(StandardLib.ConnRefListNode** _Val, StandardLib.ConnRefListNode** _New_val)
    {
        StandardLib.ConnRefListNode* previous = (StandardLib.ConnRefListNode*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    /// <summary>
    /// Same read-before-write exchange as ExchangeJunctionRefListNodePointer.
    /// </summary>
    internal static unsafe StandardLib.JunctionRefListNode* ExchangeJunctionRefListNodePointerAlt(StandardLib.JunctionRefListNode** _Val, StandardLib.JunctionRefListNode** _New_val)
    {
        StandardLib.JunctionRefListNode* previous = (StandardLib.JunctionRefListNode*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    /// <summary>
    /// Same exchange as ExchangeYiPointer: the old pointer is returned after the new one is stored.
    /// </summary>
    internal static unsafe StandardLib.Record88Part30* ExchangeYiPointerAlt(StandardLib.Record88Part30** _Val, StandardLib.Record88Part30** _New_val)
    {
        StandardLib.Record88Part30* previous = (StandardLib.Record88Part30*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    /// <summary>
    /// Exchange for plain 64-bit integers through a signed view, which keeps all 64 bits. With
    /// *_Val 5 and *_New_val 9 the result is 5, *_Val becomes 9 and *_New_val stays 9.
    /// </summary>
    internal static unsafe ulong ExchangeUlongValues(ulong* _Val, ulong* _New_val)
    {
        ulong previous = (ulong)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    /// <summary>
    /// Same raw 8-byte store as AssignYiPointer.
    /// </summary>
    internal static unsafe void AssignYiPointerAlt(StandardLib.Record88Part30** _Obj, StandardLib.Record88Part30** value)
    {
        *(long*)_Obj = *(long*)value;
    }

    /// <summary>
    /// Returns the list pointer unchanged. The list is not copied.
    /// </summary>
    internal static unsafe StandardLib.ConnEndList* IdentityConnEndList(StandardLib.ConnEndList* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Copy-constructs a whole list&lt;ConnEnd&gt; at _Ptr through CopyConnEndList, not a raw 8-byte
    /// copy as for the pointer slots.
    /// </summary>
    internal static unsafe void ConstructConnEndListCopy(StandardLib.ConnEndListElementAllocator* allocator, StandardLib.ConnEndList* _Ptr, StandardLib.ConnEndList* value)
    {
        CopyConnEndList(_Ptr, value);
    }

    internal static unsafe StandardLib.Record88Part30** IdentityYiSlot(StandardLib.Record88Part30** _Arg)
    {
        return _Arg;
    }

    internal static unsafe StandardLib.JunctionRefListNode** IdentityJunctionRefListNodeSlot(StandardLib.JunctionRefListNode** _Arg)
    {
        return _Arg;
    }

    internal static unsafe StandardLib.ConnRefListNode** IdentityConnRefListNodeSlot(StandardLib.ConnRefListNode** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Stores the untyped value from _New_val and returns the pointer previously in _Val.
    /// </summary>
    internal static unsafe StandardLib.Record88Part30* ExchangeYiVoid(StandardLib.Record88Part30** _Val, void** _New_val)
    {
        StandardLib.Record88Part30* previous = (StandardLib.Record88Part30*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    internal static unsafe StandardLib.ConnRefSetData* IdentityConnRefSetData(StandardLib.ConnRefSetData* _Val)
    {
        return _Val;
    }

    internal static unsafe StandardLib.VertInfSetNode* CreateVertInfSetNodeFromTreeAlt(StandardLib.VertInfSetTree* self, Avoid.VertInf** value)
    {
        // Same call as CreateVertInfSetNodeFromTree, without the tag arguments.
        return BuyVertInfTreeNode((StandardLib.VertInfSetNodeAllocator*)self, (StandardLib.VertInfSetNode*)(*(long*)self), value);
    }

    /// <summary>
    /// void* view of the ConnEnd pointer. The address is unchanged.
    /// </summary>
    internal static unsafe void* VoidConnEndIterator(Avoid.ConnEnd* _It)
    {
        return _It;
    }

    internal static unsafe StandardLib.Record88Part30** IdentityYiSlotArg(StandardLib.Record88Part30** _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// void* view of the VertInfSet pointer. No dereference.
    /// </summary>
    internal static unsafe void* VoidVertInfSetIterator(StandardLib.VertInfSet* _It)
    {
        return _It;
    }

    internal static unsafe void* VoidConnRefListIterator(StandardLib.ConnRefList* _It)
    {
        return _It;
    }

    internal static unsafe void* VoidJunctionRefListIterator(StandardLib.JunctionRefList* _It)
    {
        return _It;
    }

    /// <summary>
    /// Returns _Arg unchanged.
    /// </summary>
    internal static unsafe StandardLib.VertInfSet* IdentityVertInfSet(StandardLib.VertInfSet* _Arg)
    {
        return _Arg;
    }

    internal static unsafe StandardLib.ConnRefList* IdentityConnRefList(StandardLib.ConnRefList* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructConnRefListCopy(StandardLib.ConnRefListVectorAllocator* allocator, StandardLib.ConnRefList* _Ptr, StandardLib.ConnRefList* value)
    {
        // Copy-constructs a whole list at _Ptr through CopyConnRefList, not a raw 8-byte copy.
        CopyConnRefList(_Ptr, value);
    }

    internal static unsafe StandardLib.JunctionRefList* IdentityJunctionRefList(StandardLib.JunctionRefList* _Arg)
    {
        return _Arg;
    }

    internal static unsafe void ConstructJunctionRefListCopy(StandardLib.JunctionRefListVectorAllocator* allocator, StandardLib.JunctionRefList* _Ptr, StandardLib.JunctionRefList* value)
    {
        // Copy-constructs a whole list at _Ptr through CopyJunctionRefList, not a raw 8-byte copy.
        CopyJunctionRefList(_Ptr, value);
    }

    /// <summary>
    /// Returns self and ignores _Al, so no allocator state is taken from the second argument.
    /// </summary>
    internal static unsafe StandardLib.ConnRefListNodeAllocator* IdentityConnRefListNodeAllocator(StandardLib.ConnRefListNodeAllocator* self, StandardLib.ConnRefListNodeAllocator* _Al)
    {
        return self;
    }

    /// <summary>
    /// Same as IdentityConnRefListNodeAllocator: self is returned and _Al is ignored.
    /// </summary>
    internal static unsafe StandardLib.JunctionRefPtrAllocator* IdentityJunctionRefPtrAllocatorAlloc(StandardLib.JunctionRefPtrAllocator* self, StandardLib.JunctionRefPtrAllocator* _Al)
    {
        return self;
    }

    internal static unsafe StandardLib.VertInfPtrLess* IdentityVertInfPtrLess(StandardLib.VertInfPtrLess* _Arg)
    {
        return _Arg;
    }

    /// <summary>
    /// Returns self unchanged.
    /// </summary>
    internal static unsafe StandardLib.VertInfSetNodeAllocator* IdentityVertInfSetNodeAllocator(StandardLib.VertInfSetNodeAllocator* self)
    {
        return self;
    }

    /// <summary>
    /// Raw 8-byte copy of the VertInf pointer into _Ptr. The allocator argument is not used.
    /// </summary>
    internal static unsafe void AssignVertInfPointer(StandardLib.VertInfSetNodeAllocator* allocator, Avoid.VertInf** _Ptr, Avoid.VertInf** value)
    {
        *(long*)_Ptr = *(long*)value;
    }

    /// <summary>
    /// Exchange on a JunctionRef list node slot from an untyped source. The prior pointer is
    /// returned.
    /// </summary>
    internal static unsafe StandardLib.JunctionRefListNode* ExchangeJunctionRefListNodeVoid(StandardLib.JunctionRefListNode** _Val, void** _New_val)
    {
        StandardLib.JunctionRefListNode* previous = (StandardLib.JunctionRefListNode*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    /// <summary>
    /// Exchange on a ConnRef list node slot from an untyped source. The prior pointer is returned.
    /// </summary>
    internal static unsafe StandardLib.ConnRefListNode* ExchangeConnRefListNodeVoid(StandardLib.ConnRefListNode** _Val, void** _New_val)
    {
        StandardLib.ConnRefListNode* previous = (StandardLib.ConnRefListNode*)(*(long*)_Val);
        *(long*)_Val = *(long*)_New_val;
        return previous;
    }

    /// <summary>
    /// Returns _Where unchanged. size and tag are not read and nothing is allocated, so the caller
    /// supplies the storage that later construction writes into.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong size, void* _Where, o.__clr_placement_new_t tag)
    {
        return _Where;
    }

    internal static unsafe void DestroyJunctionRefSet(StandardLib.Record16N30* self)
    {
        // FreeJunctionRefSetNodesAndHead receives one address viewed as two types.
        FreeJunctionRefSetNodesAndHead((StandardLib.JunctionRefSetData*)self, (StandardLib.JunctionRefSetNodeAllocator*)self);
    }

    internal static unsafe void DestroyPointerSetContainer(StandardLib.ack* self)
    {
        // FreeAdrSetNodesAndHead receives one address viewed as two types.
        FreeAdrSetNodesAndHead((StandardLib.adr*)self, (StandardLib.adt*)self);
    }

    /// <summary>
    /// Writes the router address into the first 8 bytes of self. The previous value there is
    /// overwritten without release, and no other field changes.
    /// </summary>
    internal static unsafe void SetHyperedgeRouter(Avoid.HyperedgeImprover* self, Avoid.Router* router)
    {
        *(long*)self = (long)router;
    }

    /// <summary>
    /// Same pattern for tree nodes. DestroyHyperedgeTreeNode always runs, and the node is freed as
    /// 72 bytes only when bit 0 of flags is set. The node must therefore have been allocated as a
    /// 72-byte block.
    /// </summary>
    internal static unsafe void* ReleaseHyperedgeTreeNode(Avoid.HyperedgeTreeNode* node, uint flags)
    {
        // Destruction runs before the optional free, so the node's fields are still readable while
        // DestroyHyperedgeTreeNode works.
        DestroyHyperedgeTreeNode(node);
        if ((flags & 1u) != 0)
        {
            delete(node, 72uL);
        }

        return node;
    }

    /// <summary>
    /// Empty body. pass and activeSegment are not read, so calling it leaves the improver
    /// unchanged.
    /// </summary>
    internal static unsafe void NoOpHyperedgeShift(Avoid.HyperedgeImprover* self, uint pass, Avoid.HyperedgeShiftSegment* activeSegment)
    {
    }

    /// <summary>
    /// The vector's first field holds the buffer start, and each element is an 8-byte pointer. For
    /// _Pos 3 and a buffer at 1000 the slot is at 1024. _Pos is used as given, with no comparison
    /// against the size.
    /// </summary>
    internal static unsafe Avoid.HyperedgeTreeEdge** GetHyperedgeEdgeSlot(StandardLib.HyperedgeTreeEdgeVector* self, ulong _Pos)
    {
        return (Avoid.HyperedgeTreeEdge**)((long)(_Pos * 8uL) + *(long*)self);
    }

    /// <summary>
    /// Appends by delegating to PushBackHyperedgeTreeEdge with the same arguments.
    /// </summary>
    internal static unsafe void AppendHyperedgeTreeEdge(StandardLib.HyperedgeTreeEdgeVector* self, Avoid.HyperedgeTreeEdge** _Val)
    {
        PushBackHyperedgeTreeEdge(self, _Val);
    }

    /// <summary>
    /// Delegates to DestroyHyperedgeEdgeVector on the same address.
    /// </summary>
    internal static unsafe void ClearHyperedgeTreeEdgeVector(StandardLib.HyperedgeTreeEdgeVector* self)
    {
        DestroyHyperedgeEdgeVector(self);
    }

    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotSameConnEndSetIterator(StandardLib.ConnEndSetIterator* self, StandardLib.ConnEndSetIterator* _Right)
    {
        return (byte)((byte)((*(long*)self == *(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// StepConnEndSetIteratorNext runs on the handle, and self is returned so calls can be chained.
    /// </summary>
    internal static unsafe StandardLib.ConnEndSetIterator* IncrementConnEndSetIterator(StandardLib.ConnEndSetIterator* self)
    {
        StepConnEndSetIteratorNext((StandardLib.ConnEndSetIteratorBase*)self);
        return self;
    }

    /// <summary>
    /// Steps through StepJunctionNodeMapIteratorNext on the base view of the same address, then
    /// returns self for chaining.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapIterator* IncrementJunctionNodeMapIterator(StandardLib.JunctionNodeMapIterator* self)
    {
        StepJunctionNodeMapIteratorNext((StandardLib.JunctionNodeMapIteratorBase*)self);
        return self;
    }

    /// <summary>
    /// The entry lies 32 bytes into the map node, a larger offset than the 16 used for list nodes
    /// here. For a node at 2048 the entry is at 2080.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapEntry* GetJunctionNodeMapIteratorEntrySlot(StandardLib.JunctionNodeMapIterator* self)
    {
        return (StandardLib.JunctionNodeMapEntry*)(*(long*)self + 32L);
    }

    /// <summary>
    /// True when the two const iterators hold different node addresses in their first fields.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotSameJunctionNodeMapConstIterator(StandardLib.JunctionNodeMapConstIterator* self, StandardLib.JunctionNodeMapConstIterator* _Right)
    {
        return (byte)((byte)((*(long*)self == *(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Inequality of the set iterators' first 8-byte fields, marshalled as one byte.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotSameJunctionRefSetIterator(StandardLib.JunctionRefSetIterator* self, StandardLib.JunctionRefSetIterator* _Right)
    {
        return (byte)((byte)((*(long*)self == *(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Advances by StepJunctionRefSetIteratorNext on the base view and returns self.
    /// </summary>
    internal static unsafe StandardLib.JunctionRefSetIterator* IncrementJunctionRefSetIterator(StandardLib.JunctionRefSetIterator* self)
    {
        StepJunctionRefSetIteratorNext((StandardLib.JunctionRefSetIteratorBase*)self);
        return self;
    }

    /// <summary>
    /// The JunctionRef pointer sits 32 bytes into the set node, the same offset as the map entry
    /// above.
    /// </summary>
    internal static unsafe Avoid.JunctionRef** GetJunctionRefSetIteratorJunctionSlot(StandardLib.JunctionRefSetIterator* self)
    {
        return (Avoid.JunctionRef**)(*(long*)self + 32L);
    }

    /// <summary>
    /// The ShiftSegment pointer slot is 16 bytes past the node address held by the iterator.
    /// </summary>
    internal static unsafe Avoid.ShiftSegment** GetShiftSegmentListIteratorSlot(StandardLib.ShiftSegmentListIterator* self)
    {
        return (Avoid.ShiftSegment**)(*(long*)self + 16L);
    }

    /// <summary>
    /// Inverse of IsSameShiftSegmentListConstIterator. Only the first field is compared.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotSameShiftSegmentListConstIterator(StandardLib.ShiftSegmentListConstIterator* self, StandardLib.ShiftSegmentListConstIterator* _Right)
    {
        return (byte)((byte)((*(long*)self == *(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Equality of the first 8-byte fields, returned as one byte.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameShiftSegmentListConstIterator(StandardLib.ShiftSegmentListConstIterator* self, StandardLib.ShiftSegmentListConstIterator* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Slot at node address plus 16, typed as a HyperedgeTreeEdge pointer slot.
    /// </summary>
    internal static unsafe Avoid.HyperedgeTreeEdge** GetHyperedgeTreeEdgeListIteratorSlot(StandardLib.HyperedgeTreeEdgeListIterator* self)
    {
        return (Avoid.HyperedgeTreeEdge**)(*(long*)self + 16L);
    }

    /// <summary>
    /// True exactly when the stored node addresses differ.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotSameHyperedgeTreeEdgeListConstIterator(StandardLib.HyperedgeTreeEdgeListConstIterator* self, StandardLib.HyperedgeTreeEdgeListConstIterator* _Right)
    {
        return (byte)((byte)((*(long*)self == *(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Equality of the stored node addresses.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameHyperedgeTreeEdgeListConstIterator(StandardLib.HyperedgeTreeEdgeListConstIterator* self, StandardLib.HyperedgeTreeEdgeListConstIterator* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Same offset of 16 as the mutable edge list iterator accessor.
    /// </summary>
    internal static unsafe Avoid.HyperedgeTreeEdge** GetHyperedgeTreeEdgeListConstIteratorSlot(StandardLib.HyperedgeTreeEdgeListConstIterator* self)
    {
        return (Avoid.HyperedgeTreeEdge**)(*(long*)self + 16L);
    }

    /// <summary>
    /// Inequality of the node set iterators' first fields.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNotSameHyperedgeTreeNodeSetIterator(StandardLib.HyperedgeTreeNodeSetIterator* self, StandardLib.HyperedgeTreeNodeSetIterator* _Right)
    {
        return (byte)((byte)((*(long*)self == *(long*)_Right) ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

    /// <summary>
    /// Steps forward through the base view of the same address and returns self.
    /// </summary>
    internal static unsafe StandardLib.HyperedgeTreeNodeSetIterator* IncrementHyperedgeTreeNodeSetIterator(StandardLib.HyperedgeTreeNodeSetIterator* self)
    {
        StepHyperedgeNodeSetIteratorNext((StandardLib.HyperedgeTreeNodeSetIteratorBase*)self);
        return self;
    }

    /// <summary>
    /// The HyperedgeTreeNode pointer lies 32 bytes into the set node.
    /// </summary>
    internal static unsafe Avoid.HyperedgeTreeNode** GetHyperedgeTreeNodeSetIteratorNodeSlot(StandardLib.HyperedgeTreeNodeSetIterator* self)
    {
        return (Avoid.HyperedgeTreeNode**)(*(long*)self + 32L);
    }

    /// <summary>
    /// Points the iterator at whatever node address the list holds in its first field. The list
    /// itself is not modified, and target is returned for chaining.
    /// </summary>
    internal static unsafe StandardLib.HyperedgeTreeEdgeListIterator* CopyHyperedgeTreeEdgeListToIterator(StandardLib.HyperedgeTreeEdgeList* source, StandardLib.HyperedgeTreeEdgeListIterator* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    /// <summary>
    /// The Obstacle pointer slot is 16 bytes past the node address in the iterator.
    /// </summary>
    internal static unsafe Avoid.Obstacle** GetObstacleListIteratorSlot(StandardLib.ObstacleListIterator* self)
    {
        return (Avoid.Obstacle**)(*(long*)self + 16L);
    }

    /// <summary>
    /// Same 8-byte copy as CopyHyperedgeTreeEdgeListToIterator, with target returned.
    /// </summary>
    internal static unsafe StandardLib.ConnEndSetIterator* CopyConnEndSetTreeToIteratorAlt(StandardLib.ConnEndSetTree* source, StandardLib.ConnEndSetIterator* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    /// <summary>
    /// Copies the list's first 8-byte field into the iterator and returns target.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListIterator* CopyObstacleListToIterator(StandardLib.ObstacleList* source, StandardLib.ObstacleListIterator* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    /// <summary>
    /// Same 8-byte copy for the ShiftSegment list, returning target.
    /// </summary>
    internal static unsafe StandardLib.ShiftSegmentListIterator* CopyShiftSegmentListToIterator(StandardLib.ShiftSegmentList* source, StandardLib.ShiftSegmentListIterator* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    /// <summary>
    /// Delegates the teardown to DestroyShiftSegmentList.
    /// </summary>
    internal static unsafe void ReleaseShiftSegmentList(StandardLib.ShiftSegmentList* self)
    {
        DestroyShiftSegmentList(self);
    }

    internal static unsafe void PushBackToShiftSegmentList(StandardLib.ShiftSegmentList* self, Avoid.ShiftSegment** _Val)
    {
        // The pointer currently held in self's first field is passed to EmplaceShiftSegmentInList
        // together with the new value.
        EmplaceShiftSegmentInList(self, (Avoid.ShiftSegment**)(*(long*)self), _Val);
    }

    internal static unsafe void ReleasePointerSetContainer(StandardLib.acy* self)
    {
        // Same call as DestroyPointerSetContainer, applied to this container.
        FreeAdrSetNodesAndHead((StandardLib.adr*)self, (StandardLib.adt*)self);
    }

    /// <summary>
    /// Copies the tree's first field into the iterator, so the iterator starts at the node address
    /// stored there.
    /// </summary>
    internal static unsafe StandardLib.JunctionRefSetIterator* CopyJunctionRefSetTreeToJunctionRefSetIterator(StandardLib.JunctionRefSetTree* source, StandardLib.JunctionRefSetIterator* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    /// <summary>
    /// Same call as DestroyJunctionRefSet, with the tree address viewed both as set data and as its
    /// node allocator.
    /// </summary>
    internal static unsafe void DestroyJunctionRefSetTree(StandardLib.JunctionRefSetTree* self)
    {
        FreeJunctionRefSetNodesAndHead((StandardLib.JunctionRefSetData*)self, (StandardLib.JunctionRefSetNodeAllocator*)self);
    }

    /// <summary>
    /// Stores the node pointer that FindJunctionInNodeMap returns for the key into target. Target
    /// is returned so the call can be chained.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapIterator* FindJunctionNodeMapIteratorByKey(StandardLib.JunctionNodeMap* self, StandardLib.JunctionNodeMapIterator* target, Avoid.JunctionRef** _Keyval)
    {
        *(long*)target = (long)FindJunctionInNodeMap(self, _Keyval);
        return target;
    }

    /// <summary>
    /// Same 8-byte copy as the list variants: the map's first field becomes the iterator's node
    /// address.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapIterator* CopyJunctionNodeMapToIterator(StandardLib.JunctionNodeMap* source, StandardLib.JunctionNodeMapIterator* target)
    {
        *(long*)target = *(long*)source;
        return target;
    }

    /// <summary>
    /// Only node is stored in the iterator's first field. list is ignored, so the iterator keeps no
    /// reference back to its container.
    /// </summary>
    internal static unsafe StandardLib.HyperedgeTreeNodeSetIterator* InitHyperedgeTreeNodeSetIterator(StandardLib.HyperedgeTreeNodeSetIterator* self, StandardLib.HyperedgeTreeNodeSetNode* node, StandardLib.HyperedgeTreeNodeSetData* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    /// <summary>
    /// Stores node and ignores list, returning self.
    /// </summary>
    internal static unsafe StandardLib.HyperedgeTreeEdgeListIterator* InitHyperedgeTreeEdgeListIterator(StandardLib.HyperedgeTreeEdgeListIterator* self, StandardLib.HyperedgeTreeEdgeListNode* node, StandardLib.HyperedgeTreeEdgeListData* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    /// <summary>
    /// Stores node and ignores list, returning self.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListIterator* InitObstacleListIterator(StandardLib.ObstacleListIterator* self, StandardLib.ObstacleListNode* node, StandardLib.ObstacleListData* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    /// <summary>
    /// Stores node and ignores list, returning self.
    /// </summary>
    internal static unsafe StandardLib.ShiftSegmentListIterator* InitShiftSegmentListIterator(StandardLib.ShiftSegmentListIterator* self, StandardLib.ShiftSegmentListNode* node, StandardLib.ShiftSegmentListData* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    /// <summary>
    /// Stores node and ignores list, returning self.
    /// </summary>
    internal static unsafe StandardLib.JunctionRefSetIterator* InitJunctionRefSetIterator(StandardLib.JunctionRefSetIterator* self, StandardLib.JunctionRefSetNode* node, StandardLib.JunctionRefSetData* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    /// <summary>
    /// Stores node and ignores list, returning self.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapIterator* InitJunctionNodeMapIterator(StandardLib.JunctionNodeMapIterator* self, StandardLib.JunctionNodeMapNode* node, StandardLib.JunctionNodeMapData* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    /// <summary>
    /// Const iterator set up the same way as InitHyperedgeTreeEdgeListIterator.
    /// </summary>
    internal static unsafe StandardLib.HyperedgeTreeEdgeListConstIterator* InitHyperedgeTreeEdgeListConstIterator(StandardLib.HyperedgeTreeEdgeListConstIterator* self, StandardLib.HyperedgeTreeEdgeListNode* node, StandardLib.HyperedgeTreeEdgeListData* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    /// <summary>
    /// Const iterator set up the same way as InitShiftSegmentListIterator.
    /// </summary>
    internal static unsafe StandardLib.ShiftSegmentListConstIterator* InitShiftSegmentListConstIterator(StandardLib.ShiftSegmentListConstIterator* self, StandardLib.ShiftSegmentListNode* node, StandardLib.ShiftSegmentListData* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    /// <summary>
    /// Const iterator set up the same way as InitJunctionNodeMapIterator.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapConstIterator* InitJunctionNodeMapConstIterator(StandardLib.JunctionNodeMapConstIterator* self, StandardLib.JunctionNodeMapNode* node, StandardLib.JunctionNodeMapData* list)
    {
        *(long*)self = (long)node;
        return self;
    }

    /// <summary>
    /// Returns _Val unchanged.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapEntry* IdentityJunctionNodeMapEntryVal(StandardLib.JunctionNodeMapEntry* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Zero-offset cast to the allocator view.
    /// </summary>
    internal static unsafe StandardLib.HyperedgeTreeEdgeVectorAllocator* CastHyperedgeTreeEdgeVectorToAllocator(StandardLib.HyperedgeTreeEdgeVector* self)
    {
        return (StandardLib.HyperedgeTreeEdgeVectorAllocator*)self;
    }

    /// <summary>
    /// Empty body. Neither the vector nor the range bounds are read.
    /// </summary>
    internal static unsafe void NoOpHyperedgeTreeEdgeVectorRangeA(StandardLib.HyperedgeTreeEdgeVector* self, Avoid.HyperedgeTreeEdge** first, Avoid.HyperedgeTreeEdge** last)
    {
    }

    /// <summary>
    /// Empty body, like NoOpHyperedgeTreeEdgeVectorRangeA.
    /// </summary>
    internal static unsafe void NoOpHyperedgeTreeEdgeVectorRangeB(StandardLib.HyperedgeTreeEdgeVector* self, Avoid.HyperedgeTreeEdge** _First, Avoid.HyperedgeTreeEdge** _Last)
    {
    }

    /// <summary>
    /// Equality of the ConnEnd set iterators' first fields.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameConnEndSetIterator(StandardLib.ConnEndSetIterator* self, StandardLib.ConnEndSetIterator* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Identical to GetJunctionNodeMapIteratorEntrySlot: the entry is at node address plus 32.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapEntry* GetJunctionNodeMapIteratorEntrySlotAlt(StandardLib.JunctionNodeMapIterator* self)
    {
        return (StandardLib.JunctionNodeMapEntry*)(*(long*)self + 32L);
    }

    /// <summary>
    /// Equality of the stored node addresses.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameJunctionNodeMapConstIterator(StandardLib.JunctionNodeMapConstIterator* self, StandardLib.JunctionNodeMapConstIterator* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// The const iterator is advanced by the same StepJunctionNodeMapIteratorNext as the mutable
    /// one, through the base view. self is returned.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapConstIterator* IncrementJunctionNodeMapConstIterator(StandardLib.JunctionNodeMapConstIterator* self)
    {
        StepJunctionNodeMapIteratorNext((StandardLib.JunctionNodeMapIteratorBase*)self);
        return self;
    }

    /// <summary>
    /// Same as InitHyperedgeTreeNodeSetIterator: _Plist is ignored and only the node address is stored.
    /// </summary>
    internal static unsafe StandardLib.JunctionNodeMapIteratorBase* InitJunctionNodeMapIteratorBase(StandardLib.JunctionNodeMapIteratorBase* self, StandardLib.JunctionNodeMapNode* _Pnode, StandardLib.JunctionNodeMapData* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Equality of the set iterators' stored node addresses.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameJunctionRefSetIterator(StandardLib.JunctionRefSetIterator* self, StandardLib.JunctionRefSetIterator* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Stores _Pnode and ignores _Plist, returning self.
    /// </summary>
    internal static unsafe StandardLib.JunctionRefSetIteratorBase* InitJunctionRefSetIteratorBase(StandardLib.JunctionRefSetIteratorBase* self, StandardLib.JunctionRefSetNode* _Pnode, StandardLib.JunctionRefSetData* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Slot 16 bytes past the node address, the same as the mutable ShiftSegment list accessor.
    /// </summary>
    internal static unsafe Avoid.ShiftSegment** GetShiftSegmentListConstIteratorSlot(StandardLib.ShiftSegmentListConstIterator* self)
    {
        return (Avoid.ShiftSegment**)(*(long*)self + 16L);
    }

    /// <summary>
    /// Stores _Pnode and ignores _Plist.
    /// </summary>
    internal static unsafe StandardLib.ShiftSegmentListIteratorBase* InitShiftSegmentListIteratorBase(StandardLib.ShiftSegmentListIteratorBase* self, StandardLib.ShiftSegmentListNode* _Pnode, StandardLib.ShiftSegmentListData* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Stores _Pnode and ignores _Plist.
    /// </summary>
    internal static unsafe StandardLib.HyperedgeTreeEdgeListIteratorBase* InitHyperedgeTreeEdgeListIteratorBase(StandardLib.HyperedgeTreeEdgeListIteratorBase* self, StandardLib.HyperedgeTreeEdgeListNode* _Pnode, StandardLib.HyperedgeTreeEdgeListData* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Equality of the stored node addresses, returned as one byte.
    /// </summary>
    [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSameHyperedgeTreeNodeSetIterator(StandardLib.HyperedgeTreeNodeSetIterator* self, StandardLib.HyperedgeTreeNodeSetIterator* _Right)
    {
        return (byte)((*(long*)self == *(long*)_Right) ? 1 : 0) != 0;
    }

    /// <summary>
    /// Differs from IncrementHyperedgeTreeNodeSetIterator only in calling
    /// StepHyperedgeNodeSetIteratorPrev instead of StepHyperedgeNodeSetIteratorNext. Self is
    /// returned.
    /// </summary>
    internal static unsafe StandardLib.HyperedgeTreeNodeSetIterator* DecrementHyperedgeTreeNodeSetIterator(StandardLib.HyperedgeTreeNodeSetIterator* self)
    {
        StepHyperedgeNodeSetIteratorPrev((StandardLib.HyperedgeTreeNodeSetIteratorBase*)self);
        return self;
    }

    /// <summary>
    /// Stores _Pnode and ignores _Plist, returning self.
    /// </summary>
    internal static unsafe StandardLib.HyperedgeTreeNodeSetIteratorBase* InitHyperedgeTreeNodeSetIteratorBase(StandardLib.HyperedgeTreeNodeSetIteratorBase* self, StandardLib.HyperedgeTreeNodeSetNode* _Pnode, StandardLib.HyperedgeTreeNodeSetData* _Plist)
    {
        *(long*)self = (long)_Pnode;
        return self;
    }

    /// <summary>
    /// Empty body. The node is not destroyed or freed here.
    /// </summary>
    internal static unsafe void NoOpHyperedgeTreeNodeSetDataDestroy(StandardLib.HyperedgeTreeNodeSetData* self, StandardLib.HyperedgeTreeNodeSetNode* _Ptr)
    {
    }

    /// <summary>
    /// Empty body. The list data is left untouched.
    /// </summary>
    internal static unsafe void NoOpShiftSegmentListDataDestroy(StandardLib.ShiftSegmentListData* self)
    {
    }
}
