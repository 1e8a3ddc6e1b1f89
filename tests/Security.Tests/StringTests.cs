using System;
using Xunit;

public unsafe class StringTests
{
    private static std.ez* NewString(string text)
    {
        std.ez* s = Native.New<std.ez>(24);
        Module1.TidyInit(s);
        Module1.Assign(s, Native.Ansi(text));
        return s;
    }

    [Fact]
    public void StringsAssignAppendResizeAndCopy()
    {
        std.ez* s = NewString("abc");
        Assert.Equal(3u, Module1.GetSize(s));
        Assert.Equal("abc", Native.Read(Module1.GetStringPointer(s)));
        Module1.Append(s, Native.Ansi("defghijklmnopqrs"));
        Assert.Equal(19u, Module1.GetSize(s));
        Assert.Equal("abcdefghijklmnopqrs", Native.Read(Module1.GetStringPointer((std.kz*)s)));
        Assert.Equal((sbyte)'d', *Module1.CharAt(s, 3));
        Module1.Resize(s, 5, (sbyte)'x');
        Assert.Equal("abcde", Native.Read(Module1.GetStringPointer(s)));
        Module1.Resize(s, 8, (sbyte)'x');
        Assert.Equal("abcdexxx", Native.Read(Module1.GetStringPointer(s)));
        Module1.AddAssign(s, s);
        Assert.Equal("abcdexxxabcdexxx", Native.Read(Module1.GetStringPointer(s)));

        sbyte* copy = Module1.MakeLocaleString(Native.Ansi("ab"), null, null);
        Assert.Equal("ab", Native.Read(copy));
        Assert.Equal(0, copy[2]);

        std.fm* wide = Native.New<std.fm>(24);
        Module1.TidyInit(wide);
        char* chars = Module1.GetStringPointer(wide);
        Module1.MoveChars(chars, (char*)Native.Ansi("h\0i\0\0\0"), 3);
        Assert.Equal(2u, Module1.GetLength(chars));
        Assert.Equal("hi", new string(Module1.GetStringPointer((std.ky*)wide)));
        *(int*)((long)wide + 16) = 2;
        std.bj* it = Native.New<std.bj>(4);
        std.bj* end = Native.New<std.bj>(4);
        Module1.Begin(wide, it);
        Module1.End(wide, end);
        string walked = "";
        for (; Module1.IteratorNotEquals(it, end); Module1.Increment(it))
        {
            walked += *Module1.Dereference(it);
        }
        Assert.Equal("hi", walked);
    }

    [Fact]
    public void TextMovesToTheHeapAtCapacitySixteen()
    {
        std.ez* inline = NewString("abcdefghijklmno");
        Assert.Equal((long)inline, (long)Module1.GetStringPointer(inline));
        Assert.False(Module1.LargeStringEngaged((std.kz*)inline));

        std.ez* heap = NewString("abcdefghijklmnop");
        Assert.True(Module1.LargeStringEngaged((std.kz*)heap));
        Assert.NotEqual((long)heap, (long)Module1.GetStringPointer(heap));
        Assert.Equal(31, *(int*)((long)heap + 20));
        Assert.Equal("abcdefghijklmnop", Native.Read(Module1.GetStringPointer(heap)));

        Module1.Assign(heap, Native.Ansi("xy"), 2);
        Assert.Equal("xy", Native.Read(Module1.GetStringPointer(heap)));
        Assert.Equal(31, *(int*)((long)heap + 20));
    }

    [Fact]
    public void OffsetsPastTheSizeRaiseTheRangeError()
    {
        std.ez* s = NewString("abc");
        Module1.CheckOffset((std.kz*)s, 3);
        Assert.Throws<ArgumentOutOfRangeException>(() => Module1.CheckOffset((std.kz*)s, 4));
        Assert.Throws<ArgumentOutOfRangeException>(() => Module1.CheckOffset((std.ky*)s, 4));
    }
}
