/*
 * Reads and writes fields of native container objects at fixed byte offsets, storing every pointer
 * as a 32-bit int, so each layout here assumes 4-byte pointers. The constructors zero their
 * fields, and ConstructTree and ConstructDequeAlloc then obtain a head node through BuyHeadNode or
 * a proxy through AllocateProxy; FreeHeadNode, FreeProxy, FreeNode and the Tidy calls release such
 * storage again. The Allocate overloads share one size rule: a count whose byte size would
 * overflow becomes uint.MaxValue, and that byte size then chooses AllocateManuallyVectorAligned,
 * plain new or null. Strings keep short text inline and switch to a heap pointer once the capacity
 * field reaches a threshold, and the scalar deleting destructors clean up owned members and free
 * the object only when flag bit 0 asks for it.
 */
using System.Runtime.InteropServices;

internal partial class Module1
{
	/// <summary>
	/// Two iterators are equal when their offsets at +4 match. The container pointer at +0 is not
	/// compared, so iterators from different containers that hold the same offset compare equal.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.hx* _This, std.hx* _Right)
	{
		return *(int*)((byte*)_This + 4) == *(int*)((byte*)_Right + 4);
	}

	/// <summary>
	/// Stores the container pointer at +0 and the offset at +4, the layout IteratorEquals reads.
	/// The uint offset is cast to int unchecked, so its bit pattern is kept as it is.
	/// </summary>
	internal static unsafe std.hx* InitDequeIterator(std.hx* _This, uint _Off, std._Container_base12* _Pdeque)
	{
		*(int*)_This = (int)_Pdeque;
		*(int*)((byte*)_This + 4) = (int)_Off;
		return _This;
	}

	/// <summary>
	/// Shifts the offset right by two before masking with the map size minus one, so four
	/// consecutive offsets share one map slot. Example: map size 8 at +8 and offset 13 give 13
	/// &gt;&gt; 2 = 3 and 7 &amp; 3 = 3, the same as offsets 12, 14 and 15. The mask matches a
	/// modulo only when the map size is a power of two.
	/// </summary>
	internal static unsafe uint GetBlock(std.lw* _This, uint _Off)
	{
		return (uint)(*(int*)((byte*)_This + 8) - 1) & _Off >> 2;
	}

	/// <summary>
	/// Returns the address of the size field at +16 rather than its value, so callers can update it
	/// in place. GetMyoff does the same for the start offset at +12, the offsets used by every
	/// GetMysize and GetMyoff overload in this file.
	/// </summary>
	internal static unsafe uint* GetMysize(std.lx* _This)
	{
		return (uint*)((byte*)_This + 16);
	}

	internal static unsafe uint* GetMyoff(std.lx* _This)
	{
		return (uint*)((byte*)_This + 12);
	}

	/// <summary>
	/// Returns the same address under another type, because the value part starts at offset 0 and
	/// needs no adjustment.
	/// </summary>
	internal static unsafe std.lw* GetDequeVal(std.lx* _This)
	{
		return (std.lw*)_This;
	}

	/// <summary>
	/// Equality compares only the node pointers stored at +0.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.ib* _This, std.ib* _Right)
	{
		return *(int*)_This == *(int*)_Right;
	}

	/// <summary>
	/// Reads the node pointer at +0 and steps 16 bytes into that node, where the stored value
	/// starts. EraseSubtree destroys the value at the same +16 offset.
	/// </summary>
	internal static unsafe std.tree_value* GetNodeValue(std.ib* _This)
	{
		return (std.tree_value*)(*(int*)_This + 16);
	}

	/// <summary>
	/// Only the node pointer is stored. _Plist is ignored, so the iterator keeps no link back to
	/// its container.
	/// </summary>
	internal static unsafe std.ic* InitNodeIterator(std.ic* _This, std.tree_node* _Pnode, std.tree_val* _Plist)
	{
		*(int*)_This = (int)_Pnode;
		return _This;
	}

	internal static unsafe std.tree_value* GetNodeValue(std.ma* _This)
	{
		return (std.tree_value*)(*(int*)_This + 16);
	}

	/// <summary>
	/// Reads the head node pointer at +0 and returns it as the address of the head's first slot.
	/// GetRoot and GetRightmost return the slots at +4 and +8 of the same head node.
	/// </summary>
	internal static unsafe std.tree_node** GetLeftmost(std.tree_val* _This)
	{
		return (std.tree_node**)(*(int*)_This);
	}

	internal static unsafe std.tree_val* GetTreeVal(std.tree_alloc* _This)
	{
		return (std.tree_val*)_This;
	}

	/// <summary>
	/// Frees the node whose address is at +0 but leaves that field unchanged, so it must not be
	/// read as a live node afterwards.
	/// </summary>
	internal static unsafe void FreeHeadNode(std.tree_alloc* _This)
	{
		Module1.FreeNode((std.allocator_tree_node*)_This, (std.tree_node*)(*(int*)_This));
	}

