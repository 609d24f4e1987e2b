/*
 * Declares the shared vocabulary for image conversion: a progress callback type and enums that
 * pick input and output formats, compression, PDF copy status, PDF permission bits and conversion
 * option bits.
 */
namespace GarsaLia.ImageConvert
{
    /// <summary>
    /// Declaring or invoking this delegate needs an unsafe context, because its first parameter is
    /// a raw untyped pointer.
    /// </summary>
    public unsafe delegate void ProgressCallbackDelegate(void* pv, int pct_done);

    /// <summary>
    /// Every member is a distinct single bit, so options combine with bitwise OR; for example,
    /// INLINE | DUPLEX gives 0x3.
    /// </summary>
    public enum eConvertFlags
    {
        eCvtFlag_T2PFLAG_SCALE_LOCAL = 0x4000000,
        eCvtFlag_T2PFLAG_SCALETOFIT = 0x2000000,
        eCvtFlag_T2PFLAG_NOCLIPWARN = 0x1000000,
        eCvtFlag_T2PFLAG_SCALEDOWNFIT = 0x800000,
        eCvtFlag_T2PFLAG_NO_INFER_SRCDPI = 0x400000,
        eCvtFlag_T2PFLAG_PS_NORLE = 0x200000,
        eCvtFlag_T2PFLAG_PS_LEV1 = 0x100000,
        eCvtFlag_T2PFLAG_NOLANG = 0x80000,
        eCvtFlag_T2PFLAG_NOCOMPRESS = 0x10000,
        eCvtFlag_T2PFLAG_NOCROP = 0x200,
        eCvtFlag_T2PFLAG_TEST = 0x1000,
        eCvtFlag_T2PFLAG_PERM = 0x800,
        eCvtFlag_T2PFLAG_LOGO = 0x4000,
        eCvtFlag_T2PFLAG_MACRO = 0x8000,
        eCvtFlag_T2PFLAG_COMP_PCL5 = 0x40000,
        eCvtFlag_T2PFLAG_COMP_PCL4 = 0x20000,
        eCvtFlag_T2PFLAG_INLINE_NOXY = 0x8,
        eCvtFlag_T2PFLAG_INLINE = 0x2,
        eCvtFlag_T2PFLAG_DUPLEX = 0x1,
        eCvtFlag_T2PFLAG_DITHERX2 = 0x80,
        eCvtFlag_T2PFLAG_KEEPCOLOR = 0x40,
    }
    /// <summary>
    /// eIn_Unknown is 0, so an unassigned field of this type reads as unknown.
    /// </summary>
    public enum eInType
    {
        eIn_Jpg = 2,
        eIn_Tif = 1,
        eIn_Unknown = 0,
    }
    public enum eOutType
    {
        eOut_Xps = 2,
        eOut_Pdf = 1,
        eOut_Pcl = 0,
    }
    public enum ePdfCompression
    {
        ePdfComp_JBig2 = 2,
        ePdfComp_TiffG4 = 1,
        ePdfComp_None = 0,
    }
    /// <summary>
    /// Default and Unknown share 0, so parsing either name yields the same value.
    /// </summary>
    public enum ePdfCopyStatus
    {
        ePdfCopy_Default = 0,
        ePdfCopy_PublicDomain = 2,
        ePdfCopy_Copyrighted = 1,
        ePdfCopy_Unknown = 0,
    }
    /// <summary>
    /// Each mask is a single bit, so they combine with OR; for example, Print | Copy gives 20.
    /// </summary>
    public enum ePdfPermissionMasks
    {
        PdfPerm_PrintHiRes = 2048,
        PdfPerm_DocAssemble = 1024,
        PdfPerm_DiusabledAccess = 512,
        PdfPerm_FillinFields = 256,
        PdfPerm_ModifyAcro = 32,
        PdfPerm_Copy = 16,
        PdfPerm_AllowMods = 8,
        PdfPerm_Print = 4,
    }
    /// <summary>
    /// The values are sequential choices, not bits, so they are not meant to be combined.
    /// </summary>
    public enum eTiffCompression
    {
        eTiffComp_G3_2D = 4,
        eTiffComp_G3_1D = 3,
        eTiffComp_Group4 = 2,
        eTiffComp_PackBits = 1,
        eTiffComp_None = 0,
    }
}
