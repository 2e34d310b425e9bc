/*
 * Runs one of several demos chosen by the first command-line argument: two print library results
 * to the console, and the rest build windows from the UI libraries, drive them from code and print
 * what they end up holding. Pause is the shared step between actions: it keeps the message loop
 * turning so windows paint and queued events run before the next scripted change. Find and Invoke
 * let the window demos reach named child controls and protected input handlers, so clicks and key
 * presses are simulated without a user. The directory demos expect an LDAP server on the local
 * machine at LdapServer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ActiveDirectoryLibrary;
using ActiveDirectoryUILibrary;
using ActivManFunctions;
using ActivManResources;

/// <summary>
/// Examples: mono Examples.exe velnotix|arborlib|wizard|oubrowser|activman|dialogs|listviewex [args].
/// The window examples run under Xvfb; each window stays up for a moment so it can be seen.
/// </summary>
static class Program
{
    static string LdapServer { get { return "127.0.0.1:" + (Environment.GetEnvironmentVariable("LDAP_PORT") ?? "3890"); } }

    /// <summary>
    /// Spins for about 1.5 seconds, calling Application.DoEvents every 20 ms; unlike a plain Sleep
    /// this lets windows paint and lets clicks, focus changes and layout take effect, so each step
    /// of a demo is visible and settled before the next.
    /// </summary>
    static void Pause()
    {
        DateTime end = DateTime.Now.AddMilliseconds(1500);
        while (DateTime.Now < end) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }
    }

    static int Main(string[] args)
    {
        // With no arguments the switch sees an empty string, matches no case and falls through to
        // the usage message, which returns exit code 2; each known demo returns 0.
        switch (args.Length > 0 ? args[0] : "")
        {
            case "velnotix":
                // Every argument after the first is joined with spaces into the text to encrypt,
                // so "velnotix a b" encrypts "a b"; the decrypted line shows whether the round
                // trip gives the text back.
                string text = args.Length > 1 ? string.Join(" ", args, 1, args.Length - 1) : "Hello school network";
                string encrypted = VelnoTix.Encryption.SimpleEncrypt(text);
                Console.WriteLine("encrypted: " + encrypted);
                Console.WriteLine("decrypted: " + VelnoTix.Encryption.SimpleDecrypt(encrypted));
                return 0;
            case "arborlib":
                // Only builds one student and one staff record in memory and prints their fields;
                // nothing is read from an MIS.
                ArborLib.StudentDetails student = new ArborLib.StudentDetails { FirstName = "Sam", LastName = "Pupil", ID = "S1001", Year = "7", TutorGroup = "7A", UPN = "A123456789012", Gender = ArborLib.Gender.Male, DOB = new DateTime(2014, 3, 1) };
                ArborLib.StaffDetails staff = new ArborLib.StaffDetails { FirstName = "John", LastName = "Smith", ID = "T42", StaffInitials = "JSM", StaffType = "Teacher" };
                Console.WriteLine("student: {0} {1}, ID {2}, year {3}, tutor group {4}, UPN {5}, {6}, born {7:yyyy-MM-dd}", student.FirstName, student.LastName, student.ID, student.Year, student.TutorGroup, student.UPN, student.Gender, student.DOB);
                Console.WriteLine("staff: {0} {1}, ID {2}, initials {3}, type {4}", staff.FirstName, staff.LastName, staff.ID, staff.StaffInitials, staff.StaffType);
                return 0;
            case "wizard": Wizard(); return 0;
            case "oubrowser": OUBrowser(); return 0;
            case "activman": ActivMan(args); return 0;
            case "dialogs": Dialogs(); return 0;
            case "listviewex": ListViewExample(); return 0;
        }
        Console.Error.WriteLine("usage: Examples.exe velnotix|arborlib|wizard|oubrowser|activman|dialogs|listviewex [args]");
        return 2;
    }

    static void Wizard()
    {
        // Banner style is the one that shows BannerTitle and BannerSubTitle across the top.
        WizardLibrary.WizardForm form = new WizardLibrary.WizardForm("Create accounts", WizardLibrary.WizardFormStyle.Banner);
        form.BannerTitle = "New user accounts";
        form.BannerSubTitle = "Three steps to create this term's accounts";
        foreach (string name in new[] { "Choose MIS", "Choose template", "Confirm" })
        {
            WizardLibrary.WizardPage page = new WizardLibrary.WizardPage { Text = name };
            page.Controls.Add(new Label { Text = "Page: " + name, AutoSize = true, Location = new Point(10, 10) });
            // Shown hands the page to the handler, so each page visit prints that page's own name.
            page.Shown += delegate(WizardLibrary.WizardPage p) { Console.WriteLine("visited: " + p.Text); };
            form.WizardPages.Add(page);
        }
        form.Finish += delegate { Console.WriteLine("Finish"); };
        form.Show();
        Pause();
        // Steps forward one page at a time, pausing after each; the loop has no other exit, so it
        // ends only once the form is disposed, and DialogResult is printed after that.
        while (!form.IsDisposed) { form.Next(); Pause(); }
        Console.WriteLine("closed with " + form.DialogResult);
    }

    /// <summary>
    /// Prints the tree depth-first, with two more spaces of indent per level.
    /// </summary>
    static void Print(TreeNode node, string indent)
    {
        Console.WriteLine(indent + node.Text);
        foreach (TreeNode child in node.Nodes)
            Print(child, indent + "  ");
    }

    /// <summary>
    /// Every node must be an OUTreeNode, or the cast throws. UpdateChildren runs before Expand so
    /// the node holds its children when it opens, and the recursion then walks those new children,
    /// reading the whole directory below the root.
    /// </summary>
    static void ExpandAll(TreeNode node)
    {
        ((ActiveDirectoryUILibrary.OUTreeNode)node).UpdateChildren();
        node.Expand();
        foreach (TreeNode child in node.Nodes)
            ExpandAll(child);
    }

    static void OUBrowser()
    {
        OUBrowserTreeView tree = new OUBrowserTreeView { Dock = DockStyle.Fill };
        Form form = new Form { Text = "OU browser", Size = new Size(300, 300) };
        form.Controls.Add(tree);
        // The root is the base dc=school,dc=local on the local server, bound with the admin
        // account and no authentication flags.
        tree.RootOU = new ActiveDirectoryUILibrary.OUTreeNode(new ActiveDirectoryOU("LDAP://" + LdapServer + "/dc=school,dc=local", new ActiveDirectoryCredentials("cn=admin,dc=school,dc=local", "secret", AuthenticationType.None)));
        form.Show();
        // ExpandAll must come before Print, since Print only walks nodes that are already loaded.
        ExpandAll(tree.RootOU);
        Print(tree.RootOU, "");
        // SelectOU receives only the OU part of the path, without the DC= base.
        tree.SelectOU("OU=Sales,OU=East");
        Pause();
        Console.WriteLine("selected: " + tree.SelectedNode.Text);
        form.Dispose();
    }

    static void ActivMan(string[] args)
    {
        ADServer server = new ADServer(args.Length > 1 ? args[1] : "LDAP://dc1.school.local/OU=Staff,DC=school,DC=local");
        server.Username = args.Length > 2 ? args[2] : @"SCHOOL\jsmith";
        Console.WriteLine("server: " + server.Server + ", root: " + server.ADRoot);
        Console.WriteLine("domain: " + server.Domain + ", short username: " + server.UsernameShort);
        // args[3] replaces the options file path; it has to be set before Instance is first read,
        // since once Instance has loaded options it keeps them.
        if (args.Length > 3)
            ActivManOptions.ConfigFilename = args[3];
        // Null when no options can be read from ConfigFilename, which the next line reports.
        ActivManOptions options = ActivManOptions.Instance;
        Console.WriteLine(options == null ? "no options file at " + ActivManOptions.ConfigFilename
            : "options: UserIDField " + options.UserIDField + ", StudentIDFieldSource " + options.StudentIDFieldSource);
        // GetInstance scans the DLLs beside the program once and keeps the list, so later calls
        // return the same object.
        MISList connectors = MISList.GetInstance();
        Console.WriteLine("MIS connectors found: " + connectors.Count);
        foreach (MISItem item in connectors.List)
            Console.WriteLine("  " + item.Name + " (" + item.DLLFilePath + ")");
    }

    /// <summary>
    /// Searches the whole control tree by Name and takes the first match; a missing name throws
    /// IndexOutOfRangeException, and the wrong control type throws InvalidCastException.
    /// </summary>
    static T Find<T>(Form form, string name) where T : Control
    {
        return (T)form.Controls.Find(name, true)[0];
    }

    static void Dialogs()
    {
        EditProductKey key = new EditProductKey { ProductKey = "OLD-KEY" };
        key.Show(); Pause();
        // Setting Text stands in for typing; clicking okButton stores it, so ProductKey prints as
        // ABCD-1234.
        Find<TextBox>(key, "ProductKeyTextBox").Text = "ABCD-1234"; Pause();
        Find<Button>(key, "okButton").PerformClick();
        Console.WriteLine("EditProductKey: " + key.DialogResult + ", ProductKey " + key.ProductKey);
        key.Dispose();

        EmailPasswordListSettingsForm email = new EmailPasswordListSettingsForm { SMTPEnabled = true, SMTPServer = "smtp.school.local", SMTPort = 25, SMTPUsername = "mailer", SMTPPassword = "secret", To = "office@school.local", From = "it@school.local", EmailAs = EmailPasswordListAs.CSVAttachment };
        email.Show(); Pause();
        // textBox2 is the port box and checkBox2 the SSL box, so the dialog should report port 587
        // with SSL on.
        Find<TextBox>(email, "textBox2").Text = "587"; Find<CheckBox>(email, "checkBox2").Checked = true; Pause();
        Find<Button>(email, "button1").PerformClick();
        Console.WriteLine("EmailPasswordListSettingsForm: {0}, {1}:{2} SSL {3}, to {4}, as {5}", email.DialogResult, email.SMTPServer, email.SMTPort, email.UseSSL, email.To, email.EmailAs);
        email.Dispose();

        ProgressForm progress = new ProgressForm();
        progress.Show();
        // Updates the status up to three times, stopping early if Cancel is already set.
        for (int i = 1; i <= 3 && !progress.Cancel; i++) { progress.Status = "Importing user " + i + " of 3"; Pause(); }
        // Clicking cancel sets Cancel, the flag the loop condition checks before each step.
        Find<Button>(progress, "cancelButton").PerformClick();
        Console.WriteLine("ProgressForm: Cancel " + progress.Cancel);
        progress.Dispose();

        Log log = new Log();
        log.Lines = new[] { "Created account jsmith", "Created account apupil", "2 accounts created" };
        log.Show(); Pause();
        // Counts the lines the RichTextBox holds, 3 here, to show that Lines reached the control.
        Console.WriteLine("Log: " + Find<RichTextBox>(log, "LogTextBox").Lines.Length + " lines shown");
        log.Close();

        // The same local server and admin account as OUBrowser, handed to SelectADOU through an
        // ADServer.
        ADServer server = new ADServer("LDAP://" + LdapServer + "/dc=school,dc=local") { Username = "cn=admin,dc=school,dc=local", Password = "secret" };
        SelectADOU select = new SelectADOU(server);
        select.Show();
        TreeView tree = Find<TreeView>(select, "OUTreeView");
        // Nodes[0] is the directory root; expanding it loads its children, and the loop then opens
        // East and selects its first child OU.
        tree.Nodes[0].Expand();
        foreach (TreeNode node in tree.Nodes[0].Nodes)
            if (node.Text == "East") { node.Expand(); tree.SelectedNode = node.Nodes[0]; }
        Pause();
        // button1 is the OK button, which leaves the chosen node's path in SelectedOU.
        Find<Button>(select, "button1").PerformClick();
        Console.WriteLine("SelectADOU: " + select.DialogResult + ", SelectedOU " + select.SelectedOU);
        select.Dispose();
    }

    static void Invoke(Control control, string method, EventArgs e)
    {
        // Calls a protected Control input handler such as OnMouseUp by name; the method is
        // virtual, so Invoke runs the control's own override and the ListViewEx or TextBox reacts
        // as if the user clicked or pressed a key. An unknown name makes GetMethod return null,
        // and the call then throws NullReferenceException.
        typeof(Control).GetMethod(method, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(control, new object[] { e });
    }

    static void ListViewExample()
    {
        CustomListView.ListViewEx list = new CustomListView.ListViewEx { View = View.Details, Dock = DockStyle.Fill, FullRowSelect = true };
        // Widths 120, 60 and 80 put column 0 at x 0 to 119, column 1 at 120 to 179 and column 2 at
        // 180 to 259.
        list.Columns.Add("Name", 120); list.Columns.Add("Year", 60); list.Columns.Add("Group", 80);
        list.Items.Add(new ListViewItem(new[] { "Ann Seller", "7", "7A" }));
        list.Items.Add(new ListViewItem(new[] { "Sam Pupil", "8", "8B" }));
        list.Items.Add(new ListViewItem(new[] { "John Smith", "Staff", "" }));
        list.BeforeCellValueChanged += delegate(object s, int col, ListViewItem item, string text, ref bool cancel) { Console.WriteLine("BeforeCellValueChanged: row " + item.Index + ", column " + col + ", new text '" + text + "'"); };
        list.AfterCellValueChanged += delegate(object s, int col, ListViewItem item) { Console.WriteLine("AfterCellValueChanged: cell now '" + item.SubItems[col].Text + "'"); };
        Form form = new Form { Text = "ListViewEx", Size = new Size(300, 160) };
        form.Controls.Add(list);
        form.Show(); Pause();
        // a click in row 1, column 2, then typed text and Enter in the edit box it opens
        Rectangle row = list.Items[1].Bounds;
        // x 185 lands in column 2 and y two pixels below row 1's top, so the click opens the
        // editor on Sam Pupil's group cell, 8B.
        Invoke(list, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 185, row.Y + 2, 0));
        // This index holds only because the editor is placed first among the form's controls; the
        // tests check that position.
        TextBox box = (TextBox)form.Controls[0]; // the edit box, in front of the list in its form
        Pause();
        box.Text = "8C";
        Pause();
        // Enter commits the edit: both change events print, and row 1 then reads "Sam Pupil, 8,
        // 8C".
        Invoke(box, "OnKeyDown", new KeyEventArgs(Keys.Enter));
        Console.WriteLine("row 1: " + string.Join(", ", new[] { list.Items[1].SubItems[0].Text, list.Items[1].SubItems[1].Text, list.Items[1].SubItems[2].Text }));
        form.Dispose();
    }
}
