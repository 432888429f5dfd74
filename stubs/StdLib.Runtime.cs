// Working replacement of the C++ standard library and runtime for Module1: the runtime part
// (operator new, the large-block allocation and the throw helpers). operator new and the sized
// operator delete (Module1.Nudging.cs) are the machine's libstdc++ ones, so every block @new
// hands out is released by delete(ptr, bytes) with the byte size it was allocated with.
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// operator new(size_t) from libstdc++. Free the block with delete(ptr, bytes).
    /// </summary>
    [DllImport("libstdc++.so.6", EntryPoint = "_Znwm")]
    [MethodImpl(MethodImplOptions.PreserveSig)]
    internal static extern unsafe void* @new(ulong bytes);

    /// <summary>
    /// A block of 4096 bytes or more. It is an ordinary @new block with no header or alignment
    /// offset, so whoever frees it calls delete(ptr, bytes) with the same byte count.
    /// </summary>
    internal static unsafe void* AllocateLarge(ulong bytes) => @new(bytes);

    /// <summary>
    /// An element count whose byte size does not fit in 64 bits (C++ bad_array_new_length).
    /// </summary>
    [DoesNotReturn]
    internal static void ThrowAllocationTooLarge() =>
        throw new OutOfMemoryException("bad array new length: the requested byte size does not fit in 64 bits");

    /// <summary>
    /// A container asked to grow past its largest size (C++ length_error).
    /// </summary>
    [DoesNotReturn]
    internal static void ThrowLengthError() =>
        throw new ArgumentOutOfRangeException("_Newcapacity", "vector too long");
}
