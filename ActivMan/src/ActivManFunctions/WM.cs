/*
 * Declares the settings and data types that an account import carries, plus native declarations
 * for shell file operations and process queries. Option classes describe home folders, shares,
 * passwords, group creation and left-user handling. ImportUserStruct gathers these with the
 * template, target OU, server, cancel flag and current-action text into one object. Actions
 * supplies optional before and after callbacks for each account, folder, share and group step. The
 * ActivManResources types hold the field sets of the import, password-list, remote-browsing and
 * directory-picker forms and tree nodes.
 */
using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Management;
using System.Windows.Forms;
using System.Collections.Generic;
using Microsoft.Win32;
using ActiveDirectoryLibrary;

/// <summary>
/// In System.Management, credentials go into ConnectionOptions, and a ManagementScope joins a
/// server and namespace path with those options, so these fields keep both the raw settings and the
/// objects a connection uses.
/// </summary>
internal class WmiConnectionSettings
{
    private string server;

    private string userName;

    private string password;

    private string wmiNamespace;

    private ManagementScope scope;

    private ConnectionOptions options;
}

/// <summary>
/// Field order and count must match the native PROCESS_BASIC_INFORMATION layout because the struct
/// is filled in place by reference. All six fields are pointer-sized, so the struct is 48 bytes in
/// a 64-bit process and 24 in a 32-bit one.
/// </summary>
internal struct ProcessBasicInformation {
	internal IntPtr Reserved1;
	internal IntPtr PebBaseAddress;
	internal IntPtr Reserved2;
	internal IntPtr Reserved3;
	internal IntPtr UniqueProcessId;
	internal IntPtr InheritedFromUniqueProcessId;
	/// <summary>
	/// Returns an NTSTATUS, where 0 means success. processInformationLength should be the
	/// marshalled size, for example Marshal.SizeOf(typeof(ProcessBasicInformation)), and
	/// returnLength receives the byte count written.
	/// </summary>
	[DllImport("ntdll.dll", EntryPoint = "NtQueryInformationProcess")]
	private static extern int NtQueryInformationProcess(IntPtr processHandle, int processInformationClass, ref ProcessBasicInformation processInformation, int processInformationLength, ref int returnLength);
}

public class WindowsUtils {
	/// <summary>
	/// CharSet.Unicode binds the wide SHFileOperationW entry point, which is why the string fields
	/// are marshalled as LPWStr. A return of 0 means success and any other value is an error code.
	/// </summary>
	[DllImport("shell32.dll", EntryPoint = "SHFileOperation", CharSet = CharSet.Unicode)]
	static extern int SHFileOperation([In] ref ShellFileOperation fileOp);
	
	/// <summary>
	/// Static, so every caller of WindowsUtils shares this one struct value.
	/// </summary>
	private static ShellFileOperation fileOperation;
	
	/// <summary>
	/// The FO_ members fill Operation, while FOF_ALLOWUNDO is a flag that belongs in the ushort
	/// Flags field and needs a cast to go there.
	/// </summary>
	enum FileOperation : uint {
		FO_MOVE = 1u,
		FO_COPY = 2u,
		FO_DELETE = 3u,
		FO_RENAME = 4u,
		FOF_ALLOWUNDO = 64u,
	}
	
	/// <summary>
	/// Mirrors SHFILEOPSTRUCT member for member, so the fields must stay in this order for the
	/// shell to read them.
	/// </summary>
	struct ShellFileOperation {
		public IntPtr WindowHandle;
		public FileOperation Operation;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string SourcePath;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string DestinationPath;
		public ushort Flags;
		/// <summary>
		/// A C# bool marshals as a 4-byte Win32 BOOL by default, matching this member; the shell
		/// sets it when the user cancels part of the operation.
		/// </summary>
		public bool AnyOperationsAborted;
		public IntPtr NameMappings;
		[MarshalAs(UnmanagedType.LPWStr)]
		public string ProgressTitle;
	}
}

