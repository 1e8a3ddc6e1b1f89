using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe void* @new(uint _Size, void* _Where)
    {
        return _Where;
    }

    internal static int bes()
    {
        return int.MaxValue;
    }

    internal static unsafe void bez(std.exception_ptr* self)
    {
        __ExceptionPtrDestroy(self);
    }

    [SpecialName]
    internal static unsafe std.exception_ptr* bfa(std.exception_ptr* self, std.exception_ptr* _Rhs)
    {
        __ExceptionPtrCopy(self, _Rhs);
        return self;
    }

    internal static unsafe void bfc(sbyte* _Left, sbyte* _Right)
    {
        *_Left = *_Right;
    }

    internal static unsafe void bfd(std._Container_base0* self)
    {
    }

    internal static unsafe void bfe(std._Iterator_base0* self, void* container)
    {
    }

    /// <summary>
    /// The copy starts with a zero proxy field instead of taking other's, so the two containers do
    /// not share iterator tracking.
    /// </summary>
    [SpecialName]
    internal static unsafe std._Container_base12* bff(std._Container_base12* self, std._Container_base12* other)
    {
        *(int*)self = 0;
        return self;
    }

    /// <summary>
    /// An iterator takes its parent's proxy only when a parent is given. With a null parent the
    /// field is left as it was.
    /// </summary>
    internal static unsafe void bfi(std._Iterator_base12* self, std._Container_base12* _Parent)
    {
        if (_Parent != null)
        {
            *(int*)self = *(int*)_Parent;
        }
    }

    internal static uint bfj(uint _Count)
    {
        return _Count;
    }

    internal static unsafe void* bfk(uint _Bytes)
    {
        return @new(_Bytes);
    }

    [SpecialName]
    internal static unsafe std.fa* bfu(std.fa* self, std.fa* other)
    {
        return self;
    }

    /// <summary>
    /// Only negative HRESULTs are failures, so positive success codes such as S_FALSE pass through.
    /// </summary>
    internal static void bgl(int hr)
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
    internal static unsafe _variant_t* bgp(_variant_t* self, _variant_t* varSrc)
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
    /// with exactly one bhh.
    /// </summary>
    internal static unsafe krabs.critical_section* bhg(krabs.critical_section* self)
    {
        InitializeCriticalSection((_RTL_CRITICAL_SECTION*)self);
        return self;
    }

    /// <summary>
    /// Deleting is valid only once no thread owns or waits on the section, and the section must not
    /// be used afterwards.
    /// </summary>
    internal static unsafe void bhh(krabs.critical_section* self)
    {
        DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
    }

    /// <summary>
    /// The copy takes the event-record header from other and the byte buffer stored at offset 0x68.
    /// </summary>
    [SpecialName]
    internal static unsafe krabs.testing.synth_record* bhj(krabs.testing.synth_record* self, krabs.testing.synth_record* other)
    {
        bhj(self, (_EVENT_RECORD*)other, (std.gc*)((long)other + 0x68L));
        return self;
    }

    /// <summary>
    /// Releases only the byte buffer at offset 0x68 that belongs to the record.
    /// </summary>
    internal static unsafe void bhk(krabs.testing.synth_record* self)
    {
        bjq((std.gc*)((long)self + 0x68L));
    }

    internal static unsafe boost.exception_detail.error_info_container* bhx(boost.exception_detail.hb* self)
    {
        return (boost.exception_detail.error_info_container*)(*(int*)self);
    }

    internal static unsafe boost.exception_detail.hb* bhy(boost.exception_detail.hb* self, boost.exception_detail.hb* x)
    {
        biy(self, *(int*)x);
        return self;
    }

    internal static unsafe boost.exception_detail.hb* bia(boost.exception_detail.hb* self)
    {
        *(int*)self = 0;
        return self;
    }

    internal static unsafe void bib(std.hq* self)
    {
        bjb(self);
    }

    /// <summary>
    /// Offset 0 holds an owned pointer. Zero means nothing is owned, so nothing is freed.
    /// </summary>
    internal static unsafe void bie(std.ga* self)
    {
        int* numPtr = (int*)self;
        int num = *numPtr;
        if (num != 0)
        {
            ftg(num);
        }
    }

    /// <summary>
    /// There is no range check, so _Pos must be less than the size from big.
    /// </summary>
    internal static unsafe byte* bif(std.gc* self, uint _Pos)
    {
        return (byte*)(*(int*)self + (int)_Pos);
    }

    /// <summary>
    /// Size in bytes is last minus first. Capacity, from blz, is end minus first.
    /// </summary>
    internal static unsafe uint big(std.gc* self)
    {
        return (uint)(*(int*)((long)self + 4L) - *(int*)self);
    }

    internal static unsafe void bih(std.gc* self)
    {
        bjq(self);
    }

    internal static unsafe void bij(std.il* self)
    {
        bjx(self);
    }

    internal static unsafe void biq(std.km* self)
    {
        bjc((std.lo*)self);
    }

    internal static unsafe void bir(std.kp* self)
    {
    }

    internal static unsafe void bis(std.kq* self)
    {
    }

    internal static unsafe void bit(std.ku* self)
    {
    }

    internal static unsafe void biu(std.kv* self)
    {
    }

    internal static unsafe void biv(std.ky* self)
    {
    }

    internal static unsafe void biw(std.kz* self)
    {
    }

    /// <summary>
    /// Returns the pointer to the larger value. On a tie it returns _Left.
    /// </summary>
    internal static unsafe uint* biz(uint* _Left, uint* _Right)
    {
        return ((*_Left >= *_Right) ? _Left : _Right);
    }

    internal static unsafe std.lm* bja(std.ll* self)
    {
        return (std.lm*)self;
    }

    /// <summary>
    /// Offset 0 holds the list's 0x24-byte node, and it is released here.
    /// </summary>
    internal static unsafe void bjc(std.lo* self)
    {
        delete((void*)(*(int*)self), 0x24);
    }

    internal static unsafe void bjd(std.hs* self)
    {
        bje(self);
    }

    /// <summary>
    /// The load-factor field starts at 0.
    /// </summary>
    internal static unsafe std.lp* bjh(std.lp* self, std.cl _Hasharg, std.ck _Keyeqarg)
    {
        *(float*)self = 0f;
        return self;
    }

    internal static unsafe std.lq* bji(std.lq* self)
    {
        return self;
    }

    internal static unsafe void bjj(std.ga* self)
    {
        int* numPtr = (int*)self;
        int num = *numPtr;
        if (num != 0)
        {
            ftg(num);
        }
    }

    internal static unsafe sbyte* bjk(std.ga* self)
    {
        return (sbyte*)(*(int*)self);
    }

    internal static unsafe std.hw* bjl(std.hw* self, std.hw* _Al)
    {
        return self;
    }

    internal static unsafe byte** bjm(std.lu* self)
    {
        return (byte**)((long)self + 4L);
    }

    internal static unsafe byte** gbi(std.lu* self)
    {
        return (byte**)((long)self + 4L);
    }

    internal static unsafe byte** bjn(std.lu* self)
    {
        return (byte**)self;
    }

    internal static unsafe byte** gbj(std.lu* self)
    {
        return (byte**)self;
    }

    internal static unsafe std.lv* bjo(std.lu* self)
    {
        return (std.lv*)self;
    }

    internal static unsafe std.hw* bjp(std.lu* self)
    {
        return (std.hw*)self;
    }

    internal static unsafe std.hw* gbl(std.lu* self)
    {
        return (std.hw*)self;
    }

    /// <summary>
    /// Sets up an empty byte buffer with room for _Newcapacity bytes. The three pointers at offsets
    /// 0, 4 and 8 are first, last and end of storage, and they are zeroed first so the buffer is
    /// left empty when the request is zero.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bjr(std.gc* self, uint _Newcapacity)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        // A zero capacity allocates nothing and returns false, leaving all three pointers null.
        if (_Newcapacity == 0)
        {
            return false;
        }
        // Requests above 0x7fffffff go to blx before any allocation is tried.
        if (_Newcapacity > 0x7fffffff)
        {
            blx();
        }
        // Blocks under 0x1000 bytes come from @new and larger ones from bqz. Release must use the
        // matching path for the size.
        void* numPtr = (_Newcapacity < 0x1000) ? @new(_Newcapacity) : bqz(_Newcapacity);
        *(int*)self = (int)numPtr;
        *(int*)((long)self + 4L) = (int)numPtr;
        *(int*)((long)self + 8L) = (int)((long)numPtr + _Newcapacity);
        return true;
    }

    internal static unsafe std.iq* bjs(std.iq* self, std.iq* _Al)
    {
        return self;
    }

    internal static unsafe ushort** bjt(std.mj* self)
    {
        return (ushort**)((long)self + 4L);
    }

    internal static unsafe ushort** gbm(std.mj* self)
    {
        return (ushort**)((long)self + 4L);
    }

    internal static unsafe ushort** bju(std.mj* self)
    {
        return (ushort**)self;
    }

    internal static unsafe ushort** gbn(std.mj* self)
    {
        return (ushort**)self;
    }

    internal static unsafe std.mk* bjv(std.mj* self)
    {
        return (std.mk*)self;
    }

    internal static unsafe std.iq* bjw(std.mj* self)
    {
        return (std.iq*)self;
    }

    internal static unsafe std.il* bjz(std.il* self)
    {
        *(int*)((long)self + 0x24L) = 0;
        return self;
    }

    /// <summary>
    /// Same setup as bjr, but for 16-bit elements. Capacity is counted in elements, so storage ends
    /// at twice that many bytes past first.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bkb(std.fn* self, uint _Newcapacity)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        if (_Newcapacity == 0)
        {
            return false;
        }
        // The element limit here is 0x7fffffff, checked before bmq doubles the count into bytes.
        if (_Newcapacity > 0x7fffffff)
        {
            bmm();
        }
        ushort* numPtr = bmq((std.iq*)self, _Newcapacity);
        *(int*)self = (int)numPtr;
        *(int*)((long)self + 4L) = (int)numPtr;
        *(int*)((long)self + 8L) = (int)((long)(checked((int)_Newcapacity << 1) + (int)numPtr));
        return true;
    }

    /// <summary>
    /// Size in 16-bit elements: the byte distance from first to last, halved. For example, 20 bytes
    /// gives 10.
    /// </summary>
    internal static unsafe uint bkc(std.fn* self)
    {
        return (uint)((int)(*(int*)((long)self + 4L) - *(int*)self) >> 1);
    }

    internal static unsafe void bkd(std.ky._Bxty* self)
    {
    }

    /// <summary>
    /// Returns where the wide characters live. The capacity field is at offset 20, and while it is
    /// below 8 the characters sit inline starting at self.
    /// </summary>
    internal static unsafe char* bke(std.ky* self)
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

    internal static unsafe std.mt* bkf(std.mt* self, std.mt* _Al)
    {
        return self;
    }

    internal static unsafe std.ky* bkg(std.kp* self)
    {
        return (std.ky*)self;
    }

    internal static unsafe std.ky* gbr(std.kp* self)
    {
        return (std.ky*)self;
    }

    internal static unsafe std.mt* bkh(std.kp* self)
    {
        return (std.mt*)self;
    }

    internal static unsafe void bki(std.kz._Bxty* self)
    {
    }

    /// <summary>
    /// True when the narrow string's characters are stored outside the object, that is, when the
    /// capacity at offset 20 is 16 or more.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bkj(std.kz* self)
    {
        return (byte)((16u > (uint)(*(int*)((long)self + 20L))) ? 0 : 1) != 0;
    }

    /// <summary>
    /// Narrow-character version of bke. The inline buffer holds the text while the capacity is
    /// below 16; otherwise offset 0 is the pointer.
    /// </summary>
    internal static unsafe sbyte* bkk(std.kz* self)
    {
        sbyte* result = (sbyte*)((long)self);
        if ((byte)((16u > (uint)(*(int*)((long)self + 20L))) ? 0 : 1) != 0)
        {
            result = (sbyte*)(*(int*)self);
        }
        return result;
    }

    internal static unsafe std.ke* bkl(std.ke* self, std.ke* _Al)
    {
        return self;
    }

    internal static unsafe std.kz* bkm(std.kq* self)
    {
        return (std.kz*)self;
    }

    internal static unsafe std.kz* gbu(std.kq* self)
    {
        return (std.kz*)self;
    }

    internal static unsafe std.ke* bkn(std.kq* self)
    {
        return (std.ke*)self;
    }

    internal static unsafe std.ke* gbv(std.kq* self)
    {
        return (std.ke*)self;
    }

    internal static unsafe void bko(std.kq* self)
    {
    }

    internal static unsafe uint bks(std.ez* self)
    {
        return 0x7fffffff;
    }

    internal static unsafe sbyte* bku(std.ke* self, uint _Count)
    {
        return (sbyte*)((_Count < 0x1000) ? ((_Count != 0) ? @new(_Count) : null) : bqz(_Count));
    }

    internal static unsafe std.lm* bky(std.ne* self)
    {
        return (std.lm*)self;
    }

    internal static unsafe sbyte** bkz(std.ll* self)
    {
        return (sbyte**)self;
    }

    internal static unsafe std.eb** bla(std.nf* self)
    {
        return (std.eb**)((long)self + 8L);
    }

    internal static unsafe std.eb** blb(std.nf* self)
    {
        return (std.eb**)((long)self + 4L);
    }

    internal static unsafe std.eb** blc(std.nf* self)
    {
        return (std.eb**)self;
    }

    internal static unsafe std.ng* bld(std.nf* self)
    {
        return (std.ng*)self;
    }

    internal static unsafe void ble(std.nf* self)
    {
    }

    internal static unsafe void blf(std.hq* self, std.eb* _First, std.eb* _Last)
    {
    }

    /// <summary>
    /// Capacity in 4-byte elements: end minus first, divided by 4.
    /// </summary>
    internal static unsafe uint blg(std.hq* self)
    {
        return (uint)((int)(*(int*)((long)self + 8L) - *(int*)self) >> 2);
    }

    /// <summary>
    /// Only ever grows. A capacity at or below the current one is ignored, and nothing is shrunk.
    /// </summary>
    internal static unsafe void blh(std.hq* self, uint _Newcapacity)
    {
        if (_Newcapacity > (uint)((int)(*(int*)((long)self + 8L) - *(int*)self) >> 2))
        {
            // Above 0x3fffffff elements the byte count no longer fits in 32 bits, so bng is called
            // before bnm.
            if (_Newcapacity > 0x3fffffff)
            {
                bng();
            }
            bnm(self, _Newcapacity);
        }
    }

    internal static unsafe std.hq* blj(std.hq* self, std.ng* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe uint* bll(std.lo* self)
    {
        return (uint*)((long)self + 4L);
    }

    internal static unsafe std.nh** blm(std.lo* self)
    {
        return (std.nh**)self;
    }

    internal static unsafe void bln(std.lo* self, std.nh* _Pnode)
    {
        delete(_Pnode, 0x24);
    }

    /// <summary>
    /// The value at offset 8 inside the node is torn down with flags 0 so it does not free itself.
    /// The whole 0x24-byte node is then released once.
    /// </summary>
    internal static unsafe void blo(std.km* self, std.nh* _Pnode)
    {
        bpw((std.ln*)((long)_Pnode + 8L), 0);
        delete(_Pnode, 0x24);
    }

    /// <summary>
    /// The list needs a sentinel node from bsd before it is usable. The fields are zeroed first so
    /// a failed allocation never leaves stale pointers behind.
    /// </summary>
    internal static unsafe std.hs* blp(std.hs* self, std.lq* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)self = bsd((std.lo*)self, 0, 0);
        return self;
    }

    internal static unsafe float* blq(std.gx* self)
    {
        return (float*)self;
    }

    internal static unsafe std.eb* blr(std.gx* self, std.eb* result)
    {
        *(int*)result = *(int*)((long)self + 4L);
        return result;
    }

    internal static unsafe std.lv* blt(std.nk* self)
    {
        return (std.lv*)self;
    }

    internal static unsafe std.hw* blu(std.nk* self)
    {
        return (std.hw*)self;
    }

    internal static unsafe std.hw* gce(std.nk* self)
    {
        return (std.hw*)self;
    }

    internal static unsafe byte** blv(std.lu* self)
    {
        return (byte**)((long)self + 8L);
    }

    internal static unsafe std.lv* gbk(std.lu* self)
    {
        return (std.lv*)self;
    }

    internal static unsafe void blw(std.lu* self)
    {
    }

    internal static unsafe void bly(std.gc* self, byte* _First, byte* _Last)
    {
    }

    internal static unsafe uint blz(std.gc* self)
    {
        return (uint)(*(int*)((long)self + 8L) - *(int*)self);
    }

    internal static unsafe uint bma(std.gc* self)
    {
        return 0x7fffffff;
    }

    internal static unsafe byte* bmb(std.hw* self, uint _Count)
    {
        return (byte*)((_Count < 0x1000) ? ((_Count != 0) ? @new(_Count) : null) : bqz(_Count));
    }

    internal static unsafe std.mk* bmd(std.nt* self)
    {
        return (std.mk*)self;
    }

    internal static unsafe std.iq* bme(std.nt* self)
    {
        return (std.iq*)self;
    }

    internal static unsafe ushort** bmf(std.mj* self)
    {
        return (ushort**)((long)self + 8L);
    }

    internal static unsafe std.mk* gbo(std.mj* self)
    {
        return (std.mk*)self;
    }

    internal static unsafe std.iq* gbp(std.mj* self)
    {
        return (std.iq*)self;
    }

    internal static unsafe void bmg(std.mj* self)
    {
    }

    internal static unsafe void* bmh(std.il* self)
    {
        return self;
    }

    /// <summary>
    /// Offset 0x24 points at the stored callable. It is null when empty and equal to self when the
    /// callable lives inside the object.
    /// </summary>
    internal static unsafe void bmi(std.il* self, std.nu* _Ptr)
    {
        *(int*)((long)self + 0x24L) = (int)_Ptr;
    }

    internal static unsafe std.nu* bmj(std.il* self)
    {
        return (std.nu*)(*(int*)((long)self + 0x24L));
    }

    /// <summary>
    /// True when the stored callable sits in the object's own storage rather than in a separate
    /// allocation.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmk(std.il* self)
    {
        return (((byte)((*(int*)((long)self + 0x24L) == (long)self) ? 1 : 0)) != 0);
    }

    /// <summary>
    /// True when nothing is stored.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bml(std.il* self)
    {
        return (((byte)((*(int*)((long)self + 0x24L) == 0) ? 1 : 0)) != 0);
    }

    internal static unsafe void bmn(std.fn* self, ushort* _First, ushort* _Last)
    {
    }

    internal static unsafe uint bmo(std.fn* self)
    {
        return (uint)((int)(*(int*)((long)self + 8L) - *(int*)self) >> 1);
    }

    internal static unsafe uint bmp(std.fn* self)
    {
        return 0x7fffffff;
    }

    /// <summary>
    /// Turns an element count into a byte count and allocates it. A zero count returns null without
    /// allocating.
    /// </summary>
    internal static unsafe ushort* bmq(std.iq* self, uint _Count)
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
        return (ushort*)bqz(num);
    }

    internal static unsafe std.ky* bms(std.ku* self)
    {
        return (std.ky*)self;
    }

    internal static unsafe std.ky* gck(std.ku* self)
    {
        return (std.ky*)self;
    }

    internal static unsafe std.mt* bmt(std.ku* self)
    {
        return (std.mt*)self;
    }

    /// <summary>
    /// True once the wide string's capacity at offset 20 reaches 8, meaning offset 0 holds a
    /// pointer rather than characters.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bmu(std.ky* self)
    {
        return (byte)((8u > (uint)(*(int*)((long)self + 20L))) ? 0 : 1) != 0;
    }

    internal static unsafe std.mt* gbs(std.kp* self)
    {
        return (std.mt*)self;
    }

    internal static unsafe void bmv(std.kp* self)
    {
    }

    internal static unsafe std.kz* bmw(std.kv* self)
    {
        return (std.kz*)self;
    }

    internal static unsafe std.kz* gcm(std.kv* self)
    {
        return (std.kz*)self;
    }

    internal static unsafe std.ke* bmx(std.kv* self)
    {
        return (std.ke*)self;
    }

    internal static unsafe std.ke* gcn(std.kv* self)
    {
        return (std.ke*)self;
    }

    internal static unsafe uint bmy(std.ke* allocator)
    {
        return uint.MaxValue;
    }

    internal static unsafe uint bmz(std.fm* self)
    {
        return 0x7ffffffe;
    }

    internal static unsafe char* bna(std.mt* self, uint _Count)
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
        return (char*)bqz(num);
    }

    internal static unsafe void bnc(char* _Left, char* _Right)
    {
        *(short*)_Left = *(short*)_Right;
    }

    internal static unsafe sbyte** bnd(std.ne* self)
    {
        return (sbyte**)self;
    }

    internal static unsafe std.ng* bne(std.oc* self)
    {
        return (std.ng*)self;
    }

    internal static unsafe std.eb** gbx(std.nf* self)
    {
        return (std.eb**)((long)self + 8L);
    }

    internal static unsafe std.eb** gbz(std.nf* self)
    {
        return (std.eb**)self;
    }

    internal static unsafe std.od* bnf(std.nf* self)
    {
        return (std.od*)self;
    }

    /// <summary>
    /// Same setup for 4-byte elements. The element limit is 0x3fffffff, so four times the count
    /// still fits in 32 bits.
    /// </summary>
    [return: MarshalAs(UnmanagedType.U1)]
    internal static unsafe bool bnh(std.hq* self, uint _Newcapacity)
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
            bng();
        }
        std.eb* peb = bny((std.ng*)self, _Newcapacity);
        *(int*)self = (int)peb;
        *(int*)((long)self + 4L) = (int)peb;
        *(int*)((long)self + 8L) = (int)((long)(checked((int)_Newcapacity << 2) + (int)peb));
        return true;
    }

    /// <summary>
    /// Picks a new capacity in elements: the current capacity grown by half, or _Newsize if that is
    /// larger. For example, a capacity of 10 gives 15, and a request for 20 then returns 20.
    /// </summary>
    internal static unsafe uint bni(std.hq* self, uint _Newsize)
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

    internal static unsafe uint bnk(std.hq* self)
    {
        return 0x3fffffff;
    }

    /// <summary>
    /// Size in 4-byte elements: last minus first, divided by 4. For example, 32 bytes gives 8.
    /// </summary>
    internal static unsafe uint bnl(std.hq* self)
    {
        return (uint)((int)(*(int*)((long)self + 4L) - *(int*)self) >> 2);
    }

    internal static unsafe std.oe* bnn(std.lo* self)
    {
        return (std.oe*)self;
    }

    internal static unsafe std.of* bno(std.lo* self)
    {
        return (std.of*)self;
    }

    internal static unsafe std.eb* bnp(std.hs* self, std.eb* result)
    {
        *(int*)result = *(int*)self;
        return result;
    }

    internal static unsafe float* bnq(std.lp* self)
    {
        return (float*)self;
    }

    internal static unsafe std.lv* gcd(std.nk* self)
    {
        return (std.lv*)self;
    }

    internal static unsafe uint bnr(std.hw* allocator)
    {
        return uint.MaxValue;
    }

    internal static unsafe byte** gcf(std.lu* self)
    {
        return (byte**)((long)self + 8L);
    }

    internal static unsafe std.mk* gcg(std.nt* self)
    {
        return (std.mk*)self;
    }

    internal static unsafe std.iq* gch(std.nt* self)
    {
        return (std.iq*)self;
    }

    internal static unsafe uint bns(std.iq* allocator)
    {
        return 0x7fffffff;
    }

    internal static unsafe ushort** gci(std.mj* self)
    {
        return (ushort**)((long)self + 8L);
    }

    internal static unsafe void* gcj(std.il* self)
    {
        return self;
    }

    internal static unsafe std.mt* gcl(std.ku* self)
    {
        return (std.mt*)self;
    }

    internal static unsafe uint bnt(std.mt* allocator)
    {
        return 0x7fffffff;
    }

    internal static unsafe std.od* bnu(std.oc* self)
    {
        return (std.od*)self;
    }

    internal static unsafe uint bnv(std.ng* allocator)
    {
        return 0x3fffffff;
    }

    internal static unsafe std.eb** gby(std.nf* self)
    {
        return (std.eb**)((long)self + 4L);
    }

    internal static unsafe std.od* gcq(std.nf* self)
    {
        return (std.od*)self;
    }

    internal static unsafe std.ng* gca(std.nf* self)
    {
        return (std.ng*)self;
    }

    internal static unsafe void bnx(std.hq* self, std.eb* _First, std.eb* _Last, std.eb* _Dest)
    {
        bpo(_First, _Last, _Dest, (std.ng*)self);
    }

    /// <summary>
    /// Same sizing for 4-byte elements. Counts over 0x3fffffff saturate, because 0x40000000
    /// &lt;&lt; 2 would wrap to 0.
    /// </summary>
    internal static unsafe std.eb* bny(std.ng* self, uint _Count)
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
        return (std.eb*)bqz(num);
    }

    internal static unsafe std.oe* bnz(std.ok* self)
    {
        return (std.oe*)self;
    }

    internal static unsafe std.of* boa(std.ok* self)
    {
        return (std.of*)self;
    }

    internal static unsafe std.eb* bob(std.eb* self, std.nh* _Pnode, std.oe* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    internal static unsafe std.om* boc(std.ol* self)
    {
        return (std.om*)self;
    }

    internal static unsafe float* bod(std.om* self)
    {
        return (float*)self;
    }

    internal static unsafe std.od* gcu(std.oc* self)
    {
        return (std.od*)self;
    }

    internal static unsafe std.ng* gcp(std.oc* self)
    {
        return (std.ng*)self;
    }

    internal static unsafe void boe(std.hq* self, std.eb* _First, std.eb* _Last, std.eb* _Dest, std.cj __unnamed003)
    {
        bpo(_First, _Last, _Dest, (std.ng*)self);
    }

    internal static unsafe std.ea* bof(std.ea* self, std.nh* _Pnode, std.oe* _Plist)
    {
        *(int*)self = (int)_Pnode;
        return self;
    }

    /// <summary>
    /// Returns the pointer to the smaller value. On a tie it returns _Left.
    /// </summary>
    internal static unsafe uint* bog(uint* _Left, uint* _Right)
    {
        return ((*_Right >= *_Left) ? _Left : _Right);
    }

    internal static unsafe std.lu* boj(std.lu* self, std.hw* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe byte* bok(std.gc* self, byte* _First, byte* _Last, byte* _Dest)
    {
        return bqo(_First, _Last, _Dest, (std.hw*)self);
    }

    internal static unsafe std.mj* bol(std.mj* self, std.iq* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe ushort* bom(std.fn* self, ushort* _First, ushort* _Last, ushort* _Dest)
    {
        return bqs(_First, _Last, _Dest, (std.iq*)self);
    }

    internal static unsafe sbyte* boo(sbyte* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe void* boq(uint _Bytes)
    {
        return (void*)((_Bytes < 0x1000) ? ((_Bytes != 0) ? @new(_Bytes) : null) : bqz(_Bytes));
    }

    internal static unsafe std.ng* bor(std.ng* self, std.lq* allocator)
    {
        return self;
    }

    /// <summary>
    /// Only the maximum load factor is stored. The hasher and key-equality arguments hold no state.
    /// </summary>
    internal static unsafe std.ol* bos(std.ol* self, std._One_then_variadic_args_t __unnamed000, std.cl* _Val1, std._One_then_variadic_args_t* args, std.ck* keyEqual, float* maxLoadFactor)
    {
        *(float*)self = *maxLoadFactor;
        return self;
    }

    internal static unsafe void bot(std.lm* self, sbyte* _Ptr)
    {
        ftg(_Ptr);
    }

    internal static unsafe char* bou(char* _Ptr)
    {
        return _Ptr;
    }

    internal static unsafe char** bov(char** _Val)
    {
        return _Val;
    }

    internal static unsafe void bow(std.mt* __unnamed000, char** _Ptr)
    {
    }

    internal static unsafe void box(std.mt* __unnamed000, char** _Ptr, char** value)
    {
        *(int*)_Ptr = *(int*)value;
    }

    internal static unsafe sbyte** boy(sbyte** _Val)
    {
        return _Val;
    }

    internal static unsafe void boz(std.ke* __unnamed000, sbyte** _Ptr)
    {
    }

    internal static unsafe void bpa(std.ke* __unnamed000, sbyte** _Ptr, sbyte** value)
    {
        *(int*)_Ptr = *(int*)value;
    }

    internal static unsafe std.ln* bpc(std.ln* _Val)
    {
        return _Val;
    }

    /// <summary>
    /// Saturating byte size for 4-byte elements. 3 gives 12, and 0x40000000 gives uint.MaxValue
    /// instead of 0.
    /// </summary>
    internal static uint bpd(uint _Count)
    {
        return (_Count <= 0x3fffffff) ? (_Count << 2) : uint.MaxValue;
    }

    internal static unsafe void bpe(std.eb* _First, std.eb* _Last, std.ng* _Al)
    {
    }

    internal static unsafe std.nf* bpg(std.nf* self, std.ng* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe void bph(std.of* _Al, std.nh* _Ptr)
    {
        delete(_Ptr, 0x24);
    }

    internal static unsafe void bpi(std.of* __unnamed000, std.ln* _Ptr)
    {
        bpw(_Ptr, 0);
    }

    internal static unsafe std.km* bpj(std.km* self, std.lq* _Al)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)self = bsd((std.lo*)self, 0, 0);
        return self;
    }

    internal static unsafe void bpk(byte* _First, byte* _Last, std.hw* _Al)
    {
    }

    internal static unsafe void bpl(ushort* _First, ushort* _Last, std.iq* _Al)
    {
    }

    /// <summary>
    /// Saturating byte size for 2-byte elements. 5 gives 10, and 0x80000000 gives uint.MaxValue.
    /// </summary>
    internal static uint bpm(uint _Count)
    {
        return (_Count <= 0x7fffffff) ? (_Count << 1) : uint.MaxValue;
    }

    /// <summary>
    /// Element distance between two stored 4-byte element pointers. For example, 16 bytes apart
    /// gives 4.
    /// </summary>
    internal static unsafe int bpp(std.eb** _First, std.eb** _Last)
    {
        return (*(int*)_Last - *(int*)_First) >> 2;
    }

    /// <summary>
    /// Frees the pointer stored at offset 24 if it is non-zero. When bit 0 of flags is set, it also
    /// releases the 0x1c-byte object itself.
    /// </summary>
    internal static unsafe void* bpw(std.ln* self, uint flags)
    {
        int num = *(int*)((long)self + 24L);
        if (num != 0)
        {
            ftg(num);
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
    /// Same release of the offset-24 pointer as bpw, without freeing the object.
    /// </summary>
    internal static unsafe void bpz(std.ln* self)
    {
        int num = *(int*)((long)self + 24L);
        if (num != 0)
        {
            ftg(num);
        }
    }

    internal static unsafe std.lv* bqf(std.lv* self)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe std.mk* bqg(std.mk* self)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe std.ky._Bxty* bqj(std.ky._Bxty* self)
    {
        return self;
    }

    internal static unsafe std.kz._Bxty* bqk(std.kz._Bxty* self)
    {
        return self;
    }

    /// <summary>
    /// Copies a null-terminated byte string into a new calloc block. The count includes the
    /// terminator, so "ab" takes 3 bytes and an empty string takes 1.
    /// </summary>
    internal static unsafe sbyte* bql(sbyte* _Ptr, sbyte* __unnamed001, _Cvtvec* __unnamed002)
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
        // A null from calloc goes to ftf before any byte is written.
        if (result == null)
        {
            ftf();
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

    internal static unsafe std.hw* bqm(std.hw* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.nk* bqn(std.nk* self, std._One_then_variadic_args_t __unnamed000, std.hw* _Val1)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe int bqp(byte** _First, byte** _Last)
    {
        return *(int*)_Last - *(int*)_First;
    }

    internal static unsafe std.iq* bqq(std.iq* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.nt* bqr(std.nt* self, std._One_then_variadic_args_t __unnamed000, std.iq* _Val1)
    {
        *(int*)self = 0;
        *(int*)((long)self + 4L) = 0;
        *(int*)((long)self + 8L) = 0;
        return self;
    }

    internal static unsafe int bqt(ushort** _First, ushort** _Last)
    {
        return (*(int*)_Last - *(int*)_First) >> 1;
    }

    internal static unsafe std.mt* bqu(std.mt* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std.ke* bqw(std.ke* _Arg)
    {
        return _Arg;
    }

    internal static unsafe std._Unused_parameter* bqy(std._Unused_parameter* self, std.cj* unused)
    {
        return self;
    }
}
