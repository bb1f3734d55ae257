/*
 * Lets managed code reach native objects through raw pointers and fixed byte offsets. It forwards
 * warnings to the shared NetDataLib.ClientWarningManager and wraps CRT time and Win32 ANSI file
 * calls. It also reads and writes fields of strings, lists, maps, signals, zip directories and
 * other objects by offset. Narrow strings keep their length at +16 and their capacity at +20; the
 * helpers that compare or search against a second string object read its characters inline below a
 * capacity threshold (16 narrow, 8 wide) and otherwise follow the pointer at offset 0. The
 * list-node and map-node accessors assume values at +8 and +12 respectively, and many init, copy
 * and destroy helpers only return their argument.
 */
using System;

internal partial class Module1
{
/// <summary>
/// Converts each native narrow string to a managed string and forwards them, with the id and
/// priority, to the shared ClientWarningManager instance. The native manager pointer and aSource
/// are never read, so the source category is not passed on.
/// </summary>
internal static unsafe void ReportWarning(ClientWarningManager* manager, ClientWarningManager.warning_enum aWarningId, sbyte* aParameters, sbyte* aTargetSite, sbyte* aStackTrace, sbyte* aDestination, ClientWarningManager.source_enum aSource, ClientWarningManager.prio_enum aPrio) {
        NetDataLib.ClientWarningManager.get().reportWarning(aWarningId, new string(aParameters), new string(aTargetSite), new string(aStackTrace), new string(aDestination), aPrio);
    }

/// <summary>
/// Same conversions as ReportWarning, but routed to reportThreadedWarning. The manager pointer and
/// aSource are likewise unused.
/// </summary>
internal static unsafe void ReportThreadedWarning(ClientWarningManager* manager, ClientWarningManager.warning_enum aWarningId, sbyte* aParameters, sbyte* aTargetSite, sbyte* aStackTrace, sbyte* aDestination, ClientWarningManager.source_enum aSource, ClientWarningManager.prio_enum aPrio) {
        NetDataLib.ClientWarningManager.get().reportThreadedWarning(aWarningId, new string(aParameters), new string(aTargetSite), new string(aStackTrace), new string(aDestination), aPrio);
    }

/// <summary>
/// Overload without source or priority; calls the reportWarning overload that takes only the id and
/// the four converted strings.
/// </summary>
internal static unsafe void ReportWarning(ClientWarningManager* manager, ClientWarningManager.warning_enum aWarningId, sbyte* aParameters, sbyte* aTargetSite, sbyte* aStackTrace, sbyte* aDestination) {
        NetDataLib.ClientWarningManager.get().reportWarning(aWarningId, new string(aParameters), new string(aTargetSite), new string(aStackTrace), new string(aDestination));
    }

/// <summary>
/// Returns the _gmtime64_s error code unchanged instead of throwing; on success _Tm holds the UTC
/// broken-down form of the 64-bit seconds count at _Time.
/// </summary>
internal static unsafe int GmTimeSafe(tm* _Tm, long* _Time) {
        return _gmtime64_s(_Tm, _Time);
    }

/// <summary>
/// Local-time counterpart of GmTimeSafe, returning the _localtime64_s error code unchanged.
/// </summary>
internal static unsafe int LocalTimeSafe(tm* _Tm, long* _Time) {
        return _localtime64_s(_Tm, _Time);
    }

/// <summary>
/// Returns _time64's result; when _Time is non-null the CRT also stores the value there, whereas
/// SetTimeOffset passes null.
/// </summary>
internal static unsafe long Time64(long* _Time) {
        return _time64(_Time);
    }

/// <summary>
/// Compares _N UTF-16 code units as unsigned values and returns -1 or 1 at the first difference.
/// For example, "ab" against "ac" with _N 2 stops at index 1 and returns -1 because 'b' is less
/// than 'c'. An _N of 0 returns 0 without reading either pointer.
/// </summary>
internal static unsafe int wmemcmp(char* _S1, char* _S2, uint _N) {
        while (0u < _N) {
            if (*_S1 != *_S2) {
                return *_S1 < *_S2 ? -1 : 1;
            }
            _S1++;
            _S2++;
            _N--;
        }
        return 0;
    }

/// <summary>
/// Passes a function pointer to fah to _atexit_m so that fah runs at exit; RegisterFinalExitCleanup
/// does the same for fjy.
/// </summary>
internal static unsafe void RegisterExitCleanup() {
        _atexit_m((delegate*<void>)(&fah));
    }

/// <summary>
/// A node counts as flagged when the byte at offset 22 is nonzero, next to the 16-bit count at
/// offset 20 that AddNodeReference increments.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsNodeFlagged(ConnectionNode* node) {
        return *(byte*)((nint)node + 22) != 0;
    }

/// <summary>
/// Adds one to the 16-bit count at offset 20; the arithmetic wraps, so 65535 becomes 0.
/// </summary>
internal static unsafe void AddNodeReference(ConnectionNode* node) {
        *(short*)((nint)node + 20) = (short)(*(ushort*)((nint)node + 20) + 1);
    }

/// <summary>
/// Signal lists store their first node pointer at offset 4. SignalListAsNode instead reinterprets
/// the list's own address as a node.
/// </summary>
internal static unsafe ConnectionNode* GetSignalListFirstNode(ConnectionSignalList* list) {
        return *(ConnectionNode**)((nint)list + 4);
    }

internal static unsafe ConnectionNode* SignalListAsNode(ConnectionSignalList* list) {
        return (ConnectionNode*)list;
    }

