internal partial class Module1
{
    /// <summary>
    /// Sized operator delete from libstdc++. p1 is the byte size the block was allocated with
    /// (by @new, AllocateLarge or AllocateLarge): a node's fixed size, or an array's element count times
    /// its element size.
    /// </summary>
    [System.Runtime.InteropServices.DllImport("libstdc++.so.6", EntryPoint = "_ZdlPvm")]
    [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig)]

    [System.Security.SuppressUnmanagedCodeSecurity]

    internal static extern unsafe void delete(void* @p0, ulong @p1);

    /// <summary>
    /// The allocator pointer is reinterpreted as EdgeInfVectorAllocator and handed to
    /// CopyEdgeInfPointerRange. The returned pointer is whatever CopyEdgeInfPointerRange returns
    /// for the destination range.
    /// </summary>
    internal static unsafe Avoid.EdgeInf** CopyEdgeInfRange(StandardLib.EdgeInfVector* a, Avoid.EdgeInf** @_First, Avoid.EdgeInf** @_Last, Avoid.EdgeInf** @_Dest) => CopyEdgeInfPointerRange(_First, _Last, _Dest, (StandardLib.EdgeInfVectorAllocator*)a);

    /// <summary>
    /// Returns the incoming VertInf** unchanged. Nothing is read through it, so a null argument
    /// comes back as null.
    /// </summary>
    internal static unsafe Avoid.VertInf** IdentityVertInfPtr(Avoid.VertInf** @_Ptr) => _Ptr;

    /// <summary>
    /// Returns the argument as given, like IdentityVertInfPtr, for NativeBlock48Slot047 pointers.
    /// </summary>
    internal static unsafe StandardLib.NativeBlock48Slot047** IdentityAjiPtr(StandardLib.NativeBlock48Slot047** @_Val) => _Val;

    /// <summary>
    /// Only the static type changes. The address is the same, so a null input gives a null void*.
    /// </summary>
    internal static unsafe void* AjiPtrToVoid(StandardLib.NativeBlock48Slot047** @_It) => _It;

    /// <summary>
    /// Returns the Record32Part52 pointer unchanged, without reading or checking it.
    /// </summary>
    internal static unsafe StandardLib.Record32Part52** IdentityAjkPtr(StandardLib.Record32Part52** @_Arg) => _Arg;

    /// <summary>
    /// Returns the Record24Part42 pointer unchanged; nothing is read through it.
    /// </summary>
    internal static unsafe StandardLib.Record24Part42** IdentityAjgPtr(StandardLib.Record24Part42** @_Arg) => _Arg;

    /// <summary>
    /// Returns the Record32Part48 pointer unchanged.
    /// </summary>
    internal static unsafe StandardLib.Record32Part48** IdentityAjePtr(StandardLib.Record32Part48** @_Arg) => _Arg;

    /// <summary>
    /// Drops the List32Element type and keeps the address.
    /// </summary>
    internal static unsafe void* List32ElementPtrToVoid(StandardLib.List32Element* @_It) => _It;

    /// <summary>
    /// Drops the VertInf*** type and keeps the address.
    /// </summary>
    internal static unsafe void* VertInfPtrPtrToVoid(Avoid.VertInf*** @_It) => _It;

    /// <summary>
    /// Stores in the tuple's first word the address of the VertInf* slot, not the VertInf it points
    /// to, so the tuple is only meaningful while that slot exists. The _Exact_args_t argument only
    /// selects this overload and is never read.
    /// </summary>
    internal static unsafe StandardLib.VertInfPtrRefTuple* InitVertInfPtrRefTupleFromVertInfPtr(StandardLib.VertInfPtrRefTuple* a, StandardLib._Exact_args_t _, Avoid.VertInf** @_This_arg)
    {
        *((Avoid.VertInf***)a) = _This_arg;
        // Returns a so that the freshly filled tuple can be used in the same expression.
        return a;
    }

    /// <summary>
    /// Drops the StdAixPointer type and keeps the address.
    /// </summary>
    internal static unsafe void* AixPtrToVoid(StandardLib.StdAixPointer* @_It) => _It;

    /// <summary>
    /// Returns the argument exactly as given, with the same body as IdentityAjiPtr.
    /// </summary>
    internal static unsafe StandardLib.NativeBlock48Slot047** ForwardAjiPtr(StandardLib.NativeBlock48Slot047** @_Arg) => _Arg;

    /// <summary>
    /// Moves the pointer stored at _Where by _Off elements, not bytes. With 8-byte pointers an
    /// offset of 3 adds 24 to the address, and a negative _Off moves backwards; the caller must
    /// keep the result inside its array.
    /// </summary>
    internal static unsafe void AdvanceEdgeInfPtr(Avoid.EdgeInf*** @_Where, long @_Off) => *_Where += _Off;

    /// <summary>
    /// Same element-wise advance as AdvanceEdgeInfPtr, applied to a VertInf** cursor.
    /// </summary>
    internal static unsafe void AdvanceVertInfPtr(Avoid.VertInf*** @_Where, long @_Off) => *_Where += _Off;

    /// <summary>
    /// Copies one EdgeInf* from _From into _Ptr. The allocator argument is ignored and no EdgeInf
    /// object is touched.
    /// </summary>
    internal static unsafe void AssignEdgeInfPtr(StandardLib.EdgeInfVectorAllocator* _, Avoid.EdgeInf** @_Ptr, Avoid.EdgeInf** @_From) => *((Avoid.EdgeInf***)_Ptr) = *((Avoid.EdgeInf***)_From);

    /// <summary>
    /// Works like InitVertInfPtrRefTupleFromVertInfPtr, but for the value tuple type and without
    /// the tag argument. The slot address is stored, not its contents.
    /// </summary>
    internal static unsafe StandardLib.VertInfPtrRefTupleValue* InitVertInfPtrRefTupleValueFromVertInfPtr(StandardLib.VertInfPtrRefTupleValue* a, Avoid.VertInf** @_Arg)
    {
        *((Avoid.VertInf***)a) = _Arg;
        // Returns a so the initialisation can be chained.
        return a;
    }

    /// <summary>
    /// Reads back the slot address stored by the tuple initialisers. The slot itself is not
    /// dereferenced.
    /// </summary>
    internal static unsafe Avoid.VertInf** DerefVertInfPtrFromRefTuple(StandardLib.VertInfPtrRefTuple* @_Tuple) => *((Avoid.VertInf***)_Tuple);

    /// <summary>
    /// Returns the tuple pointer unchanged.
    /// </summary>
    internal static unsafe StandardLib.VertInfPtrRefTuple* IdentityVertInfPtrRefTuple(StandardLib.VertInfPtrRefTuple* @_Arg) => _Arg;

    /// <summary>
    /// Returns the EdgeInf** unchanged.
    /// </summary>
    internal static unsafe Avoid.EdgeInf** IdentityEdgeInfPtr(Avoid.EdgeInf** @_Arg) => _Arg;

    /// <summary>
    /// Has the same body as AssignEdgeInfPtr: a single pointer-sized copy from _From to _Ptr, with
    /// the allocator ignored.
    /// </summary>
    internal static unsafe void CopyEdgeInfPointer(StandardLib.EdgeInfVectorAllocator* _, Avoid.EdgeInf** @_Ptr, Avoid.EdgeInf** @_From) => *((Avoid.EdgeInf***)_Ptr) = *((Avoid.EdgeInf***)_From);

    /// <summary>
    /// The size argument is ignored and no memory is obtained. The caller must already own enough
    /// bytes at _Where and construct the object there itself.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _, void* @_Where, m.__clr_placement_new_t _2) => _Where;

    /// <summary>
    /// Returns the comparator pointer unchanged.
    /// </summary>
    internal static unsafe Avoid.CmpConnPinPtr* IdentityCmpConnPinPtr(Avoid.CmpConnPinPtr* a) => a;

    /// <summary>
    /// Writes null into the iterator's first word, so the iterator refers to no node. Only that
    /// word is written.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListIterator* ZeroObstacleListIterator(StandardLib.ObstacleListIterator* a)
    {
        *((Avoid.PinT***)a) = null;
        // Returns a so the call can be chained.
        return a;
    }

    /// <summary>
    /// Nulls the first word of the const iterator, as ZeroObstacleListIterator does for the mutable
    /// one.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListConstIterator* ZeroObstacleListConstIterator(StandardLib.ObstacleListConstIterator* a)
    {
        *((StandardLib.PointerSetTree**)a) = null;
        // Returns a so the call can be chained.
        return a;
    }

    /// <summary>
    /// The same address is passed to DestroyConnectionPinSet in both roles, as the container and as
    /// its allocator.
    /// </summary>
    internal static unsafe void ResetConnectionPinSetAlt(StandardLib.Record16N34* a) => DestroyConnectionPinSet((StandardLib.ConnectionPinSetData*)a, (StandardLib.ConnectionPinSetNodeAllocator*)a);

    /// <summary>
    /// Runs DestroyShapeConnectionPin on the pin first. The 104 bytes are released only when bit 0
    /// of dtor_0 is set; with the bit clear the memory stays with the caller. The same address is
    /// returned either way, so once it has been released it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DisposeShapeConnectionPin(Avoid.ShapeConnectionPin* a, uint dtor_0)
    {
        // The pin's own cleanup runs before any release, so DestroyShapeConnectionPin still works
        // on live memory.
        DestroyShapeConnectionPin(a);
        // 104 has to equal the byte size the pin was allocated with, because the sized delete is
        // told that size.
        if ((dtor_0 & 1) != 0) Module1.delete(a, 104ul);
        return a;
    }

    /// <summary>
    /// Passes the same address a to DestroyConnectionPinSet as both the set data and its node
    /// allocator, as ResetConnectionPinSetAlt does.
    /// </summary>
    internal static unsafe void ResetConnectionPinSet(StandardLib.ConnectionPinSet* a) => DestroyConnectionPinSet((StandardLib.ConnectionPinSetData*)a, (StandardLib.ConnectionPinSetNodeAllocator*)a);

    /// <summary>
    /// Nulls only the first word of a, viewed as a PointerSetTree* slot. The remaining bytes keep
    /// their old contents.
    /// </summary>
    internal static unsafe StandardLib.Record8Part99* ZeroUi(StandardLib.Record8Part99* a)
    {
        *((StandardLib.PointerSetTree**)a) = null;
        return a;
    }

    /// <summary>
    /// Copies the tree's first word into the iterator, so the iterator holds whatever node pointer
    /// the tree keeps there. The tree itself is not modified.
    /// </summary>
    internal static unsafe StandardLib.ConnEndSetIterator* CopyConnEndSetTreeToIterator(StandardLib.ConnEndSetTree* _, StandardLib.ConnEndSetIterator* @_0)
    {
        *((Avoid.ConnEnd***)_0) = *((Avoid.ConnEnd***)_);
        // Returns the destination iterator.
        return _0;
    }

    /// <summary>
    /// No field is read. The list's own address is reused as its node allocator's address.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListNodeAllocator* CastObstacleListToNodeAllocator(StandardLib.ObstacleList* _) => (StandardLib.ObstacleListNodeAllocator*)_;

    /// <summary>
    /// The list argument is ignored; the iterator simply records _Where.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListIterator* InitObstacleListIteratorFromNode(StandardLib.ObstacleList* _, StandardLib.ObstacleListIterator* @_0, StandardLib.ObstacleListNode* @_Where)
    {
        *((StandardLib.ObstacleListNode**)_0) = _Where;
        // Returns the initialised iterator.
        return _0;
    }

    /// <summary>
    /// Compares the node addresses held in the first word of each iterator. Iterators over
    /// different sets are unequal unless they hold the very same address.
    /// </summary>
    internal static unsafe bool NotEqualPinSetIteratorBase(StandardLib.ConnectionPinSetIteratorBase* _, StandardLib.ConnectionPinSetIteratorBase* @_Right) => !(*((Avoid.PinT**)_) == *((Avoid.PinT***)_Right));

    /// <summary>
    /// Same address comparison as NotEqualPinSetIteratorBase; the two functions must stay exact
    /// opposites.
    /// </summary>
    internal static unsafe bool EqualsPinSetIteratorBase(StandardLib.ConnectionPinSetIteratorBase* _, StandardLib.ConnectionPinSetIteratorBase* @_Right) => *((Avoid.PinT**)_) == *((Avoid.PinT***)_Right);

    /// <summary>
    /// The result of BuyPinSetHead overwrites the first word of a. a is used both as the source
    /// passed to BuyPinSetHead and as the destination.
    /// </summary>
    internal static unsafe void AssignConnectionPinSetFromNodeAllocator(StandardLib.ConnectionPinSet* a) => *((StandardLib.ConnectionPinSetNodeAllocator**)a) = BuyPinSetHead((StandardLib.ConnectionPinSetNodeAllocator*)a);

    /// <summary>
    /// Reinterprets the allocator holder's address as the node allocator, like
    /// CastObstacleListToNodeAllocator. Nothing is read.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListNodeAllocator* CastObstacleListAllocatorHolderToAllocator(StandardLib.ObstacleListNodeAllocatorHolder* _) => (StandardLib.ObstacleListNodeAllocator*)_;

    /// <summary>
    /// Does nothing: the node is neither unlinked nor freed here.
    /// </summary>
    internal static unsafe void NoOpObstacleListDataWithNode(StandardLib.ObstacleListData* _, StandardLib.ObstacleListNode* @_Ptr)
    {
    }

    /// <summary>
    /// Empty body for the pin set as well, so the node stays allocated.
    /// </summary>
    internal static unsafe void NoOpConnectionPinSetDataWithNode(StandardLib.ConnectionPinSetData* _, StandardLib.ConnectionPinSetNode* @_Ptr)
    {
    }

    /// <summary>
    /// Returns the iterator base pointer unchanged.
    /// </summary>
    internal static unsafe StandardLib.ConnectionPinSetIteratorBase* IdentityPinSetIteratorBase(StandardLib.ConnectionPinSetIteratorBase* @_It) => @_It;

    /// <summary>
    /// The allocator argument is ignored and the block goes straight to the sized delete.
    /// </summary>
    internal static unsafe void DeallocateObstacleListNode24(StandardLib.ObstacleListNodeAllocator* @_Al, StandardLib.ObstacleListNode* @_Ptr)
    {
       // 24 bytes is the per-element size in AllocateObstacleListNodeArray, so this matches a
       // block of one element. A block obtained for a larger count would need count × 24 instead.
       delete(@_Ptr, 24ul);
    }

    /// <summary>
    /// Returns the Obstacle** unchanged.
    /// </summary>
    internal static unsafe Avoid.Obstacle** IdentityObstaclePtr(Avoid.Obstacle** @_Arg) => @_Arg;

    /// <summary>
    /// The allocator is ignored; the node block is released with a 40-byte size.
    /// </summary>
    internal static unsafe void DeallocateConnectionPinSetNode40(StandardLib.ConnectionPinSetNodeAllocator* @_Al, StandardLib.ConnectionPinSetNode* @_Ptr)
    {
       // This size has to equal the size the pin set node was allocated with.
       delete(@_Ptr, 40ul);
    }

    /// <summary>
    /// Empty: the range is not walked and no element is destroyed.
    /// </summary>
    internal static unsafe void NoOpPinSetIteratorBaseRange(StandardLib.ConnectionPinSetIteratorBase* @_First, StandardLib.ConnectionPinSetIteratorBase* @_Last)
    {
    }

    /// <summary>
    /// Has the same body as DeallocateConnectionPinSetNode40, and the two release sizes have to
    /// change together.
    /// </summary>
    internal static unsafe void DeallocateConnectionPinSetNode40Alt(StandardLib.ConnectionPinSetNodeAllocator* @_Al, StandardLib.ConnectionPinSetNode* @_Ptr)
    {
       // Releases one 40-byte block, as the first variant does.
       delete(@_Ptr, 40ul);
    }

    /// <summary>
    /// Returns the Obstacle** unchanged.
    /// </summary>
    internal static unsafe Avoid.Obstacle** IdentityObstaclePtrVal(Avoid.Obstacle** @_Val) => @_Val;

    /// <summary>
    /// Empty: the Obstacle* at _Ptr is left as it is, and the Obstacle it points to is not
    /// destroyed.
    /// </summary>
    internal static unsafe void NoOpObstacleListNodeAllocatorObstacle(StandardLib.ObstacleListNodeAllocator* __unnamed000, Avoid.Obstacle** @_Ptr)
    {
    }

    /// <summary>
    /// Same body as DeallocateObstacleListNode24, with the same 24-byte size.
    /// </summary>
    internal static unsafe void DeallocateObstacleListNode24Alt(StandardLib.ObstacleListNodeAllocator* @_Al, StandardLib.ObstacleListNode* @_Ptr)
    {
       // Releases one 24-byte block through the sized delete.
       delete(@_Ptr, 24ul);
    }

    /// <summary>
    /// Returns the Obstacle** unchanged.
    /// </summary>
    internal static unsafe Avoid.Obstacle** IdentityObstaclePtrArg(Avoid.Obstacle** @_Arg) => @_Arg;

    /// <summary>
    /// Returns the comparator pointer unchanged.
    /// </summary>
    internal static unsafe Avoid.CmpConnPinPtr* IdentityCmpConnPinPtrArg(Avoid.CmpConnPinPtr* _) => _;

    /// <summary>
    /// Copies one pointer-sized word from _0 into _Obj. The casts change only the static type, not
    /// the copied value.
    /// </summary>
    internal static unsafe void AssignConnectionPinSetNodePtr(StandardLib.ConnectionPinSetNode** @_Obj, StandardLib.ConnectionPinSetNode** @_0) => *((Avoid.PinT***)@_Obj) = *((Avoid.PinT***)@_0);

    /// <summary>
    /// Works as an exchange. With *_Val = P and *_New_val = Q, afterwards *_Val holds Q, P is
    /// returned, and *_New_val still holds Q.
    /// </summary>
    internal static unsafe StandardLib.ConnectionPinSetNode* SwapConnectionPinSetNodePtr(StandardLib.ConnectionPinSetNode** @_Val, StandardLib.ConnectionPinSetNode** @_New_val)
    {
        // The old value is captured before the overwrite; otherwise it could not be returned.
        StandardLib.ConnectionPinSetNode* @_Old = *@_Val;
        *@_Val = *@_New_val;
        // The returned node is not freed here.
        return @_Old;
    }

    /// <summary>
    /// Hands the whole record to DestroyPointerListNodeGuard, reinterpreted as ObstacleListNodeGuard.
    /// </summary>
    internal static unsafe void ResetObstacleListNodeGuard(StandardLib.Record16Part65* a) => DestroyPointerListNodeGuard((StandardLib.ObstacleListNodeGuard*)a);

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal static unsafe StandardLib.ConnectionPinSetNodeAllocator* IdentityConnectionPinSetNodeAllocator(StandardLib.ConnectionPinSetNodeAllocator* _) => _;

    /// <summary>
    /// Reports the same 24-byte-element limit that AllocateObstacleListNodeArray checks. If the two
    /// values differ, a size reported as allowed could still fail the allocation check.
    /// </summary>
    internal static unsafe ulong MaxSizeObstacleList(StandardLib.ObstacleList* _) => 768614336404564650ul;

    /// <summary>
    /// Reinterprets the list's address as its node allocator, like CastObstacleListToNodeAllocator.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListNodeAllocator* CastObstacleListToNodeAllocatorAlt(StandardLib.ObstacleList* _) => (StandardLib.ObstacleListNodeAllocator*)_;

    /// <summary>
    /// Same limit as MaxSizeObstacleList and AllocateObstacleListNodeArray.
    /// </summary>
    internal static unsafe ulong MaxSizeObstacleListNodeAllocator(StandardLib.ObstacleListNodeAllocator* _) => 768614336404564650ul;

    /// <summary>
    /// Same reinterpretation as CastObstacleListAllocatorHolderToAllocator.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListNodeAllocator* CastObstacleListAllocatorHolderToAllocatorAlt(StandardLib.ObstacleListNodeAllocatorHolder* _) => (StandardLib.ObstacleListNodeAllocator*)_;

    /// <summary>
    /// Returns the ConnEnd** unchanged.
    /// </summary>
    internal static unsafe Avoid.ConnEnd** IdentityConnEndPtr(Avoid.ConnEnd** _) => _;

    /// <summary>
    /// Empty: the slot at _Obj is not cleared.
    /// </summary>
    internal static unsafe void NoOpObstacleListNodePtr(StandardLib.ObstacleListNode** @_Obj)
    {
    }

    /// <summary>
    /// Returns the node pointer slot unchanged.
    /// </summary>
    internal static unsafe StandardLib.ConnectionPinSetNode** IdentityConnectionPinSetNodePtr2(StandardLib.ConnectionPinSetNode** _) => _;

    /// <summary>
    /// Copies one node pointer from _0 to _Obj. _0 keeps its value, so afterwards both slots refer
    /// to the same node.
    /// </summary>
    internal static unsafe void AssignObstacleListNodePtr(StandardLib.ObstacleListNode** @_Obj, StandardLib.ObstacleListNode** @_0) => *@_Obj = *@_0;

    /// <summary>
    /// Reserves room for _Count elements of 24 bytes each and returns the block as ObstacleListNode
    /// storage; nothing is constructed in it.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListNode* AllocateObstacleListNodeArray(StandardLib.ObstacleListNodeAllocator* a, ulong _Count)
    {
        // 768614336404564650 × 24 = 18446744073709551600, the largest multiple of 24 that fits in
        // 64 bits. Testing the count first keeps the multiplication on the next line from
        // wrapping.
        if (_Count > 768614336404564650ul) Module1.ThrowAllocationTooLarge();
        // Byte size of the request; for example, 10 elements give 240 bytes, which goes through
        // new.
        ulong dtor_0 = _Count * 24ul;
        void* @return;
        // Requests of 4096 bytes or more go through AllocateLarge and smaller nonzero ones through
        // new. At 24 bytes per element, 170 elements (4080 bytes) still use new and 171 (4104
        // bytes) use AllocateLarge. A count of zero allocates nothing and yields null.
        if (dtor_0 >= 4096ul) @return = Module1.AllocateLarge(dtor_0);
        else if (dtor_0 != 0ul) @return = Module1.@new(dtor_0);
        else @return = null;
        // The cast adds no initialisation; callers construct nodes in the returned block.
        return (StandardLib.ObstacleListNode*)@return;
    }

    /// <summary>
    /// Copies one ConnEnd* from _From to _Ptr; the allocator argument is ignored.
    /// </summary>
    internal static unsafe void AssignConnEndPtr(StandardLib.ConnEndSetNodeAllocator* __unnamed000, Avoid.ConnEnd** @_Ptr, Avoid.ConnEnd** @_From) => *((Avoid.ConnEnd***)@_Ptr) = *((Avoid.ConnEnd***)@_From);

    /// <summary>
    /// Copies one Obstacle* from _From to _Ptr. The allocator is ignored and no Obstacle is copied.
    /// </summary>
    internal static unsafe void AssignObstaclePtr(StandardLib.ObstacleListNodeAllocator* __unnamed000, Avoid.Obstacle** @_Ptr, Avoid.Obstacle** @_From) => *((Avoid.Obstacle***)@_Ptr) = *((Avoid.Obstacle***)@_From);

    /// <summary>
    /// Returns the node pointer slot unchanged.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListNode** IdentityObstacleListNodePtr(StandardLib.ObstacleListNode** _) => _;

    /// <summary>
    /// Drops the ObstacleListNode** type and keeps the address.
    /// </summary>
    internal static unsafe void* ObstacleListNodePtrToVoid(StandardLib.ObstacleListNode** @_It) => _It;

    /// <summary>
    /// Returns the node pointer slot unchanged.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListNode** IdentityObstacleListNodePtrArg(StandardLib.ObstacleListNode** _) => _;

    /// <summary>
    /// Drops the Obstacle** type and keeps the address.
    /// </summary>
    internal static unsafe void* ObstaclePtrToVoid(Avoid.Obstacle** @_It) => _It;

    /// <summary>
    /// Works like the other PlacementNew overload, selected here by the bj tag type. It returns
    /// _Where without allocating.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _, void* @_Where, bj.__clr_placement_new_t _2) => _Where;

    /// <summary>
    /// Empty: nothing is released, and the storage at _0 stays with whoever owns it.
    /// </summary>
    internal static unsafe void delete(void* _0, void* _1, bj.__clr_placement_new_t _2)
    {
    }

    /// <summary>
    /// Turns the two tests into a sign: -1 when IsShiftSegmentLowCBend holds, otherwise 1 when
    /// IsShiftSegmentHighCBend holds, else 0. IsShiftSegmentLowCBend is tested first, so it wins
    /// when both hold.
    /// </summary>
    internal static unsafe int NudgingShiftSide(Avoid.NudgingShiftSegment* a)
    {
        // IsShiftSegmentHighCBend is reached only when this first test is false.
        if (IsShiftSegmentLowCBend(a)) return -1;
        return IsShiftSegmentHighCBend(a) ? 1 : 0;
    }

    /// <summary>
    /// Passes the same address a as both the pointer set data and its node allocator.
    /// </summary>
    internal static unsafe void ResetPointerSet(StandardLib.Record16N36* a) => DestroyPointerSet((StandardLib.PointerSetData*)a, (StandardLib.VertInfSetNodeAllocator*)a);

    /// <summary>
    /// Same double use of a for the PosVertInf set: data and node allocator share one address.
    /// </summary>
    internal static unsafe void ResetPosVertInfSet(StandardLib.Record16N33* a) => DestroyPosVertInfSet((StandardLib.PosVertInfSetData*)a, (StandardLib.PosVertInfSetNodeAllocator*)a);

    /// <summary>
    /// Writes null into the iterator's first word, so it refers to no node.
    /// </summary>
    internal static unsafe StandardLib.PosVertInfSetIterator* ZeroPosVertInfSetIterator(StandardLib.PosVertInfSetIterator* a)
    {
        *((Avoid.PosVertInf***)a) = null;
        // Returns a so the call can be chained.
        return a;
    }

    /// <summary>
    /// Reinterpretation only: the wrapper's start address is used as the segment list.
    /// </summary>
    internal static unsafe StandardLib.LineSegmentList* CastSegmentListWrapper(Avoid.SegmentListWrapper* a) => (StandardLib.LineSegmentList*)a;

    /// <summary>
    /// Destroys the list located at the wrapper's address. The wrapper's own memory is not released
    /// here.
    /// </summary>
    internal static unsafe void ClearSegmentList(Avoid.SegmentListWrapper* a) => DestroyLineSegmentList((StandardLib.LineSegmentList*)a);

    /// <summary>
    /// Passes the same address a as both the node set data and its node allocator.
    /// </summary>
    internal static unsafe void ResetNodeSet(StandardLib.Record16N31* a) => DestroyNodePointerSet((StandardLib.NodeSetData*)a, (StandardLib.NodeSetNodeAllocator*)a);

    /// <summary>
    /// Writes null into the first word, viewed as a Node** slot.
    /// </summary>
    internal static unsafe StandardLib.ShiftSegmentListIterator* ZeroShiftSegmentListIterator(StandardLib.ShiftSegmentListIterator* a)
    {
        *((Avoid.Node***)a) = null;
        // Returns a so the call can be chained.
        return a;
    }

    /// <summary>
    /// Nulls the first word of the const iterator, as the mutable version does.
    /// </summary>
    internal static unsafe StandardLib.ShiftSegmentListConstIterator* ZeroShiftSegmentListConstIterator(StandardLib.ShiftSegmentListConstIterator* a)
    {
        *((Avoid.Node***)a) = null;
        // Returns a so the call can be chained.
        return a;
    }

    /// <summary>
    /// Passes the same address a as both the map data and its Alloc192 allocator.
    /// </summary>
    internal static unsafe void ResetPointKeyedMap(StandardLib.PointKeyedMap* a) => DestroyPointMap((StandardLib.PointKeyedMapData*)a, (StandardLib.Alloc192*)a);

    /// <summary>
    /// Passes the same address a as both the pair set data and its node allocator.
    /// </summary>
    internal static unsafe void ResetUnsignedPairSet(StandardLib.Record16N35* a) => DestroyUnsignedPairSet((StandardLib.UnsignedPairSetData*)a, (StandardLib.UnsignedPairSetNodeAllocator*)a);

    /// <summary>
    /// Follows DisposeShapeConnectionPin's scheme with a 48-byte block: DestroyConstraint first,
    /// then the sized delete only when bit 0 of dtor_0 is set.
    /// </summary>
    internal static unsafe void* DisposeConstraint48(Avoid.Constraint* a, uint dtor_0)
    {
        // Cleanup runs while the memory is still allocated.
        DestroyConstraint(a);
        // For example, dtor_0 = 1 or 3 releases the 48 bytes, while 0 or 2 leaves them with the
        // caller.
        if ((dtor_0 & 1) != 0) Module1.delete(a, 48ul);
        // The same address is returned even after release, so callers must not dereference it in
        // that case.
        return a;
    }

    /// <summary>
    /// Reads the begin pointer from the vector's first word and adds _Pos. The arithmetic scales by
    /// the Polygon size, so _Pos = 2 lands two whole Polygons in. The caller has to keep _Pos below
    /// the element count.
    /// </summary>
    internal static unsafe Avoid.Polygon* ElementPolygonAt(StandardLib.PolygonVector* a, ulong _Pos) => *((Avoid.Polygon**)a) + _Pos;

    internal static unsafe void ClearPolygonVector(StandardLib.PolygonVector* a) => DestroyPolygonVector(a);

    internal static unsafe StandardLib.PolygonAlloc* IdentityPolygonAlloc(StandardLib.PolygonAlloc* a) => a;

    /// <summary>
    /// Uses the same indexing for ConnRef* elements: begin + _Pos, scaled by the pointer size.
    /// </summary>
    internal static unsafe Avoid.ConnRef** ConnRefAt(StandardLib.ConnRefVector* a, ulong _Pos) => *((Avoid.ConnRef***)a) + _Pos;

    internal static unsafe void ClearConnRefVector(StandardLib.ConnRefVector* a) => DestroyConnRefPtrVector(a);

    /// <summary>
    /// Moves the stored Constraint** forward by one pointer-width element. It returns the same
    /// iterator, which is what a prefix ++ yields.
    /// </summary>
    internal static unsafe StandardLib.ConstraintVectorIterator* AdvanceConstraintVectorIterator(StandardLib.ConstraintVectorIterator* a)
    {
        *((Avoid.Constraint****)a) += 1;
        return a;
    }

    /// <summary>
    /// Returns the current position, which is the address of the Constraint* slot rather than the
    /// Constraint* itself.
    /// </summary>
    internal static unsafe Avoid.Constraint** DerefConstraintPtr(StandardLib.ConstraintVectorIterator* a) => *((Avoid.Constraint***)a);

    /// <summary>
    /// Two iterators are equal exactly when they hold the same slot address.
    /// </summary>
    internal static unsafe bool NotEqualConstraintVectorConstIterator(StandardLib.ConstraintVectorConstIterator* a, StandardLib.ConstraintVectorConstIterator* _Right) => !(*((Avoid.Constraint***)a) == *((Avoid.Constraint****)_Right));

    /// <summary>
    /// The value starts 16 bytes into the node whose address the iterator holds. With the 40-byte
    /// nodes freed in ClearPotentialConstraintListAndFree, that leaves 24 bytes for it.
    /// </summary>
    internal static unsafe Avoid.PotentialSegmentConstraint* PotentialSegmentAt(StandardLib.PotentialSegmentConstraintListIterator* a) => (Avoid.PotentialSegmentConstraint*)(*((byte**)a) + 16);

    /// <summary>
    /// Compares the node addresses held by the two iterators.
    /// </summary>
    internal static unsafe bool NotEqualPotentialConstraintListConstIterator(StandardLib.PotentialSegmentConstraintListConstIterator* a, StandardLib.PotentialSegmentConstraintListConstIterator* _Right) => !(*((Avoid.PotentialSegmentConstraint**)a) == *((Avoid.PotentialSegmentConstraint***)_Right));

    /// <summary>
    /// In the 24-byte nodes released by ClearULongListAndFree, the ulong at offset 16 fills exactly
    /// the last 8 bytes.
    /// </summary>
    internal static unsafe ulong* OffsetSixteenULongListIterator(StandardLib.ULongListIterator* a) => (ulong*)(*((byte**)a) + 16);

    /// <summary>
    /// Compares node addresses. This function and EqualsULongListConstIterator must stay exact
    /// opposites.
    /// </summary>
    internal static unsafe bool NotEqualULongListConstIterator(StandardLib.ULongListConstIterator* a, StandardLib.ULongListConstIterator* _Right) => !(*((ulong**)a) == *((ulong***)_Right));

    /// <summary>
    /// Address equality of the two nodes.
    /// </summary>
    internal static unsafe bool EqualsULongListConstIterator(StandardLib.ULongListConstIterator* a, StandardLib.ULongListConstIterator* _Right) => *((ulong**)a) == *((ulong***)_Right);

    /// <summary>
    /// Copies the list's first word, the head pointer, into the iterator. The head is also the
    /// position PushBackPotentialConstraintList inserts before.
    /// </summary>
    internal static unsafe StandardLib.PotentialSegmentConstraintListIterator* CopyPotentialConstraintListToIterator(StandardLib.PotentialSegmentConstraintList* a, StandardLib.PotentialSegmentConstraintListIterator* @_0)
    {
        *((Avoid.PotentialSegmentConstraint***)@_0) = *((Avoid.PotentialSegmentConstraint***)a);
        // Returns the destination iterator.
        return @_0;
    }

    /// <summary>
    /// ClearPotentialConstraintListAndFree also releases the head block, so the list needs a new
    /// head before any further use.
    /// </summary>
    internal static unsafe void ClearPotentialConstraintList(StandardLib.PotentialSegmentConstraintList* a) => ClearPotentialConstraintListAndFree(a);

    /// <summary>
    /// The head pointer read from a is passed to InsertPotentialConstraintNode as the insert
    /// position, so the value goes at the end of the list, before the head.
    /// </summary>
    internal static unsafe void PushBackPotentialConstraintList(StandardLib.PotentialSegmentConstraintList* a, Avoid.PotentialSegmentConstraint* @_Val) => InsertPotentialConstraintNode(a, *((Avoid.PotentialSegmentConstraint**)a), _Val);

    /// <summary>
    /// Same end insertion as PushBackPotentialConstraintList: the head pointer is the position, so
    /// the value lands just before the head.
    /// </summary>
    internal static unsafe void PushBackULongList(StandardLib.ULongList* a, ulong* @_Val) => InsertULongListNode(a, *((ulong**)a), _Val);

    /// <summary>
    /// Copies the head pointer from the list's first word into the iterator. The cast types do not
    /// change the copied address.
    /// </summary>
    internal static unsafe StandardLib.ULongListIterator* CopyULongListToIterator(StandardLib.ULongList* a, StandardLib.ULongListIterator* @_0)
    {
        *((Avoid.PotentialSegmentConstraint***)@_0) = *((Avoid.PotentialSegmentConstraint***)a);
        // Returns the destination iterator.
        return @_0;
    }

    /// <summary>
    /// ClearULongListAndFree releases the 24-byte head too, so the list needs a new head before
    /// reuse.
    /// </summary>
    internal static unsafe void ClearULongList(StandardLib.ULongList* a) => ClearULongListAndFree(a);

    /// <summary>
    /// Passes the same address a as both the pair set data and its node allocator, as
    /// ResetUnsignedPairSet does.
    /// </summary>
    internal static unsafe void ResetUnsignedPairSetTree(StandardLib.UnsignedPairSetTree* a) => DestroyUnsignedPairSet((StandardLib.UnsignedPairSetData*)a, (StandardLib.UnsignedPairSetNodeAllocator*)a);

    /// <summary>
    /// Writing ulong 0 into the first word gives the same null state as the pointer-typed zeroing
    /// functions.
    /// </summary>
    internal static unsafe StandardLib.ShiftSegmentListIteratorBase* ZeroShiftSegmentListIteratorBase(StandardLib.ShiftSegmentListIteratorBase* a)
    {
        *((ulong*)a) = 0;
        return a;
    }

    /// <summary>
    /// Passes the same address a as both the map data and its Alloc192 allocator, as
    /// ResetPointKeyedMap does.
    /// </summary>
    internal static unsafe void ResetPointKeyedMapTree(StandardLib.PointKeyedMapTree* a) => DestroyPointMap((StandardLib.PointKeyedMapData*)a, (StandardLib.Alloc192*)a);

    /// <summary>
    /// Indexes from the begin pointer in whole Vector48Element steps; _Pos = 3 lands three elements
    /// past begin.
    /// </summary>
    internal static unsafe StandardLib.Vector48Element* Vector48ElementAt(StandardLib.Vector48* a, ulong _Pos) => *((StandardLib.Vector48Element**)a) + _Pos;

    /// <summary>
    /// Delegates destruction of the vector to DestroyNode48Vector.
    /// </summary>
    internal static unsafe void ClearVector48(StandardLib.Vector48* a) => DestroyNode48Vector(a);

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal static unsafe StandardLib.Alloc48* IdentityAlloc48(StandardLib.Alloc48* a) => a;

    /// <summary>
    /// In the 80-byte nodes produced by AllocateLineSegmentListNodes, the segment starts at offset
    /// 16, leaving 64 bytes for it.
    /// </summary>
    internal static unsafe Avoid.LineSegment* LineSegmentAtListIterator(StandardLib.LineSegmentListIterator* a) => (Avoid.LineSegment*)(*((byte**)a) + 16);

    /// <summary>
    /// Performs the same computation as LineSegmentAtListIterator.
    /// </summary>
    internal static unsafe Avoid.LineSegment* LineSegmentAtListIteratorAlt(StandardLib.LineSegmentListIterator* a) => (Avoid.LineSegment*)(*((byte**)a) + 16);

    /// <summary>
    /// Compares node addresses; this must stay the exact opposite of
    /// EqualsLineSegmentListConstIterator.
    /// </summary>
    internal static unsafe bool NotEqualLineSegmentListConstIterator(StandardLib.LineSegmentListConstIterator* a, StandardLib.LineSegmentListConstIterator* _Right) => !(*((Avoid.LineSegment**)a) == *((Avoid.LineSegment***)_Right));

    /// <summary>
    /// Address equality of the two nodes.
    /// </summary>
    internal static unsafe bool EqualsLineSegmentListConstIterator(StandardLib.LineSegmentListConstIterator* a, StandardLib.LineSegmentListConstIterator* _Right) => *((Avoid.LineSegment**)a) == *((Avoid.LineSegment***)_Right);

    /// <summary>
    /// Same pattern as PushBackPotentialConstraintList: the head pointer stored in a is the insert
    /// position.
    /// </summary>
    internal static unsafe void PushBackLineSegmentList(StandardLib.LineSegmentList* a, Avoid.LineSegment* @_Val) => InsertLineSegmentNode(a, *((Avoid.LineSegment**)a), _Val);

    /// <summary>
    /// Copies the head pointer into the iterator, giving the position PushBackLineSegmentList
    /// inserts before.
    /// </summary>
    internal static unsafe StandardLib.LineSegmentListIterator* CopyLineSegmentListToIterator(StandardLib.LineSegmentList* a, StandardLib.LineSegmentListIterator* @_0)
    {
        *((Avoid.LineSegment***)@_0) = *((Avoid.LineSegment***)a);
        // Returns the destination iterator.
        return @_0;
    }

    /// <summary>
    /// Delegates to DestroyLineSegmentList, the same callee ClearSegmentList uses.
    /// </summary>
    internal static unsafe void ClearLineSegmentList(StandardLib.LineSegmentList* a) => DestroyLineSegmentList(a);

    /// <summary>
    /// The Record8N06 is stepped in place as a tree iterator base, through the same
    /// StepTreeIteratorNext as IncrementPosVertInfSetIterator.
    /// </summary>
    internal static unsafe StandardLib.Record8N06* IncrementPosVertInfSetIteratorAlt(StandardLib.Record8N06* a)
    {
        StepTreeIteratorNext((StandardLib.TreeIteratorBase*)a);
        return a;
    }

    /// <summary>
    /// Compares the node addresses held by the two iterators.
    /// </summary>
    internal static unsafe bool NotEqualPosVertInfSetIterator(StandardLib.PosVertInfSetIterator* a, StandardLib.PosVertInfSetIterator* _Right) => !(*((Avoid.PosVertInf***)a) == *((Avoid.PosVertInf****)_Right));

    /// <summary>
    /// Address equality; must stay the exact opposite of NotEqualPosVertInfSetIterator.
    /// </summary>
    internal static unsafe bool EqualsPosVertInfSetIterator(StandardLib.PosVertInfSetIterator* a, StandardLib.PosVertInfSetIterator* _Right) => *((Avoid.PosVertInf***)a) == *((Avoid.PosVertInf****)_Right);

    /// <summary>
    /// Steps to the next node in place and returns a itself, so this behaves as a prefix increment.
    /// </summary>
    internal static unsafe StandardLib.PosVertInfSetIterator* IncrementPosVertInfSetIterator(StandardLib.PosVertInfSetIterator* a)
    {
        StepTreeIteratorNext((StandardLib.TreeIteratorBase*)a);
        return a;
    }

    /// <summary>
    /// Steps to the previous node in place and returns a itself.
    /// </summary>
    internal static unsafe StandardLib.PosVertInfSetIterator* DecrementPosVertInfSetIterator(StandardLib.PosVertInfSetIterator* a)
    {
        StepTreeIteratorPrev((StandardLib.TreeIteratorBase*)a);
        return a;
    }

    /// <summary>
    /// The PosVertInf value sits 32 bytes into the tree node addressed by the iterator.
    /// </summary>
    internal static unsafe Avoid.PosVertInf* PosVertInfAtSetIterator(StandardLib.PosVertInfSetIterator* a) => (Avoid.PosVertInf*)(*((byte**)a) + 32);

    /// <summary>
    /// Nulls the first word of the base iterator.
    /// </summary>
    internal static unsafe StandardLib.TreeIteratorBase* ZeroTreeIteratorBase(StandardLib.TreeIteratorBase* a)
    {
        *((StandardLib.NativeBlock48Slot047***)a) = null;
        return a;
    }

    /// <summary>
    /// Copies the tree's first word into the iterator; the tree is not modified.
    /// </summary>
    internal static unsafe StandardLib.PosVertInfSetIterator* CopyPosVertInfSetTreeToIterator(StandardLib.PosVertInfSetTree* a, StandardLib.PosVertInfSetIterator* @_0)
    {
        *((Avoid.PosVertInf***)@_0) = *((Avoid.PosVertInf***)a);
        return @_0;
    }

    /// <summary>
    /// Passes the same address a as both the PosVertInf set data and its node allocator.
    /// </summary>
    internal static unsafe void ResetPosVertInfSetTree(StandardLib.PosVertInfSetTree* a) => DestroyPosVertInfSet((StandardLib.PosVertInfSetData*)a, (StandardLib.PosVertInfSetNodeAllocator*)a);

    /// <summary>
    /// Copies the tree's first word into the iterator.
    /// </summary>
    internal static unsafe StandardLib.PointerSetIterator* CopyPointerSetTreeToIterator(StandardLib.PointerSetTree* a, StandardLib.PointerSetIterator* @_0)
    {
        *((Avoid.ShiftSegment***)@_0) = *((Avoid.ShiftSegment***)a);
        return @_0;
    }

    /// <summary>
    /// Has the same body as CopyPointerSetTreeToIterator.
    /// </summary>
    internal static unsafe StandardLib.PointerSetIterator* CopyPointerSetTreeToIteratorAlt(StandardLib.PointerSetTree* a, StandardLib.PointerSetIterator* @_0)
    {
        *((Avoid.ShiftSegment***)@_0) = *((Avoid.ShiftSegment***)a);
        return @_0;
    }

    /// <summary>
    /// Passes the same address a as both the pointer set data and its node allocator.
    /// </summary>
    internal static unsafe void ResetPointerSetTree(StandardLib.PointerSetTree* a) => DestroyPointerSet((StandardLib.PointerSetData*)a, (StandardLib.VertInfSetNodeAllocator*)a);

    /// <summary>
    /// Reads the begin pointer stored in the vector's first word.
    /// </summary>
    internal static unsafe ulong* BeginULongVector(StandardLib.ULongVector* a) => *((ulong**)a);

    /// <summary>
    /// Performs the same read as BeginULongVector.
    /// </summary>
    internal static unsafe ulong* BeginULongVectorAlt(StandardLib.ULongVector* a) => *((ulong**)a);

    /// <summary>
    /// Each ulong is 8 bytes, so _Pos = 4 gives the address 32 bytes past begin.
    /// </summary>
    internal static unsafe ulong* ULongVectorElementAt(StandardLib.ULongVector* a, ulong _Pos) => *((ulong**)a) + _Pos;

    /// <summary>
    /// Copies the begin pointer into the iterator.
    /// </summary>
    internal static unsafe StandardLib.ULongVectorIterator* CopyULongVectorToIterator(StandardLib.ULongVector* a, StandardLib.ULongVectorIterator* @_0)
    {
        *((ulong***)@_0) = *((ulong***)a);
        return @_0;
    }

    /// <summary>
    /// Copies the begin pointer into the alternate iterator type, with the same effect.
    /// </summary>
    internal static unsafe StandardLib.ULongVectorIteratorAlt* CopyULongVectorToIteratorAlt(StandardLib.ULongVector* a, StandardLib.ULongVectorIteratorAlt* @_0)
    {
        *((ulong***)@_0) = *((ulong***)a);
        return @_0;
    }

    /// <summary>
    /// Passes the address of the value, not the value, to PushBack8ByteElement.
    /// </summary>
    internal static unsafe void PushBackULongVectorValue(StandardLib.ULongVector* a, ulong* @_Val) => PushBack8ByteElement(a, _Val);

    /// <summary>
    /// Delegates destruction of the vector to DestroyULongVector.
    /// </summary>
    internal static unsafe void ClearULongVector(StandardLib.ULongVector* a) => DestroyULongVector(a);

    /// <summary>
    /// Compares the node addresses held by the two iterators.
    /// </summary>
    internal static unsafe bool NotEqualNodeSetIterator(StandardLib.NodeSetIterator* a, StandardLib.NodeSetIterator* _Right) => !(*((Avoid.Node***)a) == *((Avoid.Node****)_Right));

    /// <summary>
    /// Steps to the next node in place and returns a itself.
    /// </summary>
    internal static unsafe StandardLib.NodeSetIterator* IncrementNodeSetIterator(StandardLib.NodeSetIterator* a)
    {
        StepNodeSetIteratorNext((StandardLib.NodeSetIteratorBase*)a);
        return a;
    }

    /// <summary>
    /// Steps to the previous node in place and returns a itself.
    /// </summary>
    internal static unsafe StandardLib.NodeSetIterator* DecrementNodeSetIterator(StandardLib.NodeSetIterator* a)
    {
        StepNodeSetIteratorPrev((StandardLib.NodeSetIteratorBase*)a);
        return a;
    }

    /// <summary>
    /// The Node* element sits 32 bytes into the set node, so the result is the address of that
    /// slot.
    /// </summary>
    internal static unsafe Avoid.Node** NodePtrAt32NodeSetIterator(StandardLib.NodeSetIterator* a) => (Avoid.Node**)(*((byte**)a) + 32);

    /// <summary>
    /// Copies the tree's first word into the iterator.
    /// </summary>
    internal static unsafe StandardLib.NodeSetIterator* CopyNodeSetTreeToIterator(StandardLib.NodeSetTree* a, StandardLib.NodeSetIterator* @_0)
    {
        *((Avoid.Node***)@_0) = *((Avoid.Node***)a);
        return @_0;
    }

    /// <summary>
    /// Passes the same address a as both the node set data and its node allocator.
    /// </summary>
    internal static unsafe void ResetNodeSetTree(StandardLib.NodeSetTree* a) => DestroyNodePointerSet((StandardLib.NodeSetData*)a, (StandardLib.NodeSetNodeAllocator*)a);

    /// <summary>
    /// Copies the begin pointer into the iterator.
    /// </summary>
    internal static unsafe StandardLib.ConstraintVectorIterator* CopyConstraintVectorToIterator(StandardLib.ConstraintVector* a, StandardLib.ConstraintVectorIterator* @_0)
    {
        *((Avoid.Constraint***)@_0) = *((Avoid.Constraint***)a);
        return @_0;
    }

    /// <summary>
    /// Delegates to PushBackConstraintPtr; the Alt overload below goes to PushBackConstraintPtrAlt
    /// instead.
    /// </summary>
    internal static unsafe void PushBackConstraintVector(StandardLib.ConstraintVector* a, Avoid.Constraint** @_Val) => PushBackConstraintPtr(a, _Val);

    internal static unsafe void PushBackConstraintVectorAlt(StandardLib.ConstraintVector* a, Avoid.Constraint** @_Val) => PushBackConstraintPtrAlt(a, _Val);

    /// <summary>
    /// Delegates destruction of the vector to DestroyConstraintPtrVector.
    /// </summary>
    internal static unsafe void ClearConstraintVector(StandardLib.ConstraintVector* a) => DestroyConstraintPtrVector(a);

    /// <summary>
    /// begin + _Pos, scaled by the pointer size.
    /// </summary>
    internal static unsafe Avoid.Variable** VariableAt(StandardLib.VariableVector* a, ulong _Pos) => *((Avoid.Variable***)a) + _Pos;

    /// <summary>
    /// Performs the same computation as VariableAt.
    /// </summary>
    internal static unsafe Avoid.Variable** VariableAtAlt(StandardLib.VariableVector* a, ulong _Pos) => *((Avoid.Variable***)a) + _Pos;

    /// <summary>
    /// Copies the begin pointer into the iterator.
    /// </summary>
    internal static unsafe StandardLib.VariableVectorIterator* CopyVariableVectorToIterator(StandardLib.VariableVector* a, StandardLib.VariableVectorIterator* @_0)
    {
        *((Avoid.Variable***)@_0) = *((Avoid.Variable***)a);
        return @_0;
    }

    /// <summary>
    /// Delegates to PushBackVariablePtr; the Alt overload uses PushBackVariablePtrAlt.
    /// </summary>
    internal static unsafe void PushBackVariableVector(StandardLib.VariableVector* a, Avoid.Variable** @_Val) => PushBackVariablePtr(a, _Val);

    internal static unsafe void PushBackVariableVectorAlt(StandardLib.VariableVector* a, Avoid.Variable** @_Val) => PushBackVariablePtrAlt(a, _Val);

    /// <summary>
    /// Delegates destruction of the vector to DestroyVariablePtrVector.
    /// </summary>
    internal static unsafe void ClearVariableVector(StandardLib.VariableVector* a) => DestroyVariablePtrVector(a);

    /// <summary>
    /// The head pointer is passed as the position, so the value is inserted just before the head,
    /// at the end of the list.
    /// </summary>
    internal static unsafe void PushBackShiftSegmentListAlt(StandardLib.ShiftSegmentList* a, Avoid.ShiftSegment** @_Val) => InsertShiftSegmentNode(a, *((Avoid.ShiftSegment**)a), _Val);

    /// <summary>
    /// Returns the allocator pointer unchanged.
    /// </summary>
    internal static unsafe StandardLib.ConnRefVectorAllocator* IdentityConnRefVectorAllocator(StandardLib.ConnRefVectorAllocator* a) => a;

    /// <summary>
    /// Only the node pointer is stored. The list data argument is not kept, so the iterator carries
    /// no link back to its list.
    /// </summary>
    internal static unsafe StandardLib.PotentialSegmentConstraintListIterator* InitPotentialConstraintListIteratorFromNode(StandardLib.PotentialSegmentConstraintListIterator* a, StandardLib.PotentialSegmentConstraintListNode* __unnamed001, StandardLib.PotentialSegmentConstraintListData* __unnamed002)
    {
        *((StandardLib.PotentialSegmentConstraintListNode**)a) = __unnamed001;
        return a;
    }

    /// <summary>
    /// Stores the node pointer; the list data argument is not kept.
    /// </summary>
    internal static unsafe StandardLib.ULongListIterator* InitULongListIteratorFromNode(StandardLib.ULongListIterator* a, StandardLib.ULongListNode* __unnamed001, StandardLib.ULongListData* __unnamed002)
    {
        *((StandardLib.ULongListNode**)a) = __unnamed001;
        return a;
    }

    /// <summary>
    /// Stores the node pointer; the list data argument is not kept.
    /// </summary>
    internal static unsafe StandardLib.LineSegmentListIterator* InitLineSegmentListIteratorFromNode(StandardLib.LineSegmentListIterator* a, StandardLib.LineSegmentListNode* __unnamed001, StandardLib.LineSegmentListData* __unnamed002)
    {
        *((StandardLib.LineSegmentListNode**)a) = __unnamed001;
        return a;
    }

    /// <summary>
    /// Stores the node pointer; the set data argument is not kept.
    /// </summary>
    internal static unsafe StandardLib.PosVertInfSetIterator* InitPosVertInfSetIteratorFromNode(StandardLib.PosVertInfSetIterator* a, StandardLib.PosVertInfSetNode* __unnamed001, StandardLib.PosVertInfSetData* __unnamed002)
    {
        *((StandardLib.PosVertInfSetNode**)a) = __unnamed001;
        return a;
    }

    /// <summary>
    /// Stores the element pointer; the container argument is not kept.
    /// </summary>
    internal static unsafe StandardLib.ULongVectorIteratorAlt* InitULongVectorIteratorAltFromUlong(StandardLib.ULongVectorIteratorAlt* a, ulong* __unnamed001, StandardLib._Container_base0* __unnamed002)
    {
        *((ulong**)a) = __unnamed001;
        return a;
    }

    /// <summary>
    /// Stores the node pointer; the set data argument is not kept.
    /// </summary>
    internal static unsafe StandardLib.NodeSetIterator* InitNodeSetIteratorFromNode(StandardLib.NodeSetIterator* a, StandardLib.NodeSetNode* __unnamed001, StandardLib.NodeSetData* __unnamed002)
    {
        *((StandardLib.NodeSetNode**)a) = __unnamed001;
        return a;
    }

    /// <summary>
    /// Stores the element pointer; the container argument is not kept.
    /// </summary>
    internal static unsafe StandardLib.ConstraintVectorIterator* InitConstraintVectorIteratorFromConstraint(StandardLib.ConstraintVectorIterator* a, Avoid.Constraint** __unnamed001, StandardLib._Container_base0* __unnamed002)
    {
        *((Avoid.Constraint***)a) = __unnamed001;
        return a;
    }

    /// <summary>
    /// Stores the element pointer; the container argument is not kept.
    /// </summary>
    internal static unsafe StandardLib.VariableVectorIterator* InitVariableVectorIteratorFromVariable(StandardLib.VariableVectorIterator* a, Avoid.Variable** __unnamed001, StandardLib._Container_base0* __unnamed002)
    {
        *((Avoid.Variable***)a) = __unnamed001;
        return a;
    }

    /// <summary>
    /// Stores the node pointer; the list data is not kept.
    /// </summary>
    internal static unsafe StandardLib.PotentialSegmentConstraintListConstIterator* InitPotentialConstraintListConstIteratorFromNode(StandardLib.PotentialSegmentConstraintListConstIterator* a, StandardLib.PotentialSegmentConstraintListNode* __unnamed001, StandardLib.PotentialSegmentConstraintListData* __unnamed002)
    {
        *((StandardLib.PotentialSegmentConstraintListNode**)a) = __unnamed001;
        return a;
    }

    /// <summary>
    /// Stores the node pointer; the list data is not kept.
    /// </summary>
    internal static unsafe StandardLib.ULongListConstIterator* InitULongListConstIteratorFromNode(StandardLib.ULongListConstIterator* a, StandardLib.ULongListNode* __unnamed001, StandardLib.ULongListData* __unnamed002)
    {
        *((StandardLib.ULongListNode**)a) = __unnamed001;
        return a;
    }

    /// <summary>
    /// Stores the node pointer; the list data is not kept.
    /// </summary>
    internal static unsafe StandardLib.LineSegmentListConstIterator* InitLineSegmentListConstIteratorFromNode(StandardLib.LineSegmentListConstIterator* a, StandardLib.LineSegmentListNode* __unnamed001, StandardLib.LineSegmentListData* __unnamed002)
    {
        *((StandardLib.LineSegmentListNode**)a) = __unnamed001;
        return a;
    }

    /// <summary>
    /// Returns the PosVertInf pointer unchanged.
    /// </summary>
    internal static unsafe Avoid.PosVertInf* IdentityPosVertInf(Avoid.PosVertInf* _) => _;

    /// <summary>
    /// Returns the LineSegment pointer unchanged.
    /// </summary>
    internal static unsafe Avoid.LineSegment* IdentityLineSegment(Avoid.LineSegment* _) => _;

    /// <summary>
    /// Returns the PotentialSegmentConstraint pointer unchanged.
    /// </summary>
    internal static unsafe Avoid.PotentialSegmentConstraint* IdentityPotentialSegment(Avoid.PotentialSegmentConstraint* _) => _;

    /// <summary>
    /// Stores _Parg; _Pvector is not kept.
    /// </summary>
    internal static unsafe StandardLib.VariableVectorConstIterator* InitVariableVectorConstIteratorFromVariable(StandardLib.VariableVectorConstIterator* a, Avoid.Variable** _Parg, StandardLib._Container_base0* _Pvector)
    {
        *((Avoid.Variable***)a) = _Parg;
        return a;
    }

    /// <summary>
    /// Equal exactly when both iterators hold the same slot address.
    /// </summary>
    internal static unsafe bool EqualsConstraintVectorConstIterator(StandardLib.ConstraintVectorConstIterator* a, StandardLib.ConstraintVectorConstIterator* _Right) => *((Avoid.Constraint***)a) == *((Avoid.Constraint****)_Right);

    /// <summary>
    /// Advances by one pointer-width element, as the mutable iterator does.
    /// </summary>
    internal static unsafe StandardLib.ConstraintVectorConstIterator* AdvanceConstraintVectorConstIterator(StandardLib.ConstraintVectorConstIterator* a)
    {
        *((Avoid.Constraint****)a) += 1;
        return a;
    }

    /// <summary>
    /// Returns the slot address, not the Constraint* stored in it.
    /// </summary>
    internal static unsafe Avoid.Constraint** DerefConstraintVectorConstIterator(StandardLib.ConstraintVectorConstIterator* a) => *((Avoid.Constraint***)a);

    /// <summary>
    /// Stores _Parg; _Pvector is not kept.
    /// </summary>
    internal static unsafe StandardLib.ConstraintVectorConstIterator* InitConstraintVectorConstIteratorFromConstraint(StandardLib.ConstraintVectorConstIterator* a, Avoid.Constraint** _Parg, StandardLib._Container_base0* _Pvector)
    {
        *((Avoid.Constraint***)a) = _Parg;
        return a;
    }

    /// <summary>
    /// Uses the same 16-byte offset as PotentialSegmentAt.
    /// </summary>
    internal static unsafe Avoid.PotentialSegmentConstraint* PotentialSegmentAtListIterator(StandardLib.PotentialSegmentConstraintListIterator* a) => (Avoid.PotentialSegmentConstraint*)(*((byte**)a) + 16);

    /// <summary>
    /// Address equality; must stay the exact opposite of
    /// NotEqualPotentialConstraintListConstIterator.
    /// </summary>
    internal static unsafe bool EqualsPotentialConstraintListConstIterator(StandardLib.PotentialSegmentConstraintListConstIterator* a, StandardLib.PotentialSegmentConstraintListConstIterator* _Right) => *((Avoid.PotentialSegmentConstraint***)a) == *((Avoid.PotentialSegmentConstraint****)_Right);

    /// <summary>
    /// Stores _Pnode; _Plist is not kept.
    /// </summary>
    internal static unsafe StandardLib.PotentialSegmentConstraintListIteratorBase* InitPotentialConstraintListIteratorBaseFromNode(StandardLib.PotentialSegmentConstraintListIteratorBase* a, StandardLib.PotentialSegmentConstraintListNode* _Pnode, StandardLib.PotentialSegmentConstraintListData* _Plist)
    {
        *((StandardLib.PotentialSegmentConstraintListNode**)a) = _Pnode;
        return a;
    }

    /// <summary>
    /// Uses the same 16-byte offset as OffsetSixteenULongListIterator.
    /// </summary>
    internal static unsafe ulong* OffsetSixteenULongListConstIterator(StandardLib.ULongListConstIterator* a) => (ulong*)(*((byte**)a) + 16);

    /// <summary>
    /// Stores _Pnode; _Plist is not kept.
    /// </summary>
    internal static unsafe StandardLib.ULongListIteratorBase* InitULongListIteratorBaseFromNode(StandardLib.ULongListIteratorBase* a, StandardLib.ULongListNode* _Pnode, StandardLib.ULongListData* _Plist)
    {
        *((StandardLib.ULongListNode**)a) = _Pnode;
        return a;
    }

    /// <summary>
    /// FreePotentialConstraintNodes is handed the head pointer read from a before that 40-byte head
    /// block is released. Swapping the two calls would give FreePotentialConstraintNodes memory
    /// that has already been freed.
    /// </summary>
    internal static unsafe void ClearPotentialConstraintListAndFree(StandardLib.PotentialSegmentConstraintList* a)
    {
        // The Alloc40 view is the same address as the list itself.
        FreePotentialConstraintNodes((StandardLib.Alloc40*)a, *((Avoid.PotentialSegmentConstraint***)a));
        // 40 bytes matches the element size used by AllocatePotentialConstraintListNodes.
        Module1.delete(*((StandardLib.PotentialSegmentConstraintListNode**)a), 40ul);
    }

    /// <summary>
    /// Same order as ClearPotentialConstraintListAndFree: FreeULongListNodes works from the head
    /// pointer, then the 24-byte head block is released.
    /// </summary>
    internal static unsafe void ClearULongListAndFree(StandardLib.ULongList* a)
    {
        // The Alloc24 view is the same address as the list.
        FreeULongListNodes((StandardLib.Alloc24*)a, *((ulong***)a));
        // 24 bytes matches the element size used by AllocateULongListNodes.
        Module1.delete(*((StandardLib.ULongListNode**)a), 24ul);
    }

    /// <summary>
    /// Empty: the node is not released here.
    /// </summary>
    internal static unsafe void NoOpUnsignedPairSetDataWithNode(StandardLib.UnsignedPairSetData* a, StandardLib.UnsignedPairSetNode* @_Ptr)
    {
    }

    /// <summary>
    /// Reinterprets the tree address as its data view; nothing is read.
    /// </summary>
    internal static unsafe StandardLib.UnsignedPairSetData* CastUnsignedPairSetTreeToData(StandardLib.UnsignedPairSetTree* a) => (StandardLib.UnsignedPairSetData*)a;

    /// <summary>
    /// Reinterprets the tree address as its node allocator.
    /// </summary>
    internal static unsafe StandardLib.UnsignedPairSetNodeAllocator* CastUnsignedPairSetTreeToNodeAllocator(StandardLib.UnsignedPairSetTree* a) => (StandardLib.UnsignedPairSetNodeAllocator*)a;

    /// <summary>
    /// Empty: the map node stays allocated.
    /// </summary>
    internal static unsafe void NoOpPointKeyedMapDataWithNode(StandardLib.PointKeyedMapData* _, StandardLib.PointKeyedMapNode* @_Ptr)
    {
    }

    /// <summary>
    /// Uses the same 16-byte offset as the mutable iterator.
    /// </summary>
    internal static unsafe Avoid.LineSegment* LineSegmentAtListConstIterator(StandardLib.LineSegmentListConstIterator* a) => (Avoid.LineSegment*)(*((byte**)a) + 16);

    /// <summary>
    /// Stores _Pnode; _Plist is not kept.
    /// </summary>
    internal static unsafe StandardLib.LineSegmentListIteratorBase* InitLineSegmentListIteratorBaseFromNode(StandardLib.LineSegmentListIteratorBase* a, StandardLib.LineSegmentListNode* _Pnode, StandardLib.LineSegmentListData* _Plist)
    {
        *((StandardLib.LineSegmentListNode**)a) = _Pnode;
        return a;
    }

    /// <summary>
    /// Empty: the list data is left untouched.
    /// </summary>
    internal static unsafe void NoOpLineSegmentListData(StandardLib.LineSegmentListData* a)
    {
    }

    /// <summary>
    /// Reinterprets the list address as its 80-byte-node allocator.
    /// </summary>
    internal static unsafe StandardLib.Alloc80* CastLineSegmentListToAlloc80(StandardLib.LineSegmentList* a) => (StandardLib.Alloc80*)a;

    /// <summary>
    /// The list argument is ignored; the iterator simply records _Where.
    /// </summary>
    internal static unsafe StandardLib.LineSegmentListIterator* CopyLineSegmentListToIteratorWhere(StandardLib.LineSegmentList* a, StandardLib.LineSegmentListIterator* @_0, StandardLib.LineSegmentListNode* @_Where)
    {
        *((StandardLib.LineSegmentListNode**)@_0) = @_Where;
        return @_0;
    }

    /// <summary>
    /// Performs the same 32-byte offset as PosVertInfAtSetIterator.
    /// </summary>
    internal static unsafe Avoid.PosVertInf* PosVertInfAtSetIteratorAlt(StandardLib.PosVertInfSetIterator* a) => (Avoid.PosVertInf*)(*((byte**)a) + 32);

    /// <summary>
    /// Stores _Pnode; _Plist is not kept.
    /// </summary>
    internal static unsafe StandardLib.TreeIteratorBase* InitTreeIteratorBaseFromNode(StandardLib.TreeIteratorBase* a, StandardLib.PosVertInfSetNode* _Pnode, StandardLib.PosVertInfSetData* _Plist)
    {
        *((StandardLib.PosVertInfSetNode**)a) = _Pnode;
        return a;
    }

    /// <summary>
    /// Steps back in place and returns a itself.
    /// </summary>
    internal static unsafe StandardLib.PointerSetIterator* DecrementPointerSetIterator(StandardLib.PointerSetIterator* a)
    {
        StepPointerSetIteratorPrev((StandardLib.PointerSetIteratorBase*)a);
        return a;
    }

    /// <summary>
    /// Reinterprets the tree address as its data view.
    /// </summary>
    internal static unsafe StandardLib.PosVertInfSetData* CastPosVertInfSetTreeToData(StandardLib.PosVertInfSetTree* a) => (StandardLib.PosVertInfSetData*)a;

    /// <summary>
    /// Reinterprets the tree address as its node allocator.
    /// </summary>
    internal static unsafe StandardLib.PosVertInfSetNodeAllocator* CastPosVertInfSetTreeToNodeAllocator(StandardLib.PosVertInfSetTree* a) => (StandardLib.PosVertInfSetNodeAllocator*)a;

    /// <summary>
    /// Performs the same reinterpretation as CastPosVertInfSetTreeToNodeAllocator.
    /// </summary>
    internal static unsafe StandardLib.PosVertInfSetNodeAllocator* CastPosVertInfSetTreeToNodeAllocatorAlt(StandardLib.PosVertInfSetTree* a) => (StandardLib.PosVertInfSetNodeAllocator*)a;

    /// <summary>
    /// The second allocator is ignored; the first is returned.
    /// </summary>
    internal static unsafe StandardLib.PosVertInfSetNodeAllocator* IdentityPosVertInfSetNodeAllocator(StandardLib.PosVertInfSetNodeAllocator* _, StandardLib.PosVertInfSetNodeAllocator* __unnamed001) => _;

    /// <summary>
    /// Reinterprets the tree address as its data view.
    /// </summary>
    internal static unsafe StandardLib.PointerSetData* CastPointerSetTreeToData(StandardLib.PointerSetTree* a) => (StandardLib.PointerSetData*)a;

    /// <summary>
    /// Performs the same reinterpretation as CastPointerSetTreeToData.
    /// </summary>
    internal static unsafe StandardLib.PointerSetData* CastPointerSetTreeToDataAlt(StandardLib.PointerSetTree* a) => (StandardLib.PointerSetData*)a;

    /// <summary>
    /// Reinterprets the tree address as its node allocator.
    /// </summary>
    internal static unsafe StandardLib.VertInfSetNodeAllocator* CastPointerSetTreeToNodeAllocator(StandardLib.PointerSetTree* a) => (StandardLib.VertInfSetNodeAllocator*)a;

    /// <summary>
    /// Performs the same reinterpretation as CastPointerSetTreeToNodeAllocator.
    /// </summary>
    internal static unsafe StandardLib.VertInfSetNodeAllocator* CastPointerSetTreeToNodeAllocatorAlt(StandardLib.PointerSetTree* a) => (StandardLib.VertInfSetNodeAllocator*)a;

    /// <summary>
    /// Stores _Parg; _Pvector is not kept.
    /// </summary>
    internal static unsafe StandardLib.ULongVectorIterator* InitULongVectorIteratorFromUlong(StandardLib.ULongVectorIterator* a, ulong* _Parg, StandardLib._Container_base0* _Pvector)
    {
        *((ulong**)a) = _Parg;
        return a;
    }

    /// <summary>
    /// Reinterprets the vector address as its allocator.
    /// </summary>
    internal static unsafe StandardLib.ULongVectorAllocator* CastULongVectorToAllocator(StandardLib.ULongVector* a) => (StandardLib.ULongVectorAllocator*)a;

    /// <summary>
    /// Empty: no element in the range is destroyed.
    /// </summary>
    internal static unsafe void NoOpULongVectorRange(StandardLib.ULongVector* a, ulong* @_0, ulong* @_1)
    {
    }

    /// <summary>
    /// Copies only the first word of the iterator into the base.
    /// </summary>
    internal static unsafe StandardLib.NodeSetIteratorBase* CopyNodeSetIteratorToBase(StandardLib.NodeSetIterator* a, StandardLib.NodeSetIteratorBase* @_0)
    {
        *((Avoid.Node***)@_0) = *((Avoid.Node***)a);
        return @_0;
    }

    /// <summary>
    /// Address equality; must stay the exact opposite of NotEqualNodeSetIterator.
    /// </summary>
    internal static unsafe bool EqualsNodeSetIterator(StandardLib.NodeSetIterator* a, StandardLib.NodeSetIterator* _Right) => *((Avoid.Node***)a) == *((Avoid.Node****)_Right);

    /// <summary>
    /// Stores _Pnode; _Plist is not kept.
    /// </summary>
    internal static unsafe StandardLib.NodeSetIteratorBase* InitNodeSetIteratorBaseFromNode(StandardLib.NodeSetIteratorBase* a, StandardLib.NodeSetNode* _Pnode, StandardLib.NodeSetData* _Plist)
    {
        *((StandardLib.NodeSetNode**)a) = _Pnode;
        return a;
    }

    /// <summary>
    /// Reinterprets the tree address as its data view.
    /// </summary>
    internal static unsafe StandardLib.NodeSetData* CastNodeSetTreeToData(StandardLib.NodeSetTree* a) => (StandardLib.NodeSetData*)a;

    /// <summary>
    /// Reinterprets the tree address as its node allocator.
    /// </summary>
    internal static unsafe StandardLib.NodeSetNodeAllocator* CastNodeSetTreeToNodeAllocator(StandardLib.NodeSetTree* a) => (StandardLib.NodeSetNodeAllocator*)a;

    /// <summary>
    /// Reinterprets the vector address as its allocator.
    /// </summary>
    internal static unsafe StandardLib.ConstraintVectorAllocator* CastConstraintVectorToAllocator(StandardLib.ConstraintVector* a) => (StandardLib.ConstraintVectorAllocator*)a;

    /// <summary>
    /// Empty: the range is left as it is.
    /// </summary>
    internal static unsafe void NoOpConstraintVectorRange(StandardLib.ConstraintVector* a, Avoid.Constraint** @_0, Avoid.Constraint** @_1)
    {
    }

    /// <summary>
    /// Reinterprets the vector address as its allocator.
    /// </summary>
    internal static unsafe StandardLib.VariableVectorAllocator* CastVariableVectorToAllocator(StandardLib.VariableVector* a) => (StandardLib.VariableVectorAllocator*)a;

    /// <summary>
    /// Empty: the range is left as it is.
    /// </summary>
    internal static unsafe void NoOpVariableVectorRange(StandardLib.VariableVector* a, Avoid.Variable** @_0, Avoid.Variable** @_1)
    {
    }

    /// <summary>
    /// Copies only the list's first word into the base iterator; the cast type does not change the
    /// copied address.
    /// </summary>
    internal static unsafe StandardLib.ShiftSegmentListIteratorBase* CopyShiftSegmentListToIteratorBase(StandardLib.ShiftSegmentList* a, StandardLib.ShiftSegmentListIteratorBase* @_0)
    {
        *((StandardLib.ObstacleListNodeAllocator**)@_0) = *((StandardLib.ObstacleListNodeAllocator**)a);
        return @_0;
    }

    /// <summary>
    /// _Al is ignored and a is returned.
    /// </summary>
    internal static unsafe StandardLib.ShiftSegmentListNodeAllocator* IdentityShiftSegmentListNodeAllocator(StandardLib.ShiftSegmentListNodeAllocator* a, StandardLib.ShiftSegmentListNodeAllocator* _Al) => a;

    /// <summary>
    /// Reinterprets the vector address as its allocator.
    /// </summary>
    internal static unsafe StandardLib.PolygonAlloc* CastPolygonVectorToAlloc(StandardLib.PolygonVector* a) => (StandardLib.PolygonAlloc*)a;

    /// <summary>
    /// Reinterprets the vector address as its allocator.
    /// </summary>
    internal static unsafe StandardLib.ConnRefVectorAllocator* CastConnRefVectorToAllocator(StandardLib.ConnRefVector* a) => (StandardLib.ConnRefVectorAllocator*)a;

    /// <summary>
    /// Empty: the ConnRef pointers in the range are not touched.
    /// </summary>
    internal static unsafe void NoOpConnRefVectorRange(StandardLib.ConnRefVector* a, Avoid.ConnRef** @_First, Avoid.ConnRef** @_Last)
    {
    }

    /// <summary>
    /// Empty: neither iterator is read or changed.
    /// </summary>
    internal static unsafe void NoOpConstraintVectorConstIteratorPair(StandardLib.ConstraintVectorConstIterator* a, StandardLib.ConstraintVectorConstIterator* _Right)
    {
    }

    /// <summary>
    /// Uses the same 16-byte offset as the mutable iterator.
    /// </summary>
    internal static unsafe Avoid.PotentialSegmentConstraint* PotentialSegmentAtListConstIterator(StandardLib.PotentialSegmentConstraintListConstIterator* a) => (Avoid.PotentialSegmentConstraint*)(*((byte**)a) + 16);

    /// <summary>
    /// Empty: the node is not released.
    /// </summary>
    internal static unsafe void NoOpPotentialConstraintListDataWithNode(StandardLib.PotentialSegmentConstraintListData* __unnamed000, StandardLib.PotentialSegmentConstraintListNode* @_Ptr)
    {
    }

    /// <summary>
    /// Reinterprets the list address as its 40-byte-node allocator.
    /// </summary>
    internal static unsafe StandardLib.Alloc40* CastPotentialConstraintListToAlloc40(StandardLib.PotentialSegmentConstraintList* a) => (StandardLib.Alloc40*)a;

    /// <summary>
    /// Same scheme as AllocateObstacleListNodeArray with 40-byte elements: 461168601842738790 × 40 =
    /// 18446744073709551600 is the last size that fits in 64 bits. At 4096 bytes the path switches,
    /// so 102 elements (4080 bytes) use new and 103 (4120 bytes) use AllocateLarge.
    /// </summary>
    internal static unsafe StandardLib.PotentialSegmentConstraintListNode* AllocatePotentialConstraintListNodes(StandardLib.Alloc40* a, ulong _Count)
    {
        // Larger counts go to ThrowAllocationTooLarge before the multiplication, so the byte size
        // cannot wrap.
        if (_Count > 461168601842738790ul) Module1.ThrowAllocationTooLarge();
        // For example, 5 elements give 200 bytes, which goes through new.
        ulong dtor_0 = _Count * 40ul;
        void* @return;
        // A count of zero makes the size zero and returns null without calling either allocator.
        if (dtor_0 >= 4096ul) @return = Module1.AllocateLarge(dtor_0);
        else if (dtor_0 != 0ul) @return = Module1.@new(dtor_0);
        else @return = null;
        // The block is returned raw; no node is constructed in it.
        return (StandardLib.PotentialSegmentConstraintListNode*)@return;
    }

    /// <summary>
    /// Reinterprets the list address as its 24-byte-node allocator.
    /// </summary>
    internal static unsafe StandardLib.Alloc24* CastULongListToAlloc24(StandardLib.ULongList* a) => (StandardLib.Alloc24*)a;

    /// <summary>
    /// Same limit and size split as AllocateObstacleListNodeArray, since the elements here are also
    /// 24 bytes.
    /// </summary>
    internal static unsafe StandardLib.ULongListNode* AllocateULongListNodes(StandardLib.Alloc24* a, ulong _Count)
    {
        // 768614336404564650 × 24 = 18446744073709551600 still fits in 64 bits, while one more
        // element would not.
        if (_Count > 768614336404564650ul) Module1.ThrowAllocationTooLarge();
        // For example, 200 elements give 4800 bytes, which goes to AllocateLarge.
        ulong dtor_0 = _Count * 24ul;
        void* @return;
        // Zero elements give zero bytes and yield null.
        if (dtor_0 >= 4096ul) @return = Module1.AllocateLarge(dtor_0);
        else if (dtor_0 != 0ul) @return = Module1.@new(dtor_0);
        else @return = null;
        // The block is returned raw; no node is constructed in it.
        return (StandardLib.ULongListNode*)@return;
    }

    /// <summary>
    /// Reinterprets the holder's address as the node allocator.
    /// </summary>
    internal static unsafe StandardLib.UnsignedPairSetNodeAllocator* CastUnsignedPairSetAllocatorHolderToAllocator(StandardLib.UnsignedPairSetNodeAllocatorHolder* a) => (StandardLib.UnsignedPairSetNodeAllocator*)a;

    /// <summary>
    /// Performs the same reinterpretation as CastUnsignedPairSetTreeToData.
    /// </summary>
    internal static unsafe StandardLib.UnsignedPairSetData* CastUnsignedPairSetTreeToDataAlt(StandardLib.UnsignedPairSetTree* a) => (StandardLib.UnsignedPairSetData*)a;

    /// <summary>
    /// Replaces the first word of a with the result of BuyUnsignedPairSetHead. Whatever pointer was
    /// there before is overwritten, not released.
    /// </summary>
    internal static unsafe void InitUnsignedPairSetTreeWithNewHead(StandardLib.UnsignedPairSetTree* a) => *((void**)a) = BuyUnsignedPairSetHead((StandardLib.UnsignedPairSetNodeAllocator*)a);

    /// <summary>
    /// Same overwrite as InitUnsignedPairSetTreeWithNewHead, using BuyPointMapHead.
    /// </summary>
    internal static unsafe void InitPointKeyedMapTreeWithNewHead(StandardLib.PointKeyedMapTree* a) => *((void**)a) = BuyPointMapHead((StandardLib.Alloc192*)a);

    /// <summary>
    /// Reinterprets the vector address as its allocator.
    /// </summary>
    internal static unsafe StandardLib.Alloc48* CastVector48ToAlloc48(StandardLib.Vector48* a) => (StandardLib.Alloc48*)a;

    /// <summary>
    /// Empty: no element in the range is destroyed.
    /// </summary>
    internal static unsafe void NoOpVector48Range(StandardLib.Vector48* a, StandardLib.Vector48Element* @_First, StandardLib.Vector48Element* @_Last)
    {
    }

    /// <summary>
    /// Reinterprets the Block16_010 address as an Alloc80; nothing is read.
    /// </summary>
    internal static unsafe StandardLib.Alloc80* CastAofToAnv(StandardLib.Block16_010* a) => (StandardLib.Alloc80*)a;

    /// <summary>
    /// Empty: the node is not released.
    /// </summary>
    internal static unsafe void NoOpLineSegmentListDataWithNode(StandardLib.LineSegmentListData* __unnamed000, StandardLib.LineSegmentListNode* @_Ptr)
    {
    }

    /// <summary>
    /// Same scheme with 80-byte elements: 230584300921369395 × 80 = 18446744073709551600 fits in 64
    /// bits. 51 elements (4080 bytes) use new, 52 (4160 bytes) use AllocateLarge, and zero returns null.
    /// </summary>
    internal static unsafe StandardLib.LineSegmentListNode* AllocateLineSegmentListNodes(StandardLib.Alloc80* a, ulong _Count)
    {
        // One more element, 230584300921369396, would give a product above 2^64 − 1, so the test
        // comes before the multiply.
        if (_Count > 230584300921369395ul) Module1.ThrowAllocationTooLarge();
        // For example, 3 elements give 240 bytes, which goes through new.
        ulong dtor_0 = _Count * 80ul;
        void* @return;
        // 52 or more elements reach 4096 bytes or more, so AllocateLarge handles them.
        if (dtor_0 >= 4096ul) @return = Module1.AllocateLarge(dtor_0);
        else if (dtor_0 != 0ul) @return = Module1.@new(dtor_0);
        else @return = null;
        // The block is returned raw; no node is constructed in it.
        return (StandardLib.LineSegmentListNode*)@return;
    }

    /// <summary>
    /// Reinterprets the Block16_036 address as a PosVertInf set node allocator; nothing is read.
    /// </summary>
    internal static unsafe StandardLib.PosVertInfSetNodeAllocator* CastAogToAnw(StandardLib.Block16_036* a) => (StandardLib.PosVertInfSetNodeAllocator*)a;
}
