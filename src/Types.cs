// The native types Module1 works on. Each is the 32-bit layout's struct:
// opaque, the code reaches its fields through raw offsets; a size is given where the code
// allocates, frees or copies the whole object.
#pragma warning disable CS8981 // the names are the native ones, lower case
using System.Runtime.InteropServices;

namespace boost.exception_detail
{
    /// <summary>
    /// Tests keep a reference count in its second 4-byte word, at offset 4.
    /// </summary>
    internal struct error_info_container { }
    /// <summary>
    /// One 4-byte word holding the address of the error_info_container it references. Assign moves
    /// one reference from the old container to the new one.
    /// </summary>
    internal struct refcount_ptr { }
}

namespace krabs
{
    internal struct CoTaskMemDeleter { }
    /// <summary>
    /// The tests give it 24 bytes, the size of _RTL_CRITICAL_SECTION.
    /// </summary>
    internal struct critical_section { }
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal struct event_filter { }
    [StructLayout(LayoutKind.Sequential, Size = 88)]
    internal struct ia { }
    /// <summary>
    /// Tests build a 20-byte container at offset 0 and a deque_event_filter at offset 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 60)]
    internal struct kernel_provider { }
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal struct property { }
    /// <summary>
    /// Holds a vector_property at offset 8.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 32)]
    internal struct property_iterator { }
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal struct sd { }
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal struct sm { }
}

namespace krabs.details
{
    internal struct fu { }
}

namespace krabs.testing
{
    /// <summary>
    /// Offsets 96, 100 and 104 hold a vector of record_property_thunk as three addresses: first,
    /// one past the last, and one past the capacity.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 112)]
    internal struct record_builder { }
    /// <summary>
    /// Laid out by the tests as 40 bytes: a basic_string_wchar at offset 0 and a vector_uchar at
    /// offset 24.
    /// </summary>
    internal struct record_property_thunk { }
    /// <summary>
    /// A 104-byte _EVENT_RECORD comes first, then the payload vector_uchar at offset 0x68 that the
    /// record's UserData points into.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 120)]
    internal struct synth_record { }
}

namespace krabs.v1
{
    internal struct lttng_kernel_provider { }
    internal struct trace_context_registry_lttng_ust { }
}

namespace msclr.interop.details
{
    /// <summary>
    /// One 4-byte word holding the heap address of the buffer.
    /// </summary>
    internal struct char_buffer { }
}