/// <summary>
/// Base lists keep their first node pointer at offset 12 rather than the offset 4 used by signal
/// lists.
/// </summary>
internal static unsafe ConnectionNode* GetBaseListFirstNode(ConnectionBaseList* list) {
        return *(ConnectionNode**)((nint)list + 12);
    }

internal static unsafe ConnectionNode* BaseListAsNode(ConnectionBaseList* list) {
        return (ConnectionNode*)list;
    }

/// <summary>
/// Writes c_ into the connection's first pointer slot and returns the same pointer, so construction
/// can be chained.
/// </summary>
internal static unsafe Connection* InitConnection(Connection* connection, ConnectionNode* c_) {
        *(ConnectionNode**)connection = c_;
        return connection;
    }

internal static unsafe void DestroyBoolStruct(std._Bool_struct* value) {
    }

/// <summary>
/// Uses the same rule as wmemcmp: unsigned code-unit comparison returning -1, 0 or 1, and 0 for a
/// zero count.
/// </summary>
internal static unsafe int CompareChars(char* _First1, char* _First2, uint _Count) {
        char* left = _First1;
        char* right = _First2;
        uint remaining = _Count;
        while (0u < remaining) {
            if (*left != *right) {
                return *left < *right ? -1 : 1;
            }
            left++;
            right++;
            remaining--;
        }
        return 0;
    }

/// <summary>
/// Keeps only the low byte of the int; for example, 0x141 becomes 0x41.
/// </summary>
internal static unsafe sbyte MetaToChar(int* _Meta) {
        return (sbyte)(*_Meta);
    }

/// <summary>
/// Widening through byte keeps the values 128 to 255 positive (a byte 0xFF gives 255), so no
/// character can equal the -1 returned by EndOfFile.
/// </summary>
internal static unsafe int CharToInt(sbyte* _Ch) {
        return (byte)(*_Ch);
    }

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool MetaEquals(int* _Left, int* _Right) {
        return (byte)(*_Left == *_Right ? 1 : 0) != 0;
    }

/// <summary>
/// Fixed -1 sentinel. CharToInt never produces this value because it widens through byte.
/// </summary>
internal static int EndOfFile() {
        return -1;
    }

internal static unsafe void ReleaseFacet(std.locale.facet* facet) {
        fww(facet);
    }

/// <summary>
/// Stores gcq()'s result as the locale's first int, then passes gcr()'s result to fwz, and returns
/// the same locale pointer.
/// </summary>
internal static unsafe std.locale* InitLocale(std.locale* locale) {
        *(int*)locale = gcq();
        fwz((std.locale.facet*)gcr());
        return locale;
    }

/// <summary>
/// Takes the int stored at the start of the locale, adds 24 and passes the sum to gbz.
/// </summary>
internal static unsafe sbyte* GetLocaleName(std.locale* locale) {
        return gbz(*(int*)locale + 24);
    }

/// <summary>
/// Each Doc accessor only adds a fixed offset and returns an address inside the Doc, with nothing
/// copied, so the result is usable only while the Doc lives. Wide strings sit at 244 and 272,
/// narrow strings at 300 and 328 (28 bytes apart), and signals at 388, 412 and 436 (24 apart).
/// </summary>
internal static unsafe std.fe* GetDocFirstWideString(Active.Doc* doc) {
        return (std.fe*)((nint)doc + 244);
    }

internal static unsafe std.fe* GetDocSecondWideString(Active.Doc* doc) {
        return (std.fe*)((nint)doc + 272);
    }

internal static unsafe std.eu* GetDocFirstString(Active.Doc* doc) {
        return (std.eu*)((nint)doc + 300);
    }

internal static unsafe std.eu* GetDocSecondString(Active.Doc* doc) {
        return (std.eu*)((nint)doc + 328);
    }

internal static unsafe Signal0* GetDocFirstSignal(Active.Doc* doc) {
        return (Signal0*)((nint)doc + 388);
    }

internal static unsafe Signal0* GetDocSecondSignal(Active.Doc* doc) {
        return (Signal0*)((nint)doc + 412);
    }

internal static unsafe Signal0* GetDocThirdSignal(Active.Doc* doc) {
        return (Signal0*)((nint)doc + 436);
    }

internal static unsafe void DestroyException(std.exception* exception) {
    }

internal static void NoOperation() {
    }

/// <summary>
/// ReleaseEscapedOut and FinishEscapedOut view the escaped writer as a Formatter.Out and pass it to
/// gcj and dsh respectively.
/// </summary>
internal static unsafe void ReleaseEscapedOut(Formatter.EscapedOut* output) {
        gcj((Formatter.Out*)output);
    }

internal static unsafe void FinishEscapedOut(Formatter.EscapedOut* output) {
        dsh((Formatter.Out*)output);
    }

/// <summary>
/// The mode flag is the manager's first byte; any nonzero value counts as set.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsModeSet(ModeManager* manager) {
        return *(byte*)manager != 0;
    }

/// <summary>
/// Each Init*Static fills one static field. cqw, csz, cxn and cyh take fzq's result, while csa and
/// cya take fzr's.
/// </summary>
internal static unsafe void InitFirstStatic() {
        cqw = fzq();
    }

internal static unsafe void InitSecondStatic() {
        csz = fzq();
    }

internal static unsafe void InitThirdStatic() {
        csa = fzr();
    }

internal static unsafe std.eu* GetFolderSecondPath(FolderManager* manager) {
        return (std.eu*)((nint)manager + 228);
    }

/// <summary>
/// A value of 0 leaves the 64-bit field at +6808 untouched. Any other value stores value minus the
/// current _time64; for example, a value 100 seconds ahead of now stores 100.
/// </summary>
internal static unsafe void SetTimeOffset(MasterManager* manager, int value) {
        if (value != 0) {
            *(long*)((nint)manager + 6808) = value - _time64(null);
        }
    }

