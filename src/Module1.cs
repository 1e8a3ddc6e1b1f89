using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe void* @new(uint _Size, void* _Where)
    {
        return _Where;
    }

    internal static int MaxInt()
    {
        return int.MaxValue;
    }

    internal static unsafe void Destruct(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy(self);
    }

    [SpecialName]
    internal static unsafe std.exception_ptr* CopyConstruct(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    internal static unsafe void AssignChar(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void OrphanAll(std._Container_base0* self)
    {
    }

    internal static unsafe void Adopt(std._Iterator_base0* self, void* container)
    {
    }

    /// <summary>
    /// The copy starts with a zero proxy field instead of taking other's, so the two containers do
    /// not share iterator tracking.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Container_base12* CopyConstruct(std._Container_base12* self, std._Container_base12* other)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// An iterator takes its parent's proxy only when a parent is given. With a null parent the
    /// field is left as it was.
    /// </summary>
    internal static unsafe void Adopt(std._Iterator_base12* self, std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(int*)self = *(int*)_Parent;
        }
    }

    internal static uint GetSizeOfOneByteElements(uint _Count)
    {
        return _Count;
    }

    internal static unsafe void* DefaultAllocate(uint _Bytes)
    {
        return @new(_Bytes);
    }

    [SpecialName]
    internal static unsafe std.fa* CopyConstruct(std.fa* self, std.fa* other)
    {
        return self;
    }

    /// <summary>
    /// Only negative HRESULTs are failures, so positive success codes such as S_FALSE pass through.
    /// </summary>
    internal static void CheckHResult(int hr)
    {
        if (hr < 0)
        {
            _com_issue_error(hr);
        }
    }

    /// <summary>
    /// VariantCopy clears the destination before copying, so the destination must first hold a
    /// valid empty VARIANT from VariantInit.
    /// </summary>
    [SpecialName]
    internal static unsafe _variant_t* CopyConstruct(_variant_t* self, _variant_t* varSrc)
    {
        VariantInit((tagVARIANT*)self);
        int num = VariantCopy((tagVARIANT*)self, (tagVARIANT*)varSrc);
        // A negative HRESULT from the copy is raised through _com_issue_error.
        if (num < 0)
        {
            _com_issue_error(num);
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
    /// Deleting is valid only once no thread owns or waits on the section, and the section must not
    /// be used afterwards.
    /// </summary>
    internal static unsafe void Destruct(krabs.critical_section* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }

    /// <summary>
    /// The copy takes the event-record header from other and the byte buffer stored at offset 0x68.
    /// </summary>
    [SpecialName]
    internal static unsafe krabs.testing.synth_record* CopyConstruct(krabs.testing.synth_record* self, krabs.testing.synth_record* other)
    {
        Construct(self, (_EVENT_RECORD*)other, (std.gc*)((long)other + 0x68L));
        return self;
    }

    /// <summary>
    /// Releases only the byte buffer at offset 0x68 that belongs to the record.
    /// </summary>
    internal static unsafe void Destruct(krabs.testing.synth_record* self)
    {
        Tidy((std.gc*)((long)self + 0x68L));
    }

    internal static unsafe boost.exception_detail.error_info_container* Get(boost.exception_detail.hb* self)
    {
        return (boost.exception_detail.error_info_container*)(*(int*)self);
    }

    internal static unsafe boost.exception_detail.hb* Assign(boost.exception_detail.hb* self, boost.exception_detail.hb* x)
    {
        Adopt(self, *(int*)x);
        return self;
    }

    internal static unsafe boost.exception_detail.hb* Construct(boost.exception_detail.hb* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe void Destruct(std.hq* self)
    {
        Tidy(self);
    }

    /// <summary>
    /// Offset 0 holds an owned pointer. Zero means nothing is owned, so nothing is freed.
    /// </summary>
    internal static unsafe void Destruct(std.ga* self)
    {
        int* numPtr = (int*)self;
        int num = *numPtr;
        if (num != 0)
        {
            free(num);
        }
    }

    /// <summary>
    /// There is no range check, so _Pos must be less than the size from GetSize(std.gc*).
    /// </summary>
    internal static unsafe byte* ElementAt(std.gc* self, uint _Pos)
    {
        return (byte*)(*(int*)self + (int)_Pos);
    }

    /// <summary>
    /// Size in bytes is last minus first. Capacity, from GetCapacity, is end minus first.
    /// </summary>
    internal static unsafe uint GetSize(std.gc* self)
    {
        return (uint)(*(int*)((long)self + 4L) - *(int*)self);
    }

    internal static unsafe void Destruct(std.gc* self)
    {
        Tidy(self);
    }

    internal static unsafe void Destruct(std.il* self)
    {
        Tidy(self);
    }

    internal static unsafe void Destruct(std.km* self)
    {
        FreeHeadNode((std.lo*)self);
    }

    internal static unsafe void Destruct(std.kp* self)
    {
    }

    internal static unsafe void Destruct(std.kq* self)
    {
    }

    internal static unsafe void Destruct(std.ku* self)
    {
    }

    internal static unsafe void Destruct(std.kv* self)
    {
    }

    internal static unsafe void Destruct(std.ky* self)
    {
    }

    internal static unsafe void Destruct(std.kz* self)
    {
    }

    /// <summary>
    /// Returns the pointer to the larger value. On a tie it returns _Left.
    /// </summary>
    internal static unsafe uint* Max(uint* _Left, uint* _Right)
    {
        return ((*_Left >= *_Right) ? _Left : _Right);
    }

    internal static unsafe std.lm* GetDeleter(std.ll* self)
    {
        return (std.lm*)self;
    }

    /// <summary>
    /// Offset 0 holds the list's 0x24-byte node, and it is released here.
    /// </summary>
    internal static unsafe void FreeHeadNode(std.lo* self)
    {
        delete((void*)(*(int*)self), 0x24);
    }

    internal static unsafe void Destruct(std.hs* self)
    {
        Tidy(self);
    }

    /// <summary>
    /// The load-factor field starts at 0.
    /// </summary>
    internal static unsafe std.lp* Construct(std.lp* self, std.cl _Hasharg, std.ck _Keyeqarg)
    {
        *(float*)self = 0f;
        return self;
    }

    internal static unsafe std.lq* Construct(std.lq* self)
    {
        return self;
    }

    internal static unsafe void FreeOwned(std.ga* self)
    {
        int* numPtr = (int*)self;
        int num = *numPtr;
        if (num != 0)
        {
            free(num);
        }
    }

    internal static unsafe sbyte* Get(std.ga* self)
    {
        return (sbyte*)(*(int*)self);
    }

    internal static unsafe std.hw* CopyConstruct(std.hw* self, std.hw* _Al)
    {
        return self;
    }

    internal static unsafe byte** GetMylast(std.lu* self)
    {
        return (byte**)((long)self + 4L);
    }

    internal static unsafe byte** GetMylastConst(std.lu* self)
    {
        return (byte**)((long)self + 4L);
    }

    internal static unsafe byte** GetMyfirst(std.lu* self)
    {
        return (byte**)self;
    }

    internal static unsafe byte** GetMyfirstConst(std.lu* self)
    {
        return (byte**)self;
    }

    internal static unsafe std.lv* GetVectorVal(std.lu* self)
    {
        return (std.lv*)self;
    }

    internal static unsafe std.hw* GetAllocator(std.lu* self)
    {
        return (std.hw*)self;
    }

    internal static unsafe std.hw* GetAllocatorConst(std.lu* self)
    {
        return (std.hw*)self;
    }

    /// <summary>
    /// Sets up an empty byte buffer with room for _Newcapacity bytes. The three pointers at offsets
    /// 0, 4 and 8 are first, last and end of storage, and they are zeroed first so the buffer is
    /// left empty when the request is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Buy(std.gc* self, uint _Newcapacity)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        // A zero capacity allocates nothing and returns false, leaving all three pointers null.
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
        void* numPtr = (_Newcapacity < 0x1000) ? @new(_Newcapacity) : AllocateManuallyVectorAligned(_Newcapacity);
        *(int*)self = (int)numPtr;
        *(int*)((long)self + 4L) = (int)numPtr;
        *(int*)((long)self + 8L) = (int)((long)numPtr + _Newcapacity);
        return true;
    }

    internal static unsafe std.iq* CopyConstruct(std.iq* self, std.iq* _Al)
    {
        return self;
    }

    internal static unsafe ushort** GetMylast(std.mj* self)
    {
        return (ushort**)((long)self + 4L);
    }

    internal static unsafe ushort** GetMylastConst(std.mj* self)
    {
        return (ushort**)((long)self + 4L);
    }

    internal static unsafe ushort** GetMyfirst(std.mj* self)
    {
        return (ushort**)self;
    }

    internal static unsafe ushort** GetMyfirstConst(std.mj* self)
    {
        return (ushort**)self;
    }

    internal static unsafe std.mk* GetVectorVal(std.mj* self)
    {
        return (std.mk*)self;
    }

    internal static unsafe std.iq* GetAllocator(std.mj* self)
    {
        return (std.iq*)self;
    }

    internal static unsafe std.il* Construct(std.il* self)
    {
        *(int*)((long)self + 0x24L) = 0;
        return self;
    }

    /// <summary>
    /// Same setup as Buy(std.gc*), but for 16-bit elements. Capacity is counted in elements, so storage ends
    /// at twice that many bytes past first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Buy(std.fn* self, uint _Newcapacity)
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
        ushort* numPtr = Allocate((std.iq*)self, _Newcapacity);
        *(int*)self = (int)numPtr;
        *(int*)((long)self + 4L) = (int)numPtr;
        *(int*)((long)self + 8L) = (int)((long)(checked((int)_Newcapacity << 1) + (int)numPtr));
        return true;
    }

    /// <summary>
    /// Size in 16-bit elements: the byte distance from first to last, halved. For example, 20 bytes
    /// gives 10.
    /// </summary>
    internal static unsafe uint GetSize(std.fn* self)
    {
        return (uint)((int)(*(int*)((long)self + 4L) - *(int*)self) >> 1);
    }

    internal static unsafe void Destruct(std.ky._Bxty* self)
    {
    }

    /// <summary>
    /// Returns where the wide characters live. The capacity field is at offset 20, and while it is
    /// below 8 the characters sit inline starting at self.
    /// </summary>
    internal static unsafe char* GetMyptr(std.ky* self)
    {
        char* result = (char*)((long)self);
        // At a capacity of 8 or more, offset 0 holds a pointer to separately allocated storage.
        // For example, a capacity of 7 reads inline, while 15 follows the pointer.
        if ((byte)((8u > (uint)(*(int*)((long)self + 20L))) ? 0 : 1) != 0)
        {
            result = (char*)(*(int*)self);
        }
        return result;
    }

    internal static unsafe std.mt* CopyConstruct(std.mt* self, std.mt* _Al)
    {
        return self;
    }

    internal static unsafe std.ky* GetStringVal(std.kp* self)
    {
        return (std.ky*)self;
    }

    internal static unsafe std.ky* GetStringValConst(std.kp* self)
    {
        return (std.ky*)self;
    }

    internal static unsafe std.mt* GetAllocator(std.kp* self)
    {
        return (std.mt*)self;
    }

    internal static unsafe void Destruct(std.kz._Bxty* self)
    {
    }

    /// <summary>
    /// True when the narrow string's characters are stored outside the object, that is, when the
    /// capacity at offset 20 is 16 or more.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LargeStringEngaged(std.kz* self)
    {
        return (byte)((16u > (uint)(*(int*)((long)self + 20L))) ? 0 : 1) != 0;
    }

    /// <summary>
    /// Narrow-character version of GetMyptr(std.ky*). The inline buffer holds the text while the capacity is
    /// below 16; otherwise offset 0 is the pointer.
    /// </summary>
    internal static unsafe sbyte* GetMyptr(std.kz* self)
    {
        sbyte* result = (sbyte*)((long)self);
        if ((byte)((16u > (uint)(*(int*)((long)self + 20L))) ? 0 : 1) != 0)
        {
            result = (sbyte*)(*(int*)self);
        }
        return result;
    }

    internal static unsafe std.ke* CopyConstruct(std.ke* self, std.ke* _Al)
    {
        return self;
    }

    internal static unsafe std.kz* GetStringVal(std.kq* self)
    {
        return (std.kz*)self;
    }

    internal static unsafe std.kz* GetStringValConst(std.kq* self)
    {
        return (std.kz*)self;
    }

    internal static unsafe std.ke* GetAllocator(std.kq* self)
    {
        return (std.ke*)self;
    }

    internal static unsafe std.ke* GetAllocatorConst(std.kq* self)
    {
        return (std.ke*)self;
    }

    internal static unsafe void OrphanAll(std.kq* self)
    {
    }

    internal static unsafe uint MaxSize(std.ez* self)
    {
        return 0x7fffffff;
    }

    internal static unsafe sbyte* Allocate(std.ke* self, uint _Count)
    {
        return (sbyte*)((_Count < 0x1000) ? ((_Count != 0) ? @new(_Count) : null) : AllocateManuallyVectorAligned(_Count));
    }

    internal static unsafe std.lm* GetDeleter(std.ne* self)
    {
        return (std.lm*)self;
    }

    internal static unsafe sbyte** GetPointer(std.ll* self)
    {
        return (sbyte**)self;
    }

    internal static unsafe std.eb** GetMyend(std.nf* self)
    {
        return (std.eb**)((long)self + 8L);
    }

    internal static unsafe std.eb** GetMylast(std.nf* self)
    {
        return (std.eb**)((long)self + 4L);
    }

    internal static unsafe std.eb** GetMyfirst(std.nf* self)
    {
        return (std.eb**)self;
    }

    internal static unsafe std.ng* GetAllocator(std.nf* self)
    {
        return (std.ng*)self;
    }

    internal static unsafe void OrphanAll(std.nf* self)
    {
    }

    internal static unsafe void OrphanRange(std.hq* self, std.eb* _First, std.eb* _Last)
    {
    }

    /// <summary>
    /// Capacity in 4-byte elements: end minus first, divided by 4.
    /// </summary>
    internal static unsafe uint GetCapacity(std.hq* self)
    {
        return (uint)((int)(*(int*)((long)self + 8L) - *(int*)self) >> 2);
    }

    /// <summary>
    /// Only ever grows. A capacity at or below the current one is ignored, and nothing is shrunk.
    /// </summary>
    internal static unsafe void Reserve(std.hq* self, uint _Newcapacity)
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

    internal static unsafe std.hq* Construct(std.hq* self, std.ng* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe uint* GetMysize(std.lo* self)
    {
        return (uint*)((long)self + 4L);
    }

    internal static unsafe std.nh** GetMyhead(std.lo* self)
    {
        return (std.nh**)self;
    }

    internal static unsafe void FreeNode0(std.lo* self, std.nh* _Pnode)
    {
        delete(_Pnode, 0x24);
    }

    /// <summary>
    /// The value at offset 8 inside the node is torn down with flags 0 so it does not free itself.
    /// The whole 0x24-byte node is then released once.
    /// </summary>
    internal static unsafe void FreeNode(std.km* self, std.nh* _Pnode)
    {
        ScalarDeletingDestructor((std.ln*)((long)_Pnode + 8L), 0);
        delete(_Pnode, 0x24);
    }

    /// <summary>
    /// The list needs a sentinel node from BuyNode before it is usable. The fields are zeroed first so
    /// a failed allocation never leaves stale pointers behind.
    /// </summary>
    internal static unsafe std.hs* Construct(std.hs* self, std.lq* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)self = BuyNode((std.lo*)self, 0, 0);
        return self;
    }

    internal static unsafe float* GetMaxLoadFactor(std.gx* self)
    {
        return (float*)self;
    }

    internal static unsafe std.eb* End(std.gx* self, std.eb* result)
    {
        *(int*)result = *(int*)((long)self + 4L);
        return result;
    }

    internal static unsafe std.lv* GetVectorVal(std.nk* self)
    {
        return (std.lv*)self;
    }

    internal static unsafe std.hw* GetAllocator(std.nk* self)
    {
        return (std.hw*)self;
    }

    internal static unsafe std.hw* GetAllocatorConst(std.nk* self)
    {
        return (std.hw*)self;
    }

    internal static unsafe byte** GetMyend(std.lu* self)
    {
        return (byte**)((long)self + 8L);
    }

    internal static unsafe std.lv* GetVectorValConst(std.lu* self)
    {
        return (std.lv*)self;
    }

    internal static unsafe void OrphanAll(std.lu* self)
    {
    }

    internal static unsafe void OrphanRange(std.gc* self, byte* _First, byte* _Last)
    {
    }

    internal static unsafe uint GetCapacity(std.gc* self)
    {
        return (uint)(*(int*)((long)self + 8L) - *(int*)self);
    }

    internal static unsafe uint MaxSize(std.gc* self)
    {
        return 0x7fffffff;
    }

    internal static unsafe byte* Allocate(std.hw* self, uint _Count)
    {
        return (byte*)((_Count < 0x1000) ? ((_Count != 0) ? @new(_Count) : null) : AllocateManuallyVectorAligned(_Count));
    }

    internal static unsafe std.mk* GetVectorVal(std.nt* self)
    {
        return (std.mk*)self;
    }

    internal static unsafe std.iq* GetAllocator(std.nt* self)
    {
        return (std.iq*)self;
    }

    internal static unsafe ushort** GetMyend(std.mj* self)
    {
        return (ushort**)((long)self + 8L);
    }

    internal static unsafe std.mk* GetVectorValConst(std.mj* self)
    {
        return (std.mk*)self;
    }

    internal static unsafe std.iq* GetAllocatorConst(std.mj* self)
    {
        return (std.iq*)self;
    }

    internal static unsafe void OrphanAll(std.mj* self)
    {
    }

    internal static unsafe void* GetSpace(std.il* self)
    {
        return self;
    }

    /// <summary>
    /// Offset 0x24 points at the stored callable. It is null when empty and equal to self when the
    /// callable lives inside the object.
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
    /// True when the stored callable sits in the object's own storage rather than in a separate
    /// allocation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsLocal(std.il* self)
    {
        return (((byte)((*(int*)((long)self + 0x24L) == (long)self) ? 1 : 0)) != 0);
    }

    /// <summary>
    /// True when nothing is stored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool IsEmpty(std.il* self)
    {
        return (((byte)((*(int*)((long)self + 0x24L) == 0) ? 1 : 0)) != 0);
    }

    internal static unsafe void OrphanRange(std.fn* self, ushort* _First, ushort* _Last)
    {
    }

    internal static unsafe uint GetCapacity(std.fn* self)
    {
        return (uint)((int)(*(int*)((long)self + 8L) - *(int*)self) >> 1);
    }

    internal static unsafe uint MaxSize(std.fn* self)
    {
        return 0x7fffffff;
    }

    /// <summary>
    /// Turns an element count into a byte count and allocates it. A zero count returns null without
    /// allocating.
    /// </summary>
    internal static unsafe ushort* Allocate(std.iq* self, uint _Count)
    {
        uint num = _Count << 1;
        // Counts over 0x7fffffff saturate to uint.MaxValue instead of wrapping. For example,
        // 0x80000000 << 1 would wrap to 0, which would look like an empty request.
        if (0x7fffffff < _Count)
        {
            num = uint.MaxValue;
        }
        else if (num < 0x1000)
        {
            return (ushort*)((num != 0) ? @new(num) : null);
        }
        return (ushort*)AllocateManuallyVectorAligned(num);
    }

    internal static unsafe std.ky* GetStringVal(std.ku* self)
    {
        return (std.ky*)self;
    }

    internal static unsafe std.ky* GetStringValConst(std.ku* self)
    {
        return (std.ky*)self;
    }

    internal static unsafe std.mt* GetAllocator(std.ku* self)
    {
        return (std.mt*)self;
    }

    /// <summary>
    /// True once the wide string's capacity at offset 20 reaches 8, meaning offset 0 holds a
    /// pointer rather than characters.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool LargeStringEngaged(std.ky* self)
    {
        return (byte)((8u > (uint)(*(int*)((long)self + 20L))) ? 0 : 1) != 0;
    }

    internal static unsafe std.mt* GetAllocatorConst(std.kp* self)
    {
        return (std.mt*)self;
    }

    internal static unsafe void OrphanAll(std.kp* self)
    {
    }

    internal static unsafe std.kz* GetStringVal(std.kv* self)
    {
        return (std.kz*)self;
    }

    internal static unsafe std.kz* GetStringValConst(std.kv* self)
    {
        return (std.kz*)self;
    }

    internal static unsafe std.ke* GetAllocator(std.kv* self)
    {
        return (std.ke*)self;
    }

    internal static unsafe std.ke* GetAllocatorConst(std.kv* self)
    {
        return (std.ke*)self;
    }

    internal static unsafe uint MaxSize(std.ke* allocator)
    {
        return uint.MaxValue;
    }

    internal static unsafe uint MaxSize(std.fm* self)
    {
        return 0x7ffffffe;
    }

    internal static unsafe char* Allocate(std.mt* self, uint _Count)
    {
        uint num = _Count << 1;
        if (0x7fffffff < _Count)
        {
            num = uint.MaxValue;
        }
        else if (num < 0x1000)
        {
            return (char*)((num != 0) ? @new(num) : null);
        }
        return (char*)AllocateManuallyVectorAligned(num);
    }

    internal static unsafe void AssignChar(char* _Left, char* _Right)
    {
        *(short*)_Left = *(short*)_Right;
    }

    internal static unsafe sbyte** GetPointerConst(std.ne* self)
    {
        return (sbyte**)self;
    }

    internal static unsafe std.ng* GetAllocator(std.oc* self)
    {
        return (std.ng*)self;
    }

    internal static unsafe std.eb** GetMyendConst(std.nf* self)
    {
        return (std.eb**)((long)self + 8L);
    }

    internal static unsafe std.eb** GetMyfirstConst(std.nf* self)
    {
        return (std.eb**)self;
    }

    internal static unsafe std.od* GetVectorVal(std.nf* self)
    {
        return (std.od*)self;
    }

    /// <summary>
    /// Same setup for 4-byte elements. The element limit is 0x3fffffff, so four times the count
    /// still fits in 32 bits.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool Buy(std.hq* self, uint _Newcapacity)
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
        std.eb* peb = Allocate((std.ng*)self, _Newcapacity);
        *(int*)self = (int)peb;
        *(int*)((long)self + 4L) = (int)peb;
        *(int*)((long)self + 8L) = (int)((long)(checked((int)_Newcapacity << 2) + (int)peb));
        return true;
    }

    /// <summary>
    /// Picks a new capacity in elements: the current capacity grown by half, or _Newsize if that is
    /// larger. For example, a capacity of 10 gives 15, and a request for 20 then returns 20.
    /// </summary>
    internal static unsafe uint CalculateGrowth(std.hq* self, uint _Newsize)
    {
        uint num = (uint)((int)(*(int*)((long)self + 8L) - *(int*)self) >> 2);
        uint num2 = num >> 1;
        // If growing by half would pass the 0x3fffffff element limit, the growth step is skipped
        // and _Newsize is returned as requested.
        if (num > 0x3fffffff - num2)
        {
            return _Newsize;
        }
        uint num3 = num2 + num;
        return ((_Newsize <= num3) ? num3 : _Newsize);
    }

    internal static unsafe uint MaxSize(std.hq* self)
    {
        return 0x3fffffff;
    }

    /// <summary>
    /// Size in 4-byte elements: last minus first, divided by 4. For example, 32 bytes gives 8.
    /// </summary>
    internal static unsafe uint GetSize(std.hq* self)
    {
        return (uint)((int)(*(int*)((long)self + 4L) - *(int*)self) >> 2);
    }

    internal static unsafe std.oe* GetListVal(std.lo* self)
    {
        return (std.oe*)self;
    }

    internal static unsafe std.of* GetAllocator(std.lo* self)
    {
        return (std.of*)self;
    }

    internal static unsafe std.eb* End(std.hs* self, std.eb* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe float* GetMaxLoadFactor(std.lp* self)
    {
        return (float*)self;
    }

    internal static unsafe std.lv* GetVectorValConst(std.nk* self)
    {
        return (std.lv*)self;
    }

    internal static unsafe uint MaxSize(std.hw* allocator)
    {
        return uint.MaxValue;
    }

    internal static unsafe byte** GetMyendConst(std.lu* self)
    {
        return (byte**)((long)self + 8L);
    }

    internal static unsafe std.mk* GetVectorValConst(std.nt* self)
    {
        return (std.mk*)self;
    }

    internal static unsafe std.iq* GetAllocatorConst(std.nt* self)
    {
        return (std.iq*)self;
    }

    internal static unsafe uint MaxSize(std.iq* allocator)
    {
        return 0x7fffffff;
    }

    internal static unsafe ushort** GetMyendConst(std.mj* self)
    {
        return (ushort**)((long)self + 8L);
    }

    internal static unsafe void* GetSpaceConst(std.il* self)
    {
        return self;
    }

    internal static unsafe std.mt* GetAllocatorConst(std.ku* self)
    {
        return (std.mt*)self;
    }

    internal static unsafe uint MaxSize(std.mt* allocator)
    {
        return 0x7fffffff;
    }

    internal static unsafe std.od* GetVectorVal(std.oc* self)
    {
        return (std.od*)self;
    }

    internal static unsafe uint MaxSize(std.ng* allocator)
    {
        return 0x3fffffff;
    }

    internal static unsafe std.eb** GetMylastConst(std.nf* self)
    {
        return (std.eb**)((long)self + 4L);
    }

    internal static unsafe std.od* GetVectorValConst(std.nf* self)
    {
        return (std.od*)self;
    }

    internal static unsafe std.ng* GetAllocatorConst(std.nf* self)
    {
        return (std.ng*)self;
    }

    internal static unsafe void UninitializedMove(std.hq* self, std.eb* _First, std.eb* _Last, std.eb* _Dest)
    {
        UninitializedMove(_First, _Last, _Dest, (std.ng*)self);
    }

    /// <summary>
    /// Same sizing for 4-byte elements. Counts over 0x3fffffff saturate, because 0x40000000
    /// &lt;&lt; 2 would wrap to 0.
    /// </summary>
    internal static unsafe std.eb* Allocate(std.ng* self, uint _Count)
    {
        uint num = _Count << 2;
        if (0x3fffffff < _Count)
        {
            num = uint.MaxValue;
        }
        else if (num < 0x1000)
        {
            return (std.eb*)((num != 0) ? @new(num) : null);
        }
        return (std.eb*)AllocateManuallyVectorAligned(num);
    }

    internal static unsafe std.oe* GetListVal(std.ok* self)
    {
        return (std.oe*)self;
    }

    internal static unsafe std.of* GetAllocator(std.ok* self)
    {
        return (std.of*)self;
    }

    internal static unsafe std.eb* InitNodeIterator(std.eb* self, std.nh* _Pnode, std.oe* _Plist)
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

    internal static unsafe std.od* GetVectorValConst(std.oc* self)
    {
        return (std.od*)self;
    }

    internal static unsafe std.ng* GetAllocatorConst(std.oc* self)
    {
        return (std.ng*)self;
    }

    internal static unsafe void UninitializedMove(std.hq* self, std.eb* _First, std.eb* _Last, std.eb* _Dest, std.cj _Tag)
    {
        UninitializedMove(_First, _Last, _Dest, (std.ng*)self);
    }

    internal static unsafe std.ea* InitNodeIterator(std.ea* self, std.nh* _Pnode, std.oe* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Returns the pointer to the smaller value. On a tie it returns _Left.
    /// </summary>
    internal static unsafe uint* Min(uint* _Left, uint* _Right)
    {
        return ((*_Right >= *_Left) ? _Left : _Right);
    }

    internal static unsafe std.lu* Construct(std.lu* self, std.hw* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe byte* UninitializedMove(std.gc* self, byte* _First, byte* _Last, byte* _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (std.hw*)self);
    }

    internal static unsafe std.mj* Construct(std.mj* self, std.iq* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe ushort* UninitializedMove(std.fn* self, ushort* _First, ushort* _Last, ushort* _Dest)
    {
        return UninitializedMove(_First, _Last, _Dest, (std.iq*)self);
    }

    internal static unsafe sbyte* Unfancy(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void* AllocateBytes(uint _Bytes)
    {
        return (void*)((_Bytes < 0x1000) ? ((_Bytes != 0) ? @new(_Bytes) : null) : AllocateManuallyVectorAligned(_Bytes));
    }

    internal static unsafe std.ng* Construct(std.ng* self, std.lq* allocator)
    {
        return self;
    }

    /// <summary>
    /// Only the maximum load factor is stored. The hasher and key-equality arguments hold no state.
    /// </summary>
    internal static unsafe std.ol* Construct(std.ol* self, std._One_then_variadic_args_t _Tag, std.cl* _Val1, std._One_then_variadic_args_t* args, std.ck* keyEqual, float* maxLoadFactor)
    {
        *(float*)self = *maxLoadFactor;
        return self;
    }

    internal static unsafe void Invoke(std.lm* self, sbyte* _Ptr)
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

    internal static unsafe void DestroyElement(std.mt* _Al, char** _Ptr)
    {
    }

    internal static unsafe void ConstructElement(std.mt* _Al, char** _Ptr, char** value)
    {
        *(int*)_Ptr = *(int*)value;
    }

    internal static unsafe sbyte** AddressOf(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe void DestroyElement(std.ke* _Al, sbyte** _Ptr)
    {
    }

    internal static unsafe void ConstructElement(std.ke* _Al, sbyte** _Ptr, sbyte** value)
    {
        *(int*)_Ptr = *(int*)value;
    }

    internal static unsafe std.ln* AddressOf(std.ln* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Saturating byte size for 4-byte elements. 3 gives 12, and 0x40000000 gives uint.MaxValue
    /// instead of 0.
    /// </summary>
    internal static uint GetSizeOfFourByteElements(uint _Count)
    {
        return (_Count <= 0x3fffffff) ? (_Count << 2) : uint.MaxValue;
    }

    internal static unsafe void DestroyRange(std.eb* _First, std.eb* _Last, std.ng* _Al)
    {
    }

    internal static unsafe std.nf* Construct(std.nf* self, std.ng* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe void Deallocate(std.of* _Al, std.nh* _Ptr)
    {
        delete(_Ptr, 0x24);
    }

    internal static unsafe void DestroyElement(std.of* _Al, std.ln* _Ptr)
    {
        ScalarDeletingDestructor(_Ptr, 0);
    }

    internal static unsafe std.km* Construct(std.km* self, std.lq* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)self = BuyNode((std.lo*)self, 0, 0);
        return self;
    }

    internal static unsafe void DestroyRange(byte* _First, byte* _Last, std.hw* _Al)
    {
    }

    internal static unsafe void DestroyRange(ushort* _First, ushort* _Last, std.iq* _Al)
    {
    }

    /// <summary>
    /// Saturating byte size for 2-byte elements. 5 gives 10, and 0x80000000 gives uint.MaxValue.
    /// </summary>
    internal static uint GetSizeOfTwoByteElements(uint _Count)
    {
        return (_Count <= 0x7fffffff) ? (_Count << 1) : uint.MaxValue;
    }

    /// <summary>
    /// Element distance between two stored 4-byte element pointers. For example, 16 bytes apart
    /// gives 4.
    /// </summary>
    internal static unsafe int Distance(std.eb** _First, std.eb** _Last)
    {
        return (*(int*)_Last - *(int*)_First) >> 2;
    }

    /// <summary>
    /// Frees the pointer stored at offset 24 if it is non-zero. When bit 0 of flags is set, it also
    /// releases the 0x1c-byte object itself.
    /// </summary>
    internal static unsafe void* ScalarDeletingDestructor(std.ln* self, uint flags)
    {
        int num = *(int*)((long)self + 24L);
        if (num != 0)
        {
            free(num);
        }
        // With flags 0 only the contents are released, so the object's memory stays with its
        // owner.
        if ((flags & 1U) != 0)
        {
            delete(self, 0x1cu);
        }
        return self;
    }

    /// <summary>
    /// Same release of the offset-24 pointer as ScalarDeletingDestructor(std.ln*), without freeing the object.
    /// </summary>
    internal static unsafe void Destruct(std.ln* self)
    {
        int num = *(int*)((long)self + 24L);
        if (num != 0)
        {
            free(num);
        }
    }

    internal static unsafe std.lv* Construct(std.lv* self)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe std.mk* Construct(std.mk* self)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe std.ky._Bxty* Construct(std.ky._Bxty* self)
    {
        return self;
    }

    internal static unsafe std.kz._Bxty* Construct(std.kz._Bxty* self)
    {
        return self;
    }

    /// <summary>
    /// Copies a null-terminated byte string into a new calloc block. The count includes the
    /// terminator, so "ab" takes 3 bytes and an empty string takes 1.
    /// </summary>
    internal static unsafe sbyte* MakeLocaleString(sbyte* _Ptr, sbyte* _Unused, _Cvtvec* _Cvt)
    {
        uint _Count;
        sbyte* ptr = _Ptr;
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
            // Writes through the fixed distance between the two blocks, so one advancing pointer
            // walks both the source and the copy.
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

    internal static unsafe std.hw* Forward(std.hw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.nk* Construct(std.nk* self, std._One_then_variadic_args_t _Tag, std.hw* _Val1)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe int Distance(byte** _First, byte** _Last)
    {
        return *(int*)_Last - *(int*)_First;
    }

    internal static unsafe std.iq* Forward(std.iq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.nt* Construct(std.nt* self, std._One_then_variadic_args_t _Tag, std.iq* _Val1)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe int Distance(ushort** _First, ushort** _Last)
    {
        return (*(int*)_Last - *(int*)_First) >> 1;
    }

    internal static unsafe std.mt* Forward(std.mt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ke* Forward(std.ke* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Unused_parameter* Construct(std._Unused_parameter* self, std.cj* unused)
    {
        return self;
    }
}
