/*
 * Helpers that work on raw memory laid out as fixed structures of 32-bit fields, read and written
 * through int pointers at set byte offsets. Vectors keep first, last and end at offsets 0, 4 and
 * 8. Strings keep their capacity at offset 20 and either an inline buffer or a heap pointer at
 * offset 0. Lists keep their head node at 0 and their size at 4. Allocation goes one of three
 * ways: null for zero bytes, @new below 0x1000 bytes, and AllocateManuallyVectorAligned from there
 * up. Constructors zero their fields before buying storage, and destructors release owned blocks
 * through free, delete or Tidy. Many accessors only reinterpret the same address as another view
 * type, because those views all start at the object's first byte.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>
    /// Placement form: no memory is obtained. _Where comes back unchanged and _Size is ignored, so
    /// the caller must already own at least _Size bytes there.
    /// </summary>
    internal static unsafe void* @new(uint _Size, void* _Where)
    {
        return _Where;
    }

    internal static int MaxInt()
    {
        return int.MaxValue;
    }

    /// <summary>
    /// Pairs with CopyConstruct(std.exception_ptr*, std.exception_ptr*). Both hand the real work to
    /// the __ExceptionPtr helpers, so neither touches the object's fields directly.
    /// </summary>
    internal static unsafe void Destruct(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy(self);
    }

    /// <summary>
    /// __ExceptionPtrCopy fills self from _Rhs. Self is returned so the call can be used directly
    /// where a constructed value is expected.
    /// </summary>
    [SpecialName]
    internal static unsafe std.exception_ptr* CopyConstruct(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    /// <summary>
    /// Copies exactly one byte. The wide overload AssignChar(char*, char*) copies two.
    /// </summary>
    internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    /// <summary>
    /// This base keeps no record of iterators, so there is nothing to detach and the body is empty.
    /// Adopt(std._Iterator_base0*, void*) is empty for the same reason.
    /// </summary>
    internal static unsafe void OrphanAll(std._Container_base0* self)
    {
    }

    internal static unsafe void Adopt(std._Iterator_base0* self, void* container)
    {
    }

    /// <summary>
    /// The first 32-bit field of self is zeroed rather than copied from other, so the new container
    /// starts with no link of its own. Nothing in other is read.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Container_base12* CopyConstruct(std._Container_base12* self, std._Container_base12* other)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// A null parent leaves the iterator's field as it was. Otherwise the iterator takes the
    /// parent's first 32-bit field as its own.
    /// </summary>
    internal static unsafe void Adopt(std._Iterator_base12* self, std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(int*)self = *(int*)_Parent;
        }
    }

    /// <summary>
    /// A one-byte element means the byte count equals the element count, so no overflow guard is
    /// needed. Compare GetSizeOfTwoByteElements and GetSizeOfFourByteElements, which saturate.
    /// </summary>
    internal static uint GetSizeOfOneByteElements(uint _Count)
    {
        return _Count;
    }

    internal static unsafe void* DefaultAllocate(uint _Bytes)
    {
        return @new(_Bytes);
    }

    /// <summary>
    /// Returns self untouched and never reads other.
    /// </summary>
    [SpecialName]
    internal static unsafe std.fa* CopyConstruct(std.fa* self, std.fa* other)
    {
        return self;
    }

    /// <summary>
    /// An HRESULT is a failure only when its sign bit is set. Zero and positive codes such as 1
    /// return quietly, and only negative ones reach _com_issue_error.
    /// </summary>
    internal static void CheckHResult(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// VariantInit must run first. VariantCopy clears the destination before copying into it, so
    /// without this step it would act on whatever bytes self held. A negative result from the copy
    /// is raised through _com_issue_error, the same way CheckHResult handles it.
    /// </summary>
    [SpecialName]
    internal static unsafe _variant_t* CopyConstruct(_variant_t* self, _variant_t* varSrc)
    {
        VariantInit((tagVARIANT*)self);
        int hr = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
        return self;
    }

    /// <summary>
    /// The critical section must be initialized before any thread enters it, and must be paired
    /// with exactly one Destruct(krabs.critical_section*).
    /// </summary>
    internal static unsafe krabs.critical_section* Construct(krabs.critical_section* self)
    {
        InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return self;
    }

    /// <summary>
    /// After DeleteCriticalSection, the memory must not be entered again unless
    /// Construct(krabs.critical_section*) runs on it first.
    /// </summary>
    internal static unsafe void Destruct(krabs.critical_section* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }

    /// <summary>
    /// The source is split at byte offset 0x68. The first part goes in as an _EVENT_RECORD and the
    /// byte vector starting at 0x68 as a std.vector_uchar. The Construct overload that takes both
    /// builds self from them.
    /// </summary>
    [SpecialName]
    internal static unsafe krabs.testing.synth_record* CopyConstruct(krabs.testing.synth_record* self, krabs.testing.synth_record* other)
    {
        Construct(self, (_EVENT_RECORD*)other, (std.vector_uchar*)((long)other + 0x68L));
        return self;
    }

    /// <summary>
    /// Only the byte vector at offset 0x68 is released. The part in front of it is not touched.
    /// </summary>
    internal static unsafe void Destruct(krabs.testing.synth_record* self)
    {
        Tidy((std.vector_uchar*)((long)self + 0x68L));
    }

    /// <summary>
    /// Reads the pointer stored at offset 0. Right after
    /// Construct(boost.exception_detail.refcount_ptr*) this is null.
    /// </summary>
    internal static unsafe boost.exception_detail.error_info_container* Get(boost.exception_detail.refcount_ptr* self)
    {
        return (boost.exception_detail.error_info_container*)(*(int*)self);
    }

    /// <summary>
    /// Reads x's stored 32-bit pointer and hands it to Adopt, which updates self. Self is returned
    /// so assignments can chain.
    /// </summary>
    internal static unsafe boost.exception_detail.refcount_ptr* Assign(boost.exception_detail.refcount_ptr* self, boost.exception_detail.refcount_ptr* x)
    {
        Adopt(self, *(int*)x);
        return self;
    }

    /// <summary>
    /// A zero field is the empty state that Get then returns as null.
    /// </summary>
    internal static unsafe boost.exception_detail.refcount_ptr* Construct(boost.exception_detail.refcount_ptr* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe void Destruct(std.vector_list_iterator* self)
    {
        Tidy(self);
    }

    /// <summary>
    /// The block is freed only when the stored pointer is non-zero. The field is not cleared
    /// afterwards. FreeOwned has the same body.
    /// </summary>
    internal static unsafe void Destruct(std.unique_ptr_char_array* self)
    {
        int owned = *(int*)self;
        if (owned != 0)
        {
            free(owned);
        }
    }

    /// <summary>
    /// There is no range check, so _Pos must be less than the size from GetSize(std.vector_uchar*).
    /// </summary>
    internal static unsafe byte* ElementAt(std.vector_uchar* self, uint _Pos)
    {
        // Worked example: if first is 0x2000 and _Pos is 5, the result is 0x2005. Each element is
        // one byte, so no scaling is applied.
        return (byte*)(*(int*)self + (int)_Pos);
    }

    /// <summary>
    /// Size in bytes is last minus first. Capacity, from GetCapacity, is end minus first.
    /// </summary>
    internal static unsafe uint GetSize(std.vector_uchar* self)
    {
        // Worked example: first at 0x2000 and last at 0x2010 give 16 bytes. The same count is the
        // element count, since each element is one byte.
        return (uint)(*(int*)((long)self + 4L) - *(int*)self);
    }

    internal static unsafe void Destruct(std.vector_uchar* self)
    {
        Tidy(self);
    }

    internal static unsafe void Destruct(std.il* self)
    {
        Tidy(self);
    }

    /// <summary>
    /// Releases only the head node stored at offset 0, as a 0x24-byte block, through FreeHeadNode.
    /// Nodes still linked to it are not visited here.
    /// </summary>
    internal static unsafe void Destruct(std.list_buy* self)
    {
        FreeHeadNode((std.list_alloc*)self);
    }

    /// <summary>
    /// None of the string view types below own anything by themselves, so their destructors have
    /// empty bodies.
    /// </summary>
    internal static unsafe void Destruct(std.string_alloc_wchar* self)
    {
    }

    internal static unsafe void Destruct(std.string_alloc_char* self)
    {
    }

    internal static unsafe void Destruct(std.string_compressed_pair_wchar* self)
    {
    }

    internal static unsafe void Destruct(std.string_compressed_pair_char* self)
    {
    }

    internal static unsafe void Destruct(std.string_val_wchar* self)
    {
    }

    internal static unsafe void Destruct(std.string_val_char* self)
    {
    }

    /// <summary>
    /// Compares the values but returns a pointer. On a tie, _Left wins: with 3 and 3 the result is
    /// _Left.
    /// </summary>
    internal static unsafe uint* Max(uint* _Left, uint* _Right)
    {
        return ((*_Left >= *_Right) ? _Left : _Right);
    }

    internal static unsafe std.free_deleter* GetDeleter(std.ll* self)
    {
        return (std.free_deleter*)self;
    }

    /// <summary>
    /// The head node is deleted with size 0x24. That is the same node size used by FreeNode0,
    /// FreeNode and Deallocate, so all node releases agree.
    /// </summary>
    internal static unsafe void FreeHeadNode(std.list_alloc* self)
    {
        delete((void*)(*(int*)self), 0x24);
    }

    internal static unsafe void Destruct(std.list* self)
    {
        Tidy(self);
    }

    /// <summary>
    /// Only a float 0 is written at offset 0, where GetMaxLoadFactor(std.uhash_compare*) reads it.
    /// The hasher and key_equal arguments are not used.
    /// </summary>
    internal static unsafe std.uhash_compare* Construct(std.uhash_compare* self, std.hasher _Hasharg, std.key_equal _Keyeqarg)
    {
        *(float*)self = 0f;
        return self;
    }

    internal static unsafe std.allocator_list_value* Construct(std.allocator_list_value* self)
    {
        return self;
    }

    /// <summary>
    /// Same check as the unique_ptr_char_array destructor. The pointer stays in the field
    /// afterwards, so Get still returns the freed address.
    /// </summary>
    internal static unsafe void FreeOwned(std.unique_ptr_char_array* self)
    {
        int owned = *(int*)self;
        if (owned != 0)
        {
            free(owned);
        }
    }

    /// <summary>
    /// Returns the raw stored pointer without changing ownership.
    /// </summary>
    internal static unsafe sbyte* Get(std.unique_ptr_char_array* self)
    {
        return (sbyte*)(*(int*)self);
    }

    internal static unsafe std.allocator_uchar* CopyConstruct(std.allocator_uchar* self, std.allocator_uchar* _Al)
    {
        return self;
    }

    /// <summary>
    /// For vector_alloc_uchar, first sits at offset 0, last at 4 and end at 8. Each Const accessor
    /// returns the same address as its non-Const twin.
    /// </summary>
    internal static unsafe byte** GetMylast(std.vector_alloc_uchar* self)
    {
        return (byte**)((long)self + 4L);
    }

    internal static unsafe byte** GetMylastConst(std.vector_alloc_uchar* self)
    {
        return (byte**)((long)self + 4L);
    }

    internal static unsafe byte** GetMyfirst(std.vector_alloc_uchar* self)
    {
        return (byte**)self;
    }

    internal static unsafe byte** GetMyfirstConst(std.vector_alloc_uchar* self)
    {
        return (byte**)self;
    }

    /// <summary>
    /// The vector value, the allocator and the enclosing object all begin at the same address.
    /// These casts therefore only change the view, never the location.
    /// </summary>
    internal static unsafe std.vector_val_uchar* GetVectorVal(std.vector_alloc_uchar* self)
    {
        return (std.vector_val_uchar*)self;
    }

    internal static unsafe std.allocator_uchar* GetAllocator(std.vector_alloc_uchar* self)
    {
        return (std.allocator_uchar*)self;
    }

    internal static unsafe std.allocator_uchar* GetAllocatorConst(std.vector_alloc_uchar* self)
    {
        return (std.allocator_uchar*)self;
    }

    /// <summary>
    /// All three pointers are zeroed up front. A zero request thus leaves a valid empty vector and
    /// returns false. On success, last equals first (size 0) and end is first plus the capacity.
    /// For example, 100 bytes gives end = block + 100.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Buy(std.vector_uchar* self, uint _Newcapacity)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        // A zero capacity allocates nothing and keeps the zeroed pointers.
        if (_Newcapacity == 0)
        {
            return false;
        }
        // Requests above 0x7fffffff go to ThrowLengthError before any allocation is tried.
        if (_Newcapacity > 0x7fffffff)
        {
            ThrowLengthError();
        }
        // Blocks under 0x1000 bytes come from @new and larger ones from AllocateManuallyVectorAligned. Release must use the
        // matching path for the size.
        void* block = (_Newcapacity < 0x1000) ? @new(_Newcapacity) : AllocateManuallyVectorAligned(_Newcapacity);
        *(int*)self = (int)block;
        *(int*)((long)self + 4L) = (int)block;
        *(int*)((long)self + 8L) = (int)((long)block + _Newcapacity);
        // True tells the caller that storage was obtained and the three pointers now refer to it.
        return true;
    }

    internal static unsafe std.allocator_ushort* CopyConstruct(std.allocator_ushort* self, std.allocator_ushort* _Al)
    {
        return self;
    }

    internal static unsafe ushort** GetMylast(std.vector_alloc_ushort* self)
    {
        return (ushort**)((long)self + 4L);
    }

    internal static unsafe ushort** GetMylastConst(std.vector_alloc_ushort* self)
    {
        return (ushort**)((long)self + 4L);
    }

    internal static unsafe ushort** GetMyfirst(std.vector_alloc_ushort* self)
    {
        return (ushort**)self;
    }

    internal static unsafe ushort** GetMyfirstConst(std.vector_alloc_ushort* self)
    {
        return (ushort**)self;
    }

    internal static unsafe std.vector_val_ushort* GetVectorVal(std.vector_alloc_ushort* self)
    {
        return (std.vector_val_ushort*)self;
    }

    internal static unsafe std.allocator_ushort* GetAllocator(std.vector_alloc_ushort* self)
    {
        return (std.allocator_ushort*)self;
    }

    /// <summary>
    /// Zeroing offset 0x24 is the state that IsEmpty(std.il*) reports as true. The other bytes are
    /// not touched.
    /// </summary>
    internal static unsafe std.il* Construct(std.il* self)
    {
        *(int*)((long)self + 0x24L) = 0;
        return self;
    }

    /// <summary>
    /// Same setup as Buy(std.vector_uchar*), but for 16-bit elements. Capacity is counted in elements, so storage ends
    /// at twice that many bytes past first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Buy(std.vector_ushort* self, uint _Newcapacity)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        if (_Newcapacity == 0)
        {
            return false;
        }
        // The element limit here is 0x7fffffff, checked before Allocate doubles the count into bytes.
        if (_Newcapacity > 0x7fffffff)
        {
            ThrowShortVectorLengthError();
        }
        // For example, a request of 10 elements gives 20 bytes, so end = block + 20 while last
        // stays at block.
        ushort* block = Allocate((std.allocator_ushort*)self, _Newcapacity);
        *(int*)self = (int)block;
        *(int*)((long)self + 4L) = (int)block;
        *(int*)((long)self + 8L) = (int)block + ((int)_Newcapacity << 1);
        return true;
    }

    internal static unsafe uint GetSize(std.vector_ushort* self)
    {
        // The byte distance is halved into elements. For example, first at 0x3000 and last at
        // 0x3014 give 20 bytes, which is 10 elements.
        return (uint)((int)(*(int*)((long)self + 4L) - *(int*)self) >> 1);
    }

    internal static unsafe void Destruct(std.string_val_wchar._Bxty* self)
    {
    }

    /// <summary>
    /// The capacity sits at offset 20. When it is below 8, the characters live in place starting at
    /// self. From 8 up, offset 0 holds a pointer to heap text. For example, a capacity of 7 returns
    /// self.
    /// </summary>
    internal static unsafe char* GetMyptr(std.string_val_wchar* self)
    {
        char* result = (char*)self;
        // The threshold 8 must match LargeStringEngaged(std.string_val_wchar*). Otherwise the two
        // would disagree about where the text lives.
        if (8u <= (uint)(*(int*)((long)self + 20L)))
        {
            result = (char*)(*(int*)self);
        }
        return result;
    }

    internal static unsafe std.allocator_wchar* CopyConstruct(std.allocator_wchar* self, std.allocator_wchar* _Al)
    {
        return self;
    }

    internal static unsafe std.string_val_wchar* GetStringVal(std.string_alloc_wchar* self)
    {
        return (std.string_val_wchar*)self;
    }

    internal static unsafe std.string_val_wchar* GetStringValConst(std.string_alloc_wchar* self)
    {
        return (std.string_val_wchar*)self;
    }

    internal static unsafe std.allocator_wchar* GetAllocator(std.string_alloc_wchar* self)
    {
        return (std.allocator_wchar*)self;
    }

    internal static unsafe void Destruct(std.string_val_char._Bxty* self)
    {
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LargeStringEngaged(std.string_val_char* self)
    {
        // Uses the same threshold of 16 as GetMyptr(std.string_val_char*). True means the text is
        // on the heap behind the pointer at offset 0.
        return 16u <= (uint)(*(int*)((long)self + 20L));
    }

    /// <summary>
    /// Narrow-character version of GetMyptr(std.string_val_wchar*). The inline buffer holds the text while the capacity is
    /// below 16; otherwise offset 0 is the pointer.
    /// </summary>
    internal static unsafe sbyte* GetMyptr(std.string_val_char* self)
    {
        sbyte* result = (sbyte*)self;
        if (16u <= (uint)(*(int*)((long)self + 20L)))
        {
            result = (sbyte*)(*(int*)self);
        }
        return result;
    }

    internal static unsafe std.allocator_char* CopyConstruct(std.allocator_char* self, std.allocator_char* _Al)
    {
        return self;
    }

    internal static unsafe std.string_val_char* GetStringVal(std.string_alloc_char* self)
    {
        return (std.string_val_char*)self;
    }

    internal static unsafe std.string_val_char* GetStringValConst(std.string_alloc_char* self)
    {
        return (std.string_val_char*)self;
    }

    internal static unsafe std.allocator_char* GetAllocator(std.string_alloc_char* self)
    {
        return (std.allocator_char*)self;
    }

    internal static unsafe std.allocator_char* GetAllocatorConst(std.string_alloc_char* self)
    {
        return (std.allocator_char*)self;
    }

    internal static unsafe void OrphanAll(std.string_alloc_char* self)
    {
    }

    /// <summary>
    /// The string limit is 0x7fffffff characters. MaxSize(std.allocator_char*) allows up to
    /// uint.MaxValue.
    /// </summary>
    internal static unsafe uint MaxSize(std.basic_string_char* self)
    {
        return 0x7fffffff;
    }

    internal static unsafe sbyte* Allocate(std.allocator_char* self, uint _Count)
    {
        return (sbyte*)((_Count < 0x1000) ? ((_Count != 0) ? @new(_Count) : null) : AllocateManuallyVectorAligned(_Count));
    }

    internal static unsafe std.free_deleter* GetDeleter(std.ne* self)
    {
        return (std.free_deleter*)self;
    }

    internal static unsafe sbyte** GetPointer(std.ll* self)
    {
        return (sbyte**)self;
    }

    /// <summary>
    /// For vectors of list iterators, end is at offset 8, last at 4 and first at 0, with each
    /// element 4 bytes wide.
    /// </summary>
    internal static unsafe std.list_iterator** GetMyend(std.vector_alloc_list_iterator* self)
    {
        return (std.list_iterator**)((long)self + 8L);
    }

    internal static unsafe std.list_iterator** GetMylast(std.vector_alloc_list_iterator* self)
    {
        return (std.list_iterator**)((long)self + 4L);
    }

    internal static unsafe std.list_iterator** GetMyfirst(std.vector_alloc_list_iterator* self)
    {
        return (std.list_iterator**)self;
    }

    internal static unsafe std.allocator_list_iterator* GetAllocator(std.vector_alloc_list_iterator* self)
    {
        return (std.allocator_list_iterator*)self;
    }

    internal static unsafe void OrphanAll(std.vector_alloc_list_iterator* self)
    {
    }

    internal static unsafe void OrphanRange(std.vector_list_iterator* self, std.list_iterator* _First, std.list_iterator* _Last)
    {
    }

    /// <summary>
    /// Elements are 4 bytes, so the byte span is shifted right by 2. For example, first 0x4000 and
    /// end 0x4028 give 40 bytes, which is 10 elements.
    /// </summary>
    internal static unsafe uint GetCapacity(std.vector_list_iterator* self)
    {
        return (uint)((int)(*(int*)((long)self + 8L) - *(int*)self) >> 2);
    }

    /// <summary>
    /// Only growth is handled. A request at or below the current capacity returns without touching
    /// the storage.
    /// </summary>
    internal static unsafe void Reserve(std.vector_list_iterator* self, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)((int)(*(int*)((long)self + 8L) - *(int*)self) >> 2))
        {
            // Above 0x3fffffff elements the byte count no longer fits in 32 bits, so ThrowWordVectorLengthError is called
            // before Reallocate.
            if (_Newcapacity > 0x3fffffff)
            {
                ThrowWordVectorLengthError();
            }
            Reallocate(self, _Newcapacity);
        }
    }

    /// <summary>
    /// The allocator argument is ignored, and all three pointers start at zero, which is the empty
    /// state.
    /// </summary>
    internal static unsafe std.vector_list_iterator* Construct(std.vector_list_iterator* self, std.allocator_list_iterator* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    /// <summary>
    /// The list keeps its head node at offset 0 and its element count at offset 4.
    /// </summary>
    internal static unsafe uint* GetMysize(std.list_alloc* self)
    {
        return (uint*)((long)self + 4L);
    }

    internal static unsafe std.list_node** GetMyhead(std.list_alloc* self)
    {
        return (std.list_node**)self;
    }

    /// <summary>
    /// Releases the 0x24-byte node memory without touching the value inside it. Use FreeNode when
    /// the value also owns memory.
    /// </summary>
    internal static unsafe void FreeNode0(std.list_alloc* self, std.list_node* _Pnode)
    {
        delete(_Pnode, 0x24);
    }

    /// <summary>
    /// The value at node offset 8 is destroyed with flags 0. That frees only what the value owns,
    /// never its own storage.
    /// </summary>
    internal static unsafe void FreeNode(std.list_buy* self, std.list_node* _Pnode)
    {
        // This must come before delete. The value lives inside the node block, so reading it after
        // the block is released would read freed memory.
        ScalarDeletingDestructor((std.list_value*)((long)_Pnode + 8L), 0);
        delete(_Pnode, 0x24);
    }

    /// <summary>
    /// The list needs a sentinel node from BuyNode before it is usable. The fields are zeroed first so
    /// a failed allocation never leaves stale pointers behind.
    /// </summary>
    internal static unsafe std.list* Construct(std.list* self, std.allocator_list_value* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)self = BuyNode((std.list_alloc*)self, 0, 0);
        return self;
    }

    /// <summary>
    /// The max load factor is the float at offset 0. End(std.hash*, ...) reads a different word, at
    /// offset 4.
    /// </summary>
    internal static unsafe float* GetMaxLoadFactor(std.hash* self)
    {
        return (float*)self;
    }

    /// <summary>
    /// The word at offset 4 is copied into the result as its node pointer. The result is returned
    /// so it can be used inline.
    /// </summary>
    internal static unsafe std.list_iterator* End(std.hash* self, std.list_iterator* result)
    {
        *(int*)result = *(int*)((long)self + 4L);
        return result;
    }

    internal static unsafe std.vector_val_uchar* GetVectorVal(std.vector_compressed_pair_uchar* self)
    {
        return (std.vector_val_uchar*)self;
    }

    internal static unsafe std.allocator_uchar* GetAllocator(std.vector_compressed_pair_uchar* self)
    {
        return (std.allocator_uchar*)self;
    }

    internal static unsafe std.allocator_uchar* GetAllocatorConst(std.vector_compressed_pair_uchar* self)
    {
        return (std.allocator_uchar*)self;
    }

    internal static unsafe byte** GetMyend(std.vector_alloc_uchar* self)
    {
        return (byte**)((long)self + 8L);
    }

    internal static unsafe std.vector_val_uchar* GetVectorValConst(std.vector_alloc_uchar* self)
    {
        return (std.vector_val_uchar*)self;
    }

    internal static unsafe void OrphanAll(std.vector_alloc_uchar* self)
    {
    }

    internal static unsafe void OrphanRange(std.vector_uchar* self, byte* _First, byte* _Last)
    {
    }

    /// <summary>
    /// The capacity is in bytes, since each element is one byte: end minus first.
    /// </summary>
    internal static unsafe uint GetCapacity(std.vector_uchar* self)
    {
        return (uint)(*(int*)((long)self + 8L) - *(int*)self);
    }

    internal static unsafe uint MaxSize(std.vector_uchar* self)
    {
        return 0x7fffffff;
    }

    internal static unsafe byte* Allocate(std.allocator_uchar* self, uint _Count)
    {
        return (byte*)((_Count < 0x1000) ? ((_Count != 0) ? @new(_Count) : null) : AllocateManuallyVectorAligned(_Count));
    }

    internal static unsafe std.vector_val_ushort* GetVectorVal(std.vector_compressed_pair_ushort* self)
    {
        return (std.vector_val_ushort*)self;
    }

    internal static unsafe std.allocator_ushort* GetAllocator(std.vector_compressed_pair_ushort* self)
    {
        return (std.allocator_ushort*)self;
    }

    internal static unsafe ushort** GetMyend(std.vector_alloc_ushort* self)
    {
        return (ushort**)((long)self + 8L);
    }

    internal static unsafe std.vector_val_ushort* GetVectorValConst(std.vector_alloc_ushort* self)
    {
        return (std.vector_val_ushort*)self;
    }

    internal static unsafe std.allocator_ushort* GetAllocatorConst(std.vector_alloc_ushort* self)
    {
        return (std.allocator_ushort*)self;
    }

    internal static unsafe void OrphanAll(std.vector_alloc_ushort* self)
    {
    }

    /// <summary>
    /// Returns the object's own start. IsLocal compares the stored pointer at offset 0x24 against
    /// this same address.
    /// </summary>
    internal static unsafe void* GetSpace(std.il* self)
    {
        return self;
    }

    /// <summary>
    /// Stores the pointer at offset 0x24, which GetImpl, IsLocal and IsEmpty all read.
    /// </summary>
    internal static unsafe void SetImpl(std.il* self, std.nu* _Ptr)
    {
        *(int*)((long)self + 0x24L) = (int)_Ptr;
    }

    internal static unsafe std.nu* GetImpl(std.il* self)
    {
        return (std.nu*)(*(int*)((long)self + 0x24L));
    }

    /// <summary>
    /// True when the pointer at 0x24 equals self, which is the address GetSpace returns. The stored
    /// object then sits inside this object rather than elsewhere.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLocal(std.il* self)
    {
        return *(int*)((long)self + 0x24L) == (long)self;
    }

    /// <summary>
    /// True only when offset 0x24 holds zero, as left by Construct(std.il*).
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.il* self)
    {
        return *(int*)((long)self + 0x24L) == 0;
    }

    internal static unsafe void OrphanRange(std.vector_ushort* self, ushort* _First, ushort* _Last)
    {
    }

    internal static unsafe uint GetCapacity(std.vector_ushort* self)
    {
        // Two-byte elements, so the byte span is halved. For example, 30 bytes between first and
        // end is a capacity of 15.
        return (uint)((int)(*(int*)((long)self + 8L) - *(int*)self) >> 1);
    }

    internal static unsafe uint MaxSize(std.vector_ushort* self)
    {
        return 0x7fffffff;
    }

    internal static unsafe ushort* Allocate(std.allocator_ushort* self, uint _Count)
    {
        uint bytes = _Count << 1;
        if (0x7fffffff < _Count)
        {
            bytes = uint.MaxValue;
        }
        else if (bytes < 0x1000)
        {
            return (ushort*)((bytes != 0) ? @new(bytes) : null);
        }
        return (ushort*)AllocateManuallyVectorAligned(bytes);
    }

    internal static unsafe std.string_val_wchar* GetStringVal(std.string_compressed_pair_wchar* self)
    {
        return (std.string_val_wchar*)self;
    }

    internal static unsafe std.string_val_wchar* GetStringValConst(std.string_compressed_pair_wchar* self)
    {
        return (std.string_val_wchar*)self;
    }

    internal static unsafe std.allocator_wchar* GetAllocator(std.string_compressed_pair_wchar* self)
    {
        return (std.allocator_wchar*)self;
    }

    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LargeStringEngaged(std.string_val_wchar* self)
    {
        // Eight wide characters fill 16 bytes, the same inline space the narrow string switches
        // over at.
        return 8u <= (uint)(*(int*)((long)self + 20L));
    }

    internal static unsafe std.allocator_wchar* GetAllocatorConst(std.string_alloc_wchar* self)
    {
        return (std.allocator_wchar*)self;
    }

    internal static unsafe void OrphanAll(std.string_alloc_wchar* self)
    {
    }

    internal static unsafe std.string_val_char* GetStringVal(std.string_compressed_pair_char* self)
    {
        return (std.string_val_char*)self;
    }

    internal static unsafe std.string_val_char* GetStringValConst(std.string_compressed_pair_char* self)
    {
        return (std.string_val_char*)self;
    }

    internal static unsafe std.allocator_char* GetAllocator(std.string_compressed_pair_char* self)
    {
        return (std.allocator_char*)self;
    }

    internal static unsafe std.allocator_char* GetAllocatorConst(std.string_compressed_pair_char* self)
    {
        return (std.allocator_char*)self;
    }

    /// <summary>
    /// The allocator reports the full uint range. The narrow and wide strings cap themselves lower
    /// in their own MaxSize overloads.
    /// </summary>
    internal static unsafe uint MaxSize(std.allocator_char* allocator)
    {
        return uint.MaxValue;
    }

    /// <summary>
    /// The wide string limit is 0x7ffffffe, one below the narrow limit.
    /// </summary>
    internal static unsafe uint MaxSize(std.basic_string_wchar* self)
    {
        return 0x7ffffffe;
    }

    /// <summary>
    /// Same doubling and saturation as Allocate(std.allocator_ushort*, uint). For example, 2048
    /// characters make 4096 bytes and take the aligned path.
    /// </summary>
    internal static unsafe char* Allocate(std.allocator_wchar* self, uint _Count)
    {
        uint bytes = _Count << 1;
        if (0x7fffffff < _Count)
        {
            bytes = uint.MaxValue;
        }
        else if (bytes < 0x1000)
        {
            return (char*)((bytes != 0) ? @new(bytes) : null);
        }
        return (char*)AllocateManuallyVectorAligned(bytes);
    }

    /// <summary>
    /// Copies one 16-bit unit, the width of a wide character.
    /// </summary>
    internal static unsafe void AssignChar(char* _Left, char* _Right)
    {
        *(short*)_Left = *(short*)_Right;
    }

    internal static unsafe sbyte** GetPointerConst(std.ne* self)
    {
        return (sbyte**)self;
    }

    internal static unsafe std.allocator_list_iterator* GetAllocator(std.vector_compressed_pair_list_iterator* self)
    {
        return (std.allocator_list_iterator*)self;
    }

    internal static unsafe std.list_iterator** GetMyendConst(std.vector_alloc_list_iterator* self)
    {
        return (std.list_iterator**)((long)self + 8L);
    }

    internal static unsafe std.list_iterator** GetMyfirstConst(std.vector_alloc_list_iterator* self)
    {
        return (std.list_iterator**)self;
    }

    internal static unsafe std.vector_val_list_iterator* GetVectorVal(std.vector_alloc_list_iterator* self)
    {
        return (std.vector_val_list_iterator*)self;
    }

    /// <summary>
    /// Same setup as the other Buy overloads, but for 4-byte elements with a limit of 0x3fffffff.
    /// For example, a request of 3 gives end = block + 12.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Buy(std.vector_list_iterator* self, uint _Newcapacity)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        if (_Newcapacity == 0)
        {
            return false;
        }
        if (_Newcapacity > 0x3fffffff)
        {
            ThrowWordVectorLengthError();
        }
        std.list_iterator* block = Allocate((std.allocator_list_iterator*)self, _Newcapacity);
        *(int*)self = (int)block;
        *(int*)((long)self + 4L) = (int)block;
        *(int*)((long)self + 8L) = (int)block + ((int)_Newcapacity << 2);
        return true;
    }

    /// <summary>
    /// Grows by half the current capacity. For example, a capacity of 10 gives a half of 5 and a
    /// geometric size of 15. A new size of 12 then returns 15, while 20 returns 20.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.vector_list_iterator* self, uint _Newsize)
    {
        uint capacity = (uint)((int)(*(int*)((long)self + 8L) - *(int*)self) >> 2);
        uint half = capacity >> 1;
        // Written as a subtraction so the check itself cannot overflow. When capacity plus half
        // would pass 0x3fffffff, the requested size is returned as is.
        if (capacity > 0x3fffffff - half)
        {
            return _Newsize;
        }
        uint geometric = half + capacity;
        return ((_Newsize <= geometric) ? geometric : _Newsize);
    }

    internal static unsafe uint MaxSize(std.vector_list_iterator* self)
    {
        return 0x3fffffff;
    }

    internal static unsafe uint GetSize(std.vector_list_iterator* self)
    {
        // The filled byte span is shifted right by 2 to count 4-byte elements.
        return (uint)((int)(*(int*)((long)self + 4L) - *(int*)self) >> 2);
    }

    internal static unsafe std.list_val* GetListVal(std.list_alloc* self)
    {
        return (std.list_val*)self;
    }

    internal static unsafe std.allocator_list_node* GetAllocator(std.list_alloc* self)
    {
        return (std.allocator_list_node*)self;
    }

    /// <summary>
    /// The end of the list is the head node stored at offset 0, which serves as the sentinel.
    /// </summary>
    internal static unsafe std.list_iterator* End(std.list* self, std.list_iterator* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe float* GetMaxLoadFactor(std.uhash_compare* self)
    {
        return (float*)self;
    }

    internal static unsafe std.vector_val_uchar* GetVectorValConst(std.vector_compressed_pair_uchar* self)
    {
        return (std.vector_val_uchar*)self;
    }

    internal static unsafe uint MaxSize(std.allocator_uchar* allocator)
    {
        return uint.MaxValue;
    }

    internal static unsafe byte** GetMyendConst(std.vector_alloc_uchar* self)
    {
        return (byte**)((long)self + 8L);
    }

    internal static unsafe std.vector_val_ushort* GetVectorValConst(std.vector_compressed_pair_ushort* self)
    {
        return (std.vector_val_ushort*)self;
    }

    internal static unsafe std.allocator_ushort* GetAllocatorConst(std.vector_compressed_pair_ushort* self)
    {
        return (std.allocator_ushort*)self;
    }

    internal static unsafe uint MaxSize(std.allocator_ushort* allocator)
    {
        return 0x7fffffff;
    }

    internal static unsafe ushort** GetMyendConst(std.vector_alloc_ushort* self)
    {
        return (ushort**)((long)self + 8L);
    }

    internal static unsafe void* GetSpaceConst(std.il* self)
    {
        return self;
    }

    internal static unsafe std.allocator_wchar* GetAllocatorConst(std.string_compressed_pair_wchar* self)
    {
        return (std.allocator_wchar*)self;
    }

    internal static unsafe uint MaxSize(std.allocator_wchar* allocator)
    {
        return 0x7fffffff;
    }

    internal static unsafe std.vector_val_list_iterator* GetVectorVal(std.vector_compressed_pair_list_iterator* self)
    {
        return (std.vector_val_list_iterator*)self;
    }

    internal static unsafe uint MaxSize(std.allocator_list_iterator* allocator)
    {
        return 0x3fffffff;
    }

    internal static unsafe std.list_iterator** GetMylastConst(std.vector_alloc_list_iterator* self)
    {
        return (std.list_iterator**)((long)self + 4L);
    }

    internal static unsafe std.vector_val_list_iterator* GetVectorValConst(std.vector_alloc_list_iterator* self)
    {
        return (std.vector_val_list_iterator*)self;
    }

    internal static unsafe std.allocator_list_iterator* GetAllocatorConst(std.vector_alloc_list_iterator* self)
    {
        return (std.allocator_list_iterator*)self;
    }

    internal static unsafe void UninitializedMove(std.vector_list_iterator* self, std.list_iterator* _First, std.list_iterator* _Last, std.list_iterator* _Dest)
    {
        UninitializedMove(_First, _Last, _Dest, (std.allocator_list_iterator*)self);
    }

    /// <summary>
    /// The count is quadrupled into bytes. Counts above 0x3fffffff saturate to uint.MaxValue rather
    /// than wrapping. For example, 0x40000000 times 4 would wrap to 0.
    /// </summary>
    internal static unsafe std.list_iterator* Allocate(std.allocator_list_iterator* self, uint _Count)
    {
        uint bytes = _Count << 2;
        if (0x3fffffff < _Count)
        {
            bytes = uint.MaxValue;
        }
        else if (bytes < 0x1000)
        {
            return (std.list_iterator*)((bytes != 0) ? @new(bytes) : null);
        }
        return (std.list_iterator*)AllocateManuallyVectorAligned(bytes);
    }

    internal static unsafe std.list_val* GetListVal(std.list_compressed_pair* self)
    {
        return (std.list_val*)self;
    }

    internal static unsafe std.allocator_list_node* GetAllocator(std.list_compressed_pair* self)
    {
        return (std.allocator_list_node*)self;
    }

    /// <summary>
    /// Only the node pointer is stored. _Plist is not kept.
    /// </summary>
    internal static unsafe std.list_iterator* InitNodeIterator(std.list_iterator* self, std.list_node* _Pnode, std.list_val* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.om* GetSecond(std.ol* self)
    {
        return (std.om*)self;
    }

    internal static unsafe float* GetMaxLoadFactor(std.om* self)
    {
        return (float*)self;
    }

    internal static unsafe std.vector_val_list_iterator* GetVectorValConst(std.vector_compressed_pair_list_iterator* self)
    {
        return (std.vector_val_list_iterator*)self;
    }

    internal static unsafe std.allocator_list_iterator* GetAllocatorConst(std.vector_compressed_pair_list_iterator* self)
    {
        return (std.allocator_list_iterator*)self;
    }

    internal static unsafe void UninitializedMove(std.vector_list_iterator* self, std.list_iterator* _First, std.list_iterator* _Last, std.list_iterator* _Dest, std.cj _Tag)
    {
        UninitializedMove(_First, _Last, _Dest, (std.allocator_list_iterator*)self);
    }

    internal static unsafe std.ea* InitNodeIterator(std.ea* self, std.list_node* _Pnode, std.list_val* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Returns _Left on a tie: with 4 and 4 the result is _Left. Otherwise the pointer to the
    /// smaller value is returned.
    /// </summary>
    internal static unsafe uint* Min(uint* _Left, uint* _Right)
    {
        return ((*_Right >= *_Left) ? _Left : _Right);
    }

    internal static unsafe std.vector_alloc_uchar* Construct(std.vector_alloc_uchar* self, std.allocator_uchar* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    /// <summary>
    /// Forwards to the four-argument UninitializedMove, using self's address as the allocator view.
    /// </summary>
    internal static unsafe byte* UninitializedMove(std.vector_uchar* self, byte* _First, byte* _Last, byte* _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (std.allocator_uchar*)self);
    }

    internal static unsafe std.vector_alloc_ushort* Construct(std.vector_alloc_ushort* self, std.allocator_ushort* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe ushort* UninitializedMove(std.vector_ushort* self, ushort* _First, ushort* _Last, ushort* _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (std.allocator_ushort*)self);
    }

    internal static unsafe sbyte* Unfancy(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void* AllocateBytes(uint _Bytes)
    {
        return (void*)((_Bytes < 0x1000) ? ((_Bytes != 0) ? @new(_Bytes) : null) : AllocateManuallyVectorAligned(_Bytes));
    }

    internal static unsafe std.allocator_list_iterator* Construct(std.allocator_list_iterator* self, std.allocator_list_value* allocator)
    {
        return self;
    }

    /// <summary>
    /// Only *maxLoadFactor is stored, at offset 0. GetSecond(std.ol*) returns this same address,
    /// and GetMaxLoadFactor(std.om*) reads offset 0 back. The other arguments are ignored.
    /// </summary>
    internal static unsafe std.ol* Construct(std.ol* self, std._One_then_variadic_args_t _Tag, std.hasher* _Val1, std._One_then_variadic_args_t* args, std.key_equal* keyEqual, float* maxLoadFactor)
    {
        *(float*)self = *maxLoadFactor;
        return self;
    }

    /// <summary>
    /// Releases _Ptr with free, which matches blocks obtained from calloc, as in MakeLocaleString.
    /// </summary>
    internal static unsafe void Invoke(std.free_deleter* self, sbyte* _Ptr)
    {
        free(_Ptr);
    }

    internal static unsafe char* Unfancy(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe char** AddressOf(char** _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyElement(std.allocator_wchar* _Al, char** _Ptr)
    {
    }

    /// <summary>
    /// Copies the 32-bit pointer word. Pointers need no cleanup, so the matching DestroyElement
    /// overloads have empty bodies.
    /// </summary>
    internal static unsafe void ConstructElement(std.allocator_wchar* _Al, char** _Ptr, char** value)
    {
        *(int*)_Ptr = *(int*)value;
    }

    internal static unsafe sbyte** AddressOf(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyElement(std.allocator_char* _Al, sbyte** _Ptr)
    {
    }

    internal static unsafe void ConstructElement(std.allocator_char* _Al, sbyte** _Ptr, sbyte** value)
    {
        *(int*)_Ptr = *(int*)value;
    }

    internal static unsafe std.list_value* AddressOf(std.list_value* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Counts up to 0x3fffffff are multiplied by 4. Anything larger returns uint.MaxValue so the
    /// byte count cannot wrap. For example, 0x40000000 would otherwise give 0.
    /// </summary>
    internal static uint GetSizeOfFourByteElements(uint _Count)
    {
        return (_Count <= 0x3fffffff) ? (_Count << 2) : uint.MaxValue;
    }

    internal static unsafe void DestroyRange(std.list_iterator* _First, std.list_iterator* _Last, std.allocator_list_iterator* _Al)
    {
    }

    internal static unsafe std.vector_alloc_list_iterator* Construct(std.vector_alloc_list_iterator* self, std.allocator_list_iterator* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    /// <summary>
    /// Nodes are always released as 0x24-byte blocks, the same size used by FreeNode0 and
    /// FreeHeadNode.
    /// </summary>
    internal static unsafe void Deallocate(std.allocator_list_node* _Al, std.list_node* _Ptr)
    {
        delete(_Ptr, 0x24);
    }

    /// <summary>
    /// Flags 0 free only what the value owns. The value's own storage lies inside a node and is
    /// released later with the node.
    /// </summary>
    internal static unsafe void DestroyElement(std.allocator_list_node* _Al, std.list_value* _Ptr)
    {
        ScalarDeletingDestructor(_Ptr, 0);
    }

    /// <summary>
    /// Same steps as Construct(std.list*, ...): zero the head and size words, then store the
    /// sentinel from BuyNode at offset 0.
    /// </summary>
    internal static unsafe std.list_buy* Construct(std.list_buy* self, std.allocator_list_value* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)self = BuyNode((std.list_alloc*)self, 0, 0);
        return self;
    }

    internal static unsafe void DestroyRange(byte* _First, byte* _Last, std.allocator_uchar* _Al)
    {
    }

    internal static unsafe void DestroyRange(ushort* _First, ushort* _Last, std.allocator_ushort* _Al)
    {
    }

    /// <summary>
    /// Counts up to 0x7fffffff are doubled. Anything larger returns uint.MaxValue.
    /// </summary>
    internal static uint GetSizeOfTwoByteElements(uint _Count)
    {
        return (_Count <= 0x7fffffff) ? (_Count << 1) : uint.MaxValue;
    }

    /// <summary>
    /// The byte difference is divided by 4. For example, pointers 0x5000 and 0x5010 are 4 elements
    /// apart.
    /// </summary>
    internal static unsafe int Distance(std.list_iterator** _First, std.list_iterator** _Last)
    {
        return (*(int*)_Last - *(int*)_First) >> 2;
    }

    /// <summary>
    /// The pointer at offset 24 is freed if non-zero. Bit 0 of flags also deletes the 0x1c-byte
    /// object itself. FreeNode and DestroyElement pass 0 because the value sits inside a node.
    /// </summary>
    internal static unsafe void* ScalarDeletingDestructor(std.list_value* self, uint flags)
    {
        int owned = *(int*)((long)self + 24L);
        if (owned != 0)
        {
            free(owned);
        }
        if ((flags & 1U) != 0)
        {
            delete(self, 0x1cu);
        }
        return self;
    }

    /// <summary>
    /// Same release of the offset-24 pointer as ScalarDeletingDestructor(std.list_value*), without freeing the object.
    /// </summary>
    internal static unsafe void Destruct(std.list_value* self)
    {
        int owned = *(int*)((long)self + 24L);
        if (owned != 0)
        {
            free(owned);
        }
    }

    internal static unsafe std.vector_val_uchar* Construct(std.vector_val_uchar* self)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe std.vector_val_ushort* Construct(std.vector_val_ushort* self)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe std.string_val_wchar._Bxty* Construct(std.string_val_wchar._Bxty* self)
    {
        return self;
    }

    internal static unsafe std.string_val_char._Bxty* Construct(std.string_val_char._Bxty* self)
    {
        return self;
    }

    /// <summary>
    /// Makes a calloc'd copy of a zero-terminated string, terminator included. _Unused and _Cvt are
    /// not read. For example, "abc" gives a count of 4.
    /// </summary>
    internal static unsafe sbyte* MakeLocaleString(sbyte* _Ptr, sbyte* _Unused, _Cvtvec* _Cvt)
    {
        uint _Count;
        sbyte* ptr = _Ptr;
        // An empty string skips the scan, leaving a count of 1, so only the terminator is copied.
        if (*_Ptr != 0)
        {
            do
            {
                ptr++;
            }
            while (*ptr != 0);
        }
        _Count = (uint)((long)ptr - (long)_Ptr + 1L);
        sbyte* result = (sbyte*)calloc(_Count, 1U);
        // A null from calloc goes to ThrowBadAlloc before any byte is written.
        if (result == null)
        {
            ThrowBadAlloc();
        }
        if (0U < _Count)
        {
            // The distance between the two buffers is fixed, so writing at _Ptr plus offset lands
            // at result plus the number of bytes already copied.
            long offset = (long)result - (long)_Ptr;
            do
            {
                *(sbyte*)((long)_Ptr + offset) = *_Ptr;
                _Count--;
                _Ptr++;
            }
            while (_Count > 0U);
        }
        return result;
    }

    internal static unsafe std.allocator_uchar* Forward(std.allocator_uchar* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.vector_compressed_pair_uchar* Construct(std.vector_compressed_pair_uchar* self, std._One_then_variadic_args_t _Tag, std.allocator_uchar* _Val1)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    /// <summary>
    /// The byte difference is the element count, since each element is one byte.
    /// </summary>
    internal static unsafe int Distance(byte** _First, byte** _Last)
    {
        return *(int*)_Last - *(int*)_First;
    }

    internal static unsafe std.allocator_ushort* Forward(std.allocator_ushort* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.vector_compressed_pair_ushort* Construct(std.vector_compressed_pair_ushort* self, std._One_then_variadic_args_t _Tag, std.allocator_ushort* _Val1)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    /// <summary>
    /// The byte difference is halved. For example, 0x6000 to 0x600c is 6 elements.
    /// </summary>
    internal static unsafe int Distance(ushort** _First, ushort** _Last)
    {
        return (*(int*)_Last - *(int*)_First) >> 1;
    }

    internal static unsafe std.allocator_wchar* Forward(std.allocator_wchar* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.allocator_char* Forward(std.allocator_char* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Unused_parameter* Construct(std._Unused_parameter* self, std.cj* unused)
    {
        return self;
    }
}
