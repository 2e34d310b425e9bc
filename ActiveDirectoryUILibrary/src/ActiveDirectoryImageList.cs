using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Reflection;

namespace ActiveDirectoryUILibrary
{
    /// <summary>
    /// An ImageList for AD User, AD Group, Foldet Open, Folder Close and Network
    /// </summary>
    /// 
    /// Singleton Design Patter
    /// provides a static global point of access to itself.
    public class ActiveDirectoryImageList
    {
        #region Class ImageListIndex
        /// <summary>
        /// Each index here is the position at which LoadImages adds that image, so these values and
        /// the add order in LoadImages must change together.
        /// </summary>
        public class ImageListIndex
        {
            #region ImageListIndex Properties 
            public static int Network
            {
                get { return 0; }
            }
            public static int FolderClosed
            {
                get { return 1; }
            }
            public static int FolderOpen
            {
                get { return 2; }
            }
            public static int User
            {
                get { return 3; }
            }
            public static int Users
            {
                get { return 4; }
            }
            #endregion
            public ImageListIndex() { }
        }
        #endregion

        /// <summary>
        /// Image List
        /// </summary>
        static ImageList imageList;

        /// <summary>
        /// Default Constructor
        /// </summary>
        private ActiveDirectoryImageList() { }

        /// <summary>
        /// Returns an Image List with all necessary images
        /// </summary>
        /// <returns></returns>
        public static ImageList GetImageList()
        {
            // The list is built once, on the first call, and shared by every caller afterwards.
            // Nothing here locks, so two threads calling first at the same moment could each build
            // a list.
            if (imageList == null)
            {
                imageList = new ImageList();
                LoadImages();
            }
            return imageList;
        }

        /// <summary>
        /// Loads all the images
        /// </summary>
        private static void LoadImages()
        {
            // The ordering of the following statements is significant.
            imageList.Images.Add(GetNetworkImage());
            // Index 1 must stay the closed folder, because ImageListIndex.FolderClosed returns 1.
            imageList.Images.Add(GetFolderClosedImage());
            imageList.Images.Add(GetFolderOpenImage());
            imageList.Images.Add(GetUserImage());
            // Index 4 is the group image, matching ImageListIndex.Users.
            imageList.Images.Add(GetUsersImage());
        }

        /// <summary>
        /// Returns a Folder Closed Image
        /// </summary>
        /// <returns>Folder Closed image</returns>
        public static Image GetFolderClosedImage()
        {
            // The resource name is the default namespace plus the file name, so the image must be
            // compiled in as an embedded resource under exactly this name. If it is not found, no
            // stream comes back and the Bitmap cannot be built.
            return new Bitmap(Assembly.GetAssembly(typeof(ActiveDirectoryImageList)).GetManifestResourceStream("ActiveDirectoryUILibrary.FolderClosed.png"));
        }

        /// <summary>
        /// Returns a Folder Open Image
        /// </summary>
        /// <returns>Folder Open image</returns>
        public static Image GetFolderOpenImage()
        {
            return new Bitmap(Assembly.GetAssembly(typeof(ActiveDirectoryImageList)).GetManifestResourceStream("ActiveDirectoryUILibrary.FolderOpen.png"));

        }

        /// <summary>
        /// Returns a Network image
        /// </summary>
        /// <returns>Network image</returns>
        public static Image GetNetworkImage()
        {
            return new Bitmap(Assembly.GetAssembly(typeof(ActiveDirectoryImageList)).GetManifestResourceStream("ActiveDirectoryUILibrary.Network.png"));
        }

        /// <summary>
        /// Returns a AD User image
        /// </summary>
        /// <returns>AD User image</returns>
        public static Image GetUserImage()
        {
            return new Bitmap(Assembly.GetAssembly(typeof(ActiveDirectoryImageList)).GetManifestResourceStream("ActiveDirectoryUILibrary.User.png"));
        }

        /// <summary>
        /// Returns a AD Group image
        /// </summary>
        /// <returns>AD Group image</returns>
        public static Image GetUsersImage()
        {
            return new Bitmap(Assembly.GetAssembly(typeof(ActiveDirectoryImageList)).GetManifestResourceStream("ActiveDirectoryUILibrary.Users.png"));
        }
    }
}
