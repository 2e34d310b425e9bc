using System;
using System.ComponentModel;
using System.Windows.Forms;
using ActiveDirectoryLibrary;

namespace ActiveDirectoryUILibrary
{
    /// <summary>
    /// Organization Unit Browser TreeView: A treeview that displays an active directory tree that branches on organization units.
    /// </summary>
    public class OUBrowserTreeView : TreeView
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Default Constructor
        /// </summary>
        public OUBrowserTreeView()
        {
            InitializeComponent();

            // Load image list with necessary images
            this.ImageList = ActiveDirectoryImageList.GetImageList();
        }

        /// <summary>
        /// This property gets and sets the root organization unit.
        /// </summary>
        public OUTreeNode RootOU
        {
            get
            {
                if (this.Nodes.Count > 0 && this.Nodes[0] is OUTreeNode)
                {
                    return (OUTreeNode)this.Nodes[0];
                }

                return null;
            }
            set
            {
                this.Nodes.Clear();

                if (value != null)
                {
                    this.Nodes.Add(value);
                }
            }
        }

        /// <summary>
        /// Override that makes sure updating is done before the treenode is expanded.
        /// </summary>
        /// <param name="e">Tree View Cancel Event Args</param>
        protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
        {
            if (e.Node is OUTreeNode)
            {
                // A node that has not been opened yet holds only the placeholder child named
                // "dummy". Loading children only in that state means later expands do not reload
                // and do not throw away expanded subtrees.
                if (e.Node.Nodes.Count <= 1 && e.Node.Nodes[0].Text == "dummy")
                {
                    // We are expanding a node for the first time.
                    ((OUTreeNode)e.Node).UpdateChildren();
                }
            }


            // Children are loaded before the base call, so the expand event and anything drawn
            // afterwards already see the real child nodes.
            base.OnBeforeExpand(e);
        }

        /// <summary>
        /// Selects the organizational unit (node) with the LDAP path.
        /// </summary>
        /// <param name="ouLocalPath">LDAP Path</param>
        public void SelectOU(string ouLocalPath)
        {
            OUTreeNode curOU = this.RootOU;
            if (string.IsNullOrEmpty(ouLocalPath) || curOU == null)
            {
                return;
            }

            OUTreeNode curNode = curOU;
            // A path such as "OU=Sales,OU=East" lists the deepest unit first. After reversing, the
            // walk goes from the root down: East, then Sales.
            string[] pathArray = ouLocalPath.Split(',');
            if (pathArray == null || pathArray.Length == 0)
            {
                return;
            }

            // Reverse the array
            Array.Reverse(pathArray);
            int index = 0;
            bool foundOU;
            do
            {
                // Every level is reloaded, even one already expanded, so the search matches
                // against the directory's current children.
                curNode.UpdateChildren();
                curNode.Expand();
                foundOU = false;

                foreach (TreeNode node in curNode.Nodes)
                {
                    // Only the part after the first '=' is compared with the unit name. For
                    // "OU=Sales" that part is "Sales". A part with no '=' is compared whole,
                    // because IndexOf returns -1 and the substring then starts at 0.
                    if (node is OUTreeNode && ((OUTreeNode)node).DirectoryObject.Name == pathArray[index].Substring(pathArray[index].IndexOf('=') + 1))
                    {
                        curNode = (OUTreeNode)node;
                        foundOU = true;
                        break;
                    }
                }

                // The loop stops at the first part that has no matching child. The deepest unit
                // found so far stays the selection.
                index++;
            } while (foundOU == true && index != pathArray.Length);

            if (curNode != null)
            {
                this.SelectedNode = curNode;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
        }
    }
}