	/// <summary>
	/// The head is allocated by BuyHeadNode only after both fields are zeroed, and it becomes the end
	/// position.
	/// </summary>
	internal static unsafe std.tree* ConstructTree(std.tree* _This, std.mc* _Parg)
	{
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)_This = (int)Module1.BuyHeadNode((std.tree_alloc*)_This);
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.ih* _This, std.ih* _Right)
	{
		return *(int*)_This == *(int*)_Right;
	}

	internal static unsafe std.ih* InitNodeIterator(std.ih* _This, std.md* _Pnode, std.me* _Plist)
	{
		*(int*)_This = (int)_Pnode;
		return _This;
	}

	/// <summary>
	/// Reads the head pointer at +0 and returns it as the address of that head's first field.
	/// </summary>
	internal static unsafe std.md** GetHeadNext(std.me* _This)
	{
		return (std.md**)(*(int*)_This);
	}

	internal static unsafe std.me* GetListVal(std.mf* _This)
	{
		return (std.me*)_This;
	}

	internal static unsafe std.me* GetListValConst(std.mf* _This)
	{
		return (std.me*)_This;
	}

	/// <summary>
	/// As with the other offset-based iterators, equality looks only at the offset at +4.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.deque_event_filter_iterator* _This, std.deque_event_filter_iterator* _Right)
	{
		return *(int*)((byte*)_This + 4) == *(int*)((byte*)_Right + 4);
	}

	internal static unsafe std.deque_event_filter_iterator* InitDequeIterator(std.deque_event_filter_iterator* _This, uint _Off, std._Container_base12* _Pdeque)
	{
		*(int*)_This = (int)_Pdeque;
		*(int*)((byte*)_This + 4) = (int)_Off;
		return _This;
	}

	/// <summary>
	/// Unlike the std.lw overload, the offset is masked without a shift, so each offset maps to its
	/// own slot. Example: map size 16 and offset 21 give 15 &amp; 21 = 5.
	/// </summary>
	internal static unsafe uint GetBlock(std.deque_val_event_filter* _This, uint _Off)
	{
		return (uint)(*(int*)((byte*)_This + 8) - 1) & _Off;
	}

	internal static unsafe uint* GetMysize(std.deque_alloc_event_filter* _This)
	{
		return (uint*)((byte*)_This + 16);
	}

	internal static unsafe uint* GetMyoff(std.deque_alloc_event_filter* _This)
	{
		return (uint*)((byte*)_This + 12);
	}

	internal static unsafe std.deque_val_event_filter* GetDequeVal(std.deque_alloc_event_filter* _This)
	{
		return (std.deque_val_event_filter*)_This;
	}

	/// <summary>
	/// Releases only the proxy through FreeProxy. The map at +4 and the size fields are left as
	/// they are.
	/// </summary>
	internal static unsafe void DestroyDequeAlloc(std.deque_alloc_event_filter* _This)
	{
		Module1.FreeProxy(_This);
	}

	/// <summary>
	/// All five fields are zeroed before AllocateProxy runs: proxy (+0), map (+4), map size (+8), start
	/// offset (+12) and size (+16).
	/// </summary>
	internal static unsafe std.deque_alloc_event_filter* ConstructDequeAlloc(std.deque_alloc_event_filter* _This)
	{
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		*(int*)((byte*)_This + 12) = 0;
		*(int*)((byte*)_This + 16) = 0;
		Module1.AllocateProxy((std.deque_alloc_event_filter*)_This);
		return _This;
	}

	/// <summary>
	/// Stores the raw element pointer; the container argument is not recorded.
	/// </summary>
	internal static unsafe std.vector_ushort_iterator* InitPointerIterator(std.vector_ushort_iterator* _This, ushort* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)_This = (int)_Parg;
		return _This;
	}

	/// <summary>
	/// Zeroes the three pointers at +0, +4 and +8. Unlike ConstructDequeAlloc, no proxy is
	/// allocated, and with all pointers null the capacity arithmetic used by GetCapacity gives 0.
	/// </summary>
	internal static unsafe std.vector_alloc_ushort* ConstructVectorVal(std.vector_alloc_ushort* _This)
	{
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		return _This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.io* _This, std.io* _Right)
	{
		return *(int*)((byte*)_This + 4) == *(int*)((byte*)_Right + 4);
	}

	internal static unsafe std.io* InitDequeIterator(std.io* _This, uint _Off, std._Container_base12* _Pdeque)
	{
		*(int*)_This = (int)_Pdeque;
		*(int*)((byte*)_This + 4) = (int)_Off;
		return _This;
	}

	internal static unsafe uint GetBlock(std.ml* _This, uint _Off)
	{
		return (uint)(*(int*)((byte*)_This + 8) - 1) & _Off;
	}

	internal static unsafe uint* GetMysize(std.mm* _This)
	{
		return (uint*)((byte*)_This + 16);
	}

	/// <summary>
	/// Returns the same writable address as GetMysize. The Const variants in this file differ only
	/// in name.
	/// </summary>
	internal static unsafe uint* GetMysizeConst(std.mm* _This)
	{
		return (uint*)((byte*)_This + 16);
	}

	internal static unsafe uint* GetMyoff(std.mm* _This)
	{
		return (uint*)((byte*)_This + 12);
	}

	internal static unsafe uint* GetMyoffConst(std.mm* _This)
	{
		return (uint*)((byte*)_This + 12);
	}

	/// <summary>
	/// The map size at +8 is the value that GetBlock reduces by one to form its mask.
	/// </summary>
	internal static unsafe uint* GetMapsize(std.mm* _This)
	{
		return (uint*)((byte*)_This + 8);
	}

	/// <summary>
	/// Returns the address of the map pointer field at +4, not the map itself, so callers can
	/// replace the map.
	/// </summary>
	internal static unsafe std.fp*** GetMap(std.mm* _This)
	{
		return (std.fp***)((byte*)_This + 4);
	}

	internal static unsafe std.ml* GetDequeVal(std.mm* _This)
	{
		return (std.ml*)_This;
	}

	internal static unsafe std.mn* GetAllocator(std.mm* _This)
	{
		return (std.mn*)_This;
	}

	/// <summary>
	/// The body is empty, so calling it leaves the object unchanged.
	/// </summary>
	internal static unsafe void OrphanAll(std.mm* _This)
	{
	}

	internal static unsafe void DestroyDequeAlloc(std.mm* _This)
	{
		Module1.FreeProxy(_This);
	}

	/// <summary>
	/// Follows the same order as the event_filter overload: all five fields are zeroed before
	/// AllocateProxy runs, so it starts from an empty map, zero map size, zero offset and zero
	/// size.
	/// </summary>
	internal static unsafe std.mm* ConstructDequeAlloc(std.mm* _This)
	{
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)((byte*)_This + 8) = 0;
		*(int*)((byte*)_This + 12) = 0;
		*(int*)((byte*)_This + 16) = 0;
		Module1.AllocateProxy((std.mm*)_This);
		return _This;
	}

	internal static unsafe uint GetBlock(std.mm* _This, uint _Off)
	{
		return (uint)(*(int*)((byte*)_This + 8) - 1) & _Off;
	}

	/// <summary>
	/// Elements are 40 bytes each. The guard stops _Count * 40 from wrapping: 107374182 * 40 =
	/// 4294967280 still fits in a uint, and any larger count becomes uint.MaxValue, which then
	/// takes the aligned path. Example: 3 elements give 120 bytes through new, 103 give 4120 bytes
	/// through the aligned path, and 0 gives null.
	/// </summary>
	internal static unsafe std.fp* Allocate(std.mn* _This, uint _Count)
	{
		uint size = _Count * 40u;
		if (107374182u < _Count)
		{
			size = uint.MaxValue;
		}
		void* memory;
		// Requests of 4096 bytes or more go through AllocateManuallyVectorAligned and smaller ones through plain new. The
		// release side has to use the matching path for the same size.
		if (size >= 4096u)
		{
			memory = Module1.AllocateManuallyVectorAligned(size);
		}
		else if (size != 0u)
		{
			memory = Module1.@new(size);
		}
		else
		{
			// A zero count allocates nothing and returns null, so callers must accept null for an
			// empty request.
			memory = null;
		}
		return (std.fp*)memory;
	}

	/// <summary>
	/// The stored pointer sits at +0, and GetDeleter returns that same address, so the deleter has
	/// no separate field of its own.
	/// </summary>
	internal static unsafe char** GetPointer(std.mo* _This)
	{
		return (char**)_This;
	}

	internal static unsafe krabs.CoTaskMemDeleter* GetDeleter(std.mo* _This)
	{
		return (krabs.CoTaskMemDeleter*)_This;
	}

	/// <summary>
	/// Returns its argument unchanged.
	/// </summary>
	internal static unsafe sbyte* Forward(sbyte* _Val)
	{
		return _Val;
	}

	internal static unsafe std.wstring_iterator* InitPointerIterator(std.wstring_iterator* _This, char* _Parg, std._Container_base0* _Pstring)
	{
		*(int*)_This = (int)_Parg;
		return _This;
	}

	internal static unsafe std.cb* InitPointerIterator(std.cb* _This, char* _Parg, std._Container_base0* _Pstring)
	{
		*(int*)_This = (int)_Parg;
		return _This;
	}

	/// <summary>
	/// A capacity at +20 of 8 or more means the text is on the heap and +0 holds its pointer. Below
	/// that, the characters live inline starting at +0. Example: after TidyInit the capacity is 7,
	/// so the inline buffer is used, and 7 wide characters plus a terminator fill the 16 bytes
	/// before the size at +16.
	/// </summary>
	internal static unsafe char* GetStringPointer(std.string_val_wchar* _This)
	{
		char* ptr = (char*)_This;
		if (8u <= (uint)(*(int*)((byte*)_This + 20)))
		{
			ptr = (char*)(*(int*)_This);
		}
		return ptr;
	}

	/// <summary>
	/// Reads the flag byte at +4; any nonzero value counts as success.
	/// </summary>
	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool SentryOk(std.kg.sentry* _This)
	{
		return *((byte*)_This + 4) != 0;
	}

	/// <summary>
	/// Same rule for narrow text with a threshold of 16. A capacity of 15, as set by TidyInit, plus
	/// one terminator byte fits the 16 inline bytes.
	/// </summary>
	internal static unsafe sbyte* GetStringPointer(std.string_val_char* _This)
	{
		sbyte* ptr = (sbyte*)_This;
		if (16u <= (uint)(*(int*)((byte*)_This + 20)))
		{
			ptr = (sbyte*)(*(int*)_This);
		}
		return ptr;
	}

	/// <summary>
	/// Resets the string to the empty inline state: size 0 at +16, capacity 7 at +20 and a zero
	/// terminator in the first character. The terminator overwrites part of any heap pointer at +0,
	/// so this must run only when no heap buffer is still owned.
	/// </summary>
	internal static unsafe void TidyInit(std.basic_string_wchar* _This)
	{
		*(int*)((byte*)_This + 16) = 0;
		*(int*)((byte*)_This + 20) = 7;
		*(short*)_This = 0;
	}

	/// <summary>
	/// The count at +16 excludes the terminator, since EndString writes the zero at index size.
	/// </summary>
	internal static unsafe uint GetSize(std.basic_string_wchar* _This)
	{
		return (uint)(*(int*)((byte*)_This + 16));
	}

	/// <summary>
	/// Chooses inline or heap storage with the same capacity test as GetStringPointer, then adds
	/// _Off without comparing it to the size. CheckOffset is the separate bounds test.
	/// </summary>
	internal static unsafe char* CharAt(std.basic_string_wchar* _This, uint _Off)
	{
		char* ptr = (char*)_This;
		if (8u <= (uint)(*(int*)((byte*)_This + 20)))
		{
			ptr = (char*)(*(int*)_This);
		}
		return ptr + _Off;
	}

	internal static unsafe void TidyInit(std.basic_string_char* _This)
	{
		*(int*)((byte*)_This + 16) = 0;
		*(int*)((byte*)_This + 20) = 15;
		*(sbyte*)_This = 0;
	}

	/// <summary>
	/// Stores the new size and writes a zero at that index, so _Newsize must not exceed the
	/// capacity at +20. Example: with capacity 15 and new size 5, the size becomes 5 and ptr[5]
	/// becomes 0 inside the inline buffer.
	/// </summary>
	internal static unsafe void EndString(std.basic_string_char* _This, uint _Newsize)
	{
		sbyte* ptr = (sbyte*)_This;
		if (16u <= (uint)(*(int*)((byte*)_This + 20)))
		{
			ptr = (sbyte*)(*(int*)_This);
		}
		*(int*)((byte*)_This + 16) = (int)_Newsize;
		ptr[_Newsize] = 0;
	}

	internal static unsafe uint GetSize(std.basic_string_char* _This)
	{
		return (uint)(*(int*)((byte*)_This + 16));
	}

	internal static unsafe sbyte* CharAt(std.basic_string_char* _This, uint _Off)
	{
		sbyte* ptr = (sbyte*)_This;
		if (16u <= (uint)(*(int*)((byte*)_This + 20)))
		{
			ptr = (sbyte*)(*(int*)_This);
		}
		return ptr + _Off;
	}

	/// <summary>
	/// The length is counted up to the first zero byte, without the terminator. An empty input
	/// passes length 0 to Assign.
	/// </summary>
	internal static unsafe std.basic_string_char* Assign(std.basic_string_char* _This, sbyte* _Ptr)
	{
		sbyte* end = _Ptr;
		// The first byte is tested before the do-while so that an empty string leaves end at _Ptr.
		// Example: "abc" advances end three times, stops at the terminator and gives length 3.
		if (*_Ptr != 0)
		{
			do
			{
				end += 1;
			}
			while (*end != 0);
		}
		int length = (int)(end - _Ptr);
		return Module1.Assign((std.basic_string_char*)_This, _Ptr, (uint)length);
	}

	/// <summary>
	/// Returns the sum of the two 64-bit values at +8 and +0.
	/// </summary>
	internal static unsafe long ToStreamOffset(std.fpos* _This)
	{
		return *(long*)((byte*)_This + 8) + *(long*)_This;
	}

	/// <summary>
	/// Clears the vector at +96 and then, only when bit 0 of flags is set, deletes the whole
	/// 112-byte object. With flags 0 the memory stays with the caller. _This is returned in both
	/// cases.
	/// </summary>
	internal static unsafe void* ScalarDeletingDestructor(krabs.testing.record_builder* _This, uint flags)
	{
		Module1.Tidy((std.vector_record_property_thunk*)((byte*)_This + 96));
		if ((flags & 1u) != 0u)
		{
			Module1.delete(_This, 112u);
		}
		return _This;
	}

	/// <summary>
	/// Follows the same pattern, with Destruct doing the member cleanup and 80 bytes passed to
	/// delete.
	/// </summary>
	internal static unsafe void* ScalarDeletingDestructor(krabs.sm* _This, uint flags)
	{
		Module1.Destruct(_This);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(_This, 80u);
		}
		return _This;
	}

	internal static unsafe void* ScalarDeletingDestructor(krabs.sd* _This, uint flags)
	{
		Module1.Destruct(_This);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(_This, 80u);
		}
		return _This;
	}

	/// <summary>
	/// Casts to krabs.details.fu before Destruct, so the cleanup is the overload for that type; 88
	/// bytes are passed to delete.
	/// </summary>
	internal static unsafe void* ScalarDeletingDestructor(krabs.ia* _This, uint flags)
	{
		Module1.Destruct((krabs.details.fu*)_This);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(_This, 88u);
		}
		return _This;
	}

	/// <summary>
	/// Uses the same krabs.details.fu cleanup as the krabs.ia overload, but passes an object size
	/// of 60 bytes.
	/// </summary>
	internal static unsafe void* ScalarDeletingDestructor(krabs.kernel_provider* _This, uint flags)
	{
		Module1.Destruct((krabs.details.fu*)_This);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(_This, 60u);
		}
		return _This;
	}

	internal static unsafe void* ScalarDeletingDestructor(krabs.event_filter* _This, uint flags)
	{
		Module1.Destruct(_This);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(_This, 80u);
		}
		return _This;
	}

	/// <summary>
	/// Runs Tidy on the object reinterpreted as std.il, then deletes 40 bytes when bit 0 of flags
	/// is set.
	/// </summary>
	internal static unsafe void* ScalarDeletingDestructor(std.fo* _This, uint flags)
	{
		Module1.Tidy((std.il*)_This);
		if ((flags & 1u) != 0u)
		{
			Module1.delete(_This, 40u);
		}
		return _This;
	}

	/// <summary>
	/// Clears the byte vector at +104; the whole object is 120 bytes.
	/// </summary>
	internal static unsafe void* ScalarDeletingDestructor(krabs.testing.synth_record* _This, uint flags)
	{
		Module1.Tidy((std.vector_uchar*)((byte*)_This + 104));
		if ((flags & 1u) != 0u)
		{
			Module1.delete(_This, 120u);
		}
		return _This;
	}

	/// <summary>
	/// Clears the property vector at +8; the whole object is 32 bytes.
	/// </summary>
	internal static unsafe void* ScalarDeletingDestructor(krabs.property_iterator* _This, uint flags)
	{
		Module1.Tidy((std.vector_property*)((byte*)_This + 8));
		if ((flags & 1u) != 0u)
		{
			Module1.delete(_This, 32u);
		}
		return _This;
	}

	/// <summary>
	/// Does the same cleanup as the matching ScalarDeletingDestructor with flags 0, without freeing
	/// the object.
	/// </summary>
	internal static unsafe void Destruct(krabs.testing.record_builder* _This)
	{
		Module1.Tidy((std.vector_record_property_thunk*)((byte*)_This + 96));
	}

	internal static unsafe void Destruct(krabs.ia* _This)
	{
		Module1.Destruct((krabs.details.fu*)_This);
	}

	internal static unsafe std.tree_value* Forward(std.tree_value* _Val)
	{
		return _Val;
	}

	internal static unsafe std.list_value* Forward(std.list_value* _Val)
	{
		return _Val;
	}

	internal static unsafe std.allocator_wstring* GetAllocator(std.vector_compressed_pair_wstring* _This)
	{
		return (std.allocator_wstring*)_This;
	}

	internal static unsafe std.basic_string_wchar** GetMyend(std.vector_alloc_wstring* _This)
	{
		return (std.basic_string_wchar**)((byte*)_This + 8);
	}

	internal static unsafe std.allocator_wstring* GetAllocator(std.vector_alloc_wstring* _This)
	{
		return (std.allocator_wstring*)_This;
	}

	/// <summary>
	/// The body is empty, so neither object changes.
	/// </summary>
	internal static unsafe void SwapAll(std.vector_alloc_wstring* _This, std.vector_alloc_wstring* _Right)
	{
	}

	internal static unsafe void OrphanAll(std.vector_alloc_wstring* _This)
	{
	}

	internal static unsafe std.lf* GetAllocator(std.na* _This)
	{
		return (std.lf*)_This;
	}

	internal static unsafe void CheckCompatible(std.vector_record_property_thunk_iterator* _This, std.vector_record_property_thunk_iterator* _Right)
	{
	}

	/// <summary>
	/// Vector fields are laid out as first at +0, last at +4 and end of storage at +8, as
	/// GetMyfirst, GetMylast and GetMyend show together.
	/// </summary>
	internal static unsafe krabs.testing.record_property_thunk** GetMyend(std.vector_alloc_record_property_thunk* _This)
	{
		return (krabs.testing.record_property_thunk**)((byte*)_This + 8);
	}

	internal static unsafe krabs.testing.record_property_thunk** GetMylast(std.vector_alloc_record_property_thunk* _This)
	{
		return (krabs.testing.record_property_thunk**)((byte*)_This + 4);
	}

	internal static unsafe krabs.testing.record_property_thunk** GetMyfirst(std.vector_alloc_record_property_thunk* _This)
	{
		return (krabs.testing.record_property_thunk**)_This;
	}

	internal static unsafe std.allocator_record_property_thunk* GetAllocator(std.vector_alloc_record_property_thunk* _This)
	{
		return (std.allocator_record_property_thunk*)_This;
	}

	internal static unsafe void OrphanAll(std.vector_alloc_record_property_thunk* _This)
	{
	}

	/// <summary>
	/// Subtracts the first pointer at +0 from the storage end at +8 and divides by the 24-byte
	/// element size. Example: 240 bytes between them give a capacity of 10.
	/// </summary>
	internal static unsafe uint GetCapacity(std.vector_wstring* _This)
	{
		return (uint)((*(int*)((byte*)_This + 8) - *(int*)_This) / 24);
	}

	/// <summary>
	/// Calls DestroyRange on [_First, _Last), passing the vector reinterpreted as its allocator.
	/// </summary>
	internal static unsafe void UninitializedMove(std.vector_record_property_thunk* _This, krabs.testing.record_property_thunk* _First, krabs.testing.record_property_thunk* _Last)
	{
		Module1.DestroyRange(_First, _Last, (std.allocator_record_property_thunk*)_This);
	}

	/// <summary>
	/// Same arithmetic with 40-byte elements, so 400 bytes give 10.
	/// </summary>
	internal static unsafe uint GetCapacity(std.vector_record_property_thunk* _This)
	{
		return (uint)((*(int*)((byte*)_This + 8) - *(int*)_This) / 40);
	}

	internal static unsafe std.lh* GetDequeVal(std.nc* _This)
	{
		return (std.lh*)_This;
	}

	internal static unsafe std.li* GetAllocator(std.nc* _This)
	{
		return (std.li*)_This;
	}

	internal static unsafe std.hj* InitDequeIterator(std.hj* _This, uint _Off, std._Container_base12* _Pdeque)
	{
		*(int*)_This = (int)_Pdeque;
		*(int*)((byte*)_This + 4) = (int)_Off;
		return _This;
	}

	internal static unsafe uint GetBlock(std.lh* _This, uint _Off)
	{
		return (uint)(*(int*)((byte*)_This + 8) - 1) & _Off;
	}

	/// <summary>
	/// Elements are 4 bytes each. Counts above 1073741823 would overflow _Count &lt;&lt; 2 and
	/// become uint.MaxValue instead. Example: 1024 elements give exactly 4096 bytes, the smallest
	/// size that takes the aligned path.
	/// </summary>
	internal static unsafe std.hl** Allocate(std.nd* _This, uint _Count)
	{
		uint size = _Count << 2;
		if (1073741823u < _Count)
		{
			size = uint.MaxValue;
		}
		void* memory;
		if (size >= 4096u)
		{
			memory = Module1.AllocateManuallyVectorAligned(size);
		}
		else if (size != 0u)
		{
			memory = Module1.@new(size);
		}
		else
		{
			memory = null;
		}
		return (std.hl**)memory;
	}

	internal static unsafe std.lh* GetDequeVal(std.lg* _This)
	{
		return (std.lh*)_This;
	}

	/// <summary>
	/// Deletes the 8-byte proxy at +0 and then clears the field, so the object no longer refers to
	/// freed memory.
	/// </summary>
	internal static unsafe void FreeProxy(std.lg* _This)
	{
		Module1.delete((void*)(*(int*)_This), 8u);
		*(int*)_This = 0;
	}

	/// <summary>
	/// Changes only the bookkeeping. The size at +16 drops by one, and when it reaches zero the
	/// start offset at +12 is reset to 0. Example: size 1 and offset 5 become size 0 and offset 0.
	/// The element is not destroyed here, and callers must check IsEmpty first, because at size 0
	/// the decrement stores -1.
	/// </summary>
	internal static unsafe void PopBack(std.hm* _This)
	{
		int count = *(int*)((byte*)_This + 16) + -1;
		*(int*)((byte*)_This + 16) = count;
		if (count == 0)
		{
			*(int*)((byte*)_This + 12) = 0;
		}
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmpty(std.hm* _This)
	{
		return *(int*)((byte*)_This + 16) == 0;
	}

	internal static unsafe uint MaxSize(std.hm* _This)
	{
		return 268435455u;
	}

	internal static unsafe std.allocator_property* GetAllocator(std.vector_compressed_pair_property* _This)
	{
		return (std.allocator_property*)_This;
	}

	internal static unsafe void CheckCompatible(std.hn* _This, std.hn* _Right)
	{
	}

	internal static unsafe std.hn* InitPointerIterator(std.hn* _This, krabs.property* _Parg, std._Container_base0* _Pvector)
	{
		*(int*)_This = (int)_Parg;
		return _This;
	}

	internal static unsafe krabs.property** GetMyend(std.vector_alloc_property* _This)
	{
		return (krabs.property**)((byte*)_This + 8);
	}

	internal static unsafe std.allocator_property* GetAllocator(std.vector_alloc_property* _This)
	{
		return (std.allocator_property*)_This;
	}

	internal static unsafe void SwapAll(std.vector_alloc_property* _This, std.vector_alloc_property* _Right)
	{
	}

	internal static unsafe void OrphanAll(std.vector_alloc_property* _This)
	{
	}

	/// <summary>
	/// Same capacity arithmetic with 28-byte elements.
	/// </summary>
	internal static unsafe uint GetCapacity(std.vector_property* _This)
	{
		return (uint)((*(int*)((byte*)_This + 8) - *(int*)_This) / 28);
	}

	internal static unsafe sbyte** GetPointer(std.ne* _This)
	{
		return (sbyte**)_This;
	}

	/// <summary>
	/// The value of this node starts 8 bytes in, compared with 16 bytes for the tree node values
	/// read elsewhere in this file.
	/// </summary>
	internal static unsafe std.list_value* GetNodeValue(std.ec* _This)
	{
		return (std.list_value*)(*(int*)_This + 8);
	}

	internal static unsafe std.lr* GetAllocator(std.nj* _This)
	{
		return (std.lr*)_This;
	}

	internal static unsafe void CheckCompatible(std.vector_alloc_uchar* _This, std.vector_alloc_uchar* _Right)
	{
	}

	internal static unsafe std.lw* GetDequeVal(std.nl* _This)
	{
		return (std.lw*)_This;
	}

	internal static unsafe std.nn* GetTreeAlloc(std.nm* _This)
	{
		return (std.nn*)_This;
	}

	internal static unsafe std.tree_val* GetTreeVal(std.nn* _This)
	{
		return (std.tree_val*)_This;
	}

	internal static unsafe std.ib* InitNodeIterator(std.ib* _This, std.tree_node* _Pnode, std.tree_val* _Plist)
	{
		*(int*)_This = (int)_Pnode;
		return _This;
	}

	internal static unsafe std.tree_value* GetNodeValueConst(std.ma* _This)
	{
		return (std.tree_value*)(*(int*)_This + 16);
	}

	/// <summary>
	/// Forwards to the allocator overload, which reinterprets the same address.
	/// </summary>
	internal static unsafe void FreeNode(std.tree_alloc* _This, std.tree_node* _Pnode)
	{
		Module1.FreeNode((std.allocator_tree_node*)_This, _Pnode);
	}

	internal static unsafe std.tree_alloc* ConstructTree(std.tree_alloc* _This, std.mc* _Parg)
	{
		*(int*)_This = 0;
		*(int*)((byte*)_This + 4) = 0;
		*(int*)_This = (int)Module1.BuyHeadNode((std.tree_alloc*)_This);
		return _This;
	}

	/// <summary>
	/// Copies the head pointer at +0 into _Result, so a comparison with end is a pointer comparison
	/// against the head node.
	/// </summary>
	internal static unsafe std.ma* End(std.tree* _This, std.ma* _Result)
	{
		*(int*)_Result = *(int*)_This;
		return _Result;
	}

	internal static unsafe std.np* GetListAlloc(std.no* _This)
	{
		return (std.np*)_This;
	}

	internal static unsafe std.np* GetListAllocConst(std.no* _This)
	{
		return (std.np*)_This;
	}

	internal static unsafe std.me* GetListVal(std.np* _This)
	{
		return (std.me*)_This;
	}

	internal static unsafe std.me* GetListValConst(std.np* _This)
	{
		return (std.me*)_This;
	}

	internal static unsafe std.deque_val_event_filter* GetDequeVal(std.deque_compressed_pair_event_filter* _This)
	{
		return (std.deque_val_event_filter*)_This;
	}

	internal static unsafe uint* GetMapsize(std.deque_alloc_event_filter* _This)
	{
		return (uint*)((byte*)_This + 8);
	}

	internal static unsafe krabs.event_filter*** GetMap(std.deque_alloc_event_filter* _This)
	{
		return (krabs.event_filter***)((byte*)_This + 4);
	}

	internal static unsafe std.allocator_event_filter* GetAllocator(std.deque_alloc_event_filter* _This)
	{
		return (std.allocator_event_filter*)_This;
	}

	internal static unsafe void FreeProxy(std.deque_alloc_event_filter* _This)
	{
		Module1.delete((void*)(*(int*)_This), 8u);
		*(int*)_This = 0;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmpty(std.deque_event_filter* _This)
	{
		return *(int*)((byte*)_This + 16) == 0;
	}

	/// <summary>
	/// The implementation pointer lives at +36. IsLocal tests whether it equals the object's own
	/// address, which GetSpace returns as the in-object storage, and IsEmpty tests for zero.
	/// </summary>
	internal static unsafe void SetImpl(std.im* _This, std.nv* _Ptr)
	{
		*(int*)((byte*)_This + 36) = (int)_Ptr;
	}

	internal static unsafe std.nv* GetImpl(std.im* _This)
	{
		return (std.nv*)(*(int*)((byte*)_This + 36));
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsLocal(std.im* _This)
	{
		return *(int*)((byte*)_This + 36) == (int)_This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IsEmpty(std.im* _This)
	{
		return *(int*)((byte*)_This + 36) == 0;
	}

	internal static unsafe std.ml* GetDequeVal(std.nw* _This)
	{
		return (std.ml*)_This;
	}

	internal static unsafe std.mn* GetAllocator(std.nw* _This)
	{
		return (std.mn*)_This;
	}

	internal static unsafe std.fp** Allocate(std.nx* _This, uint _Count)
	{
		uint size = _Count << 2;
		if (1073741823u < _Count)
		{
			size = uint.MaxValue;
		}
		void* memory;
		if (size >= 4096u)
		{
			memory = Module1.AllocateManuallyVectorAligned(size);
		}
		else if (size != 0u)
		{
			memory = Module1.@new(size);
		}
		else
		{
			memory = null;
		}
		return (std.fp**)memory;
	}

	internal static unsafe std.ml* GetDequeValConst(std.mm* _This)
	{
		return (std.ml*)_This;
	}

	internal static unsafe void FreeProxy(std.mm* _This)
	{
		Module1.delete((void*)(*(int*)_This), 8u);
		*(int*)_This = 0;
	}

	/// <summary>
	/// Returns the same limit as the 40-byte count guard in Allocate(std.mn*) and MaxSize(std.mn*).
	/// </summary>
	internal static unsafe uint MaxSize(std.ip* _This)
	{
		return 107374182u;
	}

	internal static unsafe char** GetPointer(std.ny* _This)
	{
		return (char**)_This;
	}

	internal static unsafe krabs.CoTaskMemDeleter* GetDeleter(std.ny* _This)
	{
		return (krabs.CoTaskMemDeleter*)_This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEquals(std.wstring_iterator* _This, std.wstring_iterator* _Right)
	{
		return *(int*)_This != *(int*)_Right;
	}

	/// <summary>
	/// Adds 2 to the stored address, one wide character; the string_char overload adds 1.
	/// </summary>
	internal static unsafe std.wstring_iterator* Increment(std.wstring_iterator* _This)
	{
		*(int*)_This = *(int*)_This + 2;
		return _This;
	}

	internal static unsafe char* Dereference(std.wstring_iterator* _This)
	{
		return (char*)(*(int*)_This);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEquals(std.string_char_iterator* _This, std.string_char_iterator* _Right)
	{
		return *(int*)_This != *(int*)_Right;
	}

	internal static unsafe std.string_char_iterator* Increment(std.string_char_iterator* _This)
	{
		*(int*)_This = *(int*)_This + 1;
		return _This;
	}

	internal static unsafe sbyte* Dereference(std.string_char_iterator* _This)
	{
		return (sbyte*)(*(int*)_This);
	}

	/// <summary>
	/// Builds the result from four bits of _Mode. If bit value 1 is clear the result starts at 4,
	/// otherwise at 0; bit value 2 clear adds 2; bit value 8 adds 8; bit value 4 adds 16. Example:
	/// mode 9 starts at 0, gains 2 because bit value 2 is clear, then gains 8, giving 10. Mode 2
	/// gives 4 and nothing more.
	/// </summary>
	internal static int TranslateMode(int _Mode)
	{
		int result = 0;
		bool readOnly = (_Mode & 1) != 0;
		int initial = (readOnly ? result : 4);
		result = initial;
		bool noWrite = (_Mode & 2) == 0;
		if (noWrite)
		{
			result |= 2;
		}
		bool append = (_Mode & 8) != 0;
		if (append)
		{
			result |= 8;
		}
		bool atEnd = (_Mode & 4) != 0;
		if (atEnd)
		{
			result |= 16;
		}
		return result;
	}

	/// <summary>
	/// Turns the character count into bytes with one left shift. Example: 5 characters move 10
	/// bytes. memmove allows the source and destination to overlap.
	/// </summary>
	internal static unsafe char* MoveChars(char* _First1, char* _First2, uint _Count)
	{
		return (char*)Module1.memmove(_First1, _First2, _Count << 1);
	}

	/// <summary>
	/// Counts wide characters up to the first zero, without it. An empty string gives 0 because the
	/// first character is tested before the loop.
	/// </summary>
	internal static unsafe uint GetLength(char* _First)
	{
		char* end = _First;
		if (*_First != '\0')
		{
			do
			{
				end += 1;
			}
			while (*end != '\0');
		}
		return (uint)(int)(end - _First);
	}

	internal static unsafe std.allocator_wstring* GetAllocatorConst(std.vector_compressed_pair_wstring* _This)
	{
		return (std.allocator_wstring*)_This;
	}

	internal static unsafe std.allocator_record_property_thunk* GetBaseAllocator(std.na* _This)
	{
		return (std.allocator_record_property_thunk*)_This;
	}

	internal static unsafe krabs.testing.record_property_thunk** GetMyendConst(std.vector_alloc_record_property_thunk* _This)
	{
		return (krabs.testing.record_property_thunk**)((byte*)_This + 8);
	}

	internal static unsafe std.lf* GetBaseAllocator(std.vector_alloc_record_property_thunk* _This)
	{
		return (std.lf*)_This;
	}

	internal static unsafe std.lh* GetDequeValConst(std.nc* _This)
	{
		return (std.lh*)_This;
	}

	internal static unsafe uint MaxSize(std.li* _This)
	{
		return 268435455u;
	}

	internal static unsafe uint* GetMysize(std.lg* _This)
	{
		return (uint*)((byte*)_This + 16);
	}

	internal static unsafe std.li* GetAllocator(std.lg* _This)
	{
		return (std.li*)_This;
	}

	internal static unsafe std._Container_proxy** GetMyproxy(std.lg* _This)
	{
		return (std._Container_proxy**)_This;
	}

	internal static unsafe std.allocator_property* GetAllocatorConst(std.vector_compressed_pair_property* _This)
	{
		return (std.allocator_property*)_This;
	}

	internal static unsafe krabs.property** GetMyfirst(std.vector_alloc_property* _This)
	{
		return (krabs.property**)_This;
	}

	internal static unsafe std.list_value* GetNodeValue(std.ed* _This)
	{
		return (std.list_value*)(*(int*)_This + 8);
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorNotEquals(std.cu* _This, std.cu* _Right)
	{
		return *(int*)_This != *(int*)_Right;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.cu* _This, std.cu* _Right)
	{
		return *(int*)_This == *(int*)_Right;
	}

	internal static unsafe std.tree_value* GetNodeValue(std.cu* _This)
	{
		return (std.tree_value*)(*(int*)_This + 16);
	}

	internal static unsafe std.ma* InitNodeIterator(std.ma* _This, std.tree_node* _Pnode, std.tree_val* _Plist)
	{
		*(int*)_This = (int)_Pnode;
		return _This;
	}

	internal static unsafe std.allocator_tree_node* GetNodeAllocator(std.tree_alloc* _This)
	{
		return (std.allocator_tree_node*)_This;
	}

	internal static unsafe void InitHead(std.tree_alloc* _This)
	{
		*(int*)_This = (int)Module1.BuyHeadNode((std.tree_alloc*)_This);
	}

	internal static unsafe std.allocator_event_filter* GetAllocator(std.deque_compressed_pair_event_filter* _This)
	{
		return (std.allocator_event_filter*)_This;
	}

	internal static unsafe uint* GetMysizeConst(std.deque_alloc_event_filter* _This)
	{
		return (uint*)((byte*)_This + 16);
	}

	internal static unsafe uint* GetMyoffConst(std.deque_alloc_event_filter* _This)
	{
		return (uint*)((byte*)_This + 12);
	}

	internal static unsafe std.deque_val_event_filter* GetDequeValConst(std.deque_alloc_event_filter* _This)
	{
		return (std.deque_val_event_filter*)_This;
	}

	internal static unsafe void OrphanAll(std.deque_alloc_event_filter* _This)
	{
	}

	internal static unsafe std._Container_proxy** GetMyproxy(std.deque_alloc_event_filter* _This)
	{
		return (std._Container_proxy**)_This;
	}

	internal static unsafe uint GetBlock(std.deque_alloc_event_filter* _This, uint _Off)
	{
		return (uint)(*(int*)((byte*)_This + 8) - 1) & _Off;
	}

	internal static unsafe void* GetSpace(std.im* _This)
	{
		return _This;
	}

	internal static unsafe std.ml* GetDequeValConst(std.nw* _This)
	{
		return (std.ml*)_This;
	}

	internal static unsafe uint MaxSize(std.mn* _This)
	{
		return 107374182u;
	}

	internal static unsafe std.mn* GetAllocatorConst(std.mm* _This)
	{
		return (std.mn*)_This;
	}

	internal static unsafe std._Container_proxy** GetMyproxy(std.mm* _This)
	{
		return (std._Container_proxy**)_This;
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.wstring_iterator* _This, std.wstring_iterator* _Right)
	{
		return *(int*)_This == *(int*)_Right;
	}

	internal static unsafe void CheckOffset(std.string_val_wchar* _This, uint _Off)
	{
		// An offset equal to the size at +16 is accepted (the one-past-end position). Only larger
		// offsets call ThrowWideStringOutOfRange.
		if ((uint)(*(int*)((byte*)_This + 16)) < _Off)
		{
			Module1.ThrowWideStringOutOfRange();
		}
	}

	/// <summary>
	/// The body is empty, so the allocator argument is not stored.
	/// </summary>
	internal static unsafe void ConstructAlloc(std.string_alloc_wchar* _This, std.allocator_wchar* _Al)
	{
	}

	[return: MarshalAs(UnmanagedType.U1)]
	internal static unsafe bool IteratorEquals(std.string_char_iterator* _This, std.string_char_iterator* _Right)
	{
		return *(int*)_This == *(int*)_Right;
	}

	internal static unsafe std.string_char_iterator* InitPointerIterator(std.string_char_iterator* _This, sbyte* _Parg, std._Container_base0* _Pstring)
	{
		*(int*)_This = (int)_Parg;
		return _This;
	}

	internal static unsafe void CheckOffset(std.string_val_char* _This, uint _Off)
	{
		// An offset equal to the size is accepted here too. Larger ones call ThrowStringOutOfRange.
		if ((uint)(*(int*)((byte*)_This + 16)) < _Off)
		{
			Module1.ThrowStringOutOfRange();
		}
	}

	/// <summary>
	/// Proxies are 8 bytes each, the size FreeProxy passes to delete. Counts above 536870911 would
	/// overflow _Count &lt;&lt; 3 and become uint.MaxValue. Example: one proxy gives 8 bytes
	/// through new.
	/// </summary>
	internal static unsafe std._Container_proxy* Allocate(std.oi* _This, uint _Count)
	{
		uint size = _Count << 3;
		if (536870911u < _Count)
		{
			size = uint.MaxValue;
		}
		void* memory;
		if (size >= 4096u)
		{
			memory = Module1.AllocateManuallyVectorAligned(size);
		}
		else if (size != 0u)
		{
			memory = Module1.@new(size);
		}
		else
		{
			memory = null;
		}
		return (std._Container_proxy*)memory;
	}

	internal static unsafe void ConstructAlloc(std.string_alloc_char* _This, std.allocator_char* _Al)
	{
	}

	internal static unsafe std.lf* GetAllocatorConst(std.na* _This)
	{
		return (std.lf*)_This;
	}

	internal static unsafe std.li* GetAllocatorConst(std.nc* _This)
	{
		return (std.li*)_This;
	}

	internal static unsafe std.allocator_tree_node* GetNodeAllocator(std.nn* _This)
	{
		return (std.allocator_tree_node*)_This;
	}

	/// <summary>
	/// Delegates to the std.ib overload on the same address and returns this iterator.
	/// </summary>
	internal static unsafe std.cu* Increment(std.cu* _This)
	{
		Module1.Increment((std.ib*)_This);
		return _This;
	}

	internal static unsafe std.cu* InitNodeIterator(std.cu* _This, std.tree_node* _Pnode, std.tree_val* _Plist)
	{
		*(int*)_This = (int)_Pnode;
		return _This;
	}

	internal static unsafe std.tree_node** GetRightmost(std.tree_val* _This)
	{
		return (std.tree_node**)(*(int*)_This + 8);
	}

	internal static unsafe std.tree_node** GetRoot(std.tree_val* _This)
	{
		return (std.tree_node**)(*(int*)_This + 4);
	}

	/// <summary>
	/// Erases a chain of nodes together with everything linked below them, destroying each value
	/// before freeing its node.
	/// </summary>
	internal static unsafe void EraseSubtree(std.tree* _This, std.tree_node* _Rootnode)
	{
		std.tree_node* next = _Rootnode;
		// A nonzero byte at +13 ends the walk, so a call on such a node frees nothing.
		if (*((byte*)_Rootnode + 13) == 0)
		{
			do
			{
				// The link at +8 is erased by recursion, while the link at +0 is followed by the
				// loop, so recursion depth grows only along +8 links.
				Module1.EraseSubtree(_This, (std.tree_node*)(*(int*)((byte*)next + 8)));
				// The next node is read before the current one is freed, since the current node's
				// memory is gone after FreeNode.
				next = (std.tree_node*)(*(int*)next);
				// Flags 0 runs the value's cleanup without delete, because the value lives inside
				// the node at +16 and is released together with the node by FreeNode.
				Module1.ScalarDeletingDestructor((std.tree_value*)((byte*)_Rootnode + 16), 0u);
				Module1.FreeNode((std.allocator_tree_node*)_This, _Rootnode);
				_Rootnode = next;
			}
			while (*((byte*)next + 13) == 0);
		}
	}

	internal static unsafe std.deque_val_event_filter* GetDequeValConst(std.deque_compressed_pair_event_filter* _This)
	{
		return (std.deque_val_event_filter*)_This;
	}

	internal static unsafe std.mn* GetAllocatorConst(std.nw* _This)
	{
		return (std.mn*)_This;
	}

	internal static unsafe void CheckCompatible(std.wstring_iterator* _This, std.wstring_iterator* _Right)
	{
	}

	internal static unsafe void CheckCompatible(std.string_char_iterator* _This, std.string_char_iterator* _Right)
	{
	}

	/// <summary>
	/// Nodes are 72 bytes each. 59652323 * 72 = 4294967256 still fits in a uint, and any larger
	/// count becomes uint.MaxValue. Example: one node gives 72 bytes through new, and 57 nodes give
	/// 4104 bytes through the aligned path.
	/// </summary>
	internal static unsafe std.tree_node* Allocate(std.allocator_tree_node* _This, uint _Count)
	{
		uint size = _Count * 72u;
		if (59652323u < _Count)
		{
			size = uint.MaxValue;
		}
		void* memory;
		if (size >= 4096u)
		{
			memory = Module1.AllocateManuallyVectorAligned(size);
		}
		else if (size != 0u)
		{
			memory = Module1.@new(size);
		}
		else
		{
			memory = null;
		}
		return (std.tree_node*)memory;
	}

	/// <summary>
	/// Returns the stored address, the same value Dereference gives.
	/// </summary>
	internal static unsafe char* Unwrap(std.wstring_iterator* _It)
	{
		return (char*)(*(int*)_It);
	}
}
