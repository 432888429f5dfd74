/*
 * Small unsafe helpers for containers laid out in unmanaged memory: tree-based sets and maps of
 * connector references and costs, linked lists, vectors of 32-byte elements, and point-pair and
 * edge-pair sets. Most of them work on raw 8-byte words. Iterators and several container objects
 * keep a node pointer in their first word, so copying, clearing and comparing them touches just
 * that word, and element access adds a fixed 16- or 32-byte offset to the node pointer. Slot
 * helpers copy or exchange a node pointer between two slots. The destroy helpers release a
 * container's nodes before deleting its fixed-size block, and some delete that block only when bit
 * 0 of a flag is set. No static state is kept; apart from AllocConnCostRefListNodeArray, the
 * caller supplies all memory, and many helpers just return or ignore their arguments.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

internal unsafe partial class Module1
{
    /// <summary>
    /// Does nothing with _Obj: the slot keeps its pointer and the node it names is neither
    /// destroyed nor freed.
    /// </summary>
    internal static void NoOpConnRerouteFlagListNodeSlot(StandardLib.ConnRerouteFlagListNode** _Obj)
    {
        return;
    }
    
    
    /// <summary>
    /// Returns the slot address it was given without dereferencing it, so a null slot address comes
    /// back as null.
    /// </summary>
    internal static StandardLib.ObstacleListNode** ForwardObstacleListNodeSlot(StandardLib.ObstacleListNode** _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Copies only the node pointer held in a into the slot _Obj. The node is not duplicated, so
    /// both slots then name the same node and freeing it through one leaves the other pointing at
    /// released memory.
    /// </summary>
    internal static void CopyMappedConnRefSetNodePointer(StandardLib.MappedConnRefSetNode** _Obj, StandardLib.MappedConnRefSetNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// Same single pointer copy as CopyMappedConnRefSetNodePointer, here for ConnCostRefSetNode
    /// slots; both slot addresses must be valid.
    /// </summary>
    internal static void CopyConnCostRefSetNodePointer(StandardLib.ConnCostRefSetNode** _Obj, StandardLib.ConnCostRefSetNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// Single pointer copy between ConnRefSetMapNode slots; the map node itself is untouched.
    /// </summary>
    internal static void CopyConnRefSetMapNodePointer(StandardLib.ConnRefSetMapNode** _Obj, StandardLib.ConnRefSetMapNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// Single pointer copy between Tree56Node slots, with the same sharing rule as the other slot
    /// copies.
    /// </summary>
    internal static void CopyTree56NodePointer(StandardLib.Tree56Node** _Obj, StandardLib.Tree56Node** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// Single pointer copy between ConnRerouteFlagListNode slots.
    /// </summary>
    internal static void CopyConnRerouteFlagListNodePointer(StandardLib.ConnRerouteFlagListNode** _Obj, StandardLib.ConnRerouteFlagListNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// Neither the allocator nor the pair is read, so the pair at _Ptr keeps its contents and no
    /// memory is released.
    /// </summary>
    internal static void NoOpConnRerouteFlagListAllocatorConnRerouteFlagPair(StandardLib.ConnRerouteFlagListAllocator* _, StandardLib.ConnRerouteFlagPair* _Ptr)
    {
        return;
    }
    
    
    /// <summary>
    /// Single pointer copy between ActionInfoListNode slots; the ActionInfo in the node is not
    /// copied.
    /// </summary>
    internal static void CopyActionInfoListNodePointer(StandardLib.ActionInfoListNode** _Obj, StandardLib.ActionInfoListNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// Single pointer copy between UnsignedListNode slots.
    /// </summary>
    internal static void CopyUnsignedListNodePointer(StandardLib.UnsignedListNode** _Obj, StandardLib.UnsignedListNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// Leaves the uint at _Ptr as it is; the allocator is not read.
    /// </summary>
    internal static void NoOpUnsignedAllocatorUint(StandardLib.UnsignedAllocator* _, uint* _Ptr)
    {
        return;
    }
    
    
    /// <summary>
    /// Single pointer copy between ConnRefSetMapListNode slots.
    /// </summary>
    internal static void CopyConnRefSetMapListNodePointer(StandardLib.ConnRefSetMapListNode** _Obj, StandardLib.ConnRefSetMapListNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// No-op: the slot and the map node it names are left unchanged.
    /// </summary>
    internal static void NoOpConnRefSetMapNodePointer(StandardLib.ConnRefSetMapNode** _Obj)
    {
        return;
    }
    
    
    internal static StandardLib.ConnRefSetMapEntry* IdentityConnRefSetMapEntry(StandardLib.ConnRefSetMapEntry* _Val)
    {
        return _Val;
    }
    
    
    /// <summary>
    /// Writes the pointer held in the untyped slot _New_val into *_Val and returns the pointer
    /// *_Val held before. If *_Val is A and *_New_val is B, *_Val becomes B and A is returned.
    /// Passing one slot as both arguments leaves it unchanged and returns its value.
    /// </summary>
    internal static StandardLib.ConnRefSetMapNode* ExchangeConnRefSetMapNodePointer(StandardLib.ConnRefSetMapNode** _Val, void** _New_val)
    {
        StandardLib.ConnRefSetMapNode* _V0;
        // The old pointer has to be captured before the store below, otherwise the overwritten
        // value could not be returned.
        _V0 = *_Val;
        *_Val = *(StandardLib.ConnRefSetMapNode**)_New_val;
        return _V0;
    }
    
    
    /// <summary>
    /// Single pointer copy between ConnCostRefSetListNode slots.
    /// </summary>
    internal static void CopyConnCostRefSetListNodePointer(StandardLib.ConnCostRefSetListNode** _Obj, StandardLib.ConnCostRefSetListNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// The first argument is not read. FreeConnCostRefSetNodesAndHead receives the same address
    /// under two different views.
    /// </summary>
    internal static void DestroyConnCostRefSet(StandardLib.ConnCostRefSetListAllocator* _, StandardLib.ConnCostRefSet* _Ptr)
    {
        // Only the nodes and head are released here, and the ConnCostRefSet block itself stays
        // allocated. DestroyConnCostRefSetAndFree with bit 0 set is the variant that also deletes
        // the block.
        FreeConnCostRefSetNodesAndHead((StandardLib.ConnCostRefSetData*)_Ptr, ((StandardLib.ConnCostRefSetNodeAllocator*)_Ptr));
        return;
    }
    
    
    internal static StandardLib.MappedConnRefSetData* IdentityMappedConnRefSetData(StandardLib.MappedConnRefSetData* _Val)
    {
        return _Val;
    }
    
    
    internal static StandardLib.ConnRefSetMapData* IdentityConnRefSetMapData(StandardLib.ConnRefSetMapData* _Val)
    {
        return _Val;
    }
    
    
    /// <summary>
    /// FreeConnRefSetMapNodesAndHead always runs. Bit 0 of A_0 decides whether the 16-byte block is
    /// also released. The same address is returned either way, so after a freeing call the caller
    /// must not dereference it. The size given to the sized delete has to match the block's real
    /// size.
    /// </summary>
    internal static void* DestroyConnRefSetMapAndFree(StandardLib.ConnRefSetMap* _Ptr, uint A_0)
    {
        // Runs before the optional delete, so the head and nodes are read while the 16-byte block
        // is still allocated.
        FreeConnRefSetMapNodesAndHead((StandardLib.ConnRefSetMapData*)_Ptr, ((StandardLib.ConnRefSetMapNodeAllocator*)_Ptr));
        // Only bit 0 is tested: flags of 1 or 3 free the block, while 0 or 2 leave it allocated
        // after the nodes are gone.
        if ((A_0 & 1u) != 0u)
        {
            delete(_Ptr, 16);
        }
        return _Ptr;
    }
    
    
    /// <summary>
    /// Same pattern as DestroyConnRefSetMapAndFree: DestroyActionInfo always runs, and bit 0 of A_0 also
    /// releases the 152-byte ActionInfo.
    /// </summary>
    internal static void* DestroyActionInfoAndFree(Avoid.ActionInfo* _Ptr, uint A_0)
    {
        // The ActionInfo's own contents are torn down first, and only then can the 152-byte block
        // holding it be released.
        DestroyActionInfo(_Ptr);
        if ((A_0 & 1u) != 0u)
        {
            delete(_Ptr, 152);
        }
        return _Ptr;
    }
    
    
    /// <summary>
    /// Same pattern, with FreeConnCostRefSetNodesAndHead called exactly as in DestroyConnCostRefSet and
    /// bit 0 releasing 16 bytes.
    /// </summary>
    internal static void* DestroyConnCostRefSetAndFree(StandardLib.ConnCostRefSet* _Ptr, uint A_0)
    {
        // Same order as DestroyConnRefSetMapAndFree: nodes and head first, then the 16-byte block
        // only if bit 0 of A_0 is set.
        FreeConnCostRefSetNodesAndHead((StandardLib.ConnCostRefSetData*)_Ptr, ((StandardLib.ConnCostRefSetNodeAllocator*)_Ptr));
        if ((A_0 & 1u) != 0u)
        {
            delete(_Ptr, 16);
        }
        return _Ptr;
    }
    
    
    /// <summary>
    /// Reinterprets the entry address as a ConnRef slot with no offset, so this is valid only while
    /// the ConnRef pointer is the first member of ConnRefSetMapEntry.
    /// </summary>
    internal static Avoid.ConnRef** AsConnRefSlot(StandardLib.ConnRefSetMapEntry* _Val)
    {
        return (Avoid.ConnRef**)_Val;
    }
    
    
    /// <summary>
    /// ReleaseConnRefSetNodeGuard receives the block viewed as MappedConnRefSetNodeGuard.
    /// ReleaseMappedConnRefSetNodeGuardBlockSecond makes the same call for another block type.
    /// </summary>
    internal static void ReleaseMappedConnRefSetNodeGuardBlock(StandardLib.NativeBlock16Slot073* _Ptr)
    {
        ReleaseConnRefSetNodeGuard(((StandardLib.MappedConnRefSetNodeGuard*)_Ptr));
        return;
    }
    
    
    internal static StandardLib.MappedConnRefSetElement* IdentityMappedConnRefSetElement(StandardLib.MappedConnRefSetElement* _Val)
    {
        return _Val;
    }
    
    
    /// <summary>
    /// ReleaseConnCostRefSetNodeGuard receives the block viewed as ConnCostRefSetNodeGuard.
    /// ReleaseConnCostRefSetNodeGuardBlockSecond makes the same call.
    /// </summary>
    internal static void ReleaseConnCostRefSetNodeGuardBlock(StandardLib.NativeBlock16Slot072* _Ptr)
    {
        ReleaseConnCostRefSetNodeGuard(((StandardLib.ConnCostRefSetNodeGuard*)_Ptr));
        return;
    }
    
    
    internal static StandardLib.ConnCostRefPair* IdentityConnCostRefPair(StandardLib.ConnCostRefPair* _Val)
    {
        return _Val;
    }
    
    
    internal static StandardLib.ConnCostRefListNodeAllocator* IdentityConnCostRefListNodeAllocator(StandardLib.ConnCostRefListNodeAllocator* _Al)
    {
        return _Al;
    }
    
    
    internal static StandardLib.MappedConnRefSetNodeAllocator* IdentityMappedConnRefSetNodeAllocator(StandardLib.MappedConnRefSetNodeAllocator* _Al)
    {
        return _Al;
    }
    
    
    internal static StandardLib.ConnCostRefSetNodeAllocator* IdentityConnCostRefSetNodeAllocator(StandardLib.ConnCostRefSetNodeAllocator* _Al)
    {
        return _Al;
    }
    
    
    internal static StandardLib.ConnRefSetMapNodeAllocator* IdentityConnRefSetMapNodeAllocator(StandardLib.ConnRefSetMapNodeAllocator* _Al)
    {
        return _Al;
    }
    
    
    internal static StandardLib.Tree56NodeAllocator* IdentityTree56NodeAllocator(StandardLib.Tree56NodeAllocator* _Obj)
    {
        return _Obj;
    }
    
    
    internal static void ReleaseMappedConnRefSetNodeGuardBlockSecond(StandardLib.NativeBlock16Slot097* _Ptr)
    {
        ReleaseConnRefSetNodeGuard(((StandardLib.MappedConnRefSetNodeGuard*)_Ptr));
        return;
    }
    
    
    internal static void ReleaseConnCostRefSetNodeGuardBlockSecond(StandardLib.NativeBlock16Slot096* _Ptr)
    {
        ReleaseConnCostRefSetNodeGuard(((StandardLib.ConnCostRefSetNodeGuard*)_Ptr));
        return;
    }
    
    
    /// <summary>
    /// Returns a constant regardless of this_. MaxSizeMappedConnRefSetNodeAllocator returns the
    /// same constant, so either view of the object gives the same answer.
    /// </summary>
    internal static ulong MaxSizeMappedConnRefSetTree(StandardLib.MappedConnRefSetTree* this_)
    {
        return 461168601842738790;
    }
    
    
    /// <summary>
    /// Returns the same constant as MaxSizeConnCostRefSetNodeAllocator. this_ is not read.
    /// </summary>
    internal static ulong MaxSizeConnCostRefSetTree(StandardLib.ConnCostRefSetTree* this_)
    {
        return 384307168202282325;
    }
    
    
    /// <summary>
    /// Reinterprets the pointer without adjusting it, which is valid only while the
    /// MappedConnRefSetNodeAllocator part lies at offset zero of MappedConnRefSetTree.
    /// </summary>
    internal static StandardLib.MappedConnRefSetNodeAllocator* CastMappedConnRefSetTreeToMappedConnRefSetNodeAllocator(StandardLib.MappedConnRefSetTree* _Ptr)
    {
        return ((StandardLib.MappedConnRefSetNodeAllocator*)_Ptr);
    }
    
    
    internal static ulong MaxSizeMappedConnRefSetNodeAllocator(StandardLib.MappedConnRefSetNodeAllocator* A_0)
    {
        return 461168601842738790;
    }
    
    
    /// <summary>
    /// Reinterprets the pointer with no offset adjustment. Of the arguments, BuyConnCostRefSetNode
    /// in BuyConnCostRefSetTreeNodeTagged relies on the same view.
    /// </summary>
    internal static StandardLib.ConnCostRefSetNodeAllocator* CastConnCostRefSetTreeToConnCostRefSetNodeAllocator(StandardLib.ConnCostRefSetTree* _Ptr)
    {
        return ((StandardLib.ConnCostRefSetNodeAllocator*)_Ptr);
    }
    
    
    internal static ulong MaxSizeConnCostRefSetNodeAllocator(StandardLib.ConnCostRefSetNodeAllocator* A_0)
    {
        return 384307168202282325;
    }
    
    
    /// <summary>
    /// Reinterprets the 16-byte block as the allocator without adjusting the address, so the
    /// allocator view has to begin at the block's first byte.
    /// </summary>
    internal static StandardLib.MappedConnRefSetNodeAllocator* CastAvbToMappedConnRefSetNodeAllocator(StandardLib.Block16_051* a)
    {
        return ((StandardLib.MappedConnRefSetNodeAllocator*)a);
    }
    
    
    /// <summary>
    /// Same zero-offset reinterpretation as CastAvbToMappedConnRefSetNodeAllocator, for the
    /// ConnCostRefSet allocator view.
    /// </summary>
    internal static StandardLib.ConnCostRefSetNodeAllocator* CastAvcToConnCostRefSetNodeAllocator(StandardLib.Block16_050* a)
    {
        return ((StandardLib.ConnCostRefSetNodeAllocator*)a);
    }
    
    
    internal static StandardLib.ConnCostRefSetListNode** IdentityConnCostRefSetListNodeSlot(StandardLib.ConnCostRefSetListNode** _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ActionInfoListIteratorAlt* IdentityActionInfoListIteratorAlt(StandardLib.ActionInfoListIteratorAlt* _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ConnCostRefPair* IdentityConnCostRefPairArg(StandardLib.ConnCostRefPair* _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ConnCostRefSetIterator* IdentityConnCostRefSetIterator(StandardLib.ConnCostRefSetIterator* _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.MappedConnRefSetElement* IdentityMappedConnRefSetElementArg(StandardLib.MappedConnRefSetElement* _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.awd* IdentityAwd(StandardLib.awd* _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ConnCostRefPair* IdentityConnCostRefPairSecond(StandardLib.ConnCostRefPair* _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ConnRefSetMapEntry* IdentityConnRefSetMapEntryArg(StandardLib.ConnRefSetMapEntry* _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ut* IdentityUt(StandardLib.ut* _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Same swap as ExchangeConnRefSetMapNodePointer, but with a typed source slot.
    /// </summary>
    internal static StandardLib.MappedConnRefSetNode* ExchangeMappedConnRefSetNodePointer(StandardLib.MappedConnRefSetNode** _Val, StandardLib.MappedConnRefSetNode** _New_val)
    {
        StandardLib.MappedConnRefSetNode* _V0;
        _V0 = *_Val;
        *_Val = *_New_val;
        return _V0;
    }
    
    
    /// <summary>
    /// _Al is not read. The node is released with a sized delete of 40 bytes, so only a block of
    /// exactly that size may be passed. No destructor runs on the element inside the node first.
    /// </summary>
    internal static void FreeMappedConnRefSetNode(StandardLib.MappedConnRefSetNodeAllocator* _Al, StandardLib.MappedConnRefSetNode* _Ptr)
    {
        delete(_Ptr, 40);
        return;
    }
    
    
    /// <summary>
    /// No-op: the slot still holds its node pointer afterwards.
    /// </summary>
    internal static void NoOpMappedConnRefSetNodePointer(StandardLib.MappedConnRefSetNode** _Obj)
    {
        return;
    }
    
    
    /// <summary>
    /// Same exchange as ExchangeMappedConnRefSetNodePointer: returns the old *_Val after storing
    /// *_New_val into it.
    /// </summary>
    internal static StandardLib.ConnCostRefSetNode* ExchangeConnCostRefSetNodePointer(StandardLib.ConnCostRefSetNode** _Val, StandardLib.ConnCostRefSetNode** _New_val)
    {
        StandardLib.ConnCostRefSetNode* _V0;
        _V0 = *_Val;
        *_Val = *_New_val;
        return _V0;
    }
    
    
    /// <summary>
    /// Like FreeMappedConnRefSetNode, but the sized delete uses 48 bytes, so the node passed must
    /// be a 48-byte block.
    /// </summary>
    internal static void FreeConnCostRefSetNode(StandardLib.ConnCostRefSetNodeAllocator* _Al, StandardLib.ConnCostRefSetNode* _Ptr)
    {
        delete(_Ptr, 48);
        return;
    }
    
    
    internal static void NoOpConnCostRefSetNodePointer(StandardLib.ConnCostRefSetNode** _Obj)
    {
        return;
    }
    
    
    internal static StandardLib.ConnRefSetMapNode** IdentityConnRefSetMapNodeSlot(StandardLib.ConnRefSetMapNode** _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Stores the address of the caller's ConnRef slot, not the ConnRef pointer itself. That slot
    /// must therefore outlive this record. ConnRefPtrRefTupleAltFirst reads the address back.
    /// </summary>
    internal static StandardLib.ConnRefPtrRefTupleAlt* InitConnRefPtrRefTupleAltFromConnRef(StandardLib.ConnRefPtrRefTupleAlt* _This, Avoid.ConnRef** _This_arg)
    {
        *(Avoid.ConnRef***)_This = _This_arg;
        return _This;
    }
    
    
    internal static StandardLib.ConnRefPtrRefTupleAlt* IdentityConnRefPtrRefTupleAlt(StandardLib.ConnRefPtrRefTupleAlt* _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Identical single pointer copy to CopyConnRefSetMapNodePointer.
    /// </summary>
    internal static void AssignConnRefSetMapNodePointer(StandardLib.ConnRefSetMapNode** _Obj, StandardLib.ConnRefSetMapNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    internal static StandardLib.ConnRefSetMapNode** IdentityConnRefSetMapNodePtrArg(StandardLib.ConnRefSetMapNode** _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Exchange on typed ConnRefSetMapNode slots, with the same old-value-returned rule as
    /// ExchangeConnRefSetMapNodePointer.
    /// </summary>
    internal static StandardLib.ConnRefSetMapNode* ExchangeConnRefSetMapNodeSlot(StandardLib.ConnRefSetMapNode** _Val, StandardLib.ConnRefSetMapNode** _New_val)
    {
        StandardLib.ConnRefSetMapNode* _V0;
        _V0 = *_Val;
        *_Val = *_New_val;
        return _V0;
    }
    
    
    /// <summary>
    /// Copies the 4 bytes of *a into *_Ptr through int views. The bit pattern carries over
    /// unchanged, so a uint of 4294967295 arrives as 4294967295 and is not turned negative. The
    /// allocator argument is not read.
    /// </summary>
    internal static void StoreUnsignedAllocatorUint(StandardLib.UnsignedAllocator* _, uint* _Ptr, uint* a)
    {
        *(int*)_Ptr = *(int*)a;
        return;
    }
    
    
    /// <summary>
    /// CopyConstructActionInfo receives the destination first and the source second. The first
    /// argument is not read.
    /// </summary>
    internal static void AssignActionInfo(StandardLib.ActionInfoListAllocator* _, Avoid.ActionInfo* _Ptr, Avoid.ActionInfo* a)
    {
        CopyConstructActionInfo(_Ptr, a);
        return;
    }
    
    
    /// <summary>
    /// Swaps in *_New_val and returns the previous Tree56Node pointer held in *_Val.
    /// </summary>
    internal static StandardLib.Tree56Node* ExchangeTree56NodePointer(StandardLib.Tree56Node** _Val, StandardLib.Tree56Node** _New_val)
    {
        StandardLib.Tree56Node* _V0;
        _V0 = *_Val;
        *_Val = *_New_val;
        return _V0;
    }
    
    
    /// <summary>
    /// Orders connectors by the addresses held in the two slots, not by any field of ConnRef, so
    /// the order follows where the objects sit in memory. Two slots holding the same pointer give
    /// false in both directions and so count as equivalent. this_ is not read.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsConnRefLess(StandardLib.LessFunctor* this_, Avoid.ConnRef** _Left, Avoid.ConnRef** _Right)
    {
        return ((*_Left) < (*_Right));
    }
    
    
    /// <summary>
    /// Leaves the pair at _Ptr untouched; nothing is destroyed or freed.
    /// </summary>
    internal static void NoOpConnCostRefListNodeAllocator(StandardLib.ConnCostRefListNodeAllocator* _, StandardLib.ConnCostRefPair* _Ptr)
    {
        return;
    }
    
    
    internal static Avoid.ClusterRef** IdentityClusterRefSlot(Avoid.ClusterRef** _Val)
    {
        return _Val;
    }
    
    
    /// <summary>
    /// No-op: the ClusterRef slot at _Ptr keeps its pointer.
    /// </summary>
    internal static void NoOpClusterRefListNodeAllocatorClusterRef(StandardLib.ClusterRefListNodeAllocator* _, Avoid.ClusterRef** _Ptr)
    {
        return;
    }
    
    
    internal static StandardLib.MappedConnRefSetNode** IdentityMappedConnRefSetNodeSlot(StandardLib.MappedConnRefSetNode** _Val)
    {
        return _Val;
    }
    
    
    /// <summary>
    /// Returns the address of the slot itself, not the node pointer stored in it, so callers
    /// wanting the node must dereference the result.
    /// </summary>
    internal static void* MappedConnRefSetNodeIteratorToPointer(StandardLib.MappedConnRefSetNode** _It)
    {
        return _It;
    }
    
    
    internal static StandardLib.MappedConnRefSetNode** IdentityMappedConnRefSetNodePtrArg(StandardLib.MappedConnRefSetNode** _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ConnCostRefSetNode** IdentityConnCostRefSetNodeSlot(StandardLib.ConnCostRefSetNode** _Val)
    {
        return _Val;
    }
    
    
    /// <summary>
    /// Returns the slot address as void*, not the ConnCostRefSetNode pointer inside it.
    /// </summary>
    internal static void* ConnCostRefSetNodeIteratorToPointer(StandardLib.ConnCostRefSetNode** _It)
    {
        return _It;
    }
    
    
    internal static StandardLib.ConnCostRefSetNode** IdentityConnCostRefSetNodePtrArg(StandardLib.ConnCostRefSetNode** _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ConnRefSetMapNode** IdentityConnRefSetMapNodePtrSecond(StandardLib.ConnRefSetMapNode** _Val)
    {
        return _Val;
    }
    
    
    /// <summary>
    /// Returns the slot address as void*, not the map node it holds.
    /// </summary>
    internal static void* ConnRefSetMapNodeIteratorToPointer(StandardLib.ConnRefSetMapNode** _It)
    {
        return _It;
    }
    
    
    internal static StandardLib.ConnRerouteFlagListNode** IdentityConnRerouteFlagListNodePtrArg(StandardLib.ConnRerouteFlagListNode** _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ActionInfoListNode** IdentityActionInfoListNodePtrArg(StandardLib.ActionInfoListNode** _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.UnsignedListNode** IdentityUnsignedListNodePtrArg(StandardLib.UnsignedListNode** _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ConnRefSetMapListNode** IdentityConnRefSetMapListNodePtrArg(StandardLib.ConnRefSetMapListNode** _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ConnCostRefSetListNode** IdentityConnCostRefSetListNodePtrArg(StandardLib.ConnCostRefSetListNode** _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Single pointer copy between ConnCostRefListNode slots.
    /// </summary>
    internal static void CopyConnCostRefListNodePointer(StandardLib.ConnCostRefListNode** _Obj, StandardLib.ConnCostRefListNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// Stores *_New_val into *_Val and returns the ConnCostRefListNode pointer that was there
    /// before.
    /// </summary>
    internal static StandardLib.ConnCostRefListNode* ExchangeConnCostRefListNodePointer(StandardLib.ConnCostRefListNode** _Val, StandardLib.ConnCostRefListNode** _New_val)
    {
        StandardLib.ConnCostRefListNode* _V0;
        _V0 = *_Val;
        *_Val = *_New_val;
        return _V0;
    }
    
    
    internal static StandardLib.MappedConnRefSetElement* IdentityMappedConnRefSetElementSecond(StandardLib.MappedConnRefSetElement* _Val)
    {
        return _Val;
    }
    
    
    /// <summary>
    /// No-op: the element is neither destroyed nor freed, and the allocator is not read.
    /// </summary>
    internal static void NoOpMappedConnRefSetNodeAllocatorElement(StandardLib.MappedConnRefSetNodeAllocator* _, StandardLib.MappedConnRefSetElement* _Ptr)
    {
        return;
    }
    
    
    /// <summary>
    /// Swap whose source is read through an untyped slot. That slot must actually hold a
    /// MappedConnRefSetNode pointer.
    /// </summary>
    internal static StandardLib.MappedConnRefSetNode* ExchangeMappedConnRefSetNodeWithVoid(StandardLib.MappedConnRefSetNode** _Val, void** _New_val)
    {
        StandardLib.MappedConnRefSetNode* _V0;
        _V0 = *_Val;
        *_Val = *(StandardLib.MappedConnRefSetNode**)_New_val;
        return _V0;
    }
    
    
    /// <summary>
    /// No-op: the pair is left intact and the allocator is not read.
    /// </summary>
    internal static void NoOpConnCostRefSetNodeAllocatorConnCostRefPair(StandardLib.ConnCostRefSetNodeAllocator* _, StandardLib.ConnCostRefPair* _Ptr)
    {
        return;
    }
    
    
    /// <summary>
    /// Untyped-source swap, so the source slot must hold a ConnCostRefSetNode pointer.
    /// </summary>
    internal static StandardLib.ConnCostRefSetNode* ExchangeConnCostRefSetNodeWithVoid(StandardLib.ConnCostRefSetNode** _Val, void** _New_val)
    {
        StandardLib.ConnCostRefSetNode* _V0;
        _V0 = *_Val;
        *_Val = *(StandardLib.ConnCostRefSetNode**)_New_val;
        return _V0;
    }
    
    
    /// <summary>
    /// Reads the node pointer from the iterator's first 8 bytes and steps 16 bytes into that node,
    /// where the ActionInfo is taken to begin. A cleared iterator holding zero would yield address
    /// 16, so the iterator must refer to a real node.
    /// </summary>
    internal static Avoid.ActionInfo* ActionInfoListIteratorAltPlus16(StandardLib.ActionInfoListIteratorAlt* _Pr)
    {
        return (Avoid.ActionInfo*)(*((byte**)_Pr) + 16);
    }
    
    
    /// <summary>
    /// Compares only the first 8 bytes of each iterator, the node pointer, so iterators at the same
    /// node are equal whatever follows. The result is always the negation of
    /// IsConnCostRefSetIteratorAltEqual.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsConnCostRefSetIteratorAltNotEqual(StandardLib.ConnCostRefSetIteratorAlt* this_, StandardLib.ConnCostRefSetIteratorAlt* _Right)
    {
        return !(((*((long*)this_)) == (*((long*)_Right))));
    }
    
    
    /// <summary>
    /// Both iterators are read as one 64-bit word; two iterators whose first word is zero compare
    /// equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsConnCostRefSetIteratorAltEqual(StandardLib.ConnCostRefSetIteratorAlt* this_, StandardLib.ConnCostRefSetIteratorAlt* _Right)
    {
        return ((*((long*)this_)) == (*((long*)_Right)));
    }
    
    
    /// <summary>
    /// The ConnCostRefPair is taken to start 32 bytes into the node named by the iterator's first
    /// word; a node at 0x1000 gives a pair at 0x1020.
    /// </summary>
    internal static StandardLib.ConnCostRefPair* ConnCostRefSetIteratorAltPlus32(StandardLib.ConnCostRefSetIteratorAlt* this_)
    {
        return (StandardLib.ConnCostRefPair*)(*((byte**)this_) + 32);
    }
    
    
    /// <summary>
    /// Reinterprets the tree as its comparator with no offset, so the comparator must lie at offset
    /// zero of ConnCostRefSetTree.
    /// </summary>
    internal static Avoid.CmpConnCostRef* CastConnCostRefSetTreeToCmpCost(StandardLib.ConnCostRefSetTree* _Pr)
    {
        return ((Avoid.CmpConnCostRef*)_Pr);
    }
    
    
    internal static StandardLib.ConnCostRefPair* IdentityConnCostRefPairThird(StandardLib.ConnCostRefPair* _Val)
    {
        return _Val;
    }
    
    
    /// <summary>
    /// First-word comparison, giving the inverse of IsActionInfoListIteratorBaseEqual.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsActionInfoListIteratorBaseNotEqual(StandardLib.ActionInfoListIteratorBase* this_, StandardLib.ActionInfoListIteratorBase* _Right)
    {
        return !(((*((long*)this_)) == (*((long*)_Right))));
    }
    
    
    /// <summary>
    /// Returns raw storage for _Count 32-byte nodes without constructing any of them; _Na0 is not
    /// read.
    /// </summary>
    internal static StandardLib.ConnCostRefListNode* AllocConnCostRefListNodeArray(StandardLib.ConnCostRefListNodeAllocator* _Na0, ulong _Count)
    {
        ulong _V0;
        // The count is checked against this bound before it is multiplied by 32, and counts above
        // it are handed to ThrowAllocationTooLarge.
        if (((_Count) > 576460752303423487))
        {
            ThrowAllocationTooLarge();
        }
        // Byte size of the request; for example, 3 nodes give 96 bytes.
        _V0 = (_Count) * 32;
        // Requests of 4096 bytes or more go through AllocateLarge and smaller ones through @new.
        // 128 elements is exactly 4096 bytes and takes AllocateLarge; 127 elements is 4064 bytes
        // and takes @new.
        if (_V0 >= 4096)
        {
            return ((StandardLib.ConnCostRefListNode*)(AllocateLarge(_V0)));
        }
        else
        if ((_V0) != 0)
        {
            return ((StandardLib.ConnCostRefListNode*)(@new(_V0)));
        }
        else
        {
            // A count of zero calls neither allocator and yields null, so callers must accept null
            // for an empty request.
            return null;
        }
    }
    
    
    /// <summary>
    /// Zero-offset reinterpretation; the comparator must be the holder's first member.
    /// </summary>
    internal static Avoid.CmpConnCostRef* CastCmpConnCostRefHolderToCmpCost(StandardLib.CmpConnCostRefHolder* _Pr)
    {
        return ((Avoid.CmpConnCostRef*)_Pr);
    }
    
    
    /// <summary>
    /// Returns _This. _Al is not read, so nothing is copied from the source allocator.
    /// </summary>
    internal static StandardLib.ConnCostRefSetNodeAllocator* IdentityConnCostRefSetNodeAllocatorWithAlloc(StandardLib.ConnCostRefSetNodeAllocator* _This, StandardLib.ConnCostRefSetNodeAllocator* _Al)
    {
        return _This;
    }
    
    
    internal static StandardLib.ConnRefSetMapNodeAllocator* IdentityConnRefSetMapNodeAllocatorWithAlloc(StandardLib.ConnRefSetMapNodeAllocator* _This, StandardLib.ConnRefSetMapNodeAllocator* _Al)
    {
        return _This;
    }
    
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsActionInfoListIteratorBaseEqual(StandardLib.ActionInfoListIteratorBase* this_, StandardLib.ActionInfoListIteratorBase* _Right)
    {
        // Equality on the first 64-bit word only, that is, the node pointer both iterators hold.
        return ((*((long*)this_)) == (*((long*)_Right)));
    }
    
    
    /// <summary>
    /// Same 16-byte step into the node as ActionInfoListIteratorAltPlus16, for the base iterator
    /// type.
    /// </summary>
    internal static Avoid.ActionInfo* ActionInfoListIteratorBasePlus16(StandardLib.ActionInfoListIteratorBase* _Pr)
    {
        return (Avoid.ActionInfo*)(*((byte**)_Pr) + 16);
    }
    
    
    /// <summary>
    /// Copies the list's first 8-byte word into _Rv and returns _Rv. Nothing else in the iterator
    /// is written.
    /// </summary>
    internal static StandardLib.List96ConstIterator* CopyList96ToConstIterator(StandardLib.List96* _Pr, StandardLib.List96ConstIterator* _Rv)
    {
        *(long*)_Rv = *(long*)_Pr;
        return _Rv;
    }
    
    
    internal static StandardLib.ls* IdentityLsWithAlloc(StandardLib.ls* _This, StandardLib.ls* _Al)
    {
        return _This;
    }
    
    
    internal static StandardLib.ConnCostRefSetNode** IdentityConnCostRefSetNodePtrThird(StandardLib.ConnCostRefSetNode** _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Same single pointer copy as CopyConnCostRefSetNodePointer.
    /// </summary>
    internal static void AssignConnCostRefSetNodePointer(StandardLib.ConnCostRefSetNode** _Obj, StandardLib.ConnCostRefSetNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    internal static StandardLib.ConnCostRefSetNode** IdentityConnCostRefSetNodePtrFourth(StandardLib.ConnCostRefSetNode** _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.MappedConnRefSetNode** IdentityMappedConnRefSetNodePtrThird(StandardLib.MappedConnRefSetNode** _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Same single pointer copy as CopyMappedConnRefSetNodePointer.
    /// </summary>
    internal static void AssignMappedConnRefSetNodePointer(StandardLib.MappedConnRefSetNode** _Obj, StandardLib.MappedConnRefSetNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    internal static StandardLib.MappedConnRefSetNode** IdentityMappedConnRefSetNodePtrFourth(StandardLib.MappedConnRefSetNode** _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Returns the old ConnCostRefListNode pointer after storing *_New_val into *_Val.
    /// </summary>
    internal static StandardLib.ConnCostRefListNode* ExchangeConnCostRefListNodeSlot(StandardLib.ConnCostRefListNode** _Val, StandardLib.ConnCostRefListNode** _New_val)
    {
        StandardLib.ConnCostRefListNode* _V0;
        _V0 = *_Val;
        *_Val = *_New_val;
        return _V0;
    }
    
    
    /// <summary>
    /// Identical to AssignConnCostRefListNodePointerB and to CopyConnCostRefListNodePointer: one
    /// pointer copied from a into _Obj.
    /// </summary>
    internal static void AssignConnCostRefListNodePointerA(StandardLib.ConnCostRefListNode** _Obj, StandardLib.ConnCostRefListNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    internal static void AssignConnCostRefListNodePointerB(StandardLib.ConnCostRefListNode** _Obj, StandardLib.ConnCostRefListNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// Same 4-byte copy as StoreUnsignedAllocatorUint. The first argument is not read.
    /// </summary>
    internal static void StoreUnsignedAllocatorAltUint(StandardLib.UnsignedAllocatorAlt* _, uint* _Ptr, uint* a)
    {
        *(int*)_Ptr = *(int*)a;
        return;
    }
    
    
    internal static StandardLib.NativeBlock32Slot050** IdentityViSlot(StandardLib.NativeBlock32Slot050** _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Returns the set's address unchanged as void*.
    /// </summary>
    internal static void* ConnCostRefSetIteratorToPointer(StandardLib.ConnCostRefSet* _It)
    {
        return _It;
    }
    
    
    /// <summary>
    /// Same store as InitConnRefPtrRefTupleAltFromConnRef. The exact-args tag is not read.
    /// </summary>
    internal static StandardLib.ConnRefPtrRefTupleAlt* InitConnRefPtrRefTupleAltExact(StandardLib.ConnRefPtrRefTupleAlt* _This, StandardLib._Exact_args_t _0, Avoid.ConnRef** _This_arg)
    {
        *(Avoid.ConnRef***)_This = _This_arg;
        return _This;
    }
    
    
    internal static void* ConnRefSetMapEntryIteratorToPointer(StandardLib.ConnRefSetMapEntry* _It)
    {
        return _It;
    }
    
    
    internal static StandardLib.ConnRefSetMapNode** IdentityConnRefSetMapNodePtrFourth(StandardLib.ConnRefSetMapNode** _Arg)
    {
        return _Arg;
    }
    
    
    internal static void* ConnRefSetMapIteratorToPointer(StandardLib.ConnRefSetMap* _It)
    {
        return _It;
    }
    
    
    /// <summary>
    /// this_ is not read. The answer is whatever IsActionInfoBefore returns with _Left first and
    /// _Right second, so swapping them asks the reverse question.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsActionInfoLess(StandardLib.LessFunctor* this_, Avoid.ActionInfo* _Left, Avoid.ActionInfo* _Right)
    {
        return IsActionInfoBefore(_Left, _Right);
    }
    
    
    internal static void* ActionInfoIteratorToPointer(Avoid.ActionInfo* _It)
    {
        return _It;
    }
    
    
    internal static void* ConnRerouteFlagPairIteratorToPointer(StandardLib.ConnRerouteFlagPair* _It)
    {
        return _It;
    }
    
    
    internal static StandardLib.ConnCostRefListNode** IdentityConnCostRefListNodeSlot(StandardLib.ConnCostRefListNode** _Val)
    {
        return _Val;
    }
    
    
    internal static void* ConnCostRefListNodeIteratorToPointer(StandardLib.ConnCostRefListNode** _It)
    {
        return _It;
    }
    
    
    internal static StandardLib.ConnCostRefListNode** IdentityConnCostRefListNodePtrArg(StandardLib.ConnCostRefListNode** _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Untyped-source swap, so the source slot must hold a ConnCostRefListNode pointer.
    /// </summary>
    internal static StandardLib.ConnCostRefListNode* ExchangeConnCostRefListNodeWithVoid(StandardLib.ConnCostRefListNode** _Val, void** _New_val)
    {
        StandardLib.ConnCostRefListNode* _V0;
        _V0 = *_Val;
        *_Val = *(StandardLib.ConnCostRefListNode**)_New_val;
        return _V0;
    }
    
    
    /// <summary>
    /// Returns the comparator it was given; the tree is not read and nothing is copied.
    /// </summary>
    internal static Avoid.CmpConnCostRef* ReturnCmpConnCost(StandardLib.ConnCostRefSetTree* this_, Avoid.CmpConnCostRef* _Comp_arg)
    {
        return _Comp_arg;
    }
    
    
    /// <summary>
    /// Returns _Rv as passed; this_ is not read and _Rv is not written.
    /// </summary>
    internal static StandardLib.ConnRefPtrLess* ReturnConnRefPtrLess(StandardLib.ConnRefSetMapTree* this_, StandardLib.ConnRefPtrLess* _Rv)
    {
        return _Rv;
    }
    
    
    /// <summary>
    /// Returns _This unchanged; _Al is not read.
    /// </summary>
    internal static StandardLib.ConnRefSetNodeAllocator* IdentityConnRefSetNodeAllocatorWithAlloc(StandardLib.ConnRefSetNodeAllocator* _This, StandardLib.ConnRefSetNodeAllocator* _Al)
    {
        return _This;
    }
    
    
    internal static void* ConnCostRefPairIteratorToPointer(StandardLib.ConnCostRefPair* _It)
    {
        return _It;
    }
    
    
    internal static void* MappedConnRefSetElementIteratorToPointer(StandardLib.MappedConnRefSetElement* _It)
    {
        return _It;
    }
    
    
    internal static StandardLib.ConnCostRefListNode** IdentityConnCostRefListNodePtrSecond(StandardLib.ConnCostRefListNode** _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ConnCostRefListNode** IdentityConnCostRefListNodePtrThird(StandardLib.ConnCostRefListNode** _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Stores the slot address as a 64-bit integer in the tuple's first word and returns the tuple.
    /// The slot is referenced, not copied, so it must stay valid while the tuple is used.
    /// </summary>
    internal static StandardLib.ConnRefPtrRefTuple* AssignConnRefPtrRefTupleConnRef(StandardLib.ConnRefPtrRefTuple* _Tuple, Avoid.ConnRef** _Arg)
    {
        *(long*)_Tuple = (long)_Arg;
        return _Tuple;
    }
    
    
    /// <summary>
    /// Reads back the slot address stored by InitConnRefPtrRefTupleAltFromConnRef or
    /// InitConnRefPtrRefTupleAltExact; dereferencing the result gives the ConnRef pointer.
    /// </summary>
    internal static Avoid.ConnRef** ConnRefPtrRefTupleAltFirst(StandardLib.ConnRefPtrRefTupleAlt* _Tuple)
    {
        return *((Avoid.ConnRef***)_Tuple);
    }
    
    
    internal static StandardLib.ConnCostRefSetNodeAllocator* IdentityConnCostRefSetNodeAllocatorArg(StandardLib.ConnCostRefSetNodeAllocator* _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ConnRefSetMapNodeAllocator* IdentityConnRefSetMapNodeAllocatorArg(StandardLib.ConnRefSetMapNodeAllocator* _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.ls* IdentityLsArg(StandardLib.ls* _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Single pointer copy between List96Node slots.
    /// </summary>
    internal static void CopyList96NodePointer(StandardLib.List96Node** _Obj, StandardLib.List96Node** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// Exchange on List96Node slots that returns the pointer held before the store.
    /// </summary>
    internal static StandardLib.List96Node* ExchangeList96NodePointer(StandardLib.List96Node** _Val, StandardLib.List96Node** _New_val)
    {
        StandardLib.List96Node* _V0;
        _V0 = *_Val;
        *_Val = *_New_val;
        return _V0;
    }
    
    
    /// <summary>
    /// First-word comparison, the inverse of IsList96ConstIteratorEqual.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsList96ConstIteratorNotEqual(StandardLib.List96ConstIterator* this_, StandardLib.List96ConstIterator* _Right)
    {
        return !(((*((long*)this_)) == (*((long*)_Right))));
    }
    
    
    /// <summary>
    /// Two iterators are equal exactly when their first 64-bit words, the node pointers, match.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsList96ConstIteratorEqual(StandardLib.List96ConstIterator* this_, StandardLib.List96ConstIterator* _Right)
    {
        return ((*((long*)this_)) == (*((long*)_Right)));
    }
    
    
    /// <summary>
    /// The element is taken to begin 16 bytes into the node named by the iterator's first word, the
    /// same offset the ActionInfo list helpers use.
    /// </summary>
    internal static StandardLib.List96Element* List96ConstIteratorPlus16(StandardLib.List96ConstIterator* _Pr)
    {
        return (StandardLib.List96Element*)(*((byte**)_Pr) + 16);
    }
    
    
    internal static StandardLib.ConnRefPtrRefTupleAlt* IdentityConnRefPtrRefTupleAltArg(StandardLib.ConnRefPtrRefTupleAlt* _Arg)
    {
        return _Arg;
    }
    
    
    internal static Avoid.CmpConnCostRef* IdentityCmpConnCost(Avoid.CmpConnCostRef* _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Same exchange as ExchangeList96NodePointer.
    /// </summary>
    internal static StandardLib.List96Node* ExchangeList96NodeSlot(StandardLib.List96Node** _Val, StandardLib.List96Node** _New_val)
    {
        StandardLib.List96Node* _V0;
        _V0 = *_Val;
        *_Val = *_New_val;
        return _V0;
    }
    
    
    internal static StandardLib.List96Node** IdentityList96NodePtrArg(StandardLib.List96Node** _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Untyped-source swap, so the source slot must hold a List96Node pointer.
    /// </summary>
    internal static StandardLib.List96Node* ExchangeList96NodeWithVoid(StandardLib.List96Node** _Val, void** _New_val)
    {
        StandardLib.List96Node* _V0;
        _V0 = *_Val;
        *_Val = *(StandardLib.List96Node**)_New_val;
        return _V0;
    }
    
    
    /// <summary>
    /// The copy tag and _Ne are not read, so this behaves exactly like BuyConnCostRefSetTreeNode.
    /// BuyConnCostRefSetNode receives the container's first word as its second argument.
    /// </summary>
    internal static StandardLib.ConnCostRefSetNode* BuyConnCostRefSetTreeNodeTagged(StandardLib.ConnCostRefSetTree* this_, StandardLib.ConnCostRefPair* _Val, StandardLib.ConnCostRefSetTree._Copy_tag _2, StandardLib.TrueTypeTag _Ne)
    {
        return BuyConnCostRefSetNode(((StandardLib.ConnCostRefSetNodeAllocator*)this_), (*((long*)this_)), _Val);
    }
    
    
    /// <summary>
    /// The tag and _Ne are not read, so this is identical to BuyConnRefSetMapTreeNode.
    /// </summary>
    internal static StandardLib.ConnRefSetMapNode* BuyConnRefSetMapTreeNodeTagged(StandardLib.ConnRefSetMapTree* this_, StandardLib.ConnRefSetMapEntry* _Val, StandardLib.ConnRefSetMapTree._Copy_tag _2, StandardLib.FalseTypeTag _Ne)
    {
        return BuyConnRefSetMapNode(((StandardLib.ConnRefSetMapNodeAllocator*)this_), (*((long*)this_)), _Val);
    }
    
    
    internal static StandardLib.List96Element* IdentityList96Element(StandardLib.List96Element* _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// No-op: the node is neither destroyed nor released, and the container is not read.
    /// </summary>
    internal static void NoOpConnCostRefSetDataNode(StandardLib.ConnCostRefSetData* _Ptr, StandardLib.ConnCostRefSetNode* _Val)
    {
        return;
    }
    
    
    /// <summary>
    /// No-op for map nodes; the container and node are left as they are.
    /// </summary>
    internal static void NoOpConnRefSetMapDataNode(StandardLib.ConnRefSetMapData* _Ptr, StandardLib.ConnRefSetMapNode* _Val)
    {
        return;
    }
    
    
    /// <summary>
    /// Passes BuyConnCostRefSetNode the tree viewed as its node allocator plus the tree's first
    /// 8-byte word read as a long. That word is read when the call is made, so it must already hold
    /// the value BuyConnCostRefSetNode expects.
    /// </summary>
    internal static StandardLib.ConnCostRefSetNode* BuyConnCostRefSetTreeNode(StandardLib.ConnCostRefSetTree* this_, StandardLib.ConnCostRefPair* _Val)
    {
        return BuyConnCostRefSetNode(((StandardLib.ConnCostRefSetNodeAllocator*)this_), (*((long*)this_)), _Val);
    }
    
    
    /// <summary>
    /// Same forwarding as BuyConnCostRefSetTreeNode: allocator view at offset zero, plus the tree's
    /// first word as the second argument.
    /// </summary>
    internal static StandardLib.ConnRefSetMapNode* BuyConnRefSetMapTreeNode(StandardLib.ConnRefSetMapTree* this_, StandardLib.ConnRefSetMapEntry* _Val)
    {
        return BuyConnRefSetMapNode(((StandardLib.ConnRefSetMapNodeAllocator*)this_), (*((long*)this_)), _Val);
    }
    
    
    /// <summary>
    /// The tag and _Ne are not read, so this is identical to BuyConnRefSetTreeNode.
    /// </summary>
    internal static StandardLib.ConnRefSetNode* BuyConnRefSetTreeNodeTagged(StandardLib.ConnRefSetTree* this_, Avoid.ConnRef** _Val, StandardLib.ConnRefSetTree._Copy_tag _2, StandardLib.TrueTypeTag _Ne)
    {
        return BuyConnRefSetNode(((StandardLib.ConnRefSetNodeAllocator*)this_), (*((long*)this_)), _Val);
    }
    
    
    internal static StandardLib.ConnCostRefPair* IdentityConnCostRefPairFourth(StandardLib.ConnCostRefPair* _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Forwards to BuyConnRefSetNode with the tree as its allocator view and its first 64-bit word.
    /// </summary>
    internal static StandardLib.ConnRefSetNode* BuyConnRefSetTreeNode(StandardLib.ConnRefSetTree* this_, Avoid.ConnRef** _Val)
    {
        return BuyConnRefSetNode(((StandardLib.ConnRefSetNodeAllocator*)this_), (*((long*)this_)), _Val);
    }
    
    
    /// <summary>
    /// Copies the ConnRef pointer from a into *_Ptr; the allocator argument is not read.
    /// </summary>
    internal static void AssignConnRefPointer(StandardLib.ConnRefSetNodeAllocator* _, Avoid.ConnRef** _Ptr, Avoid.ConnRef** a)
    {
        *_Ptr = *a;
        return;
    }
    
    
    /// <summary>
    /// Returns _Where unchanged. Neither the size nor the tag is read, so no memory is allocated
    /// and the caller must supply storage of sufficient size.
    /// </summary>
    internal static void* PlacementNew(ulong _0, void* _Where, am.__clr_placement_new_t _2)
    {
        return _Where;
    }
    
    
    /// <summary>
    /// Zeroes just the first 8-byte word, the node pointer, and returns the same iterator.
    /// </summary>
    internal static StandardLib.NodeSetIterator* ClearNodeSetIteratorPointer(StandardLib.NodeSetIterator* _Val_0)
    {
        *(long*)_Val_0 = 0L;
        return _Val_0;
    }
    
    
    /// <summary>
    /// Same single-word clear as ClearNodeSetIteratorPointer, for the base iterator.
    /// </summary>
    internal static StandardLib.NodeSetIteratorBase* ClearNodeSetIteratorBasePointer(StandardLib.NodeSetIteratorBase* _Val_0)
    {
        *(long*)_Val_0 = 0L;
        return _Val_0;
    }
    
    
    /// <summary>
    /// Passes the element straight to PushBack32ByteElement; any growth or copying happens there.
    /// </summary>
    internal static void ForwardVector32Element(StandardLib.Vector32* this_, StandardLib.Vector32Element* _Val)
    {
        PushBack32ByteElement(this_, _Val);
        return;
    }
    
    
    /// <summary>
    /// Empty body: the range from A_0 to A_1 is not read or modified.
    /// </summary>
    internal static void NoOpVector32ElementRange(StandardLib.Vector32* this_, StandardLib.Vector32Element* A_0, StandardLib.Vector32Element* A_1)
    {
    }
    
    
    internal static StandardLib.Vector32Element* IdentityVector32Element(StandardLib.Vector32Element* _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.Vector32Element* IdentityVector32ElementSecond(StandardLib.Vector32Element* _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// All three range copies pass the same arguments to UninitMove32ByteElements. Only
    /// CopyVector32ElementRangeResult returns its result, and the tagged variant ignores the tag.
    /// </summary>
    internal static void CopyVector32ElementRange(StandardLib.Vector32* this_, StandardLib.Vector32Element* _First, StandardLib.Vector32Element* _Last, StandardLib.Vector32Element* _Dest)
    {
        // The vector itself is passed as its allocator view with no offset, so that view has to
        // start at the vector's first byte.
        UninitMove32ByteElements(_First, _Last, _Dest, ((StandardLib.Vector32Allocator*)this_));
        return;
    }
    
    
    internal static StandardLib.Vector32Element* CopyVector32ElementRangeResult(StandardLib.Vector32* this_, StandardLib.Vector32Element* _First, StandardLib.Vector32Element* _Last, StandardLib.Vector32Element* _Dest)
    {
        return UninitMove32ByteElements(_First, _Last, _Dest, ((StandardLib.Vector32Allocator*)this_));
    }
    
    
    internal static void CopyVector32ElementRangeTagged(StandardLib.Vector32* this_, StandardLib.Vector32Element* _First, StandardLib.Vector32Element* _Last, StandardLib.Vector32Element* _Dest, StandardLib.TrueTypeTag _Sm)
    {
        UninitMove32ByteElements(_First, _Last, _Dest, ((StandardLib.Vector32Allocator*)this_));
        return;
    }
    
    
    /// <summary>
    /// Same as the other PlacementNew overloads: _Where comes back as given.
    /// </summary>
    internal static void* PlacementNew(ulong _0, void* _Where, av.__clr_placement_new_t _2)
    {
        return _Where;
    }
    
    
    /// <summary>
    /// Maps a connector offset to a distance against the box along toDim. Two offsets are
    /// sentinels: 0 yields -1 and -1 yields 0. Any other offset yields GetBoxExtentInDim(shapeBox,
    /// toDim) minus the offset, so with GetBoxExtentInDim at 10 and an offset of 3 the result is 7.
    /// </summary>
    internal static double DistanceToBoxSide(double offset, Avoid.Box* shapeBox, ulong toDim)
    {
        double _V0;
        // _V0 starts at -1 for the zero-offset sentinel and is reset to 0 below for the -1
        // sentinel.
        _V0 = ((double)-1.0);
        
        // Exact floating comparison: 0.0 and -0.0 both match, but an offset of 1e-12 does not and
        // falls through to the subtraction. A NaN offset matches neither sentinel and yields NaN.
        if (((double)0d) == offset)
        {
            return _V0;
        }
        else
        {
            _V0 = ((double)0.0);
            if (((double)(-1d)) == offset)
            {
                return _V0;
            }
            else
            {
                // The result is not clamped. An offset larger than the GetBoxExtentInDim value
                // gives a negative result, e.g. 10 and 12 give -2.
                return (GetBoxExtentInDim(shapeBox, toDim) - offset);
            }
        }
    }
    
    
    internal static void* PlacementNew(ulong _0, void* _Where, ag.__clr_placement_new_t _2)
    {
        return _Where;
    }
    
    
    internal static void* PlacementNew(ulong _0, void* _Where, aj.__clr_placement_new_t _2)
    {
        return _Where;
    }
    
    
    internal static Avoid.VertID* IdentityVertId(Avoid.VertID* _This)
    {
        return _This;
    }
    
    
    /// <summary>
    /// Reads the list object's first 8-byte word as a VertInf pointer, so _Pr must point at
    /// readable memory.
    /// </summary>
    internal static Avoid.VertInf* FirstVertInf(Avoid.VertInfList* _Pr)
    {
        return *((Avoid.VertInf**)_Pr);
    }
    
    
    /// <summary>
    /// Always returns null; _Pcont is not read.
    /// </summary>
    internal static Avoid.VertInf* NullVertInf(Avoid.VertInfList* _Pcont)
    {
        return null;
    }
    
    
    /// <summary>
    /// Forwards to DestroyANodeListAndFree, so the 24-byte block behind the head pointer is released
    /// here.
    /// </summary>
    internal static void DestroyANodeList(StandardLib.ANodeList* _Pr)
    {
        DestroyANodeListAndFree(_Pr);
        return;
    }
    
    
    /// <summary>
    /// Copies the list's first 8-byte word into _Rv and returns _Rv.
    /// </summary>
    internal static StandardLib.List24Iterator* CopyList24ToIterator(StandardLib.List24* _Pr, StandardLib.List24Iterator* _Rv)
    {
        *(long*)_Rv = *(long*)_Pr;
        return _Rv;
    }
    
    
    /// <summary>
    /// Forwards to DestroyList24AndFree, so the nodes and the 24-byte block behind the first word
    /// are released here.
    /// </summary>
    internal static void DestroyList24(StandardLib.List24* _Pr)
    {
        DestroyList24AndFree(_Pr);
        return;
    }
    
    
    /// <summary>
    /// FreeANodeListNodes gets the head pointer value before the 24-byte block it points at is
    /// released. Swapping the two calls would hand FreeANodeListNodes a freed address. Only the
    /// pointed-to block is freed, not _Pr itself.
    /// </summary>
    internal static void DestroyANodeListAndFree(StandardLib.ANodeList* _Pr)
    {
        // The list itself is also passed as the allocator view, which relies on that view starting
        // at offset zero.
        FreeANodeListNodes(((StandardLib.ANodeListNodeAllocator*)_Pr), *(long*)_Pr);
        delete(*(void**)_Pr, 24);
        return;
    }
    
    
    /// <summary>
    /// Same order rule as DestroyANodeListAndFree, with Free24ByteListNodes running before the 24-byte
    /// block is released.
    /// </summary>
    internal static void DestroyList24AndFree(StandardLib.List24* _Pr)
    {
        Free24ByteListNodes(((StandardLib.List24NodeAllocator*)_Pr), *(long*)_Pr);
        delete(*(void**)_Pr, 24);
        return;
    }
    
    /// <summary>
    /// Constant -1 with no inputs.
    /// </summary>
    internal static int MinusOne()
    {
        return (-1);
    }
    
    
    /// <summary>
    /// Compares the two int values, not their addresses; both pointers must be readable.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsIntEqual(int* _Left, int* _Right)
    {
        return ((*_Left) == (*_Right));
    }
    
    
    internal static void CopyANodeListNodePointer(StandardLib.ANodeListNode** _Obj, StandardLib.ANodeListNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// Single pointer copy between Record24Part32 slots.
    /// </summary>
    internal static void CopyVnPointer(StandardLib.Record24Part32** _Obj, StandardLib.Record24Part32** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    internal static StandardLib.ANodeListNodeAllocator* IdentityANodeListNodeAllocator(StandardLib.ANodeListNodeAllocator* _Al)
    {
        return _Al;
    }
    
    
    internal static StandardLib.List24NodeAllocator* IdentityList24NodeAllocator(StandardLib.List24NodeAllocator* _Al)
    {
        return _Al;
    }
    
    
    internal static StandardLib.ANodeListNode** IdentityANodeListNodePtrArg(StandardLib.ANodeListNode** _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.Record24Part32** IdentityVnArg(StandardLib.Record24Part32** _Arg)
    {
        return _Arg;
    }
    
    
    internal static void* PlacementNew(ulong _0, void* _Where, ac.__clr_placement_new_t _2)
    {
        return _Where;
    }
    
    
    /// <summary>
    /// Zeroes the first word, leaving the iterator with a null node pointer.
    /// </summary>
    internal static StandardLib.ClusterRefListIterator* ClearClusterRefListIteratorPointer(StandardLib.ClusterRefListIterator* _Val_0)
    {
        *(long*)_Val_0 = 0L;
        return _Val_0;
    }
    
    
    /// <summary>
    /// Same single-word clear for the const iterator.
    /// </summary>
    internal static StandardLib.ClusterRefListConstIterator* ClearClusterRefListConstIteratorPointer(StandardLib.ClusterRefListConstIterator* _Val_0)
    {
        *(long*)_Val_0 = 0L;
        return _Val_0;
    }
    
    
    /// <summary>
    /// Reads the ClusterRef's first 8-byte word as its Router pointer, so that field must be at
    /// offset zero.
    /// </summary>
    internal static Avoid.Router* ClusterRefRouter(Avoid.ClusterRef* _Pr)
    {
        return *((Avoid.Router**)_Pr);
    }
    
    
    /// <summary>
    /// Same single-word clear for the base iterator.
    /// </summary>
    internal static StandardLib.ClusterRefListIteratorBase* ClearClusterRefListIteratorBasePointer(StandardLib.ClusterRefListIteratorBase* _Val_0)
    {
        *(long*)_Val_0 = 0L;
        return _Val_0;
    }
    
    
    /// <summary>
    /// Stores _Where as the iterator's node pointer and returns _Rv; this_ is not read.
    /// </summary>
    internal static StandardLib.ClusterRefListIterator* InitClusterRefListIteratorFromNode(StandardLib.ClusterRefList* this_, StandardLib.ClusterRefListIterator* _Rv, StandardLib.ClusterRefListNode* _Where)
    {
        *(StandardLib.ClusterRefListNode**)_Rv = _Where;
        return _Rv;
    }
    
    
    /// <summary>
    /// No-op: the node is not unlinked, destroyed or freed.
    /// </summary>
    internal static void NoOpClusterRefListDataNode(StandardLib.ClusterRefListData* this_, StandardLib.ClusterRefListNode* _Ptr)
    {
        return;
    }
    
    
    internal static Avoid.ClusterRef** IdentityClusterRefArg(Avoid.ClusterRef** _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.Vector16* IdentityVector16(StandardLib.Vector16* _Arg)
    {
        return _Arg;
    }
    
    
    internal static void NoOpUcPair(StandardLib.UcValue* _Left, StandardLib.UcValue* _Right)
    {
        return;
    }
    
    
    internal static Avoid.ClusterRef** IdentityClusterRefSecond(Avoid.ClusterRef** _Arg)
    {
        return _Arg;
    }
    
    
    internal static StandardLib.UcValue* IdentityUc(StandardLib.UcValue* _Arg)
    {
        return _Arg;
    }
    
    
    /// <summary>
    /// Reinterprets the block as a List24NodeGuard with no offset and lets
    /// Release24ByteListNodeGuard do the work.
    /// </summary>
    internal static void ReleaseList24NodeGuardBlock(StandardLib.Record16Part58* a)
    {
        Release24ByteListNodeGuard(((StandardLib.List24NodeGuard*)a));
        return;
    }
    
    
    /// <summary>
    /// Returns the same constant as MaxSizeClusterRefListNodeAllocator. this_ is not read.
    /// </summary>
    internal static ulong MaxSizeClusterRefList(StandardLib.ClusterRefList* this_)
    {
        return 768614336404564650;
    }
    
    
    /// <summary>
    /// Zero-offset reinterpretation of the list as its node allocator.
    /// </summary>
    internal static StandardLib.ClusterRefListNodeAllocator* CastClusterRefListToNodeAllocator(StandardLib.ClusterRefList* _Ptr)
    {
        return ((StandardLib.ClusterRefListNodeAllocator*)_Ptr);
    }
    
    
    internal static ulong MaxSizeClusterRefListNodeAllocator(StandardLib.ClusterRefListNodeAllocator* _0)
    {
        return 768614336404564650;
    }
    
    
    /// <summary>
    /// Reinterprets the 16-byte block as the ClusterRef list allocator without adjusting the
    /// address.
    /// </summary>
    internal static StandardLib.ClusterRefListNodeAllocator* CastAvmToClusterRefListNodeAllocator(StandardLib.Block16_003* a)
    {
        return ((StandardLib.ClusterRefListNodeAllocator*)a);
    }
    
    
    /// <summary>
    /// Single pointer copy between ClusterRefListNode slots.
    /// </summary>
    internal static void CopyClusterRefListNodePointer(StandardLib.ClusterRefListNode** _Obj, StandardLib.ClusterRefListNode** a)
    {
        *_Obj = *a;
        return;
    }
    
    
    /// <summary>
    /// Copies the ClusterRef pointer from a into *_Ptr; the allocator argument is not read.
    /// </summary>
    internal static void AssignClusterRefPointer(StandardLib.ClusterRefListNodeAllocator* _, Avoid.ClusterRef** _Ptr, Avoid.ClusterRef** a)
    {
        *_Ptr = *a;
        return;
    }
    
    
    internal static StandardLib.ClusterRefListNode** IdentityClusterRefListNodePtrArg(StandardLib.ClusterRefListNode** _Arg)
    {
        return _Arg;
    }
    
    
    internal static void* ClusterRefIteratorToPointer(Avoid.ClusterRef** _It)
    {
        return _It;
    }
    
    
    internal static void* PlacementNew(ulong _0, void* _Where, ao.__clr_placement_new_t _2)
    {
        return _Where;
    }
    
    
    /// <summary>
    /// Stores the set's address in the first 8 bytes of _This. The set is referenced, not copied,
    /// so it must outlive _This.
    /// </summary>
    internal static Avoid.isBoundingShape* AssignBoundingShape(Avoid.isBoundingShape* _This, StandardLib.Record16N40* @set)
    {
        *(long*)_This = (long)@set;
        return _This;
    }
    
    
    /// <summary>
    /// IsEdgePairBefore gets _Other first and the stored pointer second, and its result is returned
    /// unchanged. Swapping the arguments changes what is being asked.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEdgePairLess(StandardLib.Internal.Detail.BoundEdgePairLess* this_, Avoid.EdgePair* _Other)
    {
        // The first word read here is the EdgePair pointer that AssignEdgePairPointer writes.
        return IsEdgePairBefore(_Other, (*((long*)this_)));
    }
    
    
    /// <summary>
    /// Keeps a pointer to _X rather than a copy, so _X must stay alive while the comparator is
    /// used.
    /// </summary>
    internal static StandardLib.Internal.Detail.BoundEdgePairLess* AssignEdgePairPointer(StandardLib.Internal.Detail.BoundEdgePairLess* _This, Avoid.EdgePair* _X)
    {
        *(long*)_This = (long)_X;
        return _This;
    }
    
    
    /// <summary>
    /// DestroyPointPairSet receives the same address under two different views.
    /// DestroyPointPairSetContainer does likewise.
    /// </summary>
    internal static void DestroyPointPairSetBlock(StandardLib.Record16N32* a)
    {
        DestroyPointPairSet(((StandardLib.PointPairSetData*)a), ((StandardLib.PointPairSetNodeAllocator*)a));
        return;
    }
    
    
    /// <summary>
    /// Identity comparison on the stored node pointer, as in IsPointPairSetIteratorEqual.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsPointPairSetIteratorNotEqual(StandardLib.PointPairSetIterator* this_, StandardLib.PointPairSetIterator* _Right)
    {
        return !(((*((long*)this_)) == (*((long*)_Right))));
    }
    
    
    /// <summary>
    /// Advances in place through the base view, which must lie at offset zero, and returns the same
    /// iterator; the previous position is not kept.
    /// </summary>
    internal static StandardLib.PointPairSetIterator* IncrementPointPairSetIterator(StandardLib.PointPairSetIterator* this_)
    {
        StepPointPairSetIteratorNext(((StandardLib.PointPairSetIteratorBase*)this_));
        return this_;
    }
    
    
    /// <summary>
    /// The PointPair sits 32 bytes into the node. PointPairSetIteratorPlus32Second computes the
    /// same address.
    /// </summary>
    internal static Avoid.PointPair* PointPairSetIteratorPlus32(StandardLib.PointPairSetIterator* _Pr)
    {
        return (Avoid.PointPair*)(*((byte**)_Pr) + 32);
    }
    
    
    internal static Avoid.PointPair* PointPairSetIteratorPlus32Second(StandardLib.PointPairSetIterator* _Pr)
    {
        return (Avoid.PointPair*)(*((byte**)_Pr) + 32);
    }
    
    
    /// <summary>
    /// Copies the set's first 8-byte word into _Rv and returns _Rv.
    /// </summary>
    internal static StandardLib.PointPairSetIterator* CopyPointPairSetToIterator(StandardLib.PointPairSet* _Pr, StandardLib.PointPairSetIterator* _Rv)
    {
        *(long*)_Rv = *(long*)_Pr;
        return _Rv;
    }
    
    
    internal static void DestroyPointPairSetContainer(StandardLib.PointPairSet* a)
    {
        DestroyPointPairSet(((StandardLib.PointPairSetData*)a), ((StandardLib.PointPairSetNodeAllocator*)a));
        return;
    }
    
    
    /// <summary>
    /// The EdgePair sits 16 bytes into the node. EdgePairListConstIteratorPlus16 and
    /// EdgePairListConstIteratorPlus16Second use the same offset.
    /// </summary>
    internal static Avoid.EdgePair* EdgePairListIteratorPlus16(StandardLib.EdgePairListIterator* this_)
    {
        return (Avoid.EdgePair*)(*((byte**)this_) + 16);
    }
    
    
    /// <summary>
    /// Identity comparison on the stored node pointer, as in IsEdgePairListConstIteratorEqual.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEdgePairListConstIteratorNotEqual(StandardLib.EdgePairListConstIterator* this_, StandardLib.EdgePairListConstIterator* _Right)
    {
        return !(((*((long*)this_)) == (*((long*)_Right))));
    }
    
    
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsEdgePairListConstIteratorEqual(StandardLib.EdgePairListConstIterator* this_, StandardLib.EdgePairListConstIterator* _Right)
    {
        return ((*((long*)this_)) == (*((long*)_Right)));
    }
    
    
    internal static Avoid.EdgePair* EdgePairListConstIteratorPlus16(StandardLib.EdgePairListConstIterator* _Pr)
    {
        return (Avoid.EdgePair*)(*((byte**)_Pr) + 16);
    }
    
    
    internal static Avoid.EdgePair* EdgePairListConstIteratorPlus16Second(StandardLib.EdgePairListConstIterator* _Pr)
    {
        return (Avoid.EdgePair*)(*((byte**)_Pr) + 16);
    }
    
    
    /// <summary>
    /// Calls InsertEdgePairIntoList with the list's first 8-byte word as the position argument, so
    /// the insert point is whatever node that word names.
    /// </summary>
    internal static void PushEdgePair(StandardLib.EdgePairList* this_, Avoid.EdgePair* _Val)
    {
        InsertEdgePairIntoList(this_, (*((long*)this_)), _Val);
        return;
    }
    
    
    /// <summary>
    /// Copies the list's first word into the iterator and returns _Rv.
    /// </summary>
    internal static StandardLib.EdgePairListIterator* CopyEdgePairListToIterator(StandardLib.EdgePairList* this_, StandardLib.EdgePairListIterator* _Rv)
    {
        *(long*)_Rv = *(long*)this_;
        return _Rv;
    }
    
    
    /// <summary>
    /// The whole teardown is FreeNodeBuffer acting on the list object.
    /// </summary>
    internal static void DestroyEdgePairList(StandardLib.EdgePairList* this_)
    {
        FreeNodeBuffer(this_);
        return;
    }
    
    
    /// <summary>
    /// Stores only the node pointer; A_1 is not read, so the iterator keeps no link to its set.
    /// </summary>
    internal static StandardLib.PointPairSetIterator* InitPointPairSetIteratorFromNode(StandardLib.PointPairSetIterator* _This, StandardLib.PointPairSetNode* A_0, StandardLib.PointPairSetData* A_1)
    {
        *(long*)_This = (long)A_0;
        return _This;
    }
    
    
    /// <summary>
    /// Same single-word store for the edge-pair list iterator; A_1 is not read.
    /// </summary>
    internal static StandardLib.EdgePairListIterator* InitEdgePairListIteratorFromNode(StandardLib.EdgePairListIterator* _This, StandardLib.EdgePairListNode* A_0, StandardLib.EdgePairListData* A_1)
    {
        *(long*)_This = (long)A_0;
        return _This;
    }
    
    
    /// <summary>
    /// Same single-word store for the const iterator; A_1 is not read.
    /// </summary>
    internal static StandardLib.EdgePairListConstIterator* InitEdgePairListConstIteratorFromNode(StandardLib.EdgePairListConstIterator* _This, StandardLib.EdgePairListNode* A_0, StandardLib.EdgePairListData* A_1)
    {
        *(long*)_This = (long)A_0;
        return _This;
    }
    
    
    internal static Avoid.EdgePair* IdentityEdgePair(Avoid.EdgePair* _Val)
    {
        return _Val;
    }
    
    
    internal static Avoid.PointPair* IdentityPointPair(Avoid.PointPair* _Val)
    {
        return _Val;
    }
    
    
    /// <summary>
    /// Equal exactly when both iterators hold the same node pointer in their first word; two
    /// cleared iterators are equal.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static bool IsPointPairSetIteratorEqual(StandardLib.PointPairSetIterator* this_, StandardLib.PointPairSetIterator* _Right)
    {
        return ((*((long*)this_)) == (*((long*)_Right)));
    }
    
    
    /// <summary>
    /// As in InitPointPairSetIteratorFromNode, only the node pointer is stored and the list
    /// argument is dropped.
    /// </summary>
    internal static StandardLib.PointPairSetIteratorBase* InitPointPairSetIteratorBaseFromNode(StandardLib.PointPairSetIteratorBase* _This, StandardLib.PointPairSetNode* _Pnode, StandardLib.PointPairSetData* _Plist)
    {
        *(long*)_This = (long)_Pnode;
        return _This;
    }
}
