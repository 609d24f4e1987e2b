// Stand-in for MFC, the framework the viewer runs in and which is not in the project: its classes
// as opaque types (reached only through pointers) and the MFC calls the module makes, as plain
// stand-ins (void ones do nothing, others return 0 or null, the failure or "none" of their callers).
internal struct CObject { }
internal struct CRuntimeClass { }
internal struct AFX_MSGMAP { }
internal struct CArchive { }
internal struct CDumpContext { }
internal struct CDataExchange { }
internal struct CCmdUI { }
internal struct CPrintInfo { }
internal struct CDC { }
internal struct CMenu { }
internal struct CWnd { }
internal struct CDialog { }
internal struct CFrameWnd { }
internal struct CMDIFrameWnd { }
internal struct CMDIChildWnd { }
internal struct CView { }
internal struct CScrollView { }
internal struct CDocument { }
internal struct CWinApp { }
internal struct CMultiDocTemplate { }
namespace ATL { internal struct bh { } }

internal partial class Module1
{
    // RUNTIME_CLASS getters of MFC's base classes: none here.
    internal static unsafe CRuntimeClass* fer() { return null; }
    internal static unsafe CRuntimeClass* ffa() { return null; }
    internal static unsafe CRuntimeClass* ffg() { return null; }
    internal static unsafe CRuntimeClass* fgd() { return null; }
    internal static unsafe CRuntimeClass* fgz() { return null; }
    internal static unsafe CRuntimeClass* fig() { return null; }
    internal static unsafe CRuntimeClass* fiy() { return null; }

    // Frame, dialog, view, document and application members the overrides hand on to.
    internal static unsafe void fep(CFrameWnd* a) { }
    internal static unsafe void fes(void* pMenu) { }
    internal static unsafe void fet(CWnd* a, int bSaveAndValidate) { }
    internal static unsafe void feu(CDialog* a) { }
    internal static unsafe void fey(CDialog* a) { }
    internal static unsafe void ffh(ATL.bh* a) { }
    internal static unsafe int fgl(CMDIFrameWnd* a, tagCREATESTRUCTA* cs) { return 0; }
    internal static unsafe int fgm(CMenu* a, HMENU__* hMenu) { return 0; }
    internal static unsafe void fhc(CWnd* a, int nIDButton, uint nCheck) { }
    internal static unsafe uint fhd(CWnd* a, int nIDButton) { return 0u; }
    internal static unsafe void fhh(CWinApp* a, int nCmdShow) { }
    internal static unsafe int fic(CDocument* a, sbyte* lpszPathName) { return 0; }
    internal static unsafe int fid(CDocument* a) { return 0; }
    internal static unsafe void fim(CMultiDocTemplate* a) { }
    internal static unsafe void fio(CScrollView* a, CDC* pDC, CPrintInfo* pInfo) { }
    internal static unsafe int fit(CView* a, tagCREATESTRUCTA* cs) { return 0; }
    internal static unsafe void fiw(CView* a) { }
    // CDialog::Create by template name (the resource id passed as the name).
    internal static unsafe int dod(CDialog* a, ulong lpszTemplateName, CWnd* pParentWnd) { return 0; }

    internal static void AfxThrowInvalidArgException() { }
    internal static void AfxThrowMemoryException() { }
}
