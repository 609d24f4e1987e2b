/*
 * Static fields that Module1 uses beyond those declared in Module1.cs, typed by their uses.
 */
internal partial class Module1
{
    // Filter input, progress and abort state.
    internal unsafe static _iobuf* inputFile;
    internal unsafe static _iobuf* xg;
    internal static int textParseMode;
    internal static int bAbort;
    internal static int progressTotal;
    internal static int progressDone;
    internal static int progressPercent;
    internal static int rs;
    internal static int ww;
    internal static int wx;
    internal static int xd;
    internal static int xw;
    internal static int ye;
    internal static int yj;

    // Escape parsing: the parsed number (integer part, fraction over divisor, sign) and the
    // handlers' state.
    internal static double hpNum;
    internal static double hpFrac;
    internal static double hpDiv;
    internal static int hpSign;
    internal static int bMoreEsc;
    internal unsafe static sbyte* hpEscPtr;
    internal unsafe static _iobuf* aez;
    internal static int aex;
    internal static int transPrintCount;
    internal static int bHmiSet;
    internal static int hmiFrac;
    internal static int bInHpgl;
    internal static int hmiNum;
    internal static int bExitLanguage;
    internal static int hmiDiv;
    internal static int bPrintableSeen;
    internal unsafe static inxr* indexList;
    internal unsafe static lookupr* lookupList;

    // Font selection and the event buffer.
    internal static int alternateId;
    internal static int aly;
    internal static int amj;
    internal static int amp;
    internal static int eventCount;
    internal static int amr;
    internal static int primaryId;
    internal static int bSecondarySelect;
    internal static int eventCapacity;
    internal unsafe static eventR* eventBuffer;
    internal unsafe static void* aou;

    // Encryption and stream checksum state.
    internal static ushort axb;
    internal static ushort axd;
    internal static int axe;
    internal static uint axf;

    // Font-map database and output session.
    internal static int amapoutEnabled;
    internal static int bqq;
    internal static int amapoutAppend;
    internal static int bqs;
    internal static int bqt;
    internal static int bqu;
    internal static int bqv;
    internal static int bqw;
    internal unsafe static void* bqx;
    internal unsafe static void* bqz;
    internal unsafe static void* amapmgrDb;
    internal unsafe static _iobuf* amapoutFile;
    internal static int bre;
    internal static int brf;
    internal static int bri;
    internal static int amapmgrAvail;
    internal unsafe static sbyte* amapoutPclName;
    internal unsafe static void* brl;
    internal unsafe static void* brm;

    // C++/CLI start-up and shutdown state.
    internal static uint __native_dllmain_reason = uint.MaxValue;
    internal static uint __native_vcclrit_reason = uint.MaxValue;
    internal static __enative_startup_state __native_startup_state;
    internal static bool bse;
    internal static bool bsh;
    internal static bool bsl;
    internal static int domainCount;
    internal static ulong __exit_list_size;
    internal unsafe static delegate*<void>* __onexitbegin_m;
    internal unsafe static delegate*<void>* __onexitend_m;
}
