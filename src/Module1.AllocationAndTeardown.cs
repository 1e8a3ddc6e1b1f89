using System;

/// <summary>
/// Aligned allocation, the length and range errors, buffer and string growth, container and
/// record teardown, and the stream get area, on the same 32-bit layout: an address is a 4-byte
/// int at a fixed offset.
/// </summary>
internal partial class Module1
{
    /// <summary>
    /// Allocates a block of 4096 bytes or more, aligned to 32 bytes. The address new gave is kept
    /// in the 4 bytes before the block, so Deallocate can give the whole request back.
    /// </summary>
    internal static unsafe void* AllocateManuallyVectorAligned(uint _Bytes)
    {
        uint total = _Bytes + 35;
        if (total <= _Bytes)
        {
            ThrowBadAlloc();
        }
        int raw = (int)@new(total);
        int aligned = (raw + 35) & ~31;
        *(int*)(aligned - 4) = raw;
        return (void*)aligned;
    }

    /// <summary>
    /// The free path that matches the allocators: blocks of 4096 bytes or more came from AllocateManuallyVectorAligned.
    /// </summary>
    internal static unsafe void Deallocate(void* _Ptr, uint _Bytes)
    {
        if (_Bytes >= 0x1000)
        {
            _Ptr = (void*)(*(int*)((long)_Ptr - 4L));
            _Bytes += 35;
        }
        delete(_Ptr, _Bytes);
    }

    /// <summary>
    /// Frees the storage of a buffer whose first, last and end pointers sit at 0, 4 and 8, and
    /// leaves it empty. The block size is end minus first, whatever the element size.
    /// </summary>
    internal static unsafe void FreeVector(void* self)
    {
        int first = *(int*)self;
        if (first != 0)
        {
            Deallocate((void*)first, (uint)(*(int*)((long)self + 8L) - first));
            Construct((std.vector_uchar*)self);
        }
    }

    internal static unsafe void Tidy(std.vector_uchar* self)
    {
        FreeVector(self);
    }

    internal static unsafe void Tidy(std.vector_list_iterator* self)
    {
        FreeVector(self);
    }

    internal static unsafe void Tidy(std.vector_ushort* self)
    {
        FreeVector(self);
    }

    /// <summary>
    /// The length error: a request over the element limit. It throws, so no allocation follows.
    /// </summary>
    internal static void ThrowLengthError()
    {
        throw new InvalidOperationException("vector too long");
    }

    internal static void ThrowShortVectorLengthError()
    {
        ThrowLengthError();
    }

    internal static void ThrowWordVectorLengthError()
    {
        ThrowLengthError();
    }

    /// <summary>The out-of-range error of a string offset.</summary>
    internal static void ThrowWideStringOutOfRange()
    {
        throw new ArgumentOutOfRangeException("_Off", "invalid string position");
    }

    internal static void ThrowStringOutOfRange()
    {
        ThrowWideStringOutOfRange();
    }

    /// <summary>The out-of-memory error.</summary>
    internal static void ThrowBadAlloc()
    {
        throw new OutOfMemoryException("bad allocation");
    }

    /// <summary>
    /// Moves the 4-byte buffer to a block of exactly _Newcapacity elements, keeping its elements.
    /// </summary>
    internal static unsafe void Reallocate(std.vector_list_iterator* self, uint _Newcapacity)
    {
        uint size = GetSize(self);
        std.list_iterator* block = Allocate((std.allocator_list_iterator*)self, _Newcapacity);
        int first = *(int*)self;
        UninitializedMove((std.list_iterator*)first, (std.list_iterator*)(first + (int)(size << 2)), block, (std.allocator_list_iterator*)self);
        FreeVector(self);
        *(int*)self = (int)block;
        *(int*)((long)self + 4L) = (int)block + (int)(size << 2);
        *(int*)((long)self + 8L) = (int)block + (int)(_Newcapacity << 2);
    }

