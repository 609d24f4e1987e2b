// Stand-in for the module's absent native engine: the CPtv drawing paths and constructor, the image
// manager's (CImgMan) open, create and error calls, the ImageIO reset, the codec constructors behind
// initPCLM..initPCX and the number parser behind bnq. Void ones do nothing; the others return failure or none.
using System.Runtime.InteropServices;

internal partial class Module1
{
    internal static unsafe CPtv* ConstructCPtv([In] CPtv* self) => null;
    internal static unsafe int auc([In] CPtv* self, [In] HWND__* hWnd, [In] HDC__* hDC, [In] void* hData, [In] tagRECT rcSize, [In] int bKeepAspect, [In] int bBorder) => 0;
    internal static unsafe int aug([In] CPtv* self, [In] HWND__* hWnd, [In] HDC__* hDC, [In] void* hData, [In] tagRECT rcSize, [In] int bKeepAspect, [In] int bBorder) => 0;
    internal static unsafe int aud([In] CPtv* self, [In] void* hData) => 0;
    internal static unsafe int auh([In] CPtv* self, [In] void* hData) => 0;

    internal static unsafe void* axv([In] CImgMan* self, [In] sbyte* path, [In] int page, [In] int flags, [In] sbyte* format) => null;
    internal static unsafe void* awz([In] CImgMan* self, [In] void* hImage, [In] tagRECT* rect, [In] uint mode, [In] int flag) => null;
    internal static unsafe void axi([In] CImgMan* self, [In] sbyte* name, [In] int error, [In] int value, [In] sbyte* text, [In] int code) { }
    internal static unsafe void awp([In] CImgMan* self, [In] int error) { }

    internal static unsafe void avk([In] ImageIO* self) { }

    internal static unsafe CPclmDil* ConstructCPclmDil([In] CPclmDil* self) => null;
    internal static unsafe CPwgDil* ConstructCPwgDil([In] CPwgDil* self) => null;
    internal static unsafe CJpgDil* ConstructCJpgDil([In] CJpgDil* self) => null;
    internal static unsafe CTifDil* ConstructCTifDil([In] CTifDil* self) => null;
    internal static unsafe CBmpDil* ConstructCBmpDil([In] CBmpDil* self) => null;
    internal static unsafe CPcxDil* ConstructCPcxDil([In] CPcxDil* self) => null;

    internal static unsafe int bmz([In] sbyte* pStr, [In] int* rVal, [In] int flag) => 0;
}