/// <summary>
/// Capacity 16 or more at +20 means the right operand's characters live behind the pointer at
/// offset 0; otherwise they sit inline. For example, capacity 15 reads inline and capacity 31
/// follows the pointer. Both lengths from +16 go to fds, whose result is returned unchanged.
/// </summary>
internal static unsafe int CompareString(std.eu* text, std.eu* _Right) {
        sbyte* rightChars;
        uint rightLength = (uint)(*(int*)((nint)_Right + 16));
        if (16u <= (uint)(*(int*)((nint)_Right + 20))) {
            rightChars = *(sbyte**)_Right;
        } else {
            rightChars = (sbyte*)_Right;
        }
        return fds(text, 0u, (uint)(*(int*)((nint)text + 16)), rightChars, rightLength);
    }

/// <summary>
/// The decimal point and thousands separator are single bytes at offsets 12 and 13 of the punct
/// object; ThousandsSeparator reads the neighbouring byte.
/// </summary>
internal static unsafe sbyte DecimalPoint(std.hc* punct) {
        return *(sbyte*)((nint)punct + 12);
    }

internal static unsafe sbyte ThousandsSeparator(std.hc* punct) {
        return *(sbyte*)((nint)punct + 13);
    }

/// <summary>
/// Checks only the length at +16, so a string with allocated capacity but no characters counts as
/// empty.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsWideStringEmpty(std.fe* text) {
        return (byte)(*(int*)((nint)text + 16) == 0 ? 1 : 0) != 0;
    }

/// <summary>
/// Zeroing the first slot leaves the holder with a null container pointer, which
/// GetErrorInfoContainer then returns as is.
/// </summary>
internal static unsafe boost.exception_detail.yo* InitErrorInfoHolder(boost.exception_detail.yo* holder) {
        *(int*)holder = 0;
        return holder;
    }

internal static unsafe boost.exception_detail.error_info_container* GetErrorInfoContainer(boost.exception_detail.yo* holder) {
        return *(boost.exception_detail.error_info_container**)holder;
    }

/// <summary>
/// The current value lives at offset 52 and GetAuxiliaryValue's int at 56; the two signals the
/// holder fires sit at offsets 4 and 28.
/// </summary>
internal static unsafe int GetValue(Active.zp* holder) {
        return *(int*)((nint)holder + 52);
    }

internal static unsafe int GetAuxiliaryValue(Active.zp* holder) {
        return *(int*)((nint)holder + 56);
    }

internal static unsafe void DestroyValueHolder(Active.zp* holder) {
    }

internal static unsafe zq* GetPreviousValueSignal(Active.zp* holder) {
        return (zq*)((nint)holder + 4);
    }

internal static unsafe zq* GetNewValueSignal(Active.zp* holder) {
        return (zq*)((nint)holder + 28);
    }

/// <summary>
/// Reads the old value before storing value_. It then fires the signal at 4 with the old value and
/// the signal at 28 with the field reread after the store, so a change from 3 to 7 passes 3, then
/// 7. Reversing the read and the store would send 7 twice. Both signals fire even when value_
/// equals the old value.
/// </summary>
internal static unsafe void SetValue(Active.zp* holder, int value_) {
        int previous = *(int*)((nint)holder + 52);
        *(int*)((nint)holder + 52) = value_;
        ffv((zq*)((nint)holder + 4), previous);
        ffv((zq*)((nint)holder + 28), *(int*)((nint)holder + 52));
    }

internal static unsafe void DestroyNotifier(Active.aap* notifier) {
    }

/// <summary>
/// Notifier signals sit at offsets 4 and 28, the same positions as the value holder's signals.
/// </summary>
internal static unsafe aaq* GetNotifierFirstSignal(Active.aap* notifier) {
        return (aaq*)((nint)notifier + 4);
    }

internal static unsafe aaq* GetNotifierSecondSignal(Active.aap* notifier) {
        return (aaq*)((nint)notifier + 28);
    }

/// <summary>
/// The int signal and the notifier signal are both cast to ConnectionSignalList and passed to fat,
/// as ReleaseSignal0 does for Signal0.
/// </summary>
internal static unsafe void ReleaseIntSignal(zq* signal) {
        fat((ConnectionSignalList*)signal);
    }

internal static unsafe void ReleaseNotifierSignal(aaq* signal) {
        fat((ConnectionSignalList*)signal);
    }

/// <summary>
/// Passes the ints at offsets 8, 16 and 20 to fxz in that order; the separator bytes at 12 and 13
/// are not touched.
/// </summary>
internal static unsafe void FreeNumpunctStrings(std.hc* punct) {
        fxz(*(int*)((nint)punct + 8));
        fxz(*(int*)((nint)punct + 16));
        fxz(*(int*)((nint)punct + 20));
    }

/// <summary>
/// Returns _Byte unchanged; neither the locale nor the conversion argument is read.
/// </summary>
internal static unsafe sbyte NarrowByte(sbyte _Byte, sbyte* locale, _Cvtvec* conversion) {
        return _Byte;
    }

/// <summary>
/// Resolves the right operand with a threshold of 8 instead of 16, and returns true when fha
/// returns 0 for the whole left string against it.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WideStringsEqual(std.fe* _Left, std.fe* _Right) {
        char* rightChars;
        uint rightLength = (uint)(*(int*)((nint)_Right + 16));
        if (8u <= (uint)(*(int*)((nint)_Right + 20))) {
            rightChars = *(char**)_Right;
        } else {
            rightChars = (char*)_Right;
        }
        return (byte)(fha(_Left, 0u, (uint)(*(int*)((nint)_Left + 16)), rightChars, rightLength) == 0 ? 1 : 0) != 0;
    }