    /// <summary>
    /// Moves [_First, _Last) to _Dest and returns the end of what was written.
    /// </summary>
    internal static unsafe std.list_iterator* UninitializedMove(std.list_iterator* _First, std.list_iterator* _Last, std.list_iterator* _Dest, std.allocator_list_iterator* _Al)
    {
        return (std.list_iterator*)MoveRange(_First, _Last, _Dest);
    }

    internal static unsafe byte* UninitializedMove(byte* _First, byte* _Last, byte* _Dest, std.allocator_uchar* _Al)
    {
        return (byte*)MoveRange(_First, _Last, _Dest);
    }

    internal static unsafe ushort* UninitializedMove(ushort* _First, ushort* _Last, ushort* _Dest, std.allocator_ushort* _Al)
    {
        return (ushort*)MoveRange(_First, _Last, _Dest);
    }

    private static unsafe void* MoveRange(void* _First, void* _Last, void* _Dest)
    {
        uint count = (uint)((long)_Last - (long)_First);
        memmove(_Dest, _First, count);
        return (void*)((long)_Dest + count);
    }

    /// <summary>
    /// Assigns _Count bytes from _Ptr, moving to the heap when they do not fit.
    /// </summary>
    internal static unsafe std.basic_string_char* Assign(std.basic_string_char* _This, sbyte* _Ptr, uint _Count)
    {
        return WriteTail(_This, 0, _Ptr, _Count, 0);
    }

    /// <summary>
    /// Appends _Count bytes from _Ptr.
    /// </summary>
    internal static unsafe std.basic_string_char* Append(std.basic_string_char* _This, sbyte* _Ptr, uint _Count)
    {
        return WriteTail(_This, GetSize(_This), _Ptr, _Count, 0);
    }

    /// <summary>
    /// Appends _Count copies of _Ch.
    /// </summary>
    internal static unsafe std.basic_string_char* Append(std.basic_string_char* _This, uint _Count, sbyte _Ch)
    {
        return WriteTail(_This, GetSize(_This), null, _Count, _Ch);
    }

    /// <summary>
    /// Keeps the first _Keep bytes and writes _Count bytes after them: from _Ptr, or copies of _Ch
    /// when _Ptr is null. When the capacity at offset 20 is too small, the text moves to a new
    /// block of the grown capacity (the request rounded up to 16 bytes less one, or half as much
    /// again as before, whichever is more), and the old block goes only after the copy, so _Ptr
    /// may point into the string itself.
    /// </summary>
    private static unsafe std.basic_string_char* WriteTail(std.basic_string_char* _This, uint _Keep, sbyte* _Ptr, uint _Count, sbyte _Ch)
    {
        uint max = MaxSize(_This);
        if (_Count > max - _Keep)
        {
            ThrowLengthError();
        }
        uint newSize = _Keep + _Count;
        uint oldCap = (uint)(*(int*)((long)_This + 20L));
        sbyte* text = GetStringPointer(_This);
        sbyte* target = text;
        if (newSize > oldCap)
        {
            uint newCap = newSize | 15;
            if (newCap > max || oldCap > max - oldCap / 2)
            {
                newCap = max;
            }
            else if (newCap < oldCap + oldCap / 2)
            {
                newCap = oldCap + oldCap / 2;
            }
            target = Allocate((std.allocator_char*)null, newCap + 1);
            memmove(target, text, _Keep);
            *(int*)((long)_This + 20L) = (int)newCap;
        }
        if (_Ptr != null)
        {
            memmove(target + _Keep, _Ptr, _Count);
        }
        else
        {
            new Span<sbyte>(target + _Keep, (int)_Count).Fill(_Ch);
        }
        if (target != text)
        {
            if (oldCap >= 16)
            {
                Deallocate(text, oldCap + 1);
            }
            *(int*)_This = (int)target;
        }
        EndString(_This, newSize);
        return _This;
    }

