/*
 * Supplies static pointer helpers that native container code calls for elements, nodes, iterators
 * and allocators, plus one geometry routine that shortens a line segment. Most members return or
 * reinterpret the pointer they are given, copy or exchange a pointer held in a slot, or do nothing
 * for element types that need no teardown. The Allocate methods share one sequence: reject a count
 * whose byte size would overflow 64 bits through ThrowAllocationTooLarge, multiply by the element
 * size, then use AllocateLarge from 4096 bytes up, return null for zero bytes, and use @new
 * otherwise. The release helpers pass fixed byte sizes to delete or hand blocks to the Destroy and
 * Free routines, and several casts work only because one type starts with another's layout. No
 * member keeps state of its own; everything acts on memory the caller supplies.
 */
using System;
using System.Runtime.InteropServices;

internal partial class Module1
{
      /// <summary>
      /// Frees _Ptr through delete with 16 as the byte size, so it fits only blocks of exactly that
      /// size.
      /// </summary>
      internal static unsafe 
         void DeallocateProxy(StandardLib.ContainerProxyAllocator* _Al, StandardLib._Container_proxy* _Ptr) {
                  delete(_Ptr, 16UL);
      }
      internal static unsafe 
         StandardLib._Container_proxy* ProxyPointer(StandardLib._Container_proxy* _Ptr) {
                  return (_Ptr);
      }
      /// <summary>
      /// Returns the argument pointer as it came in, with no copy, cast or check, as the other
      /// one-line Forward helpers below also do; a null argument comes back null.
      /// </summary>
      internal static unsafe 
         StandardLib.IntBuffer* ForwardIntBuffer(StandardLib.IntBuffer* _Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib.VectorHolder32Allocator* ForwardVectorHolder32Allocator(StandardLib.VectorHolder32Allocator* _Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib.Node32Element* ForwardNode32Element(StandardLib.Node32Element* _Arg) {
                  return (_Arg);
      }
      /// <summary>
      /// Widens a typed pointer to void* without changing the address; each of the other ToVoid
      /// helpers does the same for its own type.
      /// </summary>
      internal static unsafe 
         void *IteratorToVoid(StandardLib.IteratorNode* _It) {
                  return _It;
      }
      internal static unsafe 
         StandardLib.PairKey* ForwardPairKey(StandardLib.PairKey* _Arg) {
                  return (_Arg);
      }
      /// <summary>
      /// Reads the node pointer held in the slot _It points to, so _It itself must be a valid
      /// address.
      /// </summary>
      internal static unsafe 
         StandardLib.IteratorNode* DerefIterator(StandardLib.IteratorNode** _It) {
                  return (*_It);
      }
      internal static unsafe 
         Avoid.VertInf** ForwardVertexInfo(Avoid.VertInf** _Val) {
                  return (_Val);
      }
      /// <summary>
      /// Same address as _It, typed as void*.
      /// </summary>
      internal static unsafe 
         void *VertexInfoToVoid(Avoid.VertInf** _It) {
                  return _It;
      }
      internal static unsafe 
         StandardLib.VertInfPtrAllocatorAlt* ForwardVertInfPtrAllocator(StandardLib.VertInfPtrAllocatorAlt* _Arg) {
                  return (_Arg);
      }
      /// <summary>
      /// One level of indirection is removed: the result is the VertInf** stored in *_It.
      /// </summary>
      internal static unsafe 
         Avoid.VertInf **DerefVertexInfo(Avoid.VertInf ***_It) {
                  return (*_It);
      }
      internal static unsafe 
         StandardLib.CheckpointStorage* ForwardCheckpointStorage(StandardLib.CheckpointStorage* _Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         Avoid.Checkpoint* DerefCheckpoint(Avoid.Checkpoint **_It) {
                  return (*_It);
      }
      internal static unsafe 
         Avoid.ConnRef** ForwardConnectorRef(Avoid.ConnRef** _Val) {
                  return (_Val);
      }
      /// <summary>
      /// The element is a bare pointer, so there is nothing to tear down; the ConnRef it points to
      /// is not touched.
      /// </summary>
      internal static unsafe 
         void NoOpDestroyConnectorRef(StandardLib.ConnRefListNodeAllocator* allocator, Avoid.ConnRef** _Ptr) {
      }
      /// <summary>
      /// Returns a single 24-byte list node to delete; 24 is the per-node size that
      /// AllocateConnRefListNodes multiplies by, so each node freed here must be one such element.
      /// </summary>
      internal static unsafe 
         void DeallocateNode(StandardLib.ConnRefListNodeAllocator* _Al, StandardLib.ConnRefListNode* _Ptr) {
                  delete(_Ptr, 24UL);
      }
      internal static unsafe 
         Avoid.ConnRef** ForwardConnectorRefPtr(Avoid.ConnRef** _Arg) {
                  return (_Arg);
      }
      /// <summary>
      /// Point* elements need no teardown, so the range [_First, _Last) is left as is and neither
      /// bound is read.
      /// </summary>
      internal static unsafe 
         void NoOpPointRange(Avoid.Point **_First, Avoid.Point **_Last) {
      }
      internal static unsafe 
         Avoid.Point* DerefPoint(Avoid.Point **_Val) {
                  return (*_Val);
      }
      internal static unsafe 
         Avoid.Point *ForwardPoint(Avoid.Point *_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib.PointAllocator* ForwardPointAllocator(StandardLib.PointAllocator* _Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         ulong *ForwardUlongPtr(ulong *_Arg) {
                  return (_Arg);
      }
      /// <summary>
      /// Constructs a ulong element in place by copying *value into *_Ptr; both pointers must refer
      /// to valid 8-byte storage.
      /// </summary>
      internal static unsafe 
         void CopyUlong(StandardLib.ULongVectorAllocator* allocator, ulong *_Ptr, ulong *value) {
                  *_Ptr = *value;
      }
      internal static unsafe 
         void NoOpIteratorHolderRange(StandardLib.IteratorHolder *_First, StandardLib.IteratorHolder *_Last) {
      }
      internal static unsafe 
         StandardLib.Node32 **ForwardNode32Slot(StandardLib.Node32 **_Val) {
                  return (_Val);
      }
      internal static unsafe 
         void *Node32SlotToVoid(StandardLib.Node32 **_It) {
                  return _It;
      }
      internal static unsafe 
         StandardLib.Node32 **ForwardNode32SlotCopy(StandardLib.Node32 **_Arg) {
                  return (_Arg);
      }
      /// <summary>
      /// Frees one 32-byte node through delete.
      /// </summary>
      internal static unsafe 
         void DeallocateNode32(StandardLib.Node32Allocator* _Al, StandardLib.Node32* _Ptr) {
                  delete(_Ptr, 32UL);
      }
      internal static unsafe 
         void NoOpNode32Slot(StandardLib.Node32 **_Obj) {
      }
      internal static unsafe 
         void NoOpCheckpointRange(Avoid.Checkpoint **_First, Avoid.Checkpoint **_Last) {
      }
      internal static unsafe 
         void NoOpVector32ElementPtrRange(StandardLib.Vector32Element **_First, StandardLib.Vector32Element **_Last) {
      }
      internal static unsafe 
         StandardLib.Vector32Allocator* ForwardVector32Allocator(StandardLib.Vector32Allocator* _Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib.VectorHolder32 *ForwardVectorHolder32(StandardLib.VectorHolder32 *_Ptr) {
                  return (_Ptr);
      }
      /// <summary>
      /// The allocator argument is not used. Only DestroyPlainVector runs: it frees the
      /// vector's buffer, but not the 32-byte object itself.
      /// </summary>
      internal static unsafe 
         void ReleaseVectorHolder32(StandardLib.VectorHolder32Allocator* allocator, StandardLib.VectorHolder32* _Ptr) {
                  DestroyPlainVector((StandardLib.UnsignedVector*) _Ptr);
      }
      internal static unsafe 
         void NoOpDestroyVertexInfo(StandardLib.VertInfPtrAllocatorAlt* allocator, Avoid.VertInf **_Ptr) {
      }
      /// <summary>
      /// Only the node pointer is copied, so afterwards both slots refer to the same node.
      /// </summary>
      internal static unsafe 
         void CopyNode32Slot(StandardLib.Node32 **_Obj, StandardLib.Node32 **value) {
                  *_Obj = *value;
      }
      internal static unsafe 
         void NoOpDestroyNode32Element(StandardLib.Node32Allocator* allocator, StandardLib.Node32Element* _Ptr) {
      }
      internal static unsafe 
         void NoOpPointMapNodeSlot(StandardLib.PointKeyedMapNode **_Obj) {
      }
      internal static unsafe 
         StandardLib.RxValue* ForwardRx(StandardLib.RxValue* _Val) {
                  return (_Val);
      }
      /// <summary>
      /// Puts the new node pointer into the slot and hands back the one it replaced, which is no
      /// longer reachable through _Val and becomes the caller's to manage. Example: a slot holding
      /// A with *_New_val holding B ends holding B, and A is returned.
      /// </summary>
      internal static unsafe 
         StandardLib.PointKeyedMapNode* ExchangePointMapNode(StandardLib.PointKeyedMapNode **_Val, void **_New_val) {
                  StandardLib.PointKeyedMapNode* old;
                  old = *_Val;
                  *_Val = (StandardLib.PointKeyedMapNode*) *_New_val;
                  return (old);
      }
      internal static unsafe 
         StandardLib.PointKeyedMapData* ForwardPointMapData(StandardLib.PointKeyedMapData* _Val) {
                  return (_Val);
      }
      internal static unsafe 
         StandardLib.PointSetData* ForwardPointSetData(StandardLib.PointSetData* _Val) {
                  return (_Val);
      }
      internal static unsafe 
         StandardLib.PointVector* DerefPointVector(StandardLib.PointVector **_It) {
                  return (*_It);
      }

      /// <summary>
      /// Moves the ulong* range [_First, _Last) into uninitialised storage at _Dest through
      /// UninitMoveUlongPointers and returns whatever position that call reports.
      /// </summary>
      internal static unsafe 
         ulong **CopyUlongRange(ulong  **_First, ulong  **_Last, ulong  **_Dest) {
                  return (UninitMoveUlongPointers(_First, _Last, _Dest));
                  
      }
      internal static unsafe 
         ulong **DerefUlongSlot(ulong  ***_It) {
                  return (*_It);
      }
      /// <summary>
      /// Distance counted in ulong* items, not bytes: if *_Last lies three slots past *_First the
      /// result is 3. Both must point into the same buffer, and a _Last before _First gives a
      /// negative count.
      /// </summary>
      internal static unsafe 
         long UlongRangeCount(ulong  ***_First, ulong  ***_Last) {
                  return (*_Last - *_First);
      }
      internal static unsafe 
         ulong **DerefUlongSlotIgnoringOffset(ulong  ***_It, long _Off) {
                  return (*_It);
      }
      internal static unsafe 
         void NoOpUlongRange(ulong  **_First, ulong  **_Last) {
      }
      /// <summary>
      /// Byte size for _Count 4-byte elements under the same overflow guard AllocateUints uses: 10
      /// gives 40, and a count above the limit throws before the multiply can wrap.
      /// </summary>
      internal static
         ulong BytesForUints(ulong _Count) {
                  if ((4611686018427387903UL < _Count))
                      ThrowAllocationTooLarge();
                  return (_Count * 4UL);
                  
      }
      /// <summary>
      /// Always runs DestroyPlainVector on the object first. The 32-byte block is released only
      /// when bit 0 of flags is set, so with flags 0 the storage stays in place. The same pointer
      /// is returned either way and must not be used after a release.
      /// </summary>
      internal static unsafe 
         void *FreeVectorHolder32(StandardLib.VectorHolder32 * self, uint flags) {
                  DestroyPlainVector((StandardLib.UnsignedVector*) self);
                  if (((flags & 1U) != 0))
                      delete(self, 32UL);
                  return self;
      }
      internal static unsafe 
         void NoOpRz(StandardLib.RzValue *self) {
      }
      internal static unsafe 
         void NoOpSa(StandardLib.SaValue *self) {
      }
      internal static unsafe 
         void DestroyPointMapNodeGuard(StandardLib.Record16Part59 *self) {
                  // Reinterprets the holder as the point-map node guard and lets
                  // FreePointMapNodeGuard do the release, so the holder has to begin with the
                  // guard's layout.
                  FreePointMapNodeGuard((StandardLib.PointKeyedMapNodeGuard*) self);
      }
      internal static unsafe 
         void NoOpSd(StandardLib.SdValue *self) {
      }
      internal static unsafe 
         void NoOpSe(StandardLib.SeValue *self) {
      }
      internal static unsafe 
         void DestroyPointSetNodeGuard(StandardLib.NativeBlock16Slot056 *self) {
                  // Same pattern for the point-set node guard: cast, then FreePointSetNodeGuard.
                  FreePointSetNodeGuard((StandardLib.PointSetNodeGuard*) self);
      }
      internal static unsafe 
         Avoid.Point* ForwardPointValue(Avoid.Point* _Val) {
                  return (_Val);
      }
      internal static unsafe 
         StandardLib.PointKeyedMapData* CastPointMapTreeToData(StandardLib.PointKeyedMapTree *self) {
                  // The tree address is returned unchanged under the data type, which relies on
                  // the data part sitting at offset zero inside the tree.
                  return ((StandardLib.PointKeyedMapData*) self);
      }
      internal static unsafe 
         StandardLib.PointValueLess* CastPointMapTreeToLess(StandardLib.PointKeyedMapTree *self) {
                  // Same address once more, this time as the comparator, so the tree, its data and
                  // its comparator are all reached through one pointer.
                  return ((StandardLib.PointValueLess*) self);
      }
      [return: MarshalAs(UnmanagedType.U1)]
      internal static unsafe 
         bool PointLess(StandardLib.PointValueLess * self, Avoid.Point* _Left, Avoid.Point* _Right) {
                  // The result is whatever ComparePointsXThenY returns for the two points, so the
                  // point set and map ordering is defined by that function.
                  return (ComparePointsXThenY(_Left, _Right));
      }
      internal static unsafe 
         StandardLib.PointSetNodeAllocator *CastPointSetTreeToNodeAllocator(StandardLib.PointSetTree *self) {
                  return ((StandardLib.PointSetNodeAllocator*) self);
      }
      /// <summary>
      /// Runs DestroyPlainVector only. The 32-byte block itself is not released.
      /// </summary>
      internal static unsafe 
         void ReleaseVectorHolder32Only(StandardLib.VectorHolder32 *self) {
                  DestroyPlainVector((StandardLib.UnsignedVector*) self);
      }
      /// <summary>
      /// Moves [_First, _Last) to _Dest through UninitMoveUints, passing the vector itself as the
      /// allocator, which assumes the allocator sits at the vector's start.
      /// </summary>
      internal static unsafe 
         void CopyUintRange(StandardLib.UnsignedVector *self, uint *_First, uint *_Last, uint *_Dest) {
                  UninitMoveUints(_First, _Last, _Dest, (StandardLib.UnsignedVectorAllocator*) self);
      }
      internal static unsafe 
         uint *AllocateUints(StandardLib.UnsignedVectorAllocator *self, ulong _Count) {
                  void *block;
                  ulong size;
                  // This is the largest count whose byte size, count * 4, still fits in 64 bits.
                  // Counts above it are sent to ThrowAllocationTooLarge before the multiply.
                  if ((4611686018427387903UL < _Count))
                      ThrowAllocationTooLarge();
                  size = _Count * 4UL;
                  // The byte size picks the path: 4096 or more goes to AllocateLarge, zero returns
                  // null with nothing allocated, anything else uses @new. For example 1024
                  // elements make 4096 bytes and take AllocateLarge, while 1023 make 4092 and take
                  // @new.
                  if (4096UL <= size)
                      block = AllocateLarge(size);
                  else if (size == 0UL)
                      block = null;
                  else
                      block = @new(size);
                  // A zero count therefore yields a null pointer, which the caller has to treat as
                  // an empty buffer.
                  return ((uint*) block);
                  
      }
      /// <summary>
      /// The same limit AllocateConnRefListNodes checks for its 24-byte elements.
      /// </summary>
      internal static unsafe 
         ulong MaxCountConnRefList(StandardLib.ConnRefList *self) {
                  return (768614336404564650UL);
      }
      internal static unsafe 
         void DestroyPointSetNodeGuardAlt(StandardLib.NativeBlock16Slot080 *self) {
                  // Same guard release as DestroyPointSetNodeGuard, reached from a different
                  // holder type.
                  FreePointSetNodeGuard((StandardLib.PointSetNodeGuard*) self);
      }
      internal static unsafe 
         StandardLib.PointValueLess* CastHolderToPointValueLess(StandardLib.Block16_061 *self) {
                  return ((StandardLib.PointValueLess*) self);
      }
      internal static unsafe 
         StandardLib.PointSetNodeAllocator* CastHolderToPointSetNodeAllocator(StandardLib.PointSetNodeAllocatorHolder *self) {
                  return ((StandardLib.PointSetNodeAllocator*) self);
      }
      /// <summary>
      /// The same limit AllocatePointSetNodes checks for its 56-byte elements.
      /// </summary>
      internal static unsafe 
         ulong MaxCountPointSetTree(StandardLib.PointSetTree *self) {
                  return (329406144173384850UL);
      }
      internal static unsafe 
         void CopyUintRangeTagged(StandardLib.UnsignedVector *self, uint *_First, uint *_Last, uint *_Dest, StandardLib.TrueTypeTag tag) {
                  // Performs the same move as CopyUintRange; the tag only selects this overload.
                  UninitMoveUints(_First, _Last, _Dest, (StandardLib.UnsignedVectorAllocator*) self);
      }
      internal static unsafe 
         void ReleaseAsPlainVector(StandardLib.QdBlock *self) {
                  // Treats the block as a plain unsigned vector for DestroyPlainVector, so its
                  // layout must begin like one.
                  DestroyPlainVector((StandardLib.UnsignedVector*) self);
      }
      internal static unsafe 
         StandardLib.ConnRefListNodeAllocator* CastConnRefListToNodeAllocator(StandardLib.ConnRefList *self) {
                  return ((StandardLib.ConnRefListNodeAllocator*) self);
      }
      /// <summary>
      /// The same limit AllocateConnRefListNodes checks for its 24-byte elements.
      /// </summary>
      internal static unsafe 
         ulong MaxCountConnRefListNodeAllocator(StandardLib.ConnRefListNodeAllocator *allocator) {
                  return (768614336404564650UL);
      }
      internal static unsafe 
         ulong MaxCountVector32(StandardLib.Vector32 *self) {
                  // A fixed element limit that does not depend on self; MaxCountVector32Allocator
                  // returns the same number.
                  return (576460752303423487UL);
      }
      internal static unsafe 
         ulong MaxCountSbyteVector(StandardLib.SbyteVector *self) {
                  // The limit equals long.MaxValue.
                  return (9223372036854775807UL);
      }
      internal static unsafe 
         StandardLib.PointKeyedMapNode *AllocatePointMapNodes(StandardLib.Alloc192 *self, ulong _Count) {
                  void *block;
                  ulong size;
                  // 96076792050570581 * 192 is just below 2^64, so one more element would wrap the
                  // byte size. Larger counts go to ThrowAllocationTooLarge first.
                  if ((96076792050570581UL < _Count))
                      ThrowAllocationTooLarge();
                  size = _Count * 192UL;
                  // Same three-way choice as AllocateUints: 21 nodes make 4032 bytes and use @new,
                  // 22 make 4224 and go to AllocateLarge, and 0 returns null.
                  if (4096UL <= size)
                      block = AllocateLarge(size);
                  else if (size == 0UL)
                      block = null;
                  else
                      block = @new(size);
                  return ((StandardLib.PointKeyedMapNode*) block);
                  
      }
      internal static unsafe 
         StandardLib.PointSetNodeAllocator* CastPointSetTreeToNodeAllocatorAlt(StandardLib.PointSetTree *self) {
                  return ((StandardLib.PointSetNodeAllocator*) self);
      }
      /// <summary>
      /// The same limit AllocatePointSetNodes checks for its 56-byte elements.
      /// </summary>
      internal static unsafe 
         ulong MaxCountPointSetNodeAllocator(StandardLib.PointSetNodeAllocator *allocator) {
                  return (329406144173384850UL);
      }
      internal static unsafe 
         void ReleaseUnsignedVector(StandardLib.UnsignedVector *self) {
                  // Releases the vector's contents through DestroyPlainVector; the vector object's
                  // own storage is not freed here.
                  DestroyPlainVector(self);
      }
      internal static unsafe 
         StandardLib.ConnRefListNodeAllocator* CastHolderToConnRefListNodeAllocator(StandardLib.Block16_005 *self) {
                  return ((StandardLib.ConnRefListNodeAllocator*) self);
      }
      internal static unsafe 
         ulong MaxCountVector32Allocator(StandardLib.Vector32Allocator *allocator) {
                  return (576460752303423487UL);
      }
      internal static unsafe 
         StandardLib.PointSetNodeAllocator* CastHolderToPointSetNodeAllocatorAlt(StandardLib.PointSetNodeAllocatorHolder *self) {
                  return ((StandardLib.PointSetNodeAllocator*) self);
      }
      internal static unsafe 
         StandardLib.QrNode* ForwardQr(StandardLib.QrNode* _Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         bool *ForwardBoolPtr(bool *_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         Avoid.Point *CastRxToPoint(StandardLib.RxValue *_Val) {
                  // Returns the same address typed as a Point, so whatever is stored there must
                  // have Point's layout.
                  return ((Avoid.Point*) _Val);
      }
      internal static unsafe 
         StandardLib.PointKeyedMapNode **ForwardPointMapNodeSlot(StandardLib.PointKeyedMapNode **_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         bool *ForwardBoolPtrCopy(bool *_Arg) {
                  return (_Arg);
      }
      /// <summary>
      /// Stores the point pointer in the tuple's first pointer-sized slot and returns the tuple;
      /// TupleFirstPoint reads that same slot back.
      /// </summary>
      internal static unsafe 
         StandardLib.PointRefTuple *ConstructTuplePoint(StandardLib.PointRefTuple *self, Avoid.Point* _This_arg) {
                  *(Avoid.Point**) self = _This_arg;
                  return (self);
      }
      internal static unsafe 
         StandardLib.piecewise_construct_t *ForwardPiecewiseTag(StandardLib.piecewise_construct_t *_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib.PointRefTuple *ForwardPointRefTuple(StandardLib.PointRefTuple *_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib.EmptyTuple* ForwardEmptyTuple(StandardLib.EmptyTuple* _Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void CopyPointMapNodeSlot(StandardLib.PointKeyedMapNode **_Obj, StandardLib.PointKeyedMapNode **value) {
                  *_Obj = *value;
      }
      internal static unsafe 
         StandardLib.PointKeyedMapNode **ForwardPointMapNodeSlotCopy(StandardLib.PointKeyedMapNode **_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib._Container_proxy* ForwardProxy(StandardLib._Container_proxy* _Val) {
                  return (_Val);
      }
      internal static unsafe 
         void *ProxyToVoid(StandardLib._Container_proxy* _It) {
                  return _It;
      }
      internal static unsafe 
         StandardLib._Container_base12 **ForwardBase12Slot(StandardLib._Container_base12 **_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         Avoid.VertInf **DerefVertexInfoCopy(Avoid.VertInf ***_Val) {
                  return (*_Val);
      }
      internal static unsafe 
         void NoOpConnRefListNodeSlot(StandardLib.ConnRefListNode **_Obj) {
      }
      internal static unsafe 
         Avoid.Point* ForwardPointArg(Avoid.Point* _Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void *UlongToVoid(ulong *_It) {
                  return _It;
      }
      internal static unsafe 
         Avoid.Checkpoint* DerefCheckpointCopy(Avoid.Checkpoint **_Val) {
                  return (*_Val);
      }
      internal static unsafe 
         Avoid.Checkpoint *ForwardCheckpoint(Avoid.Checkpoint *_Ptr) {
                  return (_Ptr);
      }
      internal static unsafe 
         sbyte *ForwardSbytePtr(sbyte *_Ptr) {
                  return (_Ptr);
      }
      internal static unsafe 
         Avoid.Point *ForwardPointPtr(Avoid.Point *_Ptr) {
                  return (_Ptr);
      }
      internal static unsafe 
         StandardLib.IteratorHolder *ForwardIteratorHolder(StandardLib.IteratorHolder *_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib.Node32 **ForwardNode32SlotArg(StandardLib.Node32 **_Arg) {
                  return (_Arg);
      }
      /// <summary>
      /// Tears the element down with DestroyPointVector; the 24-byte storage it sits in is not
      /// released here, unlike FreePointVector with bit 0 of flags set.
      /// </summary>
      internal static unsafe 
         void DestroyPointVectorElement(StandardLib.PointVectorElementAllocator* allocator, StandardLib.PointVector* _Ptr) {
                  DestroyPointVector(_Ptr);
      }
      internal static unsafe 
         StandardLib.PointVector* ForwardPointVector(StandardLib.PointVector* _Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void NoOpUlongSlotRange(ulong ***_First, ulong ***_Last) {
      }
      internal static unsafe 
         void AssignUlongSlot(ulong  ***_It, ulong  ***_UIt) {
                  *_It = *_UIt;
      }
      internal static unsafe 
         ulong **DerefUlongSlotCopy(ulong  ***_Val) {
                  return (*_Val);
      }
      internal static unsafe 
         int *ForwardIntPtr(int *_Ptr) {
                  return (_Ptr);
      }
      internal static unsafe 
         int *DerefIntSlot(int **_Val) {
                  return (*_Val);
      }
      internal static unsafe 
         uint *ForwardUintPtr(uint *_Ptr) {
                  return (_Ptr);
      }
      internal static unsafe 
         uint *DerefUintSlot(uint **_Val) {
                  return (*_Val);
      }
      internal static unsafe 
         StandardLib.IteratorNode *ForwardIteratorNode(StandardLib.IteratorNode *_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void CopyConnRefListNodeSlot(StandardLib.ConnRefListNode **_Obj, StandardLib.ConnRefListNode **value) {
                  *_Obj = *value;
      }
      internal static unsafe 
         void NoOpPointSetNodeSlot(StandardLib.PointSetNode **_Obj) {
      }
      internal static unsafe 
         void NoOpDestroyPointSetValue(StandardLib.PointSetNodeAllocator* allocator, Avoid.Point* _Ptr) {
      }
      internal static unsafe 
         StandardLib.PointSetNode *ExchangePointSetNode(StandardLib.PointSetNode **_Val, void **_New_val) {
                  StandardLib.PointSetNode *old;
                  // Same exchange as ExchangePointMapNode: the old node pointer is returned and
                  // the slot takes the new one.
                  old = *_Val;
                  *_Val = (StandardLib.PointSetNode*) *_New_val;
                  return (old);
      }
      internal static unsafe 
         StandardLib.PointKeyedMapData *ForwardPointMapDataCopy(StandardLib.PointKeyedMapData *_Val) {
                  return (_Val);
      }
      internal static unsafe 
         uint *DerefUintSlotCopy(uint **_It) {
                  return (*_It);
      }

      /// <summary>
      /// Byte size for _Count 192-byte elements, guarded by the same limit AllocatePointMapNodes checks.
      /// </summary>
      internal static
         ulong BytesForPointMapNodes(ulong _Count) {
                  if ((96076792050570581UL < _Count))
                      ThrowAllocationTooLarge();
                  return (_Count * 192UL);
                  
      }
      /// <summary>
      /// Always runs DestroyPointVector first, and releases the 24-byte block only when bit 0 of
      /// flags is set. The returned pointer is self in both cases and must not be used after a
      /// release.
      /// </summary>
      internal static unsafe 
         void *FreePointVector(StandardLib.PointVector *self, uint flags) {
                  DestroyPointVector(self);
                  if (((flags & 1U) != 0))
                      delete(self, 24UL);
                  return self;
      }
      internal static unsafe 
         void NoOpSu(StandardLib.SuValue *self) {
      }
      internal static unsafe 
         StandardLib.PointSetData* CastPointSetTreeToData(StandardLib.PointSetTree *self) {
                  return ((StandardLib.PointSetData*) self);
      }
      internal static unsafe 
         StandardLib.PointValueLess* CastPointSetTreeToLess(StandardLib.PointSetTree *self) {
                  return ((StandardLib.PointValueLess*) self);
      }
      internal static unsafe 
         Avoid.Point* ForwardPointValue2(Avoid.Point* _Val) {
                  return (_Val);
      }
      internal static unsafe 
         StandardLib.PointValueLess* CastHolderToPointValueLessAlt(StandardLib.Block16_060 *self) {
                  return ((StandardLib.PointValueLess*) self);
      }
      internal static unsafe 
         StandardLib.ConnRefListNode *AllocateConnRefListNodes(StandardLib.ConnRefListNodeAllocator *self, ulong _Count) {
                  void *block;
                  ulong size;
                  // Checking the limit before the multiply keeps count * 24 inside 64 bits;
                  // MaxCountConnRefList and MaxCountConnRefListNodeAllocator report this same
                  // number.
                  if ((768614336404564650UL < _Count))
                      ThrowAllocationTooLarge();
                  size = _Count * 24UL;
                  // 170 nodes give 4080 bytes and use @new, 171 give 4104 and go to AllocateLarge,
                  // and zero returns null.
                  if (4096UL <= size)
                      block = AllocateLarge(size);
                  else if (size == 0UL)
                      block = null;
                  else
                      block = @new(size);
                  return ((StandardLib.ConnRefListNode*) block);
                  
      }
      internal static unsafe 
         StandardLib.PointSetNode *AllocatePointSetNodes(StandardLib.PointSetNodeAllocator *self, ulong _Count) {
                  void *block;
                  ulong size;
                  // Guards count * 56 against wrapping; MaxCountPointSetTree and
                  // MaxCountPointSetNodeAllocator report the same limit.
                  if ((329406144173384850UL < _Count))
                      ThrowAllocationTooLarge();
                  size = _Count * 56UL;
                  // 73 nodes make 4088 bytes through @new, 74 make 4144 through AllocateLarge, and
                  // 0 gives null.
                  if (4096UL <= size)
                      block = AllocateLarge(size);
                  else if (size == 0UL)
                      block = null;
                  else
                      block = @new(size);
                  return ((StandardLib.PointSetNode*) block);
                  
      }
      internal static unsafe 
         StandardLib.PointSetNode **ForwardPointSetNodeSlot(StandardLib.PointSetNode **_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void CopyPointSetNodeSlot(StandardLib.PointSetNode **_Obj, StandardLib.PointSetNode **value) {
                  *_Obj = *value;
      }
      internal static unsafe 
         StandardLib.PointSetNode **ForwardPointSetNodeSlotCopy(StandardLib.PointSetNode **_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib.PointRefTuple* ConstructTuplePointExact(StandardLib.PointRefTuple* self, StandardLib._Exact_args_t tag, Avoid.Point* _This_arg) {
                  *(Avoid.Point**) self = _This_arg;
                  return (self);
      }
      internal static unsafe 
         void *RxToVoid(StandardLib.RxValue *_It) {
                  return _It;
      }
      internal static unsafe 
         StandardLib.PointKeyedMapNode **ForwardPointMapNodeSlotArg(StandardLib.PointKeyedMapNode **_Val) {
                  return (_Val);
      }
      internal static unsafe 
         void *PointMapNodeSlotToVoid(StandardLib.PointKeyedMapNode **_It) {
                  return _It;
      }
      internal static unsafe 
         StandardLib.PointKeyedMapNode **ForwardPointMapNodeSlotAlt(StandardLib.PointKeyedMapNode **_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void *Node32ElementToVoid(StandardLib.Node32Element *_It) {
                  return _It;
      }
      internal static unsafe 
         StandardLib.IteratorNode* ForwardIteratorNodeCopy(StandardLib.IteratorNode* _Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         Avoid.VertInf **ForwardVertexInfoSlot(Avoid.VertInf **_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void CopyVertexInfoSlot(StandardLib.VertInfPtrAllocatorAlt* allocator, Avoid.VertInf **_Ptr, Avoid.VertInf **value) {
                  *_Ptr = *value;
      }
      internal static unsafe 
         Avoid.Checkpoint *ForwardCheckpointCopy(Avoid.Checkpoint *_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void CopyConnectorRefSlot(StandardLib.ConnRefListNodeAllocator* allocator, Avoid.ConnRef **_Ptr, Avoid.ConnRef **value) {
                  *_Ptr = *value;
      }
      /// <summary>
      /// Moves the stored pointer by _Off whole Checkpoint elements, not bytes, and a negative _Off
      /// moves it back; the slot is updated in place.
      /// </summary>
      internal static unsafe 
         void AdvanceCheckpoint(Avoid.Checkpoint **_Where, long _Off) {
                  *_Where += _Off;
      }
      /// <summary>
      /// Same in-place step, scaled by the Vector32Element size.
      /// </summary>
      internal static unsafe 
         void AdvanceVector32Element(StandardLib.Vector32Element **_Where, long _Off) {
                  *_Where += _Off;
      }
      /// <summary>
      /// For sbyte the element size is one byte, so here _Off is also a byte count.
      /// </summary>
      internal static unsafe 
         void AdvanceSbytePtr(sbyte **_Where, long _Off) {
                  *_Where += _Off;
      }
      /// <summary>
      /// Example: _Off 2 moves the pointer past two Point values.
      /// </summary>
      internal static unsafe 
         void AdvancePoint(Avoid.Point **_Where, long _Off) {
                  *_Where += _Off;
      }
      internal static unsafe 
         StandardLib.PointVector* ForwardPointVectorCopy(StandardLib.PointVector* _Arg) {
                  return (_Arg);
      }
      /// <summary>
      /// Copies value into the storage at _Ptr through CopyConstructPointVector. The allocator
      /// argument is not used.
      /// </summary>
      internal static unsafe 
         void ConstructPointVectorElement(StandardLib.PointVectorElementAllocator* allocator, StandardLib.PointVector* _Ptr, StandardLib.PointVector* value) {
                  CopyConstructPointVector(_Ptr, value);
      }
      internal static unsafe 
         ulong ***ForwardUlongSlotPtr(ulong ***_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void CopyIntSlot(StandardLib.UnsignedVectorAllocator* allocator, uint *_Ptr, uint *value) {
                  *_Ptr = *value;
      }
      internal static unsafe 
         StandardLib.IteratorNode* ForwardIteratorNodeArg(StandardLib.IteratorNode* _Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void DestroyPoint(StandardLib.PointAllocator* allocator, Avoid.Point* _Ptr) {
                  NoOpDestroyPoint(_Ptr);
      }
      internal static unsafe 
         StandardLib.ConnRefListNode **ForwardConnRefListNodeSlotArg(StandardLib.ConnRefListNode **_Val) {
                  return (_Val);
      }
      internal static unsafe 
         void *ConnRefListNodeSlotToVoid(StandardLib.ConnRefListNode **_It) {
                  return _It;
      }
      internal static unsafe 
         StandardLib.ConnRefListNode **ForwardConnRefListNodeSlotCopy(StandardLib.ConnRefListNode **_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         uint *ForwardUint(uint *_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib.PointSetData* ForwardPointSetDataCopy(StandardLib.PointSetData* _Val) {
                  return (_Val);
      }

      /// <summary>
      /// Byte size for _Count 56-byte elements, guarded by the same limit AllocatePointSetNodes checks.
      /// </summary>
      internal static
         ulong BytesForPointSetNodes(ulong _Count) {
                  if ((329406144173384850UL < _Count))
                      ThrowAllocationTooLarge();
                  return (_Count * 56UL);
                  
      }
      internal static unsafe 
         StandardLib.PointSetNode **ForwardPointSetNodeSlotArg(StandardLib.PointSetNode **_Val) {
                  return (_Val);
      }
      internal static unsafe 
         void *PointSetNodeSlotToVoid(StandardLib.PointSetNode **_It) {
                  return _It;
      }
      internal static unsafe 
         StandardLib.EmptyTuple *ForwardEmptyTupleExact(StandardLib.EmptyTuple *self, StandardLib._Exact_args_t tag) {
                  return (self);
      }
      /// <summary>
      /// Writes the point pointer into the value's leading slot, the same layout
      /// ConstructTuplePoint uses.
      /// </summary>
      internal static unsafe 
         StandardLib.PointRefTupleValue *StorePointInTupleValue(StandardLib.PointRefTupleValue *self, Avoid.Point* _Arg) {
                  *(Avoid.Point**) self = _Arg;
                  return (self);
      }
      /// <summary>
      /// Reads back the point pointer that ConstructTuplePoint or ConstructTuplePointExact stored
      /// at the tuple's start.
      /// </summary>
      internal static unsafe 
         Avoid.Point* TupleFirstPoint(StandardLib.PointRefTuple *_Tuple) {
                  return (*(Avoid.Point**) _Tuple);
      }
      internal static unsafe 
         void *ConnectorRefSlotToVoid(Avoid.ConnRef **_It) {
                  return _It;
      }
      internal static unsafe 
         ulong **ForwardUlongSlot(ulong **_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void CopyUlongSlot(ulong **_Obj, ulong **value) {
                  *_Obj = *value;
      }
      internal static unsafe 
         void *IntToVoid(int *_It) {
                  return _It;
      }
      internal static unsafe 
         void *UintToVoid(uint *_It) {
                  return _It;
      }
      internal static unsafe 
         void *VectorHolder32ToVoid(StandardLib.VectorHolder32 *_It) {
                  return _It;
      }
      internal static unsafe 
         void CopyUintSlot(StandardLib.UnsignedVectorAllocator* allocator, uint *_Ptr, uint *value) {
                  *_Ptr = *value;
      }
      internal static unsafe 
         StandardLib.UnsignedVectorAllocator* ForwardUnsignedVectorAllocator(StandardLib.UnsignedVectorAllocator* self) {
                  return (self);
      }
      internal static unsafe 
         StandardLib.PointRefTuple *ForwardPointRefTupleCopy(StandardLib.PointRefTuple *_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         ulong **ForwardUlongSlotArg(ulong **_Val) {
                  return (_Val);
      }
      internal static unsafe 
         void *UlongSlotToVoid(ulong **_It) {
                  return _It;
      }
      /// <summary>
      /// Nothing is allocated: the result is _Where itself, so the storage belongs to whoever
      /// supplied it.
      /// </summary>
      internal static unsafe 
         void *PlacementNew(ulong size, void *_Where, bb.__clr_placement_new_t tag) {
                  return (_Where);
      }
      internal static unsafe 
         void NoOpConnectorEnd(Avoid.ConnEnd *self) {
      }
      /// <summary>
      /// Reads the first int of the end object as its type; IsPointOrShapePinEnd switches on this
      /// same field.
      /// </summary>
      internal static unsafe 
         Avoid.ConnEndType ConnectorEndTypeOf(Avoid.ConnEnd *self) {
                  return ((Avoid.ConnEndType) (*(int*) self));
                  
      }
      [return: MarshalAs(UnmanagedType.U1)]
      internal static unsafe 
         bool IsPointOrShapePinEnd(Avoid.ConnEnd *self) {
                  int result;
                  // Values 1 and 2 give true; any other value, 0 and negatives included, gives
                  // false.
                  switch (*(int*) self) {
                      case 1: 
                      case 2:
                          result = 1;
                          break;

                      default:
                          result = 0;
                          break;
                  }
                  return (result != 0);
      }
      [return: MarshalAs(UnmanagedType.U1)]
      internal static unsafe 
         bool NotEqualPinSetIterator(StandardLib.ConnectionPinSetIterator *self, StandardLib.ConnectionPinSetIterator *_Right) {
                  // Two iterators differ exactly when their first pointer-sized fields, the node
                  // addresses, differ; nothing else about them is compared.
                  return ((*(void**) self == *(void**) _Right ? 1 : 0) == 0);
      }
      internal static unsafe 
         StandardLib.ConnectionPinSetIterator *IncrementPinSetIterator(StandardLib.ConnectionPinSetIterator *self) {
                  // Steps to the next node through StepPinSetIteratorNext and returns the same
                  // iterator, so calls chain like a prefix increment.
                  StepPinSetIteratorNext((StandardLib.ConnectionPinSetIteratorBase*) self);
                  return (self);
      }
      internal static unsafe 
         Avoid.ShapeConnectionPin **ShapePinSlot(StandardLib.ConnectionPinSetIterator *self) {
                  // The pin pointer sits 32 bytes past the start of the current node; the iterator
                  // must refer to a real node, since its node pointer is dereferenced.
                  return ((Avoid.ShapeConnectionPin**) (*(byte**) self + 32));
      }
      internal static unsafe 
         StandardLib.ConnectionPinSetIterator *CopyPinSetIteratorFromSet(StandardLib.ConnectionPinSet *self, StandardLib.ConnectionPinSetIterator *result) {
                  *(void**) result = *(void**) self;
                  return (result);
      }
      internal static unsafe 
         StandardLib.ConnectionPinSetIterator* ConstructPinSetIterator(StandardLib.ConnectionPinSetIterator *self, StandardLib.ConnectionPinSetNode *_Pnode, StandardLib.ConnectionPinSetData *_Plist) {
                  *(StandardLib.ConnectionPinSetNode**) self = _Pnode;
                  return (self);
      }
      [return: MarshalAs(UnmanagedType.U1)]
      internal static unsafe 
         bool EqualPinSetIterator(StandardLib.ConnectionPinSetIterator *self, StandardLib.ConnectionPinSetIterator *_Right) {
                  // Equal exactly when the node addresses match, the inverse of
                  // NotEqualPinSetIterator.
                  return ((*(void**) self == *(void**) _Right ? 1 : 0) != 0);
      }
      internal static unsafe 
         StandardLib.ConnectionPinSetIteratorBase *ConstructPinSetIteratorBase(StandardLib.ConnectionPinSetIteratorBase *self, StandardLib.ConnectionPinSetNode *_Pnode, StandardLib.ConnectionPinSetData *_Plist) {
                  *(StandardLib.ConnectionPinSetNode**) self = _Pnode;
                  return (self);
      }
      internal static unsafe 
         StandardLib.ConnectionPinSetData *CastPinSetToData(StandardLib.ConnectionPinSet *self) {
                  return ((StandardLib.ConnectionPinSetData*) self);
      }
      [return: MarshalAs(UnmanagedType.U1)]
      internal static unsafe 
         bool NotEqualConnEndSetIterator(StandardLib.ConnEndSetIteratorBase *self, StandardLib.ConnEndSetIteratorBase *_Right) {
                  // Same node-address comparison as the pin set iterators, applied to end set
                  // iterators.
                  return ((*(void**) self == *(void**) _Right ? 1 : 0) == 0);
      }
      [return: MarshalAs(UnmanagedType.U1)]
      internal static unsafe 
         bool EqualConnEndSetIterator(StandardLib.ConnEndSetIteratorBase *self, StandardLib.ConnEndSetIteratorBase *_Right) {
                  return ((*(void**) self == *(void**) _Right ? 1 : 0) != 0);
      }
      internal static unsafe 
         void NoOpMiMh(StandardLib.NativeBlock16Slot122 *self, StandardLib.ConnEndSetNode *_Ptr) {
      }
      /// <summary>
      /// Returns the address of the larger value, not a copy. Ties, and any comparison with NaN,
      /// make the &lt; test false, so _Left is returned: (3, 3) gives _Left and (2, 5) gives
      /// _Right.
      /// </summary>
      internal static unsafe 
         double *MaxDouble(double *_Left, double *_Right) {
                  double *larger;
                  if (*_Left < *_Right)
                      larger = _Right;
                  else
                      larger = _Left;
                  return (larger);
                  
      }
      internal static unsafe 
         StandardLib.ConnEndSetIteratorBase *ForwardConnEndSetIteratorBase(StandardLib.ConnEndSetIteratorBase *_It) {
                  return (_It);
      }
      internal static unsafe 
         StandardLib.ConnectionPinSetData *ForwardPinSetData(StandardLib.ConnectionPinSetData *_Val) {
                  return (_Val);
      }
      internal static unsafe 
         void SwapSbyte(sbyte *_Left, sbyte *_Right) {
                  // The temporary keeps the left byte while the right one overwrites it.
                  sbyte temp;
                  temp = *_Left;
                  *_Left = *_Right;
                  *_Right = temp;
      }
      [return: MarshalAs(UnmanagedType.U1)]
      internal static unsafe 
         bool LessConnectorEnd(StandardLib.ConnEndPtrLess *self, Avoid.ConnEnd **_Left, Avoid.ConnEnd **_Right) {
                  // Ends are ordered by their addresses, not by anything stored in them, so the
                  // set order follows memory placement and only the same pointer counts as
                  // equivalent.
                  return (*_Left < *_Right ? 1 : 0) != 0;
                  
      }
      internal static unsafe 
         StandardLib.ConnEndPtrLess *CastConnEndSetTreeToLess(StandardLib.ConnEndSetTree *self) {
                  return ((StandardLib.ConnEndPtrLess*) self);
      }
      internal static unsafe 
         Avoid.ConnEnd **ForwardConnectorEndSlot(Avoid.ConnEnd **_Val) {
                  return (_Val);
      }
      internal static unsafe 
         StandardLib.ConnEndPtrLess *CastHolderToConnEndPtrLess(StandardLib.Block16_054 *self) {
                  return ((StandardLib.ConnEndPtrLess*) self);
      }
      internal static unsafe 
         Avoid.ConnEnd **ForwardConnectorEndSlotCopy(Avoid.ConnEnd **_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void NoOpConnEndSetIteratorRange(StandardLib.ConnEndSetIteratorBase *_First, StandardLib.ConnEndSetIteratorBase *_Last) {
      }
      internal static unsafe 
         sbyte *ForwardSbyte(sbyte *_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void ReleasePinSetNodeHolder(StandardLib.NativeBlock16Slot051 *self) {
                  FreePinSetNodeGuard((StandardLib.ConnectionPinSetNodeGuard*) self);
      }
      internal static unsafe 
         Avoid.ConnEnd **ForwardConnectorEndArg(Avoid.ConnEnd **_Val) {
                  return (_Val);
      }
      internal static unsafe 
         void ReleasePinSetNodeHolderAlt(StandardLib.NativeBlock16Slot075 *self) {
                  FreePinSetNodeGuard((StandardLib.ConnectionPinSetNodeGuard*) self);
      }
      internal static unsafe 
         ulong MaxCountConnEndSetTree(StandardLib.ConnEndSetTree *self) {
                  // A fixed count independent of self; MaxCountConnEndSetNodeAllocator returns the
                  // same value.
                  return (461168601842738790UL);
      }
      internal static unsafe 
         StandardLib.ConnEndSetNodeAllocator* CastConnEndSetTreeToNodeAllocator(StandardLib.ConnEndSetTree *self) {
                  return ((StandardLib.ConnEndSetNodeAllocator*) self);
      }
      internal static unsafe 
         ulong MaxCountConnEndSetNodeAllocator(StandardLib.ConnEndSetNodeAllocator *allocator) {
                  return (461168601842738790UL);
      }
      internal static unsafe 
         StandardLib.ConnEndSetNodeAllocator* CastHolderToConnEndSetNodeAllocator(StandardLib.Block16_029 *self) {
                  return ((StandardLib.ConnEndSetNodeAllocator*) self);
      }
      internal static unsafe 
         Avoid.ConnEnd **ForwardConnectorEndAlt(Avoid.ConnEnd **_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib.ConnEndSetIterator *ForwardConnEndSetIterator(StandardLib.ConnEndSetIterator *_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib.ConnEndSetNode **ForwardConnEndSetNodeSlot(StandardLib.ConnEndSetNode **_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib.ConnEndSetNode *ExchangeConnEndSetNode(StandardLib.ConnEndSetNode **_Val, void **_New_val) {
                  StandardLib.ConnEndSetNode *old;
                  // Same exchange as the other Exchange helpers: the replaced node pointer is
                  // returned.
                  old = *_Val;
                  *_Val = (StandardLib.ConnEndSetNode*) *_New_val;
                  return (old);
      }
      internal static unsafe 
         void CopyConnectorEndSlot(StandardLib.ConnEndSetNodeAllocator* allocator, Avoid.ConnEnd **_Ptr, Avoid.ConnEnd **value) {
                  *_Ptr = *value;
      }
      internal static unsafe 
         void CopyConnEndSetNodeSlot(StandardLib.ConnEndSetNode **_Obj, StandardLib.ConnEndSetNode **value) {
                  *_Obj = *value;
      }
      internal static unsafe 
         StandardLib.ConnEndSetNode **ForwardConnEndSetNodeSlotCopy(StandardLib.ConnEndSetNode **_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         void *ConnectorEndSlotToVoid(Avoid.ConnEnd **_It) {
                  return _It;
      }
      /// <summary>
      /// Same placement behaviour for another tag type.
      /// </summary>
      internal static unsafe 
         void *PlacementNew(ulong size, void *_Where, af.__clr_placement_new_t tag) {
                  return (_Where);
      }
      /// <summary>
      /// Same placement behaviour for a third tag type.
      /// </summary>
      internal static unsafe 
         void *PlacementNew(ulong size, void *_Where, ap.__clr_placement_new_t tag) {
                  return (_Where);
      }

      /// <summary>
      /// Hands self to FreePolygonPoints as a Polygon pointer, so a Rectangle has to start with the
      /// Polygon layout.
      /// </summary>
      internal static unsafe 
         void ReleaseRectangle(Avoid.Rectangle *self) {
                  FreePolygonPoints((Avoid.Polygon*) self);
      }
      internal static unsafe 
         void ShortenConnectorSegment(double *x1, double *y1, double *x2, double *y2, uint mode, double shorten_length) {
                  // Mode 0 leaves all four coordinates alone. Bit 1 of mode shortens the start
                  // point (x1, y1), bit 2 the end point (x2, y2), and 3 both.
                  if ((mode == 0))
                      return;
                  double startY = *y1;
                  // Deltas are start minus end, so deltaX is negative when the end has the larger
                  // x; these signs feed the slope and the midpoint below.
                  double deltaY = (startY - *y2);
                  double startX = *x1;
                  double deltaX = (startX - *x2);
                  double absDeltaY = Math.Abs(deltaY);
                  double absDeltaX = Math.Abs(deltaX);
                  // Collapse checks run only for modes exactly 1, 2 or 3. Each compares
                  // shorten_length against the larger of the two absolute deltas, with a tie
                  // between them counting as the y delta.
                  if ((mode == 3)) {
                      // With both ends shortened the segment must be longer than 2 *
                      // shorten_length on its dominant axis; otherwise both points meet at the
                      // midpoint. Example: (0,0) to (10,2) with length 6 has 12 > 10, so both
                      // points become (5,1).
                      if (((absDeltaX > absDeltaY && shorten_length * 2 > absDeltaX) || (absDeltaY >= absDeltaX && shorten_length * 2 > absDeltaY))) {
                          double midX = (startX - (deltaX * 0.5));
                          *x2 = midX;
                          *x1 = midX;
                          // *y1 still holds the original start y at this point, so this matches
                          // using startY.
                          double midY = (*y1 - (deltaY * 0.5));
                          *y2 = midY;
                          *y1 = midY;
                          return;
                      }
                  }
                  else if ((mode == 1)) {
                      // If the dominant extent is less than one shorten_length, the start is moved
                      // onto the end and the segment becomes the single point (x2, y2).
                      if (((absDeltaX > absDeltaY && shorten_length > absDeltaX) || (absDeltaY >= absDeltaX && shorten_length > absDeltaY))) {
                          *x1 = *x2;
                          *y1 = *y2;
                          return;
                      }
                  }
                  else if ((mode == 2)) {
                      // Mirror case: the end is pulled back onto the start, which stays at
                      // (startX, y1).
                      if (((absDeltaX > absDeltaY && shorten_length > absDeltaX) || (absDeltaY >= absDeltaX && shorten_length > absDeltaY))) {
                          *x2 = startX;
                          *y2 = *y1;
                          return;
                      }
                  }

                  // Past the collapse checks each selected endpoint moves shorten_length toward
                  // the other. Vertical and horizontal segments are handled separately so that
                  // neither a zero deltaX nor a zero slope reaches a division.
                  double endX = *x2;
                  if ((startX == endX)) {
                      // directionY is +1 when the end has the larger y, so adding it to the start
                      // and subtracting it from the end moves both inward. Example: (0,0) to
                      // (0,10) with length 2 and mode 3 ends as (0,2) to (0,8).
                      int directionY = ((startY < *y2) ? 1 : -1);
                      if (((mode & 1) != 0))
                          *y1 = (directionY * shorten_length + startY);
                      if (((mode & 2) != 0))
                          *y2 = (*y2 - directionY * shorten_length);
                  }
                  else {
                      double endY = *y2;
                      if ((startY == endY)) {
                          // Same rule along x: (0,5) to (10,5) with mode 2 and length 3 moves only
                          // the end, to (7,5).
                          int directionX = ((startX < endX) ? 1 : -1);
                          if (((mode & 1) != 0))
                              *x1 = (directionX * shorten_length + startX);
                          if (((mode & 2) != 0))
                              *x2 = (*x2 - directionX * shorten_length);
                      }
                      else {
                          // Both signs point from the end back toward the start: signX is -1 when
                          // the start has the smaller x, and signY likewise for y.
                          int signX = ((startX < endX) ? -1 : 1);
                          int signY = ((startY < endY) ? -1 : 1);
                          // Both deltas are nonzero in this branch, so the slope is finite and
                          // nonzero and 1.0 / slope is defined.
                          double slope = (deltaY / deltaX);
                          // The end moves exactly shorten_length along its dominant axis, and the
                          // other coordinate follows the line through the slope. Example: (0,0) to
                          // (4,8) with length 2: signY is -1, so y2 becomes 6 and x2 becomes 4 +
                          // (1/2)(-2) = 3, giving (3,6) on the same line.
                          if (((mode & 2) != 0)) {
                              if ((absDeltaY > absDeltaX)) {
                                  double offsetY = (signY * shorten_length);
                                  *y2 = (offsetY + endY);
                                  *x2 = (((1.0 / slope) * offsetY) + *x2);
                              }
                              else if ((absDeltaY < absDeltaX)) {
                                  // For a flatter segment the x step is the fixed one instead:
                                  // (0,0) to (8,4) with length 2 gives x2 = 6 and y2 = 4 +
                                  // (-2)(0.5) = 3.
                                  double offsetX = (signX * shorten_length);
                                  *y2 = (offsetX * slope + endY);
                                  *x2 = (*x2 + offsetX);
                              }
                          }
                          // The start uses the same signs and slope but subtracts the offset,
                          // which moves it toward the end; it reads only start values the end
                          // branch left untouched, so handling the end first does not affect it.
                          // In the (0,0) to (4,8) example the start becomes (1,2).
                          if (((mode & 1) != 0)) {
                              if ((absDeltaY > absDeltaX)) {
                                  double offsetY = (signY * shorten_length);
                                  *y1 = (*y1 - offsetY);
                                  *x1 = (*x1 - ((1.0 / slope) * offsetY));
                              }
                              else if ((absDeltaY < absDeltaX)) {
                                  // In the (0,0) to (8,4) example: x1 = 0 - (-2) = 2 and y1 = 0 -
                                  // (-2)(0.5) = 1.
                                  double offsetX = (signX * shorten_length);
                                  *y1 = (*y1 - offsetX * slope);
                                  *x1 = (*x1 - offsetX);
                              }
                          }
                      }
                  }
      }
      [return: MarshalAs(UnmanagedType.U1)]
      internal static unsafe 
         bool NotEqualObstacleListConstIterator(StandardLib.ObstacleListConstIterator *self, StandardLib.ObstacleListConstIterator *_Right) {
                  // Iterators differ when their node addresses differ, the same test the set
                  // iterators use.
                  return ((*(void**) self == *(void**) _Right ? 1 : 0) == 0);
      }
      internal static unsafe 
         Avoid.Obstacle **ObstacleSlot(StandardLib.ObstacleListConstIterator *self) {
                  // The obstacle pointer is stored 16 bytes past the start of the current list
                  // node, which the iterator must refer to.
                  return ((Avoid.Obstacle**) (*(byte**) self + 16));
      }
      internal static unsafe 
         StandardLib.ObstacleListConstIterator *CopyObstacleListConstIteratorFromList(StandardLib.ObstacleList *self, StandardLib.ObstacleListConstIterator *result) {
                  *(void**) result = *(void**) self;
                  return (result);
      }
      internal static unsafe 
         StandardLib.Vector16Element* OffsetVector16Element(StandardLib.Vector16 *self, ulong _Pos) {
                  // The vector's first field is the element base, and the result is base + _Pos *
                  // 16 bytes; _Pos must stay below the element count, since nothing here compares
                  // it with the size.
                  return ((StandardLib.Vector16Element*) (*(byte**) self + _Pos * 16));
      }
      internal static unsafe 
         StandardLib.Vector16Element* OffsetVector16ElementAlt(StandardLib.Vector16 *self, ulong _Pos) {
                  // Same address arithmetic as OffsetVector16Element.
                  return ((StandardLib.Vector16Element*) (*(byte**) self + _Pos * 16));
      }
      internal static unsafe 
         void ReleaseVector16(StandardLib.Vector16 *self) {
                  // Element teardown and buffer release are left to Destroy16ByteElementVector.
                  Destroy16ByteElementVector(self);
      }
      internal static unsafe 
         StandardLib.UcValue *ForwardUc(StandardLib.UcValue *_Arg) {
                  return (_Arg);
      }
      internal static unsafe 
         StandardLib.Vector32Element* OffsetVector32Element(StandardLib.Vector32 *self, ulong _Pos) {
                  // 32-byte stride: position 3 lands 96 bytes past the base, under the same bound
                  // rule as the 16-byte version.
                  return ((StandardLib.Vector32Element*) (*(byte**) self + _Pos * 32));
      }
      internal static unsafe 
         StandardLib.Vector32Element* OffsetVector32ElementAlt(StandardLib.Vector32 *self, ulong _Pos) {
                  return ((StandardLib.Vector32Element*) (*(byte**) self + _Pos * 32));
      }
      internal static unsafe 
         void PushBackToSbyteVector(StandardLib.SbyteVector *self, sbyte *_Val) {
                  // Appending, with any growth it needs, is done by PushBackSbyte.
                  PushBackSbyte(self, _Val);
      }
      internal static unsafe 
         void PushBackToPointVector(StandardLib.PointVector *self, Avoid.Point *_Val) {
                  // Appending, with any growth it needs, is done by PushBackPoint.
                  PushBackPoint(self, _Val);
      }
      internal static unsafe 
         StandardLib.ObstacleListConstIterator* ConstructObstacleListConstIterator(StandardLib.ObstacleListConstIterator *self, StandardLib.ObstacleListNode *_Pnode, StandardLib.ObstacleListData *_Plist) {
                  *(StandardLib.ObstacleListNode**) self = _Pnode;
                  return (self);
      }

      internal static unsafe 
         StandardLib.SbyteIterator *ConstructSbyteIterator(StandardLib.SbyteIterator *self, sbyte *_Pval, StandardLib._Container_base0 *_Parg) {
                  *(sbyte**) self = _Pval;
                  return (self);
      }
 
}
