// Makes a few objects on the library's heap, runs a few jobs on them and prints the results.
using System;
using System.Runtime.InteropServices;

/// <summary>
/// Builds objects in native memory through Module1 (a byte vector, a narrow string grown past its
/// inline room, and a GUID written from managed code) and prints what Module1 reads back from each.
/// </summary>
internal static class Program
{
    private static unsafe void Main()
    {
        std.vector_uchar* buffer = (std.vector_uchar*)Module1.@new(12);
        Module1.Buy(buffer, 100);
        Console.WriteLine($"byte buffer: size {Module1.GetSize(buffer)}, capacity {Module1.GetCapacity(buffer)}");
        Module1.Destruct(buffer);

        std.basic_string_char* text = (std.basic_string_char*)Module1.@new(24);
        // The 24 bytes from new hold no valid string until TidyInit sets size 0 and capacity 15.
        Module1.TidyInit(text);
        sbyte* abc = (sbyte*)Marshal.StringToCoTaskMemAnsi("abc");
        sbyte* tail = (sbyte*)Marshal.StringToCoTaskMemAnsi("defghijklmnopqrs");
        Module1.Assign(text, abc);
        // "abc" plus 16 chars is 19, past the 15-char inline room.
        Module1.Append(text, tail);
        Console.WriteLine($"string: \"{new string(Module1.GetStringPointer((std.string_val_char*)text))}\", size {Module1.GetSize(text)}");

        byte* native = (byte*)Module1.@new(16);
        Guid expected = Guid.NewGuid();
        expected.TryWriteBytes(new Span<byte>(native, 16));
        Console.WriteLine($"GUID: {Module1.ToGuid((_GUID*)native)}, equal: {Module1.ToGuid((_GUID*)native) == expected}");
    }
}
