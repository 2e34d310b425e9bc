/*
 * Holds the tool's shared data and window shells: a lazily loaded options object, dialogs for
 * product keys, email settings, extraction, logs, progress and OU selection, tree nodes for
 * directory OUs and remote folders, MIS library records, connection, extract and template records,
 * and folder-permission presets. ActivManOptions.Instance and ExtractUsers.Instance create their
 * object on first read and hand back the same one afterwards, and the resource class builds its
 * ResourceManager the same way. ADServer turns a directory root into a dotted domain name and
 * credentials. Forms expose their results through properties, while their controls stay private.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using NPOI.XSSF.UserModel;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;
using ActivManFunctions;
using System.DirectoryServices;
using System.Drawing;
using System.Security.Cryptography;
using ActiveDirectoryLibrary;
using System.Runtime.InteropServices;
using Microsoft.Win32.Security;
using System.Reflection;
using ImportData;
using System.Management;
using System.ComponentModel;

namespace ActivManResources
{
#region ActivManOptions
    public partial class ActivManOptions : ActivManOptionsPro
    {
        #region Properties
        /// <summary>
        /// Calls MISList.GetInstance on every read. The options object keeps no list field of its
        /// own, so every options instance sees the same MIS list.
        /// </summary>
        public MISList MISList { get { return ActivManResources.MISList.GetInstance(); } }
        /// <summary>
        /// Only checks whether the file named by ConfigFilename is on disk. Nothing is loaded, so
        /// it can be called before Instance, which would call Load.
        /// </summary>
        public static bool Exists { get { return File.Exists(ConfigFilename); } }
        #endregion

        #region Variables

        public static IWin32Window Owner;
        /// <summary>
        /// Three fixed labels at indexes 0 to 2. Any code that indexes this array by an option
        /// value depends on this order.
        /// </summary>
        public static string[] EmptyStartDateActionStrings = new string[] { "Prompt", "Use Today", "Leave Blank" };
        /// <summary>
        /// Because this is a const, its value is copied into any other assembly that uses it when
        /// that assembly compiles. Changing it means rebuilding those callers.
        /// </summary>
        public const int MaxYear = 14;

        public ActivManFunctions.Users.LeftUsers LeftUsers;
        public List<string> CustomYears, RegistrationGroups;
        public MissingIDs MissingIDs;
        public ActivManFunctions.TeachingGroups TeachingGroups;
        public InstallationType InstallationType;
        public string UserIDField;
        public YearGroupOptions YearGroups;
        public ActivManFunctions.MatchAccountBy MatchAccountBy;
        public StudentIDFieldSource StudentIDFieldSource;
        private GroupOptions RegistrationGroupsOptions;
        public GroupOptions RoomStaffGroups { get; set; }
        public GroupOptions RegGroups;
        public EmptyFieldAction EmptyStartDateAction, EmptyIdAction;
        public TeachersOfStudentGroupsOptions TeachersOfStudentGroups;

        public List<string> IgnoreIDs;

        private static ActivManOptions _Instance;
        /// <summary>
        /// On the first read this calls Load and caches the result. Later reads return the cached
        /// object. If Load returns null, the next read calls Load again, because only a non-null
        /// value stops the check.
        /// </summary>
        public static ActivManOptions Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = ActivManOptions.Load();

                return _Instance;
            }
        }
        #endregion

    }

#endregion

#region AdmissionStatusItem
    /// <summary>
    /// A read-only pair of a description and a numeric ID. There are no setters, so only code
    /// inside the class can assign the two fields.
    /// </summary>
    public class AdmissionStatusItem
    {
        #region Properties
        public string Description { get { return _Description; } }
        public int ID { get { return _ID; } }
        #endregion

        #region Variables
        private string _Description;
        private int _ID;
        #endregion
    }

#endregion

#region EditProductKey
    /// <summary>
    /// Dialog for typing a product key. ProductKeyTextBox is private, so callers read the entered
    /// key through the ProductKey property.
    /// </summary>
    public class EditProductKey : System.Windows.Forms.Form
    {
        #region Variables
        private System.ComponentModel.IContainer components;
        private TextBox ProductKeyTextBox;
        private Label label1;
        private Button okButton;
        private Button cancelButton;
        #endregion

        #region Properties
        public string ProductKey { get; set; }
        #endregion

        #region Constructor
        public EditProductKey()
        {
            InitializeComponent();
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ProductKeyTextBox = new TextBox();
            this.label1 = new Label();
            this.okButton = new Button();
            this.cancelButton = new Button();
            this.SuspendLayout();
            // label1
            this.label1.AutoSize = true;
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Product key:";
            // ProductKeyTextBox
            this.ProductKeyTextBox.Location = new Point(12, 32);
            this.ProductKeyTextBox.Name = "ProductKeyTextBox";
            this.ProductKeyTextBox.Size = new Size(300, 20);
            // okButton
            this.okButton.Location = new Point(156, 66);
            this.okButton.Name = "okButton";
            this.okButton.Text = "OK";
            this.okButton.Click += new EventHandler(this.okButton_Click);
            // cancelButton
            this.cancelButton.DialogResult = DialogResult.Cancel;
            this.cancelButton.Location = new Point(237, 66);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "Cancel";
            // EditProductKey
            this.AcceptButton = this.okButton;
            this.CancelButton = this.cancelButton;
            this.ClientSize = new Size(324, 101);
            this.Controls.AddRange(new Control[] { this.label1, this.ProductKeyTextBox, this.okButton, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EditProductKey";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Product Key";
            this.Load += new EventHandler(this.EditProductKey_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void EditProductKey_Load(object sender, EventArgs e)
        {
            ProductKeyTextBox.Text = ProductKey;
        }

        private void okButton_Click(object sender, EventArgs e)
        {
            ProductKey = ProductKeyTextBox.Text;
            this.DialogResult = DialogResult.OK;
        }
    }

#endregion

#region EmailPasswordListSettingsForm
    /// <summary>
    /// SMTP and delivery settings for emailing password lists. The designer controls have generic
    /// names and are private, so the public properties are the only way settings pass in or out.
    /// </summary>
    public class EmailPasswordListSettingsForm : System.Windows.Forms.Form
    {
        #region Variables
        private System.ComponentModel.IContainer components;
        private GroupBox groupBox1;
        private Label label3;
        private Label label4;
        private Label label1;
        private Label label2;
        private TextBox textBox1;
        private TextBox textBox2;
        private TextBox textBox3;
        private TextBox textBox4;
        private Label label5;
        private TextBox textBox5;
        private TextBox textBox6;
        private Label label6;
        private ComboBox comboBox1;
        private Label label7;
        private Button button1;
        private Button button2;
        private CheckBox checkBox1;
        private Label label8;
        private CheckBox checkBox2;
        private Label label9;
        #endregion

        #region Properties
        public bool SMTPEnabled { get; set; }
        public string SMTPServer { get; set; }
        public int SMTPort { get; set; }
        public string SMTPUsername { get; set; }
        public string SMTPPassword { get; set; }
        public bool UseSSL { get; set; }
        public string To { get; set; }
        public string From { get; set; }
        public EmailPasswordListAs EmailAs { get; set; }
        #endregion

        #region Constructor
        public EmailPasswordListSettingsForm()
        {
            InitializeComponent();
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.groupBox1 = new GroupBox();
            this.label1 = new Label(); this.label2 = new Label(); this.label3 = new Label();
            this.label4 = new Label(); this.label5 = new Label(); this.label6 = new Label();
            this.label7 = new Label(); this.label8 = new Label(); this.label9 = new Label();
            this.textBox1 = new TextBox(); this.textBox2 = new TextBox(); this.textBox3 = new TextBox();
            this.textBox4 = new TextBox(); this.textBox5 = new TextBox(); this.textBox6 = new TextBox();
            this.comboBox1 = new ComboBox();
            this.checkBox1 = new CheckBox();
            this.checkBox2 = new CheckBox();
            this.button1 = new Button();
            this.button2 = new Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // rows: the enabled box above, the server settings in groupBox1, delivery below
            AddRow(this, this.label8, "Send by email:", this.checkBox1, 12);
            AddRow(this.groupBox1, this.label1, "Server:", this.textBox1, 20);
            AddRow(this.groupBox1, this.label2, "Port:", this.textBox2, 46);
            AddRow(this.groupBox1, this.label3, "Username:", this.textBox3, 72);
            AddRow(this.groupBox1, this.label4, "Password:", this.textBox4, 98);
            AddRow(this.groupBox1, this.label9, "Use SSL:", this.checkBox2, 124);
            AddRow(this, this.label5, "To:", this.textBox5, 204);
            AddRow(this, this.label6, "From:", this.textBox6, 230);
            AddRow(this, this.label7, "Email as:", this.comboBox1, 256);
            this.textBox1.Name = "textBox1"; this.textBox2.Name = "textBox2"; this.textBox3.Name = "textBox3";
            this.textBox4.Name = "textBox4"; this.textBox5.Name = "textBox5"; this.textBox6.Name = "textBox6";
            this.checkBox1.Name = "checkBox1"; this.checkBox2.Name = "checkBox2"; this.comboBox1.Name = "comboBox1";
            this.textBox4.PasswordChar = '*';
            this.comboBox1.DropDownStyle = ComboBoxStyle.DropDownList;
            foreach (object value in Enum.GetValues(typeof(EmailPasswordListAs)))
                this.comboBox1.Items.Add(value);
            // groupBox1
            this.groupBox1.Location = new Point(0, 38);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new Size(340, 154);
            this.groupBox1.Text = "SMTP server";
            // button1
            this.button1.Location = new Point(176, 292);
            this.button1.Name = "button1";
            this.button1.Text = "OK";
            this.button1.Click += new EventHandler(this.button1_Click);
            // button2
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(257, 292);
            this.button2.Name = "button2";
            this.button2.Text = "Cancel";
            // EmailPasswordListSettingsForm
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(344, 327);
            this.Controls.AddRange(new Control[] { this.groupBox1, this.button1, this.button2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmailPasswordListSettingsForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Email Password List Settings";
            this.Load += new EventHandler(this.EmailPasswordListSettingsForm_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private static void AddRow(Control parent, Label label, string text, Control input, int top)
        {
            label.AutoSize = true;
            label.Location = new Point(12, top + 3);
            label.Text = text;
            input.Location = new Point(110, top);
            input.Size = new Size(220, 20);
            parent.Controls.Add(label);
            parent.Controls.Add(input);
        }

        private void EmailPasswordListSettingsForm_Load(object sender, EventArgs e)
        {
            checkBox1.Checked = SMTPEnabled;
            textBox1.Text = SMTPServer;
            textBox2.Text = SMTPort.ToString();
            textBox3.Text = SMTPUsername;
            textBox4.Text = SMTPPassword;
            checkBox2.Checked = UseSSL;
            textBox5.Text = To;
            textBox6.Text = From;
            comboBox1.SelectedItem = EmailAs;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            int port;
            SMTPEnabled = checkBox1.Checked;
            SMTPServer = textBox1.Text;
            if (int.TryParse(textBox2.Text, out port))
                SMTPort = port;
            SMTPUsername = textBox3.Text;
            SMTPPassword = textBox4.Text;
            UseSSL = checkBox2.Checked;
            To = textBox5.Text;
            From = textBox6.Text;
            EmailAs = (EmailPasswordListAs)comboBox1.SelectedItem;
            this.DialogResult = DialogResult.OK;
        }
    }

#endregion

#region ExtractListViewItem
    /// <summary>
    /// A list view row that carries a hidden string in Value alongside its displayed text. Value
    /// has no setter, so only this class can assign it.
    /// </summary>
    public class ExtractListViewItem : ListViewItem
    {
        #region Properties
        public string Value { get { return _Value; } }
        #endregion

        #region Variables
        private string _Value;
        #endregion
    }

#endregion

#region ExtractUsers
    public class ExtractUsers
    {
        #region Variables
        /// <summary>
        /// Static, so one cache of assemblies keyed by string is shared by every ExtractUsers
        /// object.
        /// </summary>
        private static Dictionary<string,Assembly> ResolveDLLCache;
        /// <summary>
        /// A public instance field, so a caller can change the event log source name on one object
        /// without affecting another.
        /// </summary>
        public string EventLogSource = "FENVAREX - ActivMan - ExtractUsers";
        #endregion

        #region Properties
        private static ExtractUsers _Instance;
        /// <summary>
        /// Creates the ExtractUsers object on the first read and returns that same object on every
        /// later read.
        /// </summary>
        public static ExtractUsers Instance
        {
            get
            {
                if (_Instance == null)
                    _Instance = new ExtractUsers();

                return _Instance;
            }
        }
        #endregion

    }

#endregion

#region ExtractUsersForm
    public class ExtractUsersForm : System.Windows.Forms.Form
    {

        #region Variables

        private MIS MIS;
        private bool _AutoExit;
        private System.ComponentModel.IContainer components;
        private Label label3;
        private Label label2;
        private Label label1;
        private Label label4;
        private Label label5;
        private ProgressBar progressBar1;
        private Button button1;
        private Button button2;
        #endregion

        #region Properties
        /// <summary>
        /// Plain wrapper over _AutoExit with no side effect. Setting it does nothing by itself
        /// until form code reads the flag.
        /// </summary>
        public bool AutoExit { get { return _AutoExit; } set { _AutoExit = value; } }
        #endregion
    }

#endregion

#region ImportUsers
    public class ImportUsers
    {

        #region Delegates / Events
        /// <summary>
        /// Carries a message plus a progress count and a total. For example, progress 3 with total
        /// 12 gives 25 percent. A handler that divides must guard against a total of 0.
        /// </summary>
        public delegate void ImportUserProgressEventHandler(object sender, string text, 
            int progress, int total);
        /// <summary>
        /// Like any C# event, this stays null until a handler subscribes, so code that raises it
        /// has to check for null first.
        /// </summary>
        public event ImportUserProgressEventHandler ImportUserUpdate;

        /// <summary>
        /// Sends only a text message, with no counts, so a handler can show status but cannot work
        /// out completion from it.
        /// </summary>
        public delegate void ImportActionUpdateEventHandler(object sender, string text);
        public event ImportActionUpdateEventHandler ImportActionUpdate;
        #endregion

        #region Variables

        /// <summary>
        /// A public field with no notification. Setting it to true stops work only at the next
        /// point where import code reads it.
        /// </summary>
        public bool Cancel = false;
        private bool _Importing;
        private ImportUserInfo _CurrentUser;
        private ImportActionInfo _CurrentAction;
        #endregion

        #region Properties
        /// <summary>
        /// Outside code can read these two properties but not replace them, because the setters are
        /// protected.
        /// </summary>
        public Form Parent { get; protected set; }
        public List<ActivManFunctions.UserDetails> AccountsWithPasswordSet { get; protected set; }
        #endregion
    }

#endregion

#region Log
    public class Log : System.Windows.Forms.Form
    {
        #region Variables
        private System.ComponentModel.IContainer components;
        private ImageList imageList1;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem fileToolStripMenuItem;
        private ToolStripMenuItem saveToolStripMenuItem;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem closeToolStripMenuItem;
        private SaveFileDialog saveFileDialog1;
        private RichTextBox LogTextBox;
        #endregion

        #region Properties
        /// <summary>
        /// Write-only. Each assignment replaces the whole content of LogTextBox with the given
        /// lines, and there is no getter to read them back.
        /// </summary>
        public string[] Lines { set { LogTextBox.Lines = value; } }
        #endregion

        #region Constructor
        public Log()
        {
            InitializeComponent();
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageList1 = new ImageList(this.components);
            this.menuStrip1 = new MenuStrip();
            this.fileToolStripMenuItem = new ToolStripMenuItem();
            this.saveToolStripMenuItem = new ToolStripMenuItem();
            this.toolStripSeparator1 = new ToolStripSeparator();
            this.closeToolStripMenuItem = new ToolStripMenuItem();
            this.saveFileDialog1 = new SaveFileDialog();
            this.LogTextBox = new RichTextBox();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // imageList1
            this.imageList1.ColorDepth = ColorDepth.Depth32Bit;
            this.imageList1.ImageSize = new Size(16, 16);
            // menuStrip1
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.fileToolStripMenuItem });
            this.menuStrip1.Name = "menuStrip1";
            // fileToolStripMenuItem
            this.fileToolStripMenuItem.DropDownItems.AddRange(new ToolStripItem[] { this.saveToolStripMenuItem, this.toolStripSeparator1, this.closeToolStripMenuItem });
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "&File";
            // saveToolStripMenuItem
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.Text = "&Save...";
            this.saveToolStripMenuItem.Click += new EventHandler(this.saveToolStripMenuItem_Click);
            // closeToolStripMenuItem
            this.closeToolStripMenuItem.Name = "closeToolStripMenuItem";
            this.closeToolStripMenuItem.Text = "&Close";
            this.closeToolStripMenuItem.Click += new EventHandler(this.closeToolStripMenuItem_Click);
            // saveFileDialog1
            this.saveFileDialog1.DefaultExt = "txt";
            this.saveFileDialog1.Filter = "Text files (*.txt)|*.txt|All files (*.*)|*.*";
            this.saveFileDialog1.FileOk += new CancelEventHandler(this.saveFileDialog1_FileOk);
            // LogTextBox
            this.LogTextBox.Dock = DockStyle.Fill;
            this.LogTextBox.Name = "LogTextBox";
            this.LogTextBox.ReadOnly = true;
            // Log
            this.ClientSize = new Size(500, 300);
            this.Controls.Add(this.LogTextBox);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "Log";
            this.Text = "Log";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            saveFileDialog1.ShowDialog(this);
        }

        private void saveFileDialog1_FileOk(object sender, CancelEventArgs e)
        {
            File.WriteAllLines(saveFileDialog1.FileName, LogTextBox.Lines);
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }

#endregion

#region MIS
    public class MIS
    {
        #region Variables
        private Type MISType;
        /// <summary>
        /// Static dictionaries keyed by string, shared by every MIS object: one holds MIS objects,
        /// the other holds loaded assemblies.
        /// </summary>
        private static Dictionary<string, MIS> FMisInstances;
        private static Dictionary<string, Assembly> LoadedLibraries;

        /// <summary>
        /// Names the XML node for this data. As a const, it is copied into callers in other
        /// assemblies when they compile.
        /// </summary>
        public const string XML_NODE_NAME = "Database";
        private IMISInterface _Instance;
        #endregion

        #region Properties
        /// <summary>
        /// Returns the interface object held in _Instance. There is no setter, so it can only be
        /// assigned inside MIS.
        /// </summary>
        public IMISInterface Instance { get { return _Instance; } }
        #endregion
    }

#endregion

#region MISItem
    public class MISItem
    {
        #region Variables
        public string Name;
        public string DLLFilePath;
        private MISCapabilities MISCapabilities;
        #endregion

        #region Properties
        /// <summary>
        /// Read-only view of the private MISCapabilities field. Name and DLLFilePath, by contrast,
        /// are public fields that anyone can overwrite.
        /// </summary>
        public MISCapabilities Capabilities
        {
            get
            {
                return MISCapabilities;
            }
        }
        #endregion
    }

#endregion

#region MISList
    public partial class MISList
    {
        #region Variables
        private List<MISItem> _List;
        private static MISList _Instance;
        #endregion

        #region Properties
        public List<MISItem> List { get { return _List; } }
        /// <summary>
        /// Reads through List. If _List is null, this throws NullReferenceException.
        /// </summary>
        public int Count { get { return List.Count; } }
        /// <summary>
        /// Passes straight to List&lt;T&gt;, so an index below 0 or at or above Count throws
        /// ArgumentOutOfRangeException on both get and set.
        /// </summary>
        public MISItem this[int index] { get { return List[index]; } set { List[index] = value; } }
        #endregion
    }

#endregion

#region OUTreeNode
    public class OUTreeNode : TreeNode
    {

        #region Variables
        /// <summary>
        /// Static, so the image list and the closed and opened icon indexes are shared by every
        /// OUTreeNode. The server, username, authentication type and password are stored per node.
        /// </summary>
        private static ImageList ImageList;
        private static int ImageIndex_Closed;
        private static int ImageIndex_Opened;

        private string _Server;
        private string _Username;
        private AuthenticationTypes _AuthType;
        private string _Password;
        #endregion

        #region Properties
        /// <summary>
        /// Read-only views of the OU string and directory object stored in this node.
        /// </summary>
        public ActiveDirectoryOU DirectoryObject { get { return _DirectoryObject; } }
        public string OU { get { return _OU; } }

        private string _OU;
        private ActiveDirectoryOU _DirectoryObject;
        #endregion

    }

#endregion

#region ProgressForm
    public class ProgressForm : System.Windows.Forms.Form
    {

        #region Variables

        private bool _HideCancel;
        private bool _Cancel;
        private System.ComponentModel.IContainer components;
        private Label label1;
        private ProgressBar progressBar1;
        private Button cancelButton;
        #endregion

        #region Properties
        /// <summary>
        /// Plain flag with no event. Whatever code runs the work has to poll it to notice a cancel.
        /// </summary>
        public bool Cancel { get { return _Cancel; } set { _Cancel = value; } }
        /// <summary>
        /// Write-only and assigns label1.Text directly. Under the Windows Forms threading rule, a
        /// caller on a background thread must marshal to the UI thread before setting it.
        /// </summary>
        public string Status { set { label1.Text = value; } }

        #endregion

        #region Constructor
        public ProgressForm()
        {
            InitializeComponent();
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new Label();
            this.progressBar1 = new ProgressBar();
            this.cancelButton = new Button();
            this.SuspendLayout();
            // label1
            this.label1.Location = new Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(300, 20);
            // progressBar1
            this.progressBar1.Location = new Point(12, 36);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new Size(300, 20);
            this.progressBar1.Style = ProgressBarStyle.Marquee;
            // cancelButton
            this.cancelButton.Location = new Point(237, 66);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Text = "Cancel";
            this.cancelButton.Click += new EventHandler(this.cancelButton_Click);
            // ProgressForm
            this.ClientSize = new Size(324, 101);
            this.ControlBox = false;
            this.Controls.AddRange(new Control[] { this.label1, this.progressBar1, this.cancelButton });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "ProgressForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Progress";
            this.ResumeLayout(false);
        }

        private void cancelButton_Click(object sender, EventArgs e)
        {
            Cancel = true;
        }
    }

#endregion

#region RemoteFileSystemTreeNode
    public class RemoteFileSystemTreeNode : TreeNode
    {

        #region Properties
        /// <summary>
        /// Read-only. The path, username and password stay private to the node.
        /// </summary>
        public string RemoteAddress { get { return _RemoteAddress; } }
        #endregion

        #region Variables
        private string _RemoteAddress;
        private string _Path;
        private string _UserName;
        private string _Password;
        #endregion
    }

#endregion

#region RemoteFolderTreeNode
    /// <summary>
    /// Tree node for a remote folder. It stores the machine name, path and credentials, and keeps
    /// menu items for ownership, default security, special folder, create, rename and delete.
    /// </summary>
    public class RemoteFolderTreeNode : TreeNode
    {

        #region Variables
        private string _MachineName;
        private string _Path;
        private string _UserName;
        private string _Password;
        private ListView XPBlogoImages;
        private SystemImageList.SystemImageList ImageList;
        private ContextMenuStrip ControlContextMenu;
        private ToolStripMenuItem TakeOwnershipMenuItem;
        private ToolStripMenuItem RestoreDefaultSecurityMenuItem;
        private ToolStripMenuItem specialFolderToolStripMenuItem;
        private ToolStripMenuItem createToolStripMenuItem;
        private ToolStripMenuItem renameToolStripMenuItem;
        private ToolStripMenuItem deleteToolStripMenuItem;
        #endregion

        #region Properties
        public string Path { get { return _Path; } }
        #endregion
    }

#endregion

#region SelectADOU
    public class SelectADOU : System.Windows.Forms.Form
    {
        #region Variables
        string RootOU, Domain;        
        private string _Server;
        private string _Username;
        private AuthenticationTypes _AuthType;
        private string _Password;
        private System.ComponentModel.IContainer components;
        private TreeView OUTreeView;
        private Button button1;
        private Button button2;
        private ImageList ImageList;
        #endregion

        #region Properties
        /// <summary>
        /// Returns the selected node's Tag cast with as. If no node is selected, SelectedNode is
        /// null and this throws NullReferenceException. If Tag is not a string, the result is null.
        /// </summary>
        public string SelectedOU { get { return OUTreeView.SelectedNode.Tag as string; } }
        #endregion

        #region Constructor
        public SelectADOU(ADServer server)
        {
            RootOU = server.ADRoot;
            Domain = server.Domain;
            _Server = server.Server;
            _Username = server.Username;
            _AuthType = server.AuthType;
            _Password = server.Password;
            InitializeComponent();

            ActiveDirectoryCredentials credentials = new ActiveDirectoryCredentials(_Username, _Password, ActiveDirectoryHelper.ConvertAuthenticationTypes(_AuthType));
            ActiveDirectoryUILibrary.OUTreeNode root = new ActiveDirectoryUILibrary.OUTreeNode(new ActiveDirectoryOU("LDAP://" + _Server + "/" + RootOU, credentials));
            if (!string.IsNullOrEmpty(Domain))
                root.Text = Domain;
            root.Tag = root.DirectoryObject.DistinguishedName;
            root.ImageIndex = root.SelectedImageIndex = ActiveDirectoryUILibrary.ActiveDirectoryImageList.ImageListIndex.Network;
            ((ActiveDirectoryUILibrary.OUBrowserTreeView)OUTreeView).RootOU = root;
        }
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.OUTreeView = new ActiveDirectoryUILibrary.OUBrowserTreeView();
            this.ImageList = ActiveDirectoryUILibrary.ActiveDirectoryImageList.GetImageList();
            this.button1 = new Button();
            this.button2 = new Button();
            this.SuspendLayout();
            // OUTreeView
            this.OUTreeView.HideSelection = false;
            this.OUTreeView.ImageList = this.ImageList;
            this.OUTreeView.Location = new Point(12, 12);
            this.OUTreeView.Name = "OUTreeView";
            this.OUTreeView.Size = new Size(300, 260);
            this.OUTreeView.AfterExpand += new TreeViewEventHandler(this.OUTreeView_AfterExpand);
            // button1
            this.button1.DialogResult = DialogResult.OK;
            this.button1.Location = new Point(156, 282);
            this.button1.Name = "button1";
            this.button1.Text = "OK";
            // button2
            this.button2.DialogResult = DialogResult.Cancel;
            this.button2.Location = new Point(237, 282);
            this.button2.Name = "button2";
            this.button2.Text = "Cancel";
            // SelectADOU
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new Size(324, 317);
            this.Controls.AddRange(new Control[] { this.OUTreeView, this.button1, this.button2 });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectADOU";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Select OU";
            this.ResumeLayout(false);
        }

        private void OUTreeView_AfterExpand(object sender, TreeViewEventArgs e)
        {
            foreach (TreeNode node in e.Node.Nodes)
                if (node is ActiveDirectoryUILibrary.OUTreeNode)
                    node.Tag = ((ActiveDirectoryUILibrary.OUTreeNode)node).DirectoryObject.DistinguishedName;
        }
    }

#endregion

}

#region Resources
/// <summary>
///   A strongly-typed resource class, for looking up localized strings, etc.
/// </summary>
[global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
internal class LocalizedResources {
    
    private static global::System.Resources.ResourceManager resourceMan;
    
    private static global::System.Globalization.CultureInfo resourceCulture;
    
    /// <summary>
    ///   Returns the cached ResourceManager instance used by this class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Resources.ResourceManager ResourceManager {
        // Builds the ResourceManager for "ActivManResources.Resources" in this assembly on first
        // use, then reuses it.
        get {
            if ((resourceMan == null)) {
                global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("ActivManResources.Resources", typeof(LocalizedResources).Assembly);
                resourceMan = temp;
            }
            return resourceMan;
        }
    }
    
    /// <summary>
    ///   Overrides the current thread's CurrentUICulture property for all
    ///   resource lookups using this strongly typed resource class.
    /// </summary>
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
    internal static global::System.Globalization.CultureInfo Culture {
        // While this is null, lookups use the current thread's UI culture.
        get {
            return resourceCulture;
        }
        set {
            resourceCulture = value;
        }
    }

    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap Csv {
        get {
            // GetObject returns null when no "csv" resource exists. Casting null succeeds, so
            // callers get null rather than an exception.
            object obj = ResourceManager.GetObject("csv", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }

    /// <summary>
    ///   Looks up a localized resource of type System.Drawing.Bitmap.
    /// </summary>
    internal static System.Drawing.Bitmap Data2 {
        get {
            // Same lookup pattern for the "data_2" bitmap, with the same null result when the
            // resource is missing.
            object obj = ResourceManager.GetObject("data_2", resourceCulture);
            return ((System.Drawing.Bitmap)(obj));
        }
    }
}
#endregion

#region ImportUserInfo
internal class ImportUserInfo
{
    #region Variables
    private string _Value;
    private ActivManFunctions.ImportUserStruct _User;
    #endregion

    #region Properties
    /// <summary>
    /// Returns the _Value string. _User is held alongside it but is not shown in the display name.
    /// </summary>
    public string DisplayName { get { return _Value; } }
    #endregion
}
#endregion

#region ImportActionInfo
internal class ImportActionInfo
{
    #region Variables
    private ActivManFunctions.RetVal _Value;
    private ActivManFunctions.ImportUserStruct _User;
    private string _Message;
    #endregion

    #region Properties
    /// <summary>
    /// The display name comes from _Message, not from the RetVal in _Value.
    /// </summary>
    public string DisplayName { get { return _Message; } }
    #endregion
}
#endregion

namespace ActivManFunctions
{
    #region Action
    public class Action
    {
        #region Variables
        public string Name;
        public string Command;
        #endregion

        #region Properties
        /// <summary>
        /// True only when both Name and Command are non-null and non-empty. Whitespace still
        /// counts, so a Name of " " passes.
        /// </summary>
        public bool IsValid { get { return (!string.IsNullOrEmpty(Name) && !string.IsNullOrEmpty(Command)); } }
        #endregion

    }

#endregion

#region ADServer
    public partial class ADServer
    {

        #region Constructors / Destructors
        public ADServer() { }
        /// <summary>
        /// Fills the object from a single string through Parse, unlike the empty constructor, which
        /// leaves every field at its default.
        /// </summary>
        public ADServer(string value)
        {
            Parse(value);
        }
        #endregion

        #region Destructor
        ~ADServer() { Dispose(); }

        public void Dispose() { }
        #endregion

        #region Properties
        /// <summary>
        /// Builds a dotted domain from the DC= parts of ADRoot, matching the prefix
        /// case-insensitively and trimming each part. For example, "OU=Staff, DC=school, DC=local"
        /// becomes "school.local". A null or empty ADRoot is returned unchanged. A root with no DC=
        /// parts gives an empty string.
        /// </summary>
        public string Domain
        {
            get
            {
                if (string.IsNullOrEmpty(ADRoot))
                    return ADRoot;

                List<string> parts = new List<string>();
                foreach (string part in ADRoot.Split(','))
                {
                    string trimmed = part.Trim();
                    if (trimmed.StartsWith("DC=", StringComparison.OrdinalIgnoreCase))
                        parts.Add(trimmed.Substring(3));
                }
                return string.Join(".", parts);
            }
        }
        #endregion

        #region Variables

        public string Server;

        public string ADRoot;
        public string Username, Password;
        public AuthenticationTypes AuthType;
        public List<ActivManFunctions.InstallationSiteOU> InstallationSites;
        public string ThisSitesOU;
        #endregion

        #region Properties

        /// <summary>
        /// Builds a new credentials object on each read from the current Username, Password and
        /// converted AuthType, so later changes to those fields show up on the next read.
        /// </summary>
        public ActiveDirectoryCredentials LogonCredentials
        {
            get
            {
                return new ActiveDirectoryCredentials(
                    Username,
                    Password,
                    ActiveDirectoryHelper.ConvertAuthenticationTypes(AuthType));
            }
        }
        #endregion

        #region Readonly properties
        /// <summary>
        /// Drops everything up to and including the first backslash, so "SCHOOL\jsmith" becomes
        /// "jsmith" and a name without a backslash is returned as is. A null Username throws
        /// NullReferenceException.
        /// </summary>
        public string UsernameShort { get { return this.Username.Contains(@"\") ? this.Username.Substring(this.Username.IndexOf(@"\") + 1) : this.Username; } }
        #endregion
    }

#endregion

#region AMConnection
    /// <summary>
    /// A struct, so assigning or passing it copies every field. Changing a copy leaves the original
    /// alone. In a default value, Port, Retry and BetweenAttempts are 0 and the strings are null.
    /// </summary>
    public struct AMConnection
    {
        private string _ClientID;

        private string _Server;

        private int _Port;

        private string _Username;

        private string _Password;

        private int _Retry;

        private int _BetweenAttempts;

        #region Properties
        public string ClientID
        {

            get
            {
                return this._ClientID;
            }
            set
            {
                this._ClientID = value;
            }
        }

        public string Server
        {
            get
            {
                return this._Server;
            }
            set
            {
                this._Server = value;
            }
        }

        public int Port
        {
            get
            {
                return this._Port;
            }
            set
            {
                this._Port = value;
            }
        }

        public string Username
        {
            get
            {
                return this._Username;
            }
            set
            {
                this._Username = value;
            }
        }

        public string Password
        {
            get
            {
                return this._Password;
            }
            set
            {
                this._Password = value;
            }
        }

        public int Retry
        {
            get
            {
                return this._Retry;
            }
            set
            {
                this._Retry = value;
            }
        }

        public int BetweenAttempts
        {
            get
            {
                return this._BetweenAttempts;
            }
            set
            {
                this._BetweenAttempts = value;
            }
        }
        #endregion

    }

#endregion

#region ExtractToFile
    /// <summary>
    /// A value type holding a file name and an encrypt flag. A default instance has a null Filename
    /// and Encrypt set to false.
    /// </summary>
    public struct ExtractToFile
    {

        #region Properties
        public string Filename
        {
            get { return this._Filename; }
            set { this._Filename = value; }
        }
        public bool Encrypt
        {
            get { return this._Encrypt; }
            set { this._Encrypt = value; }
        }
        #endregion

        #region Variables
        string _Filename;
        bool _Encrypt;
        #endregion
    }

#endregion

#region TemplateFile
    public struct TemplateFile
    {

        #region Variables
        private string _Path;
        private string _Name;
        private string _Description;
        #endregion

        #region Properties
        public string Path
        {
            get
            {
                return this._Path;
            }
            set
            {
                // Trims surrounding whitespace on assignment, so " C:\T\a.dot " is stored as
                // "C:\T\a.dot". Assigning null throws NullReferenceException from Trim.
                this._Path = value.Trim();
            }
        }

        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        public string Description
        {
            get { return _Description; }
            set { _Description = value; }
        }
        #endregion
    }

#endregion

#region Template
    /// <summary>
    /// An account template that collects the directory location, username and display formats,
    /// groups, password, home folder, share and extra attributes used to build accounts.
    /// </summary>
    public class Template
    {

        #region Variables
        public string Name;

        public string Description;

        public string ADLocation;

        public UsernameFormat UsernameFormat;

        public string UsernameFormatCustomPrefix;

        public UsernameFormat UsernameFormatCustom;

        public string UsernameFormatCustomSuffix;

        public string UsernameFormatCustomFirstname;

        public string UsernameFormatCustomInitial;

        public string UsernameFormatCustomLastname;

        public string Domain;

        public UsernameConflict UsernameConflict;

        public UsernameFormat DisplayFormat;

        public string DisplayFormatCustom;

        public UsernameFormat NameFormat;

        public string NameFormatCustom;

        public string UserDescription;

        public string Profile;

        public string LogonScript;

        public List<string> Groups;


        public bool Disabled;

        public bool Locked;

        public Password Password;

        public HomeDirectory HomeDirectory;

        public Share Share;

        public TerminalServices TerminalServices;

        public string Telephone;

        public string Email;

        public string Website;

        public ActiveDirectoryPropertiesList CustomAttributes;

        public List<string> SDLGroups;
        #endregion

        #region Properties
        /// <summary>
        /// True only when Name, ADLocation and Domain are all non-null and non-empty. Every other
        /// field may be left unset.
        /// </summary>
        public bool IsValid { get { return (!string.IsNullOrEmpty(Name) && !string.IsNullOrEmpty(ADLocation) && !string.IsNullOrEmpty(Domain)); } }
        #endregion

    }

#endregion

#region FilePermissions
    public static class FilePermissions
    {

        #region Properties
        /// <summary>
        /// Each preset ORs access flags into one mask and builds it again on every read.
        /// FullControl combines FILE_ALL_ACCESS with SYNCHRONIZE and STANDARD_RIGHTS_REQUIRED.
        /// </summary>
        public static Microsoft.Win32.Security.AccessType FullControl
        {
            get
            {
                return AccessType.FILE_ALL_ACCESS | AccessType.SYNCHRONIZE | AccessType.STANDARD_RIGHTS_REQUIRED;
            }
        }



        /// <summary>
        /// Combines FILE_DELETE_CHILD, FILE_GENERIC_READ, FILE_GENERIC_EXECUTE, FILE_GENERIC_WRITE,
        /// SYNCHRONIZE and DELETE, with no right to change permissions or take ownership.
        /// </summary>
        public static Microsoft.Win32.Security.AccessType Modify
        {
            get
            {
                return AccessType.FILE_DELETE_CHILD | AccessType.FILE_GENERIC_READ | AccessType.FILE_GENERIC_EXECUTE | AccessType.FILE_GENERIC_WRITE | AccessType.SYNCHRONIZE | AccessType.DELETE;
            }
        }



        /// <summary>
        /// Combines generic execute and read with SYNCHRONIZE, with no write, delete, permission or
        /// ownership flags.
        /// </summary>
        public static Microsoft.Win32.Security.AccessType ReadOnly
        {
            get
            {
                return AccessType.FILE_GENERIC_EXECUTE | AccessType.FILE_GENERIC_READ | AccessType.SYNCHRONIZE;
            }
        }
        #endregion

    }

#endregion

#region Templates
    public static class Templates
    {

        #region Interop
        /// <summary>
        /// Win32 call that turns a SID string into a binary SID. SetLastError lets
        /// Marshal.GetLastWin32Error report why a false return failed. The returned SID is
        /// allocated by Windows and must be released with LocalFree.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "ConvertStringSidToSid", SetLastError = true, CharSet = CharSet.Auto)]
        internal static extern bool ConvertStringSidToSid(
          [In, MarshalAs(UnmanagedType.LPTStr)] string stringSid,
          ref IntPtr sid);

        #endregion

        #region Properties
        static string CurrentUsername
        {
            get
            {
                // Opens the WinNT entry for the current user on this machine. If the entry's
                // parent name, lower-cased, is "users", it returns "Users"; otherwise it returns
                // the user name. Binding fails with an exception if the entry cannot be reached.
                // Both entries are disposed once read.
                using (System.DirectoryServices.DirectoryEntry entry = new System.DirectoryServices.DirectoryEntry("WinNT://" + Environment.MachineName + "/" + Environment.UserName), parent = entry.Parent)
                {
                    if (parent.Name.ToLower() == "users")
                        return "Users";
                    else
                        return Environment.UserName;
                }
            }
        }
        #endregion
    }

#endregion
}

namespace CodeProject.Win32
{
    public delegate void MessageEventHandler(object sender, System.Windows.Forms.Message m);

    #region NativeWindowWithMessages
    /// <summary>
    /// NativeWindow with Message receiving capabilities
    /// </summary>
    public class NativeWindowWithMessages : System.Windows.Forms.NativeWindow
    {
        #region Public Event

        /// <summary>
        /// Occurs when message arrive
        /// </summary>
        public event MessageEventHandler ProcessMessage;

        #endregion

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {
            if (ProcessMessage != null)
                ProcessMessage(this, m);
            base.WndProc(ref m);
        }
    }
    #endregion
}
