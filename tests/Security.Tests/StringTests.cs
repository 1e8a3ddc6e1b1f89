/*
 * Tests narrow and wide string routines on 24-byte string objects that NewString sets up with
 * TidyInit and then Assign. They check size and contents through appending, resizing and
 * self-append, walking a wide string with iterators, the move from inline to heap storage at
 * sixteen characters, and the range check on offsets.
 */
using System;
using Xunit;

public unsafe class StringTests
{
    private static std.basic_string_char* NewString(string text)
    {
        std.basic_string_char* s = Native.New<std.basic_string_char>(24);
        // TidyInit turns the 0xCD-filled block into a string before Assign copies the text in.
        Module1.TidyInit(s);
        Module1.Assign(s, Native.Ansi(text));
        return s;
    }

    [Fact]
    public void StringsAssignAppendResizeAndCopy()
    {
        std.basic_string_char* s = NewString("abc");
        Assert.Equal(3u, Module1.GetSize(s));
        Assert.Equal("abc", Native.Read(Module1.GetStringPointer(s)));
        // Appending 16 characters to 3 gives size 19, more than the 15 that fit inline.
        Module1.Append(s, Native.Ansi("defghijklmnopqrs"));
        Assert.Equal(19u, Module1.GetSize(s));
        Assert.Equal("abcdefghijklmnopqrs", Native.Read(Module1.GetStringPointer((std.string_val_char*)s)));
        Assert.Equal((sbyte)'d', *Module1.CharAt(s, 3));
        // Shrinking to 5 cuts the text to "abcde"; growing to 8 then pads it with three 'x'.
        Module1.Resize(s, 5, (sbyte)'x');
        Assert.Equal("abcde", Native.Read(Module1.GetStringPointer(s)));
        Module1.Resize(s, 8, (sbyte)'x');
        Assert.Equal("abcdexxx", Native.Read(Module1.GetStringPointer(s)));
        // Appending the string to itself doubles it from 8 to 16 characters.
        Module1.AddAssign(s, s);
        Assert.Equal("abcdexxxabcdexxx", Native.Read(Module1.GetStringPointer(s)));

        // The copy of "ab" ends with a zero terminator at index 2.
        sbyte* copy = Module1.MakeLocaleString(Native.Ansi("ab"), null, null);
        Assert.Equal("ab", Native.Read(copy));
        Assert.Equal(0, copy[2]);

        std.basic_string_wchar* wide = Native.New<std.basic_string_wchar>(24);
        Module1.TidyInit(wide);
        char* chars = Module1.GetStringPointer(wide);
        // The ASCII bytes read as UTF-16 give 'h', 'i' and a zero char, so GetLength stops at 2.
        Module1.MoveChars(chars, (char*)Native.Ansi("h\0i\0\0\0"), 3);
        Assert.Equal(2u, Module1.GetLength(chars));
        Assert.Equal("hi", new string(Module1.GetStringPointer((std.string_val_wchar*)wide)));
        *(int*)((long)wide + 16) = 2;
        // The size field at offset 16 was set to 2 by hand just before, so End lands two chars
        // past Begin.
        std.wstring_iterator* it = Native.New<std.wstring_iterator>(4);
        std.wstring_iterator* end = Native.New<std.wstring_iterator>(4);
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
        std.basic_string_char* inline = NewString("abcdefghijklmno");
        // Fifteen characters stay inline, so the text pointer equals the object's own address.
        Assert.Equal((long)inline, (long)Module1.GetStringPointer(inline));
        Assert.False(Module1.LargeStringEngaged((std.string_val_char*)inline));

        // Sixteen characters move the text to the heap, and the field at offset 20 then reads 31.
        std.basic_string_char* heap = NewString("abcdefghijklmnop");
        Assert.True(Module1.LargeStringEngaged((std.string_val_char*)heap));
        Assert.NotEqual((long)heap, (long)Module1.GetStringPointer(heap));
        Assert.Equal(31, *(int*)((long)heap + 20));
        Assert.Equal("abcdefghijklmnop", Native.Read(Module1.GetStringPointer(heap)));

        // Assigning the shorter "xy" keeps the heap block and the value 31 at offset 20.
        Module1.Assign(heap, Native.Ansi("xy"), 2);
        Assert.Equal("xy", Native.Read(Module1.GetStringPointer(heap)));
        Assert.Equal(31, *(int*)((long)heap + 20));
    }

    [Fact]
    public void OffsetsPastTheSizeRaiseTheRangeError()
    {
        std.basic_string_char* s = NewString("abc");
        // An offset equal to the size, 3, passes; 4 throws in both the narrow and the wide check.
        Module1.CheckOffset((std.string_val_char*)s, 3);
        Assert.Throws<ArgumentOutOfRangeException>(() => Module1.CheckOffset((std.string_val_char*)s, 4));
        Assert.Throws<ArgumentOutOfRangeException>(() => Module1.CheckOffset((std.string_val_wchar*)s, 4));
    }
}
