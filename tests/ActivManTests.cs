/*
 * Unit tests for the ActivMan side: splitting a directory connection string and user name, loading
 * the options file once, finding MIS connector DLLs, the validity rules of actions and templates,
 * the file-permission masks, a list-view column sorter and a native window that reports its
 * messages. OptionsTests and the MIS test act on static, process-wide state: ConfigFilename and
 * the cached MISList.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ActivMan;
using ActivManFunctions;
using ActivManResources;
using CodeProject.Win32;
using Microsoft.Win32.Security;
using Xunit;

/// <summary>An MIS connector as a connector DLL holds one; MISList finds it in this test DLL.</summary>
public class TestMISConnector : IMISInterface { }

public class ADServerTests
{
    [Fact]
    public void ParseFillsServerAndRootForDomainUsernameAndCredentials()
    {
        ADServer server = new ADServer("LDAP://dc1.school.local/OU=Staff, DC=school, DC=local");
        server.Username = @"SCHOOL\jsmith";
        server.Password = "pw";
        server.AuthType = System.DirectoryServices.AuthenticationTypes.Secure;

        Assert.Equal("dc1.school.local", server.Server);
        Assert.Equal("OU=Staff, DC=school, DC=local", server.ADRoot);
        // The test expects school.local, the root's DC= values joined with dots, and jsmith, the
        // part of the user name after the backslash.
        Assert.Equal("school.local", server.Domain);
        Assert.Equal("jsmith", server.UsernameShort);
        ActiveDirectoryLibrary.ActiveDirectoryCredentials credentials = server.LogonCredentials;
        Assert.Equal(@"SCHOOL\jsmith", credentials.Username);
        Assert.Equal("pw", credentials.Password);
        // Secure comes through LogonCredentials unchanged, since both enums give it the value 1.
        Assert.Equal(ActiveDirectoryLibrary.AuthenticationType.Secure, credentials.AuthenticationType);
    }

    [Fact]
    public void ParseWithoutRootLeavesAnEmptyRootAndDomain()
    {
        // With no slash the whole string is the server and the root is empty, so no domain is
        // expected; a user name without a backslash comes back whole.
        ADServer server = new ADServer("dc1.school.local");
        server.Username = "jsmith";
        Assert.Equal("dc1.school.local", server.Server);
        Assert.Equal(string.Empty, server.ADRoot);
        Assert.Equal(string.Empty, server.Domain);
        Assert.Equal("jsmith", server.UsernameShort);
    }
}

public class OptionsTests
{
    [Fact]
    public void InstanceLoadsTheFileOnceAndAMissingFileGivesNull()
    {
        // A fresh GUID file name in the temp folder makes sure the file is missing at first.
        ActivManOptions.ConfigFilename = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
        Assert.False(ActivManOptions.Exists);
        Assert.Null(ActivManOptions.Load());
        // While the file is missing Instance is null, and that null is not kept: once the file
        // exists the next read loads it.
        Assert.Null(ActivManOptions.Instance);

        File.WriteAllText(ActivManOptions.ConfigFilename, "<ActivManOptions><UserIDField>employeeID</UserIDField></ActivManOptions>");
        Assert.True(ActivManOptions.Exists);
        ActivManOptions options = ActivManOptions.Instance;
        Assert.Equal("employeeID", options.UserIDField);

        // Text that is not XML makes Load fail to deserialize and return null, yet Instance still
        // gives the object it loaded first.
        File.WriteAllText(ActivManOptions.ConfigFilename, "not xml");
        Assert.Null(ActivManOptions.Load());
        Assert.Same(options, ActivManOptions.Instance);
        File.Delete(ActivManOptions.ConfigFilename);
    }

    [Fact]
    public void MISListFindsTheConnectorDLLsBesideTheProgram()
    {
        MISList list = MISList.GetInstance();
        Assert.Same(list, MISList.GetInstance());
        // Single fails if the test DLL were listed twice or not at all; it is found because
        // TestMISConnector is a public, non-abstract class implementing IMISInterface, and the
        // entry is named after the file without .dll.
        MISItem item = list.List.Single(i => i.Name == "Tests");
        Assert.Equal("Tests.dll", Path.GetFileName(item.DLLFilePath));
        Assert.Equal(list.Count, list.List.Count);
    }
}

public class RecordTests
{
    [Fact]
    public void ActionAndTemplateNeedTheirRequiredFields()
    {
        // An Action needs both a Name and a non-empty Command.
        Assert.True(new ActivManFunctions.Action { Name = "Welcome", Command = "notify.exe" }.IsValid);
        Assert.False(new ActivManFunctions.Action { Name = "Welcome", Command = "" }.IsValid);
        Assert.False(new ActivManFunctions.Action { Command = "notify.exe" }.IsValid);

        Template template = new Template { Name = "Students", ADLocation = "OU=Students,DC=school,DC=local", Domain = "school.local" };
        Assert.True(template.IsValid);
        // Clearing Domain alone makes a template invalid.
        template.Domain = null;
        Assert.False(template.IsValid);
    }

    [Fact]
    public void FilePermissionsCombineTheWindowsRights()
    {
        // The expected masks are unions of the AccessType flags: 0x1F01FF is FILE_ALL_ACCESS,
        // 0x1301FF is generic read, write and execute plus DELETE and FILE_DELETE_CHILD, and
        // 0x1200A9 is FILE_GENERIC_READ with FILE_GENERIC_EXECUTE.
        Assert.Equal((AccessType)0x1F01FF, FilePermissions.FullControl);
        Assert.Equal((AccessType)0x1301FF, FilePermissions.Modify);
        Assert.Equal((AccessType)0x1200A9, FilePermissions.ReadOnly);
    }
}

public class WindowsHelperTests
{
    [Fact]
    public void ColumnSorterSortsByTheColumnBothWaysAndNoneKeepsOrder()
    {
        ListView view = new ListView();
        foreach (string[] row in new[] { new[] { "1", "pear" }, new[] { "2", "Apple" }, new[] { "3", "fig" } })
            view.Items.Add(new ListViewItem(row));
        ListViewColumnSorter sorter = new ListViewColumnSorter { SortColumn = 1, Order = SortOrder.Ascending };
        view.ListViewItemSorter = sorter;
        // Reading Handle creates the native list view before Sort is called.
        Assert.NotEqual(IntPtr.Zero, view.Handle);
        view.Sort();
        Assert.Equal(new[] { "Apple", "fig", "pear" }, view.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

        sorter.Order = SortOrder.Descending;
        view.Sort();
        Assert.Equal(new[] { "pear", "fig", "Apple" }, view.Items.Cast<ListViewItem>().Select(i => i.SubItems[1].Text));

        sorter.Order = SortOrder.None;
        // With SortOrder.None Compare gives 0 for any pair, so sorting would leave the order as it
        // is.
        Assert.Equal(0, sorter.Compare(view.Items[0], view.Items[2]));
    }

    [Fact]
    public void NativeWindowWithMessagesRaisesProcessMessage()
    {
        NativeWindowWithMessages window = new NativeWindowWithMessages();
        int received = 0;
        window.ProcessMessage += delegate(object sender, Message m) { received++; };
        // Creating the handle sends the window its creation messages, so ProcessMessage fires at
        // least once before ReleaseHandle detaches it.
        window.CreateHandle(new CreateParams { Caption = "" });
        window.ReleaseHandle();
        Assert.True(received > 0);
    }
}
