/*
 * Provides small pointer-level helpers for the A* routing code and its containers. CreateAStarPath
 * allocates and builds a 120-byte private object, RunAStarSearch passes it to SearchAStarRoute,
 * and DestroyAStarPath or ReleaseAStarPathPrivate frees its nodes and then the block. Several
 * functions handle four single-bit directions: they rotate them, count them and count the bends a
 * route needs. The comparators for edges and pins rely on state set up beforehand, so
 * InitRotationComparer must run before CompareEdgesByRotation. The remaining container helpers
 * treat each iterator or container as one 8-byte word that holds a node or element address. Their
 * allocators check a size limit and then split requests at 4096 bytes between AllocateLarge and
 * @new.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1 : Object
{
/// <summary>
/// Only the node pointer is kept. value is written into self's first 8 bytes and owner is not
/// stored, so the iterator holds no link to its list.
/// </summary>
internal static unsafe StandardLib.ConnRefListIteratorAlt* StoreLongAndReturn(StandardLib.ConnRefListIteratorAlt* self, StandardLib.ConnRefListNode* value, StandardLib.ConnRefListData* owner)
{
*(long*)self = (long)value;
return self;
}

/// <summary>
/// The list address is reinterpreted as its allocator view with no offset, so the allocator is read
/// from the list's own address.
/// </summary>
internal static unsafe StandardLib.HyperedgeTreeEdgeListNodeAllocator* CastToHyperedgeEdgeListNodeAllocator(StandardLib.HyperedgeTreeEdgeList* self)
{
return (StandardLib.HyperedgeTreeEdgeListNodeAllocator*)self;
}

/// <summary>
/// Same limit as AllocateANodeListNodeArray and MaxSizeANodeListNodeAllocator. The allocator
/// argument is ignored.
/// </summary>
internal static unsafe ulong MaxSizeHyperedgeEdgeListNodeAllocator(StandardLib.HyperedgeTreeEdgeListNodeAllocator* allocator)
{
// Because 768614336404564650 * 24 stays below 2^64, count * 24 cannot wrap for any count that
// passes this limit.
return 768614336404564650UL;
}

/// <summary>
/// This is the same zero-offset reinterpretation, starting from a Block16_008.
/// </summary>
internal static unsafe StandardLib.HyperedgeTreeEdgeListNodeAllocator* CastBlock16ToHyperedgeEdgeListNodeAllocator(StandardLib.Block16_008* self)
{
return (StandardLib.HyperedgeTreeEdgeListNodeAllocator*)self;
}

/// <summary>
/// This function and the U and A variants below return _Arg unchanged. They read nothing through
/// the pointer.
/// </summary>
internal static unsafe Avoid.HyperedgeTreeNode** IdentityHyperedgeNodePtr(Avoid.HyperedgeTreeNode** _Arg)
{
return _Arg;
}

internal static unsafe Avoid.HyperedgeTreeNode** IdentityHyperedgeNodePtrU(Avoid.HyperedgeTreeNode** _Arg)
{
return _Arg;
}

/// <summary>
/// The body is empty, so the range from _First to _Last is left untouched.
/// </summary>
internal static unsafe void NoOpRangeNr(StandardLib.Record8Part03* _First, StandardLib.Record8Part03* _Last)
{
}

internal static unsafe Avoid.HyperedgeTreeNode** IdentityHyperedgeNodePtrA(Avoid.HyperedgeTreeNode** _Arg)
{
return _Arg;
}

internal static unsafe void NoOpHyperedgeNodeSetIteratorRange(StandardLib.HyperedgeTreeNodeSetIteratorBase* _First, StandardLib.HyperedgeTreeNodeSetIteratorBase* _Last)
{
}

/// <summary>
/// Returns _Val unchanged. No edge is read.
/// </summary>
internal static unsafe Avoid.HyperedgeTreeEdge** IdentityHyperedgeEdgePtr(Avoid.HyperedgeTreeEdge** _Val)
{
return _Val;
}

/// <summary>
/// The body is empty. The slot at _Ptr is not cleared or released, and the allocator is not
/// touched.
/// </summary>
internal static unsafe void NoOpHyperedgeEdgeSlot(StandardLib.HyperedgeTreeEdgeListNodeAllocator* allocator, Avoid.HyperedgeTreeEdge** _Ptr)
{
}

internal static unsafe StandardLib.HyperedgeTreeEdgeListNode** IdentityHyperedgeEdgeListNodePtr(StandardLib.HyperedgeTreeEdgeListNode** _Val)
{
return _Val;
}

/// <summary>
/// Returns the same address typed as void*, with no offset added.
/// </summary>
internal static unsafe void* HyperedgeEdgeListNodePtrToVoid(StandardLib.HyperedgeTreeEdgeListNode** _It)
{
return _It;
}

internal static unsafe StandardLib.HyperedgeTreeEdgeListNode** IdentityHyperedgeEdgeListNodePtrH(StandardLib.HyperedgeTreeEdgeListNode** _Arg)
{
return _Arg;
}

/// <summary>
/// The body is empty, so the pointer slot at _Obj keeps its value.
/// </summary>
internal static unsafe void NoOpHyperedgeEdgeListNodePtr(StandardLib.HyperedgeTreeEdgeListNode** _Obj)
{
}

/// <summary>
/// Copies the 8-byte pointer stored at source into _Obj. Source keeps its value, so both slots then
/// refer to the same node.
/// </summary>
internal static unsafe void CopyHyperedgeEdgeListNodePtr(StandardLib.HyperedgeTreeEdgeListNode** _Obj, StandardLib.HyperedgeTreeEdgeListNode** source)
{
*(long*)_Obj = *(long*)source;
}

internal static unsafe StandardLib.ConnRefListIteratorAlt* IdentityConnRefListIteratorAlt(StandardLib.ConnRefListIteratorAlt* _Arg)
{
return _Arg;
}

/// <summary>
/// Copies the 8-byte edge pointer at source into _Ptr, in the same way as
/// CopyHyperedgeEdgeListNodePtr. The allocator argument is not read.
/// </summary>
internal static unsafe void CopyHyperedgeEdgePtr(StandardLib.HyperedgeTreeEdgeListNodeAllocator* allocator, Avoid.HyperedgeTreeEdge** _Ptr, Avoid.HyperedgeTreeEdge** source)
{
*(long*)_Ptr = *(long*)source;
}

internal static unsafe StandardLib.HyperedgeTreeEdgeListNode** IdentityHyperedgeEdgeListNodePtrR(StandardLib.HyperedgeTreeEdgeListNode** _Arg)
{
return _Arg;
}

/// <summary>
/// Reads the node address stored in the iterator and returns the address 16 bytes past it, where
/// the element slot sits. An iterator holding 0 gives address 16, not null.
/// </summary>
internal static unsafe Avoid.ConnRef** GetConnRefArray(StandardLib.ConnRefListIteratorAlt* self)
{
return (Avoid.ConnRef**)(*(long*)self + 16L);
}

/// <summary>
/// Returns _Where as given. Neither size nor tag affects the result, and no memory is allocated or
/// cleared.
/// </summary>
internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagsBg.__clr_placement_new_t tag)
{
return _Where;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool ComparePinsByShapeClassOffset(Avoid.CmpConnPinPtr* self, Avoid.ShapeConnectionPin* lhs, Avoid.ShapeConnectionPin* rhs)
{
// self is never read. The order comes only from IsConnectionPinBefore(lhs, rhs), so every
// CmpConnPinPtr instance orders pins in the same way.
return IsConnectionPinBefore(lhs, rhs);
}

/// <summary>
/// Copies the set's first 8-byte word into result, so the iterator starts at whatever node that
/// word points to.
/// </summary>
internal static unsafe StandardLib.ConnectionPinSetIterator* CopyPinSetToIterator(StandardLib.ConnectionPinSet* self, StandardLib.ConnectionPinSetIterator* result)
{
*(long*)result = *(long*)self;
return result;
}

/// <summary>
/// The set is viewed as its data at the same address, with no offset.
/// </summary>
internal static unsafe StandardLib.ConnectionPinSetData* CastToPinSetData(StandardLib.ConnectionPinSet* self)
{
return (StandardLib.ConnectionPinSetData*)self;
}

internal static unsafe StandardLib.ConnectionPinSetData* IdentityPinSetData(StandardLib.ConnectionPinSetData* _Val)
{
return _Val;
}

/// <summary>
/// ReleasePinSetNodeGuardSecond and ReleasePinSetNodeGuardThird both hand their object to
/// ReleasePinSetNodeGuard viewed as the same type.
/// </summary>
internal static unsafe void ReleasePinSetNodeGuardSecond(StandardLib.NativeBlock16Slot059* self)
{
ReleasePinSetNodeGuard((StandardLib.ConnectionPinSetNodeGuardAlt*)self);
}

internal static unsafe Avoid.ShapeConnectionPin** IdentityPinPtr(Avoid.ShapeConnectionPin** _Val)
{
return _Val;
}

internal static unsafe StandardLib.ConnectionPinSetNodeAllocator* CastToPinSetNodeAllocator(StandardLib.ConnectionPinSet* self)
{
return (StandardLib.ConnectionPinSetNodeAllocator*)self;
}

internal static unsafe void ReleasePinSetNodeGuardThird(StandardLib.NativeBlock16Slot083* self)
{
ReleasePinSetNodeGuard((StandardLib.ConnectionPinSetNodeGuardAlt*)self);
}

/// <summary>
/// The holder, like the set in CastToPinSetNodeAllocator, maps to the allocator at its own address.
/// </summary>
internal static unsafe StandardLib.ConnectionPinSetNodeAllocator* CastPinSetHolderToNodeAllocator(StandardLib.ConnectionPinSetNodeAllocatorHolder* self)
{
return (StandardLib.ConnectionPinSetNodeAllocator*)self;
}

/// <summary>
/// Same limit as AllocatePinSetNodeArray (40-byte elements). MaxSizePinSetNodeAllocator must keep
/// the same value.
/// </summary>
internal static unsafe ulong MaxSizePinSet(StandardLib.ConnectionPinSet* self)
{
// 461168601842738790 * 40 = 18446744073709551600, which is just under 2^64.
return 461168601842738790UL;
}

internal static unsafe StandardLib.ConnectionPinSetNodeAllocator* CastPinSetToNodeAllocator(StandardLib.ConnectionPinSet* self)
{
return (StandardLib.ConnectionPinSetNodeAllocator*)self;
}

internal static unsafe ulong MaxSizePinSetNodeAllocator(StandardLib.ConnectionPinSetNodeAllocator* allocator)
{
return 461168601842738790UL;
}

internal static unsafe StandardLib.ConnectionPinSetNodeAllocator* CastPinSetHolderToNodeAllocatorZ(StandardLib.ConnectionPinSetNodeAllocatorHolder* self)
{
return (StandardLib.ConnectionPinSetNodeAllocator*)self;
}

internal static unsafe Avoid.ShapeConnectionPin** IdentityPinPtrG(Avoid.ShapeConnectionPin** _Arg)
{
return _Arg;
}

internal static unsafe StandardLib.ConnectionPinSetIterator* IdentityPinSetIterator(StandardLib.ConnectionPinSetIterator* _Arg)
{
return _Arg;
}

/// <summary>
/// The body is empty, so the node pointer slot is not cleared.
/// </summary>
internal static unsafe void NoOpPinSetNodePtr(StandardLib.ConnectionPinSetNode** _Obj)
{
}

internal static unsafe Avoid.ShapeConnectionPin** IdentityPinPtrL(Avoid.ShapeConnectionPin** _Val)
{
return _Val;
}

/// <summary>
/// The body is empty. The pin pointer at _Ptr is neither cleared nor freed.
/// </summary>
internal static unsafe void NoOpPinSlot(StandardLib.ConnectionPinSetNodeAllocator* allocator, Avoid.ShapeConnectionPin** _Ptr)
{
}

/// <summary>
/// Works as an exchange. The old pointer is read first and then overwritten with the word at
/// _New_val, and the old value is returned. If both arguments name the same slot, the slot is
/// unchanged and its current value comes back.
/// </summary>
internal static unsafe StandardLib.ConnectionPinSetNode* ExchangePinSetNodePointer(StandardLib.ConnectionPinSetNode** _Val, void** _New_val)
{
long _Ptr_container = *(long*)_Val;
*(long*)_Val = *(long*)_New_val;
return (StandardLib.ConnectionPinSetNode*)_Ptr_container;
}

/// <summary>
/// The set's address is used directly as its comparer, so CompareConnPin calls see the set's own
/// storage as self.
/// </summary>
internal static unsafe Avoid.CmpConnPinPtr* CastToCmpConnPinPtr(StandardLib.ConnectionPinSet* self)
{
return (Avoid.CmpConnPinPtr*)self;
}

internal static unsafe Avoid.ShapeConnectionPin** IdentityPinPtrQ(Avoid.ShapeConnectionPin** _Val)
{
return _Val;
}

/// <summary>
/// This is the same zero-offset reinterpretation for the alternate set type.
/// </summary>
internal static unsafe Avoid.CmpConnPinPtr* CastToCmpConnPinPtrT(StandardLib.ConnectionPinSetAlt* self)
{
return (Avoid.CmpConnPinPtr*)self;
}

internal static unsafe StandardLib.ConnectionPinSetNode* AllocatePinSetNodeArray(StandardLib.ConnectionPinSetNodeAllocator* self, ulong _Count)
{
// The count is checked before the multiply, so _Count * 40 cannot wrap. At the limit the product
// is 18446744073709551600.
if (_Count > 461168601842738790UL)
{
ThrowAllocationTooLarge();
}
// For example, 102 nodes need 4080 bytes and go to @new, while 103 nodes need 4120 bytes and go to
// AllocateLarge.
ulong _Bytes = _Count * 40UL;
// A request of 4096 bytes or more goes to AllocateLarge, and smaller ones go to @new. A zero count
// returns null without calling either.
void* _Ptr = _Bytes >= 4096UL ? AllocateLarge(_Bytes) : (_Bytes != 0UL ? @new(_Bytes) : (void*)null);
return (StandardLib.ConnectionPinSetNode*)_Ptr;
}

internal static unsafe StandardLib.ConnectionPinSetNode** IdentityPinSetNodePtr(StandardLib.ConnectionPinSetNode** _Arg)
{
return _Arg;
}

/// <summary>
/// Copies the 8-byte pin pointer at source into _Ptr. The allocator argument is not read.
/// </summary>
internal static unsafe void CopyPinSlot(StandardLib.ConnectionPinSetNodeAllocator* allocator, Avoid.ShapeConnectionPin** _Ptr, Avoid.ShapeConnectionPin** source)
{
*(long*)_Ptr = *(long*)source;
}

/// <summary>
/// This is a plain copy of one node pointer word. source is not cleared.
/// </summary>
internal static unsafe void CopyPinSetNodePtr(StandardLib.ConnectionPinSetNode** _Obj, StandardLib.ConnectionPinSetNode** source)
{
*(long*)_Obj = *(long*)source;
}

internal static unsafe StandardLib.ConnectionPinSetNode** IdentityPinSetNodePtrY(StandardLib.ConnectionPinSetNode** _Arg)
{
return _Arg;
}

/// <summary>
/// Returns the same address typed as void*.
/// </summary>
internal static unsafe void* PinPtrToVoid(Avoid.ShapeConnectionPin** _It)
{
return _It;
}

internal static unsafe StandardLib.ConnectionPinSetNode** IdentityPinSetNodePtrA(StandardLib.ConnectionPinSetNode** _Val)
{
return _Val;
}

internal static unsafe void* PinSetNodePtrToVoid(StandardLib.ConnectionPinSetNode** _It)
{
return _It;
}

/// <summary>
/// This works like the other PlacementNew overloads. Only the tag type differs, and _Where is
/// returned unchanged.
/// </summary>
internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagsAx.__clr_placement_new_t tag)
{
return _Where;
}

/// <summary>
/// Returns the comparer's own address. No state is read.
/// </summary>
internal static unsafe Avoid.ANodeCmp* IdentityANodeCmp(Avoid.ANodeCmp* self)
{
return self;
}

/// <summary>
/// Returns the sign of difference as -1, 0 or 1. NaN fails both tests and gives 0, the same result
/// as an exact zero. -0.0 also gives 0.
/// </summary>
internal static int SignOfDifference(double difference)
{
if (difference > 0d)
{
return 1;
}
if (difference < 0d)
{
return -1;
}
return 0;
}

/// <summary>
/// Only bits 0 to 3 are counted, and higher bits are ignored. For example, 5 (1|4) gives 2, and
/// 0x1F gives 4, not 5.
/// </summary>
internal static uint CountDirectionBits(uint directions)
{
uint newCount = 0;
if ((directions & 1) != 0)
newCount = newCount + 1;
if ((directions & 2) != 0)
newCount = newCount + 1;
if ((directions & 4) != 0)
newCount = newCount + 1;
if ((directions & 8) != 0)
newCount = newCount + 1;
return newCount;
}

/// <summary>
/// Steps a single-bit direction through the cycle 1, 2, 4, 8 and back to 1. Any other value, such
/// as 0 or the union 3, comes back unchanged.
/// </summary>
internal static uint RotateDirectionClockwise(uint direction)
{
if (direction == 1)
return 2;
if (direction == 2)
return 4;
if (direction == 4)
return 8;
if (direction == 8)
return 1;
return direction;
}

/// <summary>
/// This is the inverse of RotateDirectionClockwise and runs the cycle 1, 8, 4, 2. For the four
/// single bits, rotating one way and then the other returns the input.
/// </summary>
internal static uint RotateDirectionCounterclockwise(uint direction)
{
if (direction == 1)
return 8;
if (direction == 2)
return 1;
if (direction == 4)
return 2;
if (direction == 8)
return 4;
return direction;
}

/// <summary>
/// Swaps 1 with 4 and 2 with 8. This equals two clockwise rotations, and applying it twice returns
/// the input. Values that are not a single bit pass through unchanged.
/// </summary>
internal static uint RotateDirectionOpposite(uint direction)
{
if (direction == 1)
return 4;
if (direction == 2)
return 8;
if (direction == 4)
return 1;
if (direction == 8)
return 2;
return direction;
}

/// <summary>
/// Counts the bends, 0 to 4, that a route leaving curr in currDir needs to enter dest travelling
/// in destDir. Directions are single bits 1, 2, 4 and 8, and GetDirectionBitsToPoint's result is
/// tested against those bits and their unions. The checks run in a fixed order, and the first match
/// wins. For example, currDir 1 and destDir 2 are perpendicular, so a GetDirectionBitsToPoint result
/// of 3 (1|2) gives 1. The same pair with a result of 4 gives 3.
/// </summary>
internal static unsafe int CountBendsNeeded(Avoid.Point* curr, uint currDir, Avoid.Point* dest, uint destDir)
{
	// The tests below compare this value for equality with single bits and with currDir | destDir,
	// or AND it with reverseDir, so its exact bit pattern picks the case.
	uint dirsToDest = GetDirectionBitsToPoint(curr, dest);
	// This is the direction that points back against destDir. For destDir 2 it is 8. Cases 2 and 4
	// test GetDirectionBitsToPoint's bits against it.
	uint reverseDir = RotateDirectionOpposite(destDir);
	// This is true when currDir is one rotation step either way from destDir. For example, currDir
	// 1 is perpendicular to destDir 2 (counterclockwise of 2) and to destDir 8 (clockwise of 8).
	// It is false when currDir equals destDir or its opposite.
	bool perpendicular = (currDir == RotateDirectionCounterclockwise(destDir)) || (currDir == RotateDirectionClockwise(destDir));
	// In the straight case the heading already matches and the point lies along it. For example,
	// currDir 1, destDir 1 and a result of 1 give 0.
	if ((currDir == destDir) && (dirsToDest == currDir))
		return 0;
	// Cases 1 and 3 are split by order: any perpendicular input whose GetDirectionBitsToPoint result
	// is currDir, destDir or their union returns 1 here before the case-3 test is reached.
	if (perpendicular)
	{
		if ((dirsToDest == (currDir | destDir)))
			return 1;
		if (dirsToDest == currDir)
			return 1;
		if (dirsToDest == destDir)
			return 1;
	}
	// The heading is the same, but the point is off the line and not behind. For example, currDir
	// 1, destDir 1 and a result of 2 give reverseDir 4, and 4 & 2 = 0, so 2 bends.
	if ((currDir == destDir) && (dirsToDest != currDir) && ((reverseDir & dirsToDest) == 0))
		return 2;
	// The directions are opposite, and GetDirectionBitsToPoint points along neither of them.
	if ((currDir == reverseDir) && (dirsToDest != destDir) && (dirsToDest != currDir))
		return 2;
	// This handles the remaining perpendicular inputs. For example, currDir 1, destDir 2 and a
	// result of 12 (4|8) fail all three case-1 tests and return 3 here.
	if (perpendicular && (dirsToDest != (currDir | destDir)) && (dirsToDest != currDir))
		return 3;
	// The headings are opposite, and the point lies straight along one of them. For example,
	// currDir 1, destDir 4 (reverseDir 1) and a result of 4 give 4. The case-2 check before this
	// already took every other result for such a pair.
	if ((currDir == reverseDir) && ((dirsToDest == destDir) || (dirsToDest == currDir)))
		return 4;
	// The heading is the same, and the point is partly behind. For example, currDir 1 and destDir
	// 1 with a result of 4 or 6 share bit 4 with reverseDir, so the answer is 4.
	if ((currDir == destDir) && ((reverseDir & dirsToDest) != 0))
		return 4;
	// Combinations that no case matches, such as a zero or multi-bit currDir, also give 0 bends. A
	// caller cannot tell these apart from the straight case above.
	return 0;
}

/// <summary>
/// Stores lastPt in the comparer's first 8 bytes. CompareEdgesByRotation reads it back from there,
/// so this must run before that comparer is used.
/// </summary>
internal static unsafe Avoid.CmpVisEdgeRotation* InitRotationComparer(Avoid.CmpVisEdgeRotation* self, Avoid.VertInf* lastPt)
{
*(long*)self = (long)lastPt;
return self;
}

/// <summary>
/// When IsEdgeLengthNonZero holds for both edges, they are ordered by IsEdgeAngleLessAroundVertex
/// around the vertex stored by InitRotationComparer. Otherwise, including when only one edge
/// passes, address order is used. The result is still a fixed order for any pair.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool CompareEdgesByRotation(Avoid.CmpVisEdgeRotation* self, Avoid.EdgeInf* u, Avoid.EdgeInf* v)
{
if ((IsEdgeLengthNonZero(u) && IsEdgeLengthNonZero(v)))
return IsEdgeAngleLessAroundVertex(u, (Avoid.VertInf*)*(long*)self, v);
// Compares raw addresses, so this fallback order depends on where the edges lie in memory, not on
// their geometry.
return u < v ? true : false;
}

internal static unsafe Avoid.AStarPath* CreateAStarPath(Avoid.AStarPath* self)
{
// The 120-byte size must match the sized deletes in DestroyAStarPath, ReleaseAStarPathPrivate and
// the finally block below.
Avoid.AStarPathPrivate* memory = (Avoid.AStarPathPrivate*)@new(120UL);
bool _Does_construct = false;
Avoid.AStarPathPrivate* created;
// If InitAStarPathPrivate throws, _Does_construct stays false, and the finally block returns the
// memory before the exception propagates. On success the flag keeps the block alive.
try
{
// A null from @new skips construction and stores a null private pointer. DestroyAStarPath later
// passes over that null.
created = memory != null ? InitAStarPathPrivate(memory) : (Avoid.AStarPathPrivate*)null;
_Does_construct = true;
}
finally
{
if (!_Does_construct)
delete(memory, 120UL);
}
*(long*)self = (long)created;
return self;
}

internal static unsafe void DestroyAStarPath(Avoid.AStarPath* self)
{
Avoid.AStarPathPrivate* _Ptr = (Avoid.AStarPathPrivate*)*(long*)self;
if (_Ptr != null)
{
// The nodes are freed while the private object still exists, because FreeAStarPathNodes works
// through it before the block is released.
FreeAStarPathNodes(_Ptr);
delete(_Ptr, 120UL);
}
}

/// <summary>
/// The holder must have been set up by CreateAStarPath with a non-null private object. The pointer
/// is passed to SearchAStarRoute without a check.
/// </summary>
internal static unsafe void RunAStarSearch(Avoid.AStarPath* self, Avoid.ConnRef* lineRef, Avoid.VertInf* src, Avoid.VertInf* tar, Avoid.VertInf* start)
{
SearchAStarRoute((Avoid.AStarPathPrivate*)*(long*)self, lineRef, src, tar, start);
}

/// <summary>
/// Bit 0 of flags decides whether the 120-byte block is freed after FreeAStarPathNodes. Other bits
/// are ignored. The returned address is self even when the block has just been freed, so it must
/// not be dereferenced in that case.
/// </summary>
internal static unsafe void* ReleaseAStarPathPrivate(Avoid.AStarPathPrivate* self, uint flags)
{
// FreeAStarPathNodes runs whatever the flags are, so flags 0 empties the nodes but keeps the
// 120-byte block.
FreeAStarPathNodes(self);
if ((flags & 1) != 0)
delete(self, 120UL);
return self;
}

/// <summary>
/// The element slot sits 16 bytes past the node address held by the iterator.
/// </summary>
internal static unsafe Avoid.ANode** GetANodeArray(StandardLib.ANodeListIterator* self)
{
return (Avoid.ANode**)(*(long*)self + 16L);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool NotEqualsANodeListConstIterator(StandardLib.ANodeListConstIterator* self, StandardLib.ANodeListConstIterator* _Right)
{
// The double negation reduces to a plain != on the stored node pointers. The elements themselves
// are never compared.
return ((*(long*)self == *(long*)_Right ? true : false) != true ? true : false);
}

internal static unsafe Avoid.ANode** GetANodePtrArray(StandardLib.ANodeListConstIterator* self)
{
return (Avoid.ANode**)(*(long*)self + 16L);
}

internal static unsafe double* DoubleAtIndex(StandardLib.DoubleVector* self, ulong _Pos)
{
// The element address is the base read from the vector's first word plus _Pos * 8. There is no
// bounds check. For example, _Pos 3 gives base + 24.
return (double*)((long)(_Pos * 8) + *(long*)self);
}

internal static unsafe void PushDoubleSlot(StandardLib.DoubleVector* self, double* _Val)
{
// PushDoubleSlot and PushDoubleSlotZ forward to different routines, PushBackDouble and
// PushBackDoubleAlt.
PushBackDouble(self, _Val);
}

internal static unsafe void PushDoubleSlotZ(StandardLib.DoubleVector* self, double* _Val)
{
PushBackDoubleAlt(self, _Val);
}

internal static unsafe void ResetDoubleVector(StandardLib.DoubleVector* self)
{
// DestroyDoubleVector does all the work. Nothing is reset here first.
DestroyDoubleVector(self);
}

internal static unsafe uint* UintAtIndex(StandardLib.UnsignedVector* self, ulong _Pos)
{
// This uses the same scheme with a 4-byte stride, so _Pos 3 gives base + 12.
return (uint*)((long)(_Pos * 4) + *(long*)self);
}

internal static unsafe void PushUintSlot(StandardLib.UnsignedVector* self, uint* _Val)
{
PushBackUint(self, _Val);
}

internal static unsafe void PushUintSlotZ(StandardLib.UnsignedVector* self, uint* _Val)
{
PushBackUintAlt(self, _Val);
}

internal static unsafe Avoid.ANode** FirstANodeSlot(StandardLib.ANodeVector* self)
{
// Returns the vector's first word, the base that ANodeAtIndex indexes from, so the result equals
// ANodeAtIndex(self, 0).
return (Avoid.ANode**)*(long*)self;
}

internal static unsafe Avoid.ANode** ANodeAtIndex(StandardLib.ANodeVector* self, ulong _Pos)
{
// The stride is 8 bytes, one pointer per slot. The index is not checked against the size.
return (Avoid.ANode**)((long)(_Pos * 8) + *(long*)self);
}

/// <summary>
/// The iterator starts at the vector's base pointer.
/// </summary>
internal static unsafe StandardLib.ANodeVectorIterator* CopyAnodeIterator(StandardLib.ANodeVector* self, StandardLib.ANodeVectorIterator* result)
{
*(long*)result = *(long*)self;
return result;
}

internal static unsafe void PushANodeSlot(StandardLib.ANodeVector* self, Avoid.ANode** _Val)
{
PushBackANodePtr(self, _Val);
}

internal static unsafe void PushANodeSlotZ(StandardLib.ANodeVector* self, Avoid.ANode** _Val)
{
PushBackANodePtrAlt(self, _Val);
}

internal static unsafe void ClearANodeVector(StandardLib.ANodeVector* self)
{
// DestroyANodePtrVector frees the storage of pointers. Nothing shown here deletes the ANode
// objects themselves.
DestroyANodePtrVector(self);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool NotEqualsClusterRefListConstIterator(StandardLib.ClusterRefListConstIterator* self, StandardLib.ClusterRefListConstIterator* _Right)
{
// Like NotEqualsANodeListConstIterator, this only compares the stored node addresses.
return ((*(long*)self == *(long*)_Right ? true : false) != true ? true : false);
}

internal static unsafe Avoid.ClusterRef** GetClusterRefArray(StandardLib.ClusterRefListConstIterator* self)
{
// This is the same 16-byte element offset as the other list nodes in this file.
return (Avoid.ClusterRef**)(*(long*)self + 16L);
}

internal static unsafe StandardLib.ClusterRefListIterator* CopyClusterRefListIterator(StandardLib.ClusterRefList* self, StandardLib.ClusterRefListIterator* result)
{
*(long*)result = *(long*)self;
return result;
}

internal static unsafe Avoid.VertInf** VertInfAtIndex(StandardLib.Record24N12* self, ulong _Pos)
{
// Indexing is 8 bytes per VertInf pointer, from the base in the record's first word, with no
// bounds check.
return (Avoid.VertInf**)((long)(_Pos * 8) + *(long*)self);
}

internal static unsafe void InsertANodeSlot(StandardLib.ANodeList* self, Avoid.ANode** _Val)
{
// The insert position passed here is the list's first 8-byte word, the same value that
// CopyANodeListIterator places in a new iterator.
InsertANodeIntoList(self, *(long*)self, _Val);
}

internal static unsafe StandardLib.ANodeListIterator* CopyANodeListIterator(StandardLib.ANodeList* self, StandardLib.ANodeListIterator* result)
{
*(long*)result = *(long*)self;
return result;
}

/// <summary>
/// Only _Parg is stored and _Pvector is not kept, so iterators over different vectors compare equal
/// whenever their stored addresses match.
/// </summary>
internal static unsafe StandardLib.ANodeVectorIterator* InitANodeIterator(StandardLib.ANodeVectorIterator* self, Avoid.ANode** _Parg, StandardLib._Container_base0* _Pvector)
{
*(long*)self = (long)_Parg;
return self;
}

/// <summary>
/// Each Init iterator helper from here to InitANodeVectorIteratorAlt stores just the node or
/// element pointer and ignores the container argument.
/// </summary>
internal static unsafe StandardLib.ClusterRefListIterator* InitClusterRefListIterator(StandardLib.ClusterRefListIterator* self, StandardLib.ClusterRefListNode* _Pnode, StandardLib.ClusterRefListData* _Plist)
{
*(long*)self = (long)_Pnode;
return self;
}

internal static unsafe StandardLib.ANodeListIterator* InitANodeListIterator(StandardLib.ANodeListIterator* self, StandardLib.ANodeListNode* _Pnode, StandardLib.ANodeListData* _Plist)
{
*(long*)self = (long)_Pnode;
return self;
}

internal static unsafe StandardLib.ClusterRefListConstIterator* InitClusterRefListConstIterator(StandardLib.ClusterRefListConstIterator* self, StandardLib.ClusterRefListNode* _Pnode, StandardLib.ClusterRefListData* _Plist)
{
*(long*)self = (long)_Pnode;
return self;
}

internal static unsafe StandardLib.ANodeListConstIterator* InitANodeListConstIterator(StandardLib.ANodeListConstIterator* self, StandardLib.ANodeListNode* _Pnode, StandardLib.ANodeListData* _Plist)
{
*(long*)self = (long)_Pnode;
return self;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool EqualsANodeListConstIterator(StandardLib.ANodeListConstIterator* self, StandardLib.ANodeListConstIterator* _Right)
{
// This is true exactly when both iterators hold the same node address.
return (*(long*)self == *(long*)_Right ? true : false);
}

internal static unsafe StandardLib.ANodeListIteratorBase* InitANodeListIteratorBase(StandardLib.ANodeListIteratorBase* self, StandardLib.ANodeListNode* _Pnode, StandardLib.ANodeListData* _Plist)
{
*(long*)self = (long)_Pnode;
return self;
}

internal static unsafe StandardLib.ANodeVectorIteratorAlt* InitANodeVectorIteratorAlt(StandardLib.ANodeVectorIteratorAlt* self, Avoid.ANode** _Parg, StandardLib._Container_base0* _Pvector)
{
*(long*)self = (long)_Parg;
return self;
}

/// <summary>
/// The vector is viewed as its own allocator, at the same address.
/// </summary>
internal static unsafe StandardLib.DoubleVectorAllocator* CastToDoubleVectorAllocator(StandardLib.DoubleVector* self)
{
return (StandardLib.DoubleVectorAllocator*)self;
}

/// <summary>
/// The body is empty, so the doubles between _First and _Last are left as they are.
/// </summary>
internal static unsafe void NoOpDoubleRange(StandardLib.DoubleVector* self, double* _First, double* _Last)
{
}

internal static unsafe StandardLib.ANodeVectorAllocator* CastToANodeVectorAllocator(StandardLib.ANodeVector* self)
{
return (StandardLib.ANodeVectorAllocator*)self;
}

internal static unsafe void NoOpANodeRange(StandardLib.ANodeVector* self, Avoid.ANode** _First, Avoid.ANode** _Last)
{
}

internal static unsafe ulong MaxSizeANodeVector(StandardLib.ANodeVector* self)
{
return 2305843009213693951UL;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool EqualsClusterRefListConstIterator(StandardLib.ClusterRefListConstIterator* self, StandardLib.ClusterRefListConstIterator* _Right)
{
// This compares only the stored node addresses.
return (*(long*)self == *(long*)_Right ? true : false);
}

internal static unsafe StandardLib.ClusterRefListIteratorBase* InitClusterRefListIteratorBase(StandardLib.ClusterRefListIteratorBase* self, StandardLib.ClusterRefListNode* _Pnode, StandardLib.ClusterRefListData* _Plist)
{
*(long*)self = (long)_Pnode;
return self;
}

/// <summary>
/// The body is empty, so the list data is not changed.
/// </summary>
internal static unsafe void NoOpANodeListData(StandardLib.ANodeListData* self)
{
}

internal static unsafe StandardLib.ANodeListNodeAllocator* CastToANodeListNodeAllocator(StandardLib.ANodeList* self)
{
return (StandardLib.ANodeListNodeAllocator*)self;
}

/// <summary>
/// Builds an iterator at _Where. self is not read.
/// </summary>
internal static unsafe StandardLib.ANodeListIterator* InitANodeListIteratorAt(StandardLib.ANodeList* self, StandardLib.ANodeListIterator* result, StandardLib.ANodeListNode* _Where)
{
*(long*)result = (long)_Where;
return result;
}

internal static unsafe StandardLib.DoubleVectorAllocator* CastDoubleVectorHolderToAllocator(StandardLib.DoubleVectorAllocatorHolder* self)
{
return (StandardLib.DoubleVectorAllocator*)self;
}

internal static unsafe void NoOpDoubleRangeD(StandardLib.DoubleVector* self, double* _First, double* _Last)
{
}

internal static unsafe StandardLib.ANodeVectorAllocator* CastANodeVectorHolderToAllocator(StandardLib.StdAhyAllocator* self)
{
// The StdAhyAllocator holder is viewed as the ANode vector allocator, with no offset.
return (StandardLib.ANodeVectorAllocator*)self;
}

internal static unsafe StandardLib.ANodeVectorAllocator* CastANodeVectorToAllocator(StandardLib.ANodeVector* self)
{
return (StandardLib.ANodeVectorAllocator*)self;
}

/// <summary>
/// The body is empty, and the given range is not touched.
/// </summary>
internal static unsafe void NoOpANodeRangeH(StandardLib.ANodeVector* self, Avoid.ANode** _First, Avoid.ANode** _Last)
{
}

/// <summary>
/// The move is done by UninitMoveANodePtrs using this vector's allocator view. The tagged variant
/// ignores its tag and behaves the same way.
/// </summary>
internal static unsafe void MoveANodeRange(StandardLib.ANodeVector* self, Avoid.ANode** _First, Avoid.ANode** _Last, Avoid.ANode** _Dest)
{
UninitMoveANodePtrs(_First, _Last, _Dest, (StandardLib.ANodeVectorAllocator*)self);
}

internal static unsafe StandardLib.ANodeListNodeAllocator* CastANodeListHolderToNodeAllocator(StandardLib.ANodeListNodeAllocatorHolder* self)
{
// The holder maps to the node allocator at its own address.
return (StandardLib.ANodeListNodeAllocator*)self;
}

/// <summary>
/// The body is empty. The node at _Ptr is neither freed nor unlinked.
/// </summary>
internal static unsafe void NoOpANodeListDataPtr(StandardLib.ANodeListData* self, StandardLib.ANodeListNode* _Ptr)
{
}

internal static unsafe ulong MaxSizeANodeVectorAllocator(StandardLib.ANodeVectorAllocator* allocator)
{
return 2305843009213693951UL;
}

/// <summary>
/// The limit is floor(2^64 / 8) - 1 = 2305843009213693951. It must stay equal to
/// MaxSizeANodeVectorAllocator and MaxSizeANodeVector, or size checks made elsewhere will disagree
/// with this one.
/// </summary>
internal static unsafe Avoid.ANode** AllocateANodeArray(StandardLib.ANodeVectorAllocator* self, ulong _Count)
{
if (_Count > 2305843009213693951UL)
{
ThrowAllocationTooLarge();
}
ulong _Bytes = _Count * 8UL;
// For example, 511 pointers need 4088 bytes and go to @new, while 512 pointers need exactly 4096
// bytes and go to AllocateLarge.
void* _Ptr = _Bytes >= 4096UL ? AllocateLarge(_Bytes) : (_Bytes != 0UL ? @new(_Bytes) : (void*)null);
return (Avoid.ANode**)_Ptr;
}

internal static unsafe StandardLib.ANodeVectorAllocator* CastANodeVectorHolderToAllocatorZ(StandardLib.StdAhyAllocator* self)
{
return (StandardLib.ANodeVectorAllocator*)self;
}

internal static unsafe void MoveANodeRangeTagged(StandardLib.ANodeVector* self, Avoid.ANode** _First, Avoid.ANode** _Last, Avoid.ANode** _Dest, StandardLib.TrueTypeTag tag)
{
// The tag is not read, so this call matches MoveANodeRange exactly.
UninitMoveANodePtrs(_First, _Last, _Dest, (StandardLib.ANodeVectorAllocator*)self);
}

internal static unsafe int* MinIntPointer(int* _Left, int* _Right)
{
int* smaller;
// The values are compared and a pointer is returned. On a tie the left pointer wins, so with both
// values 3 the result is _Left.
if (*_Right >= *_Left)
smaller = _Left;
else
smaller = _Right;
return smaller;
}

internal static unsafe Avoid.ANode** DerefANodeIterator(StandardLib.ANodeVectorIterator* _It)
{
// Returns the element address held by the iterator.
return (Avoid.ANode**)*(long*)_It;
}

internal static unsafe double* IdentityDoublePtr(double* _Arg)
{
return _Arg;
}

internal static unsafe double* IdentityDoublePtrW(double* _Arg)
{
return _Arg;
}

internal static unsafe double* IdentityDoublePtrX(double* _Ptr)
{
return _Ptr;
}

/// <summary>
/// Writes the double at value into _Ptr. The allocator is not read.
/// </summary>
internal static unsafe void AssignDouble(StandardLib.DoubleVectorAllocator* allocator, double* _Ptr, double* value)
{
*_Ptr = *value;
}

internal static unsafe double* IdentityDoublePtrA(double* _Arg)
{
return _Arg;
}

/// <summary>
/// This does the same as AssignDouble.
/// </summary>
internal static unsafe void AssignDoubleB(StandardLib.DoubleVectorAllocator* allocator, double* _Ptr, double* value)
{
*_Ptr = *value;
}

internal static unsafe StandardLib.StdAicPointer* IdentityAic(StandardLib.StdAicPointer* _Val)
{
return _Val;
}

internal static unsafe Avoid.ANode** IdentityANodePtr(Avoid.ANode** _Ptr)
{
return _Ptr;
}

/// <summary>
/// The body is empty, so the pointer slot is not cleared.
/// </summary>
internal static unsafe void NoOpANodePtr(StandardLib.ANodeVectorAllocator* allocator, Avoid.ANode** _Ptr)
{
}

internal static unsafe Avoid.ANode** IdentityANodePtrJ(Avoid.ANode** _Arg)
{
return _Arg;
}

internal static unsafe Avoid.ANode** IdentityANodePtrK(Avoid.ANode** _Arg)
{
return _Arg;
}

/// <summary>
/// Copies one 8-byte node pointer. source keeps its value.
/// </summary>
internal static unsafe void CopyANodePtr(StandardLib.ANodeVectorAllocator* allocator, Avoid.ANode** _Ptr, Avoid.ANode** source)
{
*(long*)_Ptr = *(long*)source;
}

internal static unsafe Avoid.ANode** IdentityANodePtrN(Avoid.ANode** _Arg)
{
return _Arg;
}

internal static unsafe void CopyANodePtrO(StandardLib.ANodeVectorAllocator* allocator, Avoid.ANode** _Ptr, Avoid.ANode** source)
{
*(long*)_Ptr = *(long*)source;
}

internal static unsafe StandardLib.ClusterRefListData* IdentityClusterRefListData(StandardLib.ClusterRefListData* _Val)
{
return _Val;
}

/// <summary>
/// Frees one 24-byte block, which is the size of a single element allocated by
/// AllocateANodeListNodeArray.
/// </summary>
internal static unsafe void FreeANodeListNodeArray(StandardLib.ANodeListNodeAllocator* _Al, StandardLib.ANodeListNode* _Ptr)
{
// This uses a sized delete, so the size must match what the node was allocated with.
delete(_Ptr, 24UL);
}

internal static unsafe StandardLib.ANodeListData* IdentityANodeListData(StandardLib.ANodeListData* _Val)
{
return _Val;
}

internal static unsafe StandardLib.ANodeListData* IdentityANodeListDataW(StandardLib.ANodeListData* _Val)
{
return _Val;
}

/// <summary>
/// The body is empty, so no per-element work is done for the range.
/// </summary>
internal static unsafe void NoOpDoubleDestroy(double* _First, double* _Last, StandardLib.DoubleVectorAllocator* _Al)
{
}

/// <summary>
/// The body is empty. The ANode objects the range points to are not freed here.
/// </summary>
internal static unsafe void NoOpANodeDestroy(Avoid.ANode** _First, Avoid.ANode** _Last, StandardLib.ANodeVectorAllocator* _Al)
{
}

internal static unsafe Avoid.ANode** DerefANodePtrPtr(Avoid.ANode*** _It)
{
// Returns the ANode** stored at _It.
return (Avoid.ANode**)*(long*)_It;
}

internal static unsafe void NoOpAid(StandardLib.StdAidPointer* self)
{
}

internal static unsafe void ReleaseANodeListNodeGuardSecond(StandardLib.Record16Part56* self)
{
// The Record16Part56 object is passed to ReleaseANodeListNodeGuard as that guard type, at the same
// address.
ReleaseANodeListNodeGuard((StandardLib.ANodeListNodeGuard*)self);
}

internal static unsafe Avoid.ANode** DerefANodeVectorIterator(StandardLib.ANodeVectorIterator* self)
{
return (Avoid.ANode**)*(long*)self;
}

internal static unsafe void MoveDoubleRange(StandardLib.DoubleVector* self, double* _First, double* _Last, double* _Dest)
{
// The result of UninitMoveDoubles is discarded here. MoveDoubleRangeReturn passes it back.
UninitMoveDoubles(_First, _Last, _Dest, (StandardLib.DoubleVectorAllocator*)self);
}

internal static unsafe double* MoveDoubleRangeReturn(StandardLib.DoubleVector* self, double* _First, double* _Last, double* _Dest)
{
return UninitMoveDoubles(_First, _Last, _Dest, (StandardLib.DoubleVectorAllocator*)self);
}

internal static unsafe ulong MaxSizeDoubleVector(StandardLib.DoubleVector* self)
{
return 2305843009213693951UL;
}

/// <summary>
/// This uses the same 8-byte-element limit as AllocateANodeArray, and must match
/// MaxSizeDoubleVectorAllocator and MaxSizeDoubleVector.
/// </summary>
internal static unsafe double* AllocateDoubleArray(StandardLib.DoubleVectorAllocator* self, ulong _Count)
{
// For example, 511 doubles need 4088 bytes and go to @new, while 1000 doubles need 8000 bytes and
// go to AllocateLarge.
if (_Count > 2305843009213693951UL)
{
ThrowAllocationTooLarge();
}
ulong _Bytes = _Count * 8UL;
void* _Ptr = _Bytes >= 4096UL ? AllocateLarge(_Bytes) : (_Bytes != 0UL ? @new(_Bytes) : (void*)null);
return (double*)_Ptr;
}

internal static unsafe StandardLib.DoubleVectorAllocator* IdentityDoubleVectorAllocator(StandardLib.DoubleVectorAllocator* self)
{
return self;
}

internal static unsafe uint* MoveUintRange(StandardLib.UnsignedVector* self, uint* _First, uint* _Last, uint* _Dest)
{
// The vector's address is used as its allocator, and the value from UninitMoveUints is returned.
return UninitMoveUints(_First, _Last, _Dest, (StandardLib.UnsignedVectorAllocator*)self);
}

internal static unsafe Avoid.ANode** MoveANodeRangeReturn(StandardLib.ANodeVector* self, Avoid.ANode** _First, Avoid.ANode** _Last, Avoid.ANode** _Dest)
{
return UninitMoveANodePtrs(_First, _Last, _Dest, (StandardLib.ANodeVectorAllocator*)self);
}

internal static unsafe ulong MaxSizeANodeList(StandardLib.ANodeList* self)
{
return 768614336404564650UL;
}

internal static unsafe StandardLib.ANodeVectorAllocator* IdentityANodeVectorAllocator(StandardLib.ANodeVectorAllocator* self)
{
return self;
}

internal static unsafe StandardLib.DoubleVectorAllocator* CastDoubleVectorToAllocator(StandardLib.DoubleVector* self)
{
return (StandardLib.DoubleVectorAllocator*)self;
}

internal static unsafe void MoveDoubleRangeTagged(StandardLib.DoubleVector* self, double* _First, double* _Last, double* _Dest, StandardLib.TrueTypeTag tag)
{
// The tag is not read, so this call matches MoveDoubleRange.
UninitMoveDoubles(_First, _Last, _Dest, (StandardLib.DoubleVectorAllocator*)self);
}

internal static unsafe ulong MaxSizeDoubleVectorAllocator(StandardLib.DoubleVectorAllocator* allocator)
{
return 2305843009213693951UL;
}

internal static unsafe StandardLib.ANodeListNodeAllocator* CastANodeListToNodeAllocator(StandardLib.ANodeList* self)
{
return (StandardLib.ANodeListNodeAllocator*)self;
}

internal static unsafe ulong MaxSizeANodeListNodeAllocator(StandardLib.ANodeListNodeAllocator* allocator)
{
// Must equal MaxSizeANodeList and the limit in AllocateANodeListNodeArray.
return 768614336404564650UL;
}

internal static unsafe StandardLib.DoubleVectorAllocator* CastDoubleVectorHolderToAllocatorZ(StandardLib.DoubleVectorAllocatorHolder* self)
{
return (StandardLib.DoubleVectorAllocator*)self;
}

internal static unsafe StandardLib.ANodeListNodeAllocator* CastANodeListHolderToNodeAllocatorZ(StandardLib.ANodeListNodeAllocatorHolder* self)
{
return (StandardLib.ANodeListNodeAllocator*)self;
}

internal static unsafe void NoOpANodeVectorIteratorRange(StandardLib.ANodeVectorIterator* _First, StandardLib.ANodeVectorIterator* _Last)
{
}

/// <summary>
/// Returns self. _Val is taken by value and is not copied into self.
/// </summary>
internal static unsafe Avoid.ANodeCmp* IdentityANodeCmpValue(Avoid.ANodeCmp* self, Avoid.ANodeCmp _Val)
{
return self;
}

internal static unsafe void* DoublePtrToVoid(double* _It)
{
return _It;
}

internal static unsafe void* ANodePtrToVoid(Avoid.ANode** _It)
{
return _It;
}

internal static unsafe Avoid.ANode** IdentityANodePtrL(Avoid.ANode** _Val)
{
return _Val;
}

/// <summary>
/// The body is empty, so the slot keeps its pointer.
/// </summary>
internal static unsafe void NoOpANodeSlot(StandardLib.ANodeListNodeAllocator* allocator, Avoid.ANode** _Ptr)
{
}

internal static unsafe void FreeANodeListNodeBlock(StandardLib.ANodeListNodeAllocator* _Al, StandardLib.ANodeListNode* _Ptr)
{
// This is the same 24-byte sized delete as FreeANodeListNodeArray.
delete(_Ptr, 24UL);
}

internal static unsafe Avoid.ANode** DerefANodePtrPtrQ(Avoid.ANode*** _Val)
{
return (Avoid.ANode**)*(long*)_Val;
}

/// <summary>
/// Copies one node pointer word into _Obj.
/// </summary>
internal static unsafe void CopyANodeListNodePtr(StandardLib.ANodeListNode** _Obj, StandardLib.ANodeListNode** source)
{
*(long*)_Obj = *(long*)source;
}

internal static unsafe double* DerefDoublePtrPtr(double** _It)
{
// Returns the double* stored at _It.
return (double*)*(long*)_It;
}

internal static unsafe void NoOpAii(StandardLib.StdAiiPointer* self)
{
}

/// <summary>
/// The limit is for 24-byte elements: 768614336404564650 * 24 = 18446744073709551600. It must match
/// MaxSizeANodeListNodeAllocator and MaxSizeANodeList.
/// </summary>
internal static unsafe StandardLib.ANodeListNode* AllocateANodeListNodeArray(StandardLib.ANodeListNodeAllocator* self, ulong _Count)
{
if (_Count > 768614336404564650UL)
{
ThrowAllocationTooLarge();
}
// For example, 170 nodes need 4080 bytes and go to @new, while 171 nodes need 4104 bytes and go to
// AllocateLarge.
ulong _Bytes = _Count * 24UL;
void* _Ptr = _Bytes >= 4096UL ? AllocateLarge(_Bytes) : (_Bytes != 0UL ? @new(_Bytes) : (void*)null);
return (StandardLib.ANodeListNode*)_Ptr;
}

internal static unsafe void NoOpANodeListNodePtr(StandardLib.ANodeListNode** _Obj)
{
}

/// <summary>
/// Copies the pointer at source into _Ptr. The allocator is not read.
/// </summary>
internal static unsafe void CopyANodeSlot(StandardLib.ANodeListNodeAllocator* allocator, Avoid.ANode** _Ptr, Avoid.ANode** source)
{
*(long*)_Ptr = *(long*)source;
}

internal static unsafe StandardLib.ANodeListNode** IdentityANodeListNodePtr(StandardLib.ANodeListNode** _Val)
{
return _Val;
}

internal static unsafe void* ANodeListNodePtrToVoid(StandardLib.ANodeListNode** _It)
{
// Returns the same address typed as void*.
return _It;
}

internal static unsafe StandardLib.ANodeListNode** IdentityANodeListNodePtrJ(StandardLib.ANodeListNode** _Arg)
{
return _Arg;
}

internal static unsafe double* DerefDoublePtr(double** _Val)
{
return (double*)*(long*)_Val;
}

internal static unsafe void* PlacementNew(ulong size, void* _Where, PlacementNewTagsAy.__clr_placement_new_t tag)
{
// Same behaviour as the other PlacementNew overloads: _Where is returned unchanged.
return _Where;
}

/// <summary>
/// Used as a less-than test, this puts edges with larger GetEdgeLength values first. Equal values
/// give false both ways, which keeps the ordering strict.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool CompareEdgesByLength(Avoid.CmpEdgeInf* comparer, Avoid.EdgeInf* lhs, Avoid.EdgeInf* rhs)
{
// For example, lengths 5 and 3 give true, so the longer edge sorts first, while 3 and 5 give
// false.
return GetEdgeLength(lhs) > GetEdgeLength(rhs) ? true : false;
}

/// <summary>
/// DetachVertexEdges is called before the null test on ptr. For a non-null ptr, DestroyVertInf runs
/// before the 224-byte block is released with a sized delete.
/// </summary>
internal static unsafe void DeleteVertexInf(Avoid.delete_vertex* self, Avoid.VertInf* ptr)
{
// ptr reaches DetachVertexEdges even when it is null, along with the false argument as given.
DetachVertexEdges(ptr, false);
if (ptr != null)
{
DestroyVertInf(ptr);
delete(ptr, 224UL);
}
}

internal static unsafe void DestroyVertInfMapContainer(StandardLib.VertInfMap* self)
{
// The same address is passed twice, once as map data and once as its node allocator.
DestroyVertInfMap((StandardLib.VertInfMapData*)self, (StandardLib.VertInfMapNodeAllocator*)self);
}

internal static unsafe Avoid.VertInf*** GetVertInfArray(StandardLib.Record8Part13* self)
{
// The element slot sits 16 bytes past the stored node address.
return (Avoid.VertInf***)(*(long*)self + 16L);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool NotEqualsAir(StandardLib.Block8_016* self, StandardLib.Block8_016* _Right)
{
// This compares only the stored 8-byte values.
return ((*(long*)self == *(long*)_Right ? true : false) != true ? true : false);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool NotEqualsList32ConstIterator(StandardLib.List32ConstIterator* self, StandardLib.List32ConstIterator* _Right)
{
return ((*(long*)self == *(long*)_Right ? true : false) != true ? true : false);
}

internal static unsafe StandardLib.List32Element* GetList32ElementArray(StandardLib.List32ConstIterator* self)
{
// List32 elements sit 16 bytes past each node address, as in the other lists in this file.
return (StandardLib.List32Element*)(*(long*)self + 16L);
}

internal static unsafe StandardLib.List32Iterator* CopyList32Iterator(StandardLib.List32* self, StandardLib.List32Iterator* result)
{
*(long*)result = *(long*)self;
return result;
}

internal static unsafe void DestroyList32(StandardLib.List32* self)
{
// DestroyPairList does the whole teardown.
DestroyPairList(self);
}

internal static unsafe void PushList32Element(StandardLib.List32* self, StandardLib.List32Element* _Val)
{
// The position passed to InsertPairIntoList is the iterator's own stored value.
InsertPairIntoList(self, *(long*)self, _Val);
}

/// <summary>
/// This returns true when the two iterators hold the same value.
/// </summary>
[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool EqualsAiv(StandardLib.StdAivIterator* self, StandardLib.StdAivIterator* _Right)
{
return *(long*)self == *(long*)_Right ? true : false;
}

internal static unsafe StandardLib.StdAixPointer* GetAixArray(StandardLib.NativeBlock8Slot026* self)
{
// Unlike the 16-byte offset used by the list helpers, this element is read 32 bytes past the
// stored address.
return (StandardLib.StdAixPointer*)(*(long*)self + 32L);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool EqualsAiy(StandardLib.StdAiyIterator* self, StandardLib.StdAiyIterator* _Right)
{
return *(long*)self == *(long*)_Right ? true : false;
}

internal static unsafe StandardLib.VertInfSet* GetVertInfSetArray(StandardLib.VertInfSetListIterator* self)
{
// GetVertInfSetArray and GetVertInfSetArrayF compute the same address, 16 bytes past the node.
return (StandardLib.VertInfSet*)(*(long*)self + 16L);
}

internal static unsafe StandardLib.VertInfSet* GetVertInfSetArrayF(StandardLib.VertInfSetListIterator* self)
{
return (StandardLib.VertInfSet*)(*(long*)self + 16L);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool NotEqualsAij(StandardLib.Block8_026* self, StandardLib.Block8_026* _Right)
{
// This is the negation of EqualsAij for the same two stored values.
return ((*(long*)self == *(long*)_Right ? true : false) != true ? true : false);
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool EqualsAij(StandardLib.Block8_026* self, StandardLib.Block8_026* _Right)
{
return *(long*)self == *(long*)_Right ? true : false;
}

[return: MarshalAs(UnmanagedType.U1)]
internal static unsafe bool NotEqualsPointerSetIterator(StandardLib.PointerSetIterator* self, StandardLib.PointerSetIterator* _Right)
{
return ((*(long*)self == *(long*)_Right ? true : false) != true ? true : false);
}

internal static unsafe StandardLib.PointerSetIterator* IncrementPointerSetIterator(StandardLib.PointerSetIterator* self)
{
// The iterator advances in place through its base view at the same address, and self is returned
// so calls can be chained.
StepPointerSetIteratorNext((StandardLib.PointerSetIteratorBase*)self);
return self;
}

internal static unsafe Avoid.VertInf** GetVertInfPtrArray(StandardLib.PointerSetIterator* self)
{
// Like GetAixArray, this reads the element 32 bytes past the stored node address.
return (Avoid.VertInf**)(*(long*)self + 32L);
}

internal static unsafe Avoid.EdgeInf** GetEdgeInfArray(StandardLib.EdgeInfVector* self)
{
// Returns the first word, the start of the element storage, with no index applied.
return (Avoid.EdgeInf**)*(long*)self;
}
}
