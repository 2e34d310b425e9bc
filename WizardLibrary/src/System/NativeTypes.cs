/*
 * Declares managed counterparts of Windows file-system constants and records: stream identifiers
 * and attributes, access masks, create-file flags, volume capability bits, move and copy options,
 * reparse tags, a copy-progress callback, and NT volume information records. The file holds type
 * definitions only and calls nothing itself. Most enums are bit masks meant to be combined with
 * bitwise OR. The structs marked sequential keep their declared field order, so their in-memory
 * layout follows the order written here.
 */
using System;
using System.Runtime.InteropServices;

namespace System
{
    public enum FileStreamID : int
    {
        /// <summary>
        /// Values run from 0 to 0x0A in steps of one, so this is a plain identifier, not a bit
        /// mask.
        /// </summary>
        INVALID = 0x00000000,
        DATA = 0x00000001,
        EA_DATA = 0x00000002,
        SECURITY_DATA = 0x00000003,
        ALTERNATE_DATA = 0x00000004,
        LINK = 0x00000005,
        PROPERTY_DATA = 0x00000006,
        OBJECT_ID = 0x00000007,
        REPARSE_DATA = 0x00000008,
        SPARSE_BLOCK = 0x00000009,
        TXFS_DATA = 0x0000000A,
    }

    public enum FileStreamAttributes : int
    {
        /// <summary>
        /// NORMAL is zero, so it can only mean that no other attribute bit is set. The remaining
        /// values are single bits that can be ORed together.
        /// </summary>
        NORMAL = 0x00000000,
        MODIFIED_WHEN_READ = 0x00000001,
        CONTAINS_SECURITY = 0x00000002,
        CONTAINS_PROPERTIES = 0x00000004,
        SPARSE = 0x00000008
    }

    public enum NTSTATUS_severity :int
    {
        /// <summary>
        /// Implicit values are 0 to 3 in declaration order, so reordering these members changes
        /// their numbers.
        /// </summary>
        Success,
        Information,
        Warning,
        Error,
    }

