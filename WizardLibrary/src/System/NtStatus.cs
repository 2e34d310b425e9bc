/*
 * Holds a table of native status codes as long constants, plus static helpers that build such
 * codes or sort them by severity. Each value packs a two-bit severity into bits 30 and 31, a
 * facility number starting at bit 16 and a code in the low bits. The FACILITY_ constants supply
 * the middle field and the STATUS_SEVERITY_ constants the top two bits. FromWin32 and
 * FILTER_FLT_NTSTATUS_FROM_HRESULT mask their input and OR in a shifted facility and a severity.
 * IsSuccess, IsInformation, IsWarning and IsError read the top bits back. Nothing is stored
 * between calls, so the methods need no particular order.
 */
namespace System
{
  /// <summary>
  /// Declares only constants and static methods, so an instance would carry no state and every
  /// member is reached through the type name. Every constant is a long rather than an int because
  /// the warning and error values start at 2147483648, one past int.MaxValue. As longs they stay
  /// positive, and the right-shift severity tests at the bottom give 2 or 3 for them only because
  /// the value is positive. An int would need an unchecked conversion and would turn those codes
  /// negative.
  /// </summary>
  public class NtStatus
  {
    /// <summary>
    /// Zero is the all-clear value. IsSuccess returns true for it, but 0 &gt;&gt; 30 is 0, so
    /// IsInformation, IsWarning and IsError all return false. STATUS_WAIT_0 and
    /// STATUS_SEVERITY_SUCCESS also hold 0, so C# will reject a switch that lists two of them as
    /// separate case labels. FromWin32 returns an input of 0 unchanged, so a zero Win32 number
    /// arrives here rather than as an error.
    /// </summary>
    public const long STATUS_SUCCESS = 0;
    /// <summary>
    /// Facility numbers go into a status shifted left by 16, which is the same as multiplying by
    /// 65536. For example, STATUS_VIDEO_HUNG_DISPLAY_DRIVER_THREAD is 3222995178. Subtracting the
    /// error severity 3221225472 leaves 1769706, which is 27 × 65536 + 234, so its facility field
    /// equals this constant and its code is 234. No method here pulls the facility back out of a
    /// status; a caller has to shift right by 16 and mask off the severity bits itself.
    /// </summary>
    public const long FACILITY_VIDEO = 27;
    public const long FACILITY_USB_ERROR_CODE = 16;
    public const long FACILITY_TRANSACTION = 25;
    public const long FACILITY_TERMINAL_SERVER = 10;
    public const long FACILITY_SXS_ERROR_CODE = 21;
    public const long FACILITY_NTSSPI = 9;
    /// <summary>
    /// The RPC_NT_ constants are split between this facility and FACILITY_RPC_RUNTIME, and the
    /// names alone do not show which. RPC_NT_NO_MORE_ENTRIES is 3221422081, the error severity plus
    /// 3 × 65536 + 1, so it carries this value. RPC_NT_INVALID_STRING_BINDING at 3221356545 is the
    /// error severity plus 2 × 65536 + 1 instead. Code that groups RPC failures by facility must
    /// test both numbers.
    /// </summary>
    public const long FACILITY_RPC_STUBS = 3;
    public const long FACILITY_RPC_RUNTIME = 2;
    /// <summary>
    /// FromWin32 depends on this facility, but only through its literal 458752, which is exactly 7
    /// × 65536. The method does not read this constant. Changing the constant would therefore leave
    /// FromWin32 producing facility 7, and the two would silently disagree.
    /// </summary>
    public const long FACILITY_NTWIN32 = 7;
    public const long FACILITY_NDIS_ERROR_CODE = 35;
    public const long FACILTIY_MUI_ERROR_CODE = 11;
    public const long FACILITY_MONITOR = 29;
    /// <summary>
    /// The highest facility number listed. Checking every constant shows none with a facility above
    /// 54: the largest facility in use is FACILITY_IPSEC, carried by the STATUS_IPSEC_ block at the
    /// end of the table. No method compares a facility against this limit. FromWin32 and the filter
    /// helper hard-code their facilities, so neither can exceed it.
    /// </summary>
    public const long FACILITY_MAXIMUM_VALUE = 55;
    public const long FACILITY_IPSEC = 54;
    public const long FACILITY_IO_ERROR_CODE = 4;
    public const long FACILITY_HYPERVISOR = 53;
    public const long FACILITY_HID_ERROR_CODE = 17;
    public const long FACILITY_GRAPHICS_KERNEL = 30;
    public const long FACILITY_FWP_ERROR_CODE = 34;
    public const long FACILITY_FVE_ERROR_CODE = 33;
    public const long FACILITY_FIREWIRE_ERROR_CODE = 18;
    /// <summary>
    /// FILTER_FLT_NTSTATUS_FROM_HRESULT writes this facility as the literal 1835008, which is 28 ×
    /// 65536. The STATUS_FLT_ error constants carry the same field. For example, 3223060481 −
    /// 3221225472 = 1835009 = 28 × 65536 + 1. STATUS_FLT_IO_COMPLETE (1835009, severity 0) and
    /// STATUS_FLT_BUFFER_TOO_SMALL (warning) pair that same facility and code 1 with different
    /// severities.
    /// </summary>
    public const long FACILITY_FILTER_MANAGER = 28;
    public const long FACILITY_DRIVER_FRAMEWORK = 32;
    /// <summary>
    /// The DBG_ constants use this facility with every one of the four severities.
    /// DBG_EXCEPTION_HANDLED is 65537 = 1 × 65536 + 1 with severity 0. DBG_REPLY_LATER (1073807361)
    /// adds the informational bit. DBG_EXCEPTION_NOT_HANDLED (2147549185) is warning and
    /// DBG_NO_STATE_CHANGE (3221291009) is error. All four share code 1 and differ only in their
    /// top two bits.
    /// </summary>
    public const long FACILITY_DEBUGGER = 1;
    public const long FACILITY_COMMONLOG = 26;
    public const long FACILITY_CLUSTER_ERROR_CODE = 19;
    public const long FACILITY_ACPI_ERROR_CODE = 20;
    /// <summary>
    /// Severity values are what a status shifted right by 30 yields. IsInformation, IsWarning and
    /// IsError compare against them.
    /// </summary>
    public const long STATUS_SEVERITY_WARNING = 2;
    /// <summary>
    /// Any value below 1073741824 shifts right by 30 to this severity. No method here compares
    /// against this constant. IsSuccess tests bit 31 instead, so it accepts both this severity and
    /// the informational one, while the three severity tests never return true for a value in this
    /// range.
    /// </summary>
    public const long STATUS_SEVERITY_SUCCESS = 0;
    /// <summary>
    /// 1 &lt;&lt; 30 is 1073741824, which is also the numeric value of STATUS_OBJECT_NAME_EXISTS;
    /// FILTER_FLT_NTSTATUS_FROM_HRESULT uses that status constant, not this one, as its severity
    /// bit. Any status from 1073741824 to 2147483647 shifts down to 1, so it passes both
    /// IsInformation and IsSuccess.
    /// </summary>
    public const long STATUS_SEVERITY_INFORMATIONAL = 1;
    /// <summary>
    /// 3 &lt;&lt; 30 is 3221225472, the literal FromWin32 ORs into every result for a positive
    /// input, so all of those results report IsError. Values from 3221225472 to 4294967295 shift to
    /// 3. A value of 4294967296 or more shifts to 4 or higher and matches no severity. A negative
    /// long shifts to a negative number and also matches none.
    /// </summary>
    public const long STATUS_SEVERITY_ERROR = 3;
    /// <summary>
    /// The WAIT constants are severity 0 with facility 0, so each number is its own code. For all
    /// five shown, the value minus STATUS_WAIT_0 equals the number in the name, for example
    /// STATUS_WAIT_63 − STATUS_WAIT_0 = 63. This constant equals STATUS_SUCCESS, so comparing a
    /// status against either one gives the same result.
    /// </summary>
    public const long STATUS_WAIT_0 = 0;
    public const long STATUS_WAIT_1 = 1;
    public const long STATUS_WAIT_2 = 2;
    public const long STATUS_WAIT_3 = 3;
    public const long STATUS_WAIT_63 = 63;
    /// <summary>
    /// STATUS_ABANDONED and STATUS_ABANDONED_WAIT_0 share 128. C# rejects two case labels with
    /// equal constant values, so a switch can name only one of them. STATUS_ABANDONED_WAIT_63 is
    /// 191 = 128 + 63, the same offset from its base that STATUS_WAIT_63 has from STATUS_WAIT_0,
    /// and it too stays in severity 0.
    /// </summary>
    public const long STATUS_ABANDONED = 128;
    public const long STATUS_ABANDONED_WAIT_0 = 128;
    public const long STATUS_ABANDONED_WAIT_63 = 191;
    /// <summary>
    /// USER_APC through FILE_LOCKED_WITH_WRITERS are small positive numbers below 1073741824, all
    /// in severity 0. IsSuccess therefore returns true for STATUS_TIMEOUT (258) and STATUS_PENDING
    /// (259), and none of IsInformation, IsWarning or IsError match them. A caller that treats any
    /// non-zero status as failure will judge these differently from IsSuccess.
    /// </summary>
    public const long STATUS_USER_APC = 192;
    public const long STATUS_KERNEL_APC = 256;
    public const long STATUS_ALERTED = 257;
    public const long STATUS_TIMEOUT = 258;
    public const long STATUS_PENDING = 259;
    public const long STATUS_REPARSE = 260;
    public const long STATUS_MORE_ENTRIES = 261;
    public const long STATUS_NOT_ALL_ASSIGNED = 262;
    public const long STATUS_SOME_NOT_MAPPED = 263;
    public const long STATUS_OPLOCK_BREAK_IN_PROGRESS = 264;
    public const long STATUS_VOLUME_MOUNTED = 265;
    public const long STATUS_RXACT_COMMITTED = 266;
    public const long STATUS_NOTIFY_CLEANUP = 267;
    public const long STATUS_NOTIFY_ENUM_DIR = 268;
    public const long STATUS_NO_QUOTAS_FOR_ACCOUNT = 269;
    public const long STATUS_PRIMARY_TRANSPORT_CONNECT_FAILED = 270;
    public const long STATUS_PAGE_FAULT_TRANSITION = 272;
    public const long STATUS_PAGE_FAULT_DEMAND_ZERO = 273;
    public const long STATUS_PAGE_FAULT_COPY_ON_WRITE = 274;
    public const long STATUS_PAGE_FAULT_GUARD_PAGE = 275;
    public const long STATUS_PAGE_FAULT_PAGING_FILE = 276;
    public const long STATUS_CACHE_PAGE_LOCKED = 277;
    public const long STATUS_CRASH_DUMP = 278;
    public const long STATUS_BUFFER_ALL_ZEROS = 279;
    public const long STATUS_REPARSE_OBJECT = 280;
    public const long STATUS_RESOURCE_REQUIREMENTS_CHANGED = 281;
    public const long STATUS_TRANSLATION_COMPLETE = 288;
    public const long STATUS_DS_MEMBERSHIP_EVALUATED_LOCALLY = 289;
    public const long STATUS_NOTHING_TO_TERMINATE = 290;
    public const long STATUS_PROCESS_NOT_IN_JOB = 291;
    public const long STATUS_PROCESS_IN_JOB = 292;
    public const long STATUS_VOLSNAP_HIBERNATE_READY = 293;
    public const long STATUS_FSFILTER_OP_COMPLETED_SUCCESSFULLY = 294;
    public const long STATUS_INTERRUPT_VECTOR_ALREADY_CONNECTED = 295;
    public const long STATUS_INTERRUPT_STILL_CONNECTED = 296;
    public const long STATUS_PROCESS_CLONED = 297;
    public const long STATUS_FILE_LOCKED_WITH_ONLY_READERS = 298;
    public const long STATUS_FILE_LOCKED_WITH_WRITERS = 299;
    /// <summary>
    /// 514 is still severity 0 and facility 0, with code 514. It is the last of the plain small
    /// codes. The next entries jump to values with a non-zero facility field, starting with
    /// facility 1 for the DBG_ constants.
    /// </summary>
    public const long STATUS_RESOURCEMANAGER_READ_ONLY = 514;
    /// <summary>
    /// 65537 is 1 × 65536 + 1: FACILITY_DEBUGGER in the facility field, code 1, severity 0.
    /// DBG_CONTINUE at 65538 is code 2 in the same facility. Both are below 1073741824, so
    /// IsSuccess is true and the severity tests are false for them.
    /// </summary>
    public const long DBG_EXCEPTION_HANDLED = 65537;
    public const long DBG_CONTINUE = 65538;
    /// <summary>
    /// 1835009 is 28 × 65536 + 1, the filter-manager facility with code 1 and severity 0. It is the
    /// only success-severity value in that facility here. STATUS_FLT_BUFFER_TOO_SMALL adds
    /// 2147483648 to the same number, and STATUS_FLT_NO_HANDLER_DEFINED adds 3221225472.
    /// </summary>
    public const long STATUS_FLT_IO_COMPLETE = 1835009;
    /// <summary>
    /// Its value, 1073741824, is exactly 1 &lt;&lt; 30: the informational severity bit with
    /// facility 0 and code 0. FILTER_FLT_NTSTATUS_FROM_HRESULT ORs this constant in as a bare bit
    /// rather than as a status. Renumbering this constant would therefore change the severity of
    /// every value that helper builds.
    /// </summary>
    public const long STATUS_OBJECT_NAME_EXISTS = 1073741824;
    /// <summary>
    /// Each value from here through STATUS_BIZRULES_NOT_ENABLED is 1073741824 plus a code from 1 to
    /// 52, so each reports both IsInformation and IsSuccess. For example, 1073741825 &gt;&gt; 30 is
    /// 1 and its bit 31 is clear. STATUS_BIZRULES_NOT_ENABLED at 1073741876 carries code 52.
    /// </summary>
    public const long STATUS_THREAD_WAS_SUSPENDED = 1073741825;
    public const long STATUS_WORKING_SET_LIMIT_RANGE = 1073741826;
    public const long STATUS_IMAGE_NOT_AT_BASE = 1073741827;
    public const long STATUS_RXACT_STATE_CREATED = 1073741828;
    public const long STATUS_SEGMENT_NOTIFICATION = 1073741829;
    public const long STATUS_LOCAL_USER_SESSION_KEY = 1073741830;
    public const long STATUS_BAD_CURRENT_DIRECTORY = 1073741831;
    public const long STATUS_SERIAL_MORE_WRITES = 1073741832;
    public const long STATUS_REGISTRY_RECOVERED = 1073741833;
    public const long STATUS_FT_READ_RECOVERY_FROM_BACKUP = 1073741834;
    public const long STATUS_FT_WRITE_RECOVERY = 1073741835;
    public const long STATUS_SERIAL_COUNTER_TIMEOUT = 1073741836;
    public const long STATUS_NULL_LM_PASSWORD = 1073741837;
    public const long STATUS_IMAGE_MACHINE_TYPE_MISMATCH = 1073741838;
    public const long STATUS_RECEIVE_PARTIAL = 1073741839;
    public const long STATUS_RECEIVE_EXPEDITED = 1073741840;
    public const long STATUS_RECEIVE_PARTIAL_EXPEDITED = 1073741841;
    public const long STATUS_EVENT_DONE = 1073741842;
    public const long STATUS_EVENT_PENDING = 1073741843;
    public const long STATUS_CHECKING_FILE_SYSTEM = 1073741844;
    public const long STATUS_FATAL_APP_EXIT = 1073741845;
    public const long STATUS_PREDEFINED_HANDLE = 1073741846;
    public const long STATUS_WAS_UNLOCKED = 1073741847;
    public const long STATUS_SERVICE_NOTIFICATION = 1073741848;
    public const long STATUS_WAS_LOCKED = 1073741849;
    public const long STATUS_LOG_HARD_ERROR = 1073741850;
    public const long STATUS_ALREADY_WIN32 = 1073741851;
    public const long STATUS_WX86_UNSIMULATE = 1073741852;
    public const long STATUS_WX86_CONTINUE = 1073741853;
    public const long STATUS_WX86_SINGLE_STEP = 1073741854;
    public const long STATUS_WX86_BREAKPOINT = 1073741855;
    public const long STATUS_WX86_EXCEPTION_CONTINUE = 1073741856;
    public const long STATUS_WX86_EXCEPTION_LASTCHANCE = 1073741857;
    public const long STATUS_WX86_EXCEPTION_CHAIN = 1073741858;
    public const long STATUS_IMAGE_MACHINE_TYPE_MISMATCH_EXE = 1073741859;
    public const long STATUS_NO_YIELD_PERFORMED = 1073741860;
    public const long STATUS_TIMER_RESUME_IGNORED = 1073741861;
    public const long STATUS_ARBITRATION_UNHANDLED = 1073741862;
    public const long STATUS_CARDBUS_NOT_SUPPORTED = 1073741863;
    public const long STATUS_WX86_CREATEWX86TIB = 1073741864;
    public const long STATUS_MP_PROCESSOR_MISMATCH = 1073741865;
    public const long STATUS_HIBERNATED = 1073741866;
    public const long STATUS_RESUME_HIBERNATION = 1073741867;
    public const long STATUS_FIRMWARE_UPDATED = 1073741868;
    public const long STATUS_DRIVERS_LEAKING_LOCKED_PAGES = 1073741869;
    public const long STATUS_MESSAGE_RETRIEVED = 1073741870;
    public const long STATUS_SYSTEM_POWERSTATE_TRANSITION = 1073741871;
    public const long STATUS_ALPC_CHECK_COMPLETION_LIST = 1073741872;
    public const long STATUS_SYSTEM_POWERSTATE_COMPLEX_TRANSITION = 1073741873;
    public const long STATUS_ACCESS_AUDIT_BY_POLICY = 1073741874;
    public const long STATUS_ABANDON_HIBERFILE = 1073741875;
    public const long STATUS_BIZRULES_NOT_ENABLED = 1073741876;
    /// <summary>
    /// The informational DBG_ values are 1073741824 + 65536 + n, for n from 1 at DBG_REPLY_LATER to
    /// 9 at DBG_COMMAND_EXCEPTION. They put FACILITY_DEBUGGER in the facility field with the
    /// severity-1 bit set. IsInformation and IsSuccess are true for each of them.
    /// </summary>
    public const long DBG_REPLY_LATER = 1073807361;
    public const long DBG_UNABLE_TO_PROVIDE_HANDLE = 1073807362;
    public const long DBG_TERMINATE_THREAD = 1073807363;
    public const long DBG_TERMINATE_PROCESS = 1073807364;
    public const long DBG_CONTROL_C = 1073807365;
    public const long DBG_PRINTEXCEPTION_C = 1073807366;
    public const long DBG_RIPEXCEPTION = 1073807367;
    public const long DBG_CONTROL_BREAK = 1073807368;
    public const long DBG_COMMAND_EXCEPTION = 1073807369;
    /// <summary>
    /// 2149318657 − 2147483648 = 1835009, so this is a warning in facility 28 with code 1, the same
    /// facility and code as STATUS_FLT_IO_COMPLETE. FILTER_FLT_NTSTATUS_FROM_HRESULT can never
    /// return this value, because it always sets bit 30 and so never produces severity 2.
    /// </summary>
    public const long STATUS_FLT_BUFFER_TOO_SMALL = 2149318657;
    /// <summary>
    /// Warning values start at 2147483648, which is 2 &lt;&lt; 30 and also one more than
    /// int.MaxValue. For example, 2147483649 &gt;&gt; 30 is 2, so IsWarning is true. Bit 31 is set,
    /// so IsSuccess is false. The helpers thus treat a warning as neither success nor error.
    /// STATUS_STOPPED_ON_SYMLINK at 2147483693 closes this run with code 45.
    /// </summary>
    public const long STATUS_GUARD_PAGE_VIOLATION = 2147483649;
    public const long STATUS_DATATYPE_MISALIGNMENT = 2147483650;
    public const long STATUS_BREAKPOINT = 2147483651;
    public const long STATUS_SINGLE_STEP = 2147483652;
    public const long STATUS_BUFFER_OVERFLOW = 2147483653;
    public const long STATUS_NO_MORE_FILES = 2147483654;
    public const long STATUS_WAKE_SYSTEM_DEBUGGER = 2147483655;
    public const long STATUS_HANDLES_CLOSED = 2147483658;
    public const long STATUS_NO_INHERITANCE = 2147483659;
    public const long STATUS_GUID_SUBSTITUTION_MADE = 2147483660;
    public const long STATUS_PARTIAL_COPY = 2147483661;
    public const long STATUS_DEVICE_PAPER_EMPTY = 2147483662;
    public const long STATUS_DEVICE_POWERED_OFF = 2147483663;
    public const long STATUS_DEVICE_OFF_LINE = 2147483664;
    public const long STATUS_DEVICE_BUSY = 2147483665;
    public const long STATUS_NO_MORE_EAS = 2147483666;
    public const long STATUS_INVALID_EA_NAME = 2147483667;
    public const long STATUS_EA_LIST_INCONSISTENT = 2147483668;
    public const long STATUS_INVALID_EA_FLAG = 2147483669;
    public const long STATUS_VERIFY_REQUIRED = 2147483670;
    public const long STATUS_EXTRANEOUS_INFORMATION = 2147483671;
    public const long STATUS_RXACT_COMMIT_NECESSARY = 2147483672;
    public const long STATUS_NO_MORE_ENTRIES = 2147483674;
    public const long STATUS_FILEMARK_DETECTED = 2147483675;
    public const long STATUS_MEDIA_CHANGED = 2147483676;
    public const long STATUS_BUS_RESET = 2147483677;
    public const long STATUS_END_OF_MEDIA = 2147483678;
    public const long STATUS_BEGINNING_OF_MEDIA = 2147483679;
    public const long STATUS_MEDIA_CHECK = 2147483680;
    public const long STATUS_SETMARK_DETECTED = 2147483681;
    public const long STATUS_NO_DATA_DETECTED = 2147483682;
    public const long STATUS_REDIRECTOR_HAS_OPEN_HANDLES = 2147483683;
    public const long STATUS_SERVER_HAS_OPEN_HANDLES = 2147483684;
    public const long STATUS_ALREADY_DISCONNECTED = 2147483685;
    public const long STATUS_LONGJUMP = 2147483686;
    public const long STATUS_CLEANER_CARTRIDGE_INSTALLED = 2147483687;
    public const long STATUS_PLUGPLAY_QUERY_VETOED = 2147483688;
    public const long STATUS_UNWIND_CONSOLIDATE = 2147483689;
    public const long STATUS_REGISTRY_HIVE_RECOVERED = 2147483690;
    public const long STATUS_DLL_MIGHT_BE_INSECURE = 2147483691;
    public const long STATUS_DLL_MIGHT_BE_INCOMPATIBLE = 2147483692;
    public const long STATUS_STOPPED_ON_SYMLINK = 2147483693;
    /// <summary>
    /// 2147549185 − 2147483648 = 65537: the warning counterpart of DBG_EXCEPTION_HANDLED, with
    /// facility 1 and code 1. Only the top bits distinguish it from DBG_REPLY_LATER and
    /// DBG_NO_STATE_CHANGE, so a comparison on the low 16 bits alone cannot tell them apart.
    /// </summary>
    public const long DBG_EXCEPTION_NOT_HANDLED = 2147549185;
    /// <summary>
    /// The five cluster warnings are 2147483648 + 19 × 65536 + n, with n from 1 to 5, so their
    /// facility field equals FACILITY_CLUSTER_ERROR_CODE. The cluster errors further down use the
    /// same facility with codes starting again at 1. Only the severity bits keep
    /// STATUS_CLUSTER_NODE_ALREADY_UP apart from STATUS_CLUSTER_INVALID_NODE.
    /// </summary>
    public const long STATUS_CLUSTER_NODE_ALREADY_UP = 2148728833;
    public const long STATUS_CLUSTER_NODE_ALREADY_DOWN = 2148728834;
    public const long STATUS_CLUSTER_NETWORK_ALREADY_ONLINE = 2148728835;
    public const long STATUS_CLUSTER_NETWORK_ALREADY_OFFLINE = 2148728836;
    public const long STATUS_CLUSTER_NODE_ALREADY_MEMBER = 2148728837;
    /// <summary>
    /// 2149646337 − 2147483648 = 2162689 = 33 × 65536 + 1, so this is a warning in the FVE facility
    /// with code 1. The FVE errors start at code 0, so this code-1 warning and
    /// STATUS_FVE_NOT_ENCRYPTED share everything except the severity bits.
    /// </summary>
    public const long STATUS_FVE_PARTIAL_METADATA = 2149646337;
    /// <summary>
    /// Error severity begins here. Each constant in this facility-0 run is 3221225472 plus its
    /// code; for example, STATUS_ACCESS_VIOLATION is 3221225477, code 5. Such a value narrowed to
    /// int becomes −1073741819. Passed back in as that negative long, it makes IsSuccess false but
    /// IsError false as well, because the arithmetic shift gives −1.
    /// </summary>
    public const long STATUS_UNSUCCESSFUL = 3221225473;
    public const long STATUS_NOT_IMPLEMENTED = 3221225474;
    public const long STATUS_INVALID_INFO_CLASS = 3221225475;
    public const long STATUS_INFO_LENGTH_MISMATCH = 3221225476;
    public const long STATUS_ACCESS_VIOLATION = 3221225477;
    public const long STATUS_IN_PAGE_ERROR = 3221225478;
    public const long STATUS_PAGEFILE_QUOTA = 3221225479;
    public const long STATUS_INVALID_HANDLE = 3221225480;
    public const long STATUS_BAD_INITIAL_STACK = 3221225481;
    public const long STATUS_BAD_INITIAL_PC = 3221225482;
    public const long STATUS_INVALID_CID = 3221225483;
    public const long STATUS_TIMER_NOT_CANCELED = 3221225484;
    public const long STATUS_INVALID_PARAMETER = 3221225485;
    public const long STATUS_NO_SUCH_DEVICE = 3221225486;
    public const long STATUS_NO_SUCH_FILE = 3221225487;
    public const long STATUS_INVALID_DEVICE_REQUEST = 3221225488;
    public const long STATUS_END_OF_FILE = 3221225489;
    public const long STATUS_WRONG_VOLUME = 3221225490;
    public const long STATUS_NO_MEDIA_IN_DEVICE = 3221225491;
    public const long STATUS_UNRECOGNIZED_MEDIA = 3221225492;
    public const long STATUS_NONEXISTENT_SECTOR = 3221225493;
    public const long STATUS_MORE_PROCESSING_REQUIRED = 3221225494;
    public const long STATUS_NO_MEMORY = 3221225495;
    public const long STATUS_CONFLICTING_ADDRESSES = 3221225496;
    public const long STATUS_NOT_MAPPED_VIEW = 3221225497;
    public const long STATUS_UNABLE_TO_FREE_VM = 3221225498;
    public const long STATUS_UNABLE_TO_DELETE_SECTION = 3221225499;
    public const long STATUS_INVALID_SYSTEM_SERVICE = 3221225500;
    public const long STATUS_ILLEGAL_INSTRUCTION = 3221225501;
    public const long STATUS_INVALID_LOCK_SEQUENCE = 3221225502;
    public const long STATUS_INVALID_VIEW_SIZE = 3221225503;
    public const long STATUS_INVALID_FILE_FOR_SECTION = 3221225504;
    public const long STATUS_ALREADY_COMMITTED = 3221225505;
    public const long STATUS_ACCESS_DENIED = 3221225506;
    public const long STATUS_BUFFER_TOO_SMALL = 3221225507;
    public const long STATUS_OBJECT_TYPE_MISMATCH = 3221225508;
    public const long STATUS_NONCONTINUABLE_EXCEPTION = 3221225509;
    public const long STATUS_INVALID_DISPOSITION = 3221225510;
    public const long STATUS_UNWIND = 3221225511;
    public const long STATUS_BAD_STACK = 3221225512;
    public const long STATUS_INVALID_UNWIND_TARGET = 3221225513;
    public const long STATUS_NOT_LOCKED = 3221225514;
    public const long STATUS_PARITY_ERROR = 3221225515;
    public const long STATUS_UNABLE_TO_DECOMMIT_VM = 3221225516;
    public const long STATUS_NOT_COMMITTED = 3221225517;
    public const long STATUS_INVALID_PORT_ATTRIBUTES = 3221225518;
    public const long STATUS_PORT_MESSAGE_TOO_LONG = 3221225519;
    public const long STATUS_INVALID_PARAMETER_MIX = 3221225520;
    public const long STATUS_INVALID_QUOTA_LOWER = 3221225521;
    public const long STATUS_DISK_CORRUPT_ERROR = 3221225522;
    public const long STATUS_OBJECT_NAME_INVALID = 3221225523;
    public const long STATUS_OBJECT_NAME_NOT_FOUND = 3221225524;
    public const long STATUS_OBJECT_NAME_COLLISION = 3221225525;
    public const long STATUS_PORT_DISCONNECTED = 3221225527;
    public const long STATUS_DEVICE_ALREADY_ATTACHED = 3221225528;
    public const long STATUS_OBJECT_PATH_INVALID = 3221225529;
    public const long STATUS_OBJECT_PATH_NOT_FOUND = 3221225530;
    public const long STATUS_OBJECT_PATH_SYNTAX_BAD = 3221225531;
    public const long STATUS_DATA_OVERRUN = 3221225532;
    public const long STATUS_DATA_LATE_ERROR = 3221225533;
    public const long STATUS_DATA_ERROR = 3221225534;
    public const long STATUS_CRC_ERROR = 3221225535;
    public const long STATUS_SECTION_TOO_BIG = 3221225536;
    public const long STATUS_PORT_CONNECTION_REFUSED = 3221225537;
    public const long STATUS_INVALID_PORT_HANDLE = 3221225538;
    public const long STATUS_SHARING_VIOLATION = 3221225539;
    public const long STATUS_QUOTA_EXCEEDED = 3221225540;
    public const long STATUS_INVALID_PAGE_PROTECTION = 3221225541;
    public const long STATUS_MUTANT_NOT_OWNED = 3221225542;
    public const long STATUS_SEMAPHORE_LIMIT_EXCEEDED = 3221225543;
    public const long STATUS_PORT_ALREADY_SET = 3221225544;
    public const long STATUS_SECTION_NOT_IMAGE = 3221225545;
    public const long STATUS_SUSPEND_COUNT_EXCEEDED = 3221225546;
    public const long STATUS_THREAD_IS_TERMINATING = 3221225547;
    public const long STATUS_BAD_WORKING_SET_LIMIT = 3221225548;
    public const long STATUS_INCOMPATIBLE_FILE_MAP = 3221225549;
    public const long STATUS_SECTION_PROTECTION = 3221225550;
    public const long STATUS_EAS_NOT_SUPPORTED = 3221225551;
    public const long STATUS_EA_TOO_LARGE = 3221225552;
    public const long STATUS_NONEXISTENT_EA_ENTRY = 3221225553;
    public const long STATUS_NO_EAS_ON_FILE = 3221225554;
    public const long STATUS_EA_CORRUPT_ERROR = 3221225555;
    public const long STATUS_FILE_LOCK_CONFLICT = 3221225556;
    public const long STATUS_LOCK_NOT_GRANTED = 3221225557;
    public const long STATUS_DELETE_PENDING = 3221225558;
    public const long STATUS_CTL_FILE_NOT_SUPPORTED = 3221225559;
    public const long STATUS_UNKNOWN_REVISION = 3221225560;
    public const long STATUS_REVISION_MISMATCH = 3221225561;
    public const long STATUS_INVALID_OWNER = 3221225562;
    public const long STATUS_INVALID_PRIMARY_GROUP = 3221225563;
    public const long STATUS_NO_IMPERSONATION_TOKEN = 3221225564;
    public const long STATUS_CANT_DISABLE_MANDATORY = 3221225565;
    public const long STATUS_NO_LOGON_SERVERS = 3221225566;
    public const long STATUS_NO_SUCH_LOGON_SESSION = 3221225567;
    public const long STATUS_NO_SUCH_PRIVILEGE = 3221225568;
    public const long STATUS_PRIVILEGE_NOT_HELD = 3221225569;
    public const long STATUS_INVALID_ACCOUNT_NAME = 3221225570;
    public const long STATUS_USER_EXISTS = 3221225571;
    public const long STATUS_NO_SUCH_USER = 3221225572;
    public const long STATUS_GROUP_EXISTS = 3221225573;
    public const long STATUS_NO_SUCH_GROUP = 3221225574;
    public const long STATUS_MEMBER_IN_GROUP = 3221225575;
    public const long STATUS_MEMBER_NOT_IN_GROUP = 3221225576;
    public const long STATUS_LAST_ADMIN = 3221225577;
    public const long STATUS_WRONG_PASSWORD = 3221225578;
    public const long STATUS_ILL_FORMED_PASSWORD = 3221225579;
    public const long STATUS_PASSWORD_RESTRICTION = 3221225580;
    public const long STATUS_LOGON_FAILURE = 3221225581;
    public const long STATUS_ACCOUNT_RESTRICTION = 3221225582;
    public const long STATUS_INVALID_LOGON_HOURS = 3221225583;
    public const long STATUS_INVALID_WORKSTATION = 3221225584;
    public const long STATUS_PASSWORD_EXPIRED = 3221225585;
    public const long STATUS_ACCOUNT_DISABLED = 3221225586;
    public const long STATUS_NONE_MAPPED = 3221225587;
    public const long STATUS_TOO_MANY_LUIDS_REQUESTED = 3221225588;
    public const long STATUS_LUIDS_EXHAUSTED = 3221225589;
    public const long STATUS_INVALID_SUB_AUTHORITY = 3221225590;
    public const long STATUS_INVALID_ACL = 3221225591;
    public const long STATUS_INVALID_SID = 3221225592;
    public const long STATUS_INVALID_SECURITY_DESCR = 3221225593;
    public const long STATUS_PROCEDURE_NOT_FOUND = 3221225594;
    public const long STATUS_INVALID_IMAGE_FORMAT = 3221225595;
    public const long STATUS_NO_TOKEN = 3221225596;
    public const long STATUS_BAD_INHERITANCE_ACL = 3221225597;
    public const long STATUS_RANGE_NOT_LOCKED = 3221225598;
    public const long STATUS_DISK_FULL = 3221225599;
    public const long STATUS_SERVER_DISABLED = 3221225600;
    public const long STATUS_SERVER_NOT_DISABLED = 3221225601;
    public const long STATUS_TOO_MANY_GUIDS_REQUESTED = 3221225602;
    public const long STATUS_GUIDS_EXHAUSTED = 3221225603;
    public const long STATUS_INVALID_ID_AUTHORITY = 3221225604;
    public const long STATUS_AGENTS_EXHAUSTED = 3221225605;
    public const long STATUS_INVALID_VOLUME_LABEL = 3221225606;
    public const long STATUS_SECTION_NOT_EXTENDED = 3221225607;
    public const long STATUS_NOT_MAPPED_DATA = 3221225608;
    public const long STATUS_RESOURCE_DATA_NOT_FOUND = 3221225609;
    public const long STATUS_RESOURCE_TYPE_NOT_FOUND = 3221225610;
    public const long STATUS_RESOURCE_NAME_NOT_FOUND = 3221225611;
    public const long STATUS_ARRAY_BOUNDS_EXCEEDED = 3221225612;
    public const long STATUS_FLOAT_DENORMAL_OPERAND = 3221225613;
    public const long STATUS_FLOAT_DIVIDE_BY_ZERO = 3221225614;
    public const long STATUS_FLOAT_INEXACT_RESULT = 3221225615;
    public const long STATUS_FLOAT_INVALID_OPERATION = 3221225616;
    public const long STATUS_FLOAT_OVERFLOW = 3221225617;
    public const long STATUS_FLOAT_STACK_CHECK = 3221225618;
    public const long STATUS_FLOAT_UNDERFLOW = 3221225619;
    public const long STATUS_INTEGER_DIVIDE_BY_ZERO = 3221225620;
    public const long STATUS_INTEGER_OVERFLOW = 3221225621;
    public const long STATUS_PRIVILEGED_INSTRUCTION = 3221225622;
    public const long STATUS_TOO_MANY_PAGING_FILES = 3221225623;
    public const long STATUS_FILE_INVALID = 3221225624;
    public const long STATUS_ALLOTTED_SPACE_EXCEEDED = 3221225625;
    public const long STATUS_INSUFFICIENT_RESOURCES = 3221225626;
    public const long STATUS_DFS_EXIT_PATH_FOUND = 3221225627;
    public const long STATUS_DEVICE_DATA_ERROR = 3221225628;
    public const long STATUS_DEVICE_NOT_CONNECTED = 3221225629;
    public const long STATUS_DEVICE_POWER_FAILURE = 3221225630;
    public const long STATUS_FREE_VM_NOT_AT_BASE = 3221225631;
    public const long STATUS_MEMORY_NOT_ALLOCATED = 3221225632;
    public const long STATUS_WORKING_SET_QUOTA = 3221225633;
    public const long STATUS_MEDIA_WRITE_PROTECTED = 3221225634;
    public const long STATUS_DEVICE_NOT_READY = 3221225635;
    public const long STATUS_INVALID_GROUP_ATTRIBUTES = 3221225636;
    public const long STATUS_BAD_IMPERSONATION_LEVEL = 3221225637;
    public const long STATUS_CANT_OPEN_ANONYMOUS = 3221225638;
    public const long STATUS_BAD_VALIDATION_CLASS = 3221225639;
    public const long STATUS_BAD_TOKEN_TYPE = 3221225640;
    public const long STATUS_BAD_MASTER_BOOT_RECORD = 3221225641;
    public const long STATUS_INSTRUCTION_MISALIGNMENT = 3221225642;
    public const long STATUS_INSTANCE_NOT_AVAILABLE = 3221225643;
    public const long STATUS_PIPE_NOT_AVAILABLE = 3221225644;
    public const long STATUS_INVALID_PIPE_STATE = 3221225645;
    public const long STATUS_PIPE_BUSY = 3221225646;
    public const long STATUS_ILLEGAL_FUNCTION = 3221225647;
    public const long STATUS_PIPE_DISCONNECTED = 3221225648;
    public const long STATUS_PIPE_CLOSING = 3221225649;
    public const long STATUS_PIPE_CONNECTED = 3221225650;
    public const long STATUS_PIPE_LISTENING = 3221225651;
    public const long STATUS_INVALID_READ_MODE = 3221225652;
    public const long STATUS_IO_TIMEOUT = 3221225653;
    public const long STATUS_FILE_FORCED_CLOSED = 3221225654;
    public const long STATUS_PROFILING_NOT_STARTED = 3221225655;
    public const long STATUS_PROFILING_NOT_STOPPED = 3221225656;
    public const long STATUS_COULD_NOT_INTERPRET = 3221225657;
    public const long STATUS_FILE_IS_A_DIRECTORY = 3221225658;
    public const long STATUS_NOT_SUPPORTED = 3221225659;
    public const long STATUS_REMOTE_NOT_LISTENING = 3221225660;
    public const long STATUS_DUPLICATE_NAME = 3221225661;
    public const long STATUS_BAD_NETWORK_PATH = 3221225662;
    public const long STATUS_NETWORK_BUSY = 3221225663;
    public const long STATUS_DEVICE_DOES_NOT_EXIST = 3221225664;
    public const long STATUS_TOO_MANY_COMMANDS = 3221225665;
    public const long STATUS_ADAPTER_HARDWARE_ERROR = 3221225666;
    public const long STATUS_INVALID_NETWORK_RESPONSE = 3221225667;
    public const long STATUS_UNEXPECTED_NETWORK_ERROR = 3221225668;
    public const long STATUS_BAD_REMOTE_ADAPTER = 3221225669;
    public const long STATUS_PRINT_QUEUE_FULL = 3221225670;
    public const long STATUS_NO_SPOOL_SPACE = 3221225671;
    public const long STATUS_PRINT_CANCELLED = 3221225672;
    public const long STATUS_NETWORK_NAME_DELETED = 3221225673;
    public const long STATUS_NETWORK_ACCESS_DENIED = 3221225674;
    public const long STATUS_BAD_DEVICE_TYPE = 3221225675;
    public const long STATUS_BAD_NETWORK_NAME = 3221225676;
    public const long STATUS_TOO_MANY_NAMES = 3221225677;
    public const long STATUS_TOO_MANY_SESSIONS = 3221225678;
    public const long STATUS_SHARING_PAUSED = 3221225679;
    public const long STATUS_REQUEST_NOT_ACCEPTED = 3221225680;
    public const long STATUS_REDIRECTOR_PAUSED = 3221225681;
    public const long STATUS_NET_WRITE_FAULT = 3221225682;
    public const long STATUS_PROFILING_AT_LIMIT = 3221225683;
    public const long STATUS_NOT_SAME_DEVICE = 3221225684;
    public const long STATUS_FILE_RENAMED = 3221225685;
    public const long STATUS_VIRTUAL_CIRCUIT_CLOSED = 3221225686;
    public const long STATUS_NO_SECURITY_ON_OBJECT = 3221225687;
    public const long STATUS_CANT_WAIT = 3221225688;
    public const long STATUS_PIPE_EMPTY = 3221225689;
    public const long STATUS_CANT_ACCESS_DOMAIN_INFO = 3221225690;
    public const long STATUS_CANT_TERMINATE_SELF = 3221225691;
    public const long STATUS_INVALID_SERVER_STATE = 3221225692;
    public const long STATUS_INVALID_DOMAIN_STATE = 3221225693;
    public const long STATUS_INVALID_DOMAIN_ROLE = 3221225694;
    public const long STATUS_NO_SUCH_DOMAIN = 3221225695;
    public const long STATUS_DOMAIN_EXISTS = 3221225696;
    public const long STATUS_DOMAIN_LIMIT_EXCEEDED = 3221225697;
    public const long STATUS_OPLOCK_NOT_GRANTED = 3221225698;
    public const long STATUS_INVALID_OPLOCK_PROTOCOL = 3221225699;
    public const long STATUS_INTERNAL_DB_CORRUPTION = 3221225700;
    public const long STATUS_INTERNAL_ERROR = 3221225701;
    public const long STATUS_GENERIC_NOT_MAPPED = 3221225702;
    public const long STATUS_BAD_DESCRIPTOR_FORMAT = 3221225703;
    public const long STATUS_INVALID_USER_BUFFER = 3221225704;
    public const long STATUS_UNEXPECTED_IO_ERROR = 3221225705;
    public const long STATUS_UNEXPECTED_MM_CREATE_ERR = 3221225706;
    public const long STATUS_UNEXPECTED_MM_MAP_ERROR = 3221225707;
    public const long STATUS_UNEXPECTED_MM_EXTEND_ERR = 3221225708;
    public const long STATUS_NOT_LOGON_PROCESS = 3221225709;
    public const long STATUS_LOGON_SESSION_EXISTS = 3221225710;
    /// <summary>
    /// The twelve numbered parameter errors are consecutive. Each equals STATUS_INVALID_PARAMETER_1
    /// + n − 1, so the n in the name can be recovered by subtracting 3221225710, and
    /// STATUS_INVALID_PARAMETER_12 gives 12. They are separate from STATUS_INVALID_PARAMETER at
    /// 3221225485.
    /// </summary>
    public const long STATUS_INVALID_PARAMETER_1 = 3221225711;
    public const long STATUS_INVALID_PARAMETER_2 = 3221225712;
    public const long STATUS_INVALID_PARAMETER_3 = 3221225713;
    public const long STATUS_INVALID_PARAMETER_4 = 3221225714;
    public const long STATUS_INVALID_PARAMETER_5 = 3221225715;
    public const long STATUS_INVALID_PARAMETER_6 = 3221225716;
    public const long STATUS_INVALID_PARAMETER_7 = 3221225717;
    public const long STATUS_INVALID_PARAMETER_8 = 3221225718;
    public const long STATUS_INVALID_PARAMETER_9 = 3221225719;
    public const long STATUS_INVALID_PARAMETER_10 = 3221225720;
    public const long STATUS_INVALID_PARAMETER_11 = 3221225721;
    public const long STATUS_INVALID_PARAMETER_12 = 3221225722;
    public const long STATUS_REDIRECTOR_NOT_STARTED = 3221225723;
    public const long STATUS_REDIRECTOR_STARTED = 3221225724;
    public const long STATUS_STACK_OVERFLOW = 3221225725;
    public const long STATUS_NO_SUCH_PACKAGE = 3221225726;
    public const long STATUS_BAD_FUNCTION_TABLE = 3221225727;
    public const long STATUS_VARIABLE_NOT_FOUND = 3221225728;
    public const long STATUS_DIRECTORY_NOT_EMPTY = 3221225729;
    public const long STATUS_FILE_CORRUPT_ERROR = 3221225730;
    public const long STATUS_NOT_A_DIRECTORY = 3221225731;
    public const long STATUS_BAD_LOGON_SESSION_STATE = 3221225732;
    public const long STATUS_LOGON_SESSION_COLLISION = 3221225733;
    public const long STATUS_NAME_TOO_LONG = 3221225734;
    public const long STATUS_FILES_OPEN = 3221225735;
    public const long STATUS_CONNECTION_IN_USE = 3221225736;
    public const long STATUS_MESSAGE_NOT_FOUND = 3221225737;
    public const long STATUS_PROCESS_IS_TERMINATING = 3221225738;
    public const long STATUS_INVALID_LOGON_TYPE = 3221225739;
    public const long STATUS_NO_GUID_TRANSLATION = 3221225740;
    public const long STATUS_CANNOT_IMPERSONATE = 3221225741;
    public const long STATUS_IMAGE_ALREADY_LOADED = 3221225742;
    public const long STATUS_ABIOS_NOT_PRESENT = 3221225743;
    public const long STATUS_ABIOS_LID_NOT_EXIST = 3221225744;
    public const long STATUS_ABIOS_LID_ALREADY_OWNED = 3221225745;
    public const long STATUS_ABIOS_NOT_LID_OWNER = 3221225746;
    public const long STATUS_ABIOS_INVALID_COMMAND = 3221225747;
    public const long STATUS_ABIOS_INVALID_LID = 3221225748;
    public const long STATUS_ABIOS_SELECTOR_NOT_AVAILABLE = 3221225749;
    public const long STATUS_ABIOS_INVALID_SELECTOR = 3221225750;
    public const long STATUS_NO_LDT = 3221225751;
    public const long STATUS_INVALID_LDT_SIZE = 3221225752;
    public const long STATUS_INVALID_LDT_OFFSET = 3221225753;
    public const long STATUS_INVALID_LDT_DESCRIPTOR = 3221225754;
    public const long STATUS_INVALID_IMAGE_NE_FORMAT = 3221225755;
    public const long STATUS_RXACT_INVALID_STATE = 3221225756;
    public const long STATUS_RXACT_COMMIT_FAILURE = 3221225757;
    public const long STATUS_MAPPED_FILE_SIZE_ZERO = 3221225758;
    public const long STATUS_TOO_MANY_OPENED_FILES = 3221225759;
    public const long STATUS_CANCELLED = 3221225760;
    public const long STATUS_CANNOT_DELETE = 3221225761;
    public const long STATUS_INVALID_COMPUTER_NAME = 3221225762;
    public const long STATUS_FILE_DELETED = 3221225763;
    public const long STATUS_SPECIAL_ACCOUNT = 3221225764;
    public const long STATUS_SPECIAL_GROUP = 3221225765;
    public const long STATUS_SPECIAL_USER = 3221225766;
    public const long STATUS_MEMBERS_PRIMARY_GROUP = 3221225767;
    public const long STATUS_FILE_CLOSED = 3221225768;
    public const long STATUS_TOO_MANY_THREADS = 3221225769;
    public const long STATUS_THREAD_NOT_IN_PROCESS = 3221225770;
    public const long STATUS_TOKEN_ALREADY_IN_USE = 3221225771;
    public const long STATUS_PAGEFILE_QUOTA_EXCEEDED = 3221225772;
    public const long STATUS_COMMITMENT_LIMIT = 3221225773;
    public const long STATUS_INVALID_IMAGE_LE_FORMAT = 3221225774;
    public const long STATUS_INVALID_IMAGE_NOT_MZ = 3221225775;
    public const long STATUS_INVALID_IMAGE_PROTECT = 3221225776;
    public const long STATUS_INVALID_IMAGE_WIN_16 = 3221225777;
    public const long STATUS_LOGON_SERVER_CONFLICT = 3221225778;
    public const long STATUS_TIME_DIFFERENCE_AT_DC = 3221225779;
    public const long STATUS_SYNCHRONIZATION_REQUIRED = 3221225780;
    public const long STATUS_DLL_NOT_FOUND = 3221225781;
    public const long STATUS_OPEN_FAILED = 3221225782;
    public const long STATUS_IO_PRIVILEGE_FAILED = 3221225783;
    public const long STATUS_ORDINAL_NOT_FOUND = 3221225784;
    public const long STATUS_ENTRYPOINT_NOT_FOUND = 3221225785;
    public const long STATUS_CONTROL_C_EXIT = 3221225786;
    public const long STATUS_LOCAL_DISCONNECT = 3221225787;
    public const long STATUS_REMOTE_DISCONNECT = 3221225788;
    public const long STATUS_REMOTE_RESOURCES = 3221225789;
    public const long STATUS_LINK_FAILED = 3221225790;
    public const long STATUS_LINK_TIMEOUT = 3221225791;
    public const long STATUS_INVALID_CONNECTION = 3221225792;
    public const long STATUS_INVALID_ADDRESS = 3221225793;
    public const long STATUS_DLL_INIT_FAILED = 3221225794;
    public const long STATUS_MISSING_SYSTEMFILE = 3221225795;
    public const long STATUS_UNHANDLED_EXCEPTION = 3221225796;
    public const long STATUS_APP_INIT_FAILURE = 3221225797;
    public const long STATUS_PAGEFILE_CREATE_FAILED = 3221225798;
    public const long STATUS_NO_PAGEFILE = 3221225799;
    public const long STATUS_INVALID_LEVEL = 3221225800;
    public const long STATUS_WRONG_PASSWORD_CORE = 3221225801;
    public const long STATUS_ILLEGAL_FLOAT_CONTEXT = 3221225802;
    public const long STATUS_PIPE_BROKEN = 3221225803;
    public const long STATUS_REGISTRY_CORRUPT = 3221225804;
    public const long STATUS_REGISTRY_IO_FAILED = 3221225805;
    public const long STATUS_NO_EVENT_PAIR = 3221225806;
    public const long STATUS_UNRECOGNIZED_VOLUME = 3221225807;
    public const long STATUS_SERIAL_NO_DEVICE_INITED = 3221225808;
    public const long STATUS_NO_SUCH_ALIAS = 3221225809;
    public const long STATUS_MEMBER_NOT_IN_ALIAS = 3221225810;
    public const long STATUS_MEMBER_IN_ALIAS = 3221225811;
    public const long STATUS_ALIAS_EXISTS = 3221225812;
    public const long STATUS_LOGON_NOT_GRANTED = 3221225813;
    public const long STATUS_TOO_MANY_SECRETS = 3221225814;
    public const long STATUS_SECRET_TOO_LONG = 3221225815;
    public const long STATUS_INTERNAL_DB_ERROR = 3221225816;
    public const long STATUS_FULLSCREEN_MODE = 3221225817;
    public const long STATUS_TOO_MANY_CONTEXT_IDS = 3221225818;
    public const long STATUS_LOGON_TYPE_NOT_GRANTED = 3221225819;
    public const long STATUS_NOT_REGISTRY_FILE = 3221225820;
    public const long STATUS_NT_CROSS_ENCRYPTION_REQUIRED = 3221225821;
    public const long STATUS_DOMAIN_CTRLR_CONFIG_ERROR = 3221225822;
    public const long STATUS_FT_MISSING_MEMBER = 3221225823;
    public const long STATUS_ILL_FORMED_SERVICE_ENTRY = 3221225824;
    public const long STATUS_ILLEGAL_CHARACTER = 3221225825;
    public const long STATUS_UNMAPPABLE_CHARACTER = 3221225826;
    public const long STATUS_UNDEFINED_CHARACTER = 3221225827;
    public const long STATUS_FLOPPY_VOLUME = 3221225828;
    public const long STATUS_FLOPPY_ID_MARK_NOT_FOUND = 3221225829;
    public const long STATUS_FLOPPY_WRONG_CYLINDER = 3221225830;
    public const long STATUS_FLOPPY_UNKNOWN_ERROR = 3221225831;
    public const long STATUS_FLOPPY_BAD_REGISTERS = 3221225832;
    public const long STATUS_DISK_RECALIBRATE_FAILED = 3221225833;
    public const long STATUS_DISK_OPERATION_FAILED = 3221225834;
    public const long STATUS_DISK_RESET_FAILED = 3221225835;
    public const long STATUS_SHARED_IRQ_BUSY = 3221225836;
    public const long STATUS_FT_ORPHANING = 3221225837;
    public const long STATUS_BIOS_FAILED_TO_CONNECT_INTERRUPT = 3221225838;
    public const long STATUS_PARTITION_FAILURE = 3221225842;
    public const long STATUS_INVALID_BLOCK_LENGTH = 3221225843;
    public const long STATUS_DEVICE_NOT_PARTITIONED = 3221225844;
    public const long STATUS_UNABLE_TO_LOCK_MEDIA = 3221225845;
    public const long STATUS_UNABLE_TO_UNLOAD_MEDIA = 3221225846;
    public const long STATUS_EOM_OVERFLOW = 3221225847;
    public const long STATUS_NO_MEDIA = 3221225848;
    public const long STATUS_NO_SUCH_MEMBER = 3221225850;
    public const long STATUS_INVALID_MEMBER = 3221225851;
    public const long STATUS_KEY_DELETED = 3221225852;
    public const long STATUS_NO_LOG_SPACE = 3221225853;
    public const long STATUS_TOO_MANY_SIDS = 3221225854;
    public const long STATUS_LM_CROSS_ENCRYPTION_REQUIRED = 3221225855;
    public const long STATUS_KEY_HAS_CHILDREN = 3221225856;
    public const long STATUS_CHILD_MUST_BE_VOLATILE = 3221225857;
    public const long STATUS_DEVICE_CONFIGURATION_ERROR = 3221225858;
    public const long STATUS_DRIVER_INTERNAL_ERROR = 3221225859;
    public const long STATUS_INVALID_DEVICE_STATE = 3221225860;
    public const long STATUS_IO_DEVICE_ERROR = 3221225861;
    public const long STATUS_DEVICE_PROTOCOL_ERROR = 3221225862;
    public const long STATUS_BACKUP_CONTROLLER = 3221225863;
    public const long STATUS_LOG_FILE_FULL = 3221225864;
    public const long STATUS_TOO_LATE = 3221225865;
    public const long STATUS_NO_TRUST_LSA_SECRET = 3221225866;
    public const long STATUS_NO_TRUST_SAM_ACCOUNT = 3221225867;
    public const long STATUS_TRUSTED_DOMAIN_FAILURE = 3221225868;
    public const long STATUS_TRUSTED_RELATIONSHIP_FAILURE = 3221225869;
    public const long STATUS_EVENTLOG_FILE_CORRUPT = 3221225870;
    public const long STATUS_EVENTLOG_CANT_START = 3221225871;
    public const long STATUS_TRUST_FAILURE = 3221225872;
    public const long STATUS_MUTANT_LIMIT_EXCEEDED = 3221225873;
    public const long STATUS_NETLOGON_NOT_STARTED = 3221225874;
    public const long STATUS_ACCOUNT_EXPIRED = 3221225875;
    public const long STATUS_POSSIBLE_DEADLOCK = 3221225876;
    public const long STATUS_NETWORK_CREDENTIAL_CONFLICT = 3221225877;
    public const long STATUS_REMOTE_SESSION_LIMIT = 3221225878;
    public const long STATUS_EVENTLOG_FILE_CHANGED = 3221225879;
    public const long STATUS_NOLOGON_INTERDOMAIN_TRUST_ACCOUNT = 3221225880;
    public const long STATUS_NOLOGON_WORKSTATION_TRUST_ACCOUNT = 3221225881;
    public const long STATUS_NOLOGON_SERVER_TRUST_ACCOUNT = 3221225882;
    public const long STATUS_DOMAIN_TRUST_INCONSISTENT = 3221225883;
    public const long STATUS_FS_DRIVER_REQUIRED = 3221225884;
    public const long STATUS_IMAGE_ALREADY_LOADED_AS_DLL = 3221225885;
    public const long STATUS_NETWORK_OPEN_RESTRICTION = 3221225985;
    public const long STATUS_NO_USER_SESSION_KEY = 3221225986;
    public const long STATUS_USER_SESSION_DELETED = 3221225987;
    public const long STATUS_RESOURCE_LANG_NOT_FOUND = 3221225988;
    public const long STATUS_INSUFF_SERVER_RESOURCES = 3221225989;
    public const long STATUS_INVALID_BUFFER_SIZE = 3221225990;
    public const long STATUS_INVALID_ADDRESS_COMPONENT = 3221225991;
    public const long STATUS_INVALID_ADDRESS_WILDCARD = 3221225992;
    public const long STATUS_TOO_MANY_ADDRESSES = 3221225993;
    public const long STATUS_ADDRESS_ALREADY_EXISTS = 3221225994;
    public const long STATUS_ADDRESS_CLOSED = 3221225995;
    public const long STATUS_CONNECTION_DISCONNECTED = 3221225996;
    public const long STATUS_CONNECTION_RESET = 3221225997;
    public const long STATUS_TOO_MANY_NODES = 3221225998;
    public const long STATUS_TRANSACTION_ABORTED = 3221225999;
    public const long STATUS_TRANSACTION_TIMED_OUT = 3221226000;
    public const long STATUS_TRANSACTION_NO_RELEASE = 3221226001;
    public const long STATUS_TRANSACTION_NO_MATCH = 3221226002;
    public const long STATUS_TRANSACTION_RESPONDED = 3221226003;
    public const long STATUS_TRANSACTION_INVALID_ID = 3221226004;
    public const long STATUS_TRANSACTION_INVALID_TYPE = 3221226005;
    public const long STATUS_NOT_SERVER_SESSION = 3221226006;
    public const long STATUS_NOT_CLIENT_SESSION = 3221226007;
    public const long STATUS_CANNOT_LOAD_REGISTRY_FILE = 3221226008;
    public const long STATUS_DEBUG_ATTACH_FAILED = 3221226009;
    public const long STATUS_SYSTEM_PROCESS_TERMINATED = 3221226010;
    public const long STATUS_DATA_NOT_ACCEPTED = 3221226011;
    public const long STATUS_NO_BROWSER_SERVERS_FOUND = 3221226012;
    public const long STATUS_VDM_HARD_ERROR = 3221226013;
    public const long STATUS_DRIVER_CANCEL_TIMEOUT = 3221226014;
    public const long STATUS_REPLY_MESSAGE_MISMATCH = 3221226015;
    public const long STATUS_MAPPED_ALIGNMENT = 3221226016;
    public const long STATUS_IMAGE_CHECKSUM_MISMATCH = 3221226017;
    public const long STATUS_LOST_WRITEBEHIND_DATA = 3221226018;
    public const long STATUS_CLIENT_SERVER_PARAMETERS_INVALID = 3221226019;
    public const long STATUS_PASSWORD_MUST_CHANGE = 3221226020;
    public const long STATUS_NOT_FOUND = 3221226021;
    public const long STATUS_NOT_TINY_STREAM = 3221226022;
    public const long STATUS_RECOVERY_FAILURE = 3221226023;
    public const long STATUS_STACK_OVERFLOW_READ = 3221226024;
    public const long STATUS_FAIL_CHECK = 3221226025;
    public const long STATUS_DUPLICATE_OBJECTID = 3221226026;
    public const long STATUS_OBJECTID_EXISTS = 3221226027;
    public const long STATUS_CONVERT_TO_LARGE = 3221226028;
    public const long STATUS_RETRY = 3221226029;
    public const long STATUS_FOUND_OUT_OF_SCOPE = 3221226030;
    public const long STATUS_ALLOCATE_BUCKET = 3221226031;
    public const long STATUS_PROPSET_NOT_FOUND = 3221226032;
    public const long STATUS_MARSHALL_OVERFLOW = 3221226033;
    public const long STATUS_INVALID_VARIANT = 3221226034;
    public const long STATUS_DOMAIN_CONTROLLER_NOT_FOUND = 3221226035;
    public const long STATUS_ACCOUNT_LOCKED_OUT = 3221226036;
    public const long STATUS_HANDLE_NOT_CLOSABLE = 3221226037;
    public const long STATUS_CONNECTION_REFUSED = 3221226038;
    public const long STATUS_GRACEFUL_DISCONNECT = 3221226039;
    public const long STATUS_ADDRESS_ALREADY_ASSOCIATED = 3221226040;
    public const long STATUS_ADDRESS_NOT_ASSOCIATED = 3221226041;
    public const long STATUS_CONNECTION_INVALID = 3221226042;
    public const long STATUS_CONNECTION_ACTIVE = 3221226043;
    public const long STATUS_NETWORK_UNREACHABLE = 3221226044;
    public const long STATUS_HOST_UNREACHABLE = 3221226045;
    public const long STATUS_PROTOCOL_UNREACHABLE = 3221226046;
    public const long STATUS_PORT_UNREACHABLE = 3221226047;
    public const long STATUS_REQUEST_ABORTED = 3221226048;
    public const long STATUS_CONNECTION_ABORTED = 3221226049;
    public const long STATUS_BAD_COMPRESSION_BUFFER = 3221226050;
    public const long STATUS_USER_MAPPED_FILE = 3221226051;
    public const long STATUS_AUDIT_FAILED = 3221226052;
    public const long STATUS_TIMER_RESOLUTION_NOT_SET = 3221226053;
    public const long STATUS_CONNECTION_COUNT_LIMIT = 3221226054;
    public const long STATUS_LOGIN_TIME_RESTRICTION = 3221226055;
    public const long STATUS_LOGIN_WKSTA_RESTRICTION = 3221226056;
    public const long STATUS_IMAGE_MP_UP_MISMATCH = 3221226057;
    public const long STATUS_INSUFFICIENT_LOGON_INFO = 3221226064;
    public const long STATUS_BAD_DLL_ENTRYPOINT = 3221226065;
    public const long STATUS_BAD_SERVICE_ENTRYPOINT = 3221226066;
    public const long STATUS_LPC_REPLY_LOST = 3221226067;
    public const long STATUS_IP_ADDRESS_CONFLICT1 = 3221226068;
    public const long STATUS_IP_ADDRESS_CONFLICT2 = 3221226069;
    public const long STATUS_REGISTRY_QUOTA_LIMIT = 3221226070;
    public const long STATUS_PATH_NOT_COVERED = 3221226071;
    public const long STATUS_NO_CALLBACK_ACTIVE = 3221226072;
    public const long STATUS_LICENSE_QUOTA_EXCEEDED = 3221226073;
    public const long STATUS_PWD_TOO_SHORT = 3221226074;
    public const long STATUS_PWD_TOO_RECENT = 3221226075;
    public const long STATUS_PWD_HISTORY_CONFLICT = 3221226076;
    public const long STATUS_PLUGPLAY_NO_DEVICE = 3221226078;
    public const long STATUS_UNSUPPORTED_COMPRESSION = 3221226079;
    public const long STATUS_INVALID_HW_PROFILE = 3221226080;
    public const long STATUS_INVALID_PLUGPLAY_DEVICE_PATH = 3221226081;
    public const long STATUS_DRIVER_ORDINAL_NOT_FOUND = 3221226082;
    public const long STATUS_DRIVER_ENTRYPOINT_NOT_FOUND = 3221226083;
    public const long STATUS_RESOURCE_NOT_OWNED = 3221226084;
    public const long STATUS_TOO_MANY_LINKS = 3221226085;
    public const long STATUS_QUOTA_LIST_INCONSISTENT = 3221226086;
    public const long STATUS_FILE_IS_OFFLINE = 3221226087;
    public const long STATUS_EVALUATION_EXPIRATION = 3221226088;
    public const long STATUS_ILLEGAL_DLL_RELOCATION = 3221226089;
    public const long STATUS_LICENSE_VIOLATION = 3221226090;
    public const long STATUS_DLL_INIT_FAILED_LOGOFF = 3221226091;
    public const long STATUS_DRIVER_UNABLE_TO_LOAD = 3221226092;
    public const long STATUS_DFS_UNAVAILABLE = 3221226093;
    public const long STATUS_VOLUME_DISMOUNTED = 3221226094;
    public const long STATUS_WX86_INTERNAL_ERROR = 3221226095;
    public const long STATUS_WX86_FLOAT_STACK_CHECK = 3221226096;
    public const long STATUS_VALIDATE_CONTINUE = 3221226097;
    public const long STATUS_NO_MATCH = 3221226098;
    public const long STATUS_NO_MORE_MATCHES = 3221226099;
    public const long STATUS_NOT_A_REPARSE_POINT = 3221226101;
    public const long STATUS_IO_REPARSE_TAG_INVALID = 3221226102;
    public const long STATUS_IO_REPARSE_TAG_MISMATCH = 3221226103;
    public const long STATUS_IO_REPARSE_DATA_INVALID = 3221226104;
    public const long STATUS_IO_REPARSE_TAG_NOT_HANDLED = 3221226105;
    public const long STATUS_REPARSE_POINT_NOT_RESOLVED = 3221226112;
    public const long STATUS_DIRECTORY_IS_A_REPARSE_POINT = 3221226113;
    public const long STATUS_RANGE_LIST_CONFLICT = 3221226114;
    public const long STATUS_SOURCE_ELEMENT_EMPTY = 3221226115;
    public const long STATUS_DESTINATION_ELEMENT_FULL = 3221226116;
    public const long STATUS_ILLEGAL_ELEMENT_ADDRESS = 3221226117;
    public const long STATUS_MAGAZINE_NOT_PRESENT = 3221226118;
    public const long STATUS_REINITIALIZATION_NEEDED = 3221226119;
    /// <summary>
    /// This and STATUS_DEVICE_DOOR_OPEN sit among error constants but are warnings. 2147484296 −
    /// 2147483648 = 648, and the neighbouring errors carry codes 647 and 650, so the code sequence
    /// continues and only the severity differs. IsWarning is true here and IsError false.
    /// </summary>
    public const long STATUS_DEVICE_REQUIRES_CLEANING = 2147484296;
    public const long STATUS_DEVICE_DOOR_OPEN = 2147484297;
    public const long STATUS_ENCRYPTION_FAILED = 3221226122;
    public const long STATUS_DECRYPTION_FAILED = 3221226123;
    public const long STATUS_RANGE_NOT_FOUND = 3221226124;
    public const long STATUS_NO_RECOVERY_POLICY = 3221226125;
    public const long STATUS_NO_EFS = 3221226126;
    public const long STATUS_WRONG_EFS = 3221226127;
    public const long STATUS_NO_USER_KEYS = 3221226128;
    public const long STATUS_FILE_NOT_ENCRYPTED = 3221226129;
    public const long STATUS_NOT_EXPORT_FORMAT = 3221226130;
    public const long STATUS_FILE_ENCRYPTED = 3221226131;
    /// <summary>
    /// This value is informational: 1073742484 − 1073741824 = 660, between the neighbouring error
    /// codes 659 and 661. Range checks such as "between STATUS_UNSUCCESSFUL and the last error" do
    /// not give the severity of constants in this part of the table; only the top bits do.
    /// </summary>
    public const long STATUS_WAKE_SYSTEM = 1073742484;
    public const long STATUS_WMI_GUID_NOT_FOUND = 3221226133;
    public const long STATUS_WMI_INSTANCE_NOT_FOUND = 3221226134;
    public const long STATUS_WMI_ITEMID_NOT_FOUND = 3221226135;
    public const long STATUS_WMI_TRY_AGAIN = 3221226136;
    public const long STATUS_SHARED_POLICY = 3221226137;
    public const long STATUS_POLICY_OBJECT_NOT_FOUND = 3221226138;
    public const long STATUS_POLICY_ONLY_IN_DS = 3221226139;
    public const long STATUS_VOLUME_NOT_UPGRADED = 3221226140;
    public const long STATUS_REMOTE_STORAGE_NOT_ACTIVE = 3221226141;
    public const long STATUS_REMOTE_STORAGE_MEDIA_ERROR = 3221226142;
    public const long STATUS_NO_TRACKING_SERVICE = 3221226143;
    public const long STATUS_SERVER_SID_MISMATCH = 3221226144;
    public const long STATUS_DS_NO_ATTRIBUTE_OR_VALUE = 3221226145;
    public const long STATUS_DS_INVALID_ATTRIBUTE_SYNTAX = 3221226146;
    public const long STATUS_DS_ATTRIBUTE_TYPE_UNDEFINED = 3221226147;
    public const long STATUS_DS_ATTRIBUTE_OR_VALUE_EXISTS = 3221226148;
    public const long STATUS_DS_BUSY = 3221226149;
    public const long STATUS_DS_UNAVAILABLE = 3221226150;
    public const long STATUS_DS_NO_RIDS_ALLOCATED = 3221226151;
    public const long STATUS_DS_NO_MORE_RIDS = 3221226152;
    public const long STATUS_DS_INCORRECT_ROLE_OWNER = 3221226153;
    public const long STATUS_DS_RIDMGR_INIT_ERROR = 3221226154;
    public const long STATUS_DS_OBJ_CLASS_VIOLATION = 3221226155;
    public const long STATUS_DS_CANT_ON_NON_LEAF = 3221226156;
    public const long STATUS_DS_CANT_ON_RDN = 3221226157;
    public const long STATUS_DS_CANT_MOD_OBJ_CLASS = 3221226158;
    public const long STATUS_DS_CROSS_DOM_MOVE_FAILED = 3221226159;
    public const long STATUS_DS_GC_NOT_AVAILABLE = 3221226160;
    public const long STATUS_DIRECTORY_SERVICE_REQUIRED = 3221226161;
    public const long STATUS_REPARSE_ATTRIBUTE_CONFLICT = 3221226162;
    public const long STATUS_CANT_ENABLE_DENY_ONLY = 3221226163;
    public const long STATUS_FLOAT_MULTIPLE_FAULTS = 3221226164;
    public const long STATUS_FLOAT_MULTIPLE_TRAPS = 3221226165;
    public const long STATUS_DEVICE_REMOVED = 3221226166;
    public const long STATUS_JOURNAL_DELETE_IN_PROGRESS = 3221226167;
    public const long STATUS_JOURNAL_NOT_ACTIVE = 3221226168;
    public const long STATUS_NOINTERFACE = 3221226169;
    public const long STATUS_DS_ADMIN_LIMIT_EXCEEDED = 3221226177;
    public const long STATUS_DRIVER_FAILED_SLEEP = 3221226178;
    public const long STATUS_MUTUAL_AUTHENTICATION_FAILED = 3221226179;
    public const long STATUS_CORRUPT_SYSTEM_FILE = 3221226180;
    public const long STATUS_DATATYPE_MISALIGNMENT_ERROR = 3221226181;
    public const long STATUS_WMI_READ_ONLY = 3221226182;
    public const long STATUS_WMI_SET_FAILURE = 3221226183;
    public const long STATUS_COMMITMENT_MINIMUM = 3221226184;
    public const long STATUS_REG_NAT_CONSUMPTION = 3221226185;
    public const long STATUS_TRANSPORT_FULL = 3221226186;
    public const long STATUS_DS_SAM_INIT_FAILURE = 3221226187;
    public const long STATUS_ONLY_IF_CONNECTED = 3221226188;
    public const long STATUS_DS_SENSITIVE_GROUP_VIOLATION = 3221226189;
    public const long STATUS_PNP_RESTART_ENUMERATION = 3221226190;
    public const long STATUS_JOURNAL_ENTRY_DELETED = 3221226191;
    public const long STATUS_DS_CANT_MOD_PRIMARYGROUPID = 3221226192;
    public const long STATUS_SYSTEM_IMAGE_BAD_SIGNATURE = 3221226193;
    public const long STATUS_PNP_REBOOT_REQUIRED = 3221226194;
    public const long STATUS_POWER_STATE_INVALID = 3221226195;
    public const long STATUS_DS_INVALID_GROUP_TYPE = 3221226196;
    public const long STATUS_DS_NO_NEST_GLOBALGROUP_IN_MIXEDDOMAIN = 3221226197;
    public const long STATUS_DS_NO_NEST_LOCALGROUP_IN_MIXEDDOMAIN = 3221226198;
    public const long STATUS_DS_GLOBAL_CANT_HAVE_LOCAL_MEMBER = 3221226199;
    public const long STATUS_DS_GLOBAL_CANT_HAVE_UNIVERSAL_MEMBER = 3221226200;
    public const long STATUS_DS_UNIVERSAL_CANT_HAVE_LOCAL_MEMBER = 3221226201;
    public const long STATUS_DS_GLOBAL_CANT_HAVE_CROSSDOMAIN_MEMBER = 3221226202;
    public const long STATUS_DS_LOCAL_CANT_HAVE_CROSSDOMAIN_LOCAL_MEMBER = 3221226203;
    public const long STATUS_DS_HAVE_PRIMARY_MEMBERS = 3221226204;
    public const long STATUS_WMI_NOT_SUPPORTED = 3221226205;
    public const long STATUS_INSUFFICIENT_POWER = 3221226206;
    public const long STATUS_SAM_NEED_BOOTKEY_PASSWORD = 3221226207;
    public const long STATUS_SAM_NEED_BOOTKEY_FLOPPY = 3221226208;
    public const long STATUS_DS_CANT_START = 3221226209;
    public const long STATUS_DS_INIT_FAILURE = 3221226210;
    public const long STATUS_SAM_INIT_FAILURE = 3221226211;
    public const long STATUS_DS_GC_REQUIRED = 3221226212;
    public const long STATUS_DS_LOCAL_MEMBER_OF_LOCAL_ONLY = 3221226213;
    public const long STATUS_DS_NO_FPO_IN_UNIVERSAL_GROUPS = 3221226214;
    public const long STATUS_DS_MACHINE_ACCOUNT_QUOTA_EXCEEDED = 3221226215;
    public const long STATUS_MULTIPLE_FAULT_VIOLATION = 3221226216;
    public const long STATUS_CURRENT_DOMAIN_NOT_ALLOWED = 3221226217;
    public const long STATUS_CANNOT_MAKE = 3221226218;
    public const long STATUS_SYSTEM_SHUTDOWN = 3221226219;
    public const long STATUS_DS_INIT_FAILURE_CONSOLE = 3221226220;
    public const long STATUS_DS_SAM_INIT_FAILURE_CONSOLE = 3221226221;
    public const long STATUS_UNFINISHED_CONTEXT_DELETED = 3221226222;
    public const long STATUS_NO_TGT_REPLY = 3221226223;
    public const long STATUS_OBJECTID_NOT_FOUND = 3221226224;
    public const long STATUS_NO_IP_ADDRESSES = 3221226225;
    public const long STATUS_WRONG_CREDENTIAL_HANDLE = 3221226226;
    public const long STATUS_CRYPTO_SYSTEM_INVALID = 3221226227;
    public const long STATUS_MAX_REFERRALS_EXCEEDED = 3221226228;
    public const long STATUS_MUST_BE_KDC = 3221226229;
    public const long STATUS_STRONG_CRYPTO_NOT_SUPPORTED = 3221226230;
    public const long STATUS_TOO_MANY_PRINCIPALS = 3221226231;
    public const long STATUS_NO_PA_DATA = 3221226232;
    public const long STATUS_PKINIT_NAME_MISMATCH = 3221226233;
    public const long STATUS_SMARTCARD_LOGON_REQUIRED = 3221226234;
    public const long STATUS_KDC_INVALID_REQUEST = 3221226235;
    public const long STATUS_KDC_UNABLE_TO_REFER = 3221226236;
    public const long STATUS_KDC_UNKNOWN_ETYPE = 3221226237;
    public const long STATUS_SHUTDOWN_IN_PROGRESS = 3221226238;
    public const long STATUS_SERVER_SHUTDOWN_IN_PROGRESS = 3221226239;
    public const long STATUS_NOT_SUPPORTED_ON_SBS = 3221226240;
    public const long STATUS_WMI_GUID_DISCONNECTED = 3221226241;
    public const long STATUS_WMI_ALREADY_DISABLED = 3221226242;
    public const long STATUS_WMI_ALREADY_ENABLED = 3221226243;
    public const long STATUS_MFT_TOO_FRAGMENTED = 3221226244;
    public const long STATUS_COPY_PROTECTION_FAILURE = 3221226245;
    public const long STATUS_CSS_AUTHENTICATION_FAILURE = 3221226246;
    public const long STATUS_CSS_KEY_NOT_PRESENT = 3221226247;
    public const long STATUS_CSS_KEY_NOT_ESTABLISHED = 3221226248;
    public const long STATUS_CSS_SCRAMBLED_SECTOR = 3221226249;
    public const long STATUS_CSS_REGION_MISMATCH = 3221226250;
    public const long STATUS_CSS_RESETS_EXHAUSTED = 3221226251;
    public const long STATUS_PKINIT_FAILURE = 3221226272;
    public const long STATUS_SMARTCARD_SUBSYSTEM_FAILURE = 3221226273;
    public const long STATUS_NO_KERB_KEY = 3221226274;
    public const long STATUS_HOST_DOWN = 3221226320;
    public const long STATUS_UNSUPPORTED_PREAUTH = 3221226321;
    public const long STATUS_EFS_ALG_BLOB_TOO_BIG = 3221226322;
    public const long STATUS_PORT_NOT_SET = 3221226323;
    public const long STATUS_DEBUGGER_INACTIVE = 3221226324;
    public const long STATUS_DS_VERSION_CHECK_FAILURE = 3221226325;
    public const long STATUS_AUDITING_DISABLED = 3221226326;
    public const long STATUS_PRENT4_MACHINE_ACCOUNT = 3221226327;
    public const long STATUS_DS_AG_CANT_HAVE_UNIVERSAL_MEMBER = 3221226328;
    public const long STATUS_INVALID_IMAGE_WIN_32 = 3221226329;
    public const long STATUS_INVALID_IMAGE_WIN_64 = 3221226330;
    public const long STATUS_BAD_BINDINGS = 3221226331;
    public const long STATUS_NETWORK_SESSION_EXPIRED = 3221226332;
    public const long STATUS_APPHELP_BLOCK = 3221226333;
    public const long STATUS_ALL_SIDS_FILTERED = 3221226334;
    public const long STATUS_NOT_SAFE_MODE_DRIVER = 3221226335;
    public const long STATUS_ACCESS_DISABLED_BY_POLICY_DEFAULT = 3221226337;
    public const long STATUS_ACCESS_DISABLED_BY_POLICY_PATH = 3221226338;
    public const long STATUS_ACCESS_DISABLED_BY_POLICY_PUBLISHER = 3221226339;
    public const long STATUS_ACCESS_DISABLED_BY_POLICY_OTHER = 3221226340;
    public const long STATUS_FAILED_DRIVER_ENTRY = 3221226341;
    public const long STATUS_DEVICE_ENUMERATION_ERROR = 3221226342;
    /// <summary>
    /// At 871 this is severity 0 and facility 0, although it falls between error constants with
    /// codes 870 and 872. IsSuccess returns true for it and all three severity tests return false.
    /// </summary>
    public const long STATUS_WAIT_FOR_OPLOCK = 871;
    public const long STATUS_MOUNT_POINT_NOT_RESOLVED = 3221226344;
    public const long STATUS_INVALID_DEVICE_OBJECT_PARAMETER = 3221226345;
    public const long STATUS_MCA_OCCURED = 3221226346;
    public const long STATUS_DRIVER_BLOCKED_CRITICAL = 3221226347;
    public const long STATUS_DRIVER_BLOCKED = 3221226348;
    public const long STATUS_DRIVER_DATABASE_ERROR = 3221226349;
    public const long STATUS_SYSTEM_HIVE_TOO_LARGE = 3221226350;
    public const long STATUS_INVALID_IMPORT_OF_NON_DLL = 3221226351;
    /// <summary>
    /// 1073742704 − 1073741824 = 880, an informational value placed between error codes 879 and
    /// 881. IsInformation and IsSuccess are both true for it.
    /// </summary>
    public const long STATUS_DS_SHUTTING_DOWN = 1073742704;
    public const long STATUS_NO_SECRETS = 3221226353;
    public const long STATUS_ACCESS_DISABLED_NO_SAFER_UI_BY_POLICY = 3221226354;
    public const long STATUS_FAILED_STACK_SWITCH = 3221226355;
    public const long STATUS_HEAP_CORRUPTION = 3221226356;
    public const long STATUS_SMARTCARD_WRONG_PIN = 3221226368;
    public const long STATUS_SMARTCARD_CARD_BLOCKED = 3221226369;
    public const long STATUS_SMARTCARD_CARD_NOT_AUTHENTICATED = 3221226370;
    public const long STATUS_SMARTCARD_NO_CARD = 3221226371;
    public const long STATUS_SMARTCARD_NO_KEY_CONTAINER = 3221226372;
    public const long STATUS_SMARTCARD_NO_CERTIFICATE = 3221226373;
    public const long STATUS_SMARTCARD_NO_KEYSET = 3221226374;
    public const long STATUS_SMARTCARD_IO_ERROR = 3221226375;
    public const long STATUS_DOWNGRADE_DETECTED = 3221226376;
    public const long STATUS_SMARTCARD_CERT_REVOKED = 3221226377;
    public const long STATUS_ISSUING_CA_UNTRUSTED = 3221226378;
    public const long STATUS_REVOCATION_OFFLINE_C = 3221226379;
    public const long STATUS_PKINIT_CLIENT_FAILURE = 3221226380;
    public const long STATUS_SMARTCARD_CERT_EXPIRED = 3221226381;
    public const long STATUS_DRIVER_FAILED_PRIOR_UNLOAD = 3221226382;
    public const long STATUS_SMARTCARD_SILENT_CONTEXT = 3221226383;
    public const long STATUS_PER_USER_TRUST_QUOTA_EXCEEDED = 3221226497;
    public const long STATUS_ALL_USER_TRUST_QUOTA_EXCEEDED = 3221226498;
    public const long STATUS_USER_DELETE_TRUST_QUOTA_EXCEEDED = 3221226499;
    public const long STATUS_DS_NAME_NOT_UNIQUE = 3221226500;
    public const long STATUS_DS_DUPLICATE_ID_FOUND = 3221226501;
    public const long STATUS_DS_GROUP_CONVERSION_ERROR = 3221226502;
    public const long STATUS_VOLSNAP_PREPARE_HIBERNATE = 3221226503;
    public const long STATUS_USER2USER_REQUIRED = 3221226504;
    public const long STATUS_STACK_BUFFER_OVERRUN = 3221226505;
    public const long STATUS_NO_S4U_PROT_SUPPORT = 3221226506;
    public const long STATUS_CROSSREALM_DELEGATION_FAILURE = 3221226507;
    public const long STATUS_REVOCATION_OFFLINE_KDC = 3221226508;
    public const long STATUS_ISSUING_CA_UNTRUSTED_KDC = 3221226509;
    public const long STATUS_KDC_CERT_EXPIRED = 3221226510;
    public const long STATUS_KDC_CERT_REVOKED = 3221226511;
    public const long STATUS_PARAMETER_QUOTA_EXCEEDED = 3221226512;
    public const long STATUS_HIBERNATION_FAILURE = 3221226513;
    public const long STATUS_DELAY_LOAD_FAILED = 3221226514;
    public const long STATUS_AUTHENTICATION_FIREWALL_FAILED = 3221226515;
    public const long STATUS_VDM_DISALLOWED = 3221226516;
    public const long STATUS_HUNG_DISPLAY_DRIVER_THREAD = 3221226517;
    public const long STATUS_INSUFFICIENT_RESOURCE_FOR_SPECIFIED_SHARED_SECTION_SIZE = 3221226518;
    public const long STATUS_INVALID_CRUNTIME_PARAMETER = 3221226519;
    public const long STATUS_NTLM_BLOCKED = 3221226520;
    public const long STATUS_ASSERTION_FAILURE = 3221226528;
    public const long STATUS_VERIFIER_STOP = 3221226529;
    public const long STATUS_CALLBACK_POP_STACK = 3221226531;
    public const long STATUS_INCOMPATIBLE_DRIVER_BLOCKED = 3221226532;
    public const long STATUS_HIVE_UNLOADED = 3221226533;
    public const long STATUS_COMPRESSION_DISABLED = 3221226534;
    public const long STATUS_FILE_SYSTEM_LIMITATION = 3221226535;
    public const long STATUS_INVALID_IMAGE_HASH = 3221226536;
    public const long STATUS_NOT_CAPABLE = 3221226537;
    public const long STATUS_REQUEST_OUT_OF_SEQUENCE = 3221226538;
    public const long STATUS_IMPLEMENTATION_LIMIT = 3221226539;
    public const long STATUS_ELEVATION_REQUIRED = 3221226540;
    public const long STATUS_BEYOND_VDL = 3221226546;
    public const long STATUS_ENCOUNTERED_WRITE_IN_PROGRESS = 3221226547;
    public const long STATUS_PTE_CHANGED = 3221226548;
    public const long STATUS_PURGE_FAILED = 3221226549;
    public const long STATUS_CRED_REQUIRES_CONFIRMATION = 3221226560;
    public const long STATUS_CS_ENCRYPTION_INVALID_SERVER_RESPONSE = 3221226561;
    public const long STATUS_CS_ENCRYPTION_UNSUPPORTED_SERVER = 3221226562;
    public const long STATUS_CS_ENCRYPTION_EXISTING_ENCRYPTED_FILE = 3221226563;
    public const long STATUS_CS_ENCRYPTION_NEW_ENCRYPTED_FILE = 3221226564;
    public const long STATUS_CS_ENCRYPTION_FILE_NOT_CSE = 3221226565;
    public const long STATUS_INVALID_LABEL = 3221226566;
    public const long STATUS_DRIVER_PROCESS_TERMINATED = 3221226576;
    public const long STATUS_AMBIGUOUS_SYSTEM_DEVICE = 3221226577;
    public const long STATUS_SYSTEM_DEVICE_NOT_FOUND = 3221226578;
    public const long STATUS_RESTART_BOOT_APPLICATION = 3221226579;
    public const long STATUS_INVALID_TASK_NAME = 3221226752;
    public const long STATUS_INVALID_TASK_INDEX = 3221226753;
    public const long STATUS_THREAD_ALREADY_IN_TASK = 3221226754;
    public const long STATUS_CALLBACK_BYPASS = 3221226755;
    public const long STATUS_PORT_CLOSED = 3221227264;
    public const long STATUS_MESSAGE_LOST = 3221227265;
    public const long STATUS_INVALID_MESSAGE = 3221227266;
    public const long STATUS_REQUEST_CANCELED = 3221227267;
    public const long STATUS_RECURSIVE_DISPATCH = 3221227268;
    public const long STATUS_LPC_RECEIVE_BUFFER_EXPECTED = 3221227269;
    public const long STATUS_LPC_INVALID_CONNECTION_USAGE = 3221227270;
    public const long STATUS_LPC_REQUESTS_NOT_ALLOWED = 3221227271;
    public const long STATUS_RESOURCE_IN_USE = 3221227272;
    public const long STATUS_HARDWARE_MEMORY_ERROR = 3221227273;
    public const long STATUS_THREADPOOL_HANDLE_EXCEPTION = 3221227274;
    public const long STATUS_THREADPOOL_SET_EVENT_ON_COMPLETION_FAILED = 3221227275;
    public const long STATUS_THREADPOOL_RELEASE_SEMAPHORE_ON_COMPLETION_FAILED = 3221227276;
    public const long STATUS_THREADPOOL_RELEASE_MUTEX_ON_COMPLETION_FAILED = 3221227277;
    public const long STATUS_THREADPOOL_FREE_LIBRARY_ON_COMPLETION_FAILED = 3221227278;
    public const long STATUS_THREADPOOL_RELEASED_DURING_OPERATION = 3221227279;
    public const long STATUS_CALLBACK_RETURNED_WHILE_IMPERSONATING = 3221227280;
    public const long STATUS_APC_RETURNED_WHILE_IMPERSONATING = 3221227281;
    public const long STATUS_PROCESS_IS_PROTECTED = 3221227282;
    public const long STATUS_MCA_EXCEPTION = 3221227283;
    public const long STATUS_CERTIFICATE_MAPPING_NOT_UNIQUE = 3221227284;
    public const long STATUS_SYMLINK_CLASS_DISABLED = 3221227285;
    public const long STATUS_INVALID_IDN_NORMALIZATION = 3221227286;
    public const long STATUS_NO_UNICODE_TRANSLATION = 3221227287;
    public const long STATUS_ALREADY_REGISTERED = 3221227288;
    public const long STATUS_CONTEXT_MISMATCH = 3221227289;
    public const long STATUS_PORT_ALREADY_HAS_COMPLETION_LIST = 3221227290;
    public const long STATUS_CALLBACK_RETURNED_THREAD_PRIORITY = 3221227291;
    public const long STATUS_INVALID_THREAD = 3221227292;
    public const long STATUS_CALLBACK_RETURNED_TRANSACTION = 3221227293;
    public const long STATUS_CALLBACK_RETURNED_LDR_LOCK = 3221227294;
    public const long STATUS_CALLBACK_RETURNED_LANG = 3221227295;
    public const long STATUS_CALLBACK_RETURNED_PRI_BACK = 3221227296;
    public const long STATUS_CALLBACK_RETURNED_THREAD_AFFINITY = 3221227297;
    public const long STATUS_DISK_REPAIR_DISABLED = 3221227520;
    public const long STATUS_DS_DOMAIN_RENAME_IN_PROGRESS = 3221227521;
    public const long STATUS_DISK_QUOTA_EXCEEDED = 3221227522;
    /// <summary>
    /// 2147485699 − 2147483648 = 2051. This is a warning with a code between the error codes 2050
    /// and 2052 around it, so IsWarning is true and IsSuccess false.
    /// </summary>
    public const long STATUS_DATA_LOST_REPAIR = 2147485699;
    public const long STATUS_CONTENT_BLOCKED = 3221227524;
    public const long STATUS_BAD_CLUSTERS = 3221227525;
    public const long STATUS_VOLUME_DIRTY = 3221227526;
    public const long STATUS_FILE_CHECKED_OUT = 3221227777;
    public const long STATUS_CHECKOUT_REQUIRED = 3221227778;
    public const long STATUS_BAD_FILE_TYPE = 3221227779;
    public const long STATUS_FILE_TOO_LARGE = 3221227780;
    public const long STATUS_FORMS_AUTH_REQUIRED = 3221227781;
    public const long STATUS_VIRUS_INFECTED = 3221227782;
    public const long STATUS_VIRUS_DELETED = 3221227783;
    public const long STATUS_BAD_MCFG_TABLE = 3221227784;
    /// <summary>
    /// 3221264536 − 3221225472 = 39064, which still fits in the low 16 bits, so the facility field
    /// is 0 despite the large value. The same holds for STATUS_INVALID_SIGNATURE, whose code is
    /// 40960, and for the rest of this run through STATUS_AUTHIP_FAILURE.
    /// </summary>
    public const long STATUS_WOW_ASSERTION = 3221264536;
    public const long STATUS_INVALID_SIGNATURE = 3221266432;
    public const long STATUS_HMAC_NOT_SUPPORTED = 3221266433;
    public const long STATUS_IPSEC_QUEUE_OVERFLOW = 3221266448;
    public const long STATUS_ND_QUEUE_OVERFLOW = 3221266449;
    public const long STATUS_HOPLIMIT_EXCEEDED = 3221266450;
    public const long STATUS_PROTOCOL_NOT_SUPPORTED = 3221266451;
    public const long STATUS_LOST_WRITEBEHIND_DATA_NETWORK_DISCONNECTED = 3221266560;
    public const long STATUS_LOST_WRITEBEHIND_DATA_NETWORK_SERVER_ERROR = 3221266561;
    public const long STATUS_LOST_WRITEBEHIND_DATA_LOCAL_DISK_ERROR = 3221266562;
    public const long STATUS_XML_PARSE_ERROR = 3221266563;
    public const long STATUS_XMLDSIG_ERROR = 3221266564;
    public const long STATUS_WRONG_COMPARTMENT = 3221266565;
    public const long STATUS_AUTHIP_FAILURE = 3221266566;
    /// <summary>
    /// The error DBG_ values are 3221225472 + 65536 + n: DBG_NO_STATE_CHANGE is code 1 and
    /// DBG_APP_NOT_IDLE code 2, both in FACILITY_DEBUGGER. IsError is true for both.
    /// </summary>
    public const long DBG_NO_STATE_CHANGE = 3221291009;
    public const long DBG_APP_NOT_IDLE = 3221291010;
    /// <summary>
    /// The RPC runtime block is 3221225472 + 2 × 65536 + n, starting at code 1. It runs to
    /// RPC_NT_FP_OVERFLOW at code 72, then resumes after the stubs block with
    /// RPC_NT_CALL_IN_PROGRESS at code 73. Its facility field equals FACILITY_RPC_RUNTIME.
    /// </summary>
    public const long RPC_NT_INVALID_STRING_BINDING = 3221356545;
    public const long RPC_NT_WRONG_KIND_OF_BINDING = 3221356546;
    public const long RPC_NT_INVALID_BINDING = 3221356547;
    public const long RPC_NT_PROTSEQ_NOT_SUPPORTED = 3221356548;
    public const long RPC_NT_INVALID_RPC_PROTSEQ = 3221356549;
    public const long RPC_NT_INVALID_STRING_UUID = 3221356550;
    public const long RPC_NT_INVALID_ENDPOINT_FORMAT = 3221356551;
    public const long RPC_NT_INVALID_NET_ADDR = 3221356552;
    public const long RPC_NT_NO_ENDPOINT_FOUND = 3221356553;
    public const long RPC_NT_INVALID_TIMEOUT = 3221356554;
    public const long RPC_NT_OBJECT_NOT_FOUND = 3221356555;
    public const long RPC_NT_ALREADY_REGISTERED = 3221356556;
    public const long RPC_NT_TYPE_ALREADY_REGISTERED = 3221356557;
    public const long RPC_NT_ALREADY_LISTENING = 3221356558;
    public const long RPC_NT_NO_PROTSEQS_REGISTERED = 3221356559;
    public const long RPC_NT_NOT_LISTENING = 3221356560;
    public const long RPC_NT_UNKNOWN_MGR_TYPE = 3221356561;
    public const long RPC_NT_UNKNOWN_IF = 3221356562;
    public const long RPC_NT_NO_BINDINGS = 3221356563;
    public const long RPC_NT_NO_PROTSEQS = 3221356564;
    public const long RPC_NT_CANT_CREATE_ENDPOINT = 3221356565;
    public const long RPC_NT_OUT_OF_RESOURCES = 3221356566;
    public const long RPC_NT_SERVER_UNAVAILABLE = 3221356567;
    public const long RPC_NT_SERVER_TOO_BUSY = 3221356568;
    public const long RPC_NT_INVALID_NETWORK_OPTIONS = 3221356569;
    public const long RPC_NT_NO_CALL_ACTIVE = 3221356570;
    public const long RPC_NT_CALL_FAILED = 3221356571;
    public const long RPC_NT_CALL_FAILED_DNE = 3221356572;
    public const long RPC_NT_PROTOCOL_ERROR = 3221356573;
    public const long RPC_NT_UNSUPPORTED_TRANS_SYN = 3221356575;
    public const long RPC_NT_UNSUPPORTED_TYPE = 3221356577;
    public const long RPC_NT_INVALID_TAG = 3221356578;
    public const long RPC_NT_INVALID_BOUND = 3221356579;
    public const long RPC_NT_NO_ENTRY_NAME = 3221356580;
    public const long RPC_NT_INVALID_NAME_SYNTAX = 3221356581;
    public const long RPC_NT_UNSUPPORTED_NAME_SYNTAX = 3221356582;
    public const long RPC_NT_UUID_NO_ADDRESS = 3221356584;
    public const long RPC_NT_DUPLICATE_ENDPOINT = 3221356585;
    public const long RPC_NT_UNKNOWN_AUTHN_TYPE = 3221356586;
    public const long RPC_NT_MAX_CALLS_TOO_SMALL = 3221356587;
    public const long RPC_NT_STRING_TOO_LONG = 3221356588;
    public const long RPC_NT_PROTSEQ_NOT_FOUND = 3221356589;
    public const long RPC_NT_PROCNUM_OUT_OF_RANGE = 3221356590;
    public const long RPC_NT_BINDING_HAS_NO_AUTH = 3221356591;
    public const long RPC_NT_UNKNOWN_AUTHN_SERVICE = 3221356592;
    public const long RPC_NT_UNKNOWN_AUTHN_LEVEL = 3221356593;
    public const long RPC_NT_INVALID_AUTH_IDENTITY = 3221356594;
    public const long RPC_NT_UNKNOWN_AUTHZ_SERVICE = 3221356595;
    public const long EPT_NT_INVALID_ENTRY = 3221356596;
    public const long EPT_NT_CANT_PERFORM_OP = 3221356597;
    public const long EPT_NT_NOT_REGISTERED = 3221356598;
    public const long RPC_NT_NOTHING_TO_EXPORT = 3221356599;
    public const long RPC_NT_INCOMPLETE_NAME = 3221356600;
    public const long RPC_NT_INVALID_VERS_OPTION = 3221356601;
    public const long RPC_NT_NO_MORE_MEMBERS = 3221356602;
    public const long RPC_NT_NOT_ALL_OBJS_UNEXPORTED = 3221356603;
    public const long RPC_NT_INTERFACE_NOT_FOUND = 3221356604;
    public const long RPC_NT_ENTRY_ALREADY_EXISTS = 3221356605;
    public const long RPC_NT_ENTRY_NOT_FOUND = 3221356606;
    public const long RPC_NT_NAME_SERVICE_UNAVAILABLE = 3221356607;
    public const long RPC_NT_INVALID_NAF_ID = 3221356608;
    public const long RPC_NT_CANNOT_SUPPORT = 3221356609;
    public const long RPC_NT_NO_CONTEXT_AVAILABLE = 3221356610;
    public const long RPC_NT_INTERNAL_ERROR = 3221356611;
    public const long RPC_NT_ZERO_DIVIDE = 3221356612;
    public const long RPC_NT_ADDRESS_ERROR = 3221356613;
    public const long RPC_NT_FP_DIV_ZERO = 3221356614;
    public const long RPC_NT_FP_UNDERFLOW = 3221356615;
    public const long RPC_NT_FP_OVERFLOW = 3221356616;
    /// <summary>
    /// This run switches to facility 3 (FACILITY_RPC_STUBS) with codes restarting at 1.
    /// RPC_NT_NO_MORE_ENTRIES is 3221422081 = 3221225472 + 196608 + 1, and RPC_NT_BAD_STUB_DATA
    /// ends it at code 12.
    /// </summary>
    public const long RPC_NT_NO_MORE_ENTRIES = 3221422081;
    public const long RPC_NT_SS_CHAR_TRANS_OPEN_FAIL = 3221422082;
    public const long RPC_NT_SS_CHAR_TRANS_SHORT_FILE = 3221422083;
    public const long RPC_NT_SS_IN_NULL_CONTEXT = 3221422084;
    public const long RPC_NT_SS_CONTEXT_MISMATCH = 3221422085;
    public const long RPC_NT_SS_CONTEXT_DAMAGED = 3221422086;
    public const long RPC_NT_SS_HANDLES_MISMATCH = 3221422087;
    public const long RPC_NT_SS_CANNOT_GET_CALL_HANDLE = 3221422088;
    public const long RPC_NT_NULL_REF_POINTER = 3221422089;
    public const long RPC_NT_ENUM_VALUE_OUT_OF_RANGE = 3221422090;
    public const long RPC_NT_BYTE_COUNT_TOO_SMALL = 3221422091;
    public const long RPC_NT_BAD_STUB_DATA = 3221422092;
    /// <summary>
    /// Back in facility 2: 3221356617 − 3221225472 = 131145 = 131072 + 73, so the runtime codes
    /// continue from RPC_NT_FP_OVERFLOW at 72.
    /// </summary>
    public const long RPC_NT_CALL_IN_PROGRESS = 3221356617;
    public const long RPC_NT_NO_MORE_BINDINGS = 3221356618;
    public const long RPC_NT_GROUP_MEMBER_NOT_FOUND = 3221356619;
    public const long EPT_NT_CANT_CREATE = 3221356620;
    public const long RPC_NT_INVALID_OBJECT = 3221356621;
    public const long RPC_NT_NO_INTERFACES = 3221356623;
    public const long RPC_NT_CALL_CANCELLED = 3221356624;
    public const long RPC_NT_BINDING_INCOMPLETE = 3221356625;
    public const long RPC_NT_COMM_FAILURE = 3221356626;
    public const long RPC_NT_UNSUPPORTED_AUTHN_LEVEL = 3221356627;
    public const long RPC_NT_NO_PRINC_NAME = 3221356628;
    public const long RPC_NT_NOT_RPC_ERROR = 3221356629;
    /// <summary>
    /// 1073872982 − 1073741824 = 131158 = 2 × 65536 + 86. This is an informational value in the RPC
    /// runtime facility, with a code between the error codes 85 and 87 on either side.
    /// </summary>
    public const long RPC_NT_UUID_LOCAL_ONLY = 1073872982;
    public const long RPC_NT_SEC_PKG_ERROR = 3221356631;
    public const long RPC_NT_NOT_CANCELLED = 3221356632;
    /// <summary>
    /// These entries are facility 3 again: RPC_NT_INVALID_ES_ACTION is 3221225472 + 196608 + 89.
    /// Their codes run on from the facility-2 RPC_NT_NOT_CANCELLED at 88 rather than from the stubs
    /// block's 12. RPC_NT_INVALID_ASYNC_HANDLE then returns to facility 2 with code 98.
    /// </summary>
    public const long RPC_NT_INVALID_ES_ACTION = 3221422169;
    public const long RPC_NT_WRONG_ES_VERSION = 3221422170;
    public const long RPC_NT_WRONG_STUB_VERSION = 3221422171;
    public const long RPC_NT_INVALID_PIPE_OBJECT = 3221422172;
    public const long RPC_NT_INVALID_PIPE_OPERATION = 3221422173;
    public const long RPC_NT_WRONG_PIPE_VERSION = 3221422174;
    public const long RPC_NT_PIPE_CLOSED = 3221422175;
    public const long RPC_NT_PIPE_DISCIPLINE_ERROR = 3221422176;
    public const long RPC_NT_PIPE_EMPTY = 3221422177;
    public const long RPC_NT_INVALID_ASYNC_HANDLE = 3221356642;
    public const long RPC_NT_INVALID_ASYNC_CALL = 3221356643;
    public const long RPC_NT_PROXY_ACCESS_DENIED = 3221356644;
    /// <summary>
    /// 1073873071 − 1073741824 = 131247 = 2 × 65536 + 175, an informational value in the RPC
    /// runtime facility. Its code does not follow RPC_NT_PROXY_ACCESS_DENIED, which has code 100.
    /// </summary>
    public const long RPC_NT_SEND_INCOMPLETE = 1073873071;
    /// <summary>
    /// The ACPI errors are 3221225472 + 20 × 65536 + n, matching FACILITY_ACPI_ERROR_CODE. Their
    /// codes run 1 to 25, then STATUS_ACPI_REG_HANDLER_FAILED and STATUS_ACPI_POWER_REQUEST_FAILED
    /// take 32 and 33.
    /// </summary>
    public const long STATUS_ACPI_INVALID_OPCODE = 3222536193;
    public const long STATUS_ACPI_STACK_OVERFLOW = 3222536194;
    public const long STATUS_ACPI_ASSERT_FAILED = 3222536195;
    public const long STATUS_ACPI_INVALID_INDEX = 3222536196;
    public const long STATUS_ACPI_INVALID_ARGUMENT = 3222536197;
    public const long STATUS_ACPI_FATAL = 3222536198;
    public const long STATUS_ACPI_INVALID_SUPERNAME = 3222536199;
    public const long STATUS_ACPI_INVALID_ARGTYPE = 3222536200;
    public const long STATUS_ACPI_INVALID_OBJTYPE = 3222536201;
    public const long STATUS_ACPI_INVALID_TARGETTYPE = 3222536202;
    public const long STATUS_ACPI_INCORRECT_ARGUMENT_COUNT = 3222536203;
    public const long STATUS_ACPI_ADDRESS_NOT_MAPPED = 3222536204;
    public const long STATUS_ACPI_INVALID_EVENTTYPE = 3222536205;
    public const long STATUS_ACPI_HANDLER_COLLISION = 3222536206;
    public const long STATUS_ACPI_INVALID_DATA = 3222536207;
    public const long STATUS_ACPI_INVALID_REGION = 3222536208;
    public const long STATUS_ACPI_INVALID_ACCESS_SIZE = 3222536209;
    public const long STATUS_ACPI_ACQUIRE_GLOBAL_LOCK = 3222536210;
    public const long STATUS_ACPI_ALREADY_INITIALIZED = 3222536211;
    public const long STATUS_ACPI_NOT_INITIALIZED = 3222536212;
    public const long STATUS_ACPI_INVALID_MUTEX_LEVEL = 3222536213;
    public const long STATUS_ACPI_MUTEX_NOT_OWNED = 3222536214;
    public const long STATUS_ACPI_MUTEX_NOT_OWNER = 3222536215;
    public const long STATUS_ACPI_RS_ACCESS = 3222536216;
    public const long STATUS_ACPI_INVALID_TABLE = 3222536217;
    public const long STATUS_ACPI_REG_HANDLER_FAILED = 3222536224;
    public const long STATUS_ACPI_POWER_REQUEST_FAILED = 3222536225;
    /// <summary>
    /// The CTX_ and terminal-session constants use facility 10, matching FACILITY_TERMINAL_SERVER.
    /// For example, 3221880833 − 3221225472 = 655361 = 10 × 65536 + 1. Most are errors; the CDM
    /// connect and disconnect entries are the informational ones.
    /// </summary>
    public const long STATUS_CTX_WINSTATION_NAME_INVALID = 3221880833;
    public const long STATUS_CTX_INVALID_PD = 3221880834;
    public const long STATUS_CTX_PD_NOT_FOUND = 3221880835;
    /// <summary>
    /// 1074397188 − 1073741824 = 655364 = 10 × 65536 + 4, so this is informational with code 4,
    /// between the error codes 3 and 6 nearby. STATUS_CTX_CDM_DISCONNECT is code 5 with the same
    /// severity.
    /// </summary>
    public const long STATUS_CTX_CDM_CONNECT = 1074397188;
    public const long STATUS_CTX_CDM_DISCONNECT = 1074397189;
    public const long STATUS_CTX_CLOSE_PENDING = 3221880838;
    public const long STATUS_CTX_NO_OUTBUF = 3221880839;
    public const long STATUS_CTX_MODEM_INF_NOT_FOUND = 3221880840;
    public const long STATUS_CTX_INVALID_MODEMNAME = 3221880841;
    public const long STATUS_CTX_RESPONSE_ERROR = 3221880842;
    public const long STATUS_CTX_MODEM_RESPONSE_TIMEOUT = 3221880843;
    public const long STATUS_CTX_MODEM_RESPONSE_NO_CARRIER = 3221880844;
    public const long STATUS_CTX_MODEM_RESPONSE_NO_DIALTONE = 3221880845;
    public const long STATUS_CTX_MODEM_RESPONSE_BUSY = 3221880846;
    public const long STATUS_CTX_MODEM_RESPONSE_VOICE = 3221880847;
    public const long STATUS_CTX_TD_ERROR = 3221880848;
    public const long STATUS_CTX_LICENSE_CLIENT_INVALID = 3221880850;
    public const long STATUS_CTX_LICENSE_NOT_AVAILABLE = 3221880851;
    public const long STATUS_CTX_LICENSE_EXPIRED = 3221880852;
    public const long STATUS_CTX_WINSTATION_NOT_FOUND = 3221880853;
    public const long STATUS_CTX_WINSTATION_NAME_COLLISION = 3221880854;
    public const long STATUS_CTX_WINSTATION_BUSY = 3221880855;
    public const long STATUS_CTX_BAD_VIDEO_MODE = 3221880856;
    public const long STATUS_CTX_GRAPHICS_INVALID = 3221880866;
    public const long STATUS_CTX_NOT_CONSOLE = 3221880868;
    public const long STATUS_CTX_CLIENT_QUERY_TIMEOUT = 3221880870;
    public const long STATUS_CTX_CONSOLE_DISCONNECT = 3221880871;
    public const long STATUS_CTX_CONSOLE_CONNECT = 3221880872;
    public const long STATUS_CTX_SHADOW_DENIED = 3221880874;
    public const long STATUS_CTX_WINSTATION_ACCESS_DENIED = 3221880875;
    public const long STATUS_CTX_INVALID_WD = 3221880878;
    public const long STATUS_CTX_WD_NOT_FOUND = 3221880879;
    public const long STATUS_CTX_SHADOW_INVALID = 3221880880;
    public const long STATUS_CTX_SHADOW_DISABLED = 3221880881;
    public const long STATUS_RDP_PROTOCOL_ERROR = 3221880882;
    public const long STATUS_CTX_CLIENT_LICENSE_NOT_SET = 3221880883;
    public const long STATUS_CTX_CLIENT_LICENSE_IN_USE = 3221880884;
    public const long STATUS_CTX_SHADOW_ENDED_BY_MODE_CHANGE = 3221880885;
    public const long STATUS_CTX_SHADOW_NOT_RUNNING = 3221880886;
    public const long STATUS_CTX_LOGON_DISABLED = 3221880887;
    public const long STATUS_CTX_SECURITY_LAYER_ERROR = 3221880888;
    public const long STATUS_TS_INCOMPATIBLE_SESSIONS = 3221880889;
    /// <summary>
    /// 3221487669 − 3221225472 = 262197 = 4 × 65536 + 53, so the PNP_ errors and
    /// STATUS_IO_REISSUE_AS_CACHED sit in FACILITY_IO_ERROR_CODE with codes 53 to 57.
    /// </summary>
    public const long STATUS_PNP_BAD_MPS_TABLE = 3221487669;
    public const long STATUS_PNP_TRANSLATION_FAILED = 3221487670;
    public const long STATUS_PNP_IRQ_TRANSLATION_FAILED = 3221487671;
    public const long STATUS_PNP_INVALID_ID = 3221487672;
    public const long STATUS_IO_REISSUE_AS_CACHED = 3221487673;
    /// <summary>
    /// 3221946369 − 3221225472 = 720897 = 11 × 65536 + 1, so these errors carry the value of
    /// FACILTIY_MUI_ERROR_CODE in their facility field, with codes 1 to 7.
    /// </summary>
    public const long STATUS_MUI_FILE_NOT_FOUND = 3221946369;
    public const long STATUS_MUI_INVALID_FILE = 3221946370;
    public const long STATUS_MUI_INVALID_RC_CONFIG = 3221946371;
    public const long STATUS_MUI_INVALID_LOCALE_NAME = 3221946372;
    public const long STATUS_MUI_INVALID_ULTIMATEFALLBACK_NAME = 3221946373;
    public const long STATUS_MUI_FILE_NOT_LOADED = 3221946374;
    public const long STATUS_RESOURCE_ENUM_USER_STOP = 3221946375;
    /// <summary>
    /// These are the filter-manager errors, 3221225472 + 1835008 + n with codes 1 to 28 and then
    /// 32. FILTER_FLT_NTSTATUS_FROM_HRESULT lands in this block whenever its input has bit 31 set
    /// and low bits that match one of these codes; an input of 2147483653, for example, yields
    /// 3223060485, STATUS_FLT_INVALID_NAME_REQUEST.
    /// </summary>
    public const long STATUS_FLT_NO_HANDLER_DEFINED = 3223060481;
    public const long STATUS_FLT_CONTEXT_ALREADY_DEFINED = 3223060482;
    public const long STATUS_FLT_INVALID_ASYNCHRONOUS_REQUEST = 3223060483;
    public const long STATUS_FLT_DISALLOW_FAST_IO = 3223060484;
    public const long STATUS_FLT_INVALID_NAME_REQUEST = 3223060485;
    public const long STATUS_FLT_NOT_SAFE_TO_POST_OPERATION = 3223060486;
    public const long STATUS_FLT_NOT_INITIALIZED = 3223060487;
    public const long STATUS_FLT_FILTER_NOT_READY = 3223060488;
    public const long STATUS_FLT_POST_OPERATION_CLEANUP = 3223060489;
    public const long STATUS_FLT_INTERNAL_ERROR = 3223060490;
    public const long STATUS_FLT_DELETING_OBJECT = 3223060491;
    public const long STATUS_FLT_MUST_BE_NONPAGED_POOL = 3223060492;
    public const long STATUS_FLT_DUPLICATE_ENTRY = 3223060493;
    public const long STATUS_FLT_CBDQ_DISABLED = 3223060494;
    public const long STATUS_FLT_DO_NOT_ATTACH = 3223060495;
    public const long STATUS_FLT_DO_NOT_DETACH = 3223060496;
    public const long STATUS_FLT_INSTANCE_ALTITUDE_COLLISION = 3223060497;
    public const long STATUS_FLT_INSTANCE_NAME_COLLISION = 3223060498;
    public const long STATUS_FLT_FILTER_NOT_FOUND = 3223060499;
    public const long STATUS_FLT_VOLUME_NOT_FOUND = 3223060500;
    public const long STATUS_FLT_INSTANCE_NOT_FOUND = 3223060501;
    public const long STATUS_FLT_CONTEXT_ALLOCATION_NOT_FOUND = 3223060502;
    public const long STATUS_FLT_INVALID_CONTEXT_REGISTRATION = 3223060503;
    public const long STATUS_FLT_NAME_CACHE_MISS = 3223060504;
    public const long STATUS_FLT_NO_DEVICE_OBJECT = 3223060505;
    public const long STATUS_FLT_VOLUME_ALREADY_MOUNTED = 3223060506;
    public const long STATUS_FLT_ALREADY_ENLISTED = 3223060507;
    public const long STATUS_FLT_CONTEXT_ALREADY_LINKED = 3223060508;
    public const long STATUS_FLT_NO_WAITER_FOR_REPLY = 3223060512;
    /// <summary>
    /// The SXS errors are 3221225472 + 21 × 65536 + n, with n from 1 to 39, matching
    /// FACILITY_SXS_ERROR_CODE. The one informational entry in the run is
    /// STATUS_SXS_RELEASE_ACTIVATION_CONTEXT.
    /// </summary>
    public const long STATUS_SXS_SECTION_NOT_FOUND = 3222601729;
    public const long STATUS_SXS_CANT_GEN_ACTCTX = 3222601730;
    public const long STATUS_SXS_INVALID_ACTCTXDATA_FORMAT = 3222601731;
    public const long STATUS_SXS_ASSEMBLY_NOT_FOUND = 3222601732;
    public const long STATUS_SXS_MANIFEST_FORMAT_ERROR = 3222601733;
    public const long STATUS_SXS_MANIFEST_PARSE_ERROR = 3222601734;
    public const long STATUS_SXS_ACTIVATION_CONTEXT_DISABLED = 3222601735;
    public const long STATUS_SXS_KEY_NOT_FOUND = 3222601736;
    public const long STATUS_SXS_VERSION_CONFLICT = 3222601737;
    public const long STATUS_SXS_WRONG_SECTION_TYPE = 3222601738;
    public const long STATUS_SXS_THREAD_QUERIES_DISABLED = 3222601739;
    public const long STATUS_SXS_ASSEMBLY_MISSING = 3222601740;
    /// <summary>
    /// 1075118093 − 1073741824 = 1376269 = 21 × 65536 + 13. This is informational, in sequence with
    /// the surrounding error codes 12 and 14, so IsSuccess is true for it while its neighbours
    /// fail.
    /// </summary>
    public const long STATUS_SXS_RELEASE_ACTIVATION_CONTEXT = 1075118093;
    public const long STATUS_SXS_PROCESS_DEFAULT_ALREADY_SET = 3222601742;
    public const long STATUS_SXS_EARLY_DEACTIVATION = 3222601743;
    public const long STATUS_SXS_INVALID_DEACTIVATION = 3222601744;
    public const long STATUS_SXS_MULTIPLE_DEACTIVATION = 3222601745;
    public const long STATUS_SXS_SYSTEM_DEFAULT_ACTIVATION_CONTEXT_EMPTY = 3222601746;
    public const long STATUS_SXS_PROCESS_TERMINATION_REQUESTED = 3222601747;
    public const long STATUS_SXS_CORRUPT_ACTIVATION_STACK = 3222601748;
    public const long STATUS_SXS_CORRUPTION = 3222601749;
    public const long STATUS_SXS_INVALID_IDENTITY_ATTRIBUTE_VALUE = 3222601750;
    public const long STATUS_SXS_INVALID_IDENTITY_ATTRIBUTE_NAME = 3222601751;
    public const long STATUS_SXS_IDENTITY_DUPLICATE_ATTRIBUTE = 3222601752;
    public const long STATUS_SXS_IDENTITY_PARSE_ERROR = 3222601753;
    public const long STATUS_SXS_COMPONENT_STORE_CORRUPT = 3222601754;
    public const long STATUS_SXS_FILE_HASH_MISMATCH = 3222601755;
    public const long STATUS_SXS_MANIFEST_IDENTITY_SAME_BUT_CONTENTS_DIFFERENT = 3222601756;
    public const long STATUS_SXS_IDENTITIES_DIFFERENT = 3222601757;
    public const long STATUS_SXS_ASSEMBLY_IS_NOT_A_DEPLOYMENT = 3222601758;
    public const long STATUS_SXS_FILE_NOT_PART_OF_ASSEMBLY = 3222601759;
    public const long STATUS_ADVANCED_INSTALLER_FAILED = 3222601760;
    public const long STATUS_XML_ENCODING_MISMATCH = 3222601761;
    public const long STATUS_SXS_MANIFEST_TOO_BIG = 3222601762;
    public const long STATUS_SXS_SETTING_NOT_REGISTERED = 3222601763;
    public const long STATUS_SXS_TRANSACTION_CLOSURE_INCOMPLETE = 3222601764;
    public const long STATUS_SMI_PRIMITIVE_INSTALLER_FAILED = 3222601765;
    public const long STATUS_GENERIC_COMMAND_FAILED = 3222601766;
    public const long STATUS_SXS_FILE_HASH_MISSING = 3222601767;
    /// <summary>
    /// The cluster errors are 3221225472 + 19 × 65536 + n, with n from 1 to 23. The same facility
    /// was used by the five cluster warnings earlier, and their codes 1 to 5 overlap these.
    /// </summary>
    public const long STATUS_CLUSTER_INVALID_NODE = 3222470657;
    public const long STATUS_CLUSTER_NODE_EXISTS = 3222470658;
    public const long STATUS_CLUSTER_JOIN_IN_PROGRESS = 3222470659;
    public const long STATUS_CLUSTER_NODE_NOT_FOUND = 3222470660;
    public const long STATUS_CLUSTER_LOCAL_NODE_NOT_FOUND = 3222470661;
    public const long STATUS_CLUSTER_NETWORK_EXISTS = 3222470662;
    public const long STATUS_CLUSTER_NETWORK_NOT_FOUND = 3222470663;
    public const long STATUS_CLUSTER_NETINTERFACE_EXISTS = 3222470664;
    public const long STATUS_CLUSTER_NETINTERFACE_NOT_FOUND = 3222470665;
    public const long STATUS_CLUSTER_INVALID_REQUEST = 3222470666;
    public const long STATUS_CLUSTER_INVALID_NETWORK_PROVIDER = 3222470667;
    public const long STATUS_CLUSTER_NODE_DOWN = 3222470668;
    public const long STATUS_CLUSTER_NODE_UNREACHABLE = 3222470669;
    public const long STATUS_CLUSTER_NODE_NOT_MEMBER = 3222470670;
    public const long STATUS_CLUSTER_JOIN_NOT_IN_PROGRESS = 3222470671;
    public const long STATUS_CLUSTER_INVALID_NETWORK = 3222470672;
    public const long STATUS_CLUSTER_NO_NET_ADAPTERS = 3222470673;
    public const long STATUS_CLUSTER_NODE_UP = 3222470674;
    public const long STATUS_CLUSTER_NODE_PAUSED = 3222470675;
    public const long STATUS_CLUSTER_NODE_NOT_PAUSED = 3222470676;
    public const long STATUS_CLUSTER_NO_SECURITY_CONTEXT = 3222470677;
    public const long STATUS_CLUSTER_NETWORK_NOT_INTERNAL = 3222470678;
    public const long STATUS_CLUSTER_POISONED = 3222470679;
    /// <summary>
    /// The transaction block is 3221225472 + 25 × 65536 + n, matching FACILITY_TRANSACTION, with
    /// codes up to 91. Several entries carry other severities: COULD_NOT_RESIZE_LOG,
    /// NO_TXF_METADATA, CANT_RECOVER_WITH_HANDLE_OPEN, TXF_METADATA_ALREADY_PRESENT and
    /// TRANSACTION_SCOPE_CALLBACKS_NOT_SET are warnings, and RECOVERY_NOT_NEEDED and
    /// RM_ALREADY_STARTED are informational.
    /// </summary>
    public const long STATUS_TRANSACTIONAL_CONFLICT = 3222863873;
    public const long STATUS_INVALID_TRANSACTION = 3222863874;
    public const long STATUS_TRANSACTION_NOT_ACTIVE = 3222863875;
    public const long STATUS_TM_INITIALIZATION_FAILED = 3222863876;
    public const long STATUS_RM_NOT_ACTIVE = 3222863877;
    public const long STATUS_RM_METADATA_CORRUPT = 3222863878;
    public const long STATUS_TRANSACTION_NOT_JOINED = 3222863879;
    public const long STATUS_DIRECTORY_NOT_RM = 3222863880;
    /// <summary>
    /// 2149122057 − 2147483648 = 1638409 = 25 × 65536 + 9. This is a warning whose code falls
    /// between the error codes 8 and 10 next to it, so IsWarning is true and IsError false.
    /// </summary>
    public const long STATUS_COULD_NOT_RESIZE_LOG = 2149122057;
    public const long STATUS_TRANSACTIONS_UNSUPPORTED_REMOTE = 3222863882;
    public const long STATUS_LOG_RESIZE_INVALID_SIZE = 3222863883;
    public const long STATUS_REMOTE_FILE_VERSION_MISMATCH = 3222863884;
    public const long STATUS_CRM_PROTOCOL_ALREADY_EXISTS = 3222863887;
    public const long STATUS_TRANSACTION_PROPAGATION_FAILED = 3222863888;
    public const long STATUS_CRM_PROTOCOL_NOT_FOUND = 3222863889;
    public const long STATUS_TRANSACTION_SUPERIOR_EXISTS = 3222863890;
    public const long STATUS_TRANSACTION_REQUEST_NOT_VALID = 3222863891;
    public const long STATUS_TRANSACTION_NOT_REQUESTED = 3222863892;
    public const long STATUS_TRANSACTION_ALREADY_ABORTED = 3222863893;
    public const long STATUS_TRANSACTION_ALREADY_COMMITTED = 3222863894;
    public const long STATUS_TRANSACTION_INVALID_MARSHALL_BUFFER = 3222863895;
    public const long STATUS_CURRENT_TRANSACTION_NOT_VALID = 3222863896;
    public const long STATUS_LOG_GROWTH_FAILED = 3222863897;
    public const long STATUS_OBJECT_NO_LONGER_EXISTS = 3222863905;
    public const long STATUS_STREAM_MINIVERSION_NOT_FOUND = 3222863906;
    public const long STATUS_STREAM_MINIVERSION_NOT_VALID = 3222863907;
    public const long STATUS_MINIVERSION_INACCESSIBLE_FROM_SPECIFIED_TRANSACTION = 3222863908;
    public const long STATUS_CANT_OPEN_MINIVERSION_WITH_MODIFY_INTENT = 3222863909;
    public const long STATUS_CANT_CREATE_MORE_STREAM_MINIVERSIONS = 3222863910;
    public const long STATUS_HANDLE_NO_LONGER_VALID = 3222863912;
    public const long STATUS_NO_TXF_METADATA = 2149122089;
    public const long STATUS_LOG_CORRUPTION_DETECTED = 3222863920;
    public const long STATUS_CANT_RECOVER_WITH_HANDLE_OPEN = 2149122097;
    public const long STATUS_RM_DISCONNECTED = 3222863922;
    public const long STATUS_ENLISTMENT_NOT_SUPERIOR = 3222863923;
    /// <summary>
    /// 1075380276 − 1073741824 = 1638452, which is facility 25 with code 52 and informational
    /// severity. STATUS_RM_ALREADY_STARTED follows it with code 53 and the same severity.
    /// </summary>
    public const long STATUS_RECOVERY_NOT_NEEDED = 1075380276;
    public const long STATUS_RM_ALREADY_STARTED = 1075380277;
    public const long STATUS_FILE_IDENTITY_NOT_PERSISTENT = 3222863926;
    public const long STATUS_CANT_BREAK_TRANSACTIONAL_DEPENDENCY = 3222863927;
    public const long STATUS_CANT_CROSS_RM_BOUNDARY = 3222863928;
    public const long STATUS_TXF_DIR_NOT_EMPTY = 3222863929;
    public const long STATUS_INDOUBT_TRANSACTIONS_EXIST = 3222863930;
    public const long STATUS_TM_VOLATILE = 3222863931;
    public const long STATUS_ROLLBACK_TIMER_EXPIRED = 3222863932;
    public const long STATUS_TXF_ATTRIBUTE_CORRUPT = 3222863933;
    public const long STATUS_EFS_NOT_ALLOWED_IN_TRANSACTION = 3222863934;
    public const long STATUS_TRANSACTIONAL_OPEN_NOT_ALLOWED = 3222863935;
    public const long STATUS_TRANSACTED_MAPPING_UNSUPPORTED_REMOTE = 3222863936;
    public const long STATUS_TXF_METADATA_ALREADY_PRESENT = 2149122113;
    public const long STATUS_TRANSACTION_SCOPE_CALLBACKS_NOT_SET = 2149122114;
    public const long STATUS_TRANSACTION_REQUIRED_PROMOTION = 3222863939;
    public const long STATUS_CANNOT_EXECUTE_FILE_IN_TRANSACTION = 3222863940;
    public const long STATUS_TRANSACTIONS_NOT_FROZEN = 3222863941;
    public const long STATUS_TRANSACTION_FREEZE_IN_PROGRESS = 3222863942;
    public const long STATUS_NOT_SNAPSHOT_VOLUME = 3222863943;
    public const long STATUS_NO_SAVEPOINT_WITH_OPEN_FILES = 3222863944;
    public const long STATUS_SPARSE_NOT_ALLOWED_IN_TRANSACTION = 3222863945;
    public const long STATUS_TM_IDENTITY_MISMATCH = 3222863946;
    public const long STATUS_FLOATED_SECTION = 3222863947;
    public const long STATUS_CANNOT_ACCEPT_TRANSACTED_WORK = 3222863948;
    public const long STATUS_CANNOT_ABORT_TRANSACTIONS = 3222863949;
    public const long STATUS_TRANSACTION_NOT_FOUND = 3222863950;
    public const long STATUS_RESOURCEMANAGER_NOT_FOUND = 3222863951;
    public const long STATUS_ENLISTMENT_NOT_FOUND = 3222863952;
    public const long STATUS_TRANSACTIONMANAGER_NOT_FOUND = 3222863953;
    public const long STATUS_TRANSACTIONMANAGER_NOT_ONLINE = 3222863954;
    public const long STATUS_TRANSACTIONMANAGER_RECOVERY_NAME_COLLISION = 3222863955;
    public const long STATUS_TRANSACTION_NOT_ROOT = 3222863956;
    public const long STATUS_TRANSACTION_OBJECT_EXPIRED = 3222863957;
    public const long STATUS_COMPRESSION_NOT_ALLOWED_IN_TRANSACTION = 3222863958;
    public const long STATUS_TRANSACTION_RESPONSE_NOT_ENLISTED = 3222863959;
    public const long STATUS_TRANSACTION_RECORD_TOO_LONG = 3222863960;
    public const long STATUS_NO_LINK_TRACKING_IN_TRANSACTION = 3222863961;
    public const long STATUS_OPERATION_NOT_SUPPORTED_IN_TRANSACTION = 3222863962;
    public const long STATUS_TRANSACTION_INTEGRITY_VIOLATED = 3222863963;
    /// <summary>
    /// The log errors are 3221225472 + 26 × 65536 + n, matching FACILITY_COMMONLOG, with codes 1 to
    /// 48. STATUS_LOG_NO_RESTART is the informational entry among them.
    /// </summary>
    public const long STATUS_LOG_SECTOR_INVALID = 3222929409;
    public const long STATUS_LOG_SECTOR_PARITY_INVALID = 3222929410;
    public const long STATUS_LOG_SECTOR_REMAPPED = 3222929411;
    public const long STATUS_LOG_BLOCK_INCOMPLETE = 3222929412;
    public const long STATUS_LOG_INVALID_RANGE = 3222929413;
    public const long STATUS_LOG_BLOCKS_EXHAUSTED = 3222929414;
    public const long STATUS_LOG_READ_CONTEXT_INVALID = 3222929415;
    public const long STATUS_LOG_RESTART_INVALID = 3222929416;
    public const long STATUS_LOG_BLOCK_VERSION = 3222929417;
    public const long STATUS_LOG_BLOCK_INVALID = 3222929418;
    public const long STATUS_LOG_READ_MODE_INVALID = 3222929419;
    /// <summary>
    /// 1075445772 − 1073741824 = 1703948 = 26 × 65536 + 12, so this is informational with code 12,
    /// between the error codes 11 and 13 on either side.
    /// </summary>
    public const long STATUS_LOG_NO_RESTART = 1075445772;
    public const long STATUS_LOG_METADATA_CORRUPT = 3222929421;
    public const long STATUS_LOG_METADATA_INVALID = 3222929422;
    public const long STATUS_LOG_METADATA_INCONSISTENT = 3222929423;
    public const long STATUS_LOG_RESERVATION_INVALID = 3222929424;
    public const long STATUS_LOG_CANT_DELETE = 3222929425;
    public const long STATUS_LOG_CONTAINER_LIMIT_EXCEEDED = 3222929426;
    public const long STATUS_LOG_START_OF_LOG = 3222929427;
    public const long STATUS_LOG_POLICY_ALREADY_INSTALLED = 3222929428;
    public const long STATUS_LOG_POLICY_NOT_INSTALLED = 3222929429;
    public const long STATUS_LOG_POLICY_INVALID = 3222929430;
    public const long STATUS_LOG_POLICY_CONFLICT = 3222929431;
    public const long STATUS_LOG_PINNED_ARCHIVE_TAIL = 3222929432;
    public const long STATUS_LOG_RECORD_NONEXISTENT = 3222929433;
    public const long STATUS_LOG_RECORDS_RESERVED_INVALID = 3222929434;
    public const long STATUS_LOG_SPACE_RESERVED_INVALID = 3222929435;
    public const long STATUS_LOG_TAIL_INVALID = 3222929436;
    public const long STATUS_LOG_FULL = 3222929437;
    public const long STATUS_LOG_MULTIPLEXED = 3222929438;
    public const long STATUS_LOG_DEDICATED = 3222929439;
    public const long STATUS_LOG_ARCHIVE_NOT_IN_PROGRESS = 3222929440;
    public const long STATUS_LOG_ARCHIVE_IN_PROGRESS = 3222929441;
    public const long STATUS_LOG_EPHEMERAL = 3222929442;
    public const long STATUS_LOG_NOT_ENOUGH_CONTAINERS = 3222929443;
    public const long STATUS_LOG_CLIENT_ALREADY_REGISTERED = 3222929444;
    public const long STATUS_LOG_CLIENT_NOT_REGISTERED = 3222929445;
    public const long STATUS_LOG_FULL_HANDLER_IN_PROGRESS = 3222929446;
    public const long STATUS_LOG_CONTAINER_READ_FAILED = 3222929447;
    public const long STATUS_LOG_CONTAINER_WRITE_FAILED = 3222929448;
    public const long STATUS_LOG_CONTAINER_OPEN_FAILED = 3222929449;
    public const long STATUS_LOG_CONTAINER_STATE_INVALID = 3222929450;
    public const long STATUS_LOG_STATE_INVALID = 3222929451;
    public const long STATUS_LOG_PINNED = 3222929452;
    public const long STATUS_LOG_METADATA_FLUSH_FAILED = 3222929453;
    public const long STATUS_LOG_INCONSISTENT_SECURITY = 3222929454;
    public const long STATUS_LOG_APPENDED_FLUSH_FAILED = 3222929455;
    public const long STATUS_LOG_PINNED_RESERVATION = 3222929456;
    /// <summary>
    /// The three video values share facility 27 with consecutive codes 234, 235 and 236, but each
    /// has a different severity. STATUS_VIDEO_HUNG_DISPLAY_DRIVER_THREAD is an error (3222995178),
    /// the _RECOVERED one a warning (2149253355), and the debug-report one informational
    /// (1075511532).
    /// </summary>
    public const long STATUS_VIDEO_HUNG_DISPLAY_DRIVER_THREAD = 3222995178;
    public const long STATUS_VIDEO_HUNG_DISPLAY_DRIVER_THREAD_RECOVERED = 2149253355;
    public const long STATUS_VIDEO_DRIVER_DEBUG_REPORT_REQUEST = 1075511532;
    /// <summary>
    /// The monitor errors are 3221225472 + 29 × 65536 + n, with n from 1 to 9, matching
    /// FACILITY_MONITOR.
    /// </summary>
    public const long STATUS_MONITOR_NO_DESCRIPTOR = 3223126017;
    public const long STATUS_MONITOR_UNKNOWN_DESCRIPTOR_FORMAT = 3223126018;
    public const long STATUS_MONITOR_INVALID_DESCRIPTOR_CHECKSUM = 3223126019;
    public const long STATUS_MONITOR_INVALID_STANDARD_TIMING_BLOCK = 3223126020;
    public const long STATUS_MONITOR_WMI_DATABLOCK_REGISTRATION_FAILED = 3223126021;
    public const long STATUS_MONITOR_INVALID_SERIAL_NUMBER_MONDSC_BLOCK = 3223126022;
    public const long STATUS_MONITOR_INVALID_USER_FRIENDLY_MONDSC_BLOCK = 3223126023;
    public const long STATUS_MONITOR_NO_MORE_DESCRIPTOR_DATA = 3223126024;
    public const long STATUS_MONITOR_INVALID_DETAILED_TIMING_BLOCK = 3223126025;
    /// <summary>
    /// The graphics block uses facility 30, matching FACILITY_GRAPHICS_KERNEL. 3223191552 −
    /// 3221225472 = 1966080 = 30 × 65536 exactly, so this first entry has code 0. Codes come in
    /// bands starting at 0, 256, 512, 768 and higher, so they are not contiguous.
    /// </summary>
    public const long STATUS_GRAPHICS_NOT_EXCLUSIVE_MODE_OWNER = 3223191552;
    public const long STATUS_GRAPHICS_INSUFFICIENT_DMA_BUFFER = 3223191553;
    public const long STATUS_GRAPHICS_INVALID_DISPLAY_ADAPTER = 3223191554;
    public const long STATUS_GRAPHICS_ADAPTER_WAS_RESET = 3223191555;
    public const long STATUS_GRAPHICS_INVALID_DRIVER_MODEL = 3223191556;
    public const long STATUS_GRAPHICS_PRESENT_MODE_CHANGED = 3223191557;
    public const long STATUS_GRAPHICS_PRESENT_OCCLUDED = 3223191558;
    public const long STATUS_GRAPHICS_PRESENT_DENIED = 3223191559;
    public const long STATUS_GRAPHICS_CANNOTCOLORCONVERT = 3223191560;
    public const long STATUS_GRAPHICS_DRIVER_MISMATCH = 3223191561;
    /// <summary>
    /// 1075707914 − 1073741824 = 1966090, which is facility 30 with code 10, informational. Also
    /// informational in this block are MODE_NOT_PINNED, NO_PREFERRED_MODE, DATASET_IS_EMPTY,
    /// NO_MORE_ELEMENTS_IN_DATASET, PATH_CONTENT_GEOMETRY_TRANSFORMATION_NOT_PINNED,
    /// UNKNOWN_CHILD_STATUS, LEADLINK_START_DEFERRED, POLLING_TOO_FREQUENTLY and START_DEFERRED.
    /// IsSuccess returns true for each of them.
    /// </summary>
    public const long STATUS_GRAPHICS_PARTIAL_DATA_POPULATED = 1075707914;
    /// <summary>
    /// 3223191808 − 3221225472 = 1966336 = 30 × 65536 + 256. This starts the next code band in the
    /// graphics facility, and the gap from code 10 before it is deliberate spacing in the code
    /// numbers.
    /// </summary>
    public const long STATUS_GRAPHICS_NO_VIDEO_MEMORY = 3223191808;
    public const long STATUS_GRAPHICS_CANT_LOCK_MEMORY = 3223191809;
    public const long STATUS_GRAPHICS_ALLOCATION_BUSY = 3223191810;
    public const long STATUS_GRAPHICS_TOO_MANY_REFERENCES = 3223191811;
    public const long STATUS_GRAPHICS_TRY_AGAIN_LATER = 3223191812;
    public const long STATUS_GRAPHICS_TRY_AGAIN_NOW = 3223191813;
    public const long STATUS_GRAPHICS_ALLOCATION_INVALID = 3223191814;
    public const long STATUS_GRAPHICS_UNSWIZZLING_APERTURE_UNAVAILABLE = 3223191815;
    public const long STATUS_GRAPHICS_UNSWIZZLING_APERTURE_UNSUPPORTED = 3223191816;
    public const long STATUS_GRAPHICS_CANT_EVICT_PINNED_ALLOCATION = 3223191817;
    public const long STATUS_GRAPHICS_INVALID_ALLOCATION_USAGE = 3223191824;
    public const long STATUS_GRAPHICS_CANT_RENDER_LOCKED_ALLOCATION = 3223191825;
    public const long STATUS_GRAPHICS_ALLOCATION_CLOSED = 3223191826;
    public const long STATUS_GRAPHICS_INVALID_ALLOCATION_INSTANCE = 3223191827;
    public const long STATUS_GRAPHICS_INVALID_ALLOCATION_HANDLE = 3223191828;
    public const long STATUS_GRAPHICS_WRONG_ALLOCATION_DEVICE = 3223191829;
    public const long STATUS_GRAPHICS_ALLOCATION_CONTENT_LOST = 3223191830;
    public const long STATUS_GRAPHICS_GPU_EXCEPTION_ON_DEVICE = 3223192064;
    public const long STATUS_GRAPHICS_INVALID_VIDPN_TOPOLOGY = 3223192320;
    public const long STATUS_GRAPHICS_VIDPN_TOPOLOGY_NOT_SUPPORTED = 3223192321;
    public const long STATUS_GRAPHICS_VIDPN_TOPOLOGY_CURRENTLY_NOT_SUPPORTED = 3223192322;
    public const long STATUS_GRAPHICS_INVALID_VIDPN = 3223192323;
    public const long STATUS_GRAPHICS_INVALID_VIDEO_PRESENT_SOURCE = 3223192324;
    public const long STATUS_GRAPHICS_INVALID_VIDEO_PRESENT_TARGET = 3223192325;
    public const long STATUS_GRAPHICS_VIDPN_MODALITY_NOT_SUPPORTED = 3223192326;
    public const long STATUS_GRAPHICS_MODE_NOT_PINNED = 1075708679;
    public const long STATUS_GRAPHICS_INVALID_VIDPN_SOURCEMODESET = 3223192328;
    public const long STATUS_GRAPHICS_INVALID_VIDPN_TARGETMODESET = 3223192329;
    public const long STATUS_GRAPHICS_INVALID_FREQUENCY = 3223192330;
    public const long STATUS_GRAPHICS_INVALID_ACTIVE_REGION = 3223192331;
    public const long STATUS_GRAPHICS_INVALID_TOTAL_REGION = 3223192332;
    public const long STATUS_GRAPHICS_INVALID_VIDEO_PRESENT_SOURCE_MODE = 3223192336;
    public const long STATUS_GRAPHICS_INVALID_VIDEO_PRESENT_TARGET_MODE = 3223192337;
    public const long STATUS_GRAPHICS_PINNED_MODE_MUST_REMAIN_IN_SET = 3223192338;
    public const long STATUS_GRAPHICS_PATH_ALREADY_IN_TOPOLOGY = 3223192339;
    public const long STATUS_GRAPHICS_MODE_ALREADY_IN_MODESET = 3223192340;
    public const long STATUS_GRAPHICS_INVALID_VIDEOPRESENTSOURCESET = 3223192341;
    public const long STATUS_GRAPHICS_INVALID_VIDEOPRESENTTARGETSET = 3223192342;
    public const long STATUS_GRAPHICS_SOURCE_ALREADY_IN_SET = 3223192343;
    public const long STATUS_GRAPHICS_TARGET_ALREADY_IN_SET = 3223192344;
    public const long STATUS_GRAPHICS_INVALID_VIDPN_PRESENT_PATH = 3223192345;
    public const long STATUS_GRAPHICS_NO_RECOMMENDED_VIDPN_TOPOLOGY = 3223192346;
    public const long STATUS_GRAPHICS_INVALID_MONITOR_FREQUENCYRANGESET = 3223192347;
    public const long STATUS_GRAPHICS_INVALID_MONITOR_FREQUENCYRANGE = 3223192348;
    public const long STATUS_GRAPHICS_FREQUENCYRANGE_NOT_IN_SET = 3223192349;
    public const long STATUS_GRAPHICS_NO_PREFERRED_MODE = 1075708702;
    public const long STATUS_GRAPHICS_FREQUENCYRANGE_ALREADY_IN_SET = 3223192351;
    public const long STATUS_GRAPHICS_STALE_MODESET = 3223192352;
    public const long STATUS_GRAPHICS_INVALID_MONITOR_SOURCEMODESET = 3223192353;
    public const long STATUS_GRAPHICS_INVALID_MONITOR_SOURCE_MODE = 3223192354;
    public const long STATUS_GRAPHICS_NO_RECOMMENDED_FUNCTIONAL_VIDPN = 3223192355;
    public const long STATUS_GRAPHICS_MODE_ID_MUST_BE_UNIQUE = 3223192356;
    public const long STATUS_GRAPHICS_EMPTY_ADAPTER_MONITOR_MODE_SUPPORT_INTERSECTION = 3223192357;
    public const long STATUS_GRAPHICS_VIDEO_PRESENT_TARGETS_LESS_THAN_SOURCES = 3223192358;
    public const long STATUS_GRAPHICS_PATH_NOT_IN_TOPOLOGY = 3223192359;
    public const long STATUS_GRAPHICS_ADAPTER_MUST_HAVE_AT_LEAST_ONE_SOURCE = 3223192360;
    public const long STATUS_GRAPHICS_ADAPTER_MUST_HAVE_AT_LEAST_ONE_TARGET = 3223192361;
    public const long STATUS_GRAPHICS_INVALID_MONITORDESCRIPTORSET = 3223192362;
    public const long STATUS_GRAPHICS_INVALID_MONITORDESCRIPTOR = 3223192363;
    public const long STATUS_GRAPHICS_MONITORDESCRIPTOR_NOT_IN_SET = 3223192364;
    public const long STATUS_GRAPHICS_MONITORDESCRIPTOR_ALREADY_IN_SET = 3223192365;
    public const long STATUS_GRAPHICS_MONITORDESCRIPTOR_ID_MUST_BE_UNIQUE = 3223192366;
    public const long STATUS_GRAPHICS_INVALID_VIDPN_TARGET_SUBSET_TYPE = 3223192367;
    public const long STATUS_GRAPHICS_RESOURCES_NOT_RELATED = 3223192368;
    public const long STATUS_GRAPHICS_SOURCE_ID_MUST_BE_UNIQUE = 3223192369;
    public const long STATUS_GRAPHICS_TARGET_ID_MUST_BE_UNIQUE = 3223192370;
    public const long STATUS_GRAPHICS_NO_AVAILABLE_VIDPN_TARGET = 3223192371;
    public const long STATUS_GRAPHICS_MONITOR_COULD_NOT_BE_ASSOCIATED_WITH_ADAPTER = 3223192372;
    public const long STATUS_GRAPHICS_NO_VIDPNMGR = 3223192373;
    public const long STATUS_GRAPHICS_NO_ACTIVE_VIDPN = 3223192374;
    public const long STATUS_GRAPHICS_STALE_VIDPN_TOPOLOGY = 3223192375;
    public const long STATUS_GRAPHICS_MONITOR_NOT_CONNECTED = 3223192376;
    public const long STATUS_GRAPHICS_SOURCE_NOT_IN_TOPOLOGY = 3223192377;
    public const long STATUS_GRAPHICS_INVALID_PRIMARYSURFACE_SIZE = 3223192378;
    public const long STATUS_GRAPHICS_INVALID_VISIBLEREGION_SIZE = 3223192379;
    public const long STATUS_GRAPHICS_INVALID_STRIDE = 3223192380;
    public const long STATUS_GRAPHICS_INVALID_PIXELFORMAT = 3223192381;
    public const long STATUS_GRAPHICS_INVALID_COLORBASIS = 3223192382;
    public const long STATUS_GRAPHICS_INVALID_PIXELVALUEACCESSMODE = 3223192383;
    public const long STATUS_GRAPHICS_TARGET_NOT_IN_TOPOLOGY = 3223192384;
    public const long STATUS_GRAPHICS_NO_DISPLAY_MODE_MANAGEMENT_SUPPORT = 3223192385;
    public const long STATUS_GRAPHICS_VIDPN_SOURCE_IN_USE = 3223192386;
    public const long STATUS_GRAPHICS_CANT_ACCESS_ACTIVE_VIDPN = 3223192387;
    public const long STATUS_GRAPHICS_INVALID_PATH_IMPORTANCE_ORDINAL = 3223192388;
    public const long STATUS_GRAPHICS_INVALID_PATH_CONTENT_GEOMETRY_TRANSFORMATION = 3223192389;
    public const long STATUS_GRAPHICS_PATH_CONTENT_GEOMETRY_TRANSFORMATION_NOT_SUPPORTED = 3223192390;
    public const long STATUS_GRAPHICS_INVALID_GAMMA_RAMP = 3223192391;
    public const long STATUS_GRAPHICS_GAMMA_RAMP_NOT_SUPPORTED = 3223192392;
    public const long STATUS_GRAPHICS_MULTISAMPLING_NOT_SUPPORTED = 3223192393;
    public const long STATUS_GRAPHICS_MODE_NOT_IN_MODESET = 3223192394;
    public const long STATUS_GRAPHICS_DATASET_IS_EMPTY = 1075708747;
    public const long STATUS_GRAPHICS_NO_MORE_ELEMENTS_IN_DATASET = 1075708748;
    public const long STATUS_GRAPHICS_INVALID_VIDPN_TOPOLOGY_RECOMMENDATION_REASON = 3223192397;
    public const long STATUS_GRAPHICS_INVALID_PATH_CONTENT_TYPE = 3223192398;
    public const long STATUS_GRAPHICS_INVALID_COPYPROTECTION_TYPE = 3223192399;
    public const long STATUS_GRAPHICS_UNASSIGNED_MODESET_ALREADY_EXISTS = 3223192400;
    public const long STATUS_GRAPHICS_PATH_CONTENT_GEOMETRY_TRANSFORMATION_NOT_PINNED = 1075708753;
    public const long STATUS_GRAPHICS_INVALID_SCANLINE_ORDERING = 3223192402;
    public const long STATUS_GRAPHICS_TOPOLOGY_CHANGES_NOT_ALLOWED = 3223192403;
    public const long STATUS_GRAPHICS_NO_AVAILABLE_IMPORTANCE_ORDINALS = 3223192404;
    public const long STATUS_GRAPHICS_INCOMPATIBLE_PRIVATE_FORMAT = 3223192405;
    public const long STATUS_GRAPHICS_INVALID_MODE_PRUNING_ALGORITHM = 3223192406;
    public const long STATUS_GRAPHICS_INVALID_MONITOR_CAPABILITY_ORIGIN = 3223192407;
    public const long STATUS_GRAPHICS_INVALID_MONITOR_FREQUENCYRANGE_CONSTRAINT = 3223192408;
    public const long STATUS_GRAPHICS_MAX_NUM_PATHS_REACHED = 3223192409;
    public const long STATUS_GRAPHICS_CANCEL_VIDPN_TOPOLOGY_AUGMENTATION = 3223192410;
    public const long STATUS_GRAPHICS_INVALID_CLIENT_TYPE = 3223192411;
    public const long STATUS_GRAPHICS_CLIENTVIDPN_NOT_SET = 3223192412;
    public const long STATUS_GRAPHICS_SPECIFIED_CHILD_ALREADY_CONNECTED = 3223192576;
    public const long STATUS_GRAPHICS_CHILD_DESCRIPTOR_NOT_SUPPORTED = 3223192577;
    public const long STATUS_GRAPHICS_UNKNOWN_CHILD_STATUS = 1075708975;
    public const long STATUS_GRAPHICS_NOT_A_LINKED_ADAPTER = 3223192624;
    public const long STATUS_GRAPHICS_LEADLINK_NOT_ENUMERATED = 3223192625;
    public const long STATUS_GRAPHICS_CHAINLINKS_NOT_ENUMERATED = 3223192626;
    public const long STATUS_GRAPHICS_ADAPTER_CHAIN_NOT_READY = 3223192627;
    public const long STATUS_GRAPHICS_CHAINLINKS_NOT_STARTED = 3223192628;
    public const long STATUS_GRAPHICS_CHAINLINKS_NOT_POWERED_ON = 3223192629;
    public const long STATUS_GRAPHICS_INCONSISTENT_DEVICE_LINK_STATE = 3223192630;
    public const long STATUS_GRAPHICS_LEADLINK_START_DEFERRED = 1075708983;
    public const long STATUS_GRAPHICS_NOT_POST_DEVICE_DRIVER = 3223192632;
    public const long STATUS_GRAPHICS_POLLING_TOO_FREQUENTLY = 1075708985;
    public const long STATUS_GRAPHICS_START_DEFERRED = 1075708986;
    public const long STATUS_GRAPHICS_ADAPTER_ACCESS_NOT_EXCLUDED = 3223192635;
    public const long STATUS_GRAPHICS_OPM_NOT_SUPPORTED = 3223192832;
    public const long STATUS_GRAPHICS_COPP_NOT_SUPPORTED = 3223192833;
    public const long STATUS_GRAPHICS_UAB_NOT_SUPPORTED = 3223192834;
    public const long STATUS_GRAPHICS_OPM_INVALID_ENCRYPTED_PARAMETERS = 3223192835;
    public const long STATUS_GRAPHICS_OPM_NO_PROTECTED_OUTPUTS_EXIST = 3223192837;
    public const long STATUS_GRAPHICS_OPM_INTERNAL_ERROR = 3223192843;
    public const long STATUS_GRAPHICS_OPM_INVALID_HANDLE = 3223192844;
    public const long STATUS_GRAPHICS_PVP_INVALID_CERTIFICATE_LENGTH = 3223192846;
    public const long STATUS_GRAPHICS_OPM_SPANNING_MODE_ENABLED = 3223192847;
    public const long STATUS_GRAPHICS_OPM_THEATER_MODE_ENABLED = 3223192848;
    public const long STATUS_GRAPHICS_PVP_HFS_FAILED = 3223192849;
    public const long STATUS_GRAPHICS_OPM_INVALID_SRM = 3223192850;
    public const long STATUS_GRAPHICS_OPM_OUTPUT_DOES_NOT_SUPPORT_HDCP = 3223192851;
    public const long STATUS_GRAPHICS_OPM_OUTPUT_DOES_NOT_SUPPORT_ACP = 3223192852;
    public const long STATUS_GRAPHICS_OPM_OUTPUT_DOES_NOT_SUPPORT_CGMSA = 3223192853;
    public const long STATUS_GRAPHICS_OPM_HDCP_SRM_NEVER_SET = 3223192854;
    public const long STATUS_GRAPHICS_OPM_RESOLUTION_TOO_HIGH = 3223192855;
    public const long STATUS_GRAPHICS_OPM_ALL_HDCP_HARDWARE_ALREADY_IN_USE = 3223192856;
    public const long STATUS_GRAPHICS_OPM_PROTECTED_OUTPUT_NO_LONGER_EXISTS = 3223192858;
    public const long STATUS_GRAPHICS_OPM_PROTECTED_OUTPUT_DOES_NOT_HAVE_COPP_SEMANTICS = 3223192860;
    public const long STATUS_GRAPHICS_OPM_INVALID_INFORMATION_REQUEST = 3223192861;
    public const long STATUS_GRAPHICS_OPM_DRIVER_INTERNAL_ERROR = 3223192862;
    public const long STATUS_GRAPHICS_OPM_PROTECTED_OUTPUT_DOES_NOT_HAVE_OPM_SEMANTICS = 3223192863;
    public const long STATUS_GRAPHICS_OPM_SIGNALING_NOT_SUPPORTED = 3223192864;
    public const long STATUS_GRAPHICS_OPM_INVALID_CONFIGURATION_REQUEST = 3223192865;
    public const long STATUS_GRAPHICS_I2C_NOT_SUPPORTED = 3223192960;
    public const long STATUS_GRAPHICS_I2C_DEVICE_DOES_NOT_EXIST = 3223192961;
    public const long STATUS_GRAPHICS_I2C_ERROR_TRANSMITTING_DATA = 3223192962;
    public const long STATUS_GRAPHICS_I2C_ERROR_RECEIVING_DATA = 3223192963;
    public const long STATUS_GRAPHICS_DDCCI_VCP_NOT_SUPPORTED = 3223192964;
    public const long STATUS_GRAPHICS_DDCCI_INVALID_DATA = 3223192965;
    public const long STATUS_GRAPHICS_DDCCI_MONITOR_RETURNED_INVALID_TIMING_STATUS_BYTE = 3223192966;
    public const long STATUS_GRAPHICS_DDCCI_INVALID_CAPABILITIES_STRING = 3223192967;
    public const long STATUS_GRAPHICS_MCA_INTERNAL_ERROR = 3223192968;
    public const long STATUS_GRAPHICS_DDCCI_INVALID_MESSAGE_COMMAND = 3223192969;
    public const long STATUS_GRAPHICS_DDCCI_INVALID_MESSAGE_LENGTH = 3223192970;
    public const long STATUS_GRAPHICS_DDCCI_INVALID_MESSAGE_CHECKSUM = 3223192971;
    public const long STATUS_GRAPHICS_INVALID_PHYSICAL_MONITOR_HANDLE = 3223192972;
    public const long STATUS_GRAPHICS_MONITOR_NO_LONGER_EXISTS = 3223192973;
    public const long STATUS_GRAPHICS_ONLY_CONSOLE_SESSION_SUPPORTED = 3223193056;
    public const long STATUS_GRAPHICS_NO_DISPLAY_DEVICE_CORRESPONDS_TO_NAME = 3223193057;
    public const long STATUS_GRAPHICS_DISPLAY_DEVICE_NOT_ATTACHED_TO_DESKTOP = 3223193058;
    public const long STATUS_GRAPHICS_MIRRORING_DEVICES_NOT_SUPPORTED = 3223193059;
    public const long STATUS_GRAPHICS_INVALID_POINTER = 3223193060;
    public const long STATUS_GRAPHICS_NO_MONITORS_CORRESPOND_TO_DISPLAY_DEVICE = 3223193061;
    public const long STATUS_GRAPHICS_PARAMETER_ARRAY_TOO_SMALL = 3223193062;
    public const long STATUS_GRAPHICS_INTERNAL_ERROR = 3223193063;
    public const long STATUS_GRAPHICS_SESSION_TYPE_CHANGE_IN_PROGRESS = 3223193064;
    /// <summary>
    /// The FVE errors are 3221225472 + 33 × 65536 + n, with n from 0 to 35. 3223388160 − 3221225472
    /// = 2162688 = 33 × 65536, so STATUS_FVE_LOCKED_VOLUME has code 0.
    /// </summary>
    public const long STATUS_FVE_LOCKED_VOLUME = 3223388160;
    public const long STATUS_FVE_NOT_ENCRYPTED = 3223388161;
    public const long STATUS_FVE_BAD_INFORMATION = 3223388162;
    public const long STATUS_FVE_TOO_SMALL = 3223388163;
    public const long STATUS_FVE_FAILED_WRONG_FS = 3223388164;
    public const long STATUS_FVE_FAILED_BAD_FS = 3223388165;
    public const long STATUS_FVE_FS_NOT_EXTENDED = 3223388166;
    public const long STATUS_FVE_FS_MOUNTED = 3223388167;
    public const long STATUS_FVE_NO_LICENSE = 3223388168;
    public const long STATUS_FVE_ACTION_NOT_ALLOWED = 3223388169;
    public const long STATUS_FVE_BAD_DATA = 3223388170;
    public const long STATUS_FVE_VOLUME_NOT_BOUND = 3223388171;
    public const long STATUS_FVE_NOT_DATA_VOLUME = 3223388172;
    public const long STATUS_FVE_CONV_READ_ERROR = 3223388173;
    public const long STATUS_FVE_CONV_WRITE_ERROR = 3223388174;
    public const long STATUS_FVE_OVERLAPPED_UPDATE = 3223388175;
    public const long STATUS_FVE_FAILED_SECTOR_SIZE = 3223388176;
    public const long STATUS_FVE_FAILED_AUTHENTICATION = 3223388177;
    public const long STATUS_FVE_NOT_OS_VOLUME = 3223388178;
    public const long STATUS_FVE_KEYFILE_NOT_FOUND = 3223388179;
    public const long STATUS_FVE_KEYFILE_INVALID = 3223388180;
    public const long STATUS_FVE_KEYFILE_NO_VMK = 3223388181;
    public const long STATUS_FVE_TPM_DISABLED = 3223388182;
    public const long STATUS_FVE_TPM_SRK_AUTH_NOT_ZERO = 3223388183;
    public const long STATUS_FVE_TPM_INVALID_PCR = 3223388184;
    public const long STATUS_FVE_TPM_NO_VMK = 3223388185;
    public const long STATUS_FVE_PIN_INVALID = 3223388186;
    public const long STATUS_FVE_AUTH_INVALID_APPLICATION = 3223388187;
    public const long STATUS_FVE_AUTH_INVALID_CONFIG = 3223388188;
    public const long STATUS_FVE_DEBUGGER_ENABLED = 3223388189;
    public const long STATUS_FVE_DRY_RUN_FAILED = 3223388190;
    public const long STATUS_FVE_BAD_METADATA_POINTER = 3223388191;
    public const long STATUS_FVE_OLD_METADATA_COPY = 3223388192;
    public const long STATUS_FVE_REBOOT_REQUIRED = 3223388193;
    public const long STATUS_FVE_RAW_ACCESS = 3223388194;
    public const long STATUS_FVE_RAW_BLOCKED = 3223388195;
    /// <summary>
    /// The FWP errors are 3221225472 + 34 × 65536 + n, matching FACILITY_FWP_ERROR_CODE. Codes run
    /// from 1 to 57 and then start a second band at 256 with STATUS_FWP_TCPIP_NOT_READY (3223453952
    /// − 3221225472 = 2228480 = 2228224 + 256).
    /// </summary>
    public const long STATUS_FWP_CALLOUT_NOT_FOUND = 3223453697;
    public const long STATUS_FWP_CONDITION_NOT_FOUND = 3223453698;
    public const long STATUS_FWP_FILTER_NOT_FOUND = 3223453699;
    public const long STATUS_FWP_LAYER_NOT_FOUND = 3223453700;
    public const long STATUS_FWP_PROVIDER_NOT_FOUND = 3223453701;
    public const long STATUS_FWP_PROVIDER_CONTEXT_NOT_FOUND = 3223453702;
    public const long STATUS_FWP_SUBLAYER_NOT_FOUND = 3223453703;
    public const long STATUS_FWP_NOT_FOUND = 3223453704;
    public const long STATUS_FWP_ALREADY_EXISTS = 3223453705;
    public const long STATUS_FWP_IN_USE = 3223453706;
    public const long STATUS_FWP_DYNAMIC_SESSION_IN_PROGRESS = 3223453707;
    public const long STATUS_FWP_WRONG_SESSION = 3223453708;
    public const long STATUS_FWP_NO_TXN_IN_PROGRESS = 3223453709;
    public const long STATUS_FWP_TXN_IN_PROGRESS = 3223453710;
    public const long STATUS_FWP_TXN_ABORTED = 3223453711;
    public const long STATUS_FWP_SESSION_ABORTED = 3223453712;
    public const long STATUS_FWP_INCOMPATIBLE_TXN = 3223453713;
    public const long STATUS_FWP_TIMEOUT = 3223453714;
    public const long STATUS_FWP_NET_EVENTS_DISABLED = 3223453715;
    public const long STATUS_FWP_INCOMPATIBLE_LAYER = 3223453716;
    public const long STATUS_FWP_KM_CLIENTS_ONLY = 3223453717;
    public const long STATUS_FWP_LIFETIME_MISMATCH = 3223453718;
    public const long STATUS_FWP_BUILTIN_OBJECT = 3223453719;
    public const long STATUS_FWP_TOO_MANY_CALLOUTS = 3223453720;
    public const long STATUS_FWP_NOTIFICATION_DROPPED = 3223453721;
    public const long STATUS_FWP_TRAFFIC_MISMATCH = 3223453722;
    public const long STATUS_FWP_INCOMPATIBLE_SA_STATE = 3223453723;
    public const long STATUS_FWP_NULL_POINTER = 3223453724;
    public const long STATUS_FWP_INVALID_ENUMERATOR = 3223453725;
    public const long STATUS_FWP_INVALID_FLAGS = 3223453726;
    public const long STATUS_FWP_INVALID_NET_MASK = 3223453727;
    public const long STATUS_FWP_INVALID_RANGE = 3223453728;
    public const long STATUS_FWP_INVALID_INTERVAL = 3223453729;
    public const long STATUS_FWP_ZERO_LENGTH_ARRAY = 3223453730;
    public const long STATUS_FWP_NULL_DISPLAY_NAME = 3223453731;
    public const long STATUS_FWP_INVALID_ACTION_TYPE = 3223453732;
    public const long STATUS_FWP_INVALID_WEIGHT = 3223453733;
    public const long STATUS_FWP_MATCH_TYPE_MISMATCH = 3223453734;
    public const long STATUS_FWP_TYPE_MISMATCH = 3223453735;
    public const long STATUS_FWP_OUT_OF_BOUNDS = 3223453736;
    public const long STATUS_FWP_RESERVED = 3223453737;
    public const long STATUS_FWP_DUPLICATE_CONDITION = 3223453738;
    public const long STATUS_FWP_DUPLICATE_KEYMOD = 3223453739;
    public const long STATUS_FWP_ACTION_INCOMPATIBLE_WITH_LAYER = 3223453740;
    public const long STATUS_FWP_ACTION_INCOMPATIBLE_WITH_SUBLAYER = 3223453741;
    public const long STATUS_FWP_CONTEXT_INCOMPATIBLE_WITH_LAYER = 3223453742;
    public const long STATUS_FWP_CONTEXT_INCOMPATIBLE_WITH_CALLOUT = 3223453743;
    public const long STATUS_FWP_INCOMPATIBLE_AUTH_METHOD = 3223453744;
    public const long STATUS_FWP_INCOMPATIBLE_DH_GROUP = 3223453745;
    public const long STATUS_FWP_EM_NOT_SUPPORTED = 3223453746;
    public const long STATUS_FWP_NEVER_MATCH = 3223453747;
    public const long STATUS_FWP_PROVIDER_CONTEXT_MISMATCH = 3223453748;
    public const long STATUS_FWP_INVALID_PARAMETER = 3223453749;
    public const long STATUS_FWP_TOO_MANY_SUBLAYERS = 3223453750;
    public const long STATUS_FWP_CALLOUT_NOTIFICATION_FAILED = 3223453751;
    public const long STATUS_FWP_INVALID_AUTH_TRANSFORM = 3223453752;
    public const long STATUS_FWP_INVALID_CIPHER_TRANSFORM = 3223453753;
    public const long STATUS_FWP_TCPIP_NOT_READY = 3223453952;
    public const long STATUS_FWP_INJECT_HANDLE_CLOSING = 3223453953;
    public const long STATUS_FWP_INJECT_HANDLE_STALE = 3223453954;
    public const long STATUS_FWP_CANNOT_PEND = 3223453955;
    /// <summary>
    /// The NDIS errors are 3221225472 + 35 × 65536 + n, matching FACILITY_NDIS_ERROR_CODE.
    /// STATUS_NDIS_CLOSING has code 2, and the run reaches code 47 at STATUS_NDIS_LOW_POWER_STATE.
    /// </summary>
    public const long STATUS_NDIS_CLOSING = 3223519234;
    public const long STATUS_NDIS_BAD_VERSION = 3223519236;
    public const long STATUS_NDIS_BAD_CHARACTERISTICS = 3223519237;
    public const long STATUS_NDIS_ADAPTER_NOT_FOUND = 3223519238;
    public const long STATUS_NDIS_OPEN_FAILED = 3223519239;
    public const long STATUS_NDIS_DEVICE_FAILED = 3223519240;
    public const long STATUS_NDIS_MULTICAST_FULL = 3223519241;
    public const long STATUS_NDIS_MULTICAST_EXISTS = 3223519242;
    public const long STATUS_NDIS_MULTICAST_NOT_FOUND = 3223519243;
    public const long STATUS_NDIS_REQUEST_ABORTED = 3223519244;
    public const long STATUS_NDIS_RESET_IN_PROGRESS = 3223519245;
    /// <summary>
    /// 3223519419 − 3221225472 = 2293947 = 35 × 65536 + 187, so its code is 187. It does not
    /// continue the 13, 15, ... sequence of the lines around it, and a range check over this
    /// block's small codes would not include it.
    /// </summary>
    public const long STATUS_NDIS_NOT_SUPPORTED = 3223519419;
    public const long STATUS_NDIS_INVALID_PACKET = 3223519247;
    public const long STATUS_NDIS_ADAPTER_NOT_READY = 3223519249;
    public const long STATUS_NDIS_INVALID_LENGTH = 3223519252;
    public const long STATUS_NDIS_INVALID_DATA = 3223519253;
    public const long STATUS_NDIS_BUFFER_TOO_SHORT = 3223519254;
    public const long STATUS_NDIS_INVALID_OID = 3223519255;
    public const long STATUS_NDIS_ADAPTER_REMOVED = 3223519256;
    public const long STATUS_NDIS_UNSUPPORTED_MEDIA = 3223519257;
    public const long STATUS_NDIS_GROUP_ADDRESS_IN_USE = 3223519258;
    public const long STATUS_NDIS_FILE_NOT_FOUND = 3223519259;
    public const long STATUS_NDIS_ERROR_READING_FILE = 3223519260;
    public const long STATUS_NDIS_ALREADY_MAPPED = 3223519261;
    public const long STATUS_NDIS_RESOURCE_CONFLICT = 3223519262;
    public const long STATUS_NDIS_MEDIA_DISCONNECTED = 3223519263;
    public const long STATUS_NDIS_INVALID_ADDRESS = 3223519266;
    /// <summary>
    /// Its code is 16 (3223519248 − 3221225472 − 2293760). It is listed after code 34, so the NDIS
    /// constants are not in numeric order and the listing order cannot be used to find neighbours.
    /// </summary>
    public const long STATUS_NDIS_INVALID_DEVICE_REQUEST = 3223519248;
    public const long STATUS_NDIS_PAUSED = 3223519274;
    public const long STATUS_NDIS_INTERFACE_NOT_FOUND = 3223519275;
    public const long STATUS_NDIS_UNSUPPORTED_REVISION = 3223519276;
    public const long STATUS_NDIS_INVALID_PORT = 3223519277;
    public const long STATUS_NDIS_INVALID_PORT_STATE = 3223519278;
    public const long STATUS_NDIS_LOW_POWER_STATE = 3223519279;
    /// <summary>
    /// 3223527424 − 3221225472 = 2301952 = 35 × 65536 + 8192, so the DOT11 errors stay in facility
    /// 35 but use a code band starting at 8192.
    /// </summary>
    public const long STATUS_NDIS_DOT11_AUTO_CONFIG_ENABLED = 3223527424;
    public const long STATUS_NDIS_DOT11_MEDIA_IN_USE = 3223527425;
    public const long STATUS_NDIS_DOT11_POWER_STATE_INVALID = 3223527426;
    /// <summary>
    /// 1076035585 − 1073741824 = 2293761 = 35 × 65536 + 1. This is informational with code 1 in the
    /// NDIS facility, the same code that no NDIS error uses.
    /// </summary>
    public const long STATUS_NDIS_INDICATION_REQUIRED = 1076035585;
    /// <summary>
    /// The IPSEC errors are 3221225472 + 54 × 65536 + n, with n from 1 to 7. They are the largest
    /// values in the table and carry the highest facility number any constant here uses.
    /// </summary>
    public const long STATUS_IPSEC_BAD_SPI = 3224764417;
    public const long STATUS_IPSEC_SA_LIFETIME_EXPIRED = 3224764418;
    public const long STATUS_IPSEC_WRONG_SA = 3224764419;
    public const long STATUS_IPSEC_REPLAY_CHECK_FAILED = 3224764420;
    public const long STATUS_IPSEC_INVALID_PACKET = 3224764421;
    public const long STATUS_IPSEC_INTEGRITY_CHECK_FAILED = 3224764422;
    public const long STATUS_IPSEC_CLEAR_TEXT_DROP = 3224764423;