    /// <summary>
    /// Frees a wide string's heap block, if it has one, and leaves it empty and inline.
    /// </summary>
    private static unsafe void FreeWideString(std.basic_string_wchar* self)
    {
        uint capacity = (uint)(*(int*)((long)self + 20L));
        if (capacity >= 8)
        {
            Deallocate((void*)(*(int*)self), (capacity + 1) << 1);
        }
        TidyInit(self);
    }

    /// <summary>
    /// Gives an empty deque its 8-byte container proxy, which points back at the deque.
    /// </summary>
    internal static unsafe void AllocateProxy(std.lg* self)
    {
        std._Container_proxy* proxy = Allocate((std.oi*)self, 1);
        *(int*)proxy = (int)self;
        *(int*)((long)proxy + 4L) = 0;
        *(int*)self = (int)proxy;
    }

    internal static unsafe void AllocateProxy(std.deque_alloc_event_filter* self)
    {
        AllocateProxy((std.lg*)self);
    }

    internal static unsafe void AllocateProxy(std.mm* self)
    {
        AllocateProxy((std.lg*)self);
    }

    /// <summary>
    /// Destroys a deque of 16-byte elements: frees its blocks, its map and its proxy.
    /// </summary>
    internal static unsafe void Tidy(std.lg* self)
    {
        DestroyDeque(self, 16, null);
    }

    /// <summary>
    /// Destroys a deque whose elements are larger than 8 bytes, one element a block: tears down
    /// each element with _Destroy (when given), frees every block, the map and the proxy.
    /// </summary>
    private static unsafe void DestroyDeque(void* self, uint _Elem, delegate*<void*, void> _Destroy)
    {
        int map = *(int*)((long)self + 4L);
        uint mapsize = (uint)(*(int*)((long)self + 8L));
        uint off = (uint)(*(int*)((long)self + 12L));
        uint size = (uint)(*(int*)((long)self + 16L));
        for (uint i = off; _Destroy != null && i != off + size; i++)
        {
            _Destroy((void*)(*(int*)(map + (int)(GetBlock((std.lh*)self, i) << 2))));
        }
        for (uint i = 0; i < mapsize; i++)
        {
            int block = *(int*)(map + (int)(i << 2));
            if (block != 0)
            {
                Deallocate((void*)block, _Elem);
            }
        }
        if (map != 0)
        {
            Deallocate((void*)map, mapsize << 2);
        }
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        *(int*)((long)self + 12L) = 0;
        *(int*)((long)self + 16L) = 0;
        FreeProxy((std.lg*)self);
    }

    /// <summary>
    /// The element a deque iterator points at: its deque is at offset 0 and its offset at 4. The
    /// 16-byte elements sit one to a block, so the block holds the element itself.
    /// </summary>
    internal static unsafe std.hl* Dereference(std.hj* _This)
    {
        int deque = *(int*)_This;
        uint block = GetBlock((std.lh*)deque, (uint)(*(int*)((long)_This + 4L)));
        return (std.hl*)(*(int*)(*(int*)(deque + 4) + (int)(block << 2)));
    }

    /// <summary>
    /// Makes a 0x24-byte list node linked to _Next and _Prev. With a null _Next it is the
    /// sentinel, linked to itself both ways.
    /// </summary>
    internal static unsafe int BuyNode(std.list_alloc* self, int _Next, int _Prev)
    {
        int node = (int)@new(0x24);
        if (_Next == 0)
        {
            _Next = node;
            _Prev = node;
        }
        *(int*)node = _Next;
        *(int*)(node + 4) = _Prev;
        return node;
    }

    /// <summary>
    /// Frees a list: every node after the sentinel at offset 0, with its value, then the sentinel
    /// itself.
    /// </summary>
    internal static unsafe void Tidy(std.list* self)
    {
        int head = *(int*)self;
        int node = *(int*)head;
        while (node != head)
        {
            int next = *(int*)node;
            FreeNode((std.list_buy*)self, (std.list_node*)node);
            node = next;
        }
        *(int*)((long)self + 4L) = 0;
        FreeHeadNode((std.list_alloc*)self);
    }

