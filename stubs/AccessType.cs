// Stand-in for the third-party Windows security interop library (Microsoft.Win32.Security):
// only the access-right flags and the Dacl type that ActivMan uses.
namespace Microsoft.Win32.Security
{
    /// <summary>
    /// File access rights, with their Windows values.
    /// </summary>
    [System.Flags]
    public enum AccessType : uint
    {
        FILE_DELETE_CHILD = 0x40,
        DELETE = 0x10000,
        STANDARD_RIGHTS_REQUIRED = 0xF0000,
        SYNCHRONIZE = 0x100000,
        FILE_GENERIC_READ = 0x120089,
        FILE_GENERIC_WRITE = 0x120116,
        FILE_GENERIC_EXECUTE = 0x1200A0,
        FILE_ALL_ACCESS = 0x1F01FF
    }

    /// <summary>
    /// A discretionary access control list; ActivMan only holds one.
    /// </summary>
    public class Dacl
    {
    }
}