    /// <summary>
    /// Builds a filter-manager status from x by keeping x's two severity bits and its low 15 bits,
    /// replacing the middle bits with facility 28 and forcing bit 30 on. Because bit 30 is always
    /// set, the result's severity is 1 or 3, never 0 or 2. IsWarning is false for every result, and
    /// IsInformation is true exactly when bit 31 of x was clear.
    /// </summary>
    static public long FILTER_FLT_NTSTATUS_FROM_HRESULT(long x)
    {
      // In C#, & binds tighter than |, so this is 1835008 | 1073741824 | (x & 3221258239). The
      // mask is 3221225472 + 32767: it keeps bits 30, 31 and 0 to 14 and clears every bit above
      // 31, so a sign-extended negative x gives the same result as its 32-bit form. Worked
      // examples: x = 5 gives 1075576837, x = 2147483653 gives 3223060485, and x = 32768 loses its
      // only set bit and gives 1075576832.
      return 1835008 | NtStatus.STATUS_OBJECT_NAME_EXISTS | x & 3221258239;
    }

    /// <summary>
    /// Maps a positive Win32-style number to an error-severity status in the NTWIN32 facility; zero
    /// and negative inputs come back untouched. Every result for x &gt; 0 lies between 3221684224
    /// and 3221749759, so IsError is true and IsSuccess false for all of them.
    /// </summary>
    static public long FromWin32(long x)
    {
      // By the same precedence rule this is 458752 | 3221225472 | (x & 65535), so only the low 16
      // bits of x survive. For example, x = 5 gives 3221684229, and x = 65541 gives that same
      // 3221684229 because bit 16 is dropped. x = 65536 gives 3221684224, an error with code 0
      // even though the input was non-zero.
      if (x > 0) return 458752 | 3221225472 | x & 65535;
      // For x = 0 this returns 0, which is STATUS_SUCCESS. A negative x is returned with no
      // masking, so its sign and high bits remain. For any negative value down to −2147483648,
      // IsSuccess sees bit 31 set and returns false, while all three severity tests see a negative
      // shift result and return false.
      return x;
    }

