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

    internal static unsafe Avoid.VertInf** IdentityVertInfPtr(Avoid.VertInf** @_Ptr) => _Ptr;

    internal static unsafe StandardLib.NativeBlock48Slot047** IdentityAjiPtr(StandardLib.NativeBlock48Slot047** @_Val) => _Val;

    internal static unsafe void* AjiPtrToVoid(StandardLib.NativeBlock48Slot047** @_It) => _It;

    internal static unsafe StandardLib.Record32Part52** IdentityAjkPtr(StandardLib.Record32Part52** @_Arg) => _Arg;

    internal static unsafe StandardLib.Record24Part42** IdentityAjgPtr(StandardLib.Record24Part42** @_Arg) => _Arg;

    internal static unsafe StandardLib.Record32Part48** IdentityAjePtr(StandardLib.Record32Part48** @_Arg) => _Arg;

    internal static unsafe void* AitPtrToVoid(StandardLib.List32Element* @_It) => _It;

    internal static unsafe void* VertInfPtrPtrToVoid(Avoid.VertInf*** @_It) => _It;

    /// <summary>
    /// The _Exact_args_t argument only picks this overload and is never stored. Only the pointer
    /// lands in the first word.
    /// </summary>
    internal static unsafe StandardLib.VertInfPtrRefTuple* InitAkxFromVertInfPtr(StandardLib.VertInfPtrRefTuple* a, StandardLib._Exact_args_t _, Avoid.VertInf** @_This_arg)
    {
        *((Avoid.VertInf***)a) = _This_arg;
        return a;
    }

    internal static unsafe void* AixPtrToVoid(StandardLib.StdAixPointer* @_It) => _It;

    internal static unsafe StandardLib.NativeBlock48Slot047** ForwardAjiPtr(StandardLib.NativeBlock48Slot047** @_Arg) => _Arg;

    /// <summary>
    /// _Off counts EdgeInf pointers, not bytes, and may be negative to move back. On a 64-bit
    /// process _Off 3 moves the stored pointer 24 bytes.
    /// </summary>
    internal static unsafe void AdvanceEdgeInfPtr(Avoid.EdgeInf*** @_Where, long @_Off) => *_Where += _Off;

    /// <summary>
    /// Same element-counted step as AdvanceEdgeInfPtr, for VertInf pointers.
    /// </summary>
    internal static unsafe void AdvanceVertInfPtr(Avoid.VertInf*** @_Where, long @_Off) => *_Where += _Off;

    internal static unsafe void AssignEdgeInfPtr(StandardLib.EdgeInfVectorAllocator* _, Avoid.EdgeInf** @_Ptr, Avoid.EdgeInf** @_From) => *((Avoid.EdgeInf***)_Ptr) = *((Avoid.EdgeInf***)_From);

    internal static unsafe StandardLib.VertInfPtrRefTupleValue* InitVertInfPtrRefTupleValueFromVertInfPtr(StandardLib.VertInfPtrRefTupleValue* a, Avoid.VertInf** @_Arg)
    {
        *((Avoid.VertInf***)a) = _Arg;
        return a;
    }

    internal static unsafe Avoid.VertInf** DerefVertInfPtrFromAkx(StandardLib.VertInfPtrRefTuple* @_Tuple) => *((Avoid.VertInf***)_Tuple);

    internal static unsafe StandardLib.VertInfPtrRefTuple* IdentityAkxPtr(StandardLib.VertInfPtrRefTuple* @_Arg) => _Arg;

    internal static unsafe Avoid.EdgeInf** IdentityEdgeInfPtr(Avoid.EdgeInf** @_Arg) => _Arg;

    internal static unsafe void CopyEdgeInfPointer(StandardLib.EdgeInfVectorAllocator* _, Avoid.EdgeInf** @_Ptr, Avoid.EdgeInf** @_From) => *((Avoid.EdgeInf***)_Ptr) = *((Avoid.EdgeInf***)_From);

    /// <summary>
    /// Allocates nothing. It returns _Where unchanged, and the size argument is ignored.
    /// Construction then happens in memory the caller already owns.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _, void* @_Where, m.__clr_placement_new_t _2) => _Where;

    internal static unsafe Avoid.CmpConnPinPtr* IdentityCmpConnPinPtr(Avoid.CmpConnPinPtr* a) => a;

    /// <summary>
    /// Clears only the first pointer-sized word and returns the same address, so construction calls
    /// can be chained.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListIterator* ZeroAcx(StandardLib.ObstacleListIterator* a)
    {
        *((Avoid.PinT***)a) = null;
        return a;
    }

    internal static unsafe StandardLib.ObstacleListConstIterator* ZeroTy(StandardLib.ObstacleListConstIterator* a)
    {
        *((StandardLib.PointerSetTree**)a) = null;
        return a;
    }

    /// <summary>
    /// The same address is passed to DestroyConnectionPinSet in both roles, as the container and as
    /// its allocator.
    /// </summary>
    internal static unsafe void ResetAld(StandardLib.Record16N34* a) => DestroyConnectionPinSet((StandardLib.ConnectionPinSetData*)a, (StandardLib.ConnectionPinSetNodeAllocator*)a);

    /// <summary>
    /// Runs DestroyShapeConnectionPin on the pin first. The 104 bytes are released only when bit 0
    /// of dtor_0 is set; with the bit clear the memory stays with the caller. The same address is
    /// returned either way, so once it has been released it must not be dereferenced.
    /// </summary>
    internal static unsafe void* DisposeShapeConnectionPin(Avoid.ShapeConnectionPin* a, uint dtor_0)
    {
        DestroyShapeConnectionPin(a);
        if ((dtor_0 & 1) != 0) Module1.delete(a, 104ul);
        return a;
    }

    internal static unsafe void ResetTj(StandardLib.ConnectionPinSet* a) => DestroyConnectionPinSet((StandardLib.ConnectionPinSetData*)a, (StandardLib.ConnectionPinSetNodeAllocator*)a);

    internal static unsafe StandardLib.Record8Part99* ZeroUi(StandardLib.Record8Part99* a)
    {
        *((StandardLib.PointerSetTree**)a) = null;
        return a;
    }

    /// <summary>
    /// Copies from the first argument into the second: the ConnEnd pointer in _ is written into _0,
    /// and _0 is returned.
    /// </summary>
    internal static unsafe StandardLib.ConnEndSetIterator* CopyMf(StandardLib.ConnEndSetTree* _, StandardLib.ConnEndSetIterator* @_0)
    {
        *((Avoid.ConnEnd***)_0) = *((Avoid.ConnEnd***)_);
        return _0;
    }

    internal static unsafe StandardLib.ObstacleListNodeAllocator* CastTzToObstacleListNodeAllocator(StandardLib.ObstacleList* _) => (StandardLib.ObstacleListNodeAllocator*)_;

    internal static unsafe StandardLib.ObstacleListIterator* InitAcxFromUe(StandardLib.ObstacleList* _, StandardLib.ObstacleListIterator* @_0, StandardLib.ObstacleListNode* @_Where)
    {
        *((StandardLib.ObstacleListNode**)_0) = _Where;
        return _0;
    }

    /// <summary>
    /// Compares the addresses stored in the first word of each argument, not the objects they point
    /// to. Two iterators at the same position are equal even when the pointed-to data differs.
    /// </summary>
    internal static unsafe bool NotEqualTn(StandardLib.ConnectionPinSetIteratorBase* _, StandardLib.ConnectionPinSetIteratorBase* @_Right) => !(*((Avoid.PinT**)_) == *((Avoid.PinT***)_Right));

    /// <summary>
    /// Same address comparison as NotEqualTn; the two functions must stay exact opposites.
    /// </summary>
    internal static unsafe bool EqualsTn(StandardLib.ConnectionPinSetIteratorBase* _, StandardLib.ConnectionPinSetIteratorBase* @_Right) => *((Avoid.PinT**)_) == *((Avoid.PinT***)_Right);

    /// <summary>
    /// The result of BuyPinSetHead overwrites the first word of a. a is used both as the source
    /// passed to BuyPinSetHead and as the destination.
    /// </summary>
    internal static unsafe void AssignTjFromAgx(StandardLib.ConnectionPinSet* a) => *((StandardLib.ConnectionPinSetNodeAllocator**)a) = BuyPinSetHead((StandardLib.ConnectionPinSetNodeAllocator*)a);

    internal static unsafe StandardLib.ObstacleListNodeAllocator* CastAlfToObstacleListNodeAllocator(StandardLib.ObstacleListNodeAllocatorHolder* _) => (StandardLib.ObstacleListNodeAllocator*)_;

    internal static unsafe void NoOpUfWithUe(StandardLib.ObstacleListData* _, StandardLib.ObstacleListNode* @_Ptr)
    {
    }

    internal static unsafe void NoOpTlTk(StandardLib.ConnectionPinSetData* _, StandardLib.ConnectionPinSetNode* @_Ptr)
    {
    }

    internal static unsafe StandardLib.ConnectionPinSetIteratorBase* IdentityTn(StandardLib.ConnectionPinSetIteratorBase* @_It) => @_It;

    /// <summary>
    /// Always releases exactly 24 bytes at _Ptr. The allocator argument is not used.
    /// </summary>
    internal static unsafe void DeallocateUe24(StandardLib.ObstacleListNodeAllocator* @_Al, StandardLib.ObstacleListNode* @_Ptr)
    {
       delete(@_Ptr, 24ul);
    }

    internal static unsafe Avoid.Obstacle** IdentityObstaclePtr(Avoid.Obstacle** @_Arg) => @_Arg;

    /// <summary>
    /// Always releases exactly 40 bytes. The size must match the 40-byte elements that this storage
    /// holds.
    /// </summary>
    internal static unsafe void DeallocateTk40(StandardLib.ConnectionPinSetNodeAllocator* @_Al, StandardLib.ConnectionPinSetNode* @_Ptr)
    {
       delete(@_Ptr, 40ul);
    }

    internal static unsafe void NoOpTnRange(StandardLib.ConnectionPinSetIteratorBase* @_First, StandardLib.ConnectionPinSetIteratorBase* @_Last)
    {
    }

    internal static unsafe void DeallocateAgx40(StandardLib.ConnectionPinSetNodeAllocator* @_Al, StandardLib.ConnectionPinSetNode* @_Ptr)
    {
       delete(@_Ptr, 40ul);
    }

    internal static unsafe Avoid.Obstacle** IdentityObstaclePtrVal(Avoid.Obstacle** @_Val) => @_Val;

    internal static unsafe void NoOpObstacleListNodeAllocatorObstacle(StandardLib.ObstacleListNodeAllocator* __unnamed000, Avoid.Obstacle** @_Ptr)
    {
    }

    internal static unsafe void DeallocateUe24Alt(StandardLib.ObstacleListNodeAllocator* @_Al, StandardLib.ObstacleListNode* @_Ptr)
    {
       delete(@_Ptr, 24ul);
    }

    internal static unsafe Avoid.Obstacle** IdentityObstaclePtrArg(Avoid.Obstacle** @_Arg) => @_Arg;

    internal static unsafe Avoid.CmpConnPinPtr* IdentityCmpConnPinPtrArg(Avoid.CmpConnPinPtr* _) => _;

    internal static unsafe void AssignTkPtr(StandardLib.ConnectionPinSetNode** @_Obj, StandardLib.ConnectionPinSetNode** @_0) => *((Avoid.PinT***)@_Obj) = *((Avoid.PinT***)@_0);

    /// <summary>
    /// Works like an exchange: *_Val takes the value at _New_val, and the value it held before is
    /// returned. The caller owns what comes back.
    /// </summary>
    internal static unsafe StandardLib.ConnectionPinSetNode* SwapTkPtr(StandardLib.ConnectionPinSetNode** @_Val, StandardLib.ConnectionPinSetNode** @_New_val)
    {
        StandardLib.ConnectionPinSetNode* @_Old = *@_Val;
        *@_Val = *@_New_val;
        return @_Old;
    }

    /// <summary>
    /// Hands the whole record to DestroyPointerListNodeGuard, reinterpreted as ObstacleListNodeGuard.
    /// </summary>
    internal static unsafe void ResetAli(StandardLib.Record16Part65* a) => DestroyPointerListNodeGuard((StandardLib.ObstacleListNodeGuard*)a);

    internal static unsafe StandardLib.ConnectionPinSetNodeAllocator* IdentityAgxPtr(StandardLib.ConnectionPinSetNodeAllocator* _) => _;

    /// <summary>
    /// Reports the same 24-byte-element limit that AllocateUeArray checks. If the two values
    /// differ, a size reported as allowed could still fail the allocation check.
    /// </summary>
    internal static unsafe ulong MaxSizeTz(StandardLib.ObstacleList* _) => 768614336404564650ul;

    internal static unsafe StandardLib.ObstacleListNodeAllocator* CastTzToObstacleListNodeAllocatorAlt(StandardLib.ObstacleList* _) => (StandardLib.ObstacleListNodeAllocator*)_;

    /// <summary>
    /// Same limit as MaxSizeTz and AllocateUeArray.
    /// </summary>
    internal static unsafe ulong MaxSizeObstacleListNodeAllocator(StandardLib.ObstacleListNodeAllocator* _) => 768614336404564650ul;

    internal static unsafe StandardLib.ObstacleListNodeAllocator* CastAlfToObstacleListNodeAllocatorAlt(StandardLib.ObstacleListNodeAllocatorHolder* _) => (StandardLib.ObstacleListNodeAllocator*)_;

    internal static unsafe Avoid.ConnEnd** IdentityConnEndPtr(Avoid.ConnEnd** _) => _;

    internal static unsafe void NoOpUePtr(StandardLib.ObstacleListNode** @_Obj)
    {
    }

    internal static unsafe StandardLib.ConnectionPinSetNode** IdentityTkPtr2(StandardLib.ConnectionPinSetNode** _) => _;

    internal static unsafe void AssignUePtr(StandardLib.ObstacleListNode** @_Obj, StandardLib.ObstacleListNode** @_0) => *@_Obj = *@_0;

    /// <summary>
    /// Reserves room for _Count elements of 24 bytes each and returns the block as ObstacleListNode
    /// storage; nothing is constructed in it.
    /// </summary>
    internal static unsafe StandardLib.ObstacleListNode* AllocateUeArray(StandardLib.ObstacleListNodeAllocator* a, ulong _Count)
    {
        // 768614336404564650 is the largest count whose byte size fits in 64 bits:
        // 768614336404564650 × 24 = 18446744073709551600, and one more element would wrap. The
        // check runs before the multiply so the multiply cannot overflow.
        if (_Count > 768614336404564650ul) Module1.ThrowAllocationTooLarge();
        ulong dtor_0 = _Count * 24ul;
        void* @return;
        // Requests of 4096 bytes or more go through AllocateLarge and smaller nonzero ones through
        // new. At 24 bytes per element, 170 elements (4080 bytes) still use new and 171 (4104
        // bytes) use AllocateLarge. A count of zero allocates nothing and yields null.
        if (dtor_0 >= 4096ul) @return = Module1.AllocateLarge(dtor_0);
        else if (dtor_0 != 0ul) @return = Module1.@new(dtor_0);
        else @return = null;
        return (StandardLib.ObstacleListNode*)@return;
    }

    internal static unsafe void AssignConnEndPtr(StandardLib.ConnEndSetNodeAllocator* __unnamed000, Avoid.ConnEnd** @_Ptr, Avoid.ConnEnd** @_From) => *((Avoid.ConnEnd***)@_Ptr) = *((Avoid.ConnEnd***)@_From);

    internal static unsafe void AssignObstaclePtr(StandardLib.ObstacleListNodeAllocator* __unnamed000, Avoid.Obstacle** @_Ptr, Avoid.Obstacle** @_From) => *((Avoid.Obstacle***)@_Ptr) = *((Avoid.Obstacle***)@_From);

    internal static unsafe StandardLib.ObstacleListNode** IdentityUePtr(StandardLib.ObstacleListNode** _) => _;

    internal static unsafe void* UePtrToVoid(StandardLib.ObstacleListNode** @_It) => _It;

    internal static unsafe StandardLib.ObstacleListNode** IdentityUePtrArg(StandardLib.ObstacleListNode** _) => _;

    internal static unsafe void* ObstaclePtrToVoid(Avoid.Obstacle** @_It) => _It;

    /// <summary>
    /// Same as the other PlacementNew overload; only the tag type differs.
    /// </summary>
    internal static unsafe void* PlacementNew(ulong _, void* @_Where, bj.__clr_placement_new_t _2) => _Where;

    /// <summary>
    /// Releases nothing, because the memory belongs to whoever supplied the placement address. It
    /// must not be swapped for the sized delete.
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
        if (IsShiftSegmentLowCBend(a)) return -1;
        return IsShiftSegmentHighCBend(a) ? 1 : 0;
    }

    internal static unsafe void ResetAlz(StandardLib.Record16N36* a) => DestroyPointerSet((StandardLib.PointerSetData*)a, (StandardLib.VertInfSetNodeAllocator*)a);

    internal static unsafe void ResetAma(StandardLib.Record16N33* a) => DestroyPosVertInfSet((StandardLib.PosVertInfSetData*)a, (StandardLib.PosVertInfSetNodeAllocator*)a);

    internal static unsafe StandardLib.PosVertInfSetIterator* ZeroAlr(StandardLib.PosVertInfSetIterator* a)
    {
        *((Avoid.PosVertInf***)a) = null;
        return a;
    }

    internal static unsafe StandardLib.LineSegmentList* CastSegmentListWrapper(Avoid.SegmentListWrapper* a) => (StandardLib.LineSegmentList*)a;

    internal static unsafe void ClearSegmentList(Avoid.SegmentListWrapper* a) => DestroyLineSegmentList((StandardLib.LineSegmentList*)a);

    internal static unsafe void ResetAmc(StandardLib.Record16N31* a) => DestroyNodePointerSet((StandardLib.NodeSetData*)a, (StandardLib.NodeSetNodeAllocator*)a);

    internal static unsafe StandardLib.ShiftSegmentListIterator* ZeroAbv(StandardLib.ShiftSegmentListIterator* a)
    {
        *((Avoid.Node***)a) = null;
        return a;
    }

    internal static unsafe StandardLib.ShiftSegmentListConstIterator* ZeroAbu(StandardLib.ShiftSegmentListConstIterator* a)
    {
        *((Avoid.Node***)a) = null;
        return a;
    }

    internal static unsafe void ResetPointKeyedMap(StandardLib.PointKeyedMap* a) => DestroyPointMap((StandardLib.PointKeyedMapData*)a, (StandardLib.Alloc192*)a);

    internal static unsafe void ResetAme(StandardLib.Record16N35* a) => DestroyUnsignedPairSet((StandardLib.UnsignedPairSetData*)a, (StandardLib.UnsignedPairSetNodeAllocator*)a);

    /// <summary>
    /// DestroyConstraint always runs. The 48-byte block is released only when bit 0 of dtor_0 is
    /// set. The returned address is the input pointer, whether or not it was freed.
    /// </summary>
    internal static unsafe void* DisposeConstraint48(Avoid.Constraint* a, uint dtor_0)
    {
        DestroyConstraint(a);
        if ((dtor_0 & 1) != 0) Module1.delete(a, 48ul);
        return a;
    }

    /// <summary>
    /// _Pos counts Polygon elements from the start pointer, not bytes, and is not checked against
    /// the length. Any index past the end gives an address outside the storage.
    /// </summary>
    internal static unsafe Avoid.Polygon* ElementPolygonAt(StandardLib.PolygonVector* a, ulong _Pos) => *((Avoid.Polygon**)a) + _Pos;

    internal static unsafe void ClearAmf(StandardLib.PolygonVector* a) => DestroyPolygonVector(a);

    internal static unsafe StandardLib.PolygonAlloc* IdentityAmg(StandardLib.PolygonAlloc* a) => a;

    /// <summary>
    /// Same unchecked indexing, counted in ConnRef pointers: _Pos 2 is 16 bytes past the start on a
    /// 64-bit process.
    /// </summary>
    internal static unsafe Avoid.ConnRef** ConnRefAt(StandardLib.ConnRefVector* a, ulong _Pos) => *((Avoid.ConnRef***)a) + _Pos;

    internal static unsafe void ClearAmh(StandardLib.ConnRefVector* a) => DestroyConnRefPtrVector(a);

    /// <summary>
    /// Steps the stored Constraint pointer forward one element and returns the same iterator, so
    /// calls can be chained.
    /// </summary>
    internal static unsafe StandardLib.ConstraintVectorIterator* AdvanceAlp(StandardLib.ConstraintVectorIterator* a)
    {
        *((Avoid.Constraint****)a) += 1;
        return a;
    }

    internal static unsafe Avoid.Constraint** DerefConstraintPtr(StandardLib.ConstraintVectorIterator* a) => *((Avoid.Constraint***)a);

    /// <summary>
    /// Equality is by the stored Constraint pointer only.
    /// </summary>
    internal static unsafe bool NotEqualConstraintVectorConstIterator(StandardLib.ConstraintVectorConstIterator* a, StandardLib.ConstraintVectorConstIterator* _Right) => !(*((Avoid.Constraint***)a) == *((Avoid.Constraint****)_Right));

    /// <summary>
    /// The node pointer is read from a, and the PotentialSegmentConstraint is taken to start 16
    /// bytes past the node's start. This offset must match the node layout that the list code
    /// builds.
    /// </summary>
    internal static unsafe Avoid.PotentialSegmentConstraint* PotentialSegmentAt(StandardLib.PotentialSegmentConstraintListIterator* a) => (Avoid.PotentialSegmentConstraint*)(*((byte**)a) + 16);

    internal static unsafe bool NotEqualAmk(StandardLib.PotentialSegmentConstraintListConstIterator* a, StandardLib.PotentialSegmentConstraintListConstIterator* _Right) => !(*((Avoid.PotentialSegmentConstraint**)a) == *((Avoid.PotentialSegmentConstraint***)_Right));

    /// <summary>
    /// Gives the ulong payload 16 bytes past the start of the node referenced by a.
    /// </summary>
    internal static unsafe ulong* OffsetSixteenAml(StandardLib.ULongListIterator* a) => (ulong*)(*((byte**)a) + 16);

    internal static unsafe bool NotEqualAmm(StandardLib.ULongListConstIterator* a, StandardLib.ULongListConstIterator* _Right) => !(*((ulong**)a) == *((ulong***)_Right));

    internal static unsafe bool EqualsAmm(StandardLib.ULongListConstIterator* a, StandardLib.ULongListConstIterator* _Right) => *((ulong**)a) == *((ulong***)_Right);

    internal static unsafe StandardLib.PotentialSegmentConstraintListIterator* CopyAmnToAmj(StandardLib.PotentialSegmentConstraintList* a, StandardLib.PotentialSegmentConstraintListIterator* @_0)
    {
        *((Avoid.PotentialSegmentConstraint***)@_0) = *((Avoid.PotentialSegmentConstraint***)a);
        return @_0;
    }

    internal static unsafe void ClearAmn(StandardLib.PotentialSegmentConstraintList* a) => ClearAmnAndFree(a);

    /// <summary>
    /// The head pointer read from a is passed to InsertPotentialConstraintNode as the insert
    /// position, so the value goes at the end of the list, before the head.
    /// </summary>
    internal static unsafe void PushBackAmn(StandardLib.PotentialSegmentConstraintList* a, Avoid.PotentialSegmentConstraint* @_Val) => InsertPotentialConstraintNode(a, *((Avoid.PotentialSegmentConstraint**)a), _Val);

    internal static unsafe void PushBackAmo(StandardLib.ULongList* a, ulong* @_Val) => InsertULongListNode(a, *((ulong**)a), _Val);

    internal static unsafe StandardLib.ULongListIterator* CopyAmoToAml(StandardLib.ULongList* a, StandardLib.ULongListIterator* @_0)
    {
        *((Avoid.PotentialSegmentConstraint***)@_0) = *((Avoid.PotentialSegmentConstraint***)a);
        return @_0;
    }

    internal static unsafe void ClearAmo(StandardLib.ULongList* a) => ClearAmoAndFree(a);

    internal static unsafe void ResetAmp(StandardLib.UnsignedPairSetTree* a) => DestroyUnsignedPairSet((StandardLib.UnsignedPairSetData*)a, (StandardLib.UnsignedPairSetNodeAllocator*)a);

    /// <summary>
    /// Writes zero as a 64-bit integer into the first word rather than as a typed null pointer.
    /// </summary>
    internal static unsafe StandardLib.ShiftSegmentListIteratorBase* ZeroAdl(StandardLib.ShiftSegmentListIteratorBase* a)
    {
        *((ulong*)a) = 0;
        return a;
    }

    internal static unsafe void ResetRe(StandardLib.PointKeyedMapTree* a) => DestroyPointMap((StandardLib.PointKeyedMapData*)a, (StandardLib.Alloc192*)a);

    internal static unsafe StandardLib.Vector48Element* UyAt(StandardLib.Vector48* a, ulong _Pos) => *((StandardLib.Vector48Element**)a) + _Pos;

    internal static unsafe void ClearAmq(StandardLib.Vector48* a) => DestroyNode48Vector(a);

    internal static unsafe StandardLib.Alloc48* IdentityAmr(StandardLib.Alloc48* a) => a;

    internal static unsafe Avoid.LineSegment* LineSegmentAtAms(StandardLib.LineSegmentListIterator* a) => (Avoid.LineSegment*)(*((byte**)a) + 16);

    internal static unsafe Avoid.LineSegment* LineSegmentAtAmsAlt(StandardLib.LineSegmentListIterator* a) => (Avoid.LineSegment*)(*((byte**)a) + 16);

    internal static unsafe bool NotEqualAlm(StandardLib.LineSegmentListConstIterator* a, StandardLib.LineSegmentListConstIterator* _Right) => !(*((Avoid.LineSegment**)a) == *((Avoid.LineSegment***)_Right));

    internal static unsafe bool EqualsAlm(StandardLib.LineSegmentListConstIterator* a, StandardLib.LineSegmentListConstIterator* _Right) => *((Avoid.LineSegment**)a) == *((Avoid.LineSegment***)_Right);

    /// <summary>
    /// Same pattern as PushBackAmn: the head pointer stored in a is the insert position.
    /// </summary>
    internal static unsafe void PushBackAmb(StandardLib.LineSegmentList* a, Avoid.LineSegment* @_Val) => InsertLineSegmentNode(a, *((Avoid.LineSegment**)a), _Val);

    internal static unsafe StandardLib.LineSegmentListIterator* CopyAmbToAms(StandardLib.LineSegmentList* a, StandardLib.LineSegmentListIterator* @_0)
    {
        *((Avoid.LineSegment***)@_0) = *((Avoid.LineSegment***)a);
        return @_0;
    }

    internal static unsafe void ClearAmb(StandardLib.LineSegmentList* a) => DestroyLineSegmentList(a);

    internal static unsafe StandardLib.Record8N06* IncrementAmtIterator(StandardLib.Record8N06* a)
    {
        StepTreeIteratorNext((StandardLib.PosVertInfSetIteratorBase*)a);
        return a;
    }

    internal static unsafe bool NotEqualAlr(StandardLib.PosVertInfSetIterator* a, StandardLib.PosVertInfSetIterator* _Right) => !(*((Avoid.PosVertInf***)a) == *((Avoid.PosVertInf****)_Right));

    internal static unsafe bool EqualsAlr(StandardLib.PosVertInfSetIterator* a, StandardLib.PosVertInfSetIterator* _Right) => *((Avoid.PosVertInf***)a) == *((Avoid.PosVertInf****)_Right);

    internal static unsafe StandardLib.PosVertInfSetIterator* IncrementAlrIterator(StandardLib.PosVertInfSetIterator* a)
    {
        StepTreeIteratorNext((StandardLib.PosVertInfSetIteratorBase*)a);
        return a;
    }

    internal static unsafe StandardLib.PosVertInfSetIterator* DecrementAlrIterator(StandardLib.PosVertInfSetIterator* a)
    {
        StepTreeIteratorPrev((StandardLib.PosVertInfSetIteratorBase*)a);
        return a;
    }

    /// <summary>
    /// Here the PosVertInf value starts 32 bytes into the node, not 16 as for the other node types
    /// in this class.
    /// </summary>
    internal static unsafe Avoid.PosVertInf* PosVertInfAtAlr(StandardLib.PosVertInfSetIterator* a) => (Avoid.PosVertInf*)(*((byte**)a) + 32);

    internal static unsafe StandardLib.PosVertInfSetIteratorBase* ZeroAmu(StandardLib.PosVertInfSetIteratorBase* a)
    {
        *((StandardLib.NativeBlock48Slot047***)a) = null;
        return a;
    }

    internal static unsafe StandardLib.PosVertInfSetIterator* CopyAluToAlr(StandardLib.PosVertInfSetTree* a, StandardLib.PosVertInfSetIterator* @_0)
    {
        *((Avoid.PosVertInf***)@_0) = *((Avoid.PosVertInf***)a);
        return @_0;
    }

    internal static unsafe void ResetAlu(StandardLib.PosVertInfSetTree* a) => DestroyPosVertInfSet((StandardLib.PosVertInfSetData*)a, (StandardLib.PosVertInfSetNodeAllocator*)a);

    internal static unsafe StandardLib.PointerSetIterator* CopyAlvToAaa(StandardLib.PointerSetTree* a, StandardLib.PointerSetIterator* @_0)
    {
        *((Avoid.ShiftSegment***)@_0) = *((Avoid.ShiftSegment***)a);
        return @_0;
    }

    internal static unsafe StandardLib.PointerSetIterator* CopyAlvToAaaAlt(StandardLib.PointerSetTree* a, StandardLib.PointerSetIterator* @_0)
    {
        *((Avoid.ShiftSegment***)@_0) = *((Avoid.ShiftSegment***)a);
        return @_0;
    }

    internal static unsafe void ResetAlv(StandardLib.PointerSetTree* a) => DestroyPointerSet((StandardLib.PointerSetData*)a, (StandardLib.VertInfSetNodeAllocator*)a);

    internal static unsafe ulong* BeginAmw(StandardLib.ULongVector* a) => *((ulong**)a);

    internal static unsafe ulong* BeginAmwAlt(StandardLib.ULongVector* a) => *((ulong**)a);

    internal static unsafe ulong* ElementAmwAt(StandardLib.ULongVector* a, ulong _Pos) => *((ulong**)a) + _Pos;

    internal static unsafe StandardLib.ULongVectorIterator* CopyAmwToAlk(StandardLib.ULongVector* a, StandardLib.ULongVectorIterator* @_0)
    {
        *((ulong***)@_0) = *((ulong***)a);
        return @_0;
    }

    internal static unsafe StandardLib.ULongVectorIteratorAlt* CopyAmwToAll(StandardLib.ULongVector* a, StandardLib.ULongVectorIteratorAlt* @_0)
    {
        *((ulong***)@_0) = *((ulong***)a);
        return @_0;
    }

    internal static unsafe void PushBackAmwValue(StandardLib.ULongVector* a, ulong* @_Val) => PushBack8ByteElement(a, _Val);

    internal static unsafe void ClearAmw(StandardLib.ULongVector* a) => DestroyULongVector(a);

    internal static unsafe bool NotEqualNodeSetIterator(StandardLib.NodeSetIterator* a, StandardLib.NodeSetIterator* _Right) => !(*((Avoid.Node***)a) == *((Avoid.Node****)_Right));

    internal static unsafe StandardLib.NodeSetIterator* IncrementNodeSetIterator(StandardLib.NodeSetIterator* a)
    {
        StepNodeSetIteratorNext((StandardLib.NodeSetIteratorBase*)a);
        return a;
    }

    internal static unsafe StandardLib.NodeSetIterator* DecrementNodeSetIterator(StandardLib.NodeSetIterator* a)
    {
        StepNodeSetIteratorPrev((StandardLib.NodeSetIteratorBase*)a);
        return a;
    }

    /// <summary>
    /// The Node pointer sits 32 bytes into the node referenced by a.
    /// </summary>
    internal static unsafe Avoid.Node** NodePtrAt32NodeSetIterator(StandardLib.NodeSetIterator* a) => (Avoid.Node**)(*((byte**)a) + 32);

    internal static unsafe StandardLib.NodeSetIterator* CopyAmxToNodeSetIterator(StandardLib.NodeSetTree* a, StandardLib.NodeSetIterator* @_0)
    {
        *((Avoid.Node***)@_0) = *((Avoid.Node***)a);
        return @_0;
    }

    internal static unsafe void ResetAmx(StandardLib.NodeSetTree* a) => DestroyNodePointerSet((StandardLib.NodeSetData*)a, (StandardLib.NodeSetNodeAllocator*)a);

    internal static unsafe StandardLib.ConstraintVectorIterator* CopyAcwToAlp(StandardLib.ConstraintVector* a, StandardLib.ConstraintVectorIterator* @_0)
    {
        *((Avoid.Constraint***)@_0) = *((Avoid.Constraint***)a);
        return @_0;
    }

    internal static unsafe void PushBackAcwConstraint(StandardLib.ConstraintVector* a, Avoid.Constraint** @_Val) => PushBackConstraintPtr(a, _Val);

    internal static unsafe void PushBackAcwConstraintAlt(StandardLib.ConstraintVector* a, Avoid.Constraint** @_Val) => PushBackConstraintPtrAlt(a, _Val);

    internal static unsafe void ClearAcw(StandardLib.ConstraintVector* a) => DestroyConstraintPtrVector(a);

    internal static unsafe Avoid.Variable** VariableAt(StandardLib.VariableVector* a, ulong _Pos) => *((Avoid.Variable***)a) + _Pos;

    internal static unsafe Avoid.Variable** VariableAtAlt(StandardLib.VariableVector* a, ulong _Pos) => *((Avoid.Variable***)a) + _Pos;

    internal static unsafe StandardLib.VariableVectorIterator* CopyAmdToAlo(StandardLib.VariableVector* a, StandardLib.VariableVectorIterator* @_0)
    {
        *((Avoid.Variable***)@_0) = *((Avoid.Variable***)a);
        return @_0;
    }

    internal static unsafe void PushBackAmdVariable(StandardLib.VariableVector* a, Avoid.Variable** @_Val) => PushBackVariablePtr(a, _Val);

    internal static unsafe void PushBackAmdVariableAlt(StandardLib.VariableVector* a, Avoid.Variable** @_Val) => PushBackVariablePtrAlt(a, _Val);

    internal static unsafe void ClearAmd(StandardLib.VariableVector* a) => DestroyVariablePtrVector(a);

    internal static unsafe void PushBackAclShiftSegmentAlt(StandardLib.ShiftSegmentList* a, Avoid.ShiftSegment** @_Val) => InsertShiftSegmentNode(a, *((Avoid.ShiftSegment**)a), _Val);

    internal static unsafe StandardLib.ConnRefVectorAllocator* IdentityAmy(StandardLib.ConnRefVectorAllocator* a) => a;

    /// <summary>
    /// Only the node pointer is stored; the list argument is accepted and ignored. The same holds
    /// for the other Init functions with an unnamed second argument.
    /// </summary>
    internal static unsafe StandardLib.PotentialSegmentConstraintListIterator* InitAmjFromAmz(StandardLib.PotentialSegmentConstraintListIterator* a, StandardLib.PotentialSegmentConstraintListNode* __unnamed001, StandardLib.PotentialSegmentConstraintListData* __unnamed002)
    {
        *((StandardLib.PotentialSegmentConstraintListNode**)a) = __unnamed001;
        return a;
    }

    internal static unsafe StandardLib.ULongListIterator* InitAmlFromAnb(StandardLib.ULongListIterator* a, StandardLib.ULongListNode* __unnamed001, StandardLib.ULongListData* __unnamed002)
    {
        *((StandardLib.ULongListNode**)a) = __unnamed001;
        return a;
    }

    internal static unsafe StandardLib.LineSegmentListIterator* InitAmsFromAne(StandardLib.LineSegmentListIterator* a, StandardLib.LineSegmentListNode* __unnamed001, StandardLib.LineSegmentListData* __unnamed002)
    {
        *((StandardLib.LineSegmentListNode**)a) = __unnamed001;
        return a;
    }

    internal static unsafe StandardLib.PosVertInfSetIterator* InitAlrFromAng(StandardLib.PosVertInfSetIterator* a, StandardLib.PosVertInfSetNode* __unnamed001, StandardLib.PosVertInfSetData* __unnamed002)
    {
        *((StandardLib.PosVertInfSetNode**)a) = __unnamed001;
        return a;
    }

    internal static unsafe StandardLib.ULongVectorIteratorAlt* InitAllFromUlong(StandardLib.ULongVectorIteratorAlt* a, ulong* __unnamed001, StandardLib._Container_base0* __unnamed002)
    {
        *((ulong**)a) = __unnamed001;
        return a;
    }

    internal static unsafe StandardLib.NodeSetIterator* InitNodeSetIteratorFromAni(StandardLib.NodeSetIterator* a, StandardLib.NodeSetNode* __unnamed001, StandardLib.NodeSetData* __unnamed002)
    {
        *((StandardLib.NodeSetNode**)a) = __unnamed001;
        return a;
    }

    internal static unsafe StandardLib.ConstraintVectorIterator* InitAlpFromConstraint(StandardLib.ConstraintVectorIterator* a, Avoid.Constraint** __unnamed001, StandardLib._Container_base0* __unnamed002)
    {
        *((Avoid.Constraint***)a) = __unnamed001;
        return a;
    }

    internal static unsafe StandardLib.VariableVectorIterator* InitAloFromVariable(StandardLib.VariableVectorIterator* a, Avoid.Variable** __unnamed001, StandardLib._Container_base0* __unnamed002)
    {
        *((Avoid.Variable***)a) = __unnamed001;
        return a;
    }

    internal static unsafe StandardLib.PotentialSegmentConstraintListConstIterator* InitAmkFromAmz(StandardLib.PotentialSegmentConstraintListConstIterator* a, StandardLib.PotentialSegmentConstraintListNode* __unnamed001, StandardLib.PotentialSegmentConstraintListData* __unnamed002)
    {
        *((StandardLib.PotentialSegmentConstraintListNode**)a) = __unnamed001;
        return a;
    }

    internal static unsafe StandardLib.ULongListConstIterator* InitAmmFromAnb(StandardLib.ULongListConstIterator* a, StandardLib.ULongListNode* __unnamed001, StandardLib.ULongListData* __unnamed002)
    {
        *((StandardLib.ULongListNode**)a) = __unnamed001;
        return a;
    }

    internal static unsafe StandardLib.LineSegmentListConstIterator* InitAlmFromAne(StandardLib.LineSegmentListConstIterator* a, StandardLib.LineSegmentListNode* __unnamed001, StandardLib.LineSegmentListData* __unnamed002)
    {
        *((StandardLib.LineSegmentListNode**)a) = __unnamed001;
        return a;
    }

    internal static unsafe Avoid.PosVertInf* IdentityPosVertInf(Avoid.PosVertInf* _) => _;

    internal static unsafe Avoid.LineSegment* IdentityLineSegment(Avoid.LineSegment* _) => _;

    internal static unsafe Avoid.PotentialSegmentConstraint* IdentityPotentialSegment(Avoid.PotentialSegmentConstraint* _) => _;

    internal static unsafe StandardLib.VariableVectorConstIterator* InitVariableVectorConstIteratorFromVariable(StandardLib.VariableVectorConstIterator* a, Avoid.Variable** _Parg, StandardLib._Container_base0* _Pvector)
    {
        *((Avoid.Variable***)a) = _Parg;
        return a;
    }

    internal static unsafe bool EqualsConstraintVectorConstIterator(StandardLib.ConstraintVectorConstIterator* a, StandardLib.ConstraintVectorConstIterator* _Right) => *((Avoid.Constraint***)a) == *((Avoid.Constraint****)_Right);

    internal static unsafe StandardLib.ConstraintVectorConstIterator* AdvanceConstraintVectorConstIterator(StandardLib.ConstraintVectorConstIterator* a)
    {
        *((Avoid.Constraint****)a) += 1;
        return a;
    }

    internal static unsafe Avoid.Constraint** DerefConstraintVectorConstIterator(StandardLib.ConstraintVectorConstIterator* a) => *((Avoid.Constraint***)a);

    internal static unsafe StandardLib.ConstraintVectorConstIterator* InitConstraintVectorConstIteratorFromConstraint(StandardLib.ConstraintVectorConstIterator* a, Avoid.Constraint** _Parg, StandardLib._Container_base0* _Pvector)
    {
        *((Avoid.Constraint***)a) = _Parg;
        return a;
    }

    internal static unsafe Avoid.PotentialSegmentConstraint* PotentialSegmentAtAmj(StandardLib.PotentialSegmentConstraintListIterator* a) => (Avoid.PotentialSegmentConstraint*)(*((byte**)a) + 16);

    internal static unsafe bool EqualsAmk(StandardLib.PotentialSegmentConstraintListConstIterator* a, StandardLib.PotentialSegmentConstraintListConstIterator* _Right) => *((Avoid.PotentialSegmentConstraint***)a) == *((Avoid.PotentialSegmentConstraint****)_Right);

    internal static unsafe StandardLib.PotentialSegmentConstraintListIteratorBase* InitAnoFromAmz(StandardLib.PotentialSegmentConstraintListIteratorBase* a, StandardLib.PotentialSegmentConstraintListNode* _Pnode, StandardLib.PotentialSegmentConstraintListData* _Plist)
    {
        *((StandardLib.PotentialSegmentConstraintListNode**)a) = _Pnode;
        return a;
    }

    internal static unsafe ulong* OffsetSixteenAmm(StandardLib.ULongListConstIterator* a) => (ulong*)(*((byte**)a) + 16);

    internal static unsafe StandardLib.ULongListIteratorBase* InitAnpFromAnb(StandardLib.ULongListIteratorBase* a, StandardLib.ULongListNode* _Pnode, StandardLib.ULongListData* _Plist)
    {
        *((StandardLib.ULongListNode**)a) = _Pnode;
        return a;
    }

    /// <summary>
    /// FreePotentialConstraintNodes is handed the head pointer read from a before that 40-byte head
    /// block is released. Swapping the two calls would give FreePotentialConstraintNodes memory
    /// that has already been freed.
    /// </summary>
    internal static unsafe void ClearAmnAndFree(StandardLib.PotentialSegmentConstraintList* a)
    {
        FreePotentialConstraintNodes((StandardLib.Alloc40*)a, *((Avoid.PotentialSegmentConstraint***)a));
        Module1.delete(*((StandardLib.PotentialSegmentConstraintListNode**)a), 40ul);
    }

    /// <summary>
    /// Same order as ClearAmnAndFree: FreeULongListNodes works from the head pointer, then the
    /// 24-byte head block is released.
    /// </summary>
    internal static unsafe void ClearAmoAndFree(StandardLib.ULongList* a)
    {
        FreeULongListNodes((StandardLib.Alloc24*)a, *((ulong***)a));
        Module1.delete(*((StandardLib.ULongListNode**)a), 24ul);
    }

    internal static unsafe void NoOpAnqAnr(StandardLib.UnsignedPairSetData* a, StandardLib.UnsignedPairSetNode* @_Ptr)
    {
    }

    internal static unsafe StandardLib.UnsignedPairSetData* CastAmpToAnq(StandardLib.UnsignedPairSetTree* a) => (StandardLib.UnsignedPairSetData*)a;

    internal static unsafe StandardLib.UnsignedPairSetNodeAllocator* CastAmpToAns(StandardLib.UnsignedPairSetTree* a) => (StandardLib.UnsignedPairSetNodeAllocator*)a;

    internal static unsafe void NoOpRdRc(StandardLib.PointKeyedMapData* _, StandardLib.PointKeyedMapNode* @_Ptr)
    {
    }

    internal static unsafe Avoid.LineSegment* LineSegmentAtAlm(StandardLib.LineSegmentListConstIterator* a) => (Avoid.LineSegment*)(*((byte**)a) + 16);

    internal static unsafe StandardLib.LineSegmentListIteratorBase* InitAnuFromAne(StandardLib.LineSegmentListIteratorBase* a, StandardLib.LineSegmentListNode* _Pnode, StandardLib.LineSegmentListData* _Plist)
    {
        *((StandardLib.LineSegmentListNode**)a) = _Pnode;
        return a;
    }

    internal static unsafe void NoOpAnf(StandardLib.LineSegmentListData* a)
    {
    }

    internal static unsafe StandardLib.Alloc80* CastAmbToAnv(StandardLib.LineSegmentList* a) => (StandardLib.Alloc80*)a;

    internal static unsafe StandardLib.LineSegmentListIterator* CopyAmbToAmsWhere(StandardLib.LineSegmentList* a, StandardLib.LineSegmentListIterator* @_0, StandardLib.LineSegmentListNode* @_Where)
    {
        *((StandardLib.LineSegmentListNode**)@_0) = @_Where;
        return @_0;
    }

    internal static unsafe Avoid.PosVertInf* PosVertInfAtAlrAlt(StandardLib.PosVertInfSetIterator* a) => (Avoid.PosVertInf*)(*((byte**)a) + 32);

    internal static unsafe StandardLib.PosVertInfSetIteratorBase* InitAmuFromAng(StandardLib.PosVertInfSetIteratorBase* a, StandardLib.PosVertInfSetNode* _Pnode, StandardLib.PosVertInfSetData* _Plist)
    {
        *((StandardLib.PosVertInfSetNode**)a) = _Pnode;
        return a;
    }

    internal static unsafe StandardLib.PointerSetIterator* DecrementAaaIterator(StandardLib.PointerSetIterator* a)
    {
        StepPointerSetIteratorPrev((StandardLib.PointerSetIteratorBase*)a);
        return a;
    }

    internal static unsafe StandardLib.PosVertInfSetData* CastAluToAnh(StandardLib.PosVertInfSetTree* a) => (StandardLib.PosVertInfSetData*)a;

    internal static unsafe StandardLib.PosVertInfSetNodeAllocator* CastAluToAnw(StandardLib.PosVertInfSetTree* a) => (StandardLib.PosVertInfSetNodeAllocator*)a;

    internal static unsafe StandardLib.PosVertInfSetNodeAllocator* CastAluToAnwAlt(StandardLib.PosVertInfSetTree* a) => (StandardLib.PosVertInfSetNodeAllocator*)a;

    internal static unsafe StandardLib.PosVertInfSetNodeAllocator* IdentityAnw(StandardLib.PosVertInfSetNodeAllocator* _, StandardLib.PosVertInfSetNodeAllocator* __unnamed001) => _;

    internal static unsafe StandardLib.PointerSetData* CastAlvToPi(StandardLib.PointerSetTree* a) => (StandardLib.PointerSetData*)a;

    internal static unsafe StandardLib.PointerSetData* CastAlvToPiAlt(StandardLib.PointerSetTree* a) => (StandardLib.PointerSetData*)a;

    internal static unsafe StandardLib.VertInfSetNodeAllocator* CastAlvToPj(StandardLib.PointerSetTree* a) => (StandardLib.VertInfSetNodeAllocator*)a;

    internal static unsafe StandardLib.VertInfSetNodeAllocator* CastAlvToPjAlt(StandardLib.PointerSetTree* a) => (StandardLib.VertInfSetNodeAllocator*)a;

    internal static unsafe StandardLib.ULongVectorIterator* InitAlkFromUlong(StandardLib.ULongVectorIterator* a, ulong* _Parg, StandardLib._Container_base0* _Pvector)
    {
        *((ulong**)a) = _Parg;
        return a;
    }

    internal static unsafe StandardLib.ULongVectorAllocator* CastAmwToPh(StandardLib.ULongVector* a) => (StandardLib.ULongVectorAllocator*)a;

    internal static unsafe void NoOpAmwUlong(StandardLib.ULongVector* a, ulong* @_0, ulong* @_1)
    {
    }

    internal static unsafe StandardLib.NodeSetIteratorBase* CopyNodeSetIteratorToAls(StandardLib.NodeSetIterator* a, StandardLib.NodeSetIteratorBase* @_0)
    {
        *((Avoid.Node***)@_0) = *((Avoid.Node***)a);
        return @_0;
    }

    internal static unsafe bool EqualsNodeSetIterator(StandardLib.NodeSetIterator* a, StandardLib.NodeSetIterator* _Right) => *((Avoid.Node***)a) == *((Avoid.Node****)_Right);

    internal static unsafe StandardLib.NodeSetIteratorBase* InitAlsFromAni(StandardLib.NodeSetIteratorBase* a, StandardLib.NodeSetNode* _Pnode, StandardLib.NodeSetData* _Plist)
    {
        *((StandardLib.NodeSetNode**)a) = _Pnode;
        return a;
    }

    internal static unsafe StandardLib.NodeSetData* CastAmxToAnj(StandardLib.NodeSetTree* a) => (StandardLib.NodeSetData*)a;

    internal static unsafe StandardLib.NodeSetNodeAllocator* CastAmxToAnz(StandardLib.NodeSetTree* a) => (StandardLib.NodeSetNodeAllocator*)a;

    internal static unsafe StandardLib.ConstraintVectorAllocator* CastAcwToAdy(StandardLib.ConstraintVector* a) => (StandardLib.ConstraintVectorAllocator*)a;

    internal static unsafe void NoOpAcwConstraints(StandardLib.ConstraintVector* a, Avoid.Constraint** @_0, Avoid.Constraint** @_1)
    {
    }

    internal static unsafe StandardLib.VariableVectorAllocator* CastAmdToAoa(StandardLib.VariableVector* a) => (StandardLib.VariableVectorAllocator*)a;

    internal static unsafe void NoOpAmdVariables(StandardLib.VariableVector* a, Avoid.Variable** @_0, Avoid.Variable** @_1)
    {
    }

    internal static unsafe StandardLib.ShiftSegmentListIteratorBase* CopyAclToAdl(StandardLib.ShiftSegmentList* a, StandardLib.ShiftSegmentListIteratorBase* @_0)
    {
        *((StandardLib.ObstacleListNodeAllocator**)@_0) = *((StandardLib.ObstacleListNodeAllocator**)a);
        return @_0;
    }

    internal static unsafe StandardLib.ShiftSegmentListNodeAllocator* IdentityAdq(StandardLib.ShiftSegmentListNodeAllocator* a, StandardLib.ShiftSegmentListNodeAllocator* _Al) => a;

    internal static unsafe StandardLib.PolygonAlloc* CastAmfToAmg(StandardLib.PolygonVector* a) => (StandardLib.PolygonAlloc*)a;

    internal static unsafe StandardLib.ConnRefVectorAllocator* CastAmhToAmy(StandardLib.ConnRefVector* a) => (StandardLib.ConnRefVectorAllocator*)a;

    internal static unsafe void NoOpAmhConnRefs(StandardLib.ConnRefVector* a, Avoid.ConnRef** @_First, Avoid.ConnRef** @_Last)
    {
    }

    internal static unsafe void NoOpConstraintVectorConstIteratorPair(StandardLib.ConstraintVectorConstIterator* a, StandardLib.ConstraintVectorConstIterator* _Right)
    {
    }

    internal static unsafe Avoid.PotentialSegmentConstraint* PotentialSegmentAtAmk(StandardLib.PotentialSegmentConstraintListConstIterator* a) => (Avoid.PotentialSegmentConstraint*)(*((byte**)a) + 16);

    internal static unsafe void NoOpAnaAnz(StandardLib.PotentialSegmentConstraintListData* __unnamed000, StandardLib.PotentialSegmentConstraintListNode* @_Ptr)
    {
    }

    internal static unsafe StandardLib.Alloc40* CastAmnToAob(StandardLib.PotentialSegmentConstraintList* a) => (StandardLib.Alloc40*)a;

    /// <summary>
    /// Same scheme as AllocateUeArray with 40-byte elements: 461168601842738790 × 40 =
    /// 18446744073709551600 is the last size that fits in 64 bits. At 4096 bytes the path switches,
    /// so 102 elements (4080 bytes) use new and 103 (4120 bytes) use AllocateLarge.
    /// </summary>
    internal static unsafe StandardLib.PotentialSegmentConstraintListNode* AllocateAmz(StandardLib.Alloc40* a, ulong _Count)
    {
        if (_Count > 461168601842738790ul) Module1.ThrowAllocationTooLarge();
        ulong dtor_0 = _Count * 40ul;
        void* @return;
        if (dtor_0 >= 4096ul) @return = Module1.AllocateLarge(dtor_0);
        else if (dtor_0 != 0ul) @return = Module1.@new(dtor_0);
        else @return = null;
        return (StandardLib.PotentialSegmentConstraintListNode*)@return;
    }

    internal static unsafe StandardLib.Alloc24* CastAmoToAoc(StandardLib.ULongList* a) => (StandardLib.Alloc24*)a;

    /// <summary>
    /// Same limit and size split as AllocateUeArray, since the elements here are also 24 bytes.
    /// </summary>
    internal static unsafe StandardLib.ULongListNode* AllocateAnb(StandardLib.Alloc24* a, ulong _Count)
    {
        if (_Count > 768614336404564650ul) Module1.ThrowAllocationTooLarge();
        ulong dtor_0 = _Count * 24ul;
        void* @return;
        if (dtor_0 >= 4096ul) @return = Module1.AllocateLarge(dtor_0);
        else if (dtor_0 != 0ul) @return = Module1.@new(dtor_0);
        else @return = null;
        return (StandardLib.ULongListNode*)@return;
    }

    internal static unsafe StandardLib.UnsignedPairSetNodeAllocator* CastAodToAns(StandardLib.UnsignedPairSetNodeAllocatorHolder* a) => (StandardLib.UnsignedPairSetNodeAllocator*)a;

    internal static unsafe StandardLib.UnsignedPairSetData* CastAmpToAnqAlt(StandardLib.UnsignedPairSetTree* a) => (StandardLib.UnsignedPairSetData*)a;

    /// <summary>
    /// Replaces the first word of a with the result of BuyUnsignedPairSetHead. Whatever pointer was
    /// there before is overwritten, not released.
    /// </summary>
    internal static unsafe void InitAmpWithNewHead(StandardLib.UnsignedPairSetTree* a) => *((void**)a) = BuyUnsignedPairSetHead((StandardLib.UnsignedPairSetNodeAllocator*)a);

    /// <summary>
    /// Same overwrite as InitAmpWithNewHead, using BuyPointMapHead.
    /// </summary>
    internal static unsafe void InitReWithNewHead(StandardLib.PointKeyedMapTree* a) => *((void**)a) = BuyPointMapHead((StandardLib.Alloc192*)a);

    internal static unsafe StandardLib.Alloc48* CastAmqToAmr(StandardLib.Vector48* a) => (StandardLib.Alloc48*)a;

    internal static unsafe void NoOpAmqUys(StandardLib.Vector48* a, StandardLib.Vector48Element* @_First, StandardLib.Vector48Element* @_Last)
    {
    }

    internal static unsafe StandardLib.Alloc80* CastAofToAnv(StandardLib.Block16_010* a) => (StandardLib.Alloc80*)a;

    internal static unsafe void NoOpAnfAne(StandardLib.LineSegmentListData* __unnamed000, StandardLib.LineSegmentListNode* @_Ptr)
    {
    }

    /// <summary>
    /// Same scheme with 80-byte elements: 230584300921369395 × 80 = 18446744073709551600 fits in 64
    /// bits. 51 elements (4080 bytes) use new, 52 (4160 bytes) use AllocateLarge, and zero returns null.
    /// </summary>
    internal static unsafe StandardLib.LineSegmentListNode* AllocateAne(StandardLib.Alloc80* a, ulong _Count)
    {
        if (_Count > 230584300921369395ul) Module1.ThrowAllocationTooLarge();
        ulong dtor_0 = _Count * 80ul;
        void* @return;
        if (dtor_0 >= 4096ul) @return = Module1.AllocateLarge(dtor_0);
        else if (dtor_0 != 0ul) @return = Module1.@new(dtor_0);
        else @return = null;
        return (StandardLib.LineSegmentListNode*)@return;
    }

    internal static unsafe StandardLib.PosVertInfSetNodeAllocator* CastAogToAnw(StandardLib.Block16_036* a) => (StandardLib.PosVertInfSetNodeAllocator*)a;
}
