// Stand-in for the Windows calls the library makes (kernel32 critical sections, oleaut32
// variants, ole32 task memory), which do not exist on Linux. Layouts are the 32-bit ones.
using System.Collections.Generic;
using System.Threading;

internal partial class Module1
{
    private const int S_OK = 0;
    private const int E_OUTOFMEMORY = unchecked((int)0x8007000E);
    private const int DISP_E_BADVARTYPE = unchecked((int)0x80020008);
    private const ushort VT_BSTR = 8;
    private static readonly Dictionary<long, Lock> criticalSections = new Dictionary<long, Lock>();

    /// <summary>
    /// Sets up the 24-byte section (debug info, lock count -1, recursion count, owner, semaphore,
    /// spin count) and gives it a lock of its own.
    /// </summary>
    internal static unsafe void InitializeCriticalSection(_RTL_CRITICAL_SECTION* _Section)
    {
        int* fields = (int*)_Section;
        for (int i = 0; i < 6; i++)
        {
            fields[i] = 0;
        }
        fields[1] = -1;
        lock (criticalSections)
        {
            criticalSections[(long)_Section] = new Lock();
        }
    }

    /// <summary>Releases the section's lock; the section must not be owned.</summary>
    internal static unsafe void DeleteCriticalSection(_RTL_CRITICAL_SECTION* _Section)
    {
        lock (criticalSections)
        {
            if (criticalSections.Remove((long)_Section, out Lock held) && held.IsHeldByCurrentThread)
            {
                throw new SynchronizationLockException("critical section deleted while owned");
            }
        }
        new System.Span<byte>(_Section, 24).Clear();
    }

    /// <summary>Marks the 16-byte variant empty (VT_EMPTY).</summary>
    internal static unsafe void VariantInit(tagVARIANT* _Var)
    {
        *(ushort*)_Var = 0;
    }

    /// <summary>
    /// Clears _Dest, then copies _Src into it: the 8 value bytes for scalar and by-reference
    /// types, and a new copy of the string for VT_BSTR. A BSTR is the address of its characters,
    /// with the byte length in the 4 bytes before them. Interfaces, arrays and records are not
    /// handled, and type 15 and base types above VT_UINT (23) are no variant types: these give
    /// DISP_E_BADVARTYPE.
    /// </summary>
    internal static unsafe int VariantCopy(tagVARIANT* _Dest, tagVARIANT* _Src)
    {
        if (_Dest == _Src)
        {
            return S_OK;
        }
        if (*(ushort*)_Dest == VT_BSTR)
        {
            int old = *(int*)((byte*)_Dest + 8);
            if (old != 0)
            {
                free(old - 4);
            }
        }
        *(ushort*)_Dest = 0;
        ushort vt = *(ushort*)_Src;
        int baseType = vt & 0xFFF;
        if ((vt & 0x4000) == 0 && (vt & 0x2000) != 0 || vt == 9 || vt == 13 || baseType == 15 || baseType > 23)
        {
            return DISP_E_BADVARTYPE;
        }
        *(long*)((byte*)_Dest + 8) = *(long*)((byte*)_Src + 8);
        if (vt == VT_BSTR && *(int*)((byte*)_Src + 8) != 0)
        {
            byte* text = (byte*)(*(int*)((byte*)_Src + 8));
            uint bytes = *(uint*)(text - 4);
            byte* copy = (byte*)malloc(bytes + 6);
            if (copy == null)
            {
                return E_OUTOFMEMORY;
            }
            memmove(copy, text - 4, bytes + 6);
            *(int*)((byte*)_Dest + 8) = (int)(copy + 4);
        }
        *(long*)_Dest = *(long*)_Src;
        return S_OK;
    }

    /// <summary>Gives back a task-memory block; null is ignored.</summary>
    internal static unsafe void CoTaskMemFree(void* _Block)
    {
        free(_Block);
    }
}