    /// <summary>
    /// Tests bit 31 alone, so severity 0 and severity 1 both count as success, and severities 2 and
    /// 3 do not. For example, STATUS_PENDING (259) and STATUS_OBJECT_NAME_EXISTS (1073741824)
    /// return true, while STATUS_NO_MORE_FILES (2147483654) and STATUS_ACCESS_DENIED (3221225506)
    /// return false.
    /// </summary>
    static public bool IsSuccess(long Status)
    {
        // The mask is 2147483648 and the test is done in 64 bits, so bits above 31 are ignored.
        // The value 4294967296, which has only bit 32 set, therefore passes as success, and so
        // does any value whose low 32 bits have bit 31 clear.
        return ((Status & 0x80000000L) == 0);
    }

    /// <summary>
    /// True only for a non-negative value below 4294967296 whose top two 32-bit bits are 0 and 1,
    /// which is the range 1073741824 to 2147483647. For example, STATUS_IMAGE_NOT_AT_BASE
    /// (1073741827) gives true, while 0 and STATUS_TIMEOUT (258) shift to 0 and give false.
    /// </summary>
    static public bool IsInformation(long Status)
    {
        // On a long, >> is an arithmetic shift, so the whole 64-bit value is divided by 2^30 and
        // rounded down. Non-negative inputs below 4294967296 give 0 to 3. A negative input gives a
        // negative result, for example −1073741823 >> 30 is −1, so it never equals 1.
        return ((Status >> 30) == STATUS_SEVERITY_INFORMATIONAL);
    }