internal class WmiScopeHolder
{
    private ConnectionOptions options;

    private ManagementScope scope;
}

namespace ActivManFunctions {
	/// <summary>
	/// Each step has a Before and an After hook. Every hook is a plain Action field with no
	/// initializer, so it is null on a new Actions; call it with ?.Invoke() or after a null check.
	/// </summary>
	public class Actions {
		public Action OnNewUserBefore;
		public Action OnNewUserAfter;
		public Action OnDeleteUserBefore;
		public Action OnDeleteUserAfter;
		public Action OnDisableUserBefore;
		public Action OnDisableUserAfter;
		public Action OnMoveUserBefore;
		public Action OnMoveUserAfter;
		public Action OnCreateDirectoryBefore;
		public Action OnCreateDirectoryAfter;
		public Action OnCreateShareBefore;
		public Action OnCreateShareAfter;
		public Action OnRemoveFromGroupBefore;
		public Action OnRemoveFromGroupAfter;
		public Action OnAddToGroupBefore;
		public Action OnAddToGroupAfter;
		public Action OnCreateGroupBefore;
		public Action OnCreateGroupAfter;
	}
	
	public enum CreateGroupsAs { Security, Distribution, Both }
	
	public enum CreateGroupsAsScope { DomainLocal, Global, Universal }
	
	public enum ExtractTo { exServer, exFile }
	
	/// <summary>
	/// Values follow declaration order from 0, so (int)Year1 is 0, (int)Year13 is 12 and seStaff is
	/// 16; adding or moving a member shifts every value after it.
	/// </summary>
	public enum ExtractYear { Year1, Year2, Year3, Year4, Year5, Year6, Year7, Year8, Year9, Year10, Year11, Year12, Year13, Year14, seNoYear, seAdmissions, seStaff }
	
	public class HomeDirectory {
		public bool Create;
		public string Server;
		public string RootPath;
		public string DirectoryName;
		public bool AddUser;
		public Microsoft.Win32.Security.AccessType AddUserPermissions;
		public bool AddUserPermissionsAllowed;
		public Microsoft.Win32.Security.Dacl AddUsers;
		public bool AddToAccount;
		public bool MapDrive;
		public int MapDriveLetter;
		public string SharePath;
	}
	
	public static class ImportExportFile {
        /// <summary>
        /// Because ColumnOrder is a reference field inside a struct, it is null in a default
        /// CSVOptions, and copies of the struct share the same List.
        /// </summary>
        public struct CSVOptions {
			public bool HasHeaderLine;
			public int IgnoreFirstLines;
			public List<Column> ColumnOrder;
		}
		
		public enum Column { FirstName, LastName, Initials, DOB, Year, TutorGroup, DOL, DOA, AdmissionsNumber, StaffInitials, Groups, OldGroups, ID, Gender, UDFs, ChosenName, Teachers, OldTeachers }
		
		public struct FileOptions {
			public ImportData.FileType Type;
			public CSVOptions CSV;
			public bool FileEncrypted;
		}
	}
	
