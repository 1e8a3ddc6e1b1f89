/*
 * Checks the library's put-back, sentry, stream-offset and open-mode routines on hand-built
 * objects whose fields sit at fixed byte offsets. Buffer builds a string buffer over "abc" read up
 * to 'c', and each test reads those fields back after the call.
 */
using Xunit;

public unsafe class StreamTests
{
    /// <summary>A string buffer with the get area over "abc", read up to 'c'.</summary>
    private static std.basic_stringbuf_char* Buffer(int mode)
    {
        // Pointers go into 32-bit int slots, which works because Native's heap stays below 2 GiB;
        // the slots at 12, 28 and 44 each point at the slot 8 bytes before them.
        byte* buffer = Native.New<byte>(64);
        sbyte* text = Native.Ansi("abc");
        *(int*)(buffer + 4) = (int)text;
        *(int*)(buffer + 20) = (int)(text + 2);
        *(int*)(buffer + 36) = 1;
        *(int*)(buffer + 12) = (int)(buffer + 4);
        *(int*)(buffer + 28) = (int)(buffer + 20);
        *(int*)(buffer + 44) = (int)(buffer + 36);
        *(int*)(buffer + 60) = mode;
        return (std.basic_stringbuf_char*)buffer;
    }

    [Fact]
    public void CharactersArePutBack()
    {
        std.basic_stringbuf_char* buffer = Buffer(2);
        // Putting back the matching 'b' moves the value at offset 20 from text+2 to text+1 and
        // raises the value at 36 from 1 to 2.
        Assert.Equal('b', Module1.Pbackfail(buffer, 'b'));
        Assert.Equal(*(int*)((long)buffer + 4) + 1, *(int*)((long)buffer + 20));
        Assert.Equal(2, *(int*)((long)buffer + 36));
        // After that, -1 is expected to give 0, and a following 'a' to be refused with -1.
        Assert.Equal(0, Module1.Pbackfail(buffer, -1));
        Assert.Equal(-1, Module1.Pbackfail(buffer, 'a'));

        byte* sentry = Native.New<byte>(8);
        sentry[4] = 1;
        Assert.True(Module1.SentryOk((std.kg.sentry*)sentry));
        long* offset = Native.New<long>(16);
        offset[0] = 5;
        // The sum 5 + 2^40 shows that all 64 bits of the high field are kept.
        offset[1] = 1L << 40;
        Assert.Equal((1L << 40) + 5, Module1.ToStreamOffset((std.fpos*)offset));
    }

    [Fact]
    public void AnotherCharacterIsPutBackOnlyWhenTheBufferIsWritable()
    {
        // Mode 2 refuses a character unlike 'b', while mode 0 writes 'z' over 'b' to give "azc".
        Assert.Equal(-1, Module1.Pbackfail(Buffer(2), 'z'));
        std.basic_stringbuf_char* writable = Buffer(0);
        Assert.Equal('z', Module1.Pbackfail(writable, 'z'));
        Assert.Equal("azc", Native.Read((sbyte*)*(int*)((long)writable + 4)));
    }

    [Fact]
    public void OpenModeBitsTranslate()
    {
        // Expected results: 1 gives 2, 3 gives 0, 6 gives 20 and 10 gives 12.
        Assert.Equal(2, Module1.TranslateMode(1));
        Assert.Equal(0, Module1.TranslateMode(3));
        Assert.Equal(20, Module1.TranslateMode(2 | 4));
        Assert.Equal(12, Module1.TranslateMode(2 | 8));
    }
}
