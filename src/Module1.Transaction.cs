internal unsafe partial class Module1
{
  /// <summary>
  /// The current capacity is computed from the first and third 8-byte words of self as (third −
  /// first) / 8. Example: words 0x1000 and 0x1050 give 0x50 / 8 = 10, so a request for 10 returns
  /// at once, while 11 goes on to the size check and the reallocation.
  /// </summary>
  internal static void ReserveChecked(StandardLib.ConnRefVector* self, ulong _Newcapacity)
  {
    // 2305843009213693951 is 2^61 - 1, the largest count of 8-byte elements whose byte size fits in
    // 64 bits (18446744073709551615 / 8, rounded down). The check runs before
    // ReallocateConnRefVector, so ReallocateConnRefVector never receives a capacity above that
    // bound. A capacity at or below the current one changes nothing.
    if (_Newcapacity <= (ulong)((*((long*)self + 2) - *(long*)self) / 8L)) return;
    if (_Newcapacity > 2305843009213693951UL) ThrowConnRefVectorTooLong();
    ReallocateConnRefVector(self, _Newcapacity);
  }

  /// <summary>
  /// Returns the argument unchanged. Nothing is read or written through the pointer, and the caller
  /// gets back exactly the address it passed in.
  /// </summary>
  internal static StandardLib.UnsignedPairSetNodeAllocator* ToUnsignedPairSetNodeAllocatorPointer(StandardLib.UnsignedPairSetNodeAllocator* self)
  {
    return self;
  }

  /// <summary>
  /// Identity return like ToUnsignedPairSetNodeAllocatorPointer, here for Alloc192. No conversion
  /// takes place and the pointer is never dereferenced.
  /// </summary>
  internal static StandardLib.Alloc192* ToPointKeyedMapNodeAllocatorPointer(StandardLib.Alloc192* self)
  {
    return self;
  }

  /// <summary>
  /// Identity return. The PosVertInfSetNodeAllocator pointer comes back untouched, with no
  /// conversion or dereference.
  /// </summary>
  internal static StandardLib.PosVertInfSetNodeAllocator* ToPosVertInfSetNodeAllocatorPointer(StandardLib.PosVertInfSetNodeAllocator* self)
  {
    return self;
  }

  /// <summary>
  /// Identity return for the node-set allocator. The address is neither read through nor adjusted.
  /// </summary>
  internal static StandardLib.NodeSetNodeAllocator* ToNodeSetNodeAllocatorPointer(StandardLib.NodeSetNodeAllocator* self)
  {
    return self;
  }

  internal static void DestroyNode32Guard(StandardLib.NativeBlock16Slot084* self)
  {
    // Only the pointer type changes before the call to FreeGuarded32ByteListNode, so the destroyed
    // layout must match Node32Guard at offset zero.
    FreeGuarded32ByteListNode((StandardLib.Node32Guard*)self);
  }

  /// <summary>
  /// Follows the same pattern as DestroyNode32Guard. The block is reinterpreted as a
  /// PosVertInfSetNodeGuard with no offset, so both layouts must agree from offset zero.
  /// FreeGuardedPosVertInfNode does all of the releasing.
  /// </summary>
  internal static void DestroyPosVertInfSetNodeGuard(StandardLib.NativeBlock16Slot079* self)
  {
    FreeGuardedPosVertInfNode((StandardLib.PosVertInfSetNodeGuard*)self);
  }

  /// <summary>
  /// Reinterprets the block as a Node40Guard at offset zero and hands it to FreeGuarded40ByteNode.
  /// No other work is done here.
  /// </summary>
  internal static void DestroyNode40Guard(StandardLib.NativeBlock16Slot082* self)
  {
    FreeGuarded40ByteNode((StandardLib.Node40Guard*)self);
  }

  /// <summary>
  /// self is ignored and the limit is fixed. The value equals the bound tested in ReserveChecked
  /// and AllocateConnRefArray, so a caller that compares against it agrees with those checks.
  /// </summary>
  internal static ulong MaxSizeConnRefVector(StandardLib.ConnRefVector* self)
  {
    return 2305843009213693951UL;
  }

  /// <summary>
  /// self is ignored. The value is 18446744073709551615 / 32 rounded down (32 × 576460752303423487
  /// = 18446744073709551584) and matches MaxSizeUnsignedPairSetNodeAllocator, so the tree and its
  /// allocator report one limit.
  /// </summary>
  internal static ulong MaxSizeUnsignedPairSetTree(StandardLib.UnsignedPairSetTree* self)
  {
    return 576460752303423487UL;
  }

  /// <summary>
  /// self is ignored. The value is 18446744073709551615 / 56 rounded down (56 × 329406144173384850
  /// = 18446744073709551600). 56 is also the byte count FreePosVertInfSetNodeBlock passes to delete
  /// for each node, and MaxSizePosVertInfSetNodeAllocator returns the same value.
  /// </summary>
  internal static ulong MaxSizePosVertInfSetTree(StandardLib.PosVertInfSetTree* self)
  {
    return 329406144173384850UL;
  }

  /// <summary>
  /// self is ignored. The value is 18446744073709551615 / 40 rounded down (40 × 461168601842738790
  /// = 18446744073709551600), the same figure that MaxSizeNodeSetTree and
  /// MaxSizeNodeSetNodeAllocator return.
  /// </summary>
  internal static ulong MaxSizePointerSetTree(StandardLib.PointerSetTree* self)
  {
    return 461168601842738790UL;
  }

  /// <summary>
  /// Returns the same 40-byte element limit as MaxSizeNodeSetNodeAllocator, matching the cast to
  /// NodeSetNodeAllocator in CastNodeSetTreeToNodeAllocatorSecond.
  /// </summary>
  internal static ulong MaxSizeNodeSetTree(StandardLib.NodeSetTree* self)
  {
    return 461168601842738790UL;
  }

  /// <summary>
  /// Reinterprets the vector pointer as its allocator with no offset, so the allocator view shares
  /// the vector's address. No field is read.
  /// </summary>
  internal static StandardLib.ConnRefVectorAllocator* CastConnRefVectorToAllocatorSecond(StandardLib.ConnRefVector* self)
  {
    return (StandardLib.ConnRefVectorAllocator*)self;
  }

  /// <summary>
  /// The same zero-offset reinterpretation as CastConnRefVectorToAllocatorSecond, applied to the
  /// unsigned-pair tree and its node allocator.
  /// </summary>
  internal static StandardLib.UnsignedPairSetNodeAllocator* CastUnsignedPairSetTreeToNodeAllocatorSecond(StandardLib.UnsignedPairSetTree* self)
  {
    return (StandardLib.UnsignedPairSetNodeAllocator*)self;
  }

  /// <summary>
  /// The allocator pointer is not read. The value matches MaxSizeUnsignedPairSetTree, so either
  /// view of the same object gives one limit.
  /// </summary>
  internal static ulong MaxSizeUnsignedPairSetNodeAllocator(StandardLib.UnsignedPairSetNodeAllocator* allocator)
  {
    return 576460752303423487UL;
  }

  /// <summary>
  /// The allocator argument is ignored. The result equals MaxSizePosVertInfSetTree.
  /// </summary>
  internal static ulong MaxSizePosVertInfSetNodeAllocator(StandardLib.PosVertInfSetNodeAllocator* allocator)
  {
    return 329406144173384850UL;
  }

  /// <summary>
  /// Zero-offset reinterpretation. Because the tree and this allocator view share an address,
  /// MaxSizeNodeSetTree and MaxSizeNodeSetNodeAllocator return the same limit.
  /// </summary>
  internal static StandardLib.NodeSetNodeAllocator* CastNodeSetTreeToNodeAllocatorSecond(StandardLib.NodeSetTree* self)
  {
    return (StandardLib.NodeSetNodeAllocator*)self;
  }

  /// <summary>
  /// The allocator is not read. This is the 40-byte-element limit that MaxSizeNodeSetTree also
  /// returns.
  /// </summary>
  internal static ulong MaxSizeNodeSetNodeAllocator(StandardLib.NodeSetNodeAllocator* allocator)
  {
    return 461168601842738790UL;
  }

  /// <summary>
  /// The allocator is not read. This is the same 8-byte-element bound as MaxSizeConnRefVector and
  /// the guard in AllocateConnRefArray.
  /// </summary>
  internal static ulong MaxSizeConnRefVectorAllocator(StandardLib.ConnRefVectorAllocator* allocator)
  {
    return 2305843009213693951UL;
  }

  /// <summary>
  /// Returns raw storage for _Count ConnRef pointers. The memory is not initialized here, and the
  /// allocator argument self is not read.
  /// </summary>
  internal static Avoid.ConnRef** AllocateConnRefArray(StandardLib.ConnRefVectorAllocator* self, ulong _Count)
  {
    // The bound keeps _Count * 8 within 64 bits: 2305843009213693951 × 8 = 18446744073709551608,
    // and one more element would wrap past 18446744073709551615. ThrowAllocationTooLarge is
    // reached only beyond that bound.
    if (_Count > 2305843009213693951UL) ThrowAllocationTooLarge();
    // This cannot overflow after the check above. Example: a _Count of 3 gives 24 bytes.
    ulong n = _Count * 8;
    void* obj;
    // Requests of 4096 bytes or more go through AllocateLarge and smaller ones through @new. A zero
    // count returns null without allocating. Example: 512 pointers are 4096 bytes and go to
    // AllocateLarge, while 511 pointers are 4088 bytes and go to @new.
    if (n >= 4096) obj = AllocateLarge(n); else obj = n == 0 ? null : @new(n);
    // A zero _Count yields null. Any other count yields whatever AllocateLarge or @new returned,
    // cast to ConnRef**.
    return (Avoid.ConnRef**) obj;
  }

  /// <summary>
  /// Zero-offset view of the alternate vector type as the shared ConnRefVectorAllocator. No field
  /// is read.
  /// </summary>
  internal static StandardLib.ConnRefVectorAllocator* CastConnRefVectorAltToAllocator(StandardLib.ConnRefVectorAlt* self)
  {
    return (StandardLib.ConnRefVectorAllocator*)self;
  }

  /// <summary>
  /// Zero-offset reinterpretation, so the holder and the allocator share one address.
  /// </summary>
  internal static StandardLib.UnsignedPairSetNodeAllocator* CastUnsignedPairSetAllocatorHolderToAllocatorSecond(StandardLib.UnsignedPairSetNodeAllocatorHolder* self)
  {
    return (StandardLib.UnsignedPairSetNodeAllocator*)self;
  }

  /// <summary>
  /// Reinterprets a Block16_033 pointer as a NodeSetNodeAllocator without any offset. Nothing is
  /// read.
  /// </summary>
  internal static StandardLib.NodeSetNodeAllocator* CastAoiToAnz(StandardLib.Block16_033* self)
  {
    return (StandardLib.NodeSetNodeAllocator*)self;
  }

  /// <summary>
  /// Passes the pointer-to-pointer through unchanged. Neither level is dereferenced.
  /// </summary>
  internal static StandardLib.ShiftSegmentListNode** ToShiftSegmentListNodePointerPointer(StandardLib.ShiftSegmentListNode** _Arg)
  {
    return _Arg;
  }

  internal static ulong* CopyUlongRange(StandardLib.ULongVector* self, ulong* _First, ulong* _Last, ulong* _Dest)
  {
    // self is passed to UninitCopyPlainRange viewed as a ULongVectorAllocator, so its layout must
    // start like one.
    return UninitCopyPlainRange(_First, _Last, _Dest, (StandardLib.ULongVectorAllocator*)self);
  }

  internal static bool IsOrderedPair(StandardLib.CmpIndexes2* self, ulong* left, ulong* right)
  {
    // self, left and right are each read as signed 64-bit values and reinterpreted as ulong before
    // IsRoutePointIndexLess sees them. Negative bit patterns therefore arrive as large unsigned numbers.
    return IsRoutePointIndexLess(*(long*)self, (ulong)(*(long*)left), (ulong)(*(long*)right));
  }

  internal static Avoid.PosVertInf* ToPosVertInfPointer(Avoid.PosVertInf* _Arg)
  {
    return _Arg;
  }

  internal static StandardLib.PosVertInfSetIterator* ToPosVertInfSetIteratorPointer(StandardLib.PosVertInfSetIterator* _Arg)
  {
    return _Arg;
  }

  internal static Avoid.Node** ToNodePointerPointer(Avoid.Node** _Arg)
  {
    return _Arg;
  }

  internal static StandardLib.NodeSetIterator* ToNodeSetIteratorPointer(StandardLib.NodeSetIterator* _Arg)
  {
    return _Arg;
  }

  internal static StandardLib.NodeSetNode** ToNodeSetNodePointerPointer(StandardLib.NodeSetNode** _Arg)
  {
    return _Arg;
  }

  internal static StandardLib.ConnRefVectorAllocator* ToConnRefVectorAllocatorPointer(StandardLib.ConnRefVectorAllocator* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Identity pass-through. The iterator is neither copied nor advanced.
  /// </summary>
  internal static StandardLib.ConnRefListIteratorAlt* ToConnRefListIteratorAltPointer(StandardLib.ConnRefListIteratorAlt* _It)
  {
    return _It;
  }

  internal static Avoid.ConnRef** CopyConnRefRange(StandardLib.ConnRefVector* self, StandardLib.ConnRefListIteratorAlt _First, StandardLib.ConnRefListIteratorAlt _Last, Avoid.ConnRef** _Dest)
  {
    // _First and _Last are passed by value, and self is reinterpreted as a ConnRefVectorAllocator for
    // CopyConnRefListToArray.
    return CopyConnRefListToArray(_First, _Last, _Dest, (StandardLib.ConnRefVectorAllocator*) self);
  }

  internal static Avoid.UnsignedPair* ToUnsignedPairPointer(Avoid.UnsignedPair* _Arg)
  {
    return _Arg;
  }

  internal static StandardLib.ListNodeBuilder* ToListNodeBuilderPointer(StandardLib.ListNodeBuilder* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// The allocator is unused. One 8-byte value is copied from value to _Ptr, so _Ptr must already
  /// address writable storage.
  /// </summary>
  internal static void CopyULongValue(StandardLib.Alloc24* allocator, ulong* _Ptr, ulong* value)
  {
    *_Ptr = *value;
  }

  internal static Avoid.UnsignedPair* ReturnUnsignedPair(Avoid.UnsignedPair* _Val)
  {
    return _Val;
  }

  /// <summary>
  /// The body is empty. Destroying an UnsignedPair through this path releases nothing and leaves
  /// the bytes at _Ptr as they were.
  /// </summary>
  internal static void NoOpUnsignedPairDestroy(StandardLib.UnsignedPairSetNodeAllocator* allocator, Avoid.UnsignedPair* _Ptr)
  {
  }

  /// <summary>
  /// The body is empty. The node pointer slot is left exactly as it was.
  /// </summary>
  internal static void NoOpUnsignedPairSetNodePointerDestroy(StandardLib.UnsignedPairSetNode** _Obj)
  {
  }

  /// <summary>
  /// The allocator is unused. Building the copy is left to CopyConstructLineSegment, with the
  /// destination first and the source second.
  /// </summary>
  internal static void CopyLineSegment(StandardLib.Alloc80* allocator, Avoid.LineSegment* _Ptr, Avoid.LineSegment* value)
  {
    CopyConstructLineSegment(_Ptr, value);
  }

  internal static StandardLib.PosVertInfLess* ToPosVertInfLessPointer(StandardLib.PosVertInfLess* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// The old value is read before the write, so the exchange still works when both arguments are
  /// the same address. Such a call returns the current pointer and leaves the slot unchanged.
  /// </summary>
  internal static StandardLib.PosVertInfSetNode* ExchangePosVertInfSetNodePointer(StandardLib.PosVertInfSetNode** _Val, StandardLib.PosVertInfSetNode** _New_val)
  {
    StandardLib.PosVertInfSetNode* nodeBuyPtr = *_Val;
    *_Val = *_New_val;
    return nodeBuyPtr;
  }

  internal static void FreePosVertInfSetNodeBlock(StandardLib.PosVertInfSetNodeAllocator* _Al, StandardLib.PosVertInfSetNode* _Ptr)
  {
    // The allocator is unused. Every node released here is handed to delete with a size of 56
    // bytes, whatever its actual allocation.
    delete(_Ptr, 56UL);
  }

  /// <summary>
  /// The body is empty. The slot and the node it points to are left untouched.
  /// </summary>
  internal static void NoOpPosVertInfSetNodePointerDestroy(StandardLib.PosVertInfSetNode** _Obj)
  {
  }

  /// <summary>
  /// The body is empty. No NodeSet node pointer is cleared or released.
  /// </summary>
  internal static void NoOpNodeSetNodePointerDestroy(StandardLib.NodeSetNode** _Obj)
  {
  }

  /// <summary>
  /// The allocator is unused. Only the ShiftSegment pointer is copied, not the segment it points
  /// to.
  /// </summary>
  internal static void CopyShiftSegmentPointer(StandardLib.ShiftSegmentListNodeAllocator* allocator, Avoid.ShiftSegment** _Ptr, Avoid.ShiftSegment** value)
  {
    *_Ptr = *value;
  }

  internal static StandardLib.UnsignedPairSetNode** ToUnsignedPairSetNodePointerPointer(StandardLib.UnsignedPairSetNode** _Val)
  {
    return _Val;
  }

  /// <summary>
  /// Returns the address of the pointer slot itself as void*, not the node stored in it.
  /// </summary>
  internal static void* AddressOfUnsignedPairSetNodePointer(StandardLib.UnsignedPairSetNode** _It)
  {
    return _It;
  }

  /// <summary>
  /// Identity pass-through with no dereference.
  /// </summary>
  internal static StandardLib.UnsignedPairSetNode** PassUnsignedPairSetNodePointerPointer(StandardLib.UnsignedPairSetNode** _Arg)
  {
    return _Arg;
  }

  internal static StandardLib.PosVertInfSetNode** ToPosVertInfSetNodePointerPointer(StandardLib.PosVertInfSetNode** _Val)
  {
    return _Val;
  }

  /// <summary>
  /// Returns the slot address as void*. The PosVertInfSet node it holds is not read.
  /// </summary>
  internal static void* AddressOfPosVertInfSetNodePointer(StandardLib.PosVertInfSetNode** _It)
  {
    return _It;
  }

  internal static StandardLib.PosVertInfSetNode** PassPosVertInfSetNodePointerPointer(StandardLib.PosVertInfSetNode** _Arg)
  {
    return _Arg;
  }

  internal static StandardLib.NodeSetNode** ReturnNodeSetNodePointerPointer(StandardLib.NodeSetNode** _Val)
  {
    return _Val;
  }

  /// <summary>
  /// Returns the address of the slot, not of the NodeSet node it refers to.
  /// </summary>
  internal static void* AddressOfNodeSetNodePointer(StandardLib.NodeSetNode** _It)
  {
    return _It;
  }

  internal static StandardLib.NodeSetNode** PassNodeSetNodePointerPointer(StandardLib.NodeSetNode** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Identity pass-through for a list-node pointer-to-pointer.
  /// </summary>
  internal static StandardLib.LineSegmentListNode** PassLineSegmentListNodePointerPointer(StandardLib.LineSegmentListNode** _Arg)
  {
    return _Arg;
  }

  internal static StandardLib.ULongListNode** PassULongListNodePointerPointer(StandardLib.ULongListNode** _Arg)
  {
    return _Arg;
  }

  internal static StandardLib.PotentialSegmentConstraintListNode** PassPotentialSegmentConstraintListNodePointerPointer(StandardLib.PotentialSegmentConstraintListNode** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Reads one level through _Val and returns the stored ulong pointer, not the slot address.
  /// </summary>
  internal static ulong* DereferenceUlongPointer(ulong** _Val)
  {
    return *_Val;
  }

  /// <summary>
  /// The same single-level read as DereferenceUlongPointer, for a slot holding a Constraint**.
  /// </summary>
  internal static Avoid.Constraint** DereferenceConstraintPointer(Avoid.Constraint*** _Val)
  {
    return *_Val;
  }

  /// <summary>
  /// The same single-level read, for a slot holding a Variable**.
  /// </summary>
  internal static Avoid.Variable** DereferenceVariablePointer(Avoid.Variable*** _Val)
  {
    return *_Val;
  }

  /// <summary>
  /// Works like ExchangePosVertInfSetNodePointer, but the new value arrives through a void** and is
  /// reinterpreted. The old value is still read first, so passing one address for both arguments
  /// leaves the slot unchanged.
  /// </summary>
  internal static StandardLib.UnsignedPairSetNode* ExchangeUnsignedPairSetNodePointer(StandardLib.UnsignedPairSetNode** _Val, void** _New_val)
  {
    StandardLib.UnsignedPairSetNode* nodeBuyPtr = *_Val;
    *_Val = (StandardLib.UnsignedPairSetNode*)*_New_val;
    return nodeBuyPtr;
  }

  /// <summary>
  /// The same exchange as ExchangeUnsignedPairSetNodePointer, for NodeSet nodes. The previous node
  /// pointer is returned.
  /// </summary>
  internal static StandardLib.NodeSetNode* ExchangeNodeSetNodePointer(StandardLib.NodeSetNode** _Val, void** _New_val)
  {
    StandardLib.NodeSetNode* connRefVectorPtr = *_Val;
    *_Val = (StandardLib.NodeSetNode*)*_New_val;
    return connRefVectorPtr;
  }

  internal static Avoid.PosVertInf* PassPosVertInf(Avoid.PosVertInf* _Val)
  {
    return _Val;
  }

  /// <summary>
  /// The body is empty. The PosVertInf at _Ptr is neither modified nor freed.
  /// </summary>
  internal static void NoOpPosVertInfDestroy(StandardLib.PosVertInfSetNodeAllocator* allocator, Avoid.PosVertInf* _Ptr)
  {
  }

  /// <summary>
  /// A void**-taking variant of ExchangePosVertInfSetNodePointer. The stored value and the return
  /// value are the same as with that method.
  /// </summary>
  internal static StandardLib.PosVertInfSetNode* ExchangePosVertInfSetNodePointerValue(StandardLib.PosVertInfSetNode** _Val, void** _New_val)
  {
    StandardLib.PosVertInfSetNode* nodeBuyPtr = *_Val;
    *_Val = (StandardLib.PosVertInfSetNode*)*_New_val;
    return nodeBuyPtr;
  }

  /// <summary>
  /// Stores the pointer read through the void** argument and returns the previous list node
  /// pointer.
  /// </summary>
  internal static StandardLib.ShiftSegmentListNode* ExchangeShiftSegmentListNodePointer(StandardLib.ShiftSegmentListNode** _Val, void** _New_val)
  {
    StandardLib.ShiftSegmentListNode* pointVectorPtr = *_Val;
    *_Val = (StandardLib.ShiftSegmentListNode*)*_New_val;
    return pointVectorPtr;
  }

  /// <summary>
  /// The functor object is not read. The order is decided entirely by IsPosVertInfBefore, with
  /// _Left as its first argument.
  /// </summary>
  internal static bool LessPosVertInf(StandardLib.PosVertInfLess* self, Avoid.PosVertInf* _Left, Avoid.PosVertInf* _Right)
  {
    return IsPosVertInfBefore(_Left, _Right);
  }

  internal static Avoid.PosVertInf* ReturnPosVertInf(Avoid.PosVertInf* _Val)
  {
    return _Val;
  }

  internal static Avoid.VertInf** ReturnVertInfPointer(Avoid.VertInf** _Val)
  {
    return _Val;
  }

  /// <summary>
  /// The same single-level read as DereferenceUlongPointer.
  /// </summary>
  internal static ulong* DereferenceUlongIterator(ulong** _It)
  {
    return *_It;
  }

  /// <summary>
  /// The temporary makes a self-swap harmless. With the same address twice, num takes the value,
  /// the slot is rewritten with itself, and num is written back.
  /// </summary>
  internal static void SwapUlongs(ulong* _Left, ulong* _Right)
  {
    ulong num = *_Left;
    *_Left = *_Right;
    *_Right = num;
  }

  /// <summary>
  /// The allocator is unused. A single VertInf pointer value is copied; the VertInf itself is not.
  /// </summary>
  internal static void CopyVertInfPointer(StandardLib.VertInfSetNodeAllocator* allocator, Avoid.VertInf** _Ptr, Avoid.VertInf** value)
  {
    *_Ptr = *value;
  }

  internal static StandardLib.PosVertInfSetNode** ReturnPosVertInfSetNodePointerArg(StandardLib.PosVertInfSetNode** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Copies the node pointer value, not the node.
  /// </summary>
  internal static void CopyPosVertInfSetNodePointer(StandardLib.PosVertInfSetNode** _Obj, StandardLib.PosVertInfSetNode** value)
  {
    *_Obj = *value;
  }

  internal static StandardLib.PosVertInfSetNode** ReturnPosVertInfSetNodePointerRef(StandardLib.PosVertInfSetNode** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// The allocator is unused. One Node pointer is copied from value to _Ptr.
  /// </summary>
  internal static void CopyNodePointer(StandardLib.NodeSetNodeAllocator* allocator, Avoid.Node** _Ptr, Avoid.Node** value)
  {
    *_Ptr = *value;
  }

  /// <summary>
  /// Copies a single NodeSet node pointer. The node is shared, not duplicated.
  /// </summary>
  internal static void CopyNodeSetNodePointer(StandardLib.NodeSetNode** _Obj, StandardLib.NodeSetNode** value)
  {
    *_Obj = *value;
  }

  internal static StandardLib.NodeSetNode** ReturnNodeSetNodePointerRef(StandardLib.NodeSetNode** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// The body is empty. Neither iterator is read or changed.
  /// </summary>
  internal static void NoOpConnRefListIteratorRangeDestroy(StandardLib.ConnRefListIteratorAlt* _First, StandardLib.ConnRefListIteratorAlt* _Last)
  {
  }

  internal static StandardLib.ConnRefListIteratorAlt* ReturnConnRefListIteratorAlt(StandardLib.ConnRefListIteratorAlt* _It)
  {
    return _It;
  }

  internal static StandardLib.UnsignedPairSetNode** ReturnUnsignedPairSetNodePointerRef(StandardLib.UnsignedPairSetNode** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Copies one node pointer from value into _Obj. No ownership changes hands through this method.
  /// </summary>
  internal static void CopyUnsignedPairSetNodePointer(StandardLib.UnsignedPairSetNode** _Obj, StandardLib.UnsignedPairSetNode** value)
  {
    *_Obj = *value;
  }

  internal static StandardLib.UnsignedPairSetNode** ReturnUnsignedPairSetNodePointerAlt(StandardLib.UnsignedPairSetNode** _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Returns the object address unchanged, typed as void*.
  /// </summary>
  internal static void* AddressOfPotentialSegmentConstraint(Avoid.PotentialSegmentConstraint* _It)
  {
    return _It;
  }

  /// <summary>
  /// The functor is not read. The order comes from IsLineSegmentBefore(_Left, _Right).
  /// </summary>
  internal static bool LessLineSegment(StandardLib.LessFunctor* self, Avoid.LineSegment* _Left, Avoid.LineSegment* _Right)
  {
    return IsLineSegmentBefore(_Left, _Right);
  }

  internal static void* AddressOfLineSegment(Avoid.LineSegment* _It)
  {
    return _It;
  }

  internal static StandardLib.PosVertInfSetNode* ConstructPosVertInfCopy(StandardLib.PosVertInfSetTree* self, Avoid.PosVertInf* _Val, StandardLib.PosVertInfSetTree._Copy_tag copyTag, StandardLib.TrueTypeTag genericTag)
  {
    // Both tag parameters are unused. The first 8 bytes of self, read as a head pointer, and the
    // value go to BuyPosVertInfTreeNode.
    return BuyPosVertInfTreeNode((StandardLib.PosVertInfSetNodeAllocator*)self, *(long*) self, _Val);
  }

  internal static StandardLib.VertInfSetNode* ConstructVertInfCopy(StandardLib.PointerSetTree* self, Avoid.VertInf** _Val, StandardLib.PointerSetTree._Copy_tag copyTag, StandardLib.TrueTypeTag genericTag)
  {
    // Both tag parameters are unused. The first 8 bytes of self are passed to BuyVertInfTreeNode as
    // the head pointer.
    return BuyVertInfTreeNode((StandardLib.VertInfSetNodeAllocator*)self, *(long*) self, _Val);
  }

  /// <summary>
  /// The allocator is not used and only FreePolygonPoints runs. The Polygon's own storage at _Ptr
  /// is not released by this method.
  /// </summary>
  internal static void DestroyPolygon(StandardLib.PolygonAlloc* allocator, Avoid.Polygon* _Ptr)
  {
    FreePolygonPoints(_Ptr);
  }

  internal static StandardLib.Vector48Element* ReturnVector48ElementPointer(StandardLib.Vector48Element* _Ptr)
  {
    return _Ptr;
  }

  /// <summary>
  /// The same single ulong copy as CopyULongValue. The ULongVectorAllocator argument is never read.
  /// </summary>
  internal static void CopyUlongValueAt(StandardLib.ULongVectorAllocator* allocator, ulong* _Ptr, ulong* value)
  {
    *_Ptr = *value;
  }

  /// <summary>
  /// The body is empty. Nothing in self is touched.
  /// </summary>
  internal static void NoOpAqzDestroy(StandardLib.aqz* self)
  {
  }

  /// <summary>
  /// The body is empty. Neither the set data nor the node at _Ptr is changed.
  /// </summary>
  internal static void NoOpPosVertInfSetNodeDestroy(StandardLib.PosVertInfSetData* self, StandardLib.PosVertInfSetNode* _Ptr)
  {
  }

  /// <summary>
  /// The same single-level read as DereferenceUlongPointer.
  /// </summary>
  internal static ulong* DereferenceUlongHandle(ulong** _Val)
  {
    return *_Val;
  }

  internal static void* AddressOfPosVertInf(Avoid.PosVertInf* _It)
  {
    return _It;
  }

  internal static void* AddressOfNodePointer(Avoid.Node** _It)
  {
    return _It;
  }

  internal static void* AddressOfUnsignedPair(Avoid.UnsignedPair* _It)
  {
    return _It;
  }

  /// <summary>
  /// The same call as ConstructPosVertInfCopy, without the two tag parameters. The head pointer
  /// again comes from the first 8 bytes of self, and self itself serves as the allocator view.
  /// </summary>
  internal static StandardLib.PosVertInfSetNode* ConstructPosVertInfAt(StandardLib.PosVertInfSetTree* self, Avoid.PosVertInf* _Val)
  {
    return BuyPosVertInfTreeNode((StandardLib.PosVertInfSetNodeAllocator*)self, *(long*) self, _Val);
  }

  /// <summary>
  /// The same as ConstructVertInfCopy without the tags. self is both the allocator view and the
  /// source of the head pointer.
  /// </summary>
  internal static StandardLib.VertInfSetNode* ConstructVertInfAt(StandardLib.PointerSetTree* self, Avoid.VertInf** _Val)
  {
    return BuyVertInfTreeNode((StandardLib.VertInfSetNodeAllocator*)self, *(long*) self, _Val);
  }

  internal static void* AddressOfPolygon(Avoid.Polygon* _It)
  {
    return _It;
  }

  internal static void* AddressOfVector48Element(StandardLib.Vector48Element* _It)
  {
    return _It;
  }

  internal static Avoid.ConnRef** ReturnConnRefPointer(Avoid.ConnRef** _Ptr)
  {
    return _Ptr;
  }

  /// <summary>
  /// The allocator is unused. One ConnRef pointer is copied from value to _Ptr.
  /// </summary>
  internal static void CopyConnRefPointer(StandardLib.ConnRefVectorAllocator* allocator, Avoid.ConnRef** _Ptr, Avoid.ConnRef** value)
  {
    *_Ptr = *value;
  }

  internal static Avoid.PosVertInf* ReturnPosVertInfPointer(Avoid.PosVertInf* _Arg)
  {
    return _Arg;
  }

  /// <summary>
  /// Nothing is allocated: size and the tag are ignored and _Where is returned. The caller must
  /// supply storage that already holds at least size bytes.
  /// </summary>
  internal static void* PlacementNew(ulong size, void* _Where, ab.__clr_placement_new_t placementTag)
  {
    return _Where;
  }

  internal static void ReleaseTree56AltNodes(StandardLib.Tree56Alt* self)
  {
    // Performs the same FreeTree56NodesAndHead call as ReleaseTree56Nodes, on the object viewed as both
    // Tree56Data and Tree56NodeAllocator.
    FreeTree56NodesAndHead((StandardLib.Tree56Data*)self, (StandardLib.Tree56NodeAllocator*)self);
  }

  /// <summary>
  /// Destroys a ConnRef through DestroyConnRefInPlace, then frees its 328 bytes only when bit 0 of
  /// flags is set. The pointer is returned in both cases, but after a freeing call it no longer
  /// addresses live memory.
  /// </summary>
  internal static void* DestroyConnRef(Avoid.ConnRef* self, uint flags)
  {
    // Runs before any release, so DestroyConnRefInPlace always works on memory that is still
    // allocated.
    DestroyConnRefInPlace(self);
    // Example: flags of 1 or 3 free the 328 bytes, while flags of 0 or 2 leave the memory
    // allocated for the caller.
    if ((flags & 1u) != 0u) delete(self, 328UL);
    return self;
  }

  /// <summary>
  /// Only the first 8 bytes, the node pointer, are cleared. Any bytes beyond them are left as they
  /// were.
  /// </summary>
  internal static StandardLib.ActionInfoListIterator* ZeroActionInfoListIterator(StandardLib.ActionInfoListIterator* self)
  {
    *(long*)self = 0L;
    return self;
  }

  /// <summary>
  /// Same as ZeroActionInfoListIterator. Only the first 8 bytes of the const iterator are cleared.
  /// </summary>
  internal static StandardLib.ActionInfoListConstIterator* ZeroActionInfoListConstIterator(StandardLib.ActionInfoListConstIterator* self)
  {
    *(long*)self = 0L;
    return self;
  }

  /// <summary>
  /// The order is fixed: MakeClusterActive runs on the cluster first, then its index (GetClusterId)
  /// and polygon (GetClusterPolygon) are read and handed to AddClusterPolygonToRouter. The unsigned
  /// index is cast to int, so values above int.MaxValue arrive negative.
  /// </summary>
  internal static void AddClusterToRouter(Avoid.Router* router, Avoid.ClusterRef* cluster)
  {
    MakeClusterActive(cluster);
    uint polyConnection = GetClusterId(cluster);
    Avoid.ReferencingPolygon* referencingPolygon = GetClusterPolygon(cluster);
    // The polygon pointer is passed on as a PolygonInterface with no offset adjustment, so the two
    // views must start at the same address.
    AddClusterPolygonToRouter(router, (Avoid.PolygonInterface*)referencingPolygon, (int)polyConnection);
  }

  /// <summary>
  /// Same sequence as AddClusterToRouter, but MakeClusterInactive runs first and
  /// RemoveClusterFromRouter receives only the index, with no polygon.
  /// </summary>
  internal static void RemoveClusterIndex(Avoid.Router* router, Avoid.ClusterRef* cluster)
  {
    MakeClusterInactive(cluster);
    uint polyConnection = GetClusterId(cluster);
    // Example: an index of 5 arrives as 5, while an index of 4294967295 arrives as -1.
    RemoveClusterFromRouter(router, (int)polyConnection);
  }

  internal static Avoid.CmpConnCostRef* ReturnCmpConnCostRef(Avoid.CmpConnCostRef* self)
  {
    return self;
  }

  internal static void ReleaseConnCostRefSetNodes(StandardLib.ConnCostRefSet* self)
  {
    // The same object is passed to FreeConnCostRefSetNodesAndHead as both its ConnCostRefSetData
    // and its ConnCostRefSetNodeAllocator view, so the layouts must agree at offset zero.
    FreeConnCostRefSetNodesAndHead((StandardLib.ConnCostRefSetData*)self, (StandardLib.ConnCostRefSetNodeAllocator*)self);
  }

  internal static void ReleaseMappedConnRefSetNodes(StandardLib.Record16N39* self)
  {
    // The same object is passed to FreeConnRefSetNodesAndHead as both its MappedConnRefSetData and
    // its MappedConnRefSetNodeAllocator view.
    FreeConnRefSetNodesAndHead((StandardLib.MappedConnRefSetData*)self, (StandardLib.MappedConnRefSetNodeAllocator*)self);
  }

  /// <summary>
  /// Uses the same two-view call pattern as ReleaseConnCostRefSetNodes, here for the connection-set
  /// map. One object supplies both its data and its allocator view at offset zero.
  /// </summary>
  internal static void ReleaseConnRefSetMapNodes(StandardLib.ConnRefSetMap* self)
  {
    FreeConnRefSetMapNodesAndHead((StandardLib.ConnRefSetMapData*)self, (StandardLib.ConnRefSetMapNodeAllocator*)self);
  }

  /// <summary>
  /// Every argument is ignored and true is returned, so any caller that checks the result always
  /// sees true.
  /// </summary>
  internal static bool ContinueRoutingProgress(Avoid.Router* router, uint elapsedTime, uint phaseNumber, uint totalPhases, double proportion)
  {
    return true;
  }

  internal static Avoid.CmpOrderedConnCostRef* ReturnCmpOrderedConnCostRef(Avoid.CmpOrderedConnCostRef* self)
  {
    return self;
  }

  /// <summary>
  /// Compares only the first double of each pair and returns true when u's value is below v's.
  /// Example: 1.5 against 2.0 gives true, and 2.0 against 2.0 gives false. If either value is NaN,
  /// the &gt;= test is false, so the result is true.
  /// </summary>
  internal static bool CompareLessDouble(Avoid.CmpOrderedConnCostRef* self, StandardLib.ConnCostRefPair* u, StandardLib.ConnCostRefPair* v)
  {
    return (*(double*) u >= *(double*) v ? 0 : 1) != 0;
  }

  /// <summary>
  /// The info object is reinterpreted at offset zero as a ConnRefSetMapList and tidied through
  /// TidyConnRefSetMapList.
  /// </summary>
  internal static void DestroyCrossingConnectorsInfo(Avoid.CrossingConnectorsInfo* self)
  {
    TidyConnRefSetMapList((StandardLib.ConnRefSetMapList*)self);
  }

  /// <summary>
  /// Forwards router, penType and penVal unchanged to ApplyRoutingParameter.
  /// </summary>
  internal static void SetRoutingParameter(Avoid.Router* router, Avoid.RoutingParameter penType, double penVal)
  {
    ApplyRoutingParameter(router, penType, penVal);
  }

  /// <summary>
  /// The delegate is reinterpreted at offset zero as a ConnRerouteFlagList and tidied through
  /// TidyConnRerouteFlagList.
  /// </summary>
  internal static void DestroyConnRerouteFlagDelegate(Avoid.ConnRerouteFlagDelegate* self)
  {
    TidyConnRerouteFlagList((StandardLib.ConnRerouteFlagList*)self);
  }

  /// <summary>
  /// Clears only the stored node pointer in the first 8 bytes.
  /// </summary>
  internal static StandardLib.ConnRerouteFlagListIterator* ZeroConnRerouteFlagListIterator(StandardLib.ConnRerouteFlagListIterator* self)
  {
    *(long*)self = 0L;
    return self;
  }

  /// <summary>
  /// Same as ZeroConnRerouteFlagListIterator, for the const iterator.
  /// </summary>
  internal static StandardLib.ConnRerouteFlagListConstIterator* ZeroConnRerouteFlagListConstIterator(StandardLib.ConnRerouteFlagListConstIterator* self)
  {
    *(long*)self = 0L;
    return self;
  }

  internal static StandardLib.ConnRerouteFlagPair* DerefConnRerouteFlagListIterator(StandardLib.ConnRerouteFlagListIterator* self)
  {
    // The element sits 16 bytes past the node address held in the iterator's first 8 bytes.
    // Example: a node at 0x2000 yields a pair at 0x2010.
    return (StandardLib.ConnRerouteFlagPair*)(*(long*)self + 16L);
  }

  internal static bool IsConnRerouteFlagListConstIteratorNotEqual(StandardLib.ConnRerouteFlagListConstIterator* self, StandardLib.ConnRerouteFlagListConstIterator* _Right)
  {
    // Returns true when the two stored node pointers differ. The Direct and Simple variants below
    // return true when they match.
    return (*(long*)self == *(long*)_Right ? 1 : 0) == 0;
  }

  /// <summary>
  /// Clears the node pointer held in the base iterator's first 8 bytes.
  /// </summary>
  internal static StandardLib.ConnRerouteFlagListIteratorBase* ZeroConnRerouteFlagListIteratorBase(StandardLib.ConnRerouteFlagListIteratorBase* self)
  {
    *(long*)self = 0L;
    return self;
  }

  internal static Avoid.LineRep* DerefLineRepListIterator(StandardLib.LineRepListIterator* self)
  {
    // Uses the same 16-byte node offset as the other list dereferences in this class.
    return (Avoid.LineRep*)(*(long*)self + 16L);
  }

  internal static bool IsLineRepListConstIteratorNotEqual(StandardLib.LineRepListConstIterator* self, StandardLib.LineRepListConstIterator* _Right)
  {
    // Returns true when the stored node pointers differ. Only the first 8 bytes of each iterator
    // are compared.
    return (*(long*)self == *(long*)_Right ? 1 : 0) == 0;
  }

  /// <summary>
  /// Copies the list's first 8 bytes, its head node pointer, into the iterator, so the iterator
  /// then refers to that head node.
  /// </summary>
  internal static StandardLib.LineRepListIterator* CopyLineRepListToIterator(StandardLib.LineRepList* self, StandardLib.LineRepListIterator* result)
  {
    *(long*)result = *(long*)self;
    return result;
  }

  internal static StandardLib.Tree56IteratorAlt* IncrementTree56IteratorAlt(StandardLib.Tree56IteratorAlt* self)
  {
    // StepTree56IteratorNext moves the iterator in place through its base view. The same pointer
    // is returned so calls can be chained.
    StepTree56IteratorNext((StandardLib.Tree56IteratorBase*)self);
    return self;
  }

  internal static StandardLib.Tree56Element* DerefTree56IteratorAlt(StandardLib.Tree56IteratorAlt* self)
  {
    // Tree nodes hold the element 32 bytes past the node address, whereas the list iterators in
    // this class use 16. Example: a node at 0x3000 yields an element at 0x3020.
    return (StandardLib.Tree56Element*)(*(long*)self + 32L);
  }

  internal static bool IsTree56IteratorNotEqual(StandardLib.Tree56Iterator* self, StandardLib.Tree56Iterator* _Right)
  {
    // Only the node pointers in the first 8 bytes are compared.
    return (*(long*)self == *(long*)_Right ? 1 : 0) == 0;
  }

  internal static StandardLib.ConnCostRefPair* DerefConnCostRefListIterator(StandardLib.ConnCostRefListIterator* self)
  {
    // The pair is located 16 bytes past the stored list node address.
    return (StandardLib.ConnCostRefPair*)(*(long*)self + 16L);
  }

  internal static bool IsConnCostRefListConstIteratorNotEqual(StandardLib.ConnCostRefListConstIterator* self, StandardLib.ConnCostRefListConstIterator* _Right)
  {
    return (*(long*)self == *(long*)_Right ? 1 : 0) == 0;
  }

  /// <summary>
  /// The iterator receives the list's head node pointer, copied from the list's first 8 bytes.
  /// </summary>
  internal static StandardLib.ConnCostRefListIterator* CopyConnCostRefListToIterator(StandardLib.ConnCostRefList* self, StandardLib.ConnCostRefListIterator* result)
  {
    *(long*)result = *(long*)self;
    return result;
  }

  internal static void DestroyConnCostRefList(StandardLib.ConnCostRefList* self)
  {
    // Forwards to TidyConnCostRefList, which does all of the cleanup.
    TidyConnCostRefList(self);
  }

  internal static StandardLib.ConnCostRefSet* DerefConnCostRefSetListIterator(StandardLib.ConnCostRefSetListIterator* self)
  {
    // The set is located 16 bytes past the stored list node address.
    return (StandardLib.ConnCostRefSet*)(*(long*)self + 16L);
  }

  internal static bool IsConnCostRefSetListConstIteratorNotEqual(StandardLib.ConnCostRefSetListConstIterator* self, StandardLib.ConnCostRefSetListConstIterator* _Right)
  {
    return (*(long*)self == *(long*)_Right ? 1 : 0) == 0;
  }

  internal static bool IsConnRefSetMapIteratorNotEqual(StandardLib.ConnRefSetMapIterator* self, StandardLib.ConnRefSetMapIterator* _Right)
  {
    return (*(long*)self == *(long*)_Right ? 1 : 0) == 0;
  }

  internal static StandardLib.ConnRefSetMapIterator* IncrementConnRefSetMapIterator(StandardLib.ConnRefSetMapIterator* self)
  {
    // Advances in place through the base view via StepConnRefSetMapIteratorNext and returns self.
    StepConnRefSetMapIteratorNext((StandardLib.ConnRefSetMapIteratorBase*)self);
    return self;
  }

  internal static StandardLib.ConnRefSetMapEntry* DerefConnRefSetMapIterator(StandardLib.ConnRefSetMapIterator* self)
  {
    // Map entries sit at the node address plus 32, the same offset as Tree56 elements.
    return (StandardLib.ConnRefSetMapEntry*)(*(long*)self + 32L);
  }

  internal static void ReleaseMappedConnRefSetTreeNodes(StandardLib.MappedConnRefSetTree* self)
  {
    // Makes the same call as ReleaseMappedConnRefSetNodes, for the tree-typed pointer, with one
    // object serving as both views.
    FreeConnRefSetNodesAndHead((StandardLib.MappedConnRefSetData*)self, (StandardLib.MappedConnRefSetNodeAllocator*)self);
  }

  internal static StandardLib.ConnCostRefSetIterator* CopyConnCostRefSetTreeToConnCostRefSetIterator(StandardLib.ConnCostRefSetTree* self, StandardLib.ConnCostRefSetIterator* result)
  {
    *(long*)result = *(long*)self;
    return result;
  }

  internal static void ReleaseConnCostRefSetTreeNodes(StandardLib.ConnCostRefSetTree* self)
  {
    // Makes the same two-view call as ReleaseConnCostRefSetNodes.
    FreeConnCostRefSetNodesAndHead((StandardLib.ConnCostRefSetData*)self, (StandardLib.ConnCostRefSetNodeAllocator*)self);
  }

  internal static void InsertIntoConnCostRefSetList(StandardLib.ConnCostRefSetList* self, StandardLib.ConnCostRefSet* _Val)
  {
    // The head node pointer is read from the first 8 bytes of self and passed to
    // InsertConnCostRefSetListNode alongside the container itself.
    InsertConnCostRefSetListNode(self, *(long*)self, _Val);
  }

  internal static StandardLib.ConnCostRefSetListIterator* CopyConnCostRefSetListToIterator(StandardLib.ConnCostRefSetList* self, StandardLib.ConnCostRefSetListIterator* result)
  {
    *(long*)result = *(long*)self;
    return result;
  }

  internal static void DestroyConnCostRefSetList(StandardLib.ConnCostRefSetList* self)
  {
    TidyConnCostRefSetList(self);
  }

  internal static StandardLib.ConnRefSetMapIteratorAlt* CopyConnRefSetMapTreeToIterator(StandardLib.ConnRefSetMapTree* self, StandardLib.ConnRefSetMapIteratorAlt* result)
  {
    *(long*)result = *(long*)self;
    return result;
  }

  internal static void ReleaseConnRefSetMapTreeNodes(StandardLib.ConnRefSetMapTree* self)
  {
    // Makes the same call as ReleaseConnRefSetMapNodes, for the tree-typed pointer.
    FreeConnRefSetMapNodesAndHead((StandardLib.ConnRefSetMapData*)self, (StandardLib.ConnRefSetMapNodeAllocator*)self);
  }

  internal static StandardLib.ConnRefSetMap* DerefConnRefSetMapListIterator(StandardLib.ConnRefSetMapListIterator* self)
  {
    // The map is located 16 bytes past the stored list node address.
    return (StandardLib.ConnRefSetMap*)(*(long*)self + 16L);
  }

  /// <summary>
  /// Computes exactly the same address as DerefConnRefSetMapListIterator.
  /// </summary>
  internal static StandardLib.ConnRefSetMap* GetConnRefSetMapFromListIterator(StandardLib.ConnRefSetMapListIterator* self)
  {
    return (StandardLib.ConnRefSetMap*)(*(long*)self + 16L);
  }

  internal static bool IsConnRefSetMapListConstIteratorNotEqual(StandardLib.ConnRefSetMapListConstIterator* self, StandardLib.ConnRefSetMapListConstIterator* _Right)
  {
    return (*(long*)self == *(long*)_Right ? 1 : 0) == 0;
  }

  /// <summary>
  /// Returns true when both stored node pointers are identical, the opposite of
  /// IsConnRefSetMapListConstIteratorNotEqual.
  /// </summary>
  internal static bool IsConnRefSetMapListConstIteratorEqualDirect(StandardLib.ConnRefSetMapListConstIterator* self, StandardLib.ConnRefSetMapListConstIterator* _Right)
  {
    return (*(long*)self != *(long*)_Right ? 1 : 0) == 0;
  }

  internal static StandardLib.ConnRefSetMapListIterator* CopyConnRefSetMapListToIterator(StandardLib.ConnRefSetMapList* self, StandardLib.ConnRefSetMapListIterator* result)
  {
    *(long*)result = *(long*)self;
    return result;
  }

  internal static void DestroyConnRefSetMapList(StandardLib.ConnRefSetMapList* self)
  {
    // Forwards to TidyConnRefSetMapList.
    TidyConnRefSetMapList(self);
  }

  internal static bool IsConnRefSetIteratorNotEqual(StandardLib.ConnRefSetIterator* self, StandardLib.ConnRefSetIterator* _Right)
  {
    return (*(long*)self == *(long*)_Right ? 1 : 0) == 0;
  }

  internal static StandardLib.ConnRefSetIterator* IncrementConnRefSetIterator(StandardLib.ConnRefSetIterator* self)
  {
    // Advances in place via StepConnRefSetIteratorNext through the base view, then returns self.
    StepConnRefSetIteratorNext((StandardLib.ConnRefSetIteratorBase*)self);
    return self;
  }

  internal static Avoid.ConnRef** DerefConnRefSetIterator(StandardLib.ConnRefSetIterator* self)
  {
    // The ConnRef pointer slot sits 32 bytes past the node address, as in the other tree
    // iterators.
    return (Avoid.ConnRef**)(*(long*)self + 32L);
  }

  internal static StandardLib.ConnRefSetIterator* FindConnRefSetIterator(StandardLib.ConnRefSetTree* self, StandardLib.ConnRefSetIterator* result, Avoid.ConnRef** _Keyval)
  {
    *(long*)result = (long)FindConnRefInSet(self, _Keyval);
    return result;
  }

  internal static StandardLib.ConnRefSetIterator* CopyConnRefSetTreeToConnRefSetIterator(StandardLib.ConnRefSetTree* self, StandardLib.ConnRefSetIterator* result)
  {
    *(long*)result = *(long*)self;
    return result;
  }

  internal static uint* DerefUnsignedListIterator(StandardLib.UnsignedListIterator* self)
  {
    // The uint value sits 16 bytes past the stored list node address.
    return (uint*)(*(long*)self + 16L);
  }

  internal static bool IsUnsignedListConstIteratorNotEqual(StandardLib.UnsignedListConstIterator* self, StandardLib.UnsignedListConstIterator* _Right)
  {
    return (*(long*)self == *(long*)_Right ? 1 : 0) == 0;
  }

  internal static StandardLib.UnsignedListIterator* CopyUnsignedListToIterator(StandardLib.UnsignedList* self, StandardLib.UnsignedListIterator* result)
  {
    *(long*)result = *(long*)self;
    return result;
  }

  internal static void DestroyUnsignedList(StandardLib.UnsignedList* self)
  {
    // Forwards to TidyUnsignedList.
    TidyUnsignedList(self);
  }

  internal static void InsertUnsignedListValue(StandardLib.UnsignedList* self, uint* _Val)
  {
    // The head node pointer is read from the first 8 bytes of self and passed to InsertUnsignedListNode.
    InsertUnsignedListNode(self, *(long*)self, _Val);
  }

  internal static Avoid.ActionInfo* GetActionInfoFromListIterator(StandardLib.ActionInfoListIterator* self)
  {
    // The ActionInfo sits 16 bytes past the stored list node address.
    return (Avoid.ActionInfo*)(*(long*)self + 16L);
  }

  internal static Avoid.ActionInfo* DerefActionInfoListIterator(StandardLib.ActionInfoListIterator* self)
  {
    // Computes exactly the same address as GetActionInfoFromListIterator.
    return (Avoid.ActionInfo*)(*(long*)self + 16L);
  }

  internal static bool IsActionInfoListConstIteratorNotEqual(StandardLib.ActionInfoListConstIterator* self, StandardLib.ActionInfoListConstIterator* _Right)
  {
    return (*(long*)self == *(long*)_Right ? 1 : 0) == 0;
  }

  /// <summary>
  /// Returns true when both stored node pointers are identical, the opposite of
  /// IsActionInfoListConstIteratorNotEqual.
  /// </summary>
  internal static bool IsActionInfoListConstIteratorEqualDirect(StandardLib.ActionInfoListConstIterator* self, StandardLib.ActionInfoListConstIterator* _Right)
  {
    return (*(long*)self != *(long*)_Right ? 1 : 0) == 0;
  }

  internal static StandardLib.ActionInfoListIteratorBase* ZeroActionInfoListIteratorBase(StandardLib.ActionInfoListIteratorBase* self)
  {
    *(long*)self = 0L;
    // Clears the node pointer held in the base iterator's first 8 bytes.
    return self;
  }

  internal static void InsertActionInfoListValue(StandardLib.ActionInfoList* self, Avoid.ActionInfo* _Val)
  {
    // The head node pointer is read from the first 8 bytes of self and passed to
    // InsertActionInfoListNode.
    InsertActionInfoListNode(self, *(long*)self, _Val);
  }

  internal static StandardLib.ActionInfoListIterator* CopyActionInfoListToIterator(StandardLib.ActionInfoList* self, StandardLib.ActionInfoListIterator* result)
  {
    *(long*)result = *(long*)self;
    return result;
  }

  internal static void DestroyActionInfoList(StandardLib.ActionInfoList* self)
  {
    // Forwards to TidyActionInfoList.
    TidyActionInfoList(self);
  }

  internal static StandardLib.Tree56IteratorAlt* CopyTree56ToIterator(StandardLib.Tree56* self, StandardLib.Tree56IteratorAlt* result)
  {
    *(long*)result = *(long*)self;
    return result;
  }

  internal static void ReleaseTree56Nodes(StandardLib.Tree56* self)
  {
    // Frees the nodes and head through one object seen as both Tree56Data and Tree56NodeAllocator,
    // exactly as ReleaseTree56AltNodes does.
    FreeTree56NodesAndHead((StandardLib.Tree56Data*)self, (StandardLib.Tree56NodeAllocator*)self);
  }

  internal static StandardLib.ClusterRefListConstIterator* CopyClusterRefListToConstIterator(StandardLib.ClusterRefList* self, StandardLib.ClusterRefListConstIterator* result)
  {
    *(long*)result = *(long*)self;
    return result;
  }

  internal static void DestroyClusterRefList(StandardLib.ClusterRefList* self)
  {
    // Forwards to TidyClusterRefList.
    TidyClusterRefList(self);
  }

  internal static StandardLib.ConnRerouteFlagListIterator* CopyConnRerouteFlagListToIterator(StandardLib.ConnRerouteFlagList* self, StandardLib.ConnRerouteFlagListIterator* result)
  {
    *(long*)result = *(long*)self;
    return result;
  }

  internal static void DestroyConnRerouteFlagList(StandardLib.ConnRerouteFlagList* self)
  {
    // Forwards to TidyConnRerouteFlagList.
    TidyConnRerouteFlagList(self);
  }

  internal static void InsertConnRerouteFlagListValue(StandardLib.ConnRerouteFlagList* self, StandardLib.ConnRerouteFlagPair* _Val)
  {
    // The head node pointer is read from the first 8 bytes of self and passed to
    // InsertConnRerouteFlagListNode.
    InsertConnRerouteFlagListNode(self, *(long*)self, _Val);
  }

  internal static StandardLib.ConnRefListIterator* CopyConnRefListToIterator(StandardLib.ConnRefList* self, StandardLib.ConnRefListIterator* result)
  {
    *(long*)result = *(long*)self;
    return result;
  }

  internal static void DestroyObstacleList(StandardLib.ObstacleList* self)
  {
    // Forwards to TidyObstacleList.
    TidyObstacleList(self);
  }

  internal static sbyte* GetSbyteVectorBytePointer(StandardLib.SbyteVector* self, ulong _Pos)
  {
    // Reads self's first 8 bytes as the data pointer and adds _Pos as a byte offset. Example: a
    // _Pos of 3 gives the address three bytes past it. _Pos is used as given, with no comparison
    // to any size here.
    return *(sbyte**)self + (long)_Pos;
  }

  internal static StandardLib.LineRepListIterator* AssignLineRepListIteratorFromNode(StandardLib.LineRepListIterator* self, StandardLib.LineRepListNode* node, StandardLib.LineRepListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.ConnCostRefListIterator* AssignConnCostRefListIteratorFromNode(StandardLib.ConnCostRefListIterator* self, StandardLib.ConnCostRefListNode* node, StandardLib.ConnCostRefListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.ConnCostRefSetIterator* AssignConnCostRefSetIteratorFromNode(StandardLib.ConnCostRefSetIterator* self, StandardLib.ConnCostRefSetNode* node, StandardLib.ConnCostRefSetData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.ConnCostRefSetListIterator* AssignConnCostRefSetListIteratorFromNode(StandardLib.ConnCostRefSetListIterator* self, StandardLib.ConnCostRefSetListNode* node, StandardLib.ConnCostRefSetListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.ConnRefSetMapIteratorAlt* AssignConnRefSetMapIteratorAltFromNode(StandardLib.ConnRefSetMapIteratorAlt* self, StandardLib.ConnRefSetMapNode* node, StandardLib.ConnRefSetMapData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.ConnRefSetMapListIterator* AssignConnRefSetMapListIteratorFromNode(StandardLib.ConnRefSetMapListIterator* self, StandardLib.ConnRefSetMapListNode* node, StandardLib.ConnRefSetMapListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.UnsignedListIterator* AssignUnsignedListIteratorFromNode(StandardLib.UnsignedListIterator* self, StandardLib.UnsignedListNode* node, StandardLib.UnsignedListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.ActionInfoListIterator* AssignActionInfoListIteratorFromNode(StandardLib.ActionInfoListIterator* self, StandardLib.ActionInfoListNode* node, StandardLib.ActionInfoListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.Tree56IteratorAlt* AssignTree56IteratorAltFromNode(StandardLib.Tree56IteratorAlt* self, StandardLib.Tree56Node* node, StandardLib.Tree56Data* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.ConnRerouteFlagListIterator* AssignConnRerouteFlagListIteratorFromNode(StandardLib.ConnRerouteFlagListIterator* self, StandardLib.ConnRerouteFlagListNode* node, StandardLib.ConnRerouteFlagListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.LineRepListConstIterator* AssignLineRepListConstIteratorFromNode(StandardLib.LineRepListConstIterator* self, StandardLib.LineRepListNode* node, StandardLib.LineRepListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.ConnCostRefListConstIterator* AssignConnCostRefListConstIteratorFromNode(StandardLib.ConnCostRefListConstIterator* self, StandardLib.ConnCostRefListNode* node, StandardLib.ConnCostRefListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.ConnCostRefSetListConstIterator* AssignConnCostRefSetListConstIteratorFromNode(StandardLib.ConnCostRefSetListConstIterator* self, StandardLib.ConnCostRefSetListNode* node, StandardLib.ConnCostRefSetListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.ConnRefSetMapIterator* AssignConnRefSetMapIteratorFromNode(StandardLib.ConnRefSetMapIterator* self, StandardLib.ConnRefSetMapNode* node, StandardLib.ConnRefSetMapData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.ConnRefSetMapListConstIterator* AssignConnRefSetMapListConstIteratorFromNode(StandardLib.ConnRefSetMapListConstIterator* self, StandardLib.ConnRefSetMapListNode* node, StandardLib.ConnRefSetMapListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.UnsignedListConstIterator* AssignUnsignedListConstIteratorFromNode(StandardLib.UnsignedListConstIterator* self, StandardLib.UnsignedListNode* node, StandardLib.UnsignedListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.ActionInfoListConstIterator* AssignActionInfoListConstIteratorFromNode(StandardLib.ActionInfoListConstIterator* self, StandardLib.ActionInfoListNode* node, StandardLib.ActionInfoListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.Tree56Iterator* AssignTree56IteratorFromNode(StandardLib.Tree56Iterator* self, StandardLib.Tree56Node* node, StandardLib.Tree56Data* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static StandardLib.ConnRerouteFlagListConstIterator* AssignConnRerouteFlagListConstIteratorFromNode(StandardLib.ConnRerouteFlagListConstIterator* self, StandardLib.ConnRerouteFlagListNode* node, StandardLib.ConnRerouteFlagListData* owner)
  {
    *(long*)self = (long)node;
    return self;
  }

  internal static Avoid.ActionInfo* ReturnActionInfo(Avoid.ActionInfo* _Val)
  {
    return _Val;
  }

  internal static StandardLib.ConnRefSetMap* ReturnConnRefSetMap(StandardLib.ConnRefSetMap* _Val)
  {
    return _Val;
  }

  internal static StandardLib.ConnRefSetMapEntry* ReturnConnRefSetMapEntry(StandardLib.ConnRefSetMapEntry* _Val)
  {
    return _Val;
  }

  internal static StandardLib.ConnCostRefSet* ReturnConnCostRefSet(StandardLib.ConnCostRefSet* _Val)
  {
    return _Val;
  }

  internal static StandardLib.ConnCostRefPair* ReturnConnCostRefPair(StandardLib.ConnCostRefPair* _Val)
  {
    return _Val;
  }

  internal static Avoid.LineRep* ReturnLineRep(Avoid.LineRep* _Val)
  {
    return _Val;
  }

  internal static StandardLib.ConnRerouteFlagPair* ReturnConnRerouteFlagPair(StandardLib.ConnRerouteFlagPair* _Val)
  {
    return _Val;
  }

  internal static StandardLib.ConnRerouteFlagPair* GetConnRerouteFlagPairFromListIterator(StandardLib.ConnRerouteFlagListIterator* self)
  {
    // Computes the same address as DerefConnRerouteFlagListIterator: the node pointer plus 16.
    return (StandardLib.ConnRerouteFlagPair*)(*(long*)self + 16L);
  }

  /// <summary>
  /// Returns true when both stored node pointers are identical, the opposite of
  /// IsConnRerouteFlagListConstIteratorNotEqual.
  /// </summary>
  internal static bool IsConnRerouteFlagListConstIteratorEqualSimple(StandardLib.ConnRerouteFlagListConstIterator* self, StandardLib.ConnRerouteFlagListConstIterator* _Right)
  {
    return (*(long*)self != *(long*)_Right ? 1 : 0) == 0;
  }

  internal static StandardLib.ConnRerouteFlagListIteratorBase* InitConnRerouteFlagListIteratorBaseFromNode(StandardLib.ConnRerouteFlagListIteratorBase* self, StandardLib.ConnRerouteFlagListNode* _Pnode, StandardLib.ConnRerouteFlagListData* _Plist)
  {
    *(long*)self = (long)_Pnode;
    return self;
  }

  internal static Avoid.LineRep* GetLineRepFromListIterator(StandardLib.LineRepListIterator* self)
  {
    // Computes the same address as DerefLineRepListIterator: the node pointer plus 16.
    return (Avoid.LineRep*)(*(long*)self + 16L);
  }

  /// <summary>
  /// Returns true when both stored node pointers are identical, the opposite of
  /// IsLineRepListConstIteratorNotEqual.
  /// </summary>
  internal static bool IsLineRepListConstIteratorEqualSimple(StandardLib.LineRepListConstIterator* self, StandardLib.LineRepListConstIterator* _Right)
  {
    return (*(long*)self != *(long*)_Right ? 1 : 0) == 0;
  }

  internal static StandardLib.LineRepListIteratorBase* InitLineRepListIteratorBaseFromNode(StandardLib.LineRepListIteratorBase* self, StandardLib.LineRepListNode* _Pnode, StandardLib.LineRepListData* _Plist)
  {
    *(long*)self = (long)_Pnode;
    return self;
  }

  /// <summary>
  /// Returns true when both stored node pointers are identical, the opposite of IsTree56IteratorNotEqual.
  /// </summary>
  internal static bool IsTree56IteratorEqualSimple(StandardLib.Tree56Iterator* self, StandardLib.Tree56Iterator* _Right)
  {
    return (*(long*)self != *(long*)_Right ? 1 : 0) == 0;
  }

  internal static StandardLib.Tree56Iterator* IncrementTree56Iterator(StandardLib.Tree56Iterator* self)
  {
    // Behaves the same as IncrementTree56IteratorAlt: the iterator is stepped in place and self is
    // returned.
    StepTree56IteratorNext((StandardLib.Tree56IteratorBase*)self);
    return self;
  }

  internal static StandardLib.Tree56Element* DerefTree56Iterator(StandardLib.Tree56Iterator* self)
  {
    // The element is taken 32 bytes past the stored node address, the same layout as
    // DerefTree56IteratorAlt.
    return (StandardLib.Tree56Element*)(*(long*)self + 32L);
  }

  internal static StandardLib.Tree56IteratorBase* InitTree56IteratorBaseFromNode(StandardLib.Tree56IteratorBase* self, StandardLib.Tree56Node* _Pnode, StandardLib.Tree56Data* _Plist)
  {
    *(long*)self = (long)_Pnode;
    return self;
  }

  internal static StandardLib.ConnCostRefPair* GetConnCostRefPairFromListIterator(StandardLib.ConnCostRefListIterator* self)
  {
    // The pair sits 16 bytes past the stored node address, the same result as
    // DerefConnCostRefListIterator.
    return (StandardLib.ConnCostRefPair*)(*(long*)self + 16L);
  }

  /// <summary>
  /// Returns true when both stored node pointers are identical, the opposite of
  /// IsConnCostRefListConstIteratorNotEqual.
  /// </summary>
  internal static bool IsConnCostRefListConstIteratorEqualSimple(StandardLib.ConnCostRefListConstIterator* self, StandardLib.ConnCostRefListConstIterator* _Right)
  {
    return (*(long*)self != *(long*)_Right ? 1 : 0) == 0;
  }

  internal static StandardLib.ConnCostRefListIteratorBase* InitConnCostRefListIteratorBaseFromNode(StandardLib.ConnCostRefListIteratorBase* self, StandardLib.ConnCostRefListNode* _Pnode, StandardLib.ConnCostRefListData* _Plist)
  {
    *(long*)self = (long)_Pnode;
    return self;
  }
}