	/// <summary>
	/// Despite its name this is a class, so all code holding a reference sees changes to fields
	/// such as Cancel and CurrentAction. Its list, array and dictionary fields have no initializer
	/// and stay null until assigned.
	/// </summary>
	public class ImportUserStruct
	{
		public Template Temp;
		public string OU;
		public string TeachingSetsOU;
		public ADServer ADServer;
		public bool Cancel;
		public string CurrentAction;
		public bool TestOnly;
		public ActivManResources.ImportWhat ImportWhat;
		public Actions Actions;
		public List<Action> ActionsList;
		public UserDetails ADUser;
		public bool MoveExistingAccounts;
		public bool DontMoveExistingAccountsBelowConfiguredOU;
		public int UniqueSuffixNumberLength;
		public Control Owner;
		public string[] RandomWordsForPassword;
		/// <summary>
		/// Maps each character to one replacement; dictionary keys are unique, so a character has
		/// at most one substitute.
		/// </summary>
		public Dictionary<char, char> ReplaceChars;
		public string ReplacedLegalCharInEmailAddresses;
		public List<UserDetails> AccountsWithPasswordSet;
		public List<string> IgnoreOUs;
		public TeachingGroups TeachingGroups;
        /// <summary>
        /// LeftUsers is a struct, so reading this field into a variable gives a copy. To change a
        /// setting, write through this field directly or assign a whole LeftUsers.
        /// </summary>
        public Users.LeftUsers LeftUsers;
		public List<InstallationSiteOU> Sites;
		public DateTime ImportDate;
		public bool MoveAccounts;
		public bool MoveData;
		public string ThisSitesOU;
		public string UserIDField;
		public bool SyncTeachingGroups;
		public YearGroups YearGroups;
		public bool SyncYearGroups;
		public MatchAccountBy MatchAccountBy;
		public ActivManResources.StudentIDFieldSource StudentIDFieldSource;
		public RegGroups RegGroups;
		public bool SyncRegGroups;
		public string[] RegGroupsList;
		public bool SyncTeachersOfStudentGroups;
		public TeachersOfStudentGroups TeachersOfStudentGroups;
		public List<string> IgnoreIDs;
	}
	
	public struct InstallationSiteOU
	{
		public string Name, OU, HomeDirectoryPath;
	}
	
	public enum MatchAccountBy { AccountName, UserID }
	
	public class Password {
        public PasswordFormat Format;
		public string Custom;
		public int MinLength;
		public bool IncludeUppercaseCharacters;
		public bool AppendRandomNumber;
		public bool Change;
		public bool AllowChange;
		public bool ChangeNextLogon;
		public bool DoNotExpire;
	}
	
	public enum PasswordFormat { DOB, Username, Custom, CompletelyRandom, RandomWordSelection }
	
	/// <summary>
	/// Adds Create and Server to the TeachingGroups settings; YearGroups builds on this class in
	/// turn.
	/// </summary>
	public class RegGroups : TeachingGroups {
		public bool Create;
		public ADServer Server;
	}
	
	public struct RetVal
	{
		public DialogResult Value;
		public string Message;
	}

	public class Share {
		public bool Create;
		public ShareFormat NameFormat;
		public string Description;
		public int MaxUsers;
		public bool AddUser;
		public Microsoft.Win32.Security.AccessType AddUserPermissions;
		public bool AddUserPermissionsAllowed;
		public Microsoft.Win32.Security.Dacl AddUsers;
		public Win32.ShareCaching.CachingModes ShareCachingMode;
	}

	public enum ShareFormat { Show, Hidden }

	public class TeachingGroups {
		public CreateGroupsAs CreateAs;
		public CreateGroupsAsScope CreateAsScope;
		public string NameFormat;
		public string EmailAddressFormat;
		public bool Search;
		public string OU;
	}

	public class TerminalServices {
		public string ProfilePath, HomeDirectory, HomeDrive;
		public bool AllowLogon;
	}

	public class UserDetails {
        public string Name;
		public string DisplayName;
		public string UserName;
		public string FirstName;
		public string LastName;
		public string Initials;
		public string Description;
		public string Domain;
		public string Password;
		public bool ChangePasswordAtNextLogon;
		public bool CannotChangePassword;
		public bool DoNotExpirePassword;
		public bool Disabled;
		public string Profile;
		public string LogonScript;
		public string HomeDirectory;
		public string Drive;
		public string DOB;
		public string EmployeeID;
		public string TSProfilePath;
		public string TSHomeFolderLocalPath;
		public string TSHomeFolderDrive;
		public string TSHomeFolderRemotePath;
		public bool TSAllowLogon;
		public string Telephone, Email, Website;
		public ActiveDirectoryPropertiesList CustomAttributes;
		public string TutorGroup;
    }
	
	public enum UsernameConflict { SuffixUsernameWithUniqueNumber, Ignore }
	
