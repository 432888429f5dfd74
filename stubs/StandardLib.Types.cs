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
    internal struct Block16_001 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_003 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_005 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_008 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_010 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_011 { }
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
    internal struct Block16_034 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_036 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_037 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Block16_038 { }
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
    internal struct Block24_03 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Block24_06 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Block24_07 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Block24_12 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_002 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_003 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_004 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_006 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_007 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_008 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_009 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_011 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_012 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_013 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_014 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_015 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_016 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_019 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_021 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_022 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_023 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_026 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_027 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_028 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_029 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_030 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Block8_031 { }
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
    internal struct NativeBlock16Slot123 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot124 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot125 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot126 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot127 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot128 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot129 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot130 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot131 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot132 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot133 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct NativeBlock16Slot134 { }
    [StructLayout(LayoutKind.Sequential, Size = 192)]
    internal struct NativeBlock192Slot043 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct NativeBlock32Slot036 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct NativeBlock32Slot050 { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct NativeBlock40Slot027 { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct NativeBlock40Slot028 { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct NativeBlock40Slot029 { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct NativeBlock40Slot030 { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct NativeBlock40Slot031 { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct NativeBlock40Slot035 { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct NativeBlock40Slot037 { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct NativeBlock40Slot038 { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct NativeBlock40Slot049 { }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct NativeBlock48Slot039 { }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct NativeBlock48Slot041 { }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct NativeBlock48Slot044 { }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct NativeBlock48Slot045 { }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct NativeBlock48Slot047 { }
    [StructLayout(LayoutKind.Sequential, Size = 48)]
    internal struct NativeBlock48Slot048 { }
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct NativeBlock56Slot032 { }
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct NativeBlock56Slot034 { }
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct NativeBlock56Slot040 { }
    [StructLayout(LayoutKind.Sequential, Size = 56)]
    internal struct NativeBlock56Slot046 { }
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal struct NativeBlock80Slot033 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot022 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot023 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot024 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot025 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot026 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot099 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot100 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot101 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot102 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot103 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot105 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot106 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot107 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot109 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot110 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot111 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot112 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot113 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot114 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot116 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct NativeBlock8Slot121 { }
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
    internal struct Record168Part28 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16N27 { }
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
    internal struct Record16N38 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16N39 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16N40 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part120 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part121 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part122 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part124 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part126 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part127 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part128 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part129 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part130 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part131 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part132 { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct Record16Part133 { }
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
    internal struct Record24N02 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N05 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N06 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N07 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N08 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N10 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N11 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N12 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N13 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N14 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N15 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N18 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N19 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N21 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N22 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N23 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N24 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N27 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N28 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24N29 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part27 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part29 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part31 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part32 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part34 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part35 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part38 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part40 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part41 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part42 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part43 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part54 { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct Record24Part55 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32N01 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32N03 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32Part45 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32Part46 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32Part47 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32Part48 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32Part49 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32Part50 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32Part52 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32Part53 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32Part83 { }
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct Record32Part84 { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct Record40Part39 { }
    [StructLayout(LayoutKind.Sequential, Size = 64)]
    internal struct Record64Part36 { }
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal struct Record80N01 { }
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal struct Record80Part37 { }
    [StructLayout(LayoutKind.Sequential, Size = 88)]
    internal struct Record88Part30 { }
    [StructLayout(LayoutKind.Sequential, Size = 88)]
    internal struct Record88Part33 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8N01 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8N06 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8N08 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8N09 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8N11 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8N12 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8N14 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part01 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part03 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part05 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part06 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part08 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part09 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part10 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part100 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part101 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part107 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part109 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part11 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part111 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part114 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part116 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part117 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part12 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part13 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part16 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part18 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part19 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part20 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part23 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part24 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part25 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part26 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part88 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part89 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part90 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part91 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part92 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part95 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part96 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part97 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part98 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct Record8Part99 { }
    [StructLayout(LayoutKind.Sequential, Size = 96)]
    internal struct Record96Part51 { }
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
    internal struct Size8 { }
    internal struct Size8B { }
    internal struct Size8C { }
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
    internal struct _Container_base12 { }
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
        internal struct Record8N16 { }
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
