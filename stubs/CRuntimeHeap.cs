// Stand-in for the C runtime heap and memory calls (operator new and delete, calloc, malloc,
// free, memmove). The library keeps addresses in 4-byte fields, so every block comes from one
// region of low memory that is mapped below 2 GiB; freed blocks are kept by size for reuse.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

internal partial class Module1
{
    private const int HeapHeader = 8;
    private const long HeapReserve = 0x20000000;
    private static readonly object heapLock = new object();
    private static readonly Dictionary<uint, Stack<long>> heapFree = new Dictionary<uint, Stack<long>>();
    private static long heapNext;
    private static long heapEnd;

    [DllImport("libc", SetLastError = true)]
    private static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

    /// <summary>
    /// Hands out a block of _Size bytes below 2 GiB, or null when the region has no room. The
    /// 8-byte header before the block keeps its rounded size and whether it is in use.
    /// </summary>
    private static unsafe void* HeapAlloc(uint _Size)
    {
        uint rounded = (uint)(((ulong)Math.Max(_Size, 1u) + 15) & ~15ul);
        if (rounded < _Size || rounded > HeapReserve)
        {
            return null;
        }
        lock (heapLock)
        {
            long block;
            if (heapFree.TryGetValue(rounded, out Stack<long> free) && free.Count != 0)
            {
                block = free.Pop();
            }
            else
            {
                if (heapEnd == 0)
                {
                    HeapMap();
                }
                if (heapNext + HeapHeader + rounded > heapEnd)
                {
                    return null;
                }
                block = heapNext + HeapHeader;
                heapNext = block + rounded;
            }
            *(uint*)(block - 8) = rounded;
            *(int*)(block - 4) = 1;
            return (void*)block;
        }
    }

    private static void HeapMap()
    {
        // PROT_READ | PROT_WRITE; MAP_PRIVATE | MAP_ANONYMOUS | MAP_NORESERVE | MAP_FIXED_NOREPLACE.
        for (long hint = 0x10000000; hint + HeapReserve <= 0x80000000L; hint += 0x10000000)
        {
            IntPtr got = mmap((IntPtr)hint, (UIntPtr)(ulong)HeapReserve, 3, 0x2 | 0x20 | 0x4000 | 0x100000, -1, IntPtr.Zero);
            if ((long)got == hint)
            {
                heapNext = hint;
                heapEnd = hint + HeapReserve;
                return;
            }
        }
        throw new OutOfMemoryException("no region below 2 GiB could be mapped");
    }

    /// <summary>
    /// Gives a block back for reuse. Null is ignored; a block that is not in use is refused.
    /// </summary>
    private static unsafe void HeapFree(void* _Block)
    {
        if (_Block == null)
        {
            return;
        }
        long block = (long)_Block;
        lock (heapLock)
        {
            if (block < heapEnd - HeapReserve + HeapHeader || block >= heapEnd || *(int*)(block - 4) != 1)
            {
                throw new InvalidOperationException("free of a block that is not in use");
            }
            *(int*)(block - 4) = 0;
            uint rounded = *(uint*)(block - 8);
            if (!heapFree.TryGetValue(rounded, out Stack<long> free))
            {
                heapFree[rounded] = free = new Stack<long>();
            }
            free.Push(block);
        }
    }

    /// <summary>operator new: throws when no block can be had.</summary>
    internal static unsafe void* @new(uint _Size)
    {
        void* block = HeapAlloc(_Size);
        if (block == null)
        {
            throw new OutOfMemoryException("bad allocation");
        }
        return block;
    }

    /// <summary>Sized operator delete.</summary>
    internal static unsafe void delete(void* _Block, uint _Size)
    {
        HeapFree(_Block);
    }

    /// <summary>calloc: a zeroed block of _Count * _Size bytes, or null.</summary>
    internal static unsafe void* calloc(uint _Count, uint _Size)
    {
        ulong bytes = (ulong)_Count * _Size;
        void* block = bytes > uint.MaxValue ? null : HeapAlloc((uint)bytes);
        if (block != null)
        {
            new Span<byte>(block, (int)bytes).Clear();
        }
        return block;
    }

    /// <summary>malloc, as the marshalling context uses it: a block of _Size bytes, or null.</summary>
    internal static unsafe sbyte* malloc(uint _Size)
    {
        return (sbyte*)HeapAlloc(_Size);
    }

    /// <summary>free.</summary>
    internal static unsafe void free(void* _Block)
    {
        HeapFree(_Block);
    }

    /// <summary>free, for callers that hold the address as a 4-byte int.</summary>
    internal static unsafe void free(int _Block)
    {
        HeapFree((void*)_Block);
    }

    /// <summary>memmove: copies _Count bytes, the ranges may overlap.</summary>
    internal static unsafe void* memmove(void* _Dst, void* _Src, uint _Count)
    {
        Buffer.MemoryCopy(_Src, _Dst, _Count, _Count);
        return _Dst;
    }
}