    /// <summary>
    /// Makes a tree's 72-byte head node: its three links point at itself, and it is black (+12)
    /// and the nil node (+13).
    /// </summary>
    internal static unsafe std.tree_node* BuyHeadNode(std.tree_alloc* self)
    {
        std.tree_node* head = Allocate((std.allocator_tree_node*)self, 1);
        *(int*)head = (int)head;
        *(int*)((long)head + 4L) = (int)head;
        *(int*)((long)head + 8L) = (int)head;
        *((byte*)head + 12) = 1;
        *((byte*)head + 13) = 1;
        return head;
    }

    internal static unsafe void FreeNode(std.allocator_tree_node* self, std.tree_node* _Pnode)
    {
        Deallocate(_Pnode, 72);
    }

    /// <summary>
    /// Tears down a tree node's value in place. No member of the value type that owns a block
    /// is known, so nothing is released, and flags 0 leaves the memory with its node.
    /// </summary>
    internal static unsafe void* ScalarDeletingDestructor(std.tree_value* self, uint flags)
    {
        return self;
    }

    /// <summary>
    /// Steps a tree iterator to the next node in order: the leftmost node of the right subtree,
    /// or else the first parent reached from a left child. The nil node (+13) does not move.
    /// </summary>
    internal static unsafe void Increment(std.ib* _This)
    {
        byte* node = (byte*)(*(int*)_This);
        if (node[13] != 0)
        {
            return;
        }
        byte* next = (byte*)(*(int*)(node + 8));
        if (next[13] == 0)
        {
            while (((byte*)(*(int*)next))[13] == 0)
            {
                next = (byte*)(*(int*)next);
            }
        }
        else
        {
            while ((next = (byte*)(*(int*)(node + 4)))[13] == 0 && (int)node == *(int*)(next + 8))
            {
                node = next;
            }
        }
        *(int*)_This = (int)next;
    }

    /// <summary>
    /// Destroys the function slot: drops the callable at offset 0x24, freeing it unless it lives
    /// inside the object, and leaves the slot empty.
    /// </summary>
    internal static unsafe void Tidy(std.im* self)
    {
        if (!IsEmpty(self))
        {
            if (!IsLocal(self))
            {
                delete(GetImpl(self), 0);
            }
            SetImpl(self, null);
        }
    }

    internal static unsafe void Tidy(std.il* self)
    {
        Tidy((std.im*)self);
    }

    /// <summary>
    /// Destroys a range of 40-byte property thunks: each holds its wide name at 0 and its byte
    /// buffer at 24.
    /// </summary>
    internal static unsafe void DestroyRange(krabs.testing.record_property_thunk* _First, krabs.testing.record_property_thunk* _Last, std.allocator_record_property_thunk* _Al)
    {
        for (long p = (long)_First; p != (long)_Last; p += 40)
        {
            FreeWideString((std.basic_string_wchar*)p);
            Tidy((std.vector_uchar*)(p + 24));
        }
    }

    /// <summary>
    /// Destroys a record_builder's vector of property thunks.
    /// </summary>
    internal static unsafe void Tidy(std.vector_record_property_thunk* self)
    {
        DestroyRange((krabs.testing.record_property_thunk*)(*(int*)self), (krabs.testing.record_property_thunk*)(*(int*)((long)self + 4L)), null);
        FreeVector(self);
    }

    /// <summary>
    /// Destroys a vector of 28-byte properties, each with its wide name at 0.
    /// </summary>
    internal static unsafe void Tidy(std.vector_property* self)
    {
        DestroyWideStrings(self, 28);
    }

    /// <summary>
    /// Destroys a vector of 24-byte wide strings.
    /// </summary>
    internal static unsafe void Tidy(std.vector_wstring* self)
    {
        DestroyWideStrings(self, 24);
    }

