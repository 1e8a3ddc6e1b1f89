using System.Text;
using Xunit;

// The heap hands blocks back in order, and some tests look at which block comes back.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>Objects for the tests, made on the library's own heap below 2 GiB.</summary>
internal static unsafe class Native
{
    /// <summary>A block filled with 0xCD, so a field the code reads before it writes shows.</summary>
    public static T* New<T>(uint size) where T : unmanaged
    {
        T* block = (T*)Module1.@new(size);
        new System.Span<byte>(block, (int)size).Fill(0xCD);
        return block;
    }

    public static sbyte* Ansi(string text)
    {
        byte[] bytes = Encoding.ASCII.GetBytes(text + "\0");
        sbyte* block = New<sbyte>((uint)bytes.Length);
        for (int i = 0; i < bytes.Length; i++)
        {
            block[i] = (sbyte)bytes[i];
        }
        return block;
    }

    public static string Read(sbyte* text)
    {
        return new string(text);
    }
}
