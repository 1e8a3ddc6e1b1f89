/*
 * Runs the vector buffer helpers on byte, two-byte and four-byte element vectors in stub-heap
 * memory: buying storage, reading size and capacity, moving bytes in, growing with Reserve and
 * freeing with Destruct. The tests set a vector's size by hand, moving its second word, because
 * these helpers only buy and free storage. The reuse checks rely on the heap stub handing back the
 * most recently freed block of the same rounded size. The length checks expect counts over the
 * element limit to raise InvalidOperationException before any storage is bought.
 */
using System;
using Xunit;

public unsafe class BufferTests
{
    [Fact]
    public void BuffersAreSetUpIndexedGrownMovedAndFreed()
    {
        std.vector_uchar* bytes = Native.New<std.vector_uchar>(12);
        // A zero request buys nothing and reports false; 100 then gives capacity 100 with size
        // still 0.
        Assert.False(Module1.Buy(bytes, 0));
        Assert.True(Module1.Buy(bytes, 100));
        Assert.Equal(0u, Module1.GetSize(bytes));
        Assert.Equal(100u, Module1.GetCapacity(bytes));
        byte* source = (byte*)Native.Ansi("wxyz");
        // Moves the four bytes of "wxyz" into the new storage; the returned end is element 4, one
        // past the last byte written.
        byte* end = Module1.UninitializedMove(bytes, source, source + 4, Module1.ElementAtConst(bytes, 0));
        Assert.Equal((long)Module1.ElementAt(bytes, 4), (long)end);
        Assert.Equal((byte)'y', *Module1.ElementAtConst(bytes, 2));
        Module1.Destruct(bytes);
        Assert.Equal(0u, Module1.GetCapacity(bytes));

        std.vector_ushort* shorts = Native.New<std.vector_ushort>(12);
        Assert.True(Module1.Buy(shorts, 10));
        Assert.Equal(10u, Module1.GetCapacity(shorts));
        *(int*)((long)shorts + 4) += 20;
        Assert.Equal(10u, Module1.GetSize(shorts));
        Module1.Destruct(shorts);
        Assert.Equal(0u, Module1.GetCapacity(shorts));

        std.vector_list_iterator* words = Native.New<std.vector_list_iterator>(12);
        Assert.True(Module1.Buy(words, 2));
        int* first = (int*)*(int*)words;
        first[0] = 7;
        first[1] = 9;
        *(int*)((long)words + 4) += 8;
        Module1.Reserve(words, 2000);
        Assert.Equal(2000u, Module1.GetCapacity(words));
        Assert.Equal(2u, Module1.GetSize(words));
        // Reserve moved the elements into a new block, so the first address has to be read again.
        first = (int*)*(int*)words;
        Assert.Equal(new[] { 7, 9 }, new[] { first[0], first[1] });
        // A request below the current capacity leaves the 2000 untouched.
        Module1.Reserve(words, 5);
        Assert.Equal(2000u, Module1.GetCapacity(words));
        Module1.Destruct(words);
        Assert.Equal(0u, Module1.GetCapacity(words));
    }

    [Fact]
    public void BlocksFromBothSizePathsComeBack()
    {
        std.vector_uchar* buffer = Native.New<std.vector_uchar>(12);
        // The two sizes take the two allocation paths the test is named for. For each, Destruct
        // and then Buy of the same size must return the same address, which the heap stub only
        // does if Destruct gave back the exact block the heap handed out.
        foreach (uint size in new uint[] { 100, 5000 })
        {
            Module1.Buy(buffer, size);
            int block = *(int*)buffer;
            Module1.Destruct(buffer);
            Module1.Buy(buffer, size);
            Assert.Equal(block, *(int*)buffer);
            Module1.Destruct(buffer);
        }
        // The larger path returns addresses aligned to 32 bytes.
        Assert.Equal(0, (int)Module1.AllocateManuallyVectorAligned(5000) & 31);
    }

    [Fact]
    public void RequestsOverTheElementLimitRaiseTheLengthError()
    {
        std.vector_list_iterator* words = Native.New<std.vector_list_iterator>(12);
        // 0x40000000 four-byte elements come to 4 GiB, past what 32 bits can address, so the
        // request fails and the buffer stays null.
        Assert.Throws<InvalidOperationException>(() => Module1.Buy(words, 0x40000000));
        Assert.Equal(0, *(int*)words);
        Module1.Buy(words, 4);
        Assert.Throws<InvalidOperationException>(() => Module1.Reserve(words, 0x40000000));
        Assert.Equal(4u, Module1.GetCapacity(words));
        Assert.Throws<InvalidOperationException>(() => Module1.Buy(Native.New<std.vector_uchar>(12), 0x80000000));
        Assert.Throws<InvalidOperationException>(() => Module1.Buy(Native.New<std.vector_ushort>(12), 0x80000000));
        // If the saturated size reaches the heap stub, rounding 0xFFFFFFFF up to 16 wraps to 0 in
        // 32 bits, HeapAlloc returns null and new throws OutOfMemoryException.
        Assert.Throws<OutOfMemoryException>(() => Module1.Allocate((std.allocator_list_iterator*)null, 0x40000000));
    }

    [Fact]
    public void GrowthTakesHalfAgainOrTheRequest()
    {
        std.vector_list_iterator* words = Native.New<std.vector_list_iterator>(12);
        Module1.Buy(words, 10);
        // With capacity 10, growth is 10 + 10 / 2 = 15, which covers a request for 11; a request
        // for 20 is more than 15, so 20 is taken.
        Assert.Equal(15u, Module1.CalculateGrowth(words, 11));
        Assert.Equal(20u, Module1.CalculateGrowth(words, 20));
        Assert.Equal(12u, Module1.GetSizeOfFourByteElements(3));
        // 0x40000000 times 4 would wrap to 0, so the byte count saturates at uint.MaxValue
        // instead.
        Assert.Equal(uint.MaxValue, Module1.GetSizeOfFourByteElements(0x40000000));
        Assert.Equal(uint.MaxValue, Module1.GetSizeOfTwoByteElements(0x80000000));
    }
}
