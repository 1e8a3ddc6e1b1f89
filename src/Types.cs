// The native types Module1 works on. Each is the 32-bit layout's struct:
// opaque, the code reaches its fields through raw offsets; a size is given where the code
// allocates, frees or copies the whole object.
#pragma warning disable CS8981 // the names are the native ones, lower case
using System.Runtime.InteropServices;

namespace boost.exception_detail
{
    internal struct error_info_container { }
    internal struct hb { }
}

namespace krabs
{
    internal struct CoTaskMemDeleter { }
    internal struct critical_section { }
    [StructLayout(LayoutKind.Sequential, Size = 80)]
    internal struct event_filter { }
    [StructLayout(LayoutKind.Sequential, Size = 88)]
    internal struct ia { }
    [StructLayout(LayoutKind.Sequential, Size = 60)]
    internal struct kernel_provider { }
    [StructLayout(LayoutKind.Sequential, Size = 28)]
    internal struct property { }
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
    [StructLayout(LayoutKind.Sequential, Size = 112)]
    internal struct record_builder { }
    internal struct record_property_thunk { }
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
    internal struct aac { }
}

namespace std
{
    internal struct _Container_base0 { }
    internal struct _Container_base12 { }
    [StructLayout(LayoutKind.Sequential, Size = 8)]
    internal struct _Container_proxy { }
    internal struct _Iterator_base0 { }
    internal struct _Iterator_base12 { }
    internal struct _One_then_variadic_args_t { }
    internal struct _Unused_parameter { }
    internal struct bj { }
    internal struct bt { }
    internal struct cb { }
    internal struct cd { }
    internal struct cg { }
    internal struct cj { }
    internal struct ck { }
    internal struct cl { }
    internal struct cu { }
    internal struct cv { }
    internal struct ea { }
    internal struct eb { }
    internal struct ec { }
    internal struct ed { }
    internal struct exception_ptr { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ez { }
    internal struct fa { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct fm { }
    internal struct fn { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct fo { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct fp { }
    internal struct fv { }
    internal struct ga { }
    [StructLayout(LayoutKind.Sequential, Size = 12)]
    internal struct gc { }
    internal struct gk { }
    internal struct gl { }
    internal struct gn { }
    internal struct gx { }
    internal struct hg { }
    internal struct hh { }
    internal struct hi { }
    internal struct hj { }
    internal struct hk { }
    [StructLayout(LayoutKind.Sequential, Size = 16)]
    internal struct hl { }
    internal struct hm { }
    internal struct hn { }
    internal struct ho { }
    internal struct hp { }
    internal struct hq { }
    internal struct hs { }
    internal struct ht { }
    internal struct hu { }
    internal struct hv { }
    internal struct hw { }
    internal struct hx { }
    internal struct hy { }
    internal struct hz { }
    internal struct ib { }
    internal struct ic { }
    internal struct ie { }
    internal struct ig { }
    internal struct ih { }
    internal struct ii { }
    internal struct ij { }
    internal struct ik { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct il { }
    [StructLayout(LayoutKind.Sequential, Size = 40)]
    internal struct im { }
    internal struct io { }
    internal struct ip { }
    internal struct iq { }
    internal struct ir { }
    internal struct kc { }
    internal struct kd { }
    internal struct ke { }
    internal struct ki { }
    internal struct km { }
    internal struct kp { }
    internal struct kq { }
    internal struct ku { }
    internal struct kv { }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct ky
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        internal struct _Bxty { }
    }
    [StructLayout(LayoutKind.Sequential, Size = 24)]
    internal struct kz
    {
        [StructLayout(LayoutKind.Sequential, Size = 16)]
        internal struct _Bxty { }
    }
    internal struct lc { }
    internal struct ld { }
    internal struct le { }
    internal struct lf { }
    internal struct lg { }
    internal struct lh { }
    internal struct li { }
    internal struct lj { }
    internal struct lk { }
    internal struct ll { }
    internal struct lm { }
    internal struct ln { }
    internal struct lo { }
    internal struct lp { }
    internal struct lq { }
    internal struct lr { }
    internal struct ls { }
    internal struct lu { }
    internal struct lv { }
    internal struct lw { }
    internal struct lx { }
    [StructLayout(LayoutKind.Sequential, Size = 72)]
    internal struct ly { }
    internal struct lz { }
    internal struct ma { }
    internal struct mb { }
    internal struct mc { }
    internal struct md { }
    internal struct me { }
    internal struct mf { }
    internal struct mg { }
    internal struct mh { }
    internal struct mj { }
    internal struct mk { }
    internal struct ml { }
    internal struct mm { }
    internal struct mn { }
    internal struct mo { }
    internal struct mt { }
    internal struct na { }
    internal struct nb { }
    internal struct nc { }
    internal struct nd { }
    internal struct ne { }
    internal struct nf { }
    internal struct ng { }
    internal struct nh { }
    internal struct nj { }
    internal struct nk { }
    internal struct nl { }
    internal struct nm { }
    internal struct nn { }
    internal struct no { }
    internal struct np { }
    internal struct nq { }
    internal struct ns { }
    internal struct nt { }
    internal struct nu { }
    internal struct nv { }
    internal struct nw { }
    internal struct nx { }
    internal struct ny { }
    internal struct oc { }
    internal struct od { }
    internal struct oe { }
    internal struct of { }
    internal struct og { }
    internal struct oi { }
    internal struct ok { }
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

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _variant_t { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct tagVARIANT { }

[StructLayout(LayoutKind.Sequential, Size = 104)]
internal struct _EVENT_RECORD { }

[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct _RTL_CRITICAL_SECTION { }

[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _GUID { }

internal struct _Cvtvec { }
