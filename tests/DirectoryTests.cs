/*
 * Exercises the directory tree UI against a stub LDAP server. Each test builds a root OUTreeNode
 * through Ldap.RootNode, then expands it, selects a unit by path or forces a child refresh, and
 * checks the child node texts. The expected names depend on the server's sample data. The last
 * test checks the shared image list and its getters and needs no server.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using ActiveDirectoryLibrary;
using ActiveDirectoryUILibrary;
using Xunit;

/// <summary>The stub slapd (stubs/slapd.sh) on 127.0.0.1, port from LDAP_PORT.</summary>
static class Ldap
{
    /// <summary>
    /// Falls back to port 3890 when LDAP_PORT is unset, so the host is always loopback with some
    /// port.
    /// </summary>
    public static string Server { get { return "127.0.0.1:" + (Environment.GetEnvironmentVariable("LDAP_PORT") ?? "3890"); } }
    public const string Root = "dc=school,dc=local";
    public const string User = "cn=admin,dc=school,dc=local";
    public const string Password = "secret";

    /// <summary>
    /// Server and password are parameters so a test can aim at a dead port or send a wrong password
    /// while keeping the same user and root.
    /// </summary>
    public static OUTreeNode RootNode(string server, string password)
    {
        return new OUTreeNode(new ActiveDirectoryOU("LDAP://" + server + "/" + Root,
            new ActiveDirectoryCredentials(User, password, AuthenticationType.None)));
    }
}

public class OUBrowserTests
{
    static string[] Names(TreeNodeCollection nodes)
    {
        // Sorting the texts keeps the assertions independent of the order in which the server
        // returns entries.
        return nodes.Cast<TreeNode>().Select(n => n.Text).OrderBy(n => n).ToArray();
    }

    [Fact]
    public void FirstExpandReplacesTheDummyWithOUChildrenOnly()
    {
        OUBrowserTreeView tree = new OUBrowserTreeView();
        tree.RootOU = Ldap.RootNode(Ldap.Server, Ldap.Password);
        Assert.Equal("Root", tree.RootOU.Text);
        // Before any expand, the node holds a single placeholder child named dummy.
        Assert.Equal(new[] { "dummy" }, Names(tree.RootOU.Nodes));

        tree.RootOU.Expand();
        // the sample root also holds the user Sam Pupil, which is left out
        Assert.Equal(new[] { "East", "Staff", "Students" }, Names(tree.RootOU.Nodes));
        OUTreeNode east = (OUTreeNode)tree.RootOU.Nodes.Cast<TreeNode>().First(n => n.Text == "East");
        Assert.Equal(new[] { "dummy" }, Names(east.Nodes));
        Assert.Equal(ActiveDirectoryImageList.ImageListIndex.FolderClosed, east.ImageIndex);
    }

    [Fact]
    public void SelectOUWalksDownAndStopsAtTheDeepestUnitFound()
    {
        OUBrowserTreeView tree = new OUBrowserTreeView();
        tree.RootOU = Ldap.RootNode(Ldap.Server, Ldap.Password);
        // The path lists the innermost unit first, as in a distinguished name, so Sales is looked
        // up under East.
        tree.SelectOU("OU=Sales,OU=East");
        Assert.Equal("Sales", tree.SelectedNode.Text);
        Assert.Equal("East", tree.SelectedNode.Parent.Text);

        tree.SelectOU("OU=Missing,OU=East");
        Assert.Equal("East", tree.SelectedNode.Text);
    }

    [Fact]
    public void WrongPasswordOrServerDownLeavesTheNodeWithoutChildren()
    {
        OUTreeNode refused = Ldap.RootNode(Ldap.Server, "wrong");
        refused.UpdateChildren();
        Assert.Empty(refused.Nodes);

        // Nothing is expected to listen on loopback port 1, so this case covers a failed
        // connection rather than a rejected password.
        OUTreeNode down = Ldap.RootNode("127.0.0.1:1", Ldap.Password);
        down.UpdateChildren();
        Assert.Empty(down.Nodes);
    }

    [Fact]
    public void ImageListHoldsTheFiveImages()
    {
        ImageList images = ActiveDirectoryImageList.GetImageList();
        Assert.Equal(5, images.Images.Count);
        Assert.Equal(4, ActiveDirectoryImageList.ImageListIndex.Users);
        foreach (Func<System.Drawing.Image> get in new Func<System.Drawing.Image>[] {
            ActiveDirectoryImageList.GetNetworkImage, ActiveDirectoryImageList.GetFolderClosedImage,
            ActiveDirectoryImageList.GetFolderOpenImage, ActiveDirectoryImageList.GetUserImage,
            ActiveDirectoryImageList.GetUsersImage })
            Assert.Equal(16, get().Width);
    }
}