/// <summary>
/// Returns the negation of the same fha test that WideStringsEqual uses.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool WideStringsDiffer(std.fe* _Left, std.fe* _Right) {
        char* rightChars;
        uint rightLength = (uint)(*(int*)((nint)_Right + 16));
        if (8u <= (uint)(*(int*)((nint)_Right + 20))) {
            rightChars = *(char**)_Right;
        } else {
            rightChars = (char*)_Right;
        }
        return (byte)((byte)(fha(_Left, 0u, (uint)(*(int*)((nint)_Left + 16)), rightChars, rightLength) == 0 ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

/// <summary>
/// Passes 0 and uint.MaxValue to doh as the position and count within _Right; ReplaceString passes
/// the same pair to fgo.
/// </summary>
internal static unsafe std.eu* InsertString(std.eu* text, uint _Off, std.eu* _Right) {
        return doh(text, _Off, _Right, 0u, uint.MaxValue);
    }

/// <summary>
/// Returns the capacity field at +20; this is the field the helpers test against 16 to choose
/// inline or pointed-to storage.
/// </summary>
internal static unsafe uint GetStringCapacity(std.eu* text) {
        return (uint)(*(int*)((nint)text + 20));
    }

/// <summary>
/// Resolves the right operand like WideStringsEqual but returns fha's raw result instead of a bool.
/// </summary>
internal static unsafe int CompareWideString(std.fe* text, std.fe* _Right) {
        char* rightChars;
        uint rightLength = (uint)(*(int*)((nint)_Right + 16));
        if (8u <= (uint)(*(int*)((nint)_Right + 20))) {
            rightChars = *(char**)_Right;
        } else {
            rightChars = (char*)_Right;
        }
        return fha(text, 0u, (uint)(*(int*)((nint)text + 16)), rightChars, rightLength);
    }

/// <summary>
/// Scans to the terminator, then copies length plus one bytes so the terminator is included; for
/// example, "abc" copies 4 bytes and an empty string copies only its terminator. Each byte is
/// written at the distance between copy and the source, which puts it at the same index in copy.
/// The buffer comes from fyo.
/// </summary>
internal static unsafe sbyte* CopyCString(sbyte* _Ptr, sbyte* locale, _Cvtvec* conversion) {
        uint remaining;
        sbyte* end = _Ptr;
        if (*_Ptr != 0) {
            do {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        remaining = (uint)(int)((nint)end - (nint)_Ptr + 1);
        sbyte* copy = (sbyte*)fyo(remaining);
        if (0u < remaining) {
            int distance = (int)((nint)copy - (nint)_Ptr);
            do {
                *(sbyte*)(distance + (nint)_Ptr) = *_Ptr;
                remaining = remaining - 1u;
                _Ptr = (sbyte*)((nint)_Ptr + 1);
            } while (remaining > 0u);
        }
        return copy;
    }

/// <summary>
/// Range layout: start pointer at offset 0, end pointer at offset 4.
/// </summary>
internal static unsafe boost.detail.ajk* InitCharRange(boost.detail.ajk* range, sbyte* sta, sbyte* fin) {
        *(sbyte**)range = sta;
        *(sbyte**)((nint)range + 4) = fin;
        return range;
    }

/// <summary>
/// fie gets the magnitude and the range end and returns the new start, which is stored at offset 0.
/// For a negative number the start moves back one byte and 45 is written there, so -42 spans one
/// byte more than 42. Always returns true.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool FormatSigned(boost.detail.ajk* range, int number) {
        int magnitude;
        if (number < 0) {
            magnitude = -number;
        } else {
            magnitude = number;
        }
        sbyte* signPosition;
        sbyte* start = fie((uint)magnitude, *(sbyte**)((nint)range + 4));
        *(sbyte**)range = start;
        if (number < 0) {
            signPosition = (sbyte*)((nint)start - 1);
            *(sbyte**)range = signPosition;
            *signPosition = 45;
        }
        return true;
    }

/// <summary>
/// Passes the range's start and end to fih with an input-iterator tag. Always returns true.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CopyRangeToString(boost.detail.ajk* range, std.eu* str) {
        std.input_iterator_tag tag = default;
        fih(str, *(sbyte**)range, *(sbyte**)((nint)range + 4), tag);
        return true;
    }

/// <summary>
/// Returns the magnitude as uint; for example, -5 gives 5.
/// </summary>
internal static uint AbsoluteValue(int value) {
        int magnitude;
        if (value < 0) {
            magnitude = -value;
        } else {
            magnitude = value;
        }
        return (uint)magnitude;
    }

internal static unsafe std.eu* AssignRange(std.eu* text, sbyte* _First, sbyte* _Last) {
        std.input_iterator_tag tag = default;
        return fih(text, _First, _Last, tag);
    }

/// <summary>
/// Returns tag unchanged; the iterator is not read.
/// </summary>
internal static unsafe std.random_access_iterator_tag* MakeIteratorCategory(std.random_access_iterator_tag* tag, sbyte** iterator) {
        return tag;
    }

internal static unsafe std.eu* ReplaceRange(std.eu* text, std.bs _First, std.bs _Last, sbyte* _First2, sbyte* _Last2) {
        std.input_iterator_tag tag = default;
        return fij(text, _First, _Last, _First2, _Last2, tag);
    }

internal static unsafe std.eu* ReplaceString(std.eu* text, uint _Off, uint _N0, std.eu* _Right) {
        return fgo(text, _Off, _N0, _Right, 0u, uint.MaxValue);
    }

/// <summary>
/// Puts the string into the empty inline state (capacity 15, length 0, first byte 0) before fil
/// runs, so fil starts from a consistent empty string.
/// </summary>
internal static unsafe std.eu* ConstructFromRange(std.eu* text, sbyte* _First, sbyte* _Last) {
        *(int*)((nint)text + 20) = 15;
        *(int*)((nint)text + 16) = 0;
        *(sbyte*)text = 0;
        std.forward_iterator_tag tag = default;
        fil(text, _First, _Last, tag);
        return text;
    }

/// <summary>
/// Adds the byte distance from _First to _Last to *_Off with 32-bit wrapping; offset 10 and a
/// 5-byte range give 15. The tagged overload below does the same.
/// </summary>
internal static unsafe void AdvanceOffset(sbyte* _First, sbyte* _Last, uint* _Off) {
        *(int*)_Off = (int)(*(int*)_Off + ((nint)_Last - (nint)_First));
    }

internal static unsafe void AdvanceOffset(sbyte* _First, sbyte* _Last, uint* _Off, std.random_access_iterator_tag tag) {
        *(int*)_Off = (int)(*(int*)_Off + ((nint)_Last - (nint)_First));
    }

/// <summary>
/// CreateDirectory, CopyFile and MoveFile call the ANSI Win32 functions and return their BOOL
/// result unchanged, nonzero on success.
/// </summary>
internal static unsafe int CreateDirectory(sbyte* lpPathName, _SECURITY_ATTRIBUTES* lpSecurityAttributes) {
        return CreateDirectoryA(lpPathName, lpSecurityAttributes);
    }

internal static unsafe int CopyFile(sbyte* lpExistingFileName, sbyte* lpNewFileName, int bFailIfExists) {
        return CopyFileA(lpExistingFileName, lpNewFileName, bFailIfExists);
    }

internal static unsafe int MoveFile(sbyte* lpExistingFileName, sbyte* lpNewFileName) {
        return MoveFileA(lpExistingFileName, lpNewFileName);
    }

internal static unsafe void RegisterFinalExitCleanup() {
        _atexit_m((delegate*<void>)(&fjy));
    }

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool CharsEqual(sbyte* _Left, sbyte* _Right) {
        return (byte)(*_Left == *_Right ? 1 : 0) != 0;
    }

internal static unsafe void ReleaseSignal0(Signal0* signal) {
        fat((ConnectionSignalList*)signal);
    }

/// <summary>
/// The header vector pointer is at offset 28. A null pointer gives 0; otherwise (end - begin)
/// &gt;&gt; 2 counts 4-byte entries, so begin 0x1000 and end 0x1010 give 4.
/// </summary>
internal static unsafe uint GetCentralDirCount(CZipCentralDir* centralDir) {
        aqw* headers;
        uint address = (uint)(*(int*)((nint)centralDir + 28));
        int count;
        if (address == 0u) {
            count = 0;
        } else {
            headers = (aqw*)address;
            count = *(int*)((nint)headers + 4) - *(int*)headers >> 2;
        }
        return (uint)count;
    }

/// <summary>
/// Applies the same count to the central directory at offset 176 of the archive, then cuts the
/// result to 16 bits, so 70000 entries would read as 4464.
/// </summary>
internal static unsafe ushort GetArchiveEntryCount(CZipArchive* archive) {
        aqw* headers;
        uint address = (uint)(*(int*)((nint)archive + 176 + 28));
        int count;
        if (address == 0u) {
            count = 0;
        } else {
            headers = (aqw*)address;
            count = *(int*)((nint)headers + 4) - *(int*)headers >> 2;
        }
        return (ushort)count;
    }

internal static unsafe void InitFourthStatic() {
        cxn = fzq();
    }

internal static unsafe void InitFifthStatic() {
        cyh = fzq();
    }

internal static unsafe void InitSixthStatic() {
        cya = fzr();
    }

/// <summary>
/// The folder paths lie at offsets 172 and 228 of the manager, 56 bytes apart.
/// </summary>
internal static unsafe std.eu* GetFolderFirstPath(FolderManager* manager) {
        return (std.eu*)((nint)manager + 172);
    }

/// <summary>
/// Returns flo's result plus extraNumber.
/// </summary>
internal static unsafe int GetFileCountWithExtra(DebriefFileManager* manager) {
        return flo(manager)+extraNumber;
    }

/// <summary>
/// Passes the list at offset 7732 of the manager to fng.
/// </summary>
internal static unsafe void ClearDebriefList(DebriefFileManager* manager) {
        fng((std.azt*)((nint)manager + 7732));
    }

/// <summary>
/// Works only on the object at offset 96: fnz runs first, then fxc on the same address viewed as
/// std.hj.
/// </summary>
internal static unsafe void DestroyStream(std.abr* stream) {
        std.abr* inner = (std.abr*)((nint)stream + 96);
        fnz(inner);
        fxc((std.hj*)inner);
    }

/// <summary>
/// Returns true when gcw, comparing str1 with fyt's result for str2, returns nonzero.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool AtlStringsDiffer(ATL.cg* str1, ATL.cg* str2) {
        int result;
        if (gcw(str1, fyt((ATL.fs*)str2)) == 0) {
            result = 0;
        } else {
            result = 1;
        }
        return (byte)result != 0;
    }

/// <summary>
/// Measures _Ptr up to, but not including, its terminator and passes that length and _Off to fmy;
/// an empty C string passes length 0.
/// </summary>
internal static unsafe uint FindCString(std.eu* text, sbyte* _Ptr, uint _Off) {
        sbyte* end = _Ptr;
        if (*_Ptr != 0) {
            do {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        int length = (int)((nint)end - (nint)_Ptr);
        return fmy(text, _Ptr, _Off, (uint)length);
    }

/// <summary>
/// FindString and SearchString resolve _Right like CompareString, then pass its characters, _Off
/// and its length to fdr and fmz respectively.
/// </summary>
internal static unsafe uint FindString(std.eu* text, std.eu* _Right, uint _Off) {
        sbyte* rightChars;
        uint rightLength = (uint)(*(int*)((nint)_Right + 16));
        if (16u <= (uint)(*(int*)((nint)_Right + 20))) {
            rightChars = *(sbyte**)_Right;
        } else {
            rightChars = (sbyte*)_Right;
        }
        return fdr(text, rightChars, _Off, rightLength);
    }

internal static unsafe uint SearchString(std.eu* text, std.eu* _Right, uint _Off) {
        sbyte* rightChars;
        uint rightLength = (uint)(*(int*)((nint)_Right + 16));
        if (16u <= (uint)(*(int*)((nint)_Right + 20))) {
            rightChars = *(sbyte**)_Right;
        } else {
            rightChars = (sbyte*)_Right;
        }
        return fmz(text, rightChars, _Off, rightLength);
    }

/// <summary>
/// C-string overload: measures _Ptr to its terminator and compares the whole left string against it
/// through fds.
/// </summary>
internal static unsafe int CompareString(std.eu* text, sbyte* _Ptr) {
        sbyte* end = _Ptr;
        if (*_Ptr != 0) {
            do {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        int length = (int)((nint)end - (nint)_Ptr);
        return fds(text, 0u, (uint)(*(int*)((nint)text + 16)), _Ptr, (uint)length);
    }

/// <summary>
/// An iterator here is a single pointer-sized slot; begin copies the list's first field into it,
/// and the list size is the int at +4.
/// </summary>
internal static unsafe std.azu* GetListBegin(std.azt* list, std.azu* iterator) {
        *(int*)iterator = *(int*)list;
        return iterator;
    }

internal static unsafe uint GetListSize(std.azt* list) {
        return (uint)(*(int*)((nint)list + 4));
    }

/// <summary>
/// Uses the same (end - begin) &gt;&gt; 2 count as GetCentralDirCount but without a null check;
/// GetPointerVectorSize matches it.
/// </summary>
internal static unsafe uint GetVectorSize(aqw* vector) {
        return (uint)(*(int*)((nint)vector + 4) - *(int*)vector >> 2);
    }

internal static unsafe std.azs* AssignSectionList(std.azs* list, std.azs* _Right) {
        foq(list, _Right);
        return list;
    }

internal static unsafe std.azw* GetSectionListBegin(std.azs* list, std.azw* iterator) {
        *(int*)iterator = *(int*)list;
        return iterator;
    }

internal static unsafe std.azw* InitSectionIterator(std.azw* iterator) {
        *(int*)iterator = 0;
        return iterator;
    }

/// <summary>
/// List nodes hold next at 0, previous at 4 and the value at 8, so dereferencing an iterator
/// returns node + 8.
/// </summary>
internal static unsafe DebriefSection* DerefSectionIterator(std.azw* iterator) {
        return (DebriefSection*)(*(byte**)iterator + 8);
    }

/// <summary>
/// Iterators compare only their stored node pointers.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ConstSectionIteratorsDiffer(std.ayx* iterator, std.ayx* _Right) {
        return (byte)((byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

internal static unsafe std.azu* InitStringIterator(std.azu* iterator) {
        *(int*)iterator = 0;
        return iterator;
    }

internal static unsafe std.eu* DerefStringIterator(std.azu* iterator) {
        return (std.eu*)(*(byte**)iterator + 8);
    }

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ConstStringIteratorsDiffer(std.ayw* iterator, std.ayw* _Right) {
        return (byte)((byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) == 0 ? 1 : 0) != 0;
    }

/// <summary>
/// Map node values start at offset 12, which DerefMapIterator, GetMapIteratorValue and
/// DerefConstMapIterator all use.
/// </summary>
internal static unsafe std.arb* DerefMapIterator(std.aqz* iterator) {
        return (std.arb*)(*(byte**)iterator + 12);
    }

/// <summary>
/// Lets eng initialise the iterator viewed as std.ara.
/// </summary>
internal static unsafe std.aqz* InitMapIterator(std.aqz* iterator) {
        eng((std.ara*)iterator);
        return iterator;
    }

internal static unsafe void DestroyContainerBase(std.bab* container) {
        fof((std.bac*)container);
    }

/// <summary>
/// Returns true only when fds reports a negative result; for example, "ab" before "b". The comparer
/// is not read.
/// </summary>
[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool LessString(std.wt* comparer, std.eu* _Left, std.eu* _Right) {
        sbyte* rightChars;
        uint rightLength = (uint)(*(int*)((nint)_Right + 16));
        if (16u <= (uint)(*(int*)((nint)_Right + 20))) {
            rightChars = *(sbyte**)_Right;
        } else {
            rightChars = (sbyte*)_Right;
        }
        return (byte)(fds(_Left, 0u, (uint)(*(int*)((nint)_Left + 16)), rightChars, rightLength) < 0 ? 1 : 0) != 0;
    }

internal static unsafe void ClearStringList(std.azt* list) {
        fng(list);
    }

/// <summary>
/// Deletes the pointer held in the list's first field.
/// </summary>
internal static unsafe void FreeStringListHead(std.bad* list) {
        delete(*(void**)list);
    }

internal static unsafe std.bae._Node** NextStringNode(std.bae._Node* _Pnode) {
        return (std.bae._Node**)_Pnode;
    }

internal static unsafe std.bae._Node** PrevStringNode(std.bae._Node* _Pnode) {
        return (std.bae._Node**)((nint)_Pnode+4);
    }

/// <summary>
/// The count is not read; the node block is deleted as one allocation.
/// </summary>
internal static unsafe void FreeStringNode(std.baf* allocator, std.bae._Node* _Ptr, uint count) {
        delete((void*)_Ptr);
    }

internal static unsafe uint GetPointerVectorSize(std.ars* vector) {
        return (uint)(*(int*)((nint)vector + 4) - *(int*)vector >> 2);
    }

internal static unsafe std.ayx* GetSectionListBegin(std.azs* list, std.ayx* iterator) {
        *(int*)iterator = *(int*)list;
        return iterator;
    }

internal static unsafe void FreeSectionListHead(std.bak* list) {
        delete(*(void**)list);
    }

internal static unsafe std.bal._Node** NextSectionNode(std.bal._Node* _Pnode) {
        return (std.bal._Node**)_Pnode;
    }

internal static unsafe std.azy* InitSectionAllocator(std.azy* allocator) {
        return allocator;
    }

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.azy* CopySectionAllocator(std.azy* allocator, std.azy* other) {
        return allocator;
    }

internal static unsafe std.azw* InitSectionIterator(std.azw* iterator, std.bal._Node* _Pnode, std.bak* _Plist) {
        *(std.bal._Node**)iterator = _Pnode;
        return iterator;
    }

internal static unsafe std.ayx* InitConstSectionIterator(std.ayx* iterator) {
        *(int*)iterator = 0;
        return iterator;
    }

internal static unsafe DebriefSection* DerefConstSectionIterator(std.ayx* iterator) {
        return (DebriefSection*)(*(byte**)iterator + 8);
    }

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ConstSectionIteratorsEqual(std.ayx* iterator, std.ayx* _Right) {
        return (byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) != 0;
    }

/// <summary>
/// Stores fqi's result as the iterator's node pointer.
/// </summary>
internal static unsafe std.aqz* FindInMap(std.aqy* map, std.aqz* iterator, std.eu* _Keyval) {
        *(int*)iterator = fqi(map, _Keyval);
        return iterator;
    }

/// <summary>
/// Tree nodes keep their key at offset 12, the same offset the map iterators dereference.
/// </summary>
internal static unsafe std.eu* GetTreeNodeKey(std.arv._Node* _Pnode) {
        return (std.eu*)((nint)_Pnode+12);
    }

internal static unsafe std.ast* InitTreeAllocator(std.ast* allocator) {
        return allocator;
    }

internal static unsafe std.azu* InitStringIterator(std.azu* iterator, std.bae._Node* _Pnode, std.bad* _Plist) {
        *(std.bae._Node**)iterator = _Pnode;
        return iterator;
    }

internal static unsafe std.ayw* InitConstStringIterator(std.ayw* iterator) {
        *(int*)iterator = 0;
        return iterator;
    }

internal static unsafe std.eu* DerefConstStringIterator(std.ayw* iterator) {
        return (std.eu*)(*(byte**)iterator + 8);
    }

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool ConstStringIteratorsEqual(std.ayw* iterator, std.ayw* _Right) {
        return (byte)(*(int*)iterator == *(int*)_Right ? 1 : 0) != 0;
    }

internal static unsafe std.arb* GetMapIteratorValue(std.aqz* iterator) {
        return (std.arb*)(*(byte**)iterator + 12);
    }

internal static unsafe std.arb* ConstructStringPair(std.arb* pair, std.eu* _Val1, std.eu* _Val2) {
        fqo((std.asz*)pair, _Val1, _Val2);
        return pair;
    }

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsStringListEmpty(std.azt* list) {
        return (byte)(*(int*)((nint)list + 4) == 0 ? 1 : 0) != 0;
    }

internal static unsafe void SpliceStringList(std.azt* list, std.ayw _Where, std.azt* _Right, std.ayw _First, std.ayw _Last, uint _Count) {
        fqs(list, _Where, _Right, _First, _Last, _Count);
    }

internal static unsafe std.eu* GetStringNodeValue(std.bae._Node* _Pnode) {
        return (std.eu*)((nint)_Pnode+8);
    }

internal static unsafe std.bae* InitStringList(std.bae* list, std.arj* _Al) {
        return list;
    }

internal static unsafe std.bae._Node* AllocateStringNodes(std.baf* allocator, uint _Count) {
        return frt(_Count, 0);
    }

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.bag* CopyStringAllocator(std.bag* allocator, std.bag* other) {
        return allocator;
    }

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool IsSectionListEmpty(std.azs* list) {
        return (byte)(*(int*)((nint)list + 4) == 0 ? 1 : 0) != 0;
    }

internal static unsafe void SpliceSectionList(std.azs* list, std.ayx _Where, std.azs* _Right, std.ayx _First, std.ayx _Last, uint _Count) {
        fqv(list, _Where, _Right, _First, _Last, _Count);
    }

internal static unsafe std.bal._Node** PrevSectionNode(std.bal._Node* _Pnode) {
        return (std.bal._Node**)((nint)_Pnode+4);
    }

internal static unsafe DebriefSection* GetSectionNodeValue(std.bal._Node* _Pnode) {
        return (DebriefSection*)((nint)_Pnode+8);
    }

internal static unsafe std.bal* InitSectionList(std.bal* list, std.azy* _Al) {
        return list;
    }

internal static unsafe void FreeSectionNode(std.bao* allocator, std.bal._Node* _Ptr, uint count) {
        delete((void*)_Ptr);
    }

internal static unsafe std.bal._Node* AllocateSectionNodes(std.bao* allocator, uint _Count) {
        return fsa(_Count, 0);
    }

internal static unsafe std.ayx* InitConstSectionIterator(std.ayx* iterator, std.bal._Node* _Pnode, std.bak* _Plist) {
        *(std.bal._Node**)iterator = _Pnode;
        return iterator;
    }

internal static unsafe std.bap* InitSectionNodeIterator(std.bap* iterator) {
        *(int*)iterator = 0;
        return iterator;
    }

internal static unsafe std.bal._Node* GetSectionNodePointer(std.bap* iterator) {
        return *(std.bal._Node**)iterator;
    }

internal static unsafe std.wt* GetMapComparer(std.aqy* map, std.wt* comparer) {
        return comparer;
    }

[System.Runtime.CompilerServices.SpecialName]
internal static unsafe std.ast* CopyTreeAllocator(std.ast* allocator, std.ast* other) {
        return allocator;
    }

internal static unsafe std.ayw* InitConstStringIterator(std.ayw* iterator, std.bae._Node* _Pnode, std.bad* _Plist) {
        *(std.bae._Node**)iterator = _Pnode;
        return iterator;
    }

internal static unsafe std.baq* InitStringNodeIterator(std.baq* iterator) {
        *(int*)iterator = 0;
        return iterator;
    }

internal static unsafe std.bae._Node* GetStringNodePointer(std.baq* iterator) {
        return *(std.bae._Node**)iterator;
    }

internal static unsafe std.arb* DerefConstMapIterator(std.apt* iterator) {
        return (std.arb*)(*(byte**)iterator + 12);
    }

/// <summary>
/// Returns a fixed bound; the list argument is not read. MaxSectionListSize and
/// MaxSectionAllocation share a separate fixed bound.
/// </summary>
internal static unsafe uint MaxStringListSize(std.azt* list) {
        return 153391689u;
    }

internal static unsafe uint MaxSectionListSize(std.azs* list) {
        return 268435455u;
    }

internal static unsafe std.bap* InitSectionNodeIterator(std.bap* iterator, std.bal._Node* _Pnode, std.bak* _Plist) {
        *(std.bal._Node**)iterator = _Pnode;
        return iterator;
    }

internal static unsafe std.ast* GetMapAllocator(std.aqy* map, std.ast* allocator) {
        return allocator;
    }

/// <summary>
/// Copies the comparer into a local and returns tree; nothing is written into tree.
/// </summary>
internal static unsafe std.arv* InitTree(std.arv* tree, std.wt* _Parg, std.ast* _Al) {
        std.wt comparer = *_Parg;
        return tree;
    }

internal static unsafe std.arv._Node* AllocateTreeNodes(std.ash* allocator, uint _Count) {
        return fsf(_Count, 0);
    }

internal static unsafe std.baq* InitStringNodeIterator(std.baq* iterator, std.bae._Node* _Pnode, std.bad* _Plist) {
        *(std.bae._Node**)iterator = _Pnode;
        return iterator;
    }

internal static unsafe uint MaxSectionAllocation(std.azy* allocator) {
        return 268435455u;
    }

internal static unsafe std.bas* InitTreeValue(std.bas* value, std.wt _Parg) {
        return value;
    }

[return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)]
    internal static unsafe bool StringEqualsCString(std.eu* _Left, sbyte* _Right) {
        sbyte* end = _Right;
        if (*_Right != 0) {
            do {
                end = (sbyte*)((nint)end + 1);
            } while (*end != 0);
        }
        int length = (int)((nint)end - (nint)_Right);
        return (byte)(fds(_Left, 0u, (uint)(*(int*)((nint)_Left + 16)), _Right, (uint)length) == 0 ? 1 : 0) != 0;
    }

/// <summary>
/// Exchanges the two 32-bit values through a temporary.
/// </summary>
internal static unsafe void SwapValues(uint* _Left, uint* _Right) {
        uint temp = (uint)(*(int*)_Left);
        *(int*)_Left = *(int*)_Right;
        *(int*)_Right = (int)temp;
    }

internal static unsafe std.azt* ForwardStringList(std.azt* _Arg) {
        return _Arg;
    }

/// <summary>
/// Deletes the heap buffer only when the capacity is 16 or more, then resets the string to the
/// empty inline state. A second call therefore sees capacity 15 and frees nothing.
/// </summary>
internal static unsafe void DestroyStringNodeValue(std.baf* _Alval, std.bae._Node* _Pdest) {
        std.eu* text = (std.eu*)((nint)_Pdest + 8);
        if (16u <= (uint)(*(int*)((nint)text + 20))) {
            delete(*(void**)text);
        }
        *(int*)((nint)text + 20) = 15;
        *(int*)((nint)text + 16) = 0;
        *(sbyte*)text = 0;
    }

/// <summary>
/// Passes a forward-iterator tag with the range to fsw.
/// </summary>
internal static unsafe void InsertSectionRange(std.azs* list, std.ayx _Where, std.ayx _First, std.ayx _Last) {
        std.forward_iterator_tag tag = default;
        fsw(list, _Where, _First, _Last, tag);
    }

internal static unsafe std.azs* ForwardSectionList(std.azs* _Arg) {
        return _Arg;
    }

/// <summary>
/// Returns its argument unchanged, as the two Forward* helpers above do.
/// </summary>
internal static unsafe std.amu* PassThrough(std.amu* _Arg) {
        return _Arg;
    }
}