    private static unsafe void DestroyWideStrings(void* self, int _Stride)
    {
        for (int p = *(int*)self; p != *(int*)((long)self + 4L); p += _Stride)
        {
            FreeWideString((std.basic_string_wchar*)p);
        }
        FreeVector(self);
    }

    /// <summary>
    /// Copies the 0x68-byte event-record header, then gives the copy its own byte buffer, and
    /// points the header's UserData (0x5C) and UserDataLength (0x56) at it.
    /// </summary>
    internal static unsafe void Construct(krabs.testing.synth_record* self, _EVENT_RECORD* _Record, std.vector_uchar* _Buffer)
    {
        memmove(self, _Record, 0x68);
        std.vector_uchar* buffer = (std.vector_uchar*)((long)self + 0x68L);
        uint size = GetSize(_Buffer);
        Buy(buffer, size);
        *(int*)((long)buffer + 4L) = (int)UninitializedMove(buffer, (byte*)(*(int*)_Buffer), (byte*)(*(int*)_Buffer + (int)size), (byte*)(*(int*)buffer));
        *(int*)((long)self + 0x5CL) = *(int*)buffer;
        *(ushort*)((long)self + 0x56L) = (ushort)size;
    }

    /// <summary>
    /// The holder drops its reference to the container it held, then takes the error-info
    /// container and a reference to it; the count sits after the container's vtable pointer.
    /// </summary>
    internal static unsafe void Adopt(boost.exception_detail.refcount_ptr* self, int _Px)
    {
        int held = *(int*)self;
        if (held != 0)
        {
            *(int*)(held + 4) -= 1;
        }
        *(int*)self = _Px;
        if (_Px != 0)
        {
            *(int*)(_Px + 4) += 1;
        }
    }

    /// <summary>
    /// Tears down a provider's base: its deque of 40-byte callbacks at 0 and its deque of
    /// event filters at 20.
    /// </summary>
    internal static unsafe void Destruct(krabs.details.fu* self)
    {
        DestroyDeque(self, 40, &DestroyCallback);
        DestroyDeque((byte*)self + 20, 80, &DestroyFilter);
    }

    /// <summary>
    /// Tears down an event filter: its deque of callbacks at 0 and its predicate slot at 20.
    /// </summary>
    internal static unsafe void Destruct(krabs.event_filter* self)
    {
        Tidy((std.im*)((byte*)self + 20));
        DestroyDeque(self, 40, &DestroyCallback);
    }

    private static unsafe void DestroyCallback(void* _Elem)
    {
        Tidy((std.im*)_Elem);
    }

    private static unsafe void DestroyFilter(void* _Elem)
    {
        Destruct((krabs.event_filter*)_Elem);
    }

    /// <summary>
    /// No member of krabs.sm or krabs.sd that owns a block is known, so tearing
    /// one down releases nothing.
    /// </summary>
    internal static unsafe void Destruct(krabs.sm* self)
    {
    }

    internal static unsafe void Destruct(krabs.sd* self)
    {
    }

    /// <summary>
    /// The get position of a stream buffer. The buffer keeps the addresses of its get-area
    /// pointers: of the start at offset 12, of the position at 28 and of the count at 44.
    /// </summary>
    internal static unsafe sbyte* Gptr(std.basic_streambuf_char* _This)
    {
        return (sbyte*)(*(int*)(*(int*)((long)_This + 28L)));
    }

    internal static unsafe sbyte* Eback(std.basic_streambuf_char* _This)
    {
        return (sbyte*)(*(int*)(*(int*)((long)_This + 12L)));
    }

    /// <summary>
    /// Moves the get position by _Off and the count left by the opposite.
    /// </summary>
    internal static unsafe void Gbump(std.basic_streambuf_char* _This, int _Off)
    {
        *(int*)(*(int*)((long)_This + 44L)) -= _Off;
        *(int*)(*(int*)((long)_This + 28L)) += _Off;
    }
}