	/// <summary>
	/// Values follow declaration order, so the fourteen fixed layouts are 0 to 13 and CustomFormat
	/// is 14; inserting a member before it changes that number.
	/// </summary>
	public enum UsernameFormat {
		ForeSurname,
		ForeMidISurname,
		Fore_Surname,
		Fore_MidI_Surname,
		Fore__Surname,
		Fore__MidI__Surname,
		ForeSurnameI,
		ForeMidISurnameI,
		ForeISurname,
		ForeIMidISurname,
		SurnameForeI,
		SurnameForeIMidI,
		SurnameFore,
		SurnameForeMidI,
		CustomFormat
	}
	
	/// <summary>
	/// The three static caches live for the whole application domain and are shared by every
	/// caller, so their contents carry over from one import to the next unless cleared. Dictionary
	/// does not support concurrent writes.
	/// </summary>
	public static class Users {
		private static List<AccountLookup> accountLookups;
		
		private static Dictionary<string, string> accountNameCache;
		
		private static Dictionary<string, string> userIdCache;
		
		public struct AccountLookup {
			public string Name;
			
			public string OU;
		}
		
		/// <summary>
		/// Delete, Disable and Move are separate flags, so more than one can be true at once.
		/// </summary>
		public struct LeftUsers {
			public bool Delete;
			public bool Disable;
			public bool Move;
			public ADServer MoveToServer;
			public string MoveToOU;
			public bool RemoveUsersFromMemberGroups;
		}
		
		public struct UpdateUserOptions {
			public bool RenameDisplayName;
			public bool RenameUserName;
			public bool ResetPassword;
			public bool UpdateHomeDirectory;
            public string UserIDField;
		}
	}

	public struct YTOSItem {
		public string Year;
		public string Template;
		public string OU;
		public string Server;
	}

    /// <summary>
    /// Inherits Create, Server and every TeachingGroups setting, so a YearGroups can be passed
    /// wherever a RegGroups or TeachingGroups is expected.
    /// </summary>
    public class YearGroups : RegGroups {
		public List<string> GroupNames;
	}

	public class TeachersOfStudentGroups : RegGroups {
	}
}

namespace ActivManResources {
	/// <summary>
	/// Struct counterpart of UserDetails with the same core fields, TutorGroup placed before
	/// EmployeeID, and without the TS, Telephone, Email, Website and CustomAttributes fields; as a
	/// struct it copies on assignment.
	/// </summary>
	public struct ADUserDetails
	{
		public string Name;
		public string DisplayName;
		public string UserName;
		public string FirstName;
		public string LastName;
		public string Initials;
		public string Description;
		public string Domain;
		public string Password;
		public bool ChangePasswordAtNextLogon;
		public bool CannotChangePassword;
		public bool DoNotExpirePassword;
		public bool Disabled;
		public string Profile;
		public string LogonScript;
		public string HomeDirectory;
		public string Drive;
		public string DOB;
		public string TutorGroup;
		public string EmployeeID;
	}
	
	public struct ApplyTemplateToExistingUsers {
		public bool MatchByID;
		public bool CreateHomeDirectory;
		public bool CreateShare;
		public ActivManFunctions.Users.UpdateUserOptions ADOptions;
	}
		
	public class ComputerTreeNode : TreeNode
	{
		private string computerName;

		private string domain;

		private string userName;

		private string password;
	}
	
	public enum EmailPasswordListAs { ExcelSpreadsheetAttachment, CSVAttachment, EmbeddedHTMLTable }

	public enum EmptyFieldAction { Import, Ignore, TreatAsLeft }

	/// <summary>
	/// Holds the same group settings as TeachingGroups plus RegGroups, except that Server here is a
	/// plain string rather than an ADServer.
	/// </summary>
	public class GroupOptions {
		public bool Create;
		public string Server;
		public string OU;
		public bool Search;
		public ActivManFunctions.CreateGroupsAs CreateAs;
		public ActivManFunctions.CreateGroupsAsScope CreateAsScope;
		public string NameFormat;
		public string EmailAddressFormat;
	}

