/*
 * Static helpers that read and write native standard-library objects in place through raw
 * pointers, loading and storing each pointer or count as a 4-byte int at a fixed byte offset. The
 * three-word vectors keep a first pointer at offset 0, a last pointer at 4 and an end-of-storage
 * pointer at 8. Begin, End, IsEmpty, the Construct overloads and the move helpers all read or
 * write that same order, and a move leaves its source zeroed in the state Construct writes. The
 * five-word objects keep a word at 8 that GetBlock uses as a mask base, a start offset at 12 and a
 * count at 16. Their positions pair the owner's address with an unwrapped offset that only
 * Increment changes. The string helpers choose between the object's own bytes and the pointer at
 * offset 0 by testing the capacity word at 20, and they find the end from the size word at 16.
 */
using System;

partial class Module1
{
    internal static unsafe Guid ToGuid(_GUID* guid)
    {
        // Reads the 16 bytes at guid as one 4-byte field, two 2-byte fields at offsets 4 and 6,
        // and eight single bytes at offsets 8 through 15, and passes them to the Guid constructor
        // in that order. The multi-byte fields are loaded in the machine's byte order, so the Guid
        // receives the same field values the native structure holds.
        return new Guid(*(uint*)guid, *(ushort*)((nint)guid + 4), *(ushort*)((nint)guid + 6), *(byte*)((nint)guid + 8), *(byte*)((nint)guid + 9), *(byte*)((nint)guid + 10), *(byte*)((nint)guid + 11), *(byte*)((nint)guid + 12), *(byte*)((nint)guid + 13), *(byte*)((nint)guid + 14), *(byte*)((nint)guid + 15));
    }

    internal static unsafe sbyte* Release(msclr.interop.details.char_buffer* _This)
    {
        // The held pointer is captured before the slot is cleared. Swapping these two steps would
        // return null and leave no copy of the block anywhere.
        var _Ptr = (sbyte*)(*(int*)_This);
        *(int*)_This = 0;
        // From here the caller, not the buffer, is responsible for freeing the returned block.
        return _Ptr;
    }

    internal static unsafe sbyte* Get(msclr.interop.details.char_buffer* _This)
    {
        // Returns the held pointer without clearing it, so the buffer keeps ownership and its
        // Destruct still frees the block; the result must not be used after that.
        return (sbyte*)(*(int*)_This);
    }

    internal static unsafe void Destruct(msclr.interop.details.char_buffer* _This)
    {
        // Passes the held pointer to free. After Release has run, this pointer is null.
        free((sbyte*)(*(int*)_This));
    }

    /// <summary>
    /// Stores the block returned by malloc as the buffer's single word. If malloc returns null, the
    /// buffer holds null, and Get and Release both return null.
    /// </summary>
    internal static unsafe msclr.interop.details.char_buffer* Construct(msclr.interop.details.char_buffer* _This, uint _size)
    {
        *(int*)_This = (int)malloc(_size);
        return _This;
    }

    internal static unsafe std.basic_string_wchar** GetMylast(std.vector_alloc_wstring* _This)
    {
        // Returns the address of the last-pointer slot at offset 4, not its value, so a caller can
        // move the vector's end by writing through it.
        return (std.basic_string_wchar**)((nint)_This + 4);
    }

    internal static unsafe std.vector_val_wstring* GetVectorVal(std.vector_alloc_wstring* _This)
    {
        // The three pointer words start at offset 0, so the vector's own address doubles as the
        // address of its value part.
        return (std.vector_val_wstring*)_This;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.vector_record_property_thunk_iterator* _This, std.vector_record_property_thunk_iterator* _Right)
    {
        // Two positions are unequal exactly when their stored element addresses differ. The owning
        // vector is not part of the comparison.
        return (krabs.testing.record_property_thunk*)(*(int*)_This) != (krabs.testing.record_property_thunk*)(*(int*)_Right);
    }

    internal static unsafe krabs.testing.record_property_thunk* Dereference(std.vector_record_property_thunk_iterator* _This)
    {
        // Returns the stored element address as is. It only points at an element while the
        // position lies before End.
        return (krabs.testing.record_property_thunk*)(*(int*)_This);
    }

    internal static unsafe void OrphanRange(std.vector_wstring* _This, std.basic_string_wchar* _First, std.basic_string_wchar* _Last)
    {
    }

    /// <summary>
    /// A freshly constructed vector has zero in both words and so reports false here.
    /// </summary>
    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasUnusedCapacity(std.vector_wstring* _This)
    {
        // Compares the pointers at offsets 8 and 4, whereas IsEmpty(std.vector_wstring*) compares those at offsets 0 and 4.
        return (std.basic_string_wchar*)(*(int*)((nint)_This + 8)) != (std.basic_string_wchar*)(*(int*)((nint)_This + 4));
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.vector_wstring* _This)
    {
        // True when the pointers at offsets 0 and 4 are equal, which the all-null state after
        // the source clear in MoveFrom(std.vector_wstring*) satisfies.
        return (std.basic_string_wchar*)(*(int*)_This) == (std.basic_string_wchar*)(*(int*)((nint)_This + 4));
    }

    internal static unsafe std.basic_string_wchar* UncheckedEnd(std.vector_wstring* _This)
    {
        // Reads the last word directly, with no check against the first word. For an empty vector
        // this equals UncheckedBegin.
        return (std.basic_string_wchar*)(*(int*)((nint)_This + 4));
    }

    internal static unsafe std.basic_string_wchar* UncheckedBegin(std.vector_wstring* _This)
    {
        // Null for a vector in the zeroed state that Construct, MoveConstruct or MoveFrom leaves
        // behind.
        return (std.basic_string_wchar*)(*(int*)_This);
    }

    internal static unsafe void Destruct(std.vector_wstring* _This)
    {
        // Cleanup is delegated entirely to Tidy, and this method resets none of the three words
        // itself.
        Tidy(_This);
    }

