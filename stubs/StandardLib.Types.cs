// Working replacement of the C++ standard library and runtime for Module1: the container,
// allocator, iterator and tag types that its compiled code points at. A type that Module1
// reads by offset or size has that size; the others hold nothing.
using System.Runtime.InteropServices;

namespace StandardLib
{
    internal struct Alloc192 { }
    internal struct Alloc24 { }
    internal struct ConnRefVectorAllocator { }
    internal struct UnsignedPairSetNodeAllocator { }
    internal struct Alloc40 { }
    internal struct Alloc48 { }
    internal struct Alloc80 { }
    internal struct ULongVectorAllocator { }
    internal struct ContainerProxyAllocator { }
    internal struct ConnRefListNodeAllocator { }
    internal struct UnsignedVectorAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ANodeListNodeAllocatorHolder { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_003 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_005 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_008 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_010 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ObstacleListNodeAllocatorHolder { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_014 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_019 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_029 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_030 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_033 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PointSetNodeAllocatorHolder { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_036 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ConnectionPinSetNodeAllocatorHolder { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct UnsignedPairSetNodeAllocatorHolder { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_040 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_041 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_046 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_047 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_050 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_051 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_053 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_054 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_060 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_061 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_065 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_066 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_070 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Block24_01 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct DoubleVectorAllocatorHolder { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Block24_06 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Block24_07 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Block24_12 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ANodeListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ActionInfoListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ClusterRefListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnRefListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct List24Iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct EdgePairListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HyperedgeTreeEdgeListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LineRepListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LineSegmentListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ObstacleListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PotentialSegmentConstraintListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ShiftSegmentListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_016 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnRefSetMapListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnRerouteFlagListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct List32ConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnCostRefListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_026 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnCostRefSetListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ULongListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct UnsignedListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ANodeListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ActionInfoListIterator { }
    internal struct BlockAllocator { }
    internal struct BlockAllocatorBase { }
    internal struct Node32Allocator { }
    internal struct BlockPtrLess { }
    internal struct BlockMapEntry { }
    internal struct VariableMapNodeGuard { }
    internal struct BlockPtrRefTupleValue { }
    internal struct NodeSetNodeAllocator { }
    internal struct PosVertInfSetNodeAllocator { }
    internal struct NodeSetTree { }
    internal struct PosVertInfLess { }
    internal struct VariableMapAltData { }
    internal struct CheckpointStorage { }
    internal struct CmpIndexes2 { }
    internal struct CompareConstraints { }
    internal struct SolverNodeSetNodeAllocator { }
    internal struct SolverNodeSetTree { }
    internal struct SolverNodePtrLess { }
    internal struct SolverNodeSetNodeGuard { }
    internal struct ConstraintVectorAllocator { }
    internal struct ConstraintVectorIterator { }
    internal struct BlockMapNodeAllocator { }
    internal struct VariablePtrLess { }
    internal struct BlockMapNodeGuard { }
    internal struct VariableMapData { }
    internal struct VariableMapTree
    {
        internal struct _Copy_tag { }
    }
    internal struct PointValueLess { }
    internal struct Node32Guard { }
    internal struct PosVertInfSetNodeGuard { }
    internal struct Node40Guard { }
    internal struct FalseTypeTagAlt { }
    internal struct TrueTypeTag { }
    internal struct EmptyTuple { }
    internal struct PointVectorElementAllocator { }
    internal struct ShiftSegmentList { }
    internal struct ForwardedArg { }
    internal struct Vector32Allocator { }
    internal struct GxPair { }
    internal struct IntBuffer { }
    internal struct ULongVectorIterator { }
    internal struct ULongVectorIteratorAlt { }
    internal struct IteratorHolder { }
    internal struct IteratorNode { }
    internal struct VectorHolder32Allocator { }
    internal struct ShiftSegmentListNodeAllocator { }
    internal struct VariableMapList { }
    internal struct PointPairSet { }
    internal struct VariableMapAltTree { }
    internal struct ListNodeBuilder { }
    internal struct PointPairSetNodeAllocator { }
    internal struct ConnEndSetIterator { }
    internal struct ConnEndSetTree { }
    internal struct ConnEndSetNodeAllocator { }
    internal struct ConnEndPtrLess { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot051 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot052 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot056 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot059 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot061 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot062 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot063 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot068 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot069 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot072 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot073 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot075 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot076 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot079 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot080 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot082 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot083 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot084 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot085 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot086 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot087 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot092 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot093 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot096 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot097 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot122 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ConnRefSetData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HyperedgeTreeNodeSetData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct JunctionRefSetData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NodeSetData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PointSetData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PointPairSetData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PosVertInfSetData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ConnectionPinSetData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct UnsignedPairSetData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PointerSetData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot133 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct BlockMapData { }
    [StructLayout(LayoutKind.Sequential, Size = 192)]
    internal struct PointKeyedMapNode { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct UnsignedPairSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct NativeBlock32Slot050 { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct ConnEndSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct ConnRefSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct HyperedgeTreeNodeSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct JunctionRefSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct NodeSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct ConnectionPinSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct VertInfSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct SolverNodeSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct MappedConnRefSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct BlockMapNode { }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct JunctionNodeMapNode { }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct VariableMapAltNode { }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct VariableMapNode { }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct NativeBlock48Slot047 { }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct ConnCostRefSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct PointSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct PosVertInfSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct ConnRefSetMapNode { }
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct Tree56Node { }
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal struct PointPairSetNode { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnRefSetMapIteratorAlt { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct JunctionNodeMapIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot024 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Tree56IteratorAlt { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot026 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnEndSetIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnRefSetIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HyperedgeTreeNodeSetIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct JunctionRefSetIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NodeSetIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointPairSetIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct TreeIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnectionPinSetIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointerSetIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot110 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnRefSetMapIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct JunctionNodeMapIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VariableMapIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Tree56IteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnCostRefSetIteratorAlt { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VariableMapIterator { }
    internal struct ConnRefVectorAlt { }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct Vector48Element { }
    internal struct VariableMapNodeAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct ConnRefList { }
    internal struct VariableMapListNodeAllocator { }
    internal struct NodePointerAllocator { }
    internal struct PairKey { }
    internal struct VertInfSetNodeAllocator { }
    internal struct Map48NodeGuard { }
    internal struct PointAllocator { }
    internal struct PolygonAlloc { }
    internal struct PointerSetIterator { }
    internal struct PosVertInfSetIterator { }
    internal struct ULongListData { }
    internal struct QdBlock { }
    internal struct PointSetTree { }
    internal struct QrNode { }
    internal struct PointKeyedMapTree { }
    internal struct PointKeyedMapData { }
    [StructLayout(LayoutKind.Sequential, Size = 168)]
    internal struct ActionInfoListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Node32Element { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16N30 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16N31 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16N32 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16N33 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16N34 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16N35 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16N36 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ConnCostRefSet { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16N39 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16N40 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ANodeListData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ActionInfoListData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ClusterRefListData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ConnRefListData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct EdgePairListData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct HyperedgeTreeEdgeListData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct JunctionRefListData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LineRepListData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct LineSegmentListData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ObstacleListData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct PotentialSegmentConstraintListData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct ShiftSegmentListData { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part56 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part58 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part59 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part65 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part68 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct BlockVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ConnRefVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ConstraintVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct EdgeInfVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct HyperedgeTreeEdgeVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct PointVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct PolygonVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N12 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct SolverNodeVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct SbyteVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct DoubleVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ConnRefListVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct JunctionRefListVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Vector48 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Vector16 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Vector32 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct VertInfSetVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ULongVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct UnsignedVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ANodeVector { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ANodeListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ClusterRefListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ConnRefListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part32 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct HyperedgeTreeEdgeListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct JunctionRefListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ObstacleListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ShiftSegmentListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part41 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part42 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part43 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ULongListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct UnsignedListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Vector32Element { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct VectorHolder32 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct ConnRefSetMapListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32Part46 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct ConnRerouteFlagListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32Part48 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct ConnCostRefListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Node32 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32Part52 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct ConnCostRefSetListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct ConnRefListInsertGuard { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct JunctionRefListInsertGuard { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct PotentialSegmentConstraintListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    internal struct LineRepListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal struct List96Element { }
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal struct LineSegmentListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 88)]
    internal struct Record88Part30 { }
    [StructLayout(LayoutKind.Sequential, Size = 88)]
    internal struct EdgePairListNode { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct MappedConnRefSetElement { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8N06 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct BlockPtrRefTuple { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnRefPtrRefTupleAlt { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PointRefTuple { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VariablePtrRefTuple { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VertInfPtrRefTuple { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ClusterRefListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part03 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct EdgePairListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HyperedgeTreeEdgeListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LineRepListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LineSegmentListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ObstacleListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PotentialSegmentConstraintListIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ShiftSegmentListIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnRerouteFlagListIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnCostRefListIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct PotentialSegmentConstraintListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct List96ConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ULongListIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ActionInfoListIteratorAlt { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnRefListIteratorAlt { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ShiftSegmentListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part13 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnRefSetMapListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnRerouteFlagListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct List32Iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnCostRefListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct VertInfSetListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnCostRefSetListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ULongListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct UnsignedListIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ANodeListIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ActionInfoListIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ClusterRefListIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnEndListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct ConnRefListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct HyperedgeTreeEdgeListIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct JunctionRefListConstIterator { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LineRepListIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct LineSegmentListIteratorBase { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part99 { }
    [StructLayout(LayoutKind.Sequential, Size = 96)]
    internal struct List96Node { }
    internal struct UnsignedPairSetTree { }
    internal struct ReleaseTarget { }
    internal struct ReleaseTargetAlt { }
    internal struct VariableList { }
    internal struct RxValue { }
    internal struct RzValue { }
    internal struct SaValue { }
    internal struct PointKeyedMapNodeGuard { }
    internal struct SdValue { }
    internal struct SeValue { }
    internal struct BlockMapTree { }
    internal struct PointSetNodeGuard { }
    internal struct VariableMap { }
    internal struct PotentialSegmentConstraintList { }
    internal struct ULongList { }
    internal struct LineSegmentList { }
    internal struct PointSetNodeAllocator { }
    internal struct PosVertInfSetTree
    {
        internal struct _Copy_tag { }
    }
    internal struct PointerSetTree
    {
        internal struct _Copy_tag { }
    }
    internal struct HyperedgeTreeEdgeList { }
    internal struct HyperedgeTreeEdgeListNodeAllocator { }
    internal struct ConnectionPinSetNodeGuardAlt { }
    internal struct ConnectionPinSetNodeAllocator { }
    internal struct ConnectionPinSetAlt { }
    internal struct ANodeVectorIterator { }
    internal struct ClusterRefList { }
    internal struct ANodeList { }
    internal struct ANodeVectorIteratorAlt { }
    internal struct DoubleVectorAllocator { }
    internal struct ANodeVectorAllocator { }
    internal struct ANodeListNodeAllocator { }
    internal struct StdAhyAllocator { }
    internal struct StdAicPointer { }
    internal struct StdAidPointer { }
    internal struct ANodeListNodeGuard { }
    internal struct StdAiiPointer { }
    internal struct VertInfMap { }
    internal struct List32 { }
    internal struct List32Element { }
    internal struct StdAivIterator { }
    internal struct StdAixPointer { }
    internal struct StdAiyIterator { }
    internal struct VertInfMapData { }
    internal struct VertInfMapNodeAllocator { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct VertInfSet { }
    internal struct ConnectionPinSetIterator { }
    internal struct ConnectionPinSet { }
    internal struct SuValue { }
    internal struct PointRefTupleValue { }
    internal struct ConnectionPinSetNodeGuard { }
    internal struct ObstacleList { }
    internal struct Vector16Element { }
    internal struct UcValue { }
    internal struct SbyteIterator { }
    internal struct LessFunctor { }
    internal struct VariableMapEntry { }
    internal struct VariableVectorAllocator { }
    internal struct VariableVectorIterator { }
    internal struct VariableVector { }
    internal struct VariableMapAltNodeAllocator { }
    internal struct VariableListNodeAllocator { }
    internal struct VariableMapAltEntry { }
    internal struct VariableMapAltNodeGuard { }
    internal struct VariablePtrRefTupleValue { }
    internal struct EdgePairList { }
    internal struct VertInfPtrAllocatorAlt { }
    internal struct _Container_base0 { }
    /// <summary>
    /// Holds nothing in this stub, unlike the MSVC standard library's _Container_base12, which
    /// keeps one pointer to its _Container_proxy and so takes 8 bytes on a 64-bit build.
    /// </summary>
    internal struct _Container_base12 { }
    /// <summary>
    /// Holds nothing in this stub, unlike MSVC's _Container_proxy, which keeps a pointer back to
    /// its container and a pointer to the first iterator in that container's chain.
    /// </summary>
    internal struct _Container_proxy { }
    internal struct _Exact_args_t { }
    internal struct _Value_init_tag { }
    internal struct aaw { }
    internal struct VertInfSetTreeAlt { }
    internal struct ConnRefSetTreeAlt { }
    internal struct JunctionNodeMapEntry { }
    internal struct HyperedgeTreeNodeSetIterator { }
    internal struct ack { }
    internal struct JunctionNodeMapConstIterator { }
    internal struct JunctionRefSetIterator { }
    internal struct acy { }
    internal struct JunctionRefSetTree { }
    internal struct HyperedgeTreeEdgeVectorAllocator { }
    internal struct adr { }
    internal struct adt { }
    internal struct JunctionRefSetNodeAllocator { }
    internal struct EdgeInfVectorAllocator { }
    internal struct VertInfPtrRefTupleValue { }
    internal struct ObstacleListNodeAllocator { }
    internal struct ObstacleListNodeGuard { }
    internal struct NodeSetIterator { }
    internal struct ConstraintVectorConstIterator { }
    internal struct VariableVectorConstIterator { }
    internal struct aqz { }
    internal struct ConnCostRefSetIterator { }
    internal struct ConnCostRefSetTree
    {
        internal struct _Copy_tag { }
    }
    internal struct ConnRefSetMapTree
    {
        internal struct _Copy_tag { }
    }
    internal struct UnsignedList { }
    internal struct ConnCostRefPair { }
    internal struct ConnCostRefSetList { }
    internal struct ConnRefSetMap { }
    internal struct LineRepList { }
    internal struct ConnRerouteFlagPair { }
    internal struct Tree56Iterator { }
    internal struct ConnCostRefList { }
    internal struct ConnRefSetMapIterator { }
    internal struct ConnRefSetMapEntry { }
    internal struct MappedConnRefSetTree { }
    internal struct ConnRefSetMapList { }
    internal struct ActionInfoList { }
    internal struct ConnRerouteFlagList { }
    internal struct ConnCostRefListData { }
    internal struct ConnCostRefSetData { }
    internal struct ConnCostRefSetListData { }
    internal struct ConnRefSetMapData { }
    internal struct ConnRefSetMapListData { }
    internal struct UnsignedListData { }
    internal struct ConnRerouteFlagListData { }
    internal struct MappedConnRefSetData { }
    internal struct MappedConnRefSetNodeAllocator { }
    internal struct ConnCostRefSetNodeAllocator { }
    internal struct ConnCostRefSetListAllocator { }
    internal struct ConnRefSetMapNodeAllocator { }
    internal struct ActionInfoListAllocator { }
    internal struct ConnCostRefListNodeAllocator { }
    internal struct UnsignedAllocator { }
    internal struct ClusterRefListNodeAllocator { }
    internal struct ConnRerouteFlagListAllocator { }
    internal struct CmpConnCostRefHolder { }
    internal struct awd { }
    internal struct MappedConnRefSetNodeGuard { }
    internal struct ConnCostRefSetNodeGuard { }
    internal struct ConnRefPtrRefTuple { }
    internal struct List24NodeGuard { }
    internal struct PointPairSetIterator { }
    internal struct FalseTypeTag { }
    internal struct forward_iterator_tag { }
    internal struct List96 { }
    internal struct ls { }
    internal struct node { }
    internal struct PointKeyedMap { }
    internal struct VertInfSetTree
    {
        internal struct _Copy_tag { }
    }
    internal struct piecewise_construct_t { }
    internal struct ut { }
    internal struct Tree56Alt { }
    internal struct List24 { }
    internal struct UnsignedAllocatorAlt { }
    internal struct List24NodeAllocator { }
    internal struct Tree56Data { }
    internal struct Tree56 { }
    internal struct Tree56NodeAllocator { }
    internal struct Tree56Element { }
    internal struct ConnEndList { }
    internal struct ConnRefSetTree
    {
        internal struct _Copy_tag { }
    }
    internal struct JunctionNodeMap { }
    [StructLayout(LayoutKind.Sequential, Size = 16)] internal struct JunctionRefList { }
    internal struct ConnRefSetNodeAllocator { }
    internal struct ConnRefPtrLess { }
    internal struct ConnEndAllocator { }
    internal struct JunctionNodeMapData { }
    internal struct JunctionNodeMapNodeAllocator { }
    internal struct VertInfPtrAllocator { }
    internal struct ConnEndListElementAllocator { }
    internal struct JunctionRefPtrAllocator { }
    internal struct VertInfPtrLess { }
    internal struct VertInfSetVectorAllocator { }
    internal struct ConnRefListVectorAllocator { }
    internal struct JunctionRefListVectorAllocator { }
    internal struct ConnRefSetIterator { }

    namespace Internal.Detail
    {
        [StructLayout(LayoutKind.Sequential, Size = 8)]
        internal struct BoundEdgePairLess { }
    }
}

// Placement-new tag types, each with its nested tag value type.
internal struct bj
{
    internal struct __clr_placement_new_t { }
}
internal struct o
{
    internal struct __clr_placement_new_t { }
}
internal struct m
{
    internal struct __clr_placement_new_t { }
}
internal struct bb
{
    internal struct __clr_placement_new_t { }
}
internal struct av
{
    internal struct __clr_placement_new_t { }
}
internal struct ap
{
    internal struct __clr_placement_new_t { }
}
internal struct ao
{
    internal struct __clr_placement_new_t { }
}
internal struct am
{
    internal struct __clr_placement_new_t { }
}
internal struct aj
{
    internal struct __clr_placement_new_t { }
}
internal struct ag
{
    internal struct __clr_placement_new_t { }
}
internal struct af
{
    internal struct __clr_placement_new_t { }
}
internal struct ac
{
    internal struct __clr_placement_new_t { }
}
internal struct ab
{
    internal struct __clr_placement_new_t { }
}
internal struct PlacementNewTagsBg
{
    internal struct __clr_placement_new_t { }
}
internal struct PlacementNewTagsAy
{
    internal struct __clr_placement_new_t { }
}
internal struct PlacementNewTagsAx
{
    internal struct __clr_placement_new_t { }
}
internal struct PlacementTagsA
{
    internal struct __clr_placement_new_t { }
}
internal struct PlacementTagsB
{
    internal struct __clr_placement_new_t { }
}