	public class ImportUsersForm : Form
	{
		private bool isRunning;
		private bool cancelRequested;
		private Form ownerForm;
		private bool isClosing;
		private ImportUsers importUsers;
		private System.ComponentModel.IContainer components;
		private TextBox textBox1;
		private Label label1;
		private Label label2;
		private TextBox textBox2;
		private TextBox textBox3;
		private ProgressBar progressBar;
		private Button cancelButton;
		private Button startButton;
		private TextBox textBox4;
	}

	public enum ImportWhat { Users, Groups, All }

	public enum InstallationType { SingleDomainSingleSite, SingleDomainMultipleSites }

	public struct MissingIDs {
		public MissingIDsMatchBy MatchBy;
	}
	
	public enum MissingIDsMatchBy { Name, DisplayName, Username }
	
	/// <summary>
	/// A ListView sorts through the IComparer in its ListViewItemSorter, so once columnSorter is
	/// assigned there, its SortColumn and Order decide the row order.
	/// </summary>
	public class PasswordListForm : Form
	{
		private ActivMan.ListViewColumnSorter columnSorter;
		private ColumnHeader sortColumnHeader;
		private System.ComponentModel.IContainer components;
		private MenuStrip menuStrip;
		private ToolStripMenuItem toolStripMenuItem1;
		private ToolStripMenuItem toolStripMenuItem2;
		private ToolStripSeparator toolStripSeparator1;
		private ToolStripMenuItem toolStripMenuItem3;
		private ListView listView;
		private ColumnHeader columnHeader1;
		private ColumnHeader columnHeader2;
		private ColumnHeader columnHeader3;
		private ToolStripMenuItem toolStripMenuItem4;
		private ToolStripMenuItem toolStripMenuItem5;
		private ToolStripMenuItem toolStripMenuItem6;
	}

	/// <summary>
	/// A RegistryKey holds an open handle until it is closed or disposed, so the node keeps that
	/// handle alive for as long as it holds the key.
	/// </summary>
	public class RemoteRegistryKeyTreeNode : TreeNode
	{
		private Microsoft.Win32.RegistryKey registryKey;
	}
	
	public class RemoteRegistryTreeNode : TreeNode
	{
		private string computerName;

		private string domain;

		private string userName;
	}

	public class RemoteSharesTreeNode : TreeNode
	{
		private string computerName;

		private string domain;

		private string userName;
	}

	public class SavePasswordListForm : Form
	{
		private SaveFileDialog saveFileDialog;
		private ListView passwordListView;
		private System.ComponentModel.IContainer components;
		private TextBox textBox1;
		private Button button1;
		private TextBox textBox2;
		private Label label1;
		private Label label2;
		private TextBox textBox3;
		private Label label3;
		private Button button2;
		private Button button3;
	}

	/// <summary>
	/// A DirectoryEntry takes a path, user name, password and AuthenticationTypes, the settings
	/// kept here. AuthenticationTypes is a flags enum, so values combine with |, as in Secure |
	/// Sealing.
	/// </summary>
	public class SelectADGroup : Form
	{
		private string server;
		private string path;
		private string userName;
		private string password;
		private System.DirectoryServices.AuthenticationTypes authenticationType;
		private System.ComponentModel.IContainer components;
		private ListView listView;
		private Button cancelButton;
		private Button okButton;
		private ImageList imageList;
		private ColumnHeader columnHeader1;
	}

	public class SelectADUser : Form
	{
		private string server;
		private string path;
		private string userName;
		private string password;
		private System.DirectoryServices.AuthenticationTypes authenticationType;
		private System.ComponentModel.IContainer components;
		private ListView listView;
		private Button cancelButton;
		private Button okButton;
		private ImageList imageList;
		private ColumnHeader columnHeader1;
	}
}