namespace std
{
    internal struct _Container_base0 { }
    internal struct _Container_base12 { }
    /// <summary>
    /// Two 4-byte words; the first points back at the container that owns the proxy.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Container_proxy { }
    internal struct _Iterator_base0 { }
    internal struct _Iterator_base12 { }
    internal struct _One_then_variadic_args_t { }
    internal struct _Unused_parameter { }
    internal struct wstring_iterator { }
    internal struct vector_ushort_iterator { }
    internal struct cb { }
    internal struct vector_record_property_thunk_iterator { }
    internal struct vector_uchar_iterator { }
    internal struct cj { }
    internal struct key_equal { }
    internal struct hasher { }
    internal struct cu { }
    internal struct string_char_iterator { }
    internal struct ea { }
    internal struct list_iterator { }
    internal struct ec { }
    internal struct ed { }
    internal struct exception_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct basic_string_char { }
    internal struct fa { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct basic_string_wchar { }
    internal struct vector_ushort { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct fo { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct fp { }
    internal struct fv { }
    internal struct unique_ptr_char_array { }
    /// <summary>
    /// Three 4-byte addresses: the first element, one past the last, and one past the reserved end.
    /// Size and capacity are distances from the first divided by the element size, so a byte buffer
    /// bought for 100 reads capacity 100.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct vector_uchar { }
    internal struct vector_property_iterator { }
    internal struct vector_property { }
    internal struct vector_wstring { }
    internal struct hash { }
    internal struct vector_alloc_wstring { }
    internal struct vector_val_wstring { }
    internal struct vector_record_property_thunk { }
    internal struct hj { }
    internal struct hk { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct hl { }
    internal struct hm { }
    internal struct hn { }
    internal struct vector_alloc_property { }
    internal struct vector_val_property { }
    internal struct vector_list_iterator { }
    internal struct list { }
    internal struct ht { }
    internal struct hu { }
    internal struct hv { }
    internal struct allocator_uchar { }
    internal struct hx { }
    internal struct hy { }
    internal struct hz { }
    internal struct ib { }
    internal struct ic { }
    internal struct tree_value { }
    internal struct tree { }
    internal struct ih { }
    internal struct ii { }
    internal struct deque_event_filter_iterator { }
    internal struct deque_event_filter { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct il { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct im { }
    internal struct io { }
    internal struct ip { }
    internal struct allocator_ushort { }
    internal struct ir { }
    internal struct basic_stringbuf_char { }
    internal struct fpos { }
    internal struct allocator_char { }
    internal struct basic_streambuf_char { }
    internal struct list_buy { }
    internal struct string_alloc_wchar { }
    internal struct string_alloc_char { }
    internal struct string_compressed_pair_wchar { }
    internal struct string_compressed_pair_char { }
    /// <summary>
    /// Size and capacity follow the 16-byte _Bxty, at offsets 16 and 20.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct string_val_wchar
    {
        /// <summary>
        /// Holds up to 7 wide characters and a terminator inline. Once capacity passes 7, its first
        /// 4 bytes hold the heap address instead.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        internal struct _Bxty { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct string_val_char
    {
        /// <summary>
        /// Holds up to 15 characters and a terminator inline. Once capacity passes 15, its first 4
        /// bytes hold the heap address instead.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        internal struct _Bxty { }
    }
    internal struct vector_compressed_pair_wstring { }
    internal struct allocator_wstring { }
    internal struct vector_alloc_record_property_thunk { }
    internal struct lf { }
    internal struct lg { }
    internal struct lh { }
    internal struct li { }
    internal struct vector_compressed_pair_property { }
    internal struct allocator_property { }
    internal struct ll { }
    internal struct free_deleter { }
    internal struct list_value { }
    internal struct list_alloc { }
    internal struct uhash_compare { }
    internal struct allocator_list_value { }
    internal struct lr { }
    internal struct ls { }
    internal struct vector_alloc_uchar { }
    internal struct vector_val_uchar { }
    internal struct lw { }
    internal struct lx { }
    /// <summary>
    /// The left, parent and right links are the 4-byte words at offsets 0, 4 and 8. The tree's head
    /// is one of these nodes, and its parent word holds the root.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    internal struct tree_node { }
    internal struct tree_val { }
    internal struct ma { }
    internal struct tree_alloc { }
    internal struct mc { }
    internal struct md { }
    internal struct me { }
    internal struct mf { }
    internal struct deque_val_event_filter { }
    internal struct deque_alloc_event_filter { }
    internal struct vector_alloc_ushort { }
    internal struct vector_val_ushort { }
    internal struct ml { }
    internal struct mm { }
    internal struct mn { }
    internal struct mo { }
    internal struct allocator_wchar { }
    internal struct na { }
    internal struct allocator_record_property_thunk { }
    internal struct nc { }
    internal struct nd { }
    internal struct ne { }
    internal struct vector_alloc_list_iterator { }
    internal struct allocator_list_iterator { }
    internal struct list_node { }
    internal struct nj { }
    internal struct vector_compressed_pair_uchar { }
    internal struct nl { }
    internal struct nm { }
    internal struct nn { }
    internal struct no { }
    internal struct np { }
    internal struct deque_compressed_pair_event_filter { }
    internal struct allocator_event_filter { }
    internal struct vector_compressed_pair_ushort { }
    internal struct nu { }
    internal struct nv { }
    internal struct nw { }
    internal struct nx { }
    internal struct ny { }
    internal struct vector_compressed_pair_list_iterator { }
    internal struct vector_val_list_iterator { }
    internal struct list_val { }
    internal struct allocator_list_node { }
    internal struct allocator_tree_node { }
    internal struct oi { }
    internal struct list_compressed_pair { }
    internal struct ol { }
    internal struct om { }
}

namespace std.ae.__l2
{
    internal struct cn { }
}

namespace std.af.__l2
{
    internal struct cm { }
}

namespace std.kg
{
    internal struct sentry { }
}

/// <summary>
/// Same 16 bytes as tagVARIANT: the type tag is the first ushort and the value takes the 8 bytes
/// from offset 8.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _variant_t { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct tagVARIANT { }

/// <summary>
/// In this 32-bit layout an 80-byte header comes first. UserDataLength sits at offset 0x56 and the
/// UserData address at 0x5c.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 104)]
internal struct _EVENT_RECORD { }

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct _RTL_CRITICAL_SECTION { }

/// <summary>
/// Data1 to Data3 are stored little-endian, the order Guid.TryWriteBytes writes, so a Guid written
/// straight into these 16 bytes reads back unchanged.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _GUID { }

internal struct _Cvtvec { }
