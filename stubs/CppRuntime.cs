// Stand-in for the C++ runtime calls the library makes: the exception_ptr copy and destroy, and
// the raise of a failed COM HRESULT. An exception_ptr is two 4-byte words: the exception object
// and the heap block that counts its references (the count is that block's first int).
using System.Runtime.InteropServices;

internal partial class Module1
{
    /// <summary>Copies _Src into _Dest and adds a reference to what it holds.</summary>
    internal static unsafe void __ExceptionPtrCopy(std.exception_ptr* _Dest, std.exception_ptr* _Src)
    {
        int counter = *(int*)((byte*)_Src + 4);
        *(int*)_Dest = *(int*)_Src;
        *(int*)((byte*)_Dest + 4) = counter;
        if (counter != 0)
        {
            System.Threading.Interlocked.Increment(ref *(int*)counter);
        }
    }

    /// <summary>Drops this reference; the last one frees the counted block.</summary>
    internal static unsafe void __ExceptionPtrDestroy(std.exception_ptr* _Ptr)
    {
        int counter = *(int*)((byte*)_Ptr + 4);
        if (counter != 0 && System.Threading.Interlocked.Decrement(ref *(int*)counter) == 0)
        {
            free(counter);
        }
        *(int*)_Ptr = 0;
        *(int*)((byte*)_Ptr + 4) = 0;
    }

    /// <summary>Raises the failed HRESULT as an exception that carries it.</summary>
    internal static void _com_issue_error(int _Hr)
    {
        throw new COMException("HRESULT 0x" + _Hr.ToString("X8"), _Hr);
    }
}
