/*
 * Calls the native container helpers directly on memory the test builds itself. It checks iterator
 * equality on bare node addresses, then reserve on a first/last/end vector whose block comes from
 * @new.
 */
using StandardLib;
using Xunit;

namespace NAvoid.Tests
{
    /// <summary>
    /// The native side's iterator comparisons and vector reserve.
    /// </summary>
    public unsafe class NativeContainerTests
    {
        [Fact]
        public void IteratorEqualityHoldsForTheSameNode()
        {
            // Each iterator is one long holding a node address, and equality follows the address
            // alone: 64 matches 64 but not 128.
            long node = 64, same = 64, other = 128;
            Assert.True(Module1.EqualsAiv((StdAivIterator*)&node, (StdAivIterator*)&same));
            Assert.False(Module1.EqualsAiv((StdAivIterator*)&node, (StdAivIterator*)&other));
            Assert.True(Module1.ConnectorIteratorEquals((VariableMapIteratorBase*)&node, (VariableMapIteratorBase*)&same));
            Assert.False(Module1.ConnectorIteratorEquals((VariableMapIteratorBase*)&node, (VariableMapIteratorBase*)&other));
        }

        [Fact]
        public void ReserveBelowCapacityKeepsTheElements()
        {
            long* vector = stackalloc long[3];
            long* buffer = (long*)Module1.@new(32);
            buffer[0] = 1; buffer[1] = 2; buffer[2] = 3;
            // The first, last and end pointers over a 32-byte block give three elements and a
            // capacity of (end - first) / 8 = 4.
            vector[0] = (long)buffer; vector[1] = (long)(buffer + 3); vector[2] = (long)(buffer + 4);
            // Requests of 1 and 2 are below that capacity, so the block and its contents stay
            // where they are.
            Module1.ReserveConstraints((ConstraintVector*)vector, 1);
            Module1.ReserveChecked((ConnRefVector*)vector, 2);
            Assert.Equal((long)buffer, vector[0]);
            Assert.Equal(4, (vector[2] - vector[0]) / 8);
            Assert.Equal(new long[] { 1, 2, 3 }, new[] { buffer[0], buffer[1], buffer[2] });
            // A request of 8 exceeds 4, so the three elements are copied into a block whose
            // capacity is 8.
            Module1.ReserveConstraints((ConstraintVector*)vector, 8);
            long* grown = (long*)vector[0];
            Assert.Equal(8, (vector[2] - vector[0]) / 8);
            Assert.Equal(new long[] { 1, 2, 3 }, new[] { grown[0], grown[1], grown[2] });
            Module1.DestroyPlainVector((UnsignedVector*)vector);
        }
    }
}
