/*
 * Checks the interop-facing wrappers in stub-heap memory: GUID conversion, variant copies,
 * critical sections, the counted exception and error-info holders, marshalling buffers and held
 * pointers. It also checks record copies, builder teardown, HRESULT checks and scalar deleting
 * destructors. As in the other tests, a second free that throws InvalidOperationException shows
 * that the code under test already gave the block back.
 */
using System;
using System.Runtime.InteropServices;
using Xunit;

public unsafe class InteropTests
{
    /// <summary>
    /// Lays a string out as VariantCopy expects a BSTR: a 4-byte byte length, the UTF-16
    /// characters, then a 2-byte terminator. The returned address points at the characters. For
    /// "text" that is 4 + 8 + 2 = 14 bytes.
    /// </summary>
    private static int Bstr(string text)
    {
        byte* block = Native.New<byte>((uint)(4 + text.Length * 2 + 2));
        *(int*)block = text.Length * 2;
        for (int i = 0; i < text.Length; i++)
        {
            ((char*)(block + 4))[i] = text[i];
        }
        ((char*)(block + 4))[text.Length] = '\0';
        return (int)(block + 4);
    }

    [Fact]
    public void GuidsVariantsSectionsAndHeldPointersWork()
    {
        Guid expected = new Guid("0f1e2d3c-4b5a-6978-8796-a5b4c3d2e1f0");
        byte* native = Native.New<byte>(16);
        // Guid.TryWriteBytes writes Data1 to Data3 little-endian, the in-memory order of a native
        // GUID, so ToGuid must read back the same value.
        expected.TryWriteBytes(new Span<byte>(native, 16));
        Assert.Equal(expected, Module1.ToGuid((_GUID*)native));

        byte* source = Native.New<byte>(16);
        byte* copy = Native.New<byte>(16);
        *(ushort*)source = 3;
        *(int*)(source + 8) = 42;
        // Type 3 is a scalar, so only the 8 value bytes are copied.
        Module1.CopyConstruct((_variant_t*)copy, (_variant_t*)source);
        Assert.Equal(3, *(ushort*)copy);
        Assert.Equal(42, *(int*)(copy + 8));
        *(ushort*)source = 8;
        *(int*)(source + 8) = Bstr("text");
        Module1.CopyConstruct((_variant_t*)copy, (_variant_t*)source);
        // A BSTR copy gets a fresh block, so the two variants never share characters.
        Assert.NotEqual(*(int*)(source + 8), *(int*)(copy + 8));
        Assert.Equal("text", new string((char*)*(int*)(copy + 8)));
        *(ushort*)source = 15;
        // Base type 15 is rejected by VariantCopy, and its DISP_E_BADVARTYPE result surfaces as
        // the COMException's HResult.
        COMException badType = Assert.Throws<COMException>(() => Module1.CopyConstruct((_variant_t*)copy, (_variant_t*)source));
        Assert.Equal(unchecked((int)0x80020008), badType.HResult);

        krabs.critical_section* section = Native.New<krabs.critical_section>(24);
        Module1.Construct(section);
        // -1 at offset 4 is the lock count InitializeCriticalSection writes.
        Assert.Equal(-1, *(int*)((long)section + 4));
        Module1.Destruct(section);

        int* counted = Native.New<int>(4);
        *counted = 1;
        std.exception_ptr* held = Native.New<std.exception_ptr>(8);
        std.exception_ptr* other = Native.New<std.exception_ptr>(8);
        *(int*)((long)held + 4) = (int)counted;
        Module1.CopyConstruct(other, held);
        // The second word points at the counted block, so the copy raises its count from 1 to 2.
        Assert.Equal(2, *counted);
        Module1.Destruct(held);
        Module1.Destruct(other);
        // Destroying held drops the count to 1 and frees nothing. Destroying other drops it to 0,
        // frees the counted block and zeroes both words, so the free at 839 throws.
        Assert.Equal(0, *(int*)((long)other + 4));
        Assert.Throws<InvalidOperationException>(() => Module1.free(counted));

        int* container1 = Native.New<int>(8);
        int* container2 = Native.New<int>(8);
        container1[1] = 1;
        container2[1] = 1;
        boost.exception_detail.refcount_ptr* holderA = Native.New<boost.exception_detail.refcount_ptr>(4);
        boost.exception_detail.refcount_ptr* holderB = Native.New<boost.exception_detail.refcount_ptr>(4);
        *(int*)holderA = (int)container1;
        *(int*)holderB = (int)container2;
        // Assign moves holderA to container2: container2's count at offset 4 rises from 1 to 2,
        // and container1's falls from 1 to 0.
        Module1.Assign(holderA, holderB);
        Assert.Equal((int)container2, *(int*)holderA);
        Assert.Equal(0, container1[1]);
        Assert.Equal(2, container2[1]);

        msclr.interop.details.char_buffer* context = Native.New<msclr.interop.details.char_buffer>(4);
        Module1.Construct(context, 10);
        sbyte* text = Module1.Get(context);
        // Release hands the buffer to the caller, so Destruct leaves it and the test frees it
        // itself; a double free would throw.
        Assert.Equal((long)text, (long)Module1.Release(context));
        Module1.Destruct(context);
        Module1.free(text);

        std.ir* task = Native.New<std.ir>(4);
        *(int*)task = (int)Module1.@new(6);
        void* block = Module1.Get(task);
        Module1.Destruct(task);
        Assert.Throws<InvalidOperationException>(() => Module1.free(block));
    }