    public enum NT_STATUS : int
    {
        Success,
        Warning,
        Error,
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct LUID
    {
        /// <summary>
        /// Unsigned low half first, signed high half second: together they form one 64-bit
        /// identifier. Swapping the two fields would change the layout.
        /// </summary>
        public UInt32 LowPart;
        public int HighPart;
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct LUID_AND_ATTRIBUTES
    {
        /// <summary>
        /// Embeds a LUID inline, followed by a 32-bit attribute mask.
        /// </summary>
        public LUID Luid;
        public UInt32 Attributes;
    }

    /// <summary>
    /// Declared as uint because most tags have the top bit set (0x8000000A and up), which an int
    /// could not hold.
    /// </summary>
    public enum IO_REPARSE_TAG : uint
    {
        DFS                = 0x8000000A,
        DFSR               = 0x80000012,
        HSM                = 0xC0000004,
        HSM2               = 0x80000006,
        MOUNT_POINT        = 0xA0000003,
        NONE               = 0,
        SIS                = 0x80000007,
        SYMLINK            = 0xA000000C,
    }

    public enum Win32FileAccess : uint
    {
        None = 0,

        /// <summary>
        /// Several names share one bit, as file and directory aliases; READ_DATA and LIST_DIRECTORY
        /// are both 1. Bit tests on a value cannot tell the aliases apart.
        /// </summary>
        READ_DATA = 0x00000001,
        LIST_DIRECTORY = 0x00000001,

        WRITE_DATA = 0x00000002,
        ADD_FILE = 0x00000002,

        APPEND_DATA = 0x00000004,
        ADD_SUBDIRECTORY = 0x00000004,
        CREATE_PIPE_INSTANCE = 0x00000004,

        READ_EA = 0x00000008,

        WRITE_EA = 0x00000010,

        EXECUTE = 0x00000020,
        TRAVERSE = 0x00000020,

        DELETE_CHILD = 0x00000040,

        READ_ATTRIBUTES = 0x00000080,

        WRITE_ATTRIBUTES = 0x00000100,

        /// <summary>
        /// The low nine bits 0x1 to 0x100 sum to 0x1FF. ALL_ACCESS sets every one of them.
        /// </summary>
        ALL_ACCESS = 0x001F01FF,
        /// <summary>
        /// Trace: 0x89 = READ_ATTRIBUTES 0x80 | READ_EA 0x8 | READ_DATA 0x1, plus the upper bits
        /// 0x00120000. GENERIC_WRITE's low part 0x116 is WRITE_ATTRIBUTES | WRITE_EA | APPEND_DATA
        /// | WRITE_DATA, and GENERIC_EXECUTE's 0xA0 is READ_ATTRIBUTES | EXECUTE.
        /// </summary>
        GENERIC_READ = 0x00120089,
        GENERIC_WRITE = 0x00120116,
        GENERIC_EXECUTE = 0x001200A0,
    }

    public enum CreateFileOptions : uint
    {
        None = 0,
        /// <summary>
        /// Attribute bits sit at 0x00010000 and below, while behaviour flags start at 0x00080000.
        /// The two groups never overlap, so one value can carry both. WRITE_THROUGH at 0x80000000
        /// is why the type is uint.
        /// </summary>
        ATTRIBUTE_READONLY = 0x00000001,
        ATTRIBUTE_HIDDEN = 0x00000002,
        ATTRIBUTE_SYSTEM = 0x00000004,
        ATTRIBUTE_DIRECTORY = 0x00000010,
        ATTRIBUTE_ARCHIVE = 0x00000020,
        ATTRIBUTE_DEVICE = 0x00000040,
        ATTRIBUTE_NORMAL = 0x00000080,
        ATTRIBUTE_TEMPORARY = 0x00000100,
        ATTRIBUTE_SPARSE_FILE = 0x00000200,
        ATTRIBUTE_REPARSE_POINT = 0x00000400,
        ATTRIBUTE_COMPRESSED = 0x00000800,
        ATTRIBUTE_OFFLINE = 0x00001000,
        ATTRIBUTE_NOT_CONTENT_INDEXED = 0x00002000,
        ATTRIBUTE_ENCRYPTED = 0x00004000,
        ATTRIBUTE_VIRTUAL = 0x00010000,
        WRITE_THROUGH = 0x80000000,
        OVERLAPPED = 0x40000000,
        NO_BUFFERING = 0x20000000,
        RANDOM_ACCESS = 0x10000000,
        SEQUENTIAL_SCAN = 0x08000000,
        DELETE_ON_CLOSE = 0x04000000,
        BACKUP_SEMANTICS = 0x02000000,
        POSIX_SEMANTICS = 0x01000000,
        OPEN_REPARSE_POINT = 0x00200000,
        OPEN_NO_RECALL = 0x00100000,
        FIRST_PIPE_INSTANCE = 0x00080000,
    }

    public enum VolumeCaps : uint
    {
        CasePreservedNames = 2,
        CaseSensitiveNames = 1,
        Compression = 0x10,
        NamedStreams = 0x40000,
        PersistentAcls = 8,
        ReadOnly = 0x80000,
        SequentialWriteOnce = 0x100000,
        Encription = 0x20000,
        ObjectIDs = 0x10000,
        ReparsePoints = 0x80,
        SparseFiles = 0x40,
        Transactions = 0x200000,
        UnicodeNames = 4,
        VolumeCompressed = 0x8000,
        Quotas = 0x20,
    }

    /// <summary>
    /// Int-backed flag values, meant to be ORed, e.g. ReplaceExisting | WriteThrough = 9.
    /// </summary>
    public enum MoveFileOptions
    {
        CopyAllowed = 2,
        CreateHardLink = 16,
        DelayUntilReboot = 4,
        FailIfNotTrackable = 0x20,
        ReplaceExisting = 1,
        WriteThrough = 8,
    }

    public enum FileBinaryType
    {
        /// <summary>
        /// Implicit values are 0 to 6 in declaration order. None is set to -1 so it cannot collide
        /// with a real type.
        /// </summary>
        Binary_32,
        Binary_DOS,
        Binary_WOW,
        Pif,
        Binary_Posix,
        Binary_OS2_16,
        Binary_64,

        None = -1
    }

    #region COPY FILE EX

    /// <summary>
    /// The callback's return value tells the copy operation whether to continue, cancel, stop or go
    /// quiet. The reason argument says whether a chunk finished or a new stream began.
    /// </summary>
    public delegate CopyFileExCallbackReturns CopyProgressRoutine(
        UInt64 TotalFileSize,
        UInt64 TotalBytesTransferred,
        UInt64 StreamSize,
        UInt64 StreamBytesTransferred,
        Int32 dwStreamNumber,
        CopyFileExState dwCallbackReason,
        IntPtr hSourceFile,
        IntPtr hDestinationFile,
        IntPtr lpData);

    public enum CopyFileExState : int
    {
        CHUNK_FINISHED,
        STREAM_SWITCH
    }

    public enum CopyFileExCallbackReturns : int
    {
        CONTINUE,
        CANCEL,
        STOP,
        QUIET,
    }

    public enum CopyFileExOptions : int
    {
        None = 0,

        /// <summary>
        /// Single-bit options that can be combined; None (0) requests none of them.
        /// </summary>
        FAIL_IF_EXISTS              = 0x00000001,
        RESTARTABLE                 = 0x00000002,
        OPEN_SOURCE_FOR_WRITE       = 0x00000004,
        ALLOW_DECRYPTED_DESTINATION = 0x00000008,
        COPY_SYMLINK                = 0x00000800
    }

    #endregion

    #region GET FILE ATTRIBUTES, GET FILE EX and FIND STREAM 

    public enum STREAM_INFO_LEVELS : int
    {
        FindStreamInfoStandard
    }

    public enum GET_FILEEX_INFO_LEVELS : int
    {
        GetFileExInfoStandard,
        GetFileExMaxInfoLevel
    }

    #endregion

    #region NtQueryInformationFile

    /// <summary>
    /// Has no layout attribute and carries a managed string, so it holds decoded values rather than
    /// a raw byte image.
    /// </summary>
    public struct NT_FILE_STREAM_INFORMATION
    {
        public int NextEntryOffset;
        public int StreamNameLength;
        public Int64 StreamSize;
        public Int64 StreamAllocationSize;
        public string StreamName;
    }

    public enum NT_FS_DEVICE_TYPE : int 
    {
        CD_ROM = 2,
        DISK = 7,
    }

    public enum NT_FS_DEVICE_CHARACTERISTICS : int
    {
        None = 0,
        AutoGeneratedName = 128,
        Floppy = 4,
        Mounted = 32,
        PNP = 2048,
        Readonly = 2,
        Remote = 16,
        Removable = 1,
        SecureOpen = 256,
        TS = 4096,
        Virtual = 64,
        WebDAV = 8192,
        WriteOnce = 8
    }

    public struct FILE_FS_DEVICE_INFORMATION
    {
        public NT_FS_DEVICE_TYPE DeviceType;
        public NT_FS_DEVICE_CHARACTERISTICS Characteristics;
    }

    public enum NT_FS_CONTROL_FLAGS : uint
    {
        /// <summary>
        /// Quota bits sit in the low values and the two QUOTAS_ state bits at 0x100 and 0x200.
        /// </summary>
        None = 0,
        CONTENT_INDEX_DISABLED = 8,
        LOG_QUOTA_LIMIT = 32,
        LOG_QUOTA_THRESHOLD = 16,
        LOG_VOLUME_LIMIT = 128,
        LOG_VOLUME_THRESHOLD = 64,
        QUOTA_ENFORCE = 2,
        QUOTA_TRACK = 1,
        QUOTAS_INCOMPLETE = 0x100,
        QUOTAS_REBUILDING = 0x200
    }

    public struct FILE_FS_CONTROL_INFORMATION
    {
        /// <summary>
        /// Five 64-bit thresholds and limits come first, then the flag mask.
        /// </summary>
        public Int64 FreeSpaceStartFiltering;
        public Int64 FreeSpaceThreshold;
        public Int64 FreeSpaceStopFiltering;
        public Int64 DefaultQuotaThreshold;
        public Int64 DefaultQuotaLimit;
        public NT_FS_CONTROL_FLAGS FileSystemControlFlags;
    }

    #endregion
}