    /// <summary>
    /// Moves the three words of _Right into _This and then zeroes _Right. Only _This still
    /// refers to the buffer, and _Right is left in the same empty state Construct(std.vector_record_property_thunk*) produces.
    /// </summary>
    internal static unsafe std.vector_wstring* MoveConstruct(std.vector_wstring* _This, std.vector_wstring* _Right)
    {
        *(int*)_This = 0;
        *(uint*)((nint)_This + 4) = 0;
        *(uint*)((nint)_This + 8) = 0;
        *(int*)_This = *(int*)_Right;
        *(uint*)((nint)_This + 4) = *(uint*)((nint)_Right + 4);
        *(uint*)((nint)_This + 8) = *(uint*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(uint*)((nint)_Right + 4) = 0;
        *(uint*)((nint)_Right + 8) = 0;
        // The first three stores zero _This and are then overwritten by the copies, so its final
        // contents come only from _Right.
        return _This;
    }

    /// <summary>
    /// Writes the vector's last word into the position, and Begin writes the first word. For an
    /// empty vector the two are equal, so IteratorEquals reports true and a loop between them runs
    /// no steps.
    /// </summary>
    internal static unsafe std.vector_record_property_thunk_iterator* End(std.vector_record_property_thunk* _This, std.vector_record_property_thunk_iterator* _Result)
    {
        *(uint*)_Result = *(uint*)((nint)_This + 4);
        return _Result;
    }

    internal static unsafe std.vector_record_property_thunk_iterator* Begin(std.vector_record_property_thunk* _This, std.vector_record_property_thunk_iterator* _Result)
    {
        *(int*)_Result = *(int*)_This;
        return _Result;
    }

    internal static unsafe void Destruct(std.vector_record_property_thunk* _This)
    {
        Tidy(_This);
    }

    /// <summary>
    /// All three words start at zero, so Begin and End both yield null and IteratorNotEquals on
    /// them returns false at once.
    /// </summary>
    internal static unsafe std.vector_record_property_thunk* Construct(std.vector_record_property_thunk* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        return _This;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.hj* _This, std.hj* _Right)
    {
        // Only the offset word at 4 is compared, and the owner address at offset 0 is ignored. Two
        // positions with the same offset compare equal even if they were built for different
        // objects.
        return (std.vector_property_iterator*)(*(int*)((nint)_This + 4)) != (std.vector_property_iterator*)(*(int*)((nint)_Right + 4));
    }

    internal static unsafe std.hk* Increment(std.hk* _This)
    {
        *(uint*)((nint)_This + 4) = *(uint*)((nint)_This + 4) + 1;
        // Advances the unwrapped offset by exactly one. A loop from Begin reaches End's
        // start-plus-count value by counting up, and turning an offset into a map slot is left to
        // a mask like GetBlock's.
        return _This;
    }

    internal static unsafe std.hl* Dereference(std.hk* _This)
    {
        // Reinterprets the same memory as std.hj* and forwards. This relies on std.hk and std.hj
        // sharing the layout that Increment and IteratorNotEquals read: the owner at 0 and the
        // offset at 4.
        return Dereference((std.hj*)_This);
    }

    /// <summary>
    /// The end position is the start offset at 12 plus the count at 16, and it is not wrapped here.
    /// With offset 6 and count 5 it is 11. A mask such as the one GetBlock(std.lg*) applies later reduces it to a
    /// slot.
    /// </summary>
    internal static unsafe std.hk* End(std.hm* _This, std.hk* _Position)
    {
        *(int*)_Position = (int)_This;
        *(uint*)((nint)_Position + 4) = *(uint*)((nint)_This + 16) + *(uint*)((nint)_This + 12);
        return _Position;
    }

    internal static unsafe std.hk* Begin(std.hm* _This, std.hk* _Position)
    {
        *(int*)_Position = (int)_This;
        *(uint*)((nint)_Position + 4) = *(uint*)((nint)_This + 12);
        // Begin takes the start offset alone, so a loop from Begin to End visits exactly count
        // positions. With start 6 and count 5, it visits offsets 6 through 10 and stops when
        // Increment reaches 11.
        return _Position;
    }

    /// <summary>
    /// All five words are cleared before AllocateProxy runs, so AllocateProxy sees no map, a map size of zero, and a
    /// zero offset and count.
    /// </summary>
    internal static unsafe std.hm* Construct(std.hm* _This)
    {
        *(uint*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        *(uint*)((nint)_This + 12) = 0;
        *(uint*)((nint)_This + 16) = 0;
        // The cast to std.lg* lets AllocateProxy and the std.lg accessors (GetMap at 4, GetMapsize
        // at 8, GetMyoff at 12, GetMysizeConst at 16) work on this object's words.
        AllocateProxy((std.lg*)_This);
        return _This;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.hn* _This, std.hn* _Right)
    {
        // Compares the element addresses stored at offset 0 of each position.
        return (krabs.property*)(*(int*)_This) != (krabs.property*)(*(int*)_Right);
    }

    internal static unsafe std.vector_property_iterator* Increment(std.vector_property_iterator* _This)
    {
        *(uint*)_This = *(uint*)_This + 28;
        return _This;
    }

    internal static unsafe krabs.property* Dereference(std.vector_property_iterator* _This)
    {
        // Returns the stored address without adjustment. MemberAccess returns the same value.
        return (krabs.property*)(*(int*)_This);
    }

    internal static unsafe krabs.property* Unfancy(krabs.property* _Ptr)
    {
        // Returns the argument unchanged, because a plain pointer needs no conversion.
        return _Ptr;
    }

    internal static unsafe krabs.property* MemberAccess(std.vector_property_iterator* _This)
    {
        return (krabs.property*)(*(int*)_This);
    }

    internal static unsafe krabs.property** GetMylast(std.vector_alloc_property* _This)
    {
        // Same slot layout as GetMylast(std.vector_alloc_wstring*): the address of the last word
        // at offset 4.
        return (krabs.property**)((nint)_This + 4);
    }

    internal static unsafe std.vector_val_property* GetVectorVal(std.vector_alloc_property* _This)
    {
        // The pointer words begin at offset 0, so the address is only retyped.
        return (std.vector_val_property*)_This;
    }

    internal static unsafe void OrphanRange(std.vector_property* _This, krabs.property* _First, krabs.property* _Last)
    {
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasUnusedCapacity(std.vector_property* _This)
    {
        // Compares offsets 8 and 4, like HasUnusedCapacity does for std.vector_wstring.
        return (krabs.property*)(*(int*)((nint)_This + 8)) != (krabs.property*)(*(int*)((nint)_This + 4));
    }

    internal static unsafe std.vector_property_iterator* End(std.vector_property* _This, std.vector_property_iterator* _Result)
    {
        *(int*)_Result = *(int*)((nint)_This + 4);
        // Copies the last word at offset 4, so for an empty vector the result equals what Begin
        // writes.
        return _Result;
    }

    internal static unsafe std.vector_property_iterator* Begin(std.vector_property* _This, std.vector_property_iterator* _Result)
    {
        *(int*)_Result = *(int*)_This;
        return _Result;
    }

    internal static unsafe void Destruct(std.vector_property* _This)
    {
        // Releasing the elements is left to Tidy.
        Tidy(_This);
    }

    /// <summary>
    /// Same move as MoveConstruct(std.vector_wstring*) for krabs.property pointers; _Right ends up empty.
    /// </summary>
    internal static unsafe std.vector_property* MoveConstruct(std.vector_property* _This, std.vector_property* _Right)
    {
        *(int*)_This = 0;
        *(uint*)((nint)_This + 4) = 0;
        *(uint*)((nint)_This + 8) = 0;
        *(int*)_This = *(int*)_Right;
        *(uint*)((nint)_This + 4) = *(uint*)((nint)_Right + 4);
        *(uint*)((nint)_This + 8) = *(uint*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(uint*)((nint)_Right + 4) = 0;
        *(uint*)((nint)_Right + 8) = 0;
        return _This;
    }

    internal static unsafe std.vector_property* Construct(std.vector_property* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        // Zeroed words make Begin and End equal and HasUnusedCapacity false.
        return _This;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool HasPointer(std.unique_ptr_char_array* _This)
    {
        // Reads the single pointer word. An object left by Release or MoveConstruct reports false,
        // because both leave that word zero.
        return (ushort*)(*(int*)_This) != null;
    }

    internal static unsafe sbyte* ElementAt(std.unique_ptr_char_array* _This, uint _Idx)
    {
        // Adds the index to the base address without reading any allocation size, so _Idx must be
        // below the length the buffer was allocated with.
        return (sbyte*)(*(int*)_This) + (int)_Idx;
    }

    internal static unsafe void Swap(std.unique_ptr_char_array* _This, std.unique_ptr_char_array* _Right)
    {
        // Exchanges the two single words through a temporary. When both arguments are the same
        // object, the word ends unchanged.
        var _Ptr = (sbyte*)(*(int*)_This);
        *(int*)_This = *(int*)_Right;
        *(int*)_Right = (int)_Ptr;
    }

    internal static unsafe std.unique_ptr_char_array* MoveConstruct(std.unique_ptr_char_array* _This, std.unique_ptr_char_array* _Right)
    {
        // The source value is captured first, the source is then zeroed, and only then is the
        // value stored into _This. With _This equal to _Right, the pointer therefore survives.
        var _Right_value = (sbyte*)(*(int*)_Right);
        *(int*)_Right = 0;
        *(int*)_This = (int)_Right_value;
        return _This;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.ht* _This, std.ht* _Right)
    {
        // Like IteratorNotEquals(std.hj*), only the offset word at 4 is compared.
        return (std.vector_property_iterator*)(*(int*)((nint)_This + 4)) != (std.vector_property_iterator*)(*(int*)((nint)_Right + 4));
    }

    internal static unsafe std.ht* Increment(std.ht* _This)
    {
        *(uint*)((nint)_This + 4) = *(uint*)((nint)_This + 4) + 1;
        // Adds one to the unwrapped offset, with no wrap.
        return _This;
    }

    internal static unsafe std.ht* End(std.hv* _This, std.ht* _Position)
    {
        *(int*)_Position = (int)_This;
        *(uint*)((nint)_Position + 4) = *(uint*)((nint)_This + 16) + *(uint*)((nint)_This + 12);
        // Same start-plus-count position as End(std.hm*). With start 0 and count 3, the end offset
        // is 3.
        return _Position;
    }

    internal static unsafe std.ht* Begin(std.hv* _This, std.ht* _Position)
    {
        *(int*)_Position = (int)_This;
        *(uint*)((nint)_Position + 4) = *(uint*)((nint)_This + 12);
        // Stores the owner address and the start offset, the pair End extends by the count.
        return _Position;
    }

    internal static unsafe krabs.kernel_provider* Dereference(std.hu* _This)
    {
        return (krabs.kernel_provider*)(*(int*)_This);
    }

    internal static unsafe byte* ElementAtConst(std.vector_uchar* _This, uint _Pos)
    {
        // Forms the byte address of element _Pos from the first word. Nothing compares it with the
        // last word at offset 4, so _Pos must be below the size.
        return (byte*)(*(int*)_This) + (int)_Pos;
    }

    internal static unsafe std.vector_uchar_iterator* End(std.vector_uchar* _This, std.vector_uchar_iterator* _Result)
    {
        *(int*)_Result = *(int*)((nint)_This + 4);
        // Copies the last word, so for an empty vector the result equals what Begin writes.
        return _Result;
    }

    internal static unsafe std.vector_uchar_iterator* Begin(std.vector_uchar* _This, std.vector_uchar_iterator* _Result)
    {
        *(int*)_Result = *(int*)_This;
        return _Result;
    }

    internal static unsafe std.af.__l2.cm* Construct(std.af.__l2.cm* _Idl, std.vector_uchar* _This, byte* _Parg)
    {
        *(int*)_Idl = (int)_This;
        *(uint*)((nint)_Idl + 4) = (uint)_Parg;
        // Stores the vector address at offset 0 and the element pointer at offset 4 of _Idl. The
        // vector itself is not changed.
        return _Idl;
    }

    internal static unsafe std.ae.__l2.cn* Construct(std.ae.__l2.cn* _Idl, std.vector_uchar* _This)
    {
        *(int*)_Idl = (int)_This;
        // Stores only the vector address at offset 0 of _Idl.
        return _Idl;
    }

    /// <summary>
    /// Same move as MoveConstruct(std.vector_wstring*); _Right is left holding null and zero counts.
    /// </summary>
    internal static unsafe std.vector_uchar* MoveConstruct(std.vector_uchar* _This, std.vector_uchar* _Right)
    {
        *(int*)_This = 0;
        *(uint*)((nint)_This + 4) = 0;
        *(uint*)((nint)_This + 8) = 0;
        *(int*)_This = *(int*)_Right;
        *(uint*)((nint)_This + 4) = *(uint*)((nint)_Right + 4);
        *(uint*)((nint)_This + 8) = *(uint*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(uint*)((nint)_Right + 4) = 0;
        *(uint*)((nint)_Right + 8) = 0;
        // The destination's final words are a copy of _Right's, taken before _Right is zeroed.
        return _This;
    }

    internal static unsafe std.vector_uchar* Construct(std.vector_uchar* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        // Zeroed words give equal Begin and End results.
        return _This;
    }

    internal static unsafe std.allocator_uchar* Construct(std.allocator_uchar* _This)
    {
        // Writes nothing and returns the same address.
        return _This;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.hx* _This, std.hx* _Right)
    {
        // Compares only the offset words at 4, as the other five-word positions do.
        return (std.vector_property_iterator*)(*(int*)((nint)_This + 4)) != (std.vector_property_iterator*)(*(int*)((nint)_Right + 4));
    }

    internal static unsafe std.hx* Increment(std.hx* _This)
    {
        *(uint*)((nint)_This + 4) = *(uint*)((nint)_This + 4) + 1;
        // Adds one to the unwrapped offset, with no wrap.
        return _This;
    }

    internal static unsafe std.hx* End(std.hz* _This, std.hx* _Position)
    {
        *(int*)_Position = (int)_This;
        *(uint*)((nint)_Position + 4) = *(uint*)((nint)_This + 16) + *(uint*)((nint)_This + 12);
        // Start plus count gives the end. With start 2 and count 0, End equals Begin at 2, and a
        // loop over the range takes no steps.
        return _Position;
    }

    internal static unsafe std.hx* Begin(std.hz* _This, std.hx* _Position)
    {
        *(int*)_Position = (int)_This;
        *(uint*)((nint)_Position + 4) = *(uint*)((nint)_This + 12);
        // Stores the owner address and the start offset at 12.
        return _Position;
    }

    internal static unsafe krabs.ia* Dereference(std.hy* _This)
    {
        // Returns the pointer stored at offset 0 of the position, retyped.
        return (krabs.ia*)(*(int*)_This);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.ib* _This, std.ib* _Right)
    {
        // Compares the pointers held at offset 0 of each position.
        return (krabs.v1.lttng_kernel_provider*)(*(int*)_This) != (krabs.v1.lttng_kernel_provider*)(*(int*)_Right);
    }

    internal static unsafe std.ic* Increment(std.ic* _This)
    {
        // Forwards to Increment(std.ib*) on the same memory and returns the original std.ic
        // pointer, so the caller keeps its type.
        Increment((std.ib*)_This);
        return _This;
    }

    internal static unsafe std.tree_value* Dereference(std.ic* _This)
    {
        // The value address is 16 bytes past the node address held in the position's first word.
        // Only that word is read.
        return (std.tree_value*)(*(int*)_This + 16);
    }

    internal static unsafe std.ic* Begin(std.tree* _This, std.ic* _Result)
    {
        *(int*)_Result = *(int*)_This;
        // Copies the tree's first word into the position unchanged.
        return _Result;
    }

    /// <summary>
    /// Both words are zeroed first, and then the pointer at offset 0 is replaced by whatever BuyHeadNode
    /// returns for this object.
    /// </summary>
    internal static unsafe std.fv* Construct(std.fv* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)_This = (int)BuyHeadNode((std.tree_alloc*)_This);
        return _This;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.ih* _This, std.ih* _Right)
    {
        // Compares the words at offset 0.
        return (std.hy*)(*(int*)_This) != (std.hy*)(*(int*)_Right);
    }

    internal static unsafe ushort* Dereference(std.ih* _This)
    {
        // Adds 14 bytes to the address held in the first word. Nothing else is read from memory.
        return (ushort*)(*(int*)_This + 14);
    }

    internal static unsafe uint GetSize(std.ii* _This)
    {
        // Returns the word at offset 4. The cast through a pointer type only reinterprets its bits
        // as an unsigned count.
        return (uint)((krabs.ia*)(*(int*)((nint)_This + 4)));
    }

    internal static unsafe std.ih* Begin(std.ii* _This, std.ih* _Result)
    {
        *(int*)_Result = *(int*)_This;
        // Copies the first word into the position.
        return _Result;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.deque_event_filter_iterator* _This, std.deque_event_filter_iterator* _Right)
    {
        // Only the offset words at 4 take part in the comparison.
        return (std.vector_property_iterator*)(*(int*)((nint)_This + 4)) != (std.vector_property_iterator*)(*(int*)((nint)_Right + 4));
    }

    internal static unsafe std.deque_event_filter_iterator* Increment(std.deque_event_filter_iterator* _This)
    {
        *(uint*)((nint)_This + 4) = *(uint*)((nint)_This + 4) + 1;
        // Advances the unwrapped offset by one.
        return _This;
    }

    internal static unsafe std.deque_event_filter_iterator* End(std.deque_event_filter* _This, std.deque_event_filter_iterator* _Position)
    {
        *(int*)_Position = (int)_This;
        *(uint*)((nint)_Position + 4) = *(uint*)((nint)_This + 16) + *(uint*)((nint)_This + 12);
        // Start plus count, not wrapped. With start 10 and count 0, End equals Begin, so iteration
        // over an empty range runs no steps.
        return _Position;
    }

    internal static unsafe std.deque_event_filter_iterator* Begin(std.deque_event_filter* _This, std.deque_event_filter_iterator* _Position)
    {
        *(int*)_Position = (int)_This;
        *(uint*)((nint)_Position + 4) = *(uint*)((nint)_This + 12);
        // Stores the owner address and the start offset.
        return _Position;
    }

    /// <summary>
    /// Same empty state as Construct(std.hm*), here before AllocateProxy runs.
    /// </summary>
    internal static unsafe std.deque_event_filter* Construct(std.deque_event_filter* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        *(uint*)((nint)_This + 12) = 0;
        *(uint*)((nint)_This + 16) = 0;
        // Same cast idea as Construct(std.hm*), here to std.deque_alloc_event_filter*, the
        // overload AllocateProxy takes for this object.
        AllocateProxy((std.deque_alloc_event_filter*)_This);
        return _This;
    }

    internal static unsafe void Destruct(std.im* _This)
    {
        // Cleanup is left to Tidy.
        Tidy(_This);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorNotEquals(std.io* _This, std.io* _Right)
    {
        // Only the offset words at 4 are compared.
        return (std.vector_property_iterator*)(*(int*)((nint)_This + 4)) != (std.vector_property_iterator*)(*(int*)((nint)_Right + 4));
    }

    internal static unsafe std.io* Increment(std.io* _This)
    {
        *(uint*)((nint)_This + 4) = *(uint*)((nint)_This + 4) + 1;
        // Adds one to the unwrapped offset.
        return _This;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.ip* _This)
    {
        // The word at offset 16, the same one End(std.ip*) adds as a count, is read as a pointer here. Null
        // means a count of zero, so this reports an empty container.
        return (krabs.property**)(*(int*)((nint)_This + 16)) == null;
    }

    internal static unsafe std.io* End(std.ip* _This, std.io* _Position)
    {
        *(int*)_Position = (int)_This;
        *(uint*)((nint)_Position + 4) = *(uint*)((nint)_This + 16) + *(uint*)((nint)_This + 12);
        // Start plus count, not wrapped. This sum is zero exactly when both words are zero, as
        // after Construct.
        return _Position;
    }

    internal static unsafe std.io* Begin(std.ip* _This, std.io* _Position)
    {
        *(int*)_Position = (int)_This;
        *(uint*)((nint)_Position + 4) = *(uint*)((nint)_This + 12);
        // Stores the owner address and the start offset.
        return _Position;
    }

    /// <summary>
    /// Same empty state as Construct(std.hm*), here before AllocateProxy runs.
    /// </summary>
    internal static unsafe std.ip* Construct(std.ip* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        *(uint*)((nint)_This + 12) = 0;
        *(uint*)((nint)_This + 16) = 0;
        // The zeroed object is passed to AllocateProxy retyped as std.mm*.
        AllocateProxy((std.mm*)_This);
        return _This;
    }

    internal static unsafe std.vector_ushort_iterator* End(std.vector_ushort* _This, std.vector_ushort_iterator* _Result)
    {
        *(uint*)_Result = *(uint*)((nint)_This + 4);
        // Copies the last word, so an empty vector yields the same value Begin writes.
        return _Result;
    }

    internal static unsafe std.vector_ushort_iterator* Begin(std.vector_ushort* _This, std.vector_ushort_iterator* _Result)
    {
        *(uint*)_Result = *(uint*)_This;
        return _Result;
    }

    internal static unsafe void Destruct(std.vector_ushort* _This)
    {
        // Cleanup is left to Tidy.
        Tidy(_This);
    }

    internal static unsafe std.vector_ushort* Construct(std.vector_ushort* _This)
    {
        *(uint*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        // All three words start at zero.
        return _This;
    }

    internal static unsafe std.allocator_ushort* Construct(std.allocator_ushort* _This)
    {
        return _This;
    }

    internal static unsafe char* Get(std.ir* _Ownership_helper)
    {
        // Returns the owned pointer without clearing it. Destruct still frees it, so the result
        // must not be used after Destruct.
        return (char*)(*(int*)_Ownership_helper);
    }

    internal static unsafe void Destruct(std.ir* _Ownership_helper)
    {
        var _Ptr = (void*)(*(int*)_Ownership_helper);
        // Only a non-null pointer is passed to CoTaskMemFree, so an object whose word is zero is
        // destroyed with no call at all.
        if (_Ptr != null) CoTaskMemFree(_Ptr);
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.basic_string_wchar* _This)
    {
        // Empty exactly when the size word at offset 16 is zero. The capacity word at 20 is not
        // consulted.
        return (std.vector_record_property_thunk_iterator*)(*(int*)((nint)_This + 16)) == null;
    }

    internal static unsafe uint GetSizeConst(std.basic_string_wchar* _This)
    {
        // Returns the size word at offset 16 as a count of 2-byte characters, the unit End
        // multiplies by 2.
        return (uint)((std.vector_record_property_thunk_iterator*)(*(int*)((nint)_This + 16)));
    }

    internal static unsafe char* GetStringPointer(std.basic_string_wchar* _This)
    {
        var _Result = (char*)_This;
        // When the capacity word at offset 20 is 8 or more, the text is at the pointer stored in
        // the first word; otherwise it starts at the object's own address. A capacity of 7 selects
        // the object itself, and 8 selects the pointer.
        if (8u <= (uint)((std.vector_record_property_thunk_iterator*)(*(int*)((nint)_This + 20))))
        {
            _Result = (char*)(*(int*)_This);
        }
        return _Result;
    }

    internal static unsafe std.wstring_iterator* End(std.basic_string_wchar* _This, std.wstring_iterator* _Result)
    {
        var _Ptr = (char*)_This;
        if (8u <= (uint)((std.vector_record_property_thunk_iterator*)(*(int*)((nint)_This + 20))))
        {
            _Ptr = (char*)(*(int*)_This);
        }
        *(int*)_Result = (int)(char*)(*(int*)((nint)_This + 16) * 2 + (nint)_Ptr);
        // The end is the text start plus the size word times 2 bytes. With size 5 and the text at
        // address 1000, the result is 1010, and with size 0 it equals what Begin writes.
        return _Result;
    }

    /// <summary>
    /// Same computation as the std.wstring_iterator overload, written into a std.cb result instead.
    /// </summary>
    internal static unsafe std.cb* End(std.basic_string_wchar* _This, std.cb* _Result)
    {
        var _Ptr = (char*)_This;
        if (8u <= (uint)((std.vector_record_property_thunk_iterator*)(*(int*)((nint)_This + 20))))
        {
            _Ptr = (char*)(*(int*)_This);
        }
        *(int*)_Result = (int)(char*)(*(int*)((nint)_This + 16) * 2 + (nint)_Ptr);
        return _Result;
    }

    internal static unsafe std.wstring_iterator* Begin(std.basic_string_wchar* _This, std.wstring_iterator* _Result)
    {
        var _Ptr = (char*)_This;
        if (8u <= (uint)((std.vector_record_property_thunk_iterator*)(*(int*)((nint)_This + 20))))
        {
            _Ptr = (char*)(*(int*)_This);
        }
        *(int*)_Result = (int)_Ptr;
        // Writes the text start chosen by the same capacity test used in End, so the two positions
        // always refer to the same buffer.
        return _Result;
    }

    internal static unsafe std.cb* Begin(std.basic_string_wchar* _This, std.cb* _Result)
    {
        var _Ptr = (char*)_This;
        if (8u <= (uint)((std.vector_record_property_thunk_iterator*)(*(int*)((nint)_This + 20))))
        {
            _Ptr = (char*)(*(int*)_This);
        }
        *(int*)_Result = (int)_Ptr;
        // Same start as the std.wstring_iterator overload, for a std.cb result.
        return _Result;
    }

    internal static unsafe void Resize(std.basic_string_char* _This, uint _Newsize, sbyte _Ch)
    {
        var _Size = *(uint*)((nint)_This + 16);
        // Equal sizes take the trim branch and end the string at its current length. With size 5,
        // a new size of 2 trims to 2, and a new size of 8 appends three copies of _Ch.
        if (_Newsize <= _Size)
        {
            // trim
            EndString(_This, _Newsize);
        }
        else
        {
            // pad
            Append(_This, _Newsize - _Size, _Ch);
        }
    }

    internal static unsafe sbyte* GetStringPointer(std.basic_string_char* _This)
    {
        var _Result = (sbyte*)_This;
        // Same choice as the wide GetStringPointer, but with a threshold of 16: a capacity of 15
        // keeps the text in the object, and 16 uses the stored pointer.
        if (16u <= (uint)((std.vector_record_property_thunk_iterator*)(*(int*)((nint)_This + 20))))
        {
            _Result = (sbyte*)(*(int*)_This);
        }
        return _Result;
    }

    internal static unsafe sbyte* CharAtConst(std.basic_string_char* _This, uint _Off)
    {
        var _Result = (sbyte*)_This;
        if (16u <= (uint)((std.vector_record_property_thunk_iterator*)(*(int*)((nint)_This + 20))))
        {
            _Result = (sbyte*)(*(int*)_This);
        }
        // The offset is added after the text start is chosen, with no check against the size word,
        // so _Off must be at most the size.
        return _Result + (int)_Off;
    }

    internal static unsafe std.basic_string_char* Append(std.basic_string_char* _This, sbyte* _Ptr)
    {
        var _Ptr_end = _Ptr;
        while (*_Ptr_end != 0) ++_Ptr_end;
        // The count excludes the terminating zero byte. For "abc" the scan stops at index 3 and
        // gives 3, and an empty string gives 0.
        var _Count = (uint)(_Ptr_end - _Ptr);
        return Append(_This, _Ptr, _Count);
    }

    internal static unsafe std.basic_string_char* Append(std.basic_string_char* _This, std.basic_string_char* _Right)
    {
        // The count comes from _Right's size word, so only its stored characters are passed.
        var _Roff = *(uint*)((nint)_Right + 16);
        var _Right_ptr = (sbyte*)_Right;
        // Picks _Right's text start with the same capacity-16 test as GetStringPointer.
        if (16u <= (uint)((std.vector_record_property_thunk_iterator*)(*(int*)((nint)_Right + 20))))
        {
            _Right_ptr = (sbyte*)(*(int*)_Right);
        }
        return Append(_This, _Right_ptr, _Roff);
    }

    internal static unsafe std.basic_string_char* AddAssign(std.basic_string_char* _This, std.basic_string_char* _Right)
    {
        // Forwards to Append, so += and Append share one code path and return the same object.
        return Append(_This, _Right);
    }

    /// <summary>
    /// Returns -1 when nothing was done. With _Meta of -1 it calls Gbump but writes no byte, and it
    /// returns 0 so that success is never confused with the -1 failure value.
    /// </summary>
    internal static unsafe int Pbackfail(std.basic_stringbuf_char* _This, int _Meta)
    {
        var _Pnext = Gptr((std.basic_streambuf_char*)_This);
        // The byte at _Pnext - 1 is read only after _Pnext is found non-null and above the pointer
        // Eback returns.
        if (_Pnext != null && (nuint)(nint)_Pnext > (nuint)(nint)Eback((std.basic_streambuf_char*)_This))
        {
            // A byte is accepted in three cases: _Meta is -1, it equals the byte just before the
            // get position, or the 2 bit of the word at offset 60 is clear. With that bit set,
            // pushing back 'x' where the previous byte is 'y' fails.
            if (-1 == _Meta || (sbyte)_Meta == *(sbyte*)((nint)_Pnext - 1) || (*(int*)((nint)_This + 60) & 2) == 0)
            {
                Gbump((std.basic_streambuf_char*)_This, -1);
                // The new byte goes to the position Gptr reports after Gbump has run, so these two
                // calls must stay in this order.
                if (-1 != _Meta)
                {
                    *Gptr((std.basic_streambuf_char*)_This) = (sbyte)_Meta;
                }
                return _Meta != -1 ? _Meta : 0;
            }
        }
        // Reached when there is no get area, when the get position is already at the start Eback
        // reports, or when the byte differs while the 2 bit is set.
        return -1;
    }

    internal static unsafe std.allocator_char* Construct(std.allocator_char* _This)
    {
        return _This;
    }

    internal static unsafe std.vector_val_wstring* GetVectorVal(std.vector_compressed_pair_wstring* _This)
    {
        // The vector words start at offset 0, so only the type changes.
        return (std.vector_val_wstring*)_This;
    }

    internal static unsafe std.basic_string_wchar** GetMyendConst(std.vector_alloc_wstring* _This)
    {
        // The end-of-storage slot is at offset 8, after the first slot at 0 and the last slot at 4
        // that GetMyfirst and GetMylastConst return.
        return (std.basic_string_wchar**)((nint)_This + 8);
    }

    internal static unsafe std.basic_string_wchar** GetMylastConst(std.vector_alloc_wstring* _This)
    {
        return (std.basic_string_wchar**)((nint)_This + 4);
    }

    internal static unsafe std.basic_string_wchar** GetMyfirst(std.vector_alloc_wstring* _This)
    {
        // Returns the address of the first slot, through which a caller can replace the storage
        // pointer.
        return (std.basic_string_wchar**)_This;
    }

    internal static unsafe std.basic_string_wchar** GetMyfirstConst(std.vector_alloc_wstring* _This)
    {
        return (std.basic_string_wchar**)_This;
    }

    internal static unsafe std.allocator_wstring* GetAllocatorConst(std.vector_alloc_wstring* _This)
    {
        return (std.allocator_wstring*)_This;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.vector_record_property_thunk_iterator* _This, std.vector_record_property_thunk_iterator* _Right)
    {
        // Exact mirror of IteratorNotEquals for the same position type.
        return (krabs.testing.record_property_thunk*)(*(int*)_This) == (krabs.testing.record_property_thunk*)(*(int*)_Right);
    }

    internal static unsafe std.vector_record_property_thunk_iterator* InitPointerIterator(std.vector_record_property_thunk_iterator* _This, krabs.testing.record_property_thunk* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_This = (int)_Parg;
        // Only the element address is stored. _Pvector is never read, so the position keeps no
        // link to its vector.
        return _This;
    }

    internal static unsafe krabs.testing.record_property_thunk** GetMylastConst(std.vector_alloc_record_property_thunk* _This)
    {
        // Address of the last slot at offset 4.
        return (krabs.testing.record_property_thunk**)((nint)_This + 4);
    }

    internal static unsafe krabs.testing.record_property_thunk** GetMyfirstConst(std.vector_alloc_record_property_thunk* _This)
    {
        // Address of the first slot at offset 0.
        return (krabs.testing.record_property_thunk**)_This;
    }

    internal static unsafe std.lf* GetBaseAllocatorConst(std.vector_alloc_record_property_thunk* _This)
    {
        return (std.lf*)_This;
    }

    internal static unsafe std.vector_alloc_record_property_thunk* Construct(std.vector_alloc_record_property_thunk* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        // Zeroes the first, last and end-of-storage words.
        return _This;
    }

    /// <summary>
    /// Copies the three pointers without releasing anything _This held before, so _This should
    /// be empty or freshly built. _Tag is never read. _Right is left all null.
    /// </summary>
    internal static unsafe void MoveFrom(std.vector_wstring* _This, std.vector_wstring* _Right, std.cj _Tag)
    {
        *(int*)_This = *(int*)_Right;
        *(int*)((nint)_This + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)_This + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.hj* _This, std.hj* _Right)
    {
        // Compares only the offset words at 4.
        return (std.vector_property_iterator*)(*(int*)((nint)_This + 4)) == (std.vector_property_iterator*)(*(int*)((nint)_Right + 4));
    }

    internal static unsafe std.hj* Increment(std.hj* _This)
    {
        *(uint*)((nint)_This + 4) = *(uint*)((nint)_This + 4) + 1;
        // Advances the unwrapped offset by one.
        return _This;
    }

    /// <summary>
    /// Stores the unwrapped offset at word 4, the only word the comparisons such as IteratorEquals(std.hj*) look at.
    /// </summary>
    internal static unsafe std.hk* InitDequeIterator(std.hk* _This, uint _Off, std._Container_base12* _Pdeque)
    {
        *(int*)_This = (int)_Pdeque;
        *(uint*)((nint)_This + 4) = _Off;
        return _This;
    }

    internal static unsafe uint* GetMysizeConst(std.lg* _This)
    {
        // Together these accessors return the addresses of the words that End, Begin and GetBlock
        // read by offset: the count at 16, the start offset at 12, the mask base at 8 and the
        // pointer at 4.
        return (uint*)((nint)_This + 16);
    }

    internal static unsafe uint* GetMyoff(std.lg* _This)
    {
        return (uint*)((nint)_This + 12);
    }

    internal static unsafe uint* GetMapsize(std.lg* _This)
    {
        return (uint*)((nint)_This + 8);
    }

    internal static unsafe std.hl*** GetMap(std.lg* _This)
    {
        return (std.hl***)((nint)_This + 4);
    }

    internal static unsafe std.lh* GetDequeValConst(std.lg* _This)
    {
        return (std.lh*)_This;
    }

    internal static unsafe std.li* GetAllocatorConst(std.lg* _This)
    {
        return (std.li*)_This;
    }

    internal static unsafe void OrphanAll(std.lg* _This)
    {
    }

    internal static unsafe void Destruct(std.lg* _This)
    {
        Tidy(_This);
    }

    /// <summary>
    /// Same empty state as Construct(std.hm*) before AllocateProxy runs.
    /// </summary>
    internal static unsafe std.lg* Construct(std.lg* _This)
    {
        *(uint*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        *(uint*)((nint)_This + 12) = 0;
        *(uint*)((nint)_This + 16) = 0;
        // This overload already takes std.lg*, so AllocateProxy gets the zeroed object without a
        // cast.
        AllocateProxy(_This);
        return _This;
    }

    internal static unsafe uint GetBlock(std.lg* _This, uint _Off)
    {
        // Subtracting one from the word at offset 8 gives a mask. With 8 there, offset 11 gives 11
        // & 7 = 3. The result equals the remainder only when that word is a power of two, and a
        // zero word gives an all-ones mask that returns _Off unchanged.
        return ((uint)(*(int*)((nint)_This + 8) - 1)) & _Off;
    }

    internal static unsafe std.hl* Allocate(std.li* _This, uint _Count)
    {
        var _Nbytes = _Count * 16u;
        // Each element takes 16 bytes. Any count above 268435455 would overflow the 32-bit
        // product, since 268435456 × 16 = 2^32, so the byte count is set to uint.MaxValue instead
        // of wrapping to a small value.
        if (268435455u < _Count)
        {
            _Nbytes = uint.MaxValue;
        }
        // For example, count 255 asks for 4080 bytes and takes the @new path, count 256 asks for
        // 4096 and takes the aligned path, and an overflowing count asks for uint.MaxValue on the
        // aligned path.
        void* _Ptr;
        // Requests of 4096 bytes or more go through AllocateManuallyVectorAligned, and smaller nonzero ones go through @new.
        // A zero count allocates nothing and returns null.
        if (_Nbytes >= 4096u)
        {
            _Ptr = AllocateManuallyVectorAligned(_Nbytes);
        }
        else if (_Nbytes != 0)
        {
            _Ptr = @new(_Nbytes);
        }
        else
        {
            _Ptr = null;
        }
        return (std.hl*)_Ptr;
    }

    internal static unsafe std.vector_val_property* GetVectorVal(std.vector_compressed_pair_property* _This)
    {
        // Only the type changes; the words start at offset 0.
        return (std.vector_val_property*)_This;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.hn* _This, std.hn* _Right)
    {
        // Equal exactly when the stored element addresses match.
        return (krabs.property*)(*(int*)_This) == (krabs.property*)(*(int*)_Right);
    }

    /// <summary>
    /// Same 28-byte step as Increment(std.vector_property_iterator*).
    /// </summary>
    internal static unsafe std.hn* Increment(std.hn* _This)
    {
        *(uint*)_This = *(uint*)_This + 28;
        return _This;
    }

    internal static unsafe krabs.property* Dereference(std.hn* _This)
    {
        // Returns the stored address; MemberAccess returns the same value.
        return (krabs.property*)(*(int*)_This);
    }

    internal static unsafe krabs.property* MemberAccess(std.hn* _This)
    {
        return (krabs.property*)(*(int*)_This);
    }

    internal static unsafe std.vector_property_iterator* InitPointerIterator(std.vector_property_iterator* _This, krabs.property* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_This = (int)_Parg;
        // Stores only the element address and ignores _Pvector.
        return _This;
    }

    internal static unsafe krabs.property** GetMyendConst(std.vector_alloc_property* _This)
    {
        // Address of the end-of-storage slot at offset 8.
        return (krabs.property**)((nint)_This + 8);
    }

    internal static unsafe krabs.property** GetMylastConst(std.vector_alloc_property* _This)
    {
        return (krabs.property**)((nint)_This + 4);
    }

    internal static unsafe krabs.property** GetMyfirstConst(std.vector_alloc_property* _This)
    {
        return (krabs.property**)_This;
    }

    internal static unsafe std.allocator_property* GetAllocatorConst(std.vector_alloc_property* _This)
    {
        return (std.allocator_property*)_This;
    }

    internal static unsafe std.vector_alloc_property* Construct(std.vector_alloc_property* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        // Zeroes the three words.
        return _This;
    }

    /// <summary>
    /// Same move as MoveFrom(std.vector_wstring*), for krabs.property pointers.
    /// </summary>
    internal static unsafe void MoveFrom(std.vector_property* _This, std.vector_property* _Right, std.cj _Tag)
    {
        *(int*)_This = *(int*)_Right;
        *(int*)((nint)_This + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)_This + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }

    internal static unsafe sbyte** GetPointerConst(std.ll* _This)
    {
        // Returns the object's own address, retyped as the address of its pointer word.
        return (sbyte**)_This;
    }

    internal static unsafe std.list_value* GetNodeValueConst(std.ec* _This)
    {
        // The value starts 8 bytes after the node address held in the object's first word.
        return (std.list_value*)((sbyte*)(*(int*)_This) + 8);
    }

    internal static unsafe sbyte* Release(std.unique_ptr_char_array* _This)
    {
        var _Ptr = (sbyte*)(*(int*)_This);
        *(int*)_This = 0;
        // Same hand-off as Release for the char buffer. After this, HasPointer reports false and
        // the caller owns the array.
        return _Ptr;
    }

    [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IteratorEquals(std.ht* _This, std.ht* _Right)
    {
        // Compares only the offset words at 4.
        return (std.vector_property_iterator*)(*(int*)((nint)_This + 4)) == (std.vector_property_iterator*)(*(int*)((nint)_Right + 4));
    }

    /// <summary>
    /// Same as InitDequeIterator(std.hk*) for std.ht positions.
    /// </summary>
    internal static unsafe std.ht* InitDequeIterator(std.ht* _This, uint _Off, std._Container_base12* _Pdeque)
    {
        *(int*)_This = (int)_Pdeque;
        *(uint*)((nint)_This + 4) = _Off;
        return _This;
    }

    internal static unsafe uint GetBlock(std.lr* _This, uint _Off)
    {
        // This is the same wrap as GetBlock(std.lg*), except the offset is first divided by 4, so four
        // consecutive offsets share one map slot. With map size 8, offset 13 gives 13 >> 2 = 3,
        // which is slot 3. Offset 35 gives 8, which is slot 0.
        return ((uint)(*(int*)((nint)_This + 8) - 1)) & (_Off >> 2);
    }

    internal static unsafe uint* GetMysize(std.ls* _This)
    {
        // Same offsets as the std.lg accessors: the count at 16 and the start offset at 12.
        return (uint*)((nint)_This + 16);
    }

    internal static unsafe uint* GetMyoff(std.ls* _This)
    {
        return (uint*)((nint)_This + 12);
    }

    internal static unsafe std.lr* GetDequeVal(std.ls* _This)
    {
        // Returns the same address as std.lr*, whose GetBlock divides the offset by 4 before
        // masking.
        return (std.lr*)_This;
    }

    internal static unsafe std.vector_uchar_iterator* InitPointerIterator(std.vector_uchar_iterator* _This, byte* _Parg, std._Container_base0* _Pvector)
    {
        *(int*)_This = (int)(char*)_Parg;
        // The cast through char* changes only the pointer type, so the stored value is the byte
        // address unchanged.
        return _This;
    }

    internal static unsafe std.vector_alloc_uchar* Construct(std.vector_alloc_uchar* _This)
    {
        *(int*)_This = 0;
        *(int*)((nint)_This + 4) = 0;
        *(int*)((nint)_This + 8) = 0;
        // Zeroes the three words.
        return _This;
    }

    /// <summary>
    /// Same move as MoveFrom(std.vector_wstring*), for std.vector_uchar_iterator pointers.
    /// </summary>
    internal static unsafe void MoveFrom(std.vector_uchar* _This, std.vector_uchar* _Right, std.cj _Tag)
    {
        *(int*)_This = *(int*)_Right;
        *(int*)((nint)_This + 4) = *(int*)((nint)_Right + 4);
        *(int*)((nint)_This + 8) = *(int*)((nint)_Right + 8);
        *(int*)_Right = 0;
        *(int*)((nint)_Right + 4) = 0;
        *(int*)((nint)_Right + 8) = 0;
    }
}