    [Fact]
    public void RecordsCopyTheirBufferAndBuildersFreeTheirThunks()
    {
        krabs.testing.synth_record* record = Native.New<krabs.testing.synth_record>(120);
        *(int*)((long)record + 8) = 1234;
        // Offset 0x68 holds the record's payload vector, just past the 104-byte event record.
        Module1.Buy((std.vector_uchar*)((long)record + 0x68), 3);
        byte* data = (byte*)Native.Ansi("xyz");
        Module1.UninitializedMove((std.vector_uchar*)((long)record + 0x68), data, data + 3, Module1.ElementAtConst((std.vector_uchar*)((long)record + 0x68), 0));
        *(int*)((long)record + 0x6c) += 3;

        krabs.testing.synth_record* copy = Native.New<krabs.testing.synth_record>(120);
        Module1.CopyConstruct(copy, record);
        Assert.Equal(1234, *(int*)((long)copy + 8));
        Assert.Equal(3u, Module1.GetSize((std.vector_uchar*)((long)copy + 0x68)));
        Assert.NotEqual(*(int*)((long)record + 0x68), *(int*)((long)copy + 0x68));
        // The copy's record points its UserData at the copy's own buffer and sets UserDataLength
        // to the 3 payload bytes.
        Assert.Equal(*(int*)((long)copy + 0x68), *(int*)((long)copy + 0x5c));
        Assert.Equal(3, *(ushort*)((long)copy + 0x56));
        Module1.Destruct(record);
        // The copy's bytes outlive the original, so the copy shares no storage with it.
        Assert.Equal("xyz", new string((sbyte*)Module1.ElementAtConst((std.vector_uchar*)((long)copy + 0x68), 0), 0, 3));
        Module1.ScalarDeletingDestructor(copy, 1);

        krabs.testing.record_builder* builder = Native.New<krabs.testing.record_builder>(112);
        byte* thunks = Native.New<byte>(80);
        for (int p = 0; p < 80; p += 40)
        {
            Module1.TidyInit((std.basic_string_wchar*)(thunks + p));
            Module1.Construct((std.vector_uchar*)(thunks + p + 24));
        }
        int name = (int)Module1.@new(18);
        *(int*)thunks = name;
        *(int*)(thunks + 20) = 8;
        Module1.Buy((std.vector_uchar*)(thunks + 64), 5);
        *(int*)((long)builder + 96) = (int)thunks;
        *(int*)((long)builder + 100) = (int)(thunks + 80);
        *(int*)((long)builder + 104) = (int)(thunks + 80);
        int buffer = *(int*)(thunks + 64);
        // Destruct frees the thunk array, each thunk's heap-held name and byte buffer, and zeroes
        // the first word. The three frees after it each throw.
        Module1.Destruct(builder);
        Assert.Equal(0, *(int*)((long)builder + 96));
        Assert.Throws<InvalidOperationException>(() => Module1.free(thunks));
        Assert.Throws<InvalidOperationException>(() => Module1.free(buffer));
        Assert.Throws<InvalidOperationException>(() => Module1.free(name));
    }

    [Fact]
    public void OnlyNegativeHresultsAreRaised()
    {
        // Zero and positive values pass; only a negative HRESULT is raised.
        Module1.CheckHResult(0);
        Module1.CheckHResult(1);
        COMException error = Assert.Throws<COMException>(() => Module1.CheckHResult(-2147024809));
        Assert.Equal(-2147024809, error.HResult);
    }

    [Fact]
    public void DestructorsFreeTheObjectOnlyWithFlagBitZero()
    {
        krabs.property_iterator* kept = Native.New<krabs.property_iterator>(32);
        Module1.Construct((std.vector_property*)((long)kept + 8));
        // Flag 0 destroys the members but returns the object still allocated, so the test's free
        // succeeds.
        Assert.Equal((long)kept, (long)Module1.ScalarDeletingDestructor(kept, 0));
        Module1.free(kept);

        krabs.kernel_provider* provider = Native.New<krabs.kernel_provider>(60);
        Module1.Construct((std.ip*)provider);
        Module1.Construct((std.deque_event_filter*)((long)provider + 20));
        // Flag 1 also frees the 60 bytes, so a later free throws.
        Module1.ScalarDeletingDestructor(provider, 1);
        Assert.Throws<InvalidOperationException>(() => Module1.free(provider));
    }
}