    /// <summary>
    /// True for values from 2147483648 to 3221225471. No status built by
    /// FILTER_FLT_NTSTATUS_FROM_HRESULT can satisfy it, because that helper always sets bit 30.
    /// Worked example: STATUS_NO_MORE_FILES (2147483654) &gt;&gt; 30 is 2, which gives true.
    /// </summary>
    static public bool IsWarning(long Status)
    {
        // Compares the shift result against 2. Because the comparison is exact, a value of
        // 6442450944 or more, which shifts to 6 or higher, is never reported as a warning even
        // when its low 32 bits would be, and neither is a negative value.
        return ((Status >> 30) == STATUS_SEVERITY_WARNING);
    }

    /// <summary>
    /// True for values from 3221225472 to 4294967295, which includes every result FromWin32 builds
    /// from a positive input. Worked example: STATUS_ACCESS_DENIED (3221225506) &gt;&gt; 30 is 3,
    /// which gives true.
    /// </summary>
    static public bool IsError(long Status)
    {
        // Because the comparison is exactly 3, the same code stored as a sign-extended int gives
        // false. For example, 3221225473 yields true, but its int form −1073741823 shifts to −1
        // and yields false, even though IsSuccess also rejects it.
        return ((Status >> 30) == STATUS_SEVERITY_ERROR);
    }
  }

}
