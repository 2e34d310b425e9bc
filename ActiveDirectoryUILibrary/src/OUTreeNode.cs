using System;
using System.Windows.Forms;
using ActiveDirectoryLibrary;

namespace ActiveDirectoryUILibrary
{
    /// <summary>
    /// Organization Unit TreeNode: A tree node that points to an active directory organization unit.
    /// </summary>
    public class OUTreeNode : TreeNode
    {
        /// <summary>
        /// Organization Unit associated with this tree node.
        /// </summary>
        // Handled by the property 'DirectoryObject' below.
        ActiveDirectoryOU ou;

        /// <summary>
        /// Initializes a node that points to the specified directory object.
        /// </summary>
        /// <param name="ou">Active directory organization unit</param>
        public OUTreeNode(ActiveDirectoryOU ou)
        {
            if (ou == null)
            {
                throw new ArgumentNullException("ou");
            }

            // The label is read once, when the node is built, so a later rename of the unit does
            // not show here.
            this.Text = ou.Name;
            if (string.IsNullOrEmpty(this.Text))
            {
                // Root organization unit will have no name.
                this.Text = "Root";
            }

            // The unit is stored only after the null check, so DirectoryObject is never null.
            this.ou = ou;

            // Dummy child so we are allowed to expand.
            this.Nodes.Add("dummy");
        }

        /// <summary>
        /// Property to access the ActiveDirectoryOU object.
        /// </summary>
        public ActiveDirectoryOU DirectoryObject
        {
            get { return this.ou; }
        }

        /// <summary>
        /// Updates only this node.
        /// </summary>
        public void UpdateChildren()
        {
            // Clear current children.
            this.Nodes.Clear();

            try
            {
                // Add children organization units.
                foreach (ActiveDirectoryObject o in DirectoryObject.Children)
                {
                    TreeNode node = null;

                    // Only organizational units become child nodes. Every other category is left
                    // out, so the tree branches only on units.
                    switch (o.Category)
                    {
                        case Category.OrganizationUnit:
                            // Each new child starts with its own "dummy" placeholder, so it loads
                            // its children when it is first opened.
                            node = new OUTreeNode((ActiveDirectoryOU)o);

                            node.ImageIndex = ActiveDirectoryImageList.ImageListIndex.FolderClosed;
                            node.SelectedImageIndex = ActiveDirectoryImageList.ImageListIndex.FolderOpen;
                            break;
                    }

                    if (node != null)
                    {
                        this.Nodes.Add(node);
                    }
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
