/*
 * Drives the ActivMan dialogs and the editable list view as a user would, but from code: each test
 * opens a form, fills named controls, clicks buttons through PerformClick or invokes protected
 * handlers by reflection, then checks the properties the form exposes. Open shows a form and pumps
 * the message queue once so its load-time setup has run before any control is read. The SelectADOU
 * test needs a live LDAP server described by Ldap. ListViewExTests builds a three-column list with
 * one full row and one short row, and clicks cells at coordinates worked out from column widths
 * and row bounds.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ActivManFunctions;
using ActivManResources;
using CustomListView;
using Xunit;

public class DialogTests
{
    static T Find<T>(Form form, string name) where T : Control
    {
        // Single throws if the name is missing or used by more than one control in the form's
        // tree, so each lookup also proves the name is unique.
        return (T)form.Controls.Find(name, true).Single();
    }

    static void Open(Form form)
    {
        form.Show();
        // One pass of the message loop lets handlers queued by Show, such as Load, run before the
        // test reads the controls.
        Application.DoEvents();
    }

    [Fact]
    public void EditProductKeyShowsTheKeyAndOKStoresTheTypedOne()
    {
        EditProductKey dialog = new EditProductKey { ProductKey = "OLD-KEY" };
        Open(dialog);
        TextBox box = Find<TextBox>(dialog, "ProductKeyTextBox");
        // The key set before Open is already in the text box.
        Assert.Equal("OLD-KEY", box.Text);
        box.Text = "NEW-KEY";
        Find<Button>(dialog, "okButton").PerformClick();
        Assert.Equal("NEW-KEY", dialog.ProductKey);
        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        dialog.Dispose();
    }

    [Fact]
    public void EmailSettingsRoundTripAndANonNumericPortKeepsTheOldOne()
    {
        EmailPasswordListSettingsForm form = new EmailPasswordListSettingsForm
        {
            SMTPEnabled = true, SMTPServer = "smtp.school.local", SMTPort = 25, SMTPUsername = "mailer",
            SMTPPassword = "pw", UseSSL = false, To = "office@school.local", From = "it@school.local",
            EmailAs = EmailPasswordListAs.CSVAttachment
        };
        Open(form);
        Assert.Equal("smtp.school.local", Find<TextBox>(form, "textBox1").Text);
        // The port shows as text, and the combo box offers exactly three EmailPasswordListAs
        // choices with the one set beforehand selected.
        Assert.Equal("25", Find<TextBox>(form, "textBox2").Text);
        ComboBox combo = Find<ComboBox>(form, "comboBox1");
        Assert.Equal(3, combo.Items.Count);
        Assert.Equal(EmailPasswordListAs.CSVAttachment, combo.SelectedItem);

        Find<TextBox>(form, "textBox1").Text = "mail.school.local";
        // A port that does not parse as a number: after OK, SMTPort is still 25.
        Find<TextBox>(form, "textBox2").Text = "twenty";
        Find<TextBox>(form, "textBox5").Text = "head@school.local";
        Find<CheckBox>(form, "checkBox2").Checked = true;
        combo.SelectedItem = EmailPasswordListAs.EmbeddedHTMLTable;
        Find<Button>(form, "button1").PerformClick();

        Assert.Equal("mail.school.local", form.SMTPServer);
        Assert.Equal(25, form.SMTPort);
        Assert.Equal("head@school.local", form.To);
        // From was not edited, so OK keeps its earlier value.
        Assert.Equal("it@school.local", form.From);
        Assert.True(form.UseSSL && form.SMTPEnabled);
        Assert.Equal(EmailPasswordListAs.EmbeddedHTMLTable, form.EmailAs);
        Assert.Equal(DialogResult.OK, form.DialogResult);
        form.Dispose();
    }

    [Fact]
    public void LogShowsItsLinesSavesThemAndCloses()
    {
        Log log = new Log();
        log.Lines = new[] { "Created jsmith", "Created apupil" };
        Open(log);
        // The RichTextBox joins the lines with a single \n, not \r\n.
        Assert.Equal("Created jsmith\nCreated apupil", Find<RichTextBox>(log, "LogTextBox").Text);

        // the user picks a file in saveFileDialog1 and presses Save
        SaveFileDialog dialog = (SaveFileDialog)typeof(Log).GetField("saveFileDialog1", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(log);
        // GetTempFileName creates an empty file, so the save writes to a real path that the test
        // deletes afterwards.
        dialog.FileName = Path.GetTempFileName();
        // Calling the protected OnFileOk raises FileOk as if Save were pressed, without showing
        // the dialog, and the file then holds one line per log entry.
        typeof(FileDialog).GetMethod("OnFileOk", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { new System.ComponentModel.CancelEventArgs() });
        Assert.Equal(new[] { "Created jsmith", "Created apupil" }, File.ReadAllLines(dialog.FileName));
        File.Delete(dialog.FileName);

        MenuStrip menu = Find<MenuStrip>(log, "menuStrip1");
        ToolStripMenuItem file = (ToolStripMenuItem)menu.Items[0];
        // Close sits in the first menu's drop-down; clicking it closes the form opened with Show,
        // which also disposes it.
        file.DropDownItems.Cast<ToolStripItem>().Single(i => i.Name == "closeToolStripMenuItem").PerformClick();
        Assert.True(log.IsDisposed);
    }

    [Fact]
    public void ProgressFormShowsStatusAndCancelSetsCancel()
    {
        ProgressForm progress = new ProgressForm();
        Open(progress);
        progress.Status = "Importing 3 of 10";
        // Status goes straight to label1.
        Assert.Equal("Importing 3 of 10", Find<Label>(progress, "label1").Text);
        Assert.False(progress.Cancel);
        Find<Button>(progress, "cancelButton").PerformClick();
        // Cancel only records the request here; the form is still open and the test disposes it.
        Assert.True(progress.Cancel);
        progress.Dispose();
    }

    [Fact]
    public void SelectADOUGivesThePathOfTheChosenOU()
    {
        // Server, root, user and password all come from Ldap, so the test runs against whichever
        // directory it names.
        ADServer server = new ADServer("LDAP://" + Ldap.Server + "/" + Ldap.Root);
        server.Username = Ldap.User;
        server.Password = Ldap.Password;
        SelectADOU dialog = new SelectADOU(server);
        Open(dialog);
        TreeView tree = Find<TreeView>(dialog, "OUTreeView");
        TreeNode root = tree.Nodes[0];
        // The root node is labelled with the domain's DNS name, not its distinguished name.
        Assert.Equal("school.local", root.Text);

        // Children load on Expand; East must be expanded before its Sales node exists.
        root.Expand();
        TreeNode east = root.Nodes.Cast<TreeNode>().Single(n => n.Text == "East");
        east.Expand();
        tree.SelectedNode = east.Nodes.Cast<TreeNode>().Single(n => n.Text == "Sales");
        Find<Button>(dialog, "button1").PerformClick();

        // Compared in lower case because the directory may return the path's names and values in
        // another case.
        Assert.Equal("ou=sales,ou=east,dc=school,dc=local", dialog.SelectedOU.ToLowerInvariant());
        Assert.Equal(DialogResult.OK, dialog.DialogResult);
        dialog.Dispose();
    }
}

public class ListViewExTests
{
    /// <summary>
    /// Three 100-pixel columns; row 0 fills all three cells while row 1 has only its name, the
    /// short row that AShortRowIsEditedOnlyWhenAddSubItemIsSet needs. The form is shown and pumped
    /// so items have real bounds.
    /// </summary>
    static ListViewEx ListWithTwoRows()
    {
        ListViewEx list = new ListViewEx { View = View.Details, Size = new System.Drawing.Size(400, 200) };
        list.Columns.Add("Name", 100);
        list.Columns.Add("Year", 100);
        list.Columns.Add("Group", 100);
        list.Items.Add(new ListViewItem(new[] { "Ann", "7", "7A" }));
        list.Items.Add(new ListViewItem("Sam"));
        Form form = new Form { Size = new System.Drawing.Size(450, 250) };
        form.Controls.Add(list);
        form.Show();
        Application.DoEvents();
        return list;
    }

    static TextBox ClickCell(ListViewEx list, int row, int column)
    {
        System.Drawing.Rectangle bounds = list.Items[row].Bounds;
        // x is the summed width of the columns before the target plus 5: column 0 gives 5, column
        // 1 gives 105, column 2 gives 205.
        int x = list.Columns.Cast<ColumnHeader>().Take(column).Sum(c => c.Width) + 5;
        typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(list, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x, bounds.Y + 2, 0) });
        // The editor, if one opened, is the only TextBox in the list's parent; null means none
        // opened, and two would throw.
        return list.Parent.Controls.OfType<TextBox>().SingleOrDefault();
    }

    static void Press(TextBox box, Keys key)
    {
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance)
            .Invoke(box, new object[] { new KeyEventArgs(key) });
    }

    [Fact]
    public void EnterCommitsThroughBothEvents()
    {
        ListViewEx list = ListWithTwoRows();
        string log = "";
        list.BeforeCellValueChanged += delegate(object s, int col, ListViewItem item, string text, ref bool cancel) { log += "before " + col + " " + text + ";"; };
        list.AfterCellValueChanged += delegate(object s, int col, ListViewItem item) { log += "after " + item.SubItems[col].Text + ";"; };

        TextBox box = ClickCell(list, 0, 1);
        Assert.True(box.Visible);
        Assert.Equal("7", box.Text);
        // The editor is first in its parent's controls, so it draws over the list, and it sits
        // exactly on the cell in screen coordinates.
        Assert.Equal(0, list.Parent.Controls.GetChildIndex(box));
        Assert.Equal(list.PointToScreen(list.Items[0].SubItems[1].Bounds.Location), box.Parent.PointToScreen(box.Location));
        box.Text = "8";
        Press(box, Keys.Enter);

        Assert.False(box.Visible);
        Assert.Equal("8", list.Items[0].SubItems[1].Text);
        // Before receives column 1 and the typed text, then After reads the committed value: one
        // of each, in that order.
        Assert.Equal("before 1 8;after 8;", log);
        list.FindForm().Dispose();
    }

    [Fact]
    public void BeforeCellValueChangedCanCancelTheCommit()
    {
        ListViewEx list = ListWithTwoRows();
        bool after = false;
        list.BeforeCellValueChanged += delegate(object s, int col, ListViewItem item, string text, ref bool cancel) { cancel = true; };
        list.AfterCellValueChanged += delegate { after = true; };

        TextBox box = ClickCell(list, 0, 2);
        box.Text = "7B";
        Press(box, Keys.Enter);

        // Setting cancel in BeforeCellValueChanged leaves 7A in place and suppresses
        // AfterCellValueChanged.
        Assert.Equal("7A", list.Items[0].SubItems[2].Text);
        Assert.False(after);
        list.FindForm().Dispose();
    }

    [Fact]
    public void EscapeKeepsTheOldText()
    {
        ListViewEx list = ListWithTwoRows();
        bool raised = false;
        list.BeforeCellValueChanged += delegate(object s, int col, ListViewItem item, string text, ref bool cancel) { raised = true; };

        TextBox box = ClickCell(list, 0, 0);
        box.Text = "Anne";
        // Escape hides the editor without raising either event.
        Press(box, Keys.Escape);

        Assert.False(box.Visible);
        Assert.Equal("Ann", list.Items[0].Text);
        Assert.False(raised);
        list.FindForm().Dispose();
    }

    [Fact]
    public void AShortRowIsEditedOnlyWhenAddSubItemIsSet()
    {
        ListViewEx list = ListWithTwoRows();
        TextBox box = ClickCell(list, 1, 2);
        // Row 1 has no cell at column 2, so by default no editor opens and no sub-item is added.
        Assert.Null(box);
        Assert.Single(list.Items[1].SubItems);

        list.AddSubItem = true;
        box = ClickCell(list, 1, 2);
        Assert.True(box.Visible);
        // With AddSubItem the row is padded with sub-items up to the clicked column, from 1 to 3,
        // before editing.
        Assert.Equal(3, list.Items[1].SubItems.Count);
        box.Text = "8C";
        Press(box, Keys.Enter);
        Assert.Equal("8C", list.Items[1].SubItems[2].Text);
        list.FindForm().Dispose();
    }
}
