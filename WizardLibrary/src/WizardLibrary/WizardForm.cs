/*
 * Runs a dialog form that shows one page at a time from an ordered list of page controls, with
 * Back, Next/Finish, Cancel and Help buttons around them. The pages live in a growable array
 * inside the form. The public page collection and the overridden control collection both read and
 * write that same array, so adding or removing a page through either keeps the child controls and
 * the page list in step. To move, the form asks the current page whether it may be left, then asks
 * the following pages in turn whether they accept being shown, and selects the first that does.
 * Layout comes from the client size: DoResize places the buttons, separator, banner or watermark,
 * and then sets every page to PageLocation and PageSize, which depend on where the buttons ended
 * up. Closing the form runs OnFormClosing, which lets a handler veto the close and sets the dialog
 * result.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Runtime.InteropServices;
using System.Globalization;
using System.Drawing.Design;
using System.Security;
using System.Security.Permissions;
using System.Reflection;

namespace WizardLibrary
{
    /// <summary>
    /// <para>This component implements a wizard dialog.</para>
    /// <para>In addition to that, this code can be used in Microsoft(R) Visual Studio .NET as a 'designtime' component.</para>
    /// </summary>
    [
    DesignerCategory("Form"),
    Designer(typeof(WizardFormDesigner)),
    DesignTimeVisible(false),
    ToolboxItemFilter("System.Windows.Forms.Control.TopLevel"),
    ToolboxItem(false),
    DefaultEvent("Load"),
    InitializationEvent("Load"),
    ClassInterface(ClassInterfaceType.AutoDispatch),
    ComVisible(true),
    ]

    public class WizardForm : Form
    {
        #region Fields
        // Collection for wizard pages
        private WizardPageCollection wizardPageCollectionValue;
        // Wizard Style
        private WizardFormStyle wizardFormStyleValue = WizardFormStyle.None;
        // Wizard Progress Direction
        private WizardProgressDirection wizardProgressDirection;
        // ImageList
        private System.Windows.Forms.ImageList imageListValue;
        // Cached display rectangle, reset whenever the pages change
        private Rectangle cachedDisplayRect = Rectangle.Empty;
        // List of WizardPages indexed by the order in which they were added to the form
        private WizardPage[] wizardPages;
        // Number of pages in the wizard
        private int wizardPageCount;
        // The index of the selected page
        private int selectedPageIndex = -1;
        // When set, UpdateSize does nothing
        private bool suppressSizeUpdate;
        // Set while a page is inserted, so that the control collection does not add it to the page list again
        private bool insertingPage;
        // Event handler for the wizard
        private EventHandler wizardFinish = null;
        /// <summary>
        /// Set while ScaleCore runs.
        /// </summary>
        private bool isScaling = false;
        /// <summary>
        /// this is a decent padding around the pages
        /// </summary>
        int padding = 10;
        // Components of the form
        private IContainer components;
        // Banner panel and its contents
        private Panel banner;
        /// <summary>
        /// Title label inside the banner; the constructor bolds its font and enlarges it to one and
        /// a half times its size.
        /// </summary>
        private Label banner_Title;
        private Label banner_SubTitle;
        /// <summary>
        /// Image shown in the banner; the BannerImage setter right-aligns it by setting its Left to
        /// the banner width minus the image width.
        /// </summary>
        private PictureBox bannerImage;
        // Watermark image
        private PictureBox watermark;
        // Height mode of the watermark
        private WizardFormWatermarkHeight wizardFormWatermarkHeight;
        // Separator line above the buttons
        private Panel separator;
        // Buttons
        private Button prevButton;
        private Button nextButton;
        private Button cancelButton;
        /// <summary>
        /// DoResize always moves the help button to the left edge of the separator line, and
        /// ShowHelpButton toggles its visibility.
        /// </summary>
        private Button helpButton;
        #endregion

        #region Constructors

        public WizardForm()
            : this("WizardForm", WizardFormStyle.None, null)
        {
        }

        public WizardForm(string title)
            : this(title, WizardFormStyle.None, null)
        {
        }

        public WizardForm(string title, WizardFormStyle style)
            : this(title, style, null)
        {
        }

        public WizardForm(string title, Control parent)
            : this(title, WizardFormStyle.None, parent)
        {
        }

        public WizardForm(string title, WizardFormStyle style, Control parent)
        {
            this.wizardFormStyleValue = style;
            // InitializeComponent creates the banner, watermark, buttons and separator, and every
            // statement below relies on those controls existing.
            this.InitializeComponent();
            this.Text = title;
            // The page collection stores no pages of its own; it reads and writes the form's page
            // array, so it only needs the owner reference.
            this.wizardPageCollectionValue = new WizardPageCollection(this);
            // Example: an 8.25-point title font becomes a 12.375-point bold font of the same
            // family.
            this.banner_Title.Font = new Font(this.banner_Title.Font.FontFamily, (float)(this.banner_Title.Font.Size * 1.5), FontStyle.Bold);
            // At most one of banner and watermark is shown; WizardFormStyle.None hides both.
            // DoResize and Refresh make this choice again whenever they run.
            this.banner.Visible = style == WizardFormStyle.Banner;
            this.watermark.Visible = style == WizardFormStyle.Watermark;
        }

        #endregion

        #region Properties

        /// <summary>
        /// This event is fired when the help button is clicked.
        /// </summary>   
        public event System.EventHandler HelpButtonClicked = null;



        /// <summary>
        /// This event is fired whenever the Next button is pressed and the user is passed the last wizard page
        /// </summary>      
        public event System.EventHandler Finish
        {
            add
            {
                // Handlers are kept in the private wizardFinish delegate, which moveForward
                // invokes when the Next button reads "&Finish".
                wizardFinish = (EventHandler)Delegate.Combine(wizardFinish, value);
            }
            remove
            {
                wizardFinish = (EventHandler)Delegate.Remove(wizardFinish, value);
            }
        }

        /// <summary>
        /// This event is fired when the wizard is closing; a handler may cancel the closing.
        /// </summary>
        public event System.ComponentModel.CancelEventHandler CancelButtonClicked = null;

        /// <summary>   
        ///  Closes the wizard when the cancel button is clicked.
        /// </summary>
        private void wizardCancel(object sender, System.EventArgs e)
        {
            // Close runs OnFormClosing, which raises CancelButtonClicked and lets a handler keep
            // the form open.
            this.Close();
        }

        /// <summary>
        /// Handles the resize events.
        /// </summary>
        private void wizardSizeChanged(object sender, System.EventArgs e)
        {
            // InitializeComponent gives the form a fixed dialog border, so this relayout happens
            // only if FormBorderStyle is switched to Sizable; otherwise a resize does not call
            // DoResize.
            if (FormBorderStyle == FormBorderStyle.Sizable)
            {
                this.DoResize();
            }
        }

        [
        Browsable(true),
        Description("Toggles the visibility of the help button."),
        Category("Wizard")
        ]
        public bool ShowHelpButton
        {
            get
            {
                return this.helpButton.Visible;
            }
            set
            {
                helpButton.Visible = value;
            }
        }

        /// <summary>
        /// Gets the direction in which the wizard last moved.
        /// </summary>   
        [
        Description("Specifies the direction of the wizard."),
        Category("Wizard")
        ]
        public WizardProgressDirection Direction
        {
            get
            {
                // Set to Forward or Backward at the start of each navigation attempt, before the
                // current page is asked to deactivate, so page handlers can read the direction
                // even when the move is then vetoed.
                return this.wizardProgressDirection;
            }
        }

        /// <summary>
        /// Processes OnShow
        /// </summary>
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);
            // Layout runs here because the handle exists and the final client size is known; it
            // replaces the DisplayRectangle bounds that OnHandleCreated gave the pages.
            this.DoResize();
            if (wizardPageCollectionValue.Count > 0)
                this.selectPage(0);
            //disable the prev button
            this.prevButton.Enabled = false;
            // With one page, selectPage has already set Finish; with zero pages this makes the
            // Next button read Finish at once, and pressing it raises Finish and closes, since
            // there is no selected page to deactivate.
            if (wizardPageCollectionValue.Count <= 1) this.nextButton.Text = "&Finish";
        }

        // Select the specified page
        private void selectPage(WizardPage page)
        {
            // Pages are matched by reference. A page that is not in the collection selects nothing
            // and leaves the current page shown.
            for (int i = 0; i < wizardPageCollectionValue.Count; i++)
                if (wizardPageCollectionValue[i] == page)
                {
                    this.selectPage(i);
                    return;
                }
        }

        // Select the page at the specified index
        private void selectPage(int index)
        {
            // hide all pages
            foreach (WizardPage page in wizardPageCollectionValue)
                page.Visible = false;

            // An index past the end leaves every page hidden and selectedPageIndex unchanged,
            // because the hide loop above has already run; -1 clears the selection.
            if (index >= 0 && index < wizardPageCollectionValue.Count)
            {
                this.wizardPageCollectionValue[index].Visible = true;

                // As in PageLocation, the watermark width and the banner height count only while
                // those controls are visible.
                this.wizardPageCollectionValue[index].Left = (this.watermark != null && this.watermark.Visible ? this.watermark.Width : 0) + padding;
                this.wizardPageCollectionValue[index].Top = (this.banner != null && this.banner.Visible ? this.banner.Height : 0) + padding;
                // PageSize reads the current cancel button position, so it is only meaningful
                // after DoResize has laid out the buttons.
                this.wizardPageCollectionValue[index].Size = this.PageSize;
                this.selectedPageIndex = index;

                // The Finish label is more than text: moveForward compares the button text with
                // "&Finish" to choose between finishing and advancing, so the two literals must
                // stay identical.
                if (this.selectedPageIndex == this.wizardPageCollectionValue.Count - 1)
                    this.nextButton.Text = "&Finish";
                else
                    this.nextButton.Text = "&Next >";

                // disable the previous button if nessessary
                this.prevButton.Enabled = this.selectedPageIndex != 0;

                // notify the page that it is shown
                this.wizardPageCollectionValue[index].OnShown();

            }//end if
            else if (index == -1)
                this.selectedPageIndex = -1;

        }//end selectPage


        /// <summary>
        /// Resizes the form and all of it's components basedo n the new size
        /// </summary>
        /// 
        public void DoResize()
        {
            // Resize the form

            if (wizardFormStyleValue == WizardFormStyle.Banner)
            {
                // The banner sits at (-1,-1) with a single border. Making it two pixels wider than
                // the client area pushes its left and right border lines out of view; a 624-pixel
                // client gives a 626-pixel banner.
                this.banner.Visible = true;
                this.banner.Width = ClientSize.Width + 2;
                this.watermark.Visible = false;
            }
            else if (wizardFormStyleValue == WizardFormStyle.Watermark)
            {
                this.banner.Visible = false;
                this.watermark.Visible = true;
                if (this.WatermarkHeight == WizardFormWatermarkHeight.ExtendToBottom)
                {
                    // extend the water mark beyond the boundary a little, but don't display the border
                    this.watermark.Height = ClientSize.Height + 2;
                    // This assignment to helpButton.Left, and the one in the ToButtons branch, are
                    // overwritten further down, where the help button is aligned with the
                    // separator.
                    this.helpButton.Left = this.watermark.Width + padding;
                }
                else if (this.WatermarkHeight == WizardFormWatermarkHeight.ToButtons)
                {
                    // Example: with a 441-pixel client height and a 23-pixel help button, the
                    // watermark becomes 441 - 20 - 23 = 398 pixels tall and ends above the button
                    // row, whose top is 441 - 10 - 23 = 408.
                    this.watermark.Height = ClientSize.Height - padding * 2 - this.helpButton.Height;
                    this.helpButton.Left = padding;
                }

            }
            else
            {
                // WizardFormStyle.None, or any value other than Banner and Watermark, hides both
                // decorations.
                this.banner.Visible = false;
                this.watermark.Visible = false;
            }

            // move the buttons
            this.helpButton.Top = ClientSize.Height - padding - this.helpButton.Height;
            // The buttons are laid out right to left from the cancel button with 10-pixel gaps.
            // For a 624-pixel client and 75-pixel buttons, Cancel starts at 539, Next at 454 and
            // Back at 369, each with its top at the client height minus 33.
            this.cancelButton.Top = ClientSize.Height - padding - this.cancelButton.Height;
            this.cancelButton.Left = ClientSize.Width - padding - this.cancelButton.Width;
            this.nextButton.Left = this.cancelButton.Left - padding - nextButton.Width;
            this.nextButton.Top = this.cancelButton.Top;
            this.prevButton.Left = this.nextButton.Left - padding - this.nextButton.Width;
            this.prevButton.Top = this.nextButton.Top;

            // Move and resize the seperator line
            this.separator.Location = new Point((this.watermark.Visible ? this.watermark.Width : 0) + padding, this.cancelButton.Top - 5);
            // The separator is one pixel high, 5 pixels above the button row, and spans from the
            // watermark (if shown) to the right margin. With a 150-pixel watermark and a 624-pixel
            // client it starts at x 160 and is 454 pixels wide.
            this.separator.Size = new Size(this.ClientSize.Width - (this.watermark.Visible ? this.watermark.Width : 0) - padding * 2, 1);

            // Align the help button to the left of the separator
            this.helpButton.Left = this.separator.Left;

            // Notify the pages to resize their contents
            Point pageLocation = this.PageLocation;
            // The page area must be read after the buttons have moved, because PageSize is derived
            // from cancelButton.Top.
            Size pageSize = this.PageSize;
            foreach (WizardPage page in WizardPages)
            {
                // WizardPages enumerates a copy of the live part of the page array; a slot set to
                // null through SetPage is skipped.
                if (page != null)
                {
                    page.Location = pageLocation;
                    page.Size = pageSize;
                    page.OnResize();
                }
            }
        }

        /// <summary>
        /// Fired when the help button is clicked
        /// </summary>
        private void onHelpButtonClicked(object o, System.EventArgs e)
        {
            if (this.HelpButtonClicked != null) this.HelpButtonClicked(this, new System.EventArgs());
        }

        /// <summary>   
        ///  Moves forward a page, or finishes the wizard on the last page.
        /// </summary>
        private void moveForward(object o, System.EventArgs e)
        {

            // default the wizard movements to forward
            this.wizardProgressDirection = WizardProgressDirection.Forward;

            // the page's Next,Prev,Finish are enabled by default (something to consider)
            if (this.SelectedPage != null)
            {
                // default to not canceling the event
                bool cancel = false;
                // Have the page handle and cancel the event if needed
                this.SelectedPage.OnDeactivatePage(ref cancel);
                // determine if the eent was canceled
                if (cancel == true)
                    return;

            }

            // Based on the "name" of the next button, we determine
            if (nextButton.Text == "&Finish")
            {
                // raise the wizard finish event
                if (this.wizardFinish != null) this.wizardFinish(this, e);

                // destroy the wizard window
                this.DialogResult = DialogResult.OK;
                // Close goes through OnFormClosing, which raises CancelButtonClicked. A handler
                // that cancels there keeps the wizard open even after Finish, and the OK result
                // set above is then replaced with Cancel.
                this.Close();

            }
                // else we raise the inbetween pages, searching for 
            // the next available page to reveal
            else
            {
                // The current page did not set the flag in OnDeactivatePage, so leaving it is
                // allowed. GetNextPage returns its successor, or the first page when nothing is
                // selected.
                WizardPage  page = this.GetNextPage();

                // The activation flag works the opposite way to deactivation: it starts true, and
                // the loop stops on the first page that leaves it true. A page that sets it to
                // false is passed over and its successor is asked. For pages A, B and C, where B
                // clears the flag, Next on A lands on C.
                while ( page != null )
                {
                    // default to not canceling the event
                    bool cancel = true;
                    // Have the page handle and cancel the event if needed
                    page.OnActivatePage(ref cancel);
                    // determine if the eent was canceled
                    if (cancel == true)
                        break;

                    // When every remaining page declines, page ends as null and nothing is
                    // selected, so the current page stays shown and the Next button keeps its
                    // text.
                    page = this.GetNextPage(page );
                }

                // Fire the event that the page is activated
               
                if (page  != null)
                {
                    // select the page if it's not the finish page
                    this.selectPage( page);
                }
            }

        }

        /// <summary>
        /// Moves backwards a page
        /// </summary>
        private void movebackward(object o, System.EventArgs e)
        {


            // default the wizard movements to backward
            this.wizardProgressDirection = WizardProgressDirection.Backward;

            // Same protocol as moveForward: the current page can veto leaving by setting the flag
            // in OnDeactivatePage, and then nothing moves.
            if (this.SelectedPage != null)
            {
                // default to not canceling the event
                bool cancel = false;
                // Have the page handle and cancel the event if needed
                this.SelectedPage.OnDeactivatePage(ref cancel);
                // determine if the eent was canceled
                if (cancel == true)
                    return;

            }

            // With no selected page, GetPreviousPage returns the first page rather than null.
            // There is no Finish branch when moving backward.
            WizardPage page = this.GetPreviousPage();

            // Pages that clear the activation flag are skipped toward the start. If even the first
            // page declines, the selection stays where it was.
            while (page != null)
            {
                // default to not canceling the event
                bool cancel = true;
                // Have the page handle and cancel the event if needed
                page.OnActivatePage(ref cancel);
                // determine if the eent was canceled
                if (cancel == true)
                    break;

                page = this.GetPreviousPage(page);

            }

            // Fire the event that the page is activated

            if (page != null)
            {
                // select the page if it's not the finish page
                this.selectPage(page);
            }

        }//end move back
        #endregion

        #region Public fields (prefer Properties)

        /// <summary>
        /// Returns the next page object
        /// </summary>
        [Browsable(false)]
        public WizardPage NextPage
        {
            get
            {
                // Computed on each read from the selected page without calling OnActivatePage, so
                // it can differ from the page Next would actually show.
                return (GetNextPage());
            }
        }

        /// <summary>
        /// Returns the previous page object 
        /// </summary>
        [Browsable(false)]
        public WizardPage PreviousPage
        {
            get
            {
                return (GetPreviousPage());
            }
        }

        /// <summary>
        /// Returns the next page object based-on the current page
        /// </summary>
        public WizardPage GetNextPage()
        {
            return (GetNextPage(this.SelectedPage));
        }

        /// <summary>
        /// Returns the next page to the specified page.
        /// </summary>
        public WizardPage GetNextPage(WizardPage page)
        {
            // If we don't have a page, return the first one.
            if (page == null)
            {
                // Null means nothing is selected yet, and then the first page counts as the
                // successor; an empty collection gives null.
                if (this.wizardPageCollectionValue.Count > 0)
                    return (this.wizardPageCollectionValue[0]);

                return (null);
            }

            // Look for the index of this page and return the next one, if there is one.
            for (int i = 0; i < this.wizardPageCollectionValue.Count; i++)
            {
                // Pages are matched by reference. The last page and a page outside the collection
                // both give null.
                if (this.wizardPageCollectionValue[i] == page)
                {
                    if (this.wizardPageCollectionValue.Count > i + 1)
                        return (this.wizardPageCollectionValue[i + 1]);

                    return (null);
                }
            }

            // We didn't find the page, so just return null.
            return (null);
        }

        /// <summary>
        /// Returns the previous page object based on the current page 
        /// </summary>
        public WizardPage GetPreviousPage()
        {
            return (GetPreviousPage(this.SelectedPage));
        }

        /// <summary>
        /// Returns the previous page to the specified page.
        /// </summary>
        public WizardPage GetPreviousPage(WizardPage page)
        {
            // If we don't have a page, return the first one.
            if (page == null)
            {
                // As in GetNextPage, a null page yields the first page, not null, so PreviousPage
                // with no selection returns page 0.
                if (this.wizardPageCollectionValue.Count > 0)
                    return (this.wizardPageCollectionValue[0]);

                return (null);
            }

            // Look for the index of this page and return the previous one, if there is one.
            for (int i = 0; i < this.wizardPageCollectionValue.Count; i++)
            {
                if (this.wizardPageCollectionValue[i] == page)
                {
                    // The first page has no predecessor and yields null.
                    if (i - 1 >= 0)
                        return (this.wizardPageCollectionValue[i - 1]);

                    return (null);
                }
            }

            // We didn't find the page, so just return null.
            return (null);
        }


        /// <summary>
        /// Set the title and text of the banner wizard.
        /// </summary>
        [
        Browsable(false),
        Description("Specifies the title of the banner."),
        Category("Wizard")
        ]
        public string BannerTitle
        {
            get { return this.banner_Title.Text; }
            set { this.banner_Title.Text = value; }
        }

        /// <summary>
        /// Set the sub title displayed IF and ONLY if we wizard is set to banner.
        /// </summary>
        [
        Description("Specifies the sub-title of the banner."),
        Browsable(false),
        Category("Wizard")]
        public string BannerSubTitle
        {
            get { return this.banner_SubTitle.Text; }
            set { this.banner_SubTitle.Text = value; }
        }

        /// <summary>
        /// Set the banner image  (look and feel).
        /// </summary>
        [
        Browsable(false),
        Category("Wizard"),
        Description("Specifies the banner image.")
        ]
        public Image BannerImage
        {
            get { return this.bannerImage.Image; }
            // Right alignment uses the banner width at the moment of assignment, and DoResize
            // later widens the banner without moving the image. A 100-pixel image on the initial
            // 500-pixel banner gets Left 400 and keeps it after the banner grows.
            set
            {
                // set the image
                this.bannerImage.Image = value;

                // right align it to the banner
                if (value != null)
                    this.bannerImage.Left = banner.Width - this.bannerImage.Image.Width;

            }
        }

        /// <summary>
        /// Returns the Size value representing the area in the Wizard where a Wizard page can be positioned.
        /// </summary>
        [
        Description("Specifies the size of each wizard page."),
        Browsable(false),
        Category("Wizard")
        ]
        public Size PageSize
        {

            // Height runs from the top margin of the page area to 10 pixels above the button row.
            // With the cancel button top at 408 and a visible 75-pixel banner, the height is 408 -
            // 20 - 75 = 313, so a page placed at y 85 ends at 398.
            get
            {

                // Calculate the y
                int y = 0;

                // Visibility decides here, not WizardStyle, so the result depends on DoResize,
                // Refresh or the constructor having applied the style first.
                if (this.banner.Visible == true)
                    y = this.cancelButton.Top - padding * 2 - this.banner.Height;
                else
                    y = this.cancelButton.Top - padding * 2;

                // Calculate the x
                int x = 0;

                // The width leaves 10 pixels on each side, less the watermark when it is shown:
                // 624 - 20 - 150 = 454 with a 150-pixel watermark, and 604 without one.
                if (this.watermark.Visible == true)
                {
                    // the padding area is all around us
                    x = this.ClientSize.Width - padding * 2 - this.watermark.Width;
                }
                else
                    x = this.ClientSize.Width - padding * 2;

                return new Size(x, y);

            }//end get
        }


        /// <summary>
        /// Returns the Point at which all wizard pages are placed.
        /// </summary>
        [
        Category("Wizard"),
        Browsable(false),
        Description("Specifies the location of the wizard pages.")
        ]
        public Point PageLocation
        {
            get
            {
                // This uses the class-level padding of 10, as PageSize does, so location and size
                // agree. With the 75-pixel banner a page starts at (10, 85); with the 150-pixel
                // watermark it starts at (160, 10).
                return new Point()
                {
                    X = this.watermark.Visible ? this.watermark.Width + padding : padding,
                    Y = this.banner.Visible ? this.banner.Height + padding : padding
                };
            }
        }

        [
        Category("Wizard"),
        Description("Specifies the height of the watermark.")
        ]
        public WizardFormWatermarkHeight WatermarkHeight
        {
            get
            {
                return this.wizardFormWatermarkHeight;
            }
            set
            {
                // Takes effect at once through DoResize. With any other style the value is only
                // stored, and it applies when the style becomes Watermark.
                this.wizardFormWatermarkHeight = value;
                DoResize();
            }
        }

        /// <summary>
        /// Moves to the next page automatically.
        /// </summary>
        public bool Next()
        {
            // Returns true only if the selection changed. On the last page the wizard finishes and
            // closes but the selected page stays the same, so the result is false. It is also
            // false after a veto or when every later page declines. This runs even when the Next
            // button is disabled.
            WizardPage prior = this.SelectedPage;
            this.moveForward(this, new EventArgs());
            return (prior != this.SelectedPage);
        }

        /// <summary>
        /// Moves to the previous page automatically.
        /// </summary>
        public bool Previous()
        {
            // True only when the selection moved. A veto, a declining chain or being on the first
            // page gives false. This runs even when the Back button is disabled.
            WizardPage prior = this.SelectedPage;
            this.movebackward(this, new EventArgs());
            return (prior != this.SelectedPage);
        }

        [
        Browsable(false),
        Category("Wizard"),
        Description("Toggles the visibility of the next button.")
        ]
        public bool NextButtonEnabled
        {
            get
            {
                return nextButton.Enabled;
            }
            set
            {
                // Only the button state changes. selectPage never touches the Next button's
                // Enabled, so the value set here persists across page changes.
                nextButton.Enabled = value;
            }
        }

        [
        Browsable(false),
        Category("Wizard"),
        Description("Toggles the visibility of the previous button.")
        ]
        public bool PreviousButtonEnabled
        {
            get
            {
                return prevButton.Enabled;
            }
            set
            {
                // selectPage overwrites this on every page change (disabled on page 0, enabled
                // elsewhere), so set it after the page has been shown.
                prevButton.Enabled = value;
            }
        }

        [
        Browsable(false),
        Category("Wizard"),
        Description("Toggles the visibility of the cancel button.")
        ]
        public bool CancelButtonEnabled
        {
            get
            {
                return cancelButton.Enabled;
            }
            set
            {
                cancelButton.Enabled = value;
            }
        }

        /// <summary>
        /// Updates the visibility of the banner and the watermark and the layout before refreshing.
        /// </summary>
        public override void Refresh()
        {
            // The style is reapplied to banner and watermark visibility, then everything is laid
            // out again before repainting. Use this after changing sizes or images so the banner,
            // watermark, buttons and pages are recomputed.
            this.banner.Visible = wizardFormStyleValue == WizardFormStyle.Banner;
            this.watermark.Visible = wizardFormStyleValue == WizardFormStyle.Watermark;
            this.DoResize();
            base.Refresh();
        }

        [
        Browsable(true),
        Category("Wizard"),
        Description("Toggles the type of the wizard.")
        ]
        public WizardFormStyle WizardStyle
        {
            get { return this.wizardFormStyleValue; }
            set
            {
                // Changing the style lays out the form immediately. DoResize shows the banner or
                // watermark as needed and moves every page to the new PageLocation and PageSize.
                this.wizardFormStyleValue = value;
                this.DoResize();
            }
        }

        /// <summary>
        /// Gets the number of pages in the wizard
        /// </summary>
        public int PageCount
        {
            get
            {
                // Same value as WizardPageCount: both end at the form's page counter.
                return this.wizardPageCollectionValue.Count;
            }
        }

        /// <summary>
        /// The collection of pages in this wizard.
        /// </summary>
        [
        Category("Wizard"),
        MergableProperty(false),
        Description("Pages of the wizard."),
        Editor(typeof(WizardPageCollectionEditor), typeof(UITypeEditor)),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)
        ]
        public WizardPageCollection WizardPages
        {
            get
            {
                // This property is not serialized. Pages added as child controls are registered in
                // the page list by ControlCollection.Add.
                return this.wizardPageCollectionValue;
            }
        }

        #endregion

        #region Page management

        /// <summary>
        /// Creates the control collection that keeps track of the wizard pages.
        /// </summary>
        protected override Control.ControlCollection CreateControlsInstance()
        {
            // Replacing the control collection is what ties child controls to the page list: each
            // Controls.Add or Controls.Remove of a WizardPage also updates the page array.
            return new WizardForm.ControlCollection(this);
        }

        /// <summary>
        /// Once the window exists, every page gets the form's DisplayRectangle and only the
        /// selected page is shown. OnShown later runs DoResize, which moves the pages into
        /// PageLocation and PageSize.
        /// </summary>
        protected override void OnHandleCreated(EventArgs e)
        {
            base.OnHandleCreated(e);
            this.ResizePages();
            this.UpdatePageSelection(false);
        }

        protected override void OnHandleDestroyed(EventArgs e)
        {
            base.OnHandleDestroyed(e);
        }

        protected override void OnResize(EventArgs e)
        {
            // base.OnResize raises Resize, so wizardSizeChanged runs before UpdatePageSelection,
            // which then sets the selected page's bounds to PageLocation and PageSize.
            base.OnResize(e);
            this.UpdatePageSelection(false);
        }

        /// <summary>
        /// Forces a layout by changing the size of the form and restoring it.
        /// </summary>
        internal void UpdateSize()
        {
            // With suppressSizeUpdate set, no layout pass is forced.
            if (this.suppressSizeUpdate)
                return;

            this.BeginUpdate();
            // Changing the width by one pixel and back forces two size changes, so resize handling
            // runs even though the final size is the same: 640x480 becomes 641x480, then 640x480
            // again.
            Size size = this.Size;
            this.Size = new Size(size.Width + 1, size.Height);
            this.Size = size;
            this.EndUpdate();
        }

        // Sets the bounds of all pages to the display rectangle
        private void ResizePages()
        {
            // Pages get the whole display area here, including where the banner and buttons sit;
            // DoResize narrows them later.
            Rectangle displayRectangle = this.DisplayRectangle;
            foreach (WizardPage page in this.GetPages())
            {
                page.Bounds = displayRectangle;
            }
        }

        public override string ToString()
        {
            // Example result: the base text with ", WizardPages.Count: 2, WizardPages[0]: " and
            // the first page's own text appended. The page part is added only once the page array
            // has been allocated.
            string text = base.ToString();
            if (this.wizardPages != null)
            {
                text = text + ", WizardPages.Count: " + this.wizardPageCollectionValue.Count.ToString(CultureInfo.CurrentCulture);
                if (this.wizardPageCollectionValue.Count > 0)
                {
                    text = text + ", WizardPages[0]: " + this.wizardPageCollectionValue[0].ToString();
                }
            }
            return text;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        protected override void ScaleCore(float dx, float dy)
        {
            // isScaling is true only while base scaling runs, so UpdatePageSelection suspends the
            // selected page's layout if it is reached during scaling.
            this.isScaling = true;
            base.ScaleCore(dx, dy);
            this.isScaling = false;
        }

        /// <summary>
        /// Shows the selected page and hides all others.
        /// </summary>
        protected void UpdatePageSelection(bool updateFocus)
        {
            // Does nothing before the handle exists; OnHandleCreated calls this again once it
            // does.
            if (this.IsHandleCreated)
            {
                int index = this.SelectedIndex;
                WizardPage[] pages = this.GetPages();
                // A SelectedIndex of -1 or an index beyond the snapshot shows no page, but the
                // loop below still hides all the others.
                if (index != -1 && index < pages.Length)
                {
                    // During scaling, the page's own layout is suspended around the bounds change
                    // and resumed without an immediate layout pass, so the page is not laid out at
                    // an intermediate scale.
                    if (this.isScaling)
                        pages[index].SuspendLayout();

                    pages[index].Bounds = new Rectangle(this.PageLocation, this.PageSize);
                    pages[index].Invalidate();

                    if (this.isScaling)
                        pages[index].ResumeLayout(false);

                    pages[index].Visible = true;
                }

                for (int i = 0; i < pages.Length; i++)
                {
                    // This compares with SelectedIndex rather than index; both read the same
                    // field.
                    if (i != this.SelectedIndex)
                        pages[i].Visible = false;
                }
            }
        }

        protected override void OnStyleChanged(EventArgs e)
        {
            // A style change such as a new border style can change the display area, so the
            // selected page's bounds are recomputed.
            base.OnStyleChanged(e);
            this.cachedDisplayRect = Rectangle.Empty;
            this.UpdatePageSelection(false);
        }

        protected override Size DefaultSize
        {
            get
            {
                // Initial size when none is given; InitializeComponent separately sets a 640x320
                // minimum.
                return new Size(640, 480);
            }
        }

        [
        DefaultValue(null),
        RefreshProperties(RefreshProperties.Repaint),
        Category("Appearance"),
        Description("Set the image list of the wizard.")
        ]
        public ImageList ImageList
        {
            get
            {
                return this.imageListValue;
            }
            set
            {
                // Assigning the same list again does nothing. The handlers are created fresh each
                // time, and removing them from the old list still works because delegates compare
                // equal when their target and method match.
                if (this.imageListValue != value)
                {
                    EventHandler recreateHandler = new EventHandler(this.OnImageListRecreateHandle);
                    EventHandler disposedHandler = new EventHandler(this.DetachImageList);

                    if (this.imageListValue != null)
                    {
                        this.imageListValue.RecreateHandle -= recreateHandler;
                        this.imageListValue.Disposed -= disposedHandler;
                    }

                    this.imageListValue = value;

                    if (value != null)
                    {
                        value.RecreateHandle += recreateHandler;
                        // Subscribing to Disposed lets DetachImageList clear the property when the
                        // list is disposed elsewhere, which also unhooks both handlers from it.
                        value.Disposed += disposedHandler;
                    }
                }
            }
        }

        // Set while a page is inserted through the page collection
        private bool InsertingPage
        {
            get { return this.insertingPage; }
            set { this.insertingPage = value; }
        }

        [
        Description("Get/set the selected wizard page."),
        DefaultValue(-1),
        Category("Wizard"),
        Browsable(false)
        ]
        public int SelectedIndex
        {
            get
            {
                return this.selectedPageIndex;
            }
            set
            {
                // Values below -1 throw, and -1 hides every page and clears the selection.
                // Assigning the current index does nothing, so the page's OnShown is not called
                // again. An index past the end hides every page and leaves SelectedIndex as it was.
                if (value < -1)
                    throw new ArgumentOutOfRangeException("value");

                if (this.SelectedIndex != value)
                    this.selectPage(value);
            }
        }

        [
        Browsable(false),
        Description("Get/set the selected wizard page."),
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Category("Wizard")
        ]
        public WizardPage SelectedPage
        {
            get
            {
                int index = this.SelectedIndex;
                // -1 means nothing is selected and gives null; any other index reads the page
                // array slot directly.
                if (index == -1)
                    return null;

                return this.wizardPages[index];
            }
            set
            {
                int index = this.IndexOf(value);
                this.SelectedIndex = index;
            }
        }

        [
        DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden),
        Browsable(false),
        Category("Wizard"),
        Description("Returns the number of pages in the wizard")
        ]
        public int WizardPageCount
        {
            get
            {
                return this.wizardPageCount;
            }
        }

        internal void BeginUpdate()
        {
        }

        // Releases the image list once it is disposed
        private void DetachImageList(object sender, EventArgs e)
        {
            // Going through the property unhooks both handlers from the disposed list and stores
            // null.
            this.ImageList = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                    this.components.Dispose();

                // Both handlers are unhooked here, so a shared image list that lives on neither
                // keeps this disposed form referenced nor calls back into it.
                if (this.imageListValue != null)
                {
                    this.imageListValue.RecreateHandle -= new EventHandler(this.OnImageListRecreateHandle);
                    this.imageListValue.Disposed -= new EventHandler(this.DetachImageList);
                }
            }
            base.Dispose(disposing);
        }

        internal void EndUpdate()
        {
            this.EndUpdate(true);
        }

        internal void EndUpdate(bool invalidate)
        {
        }

        /// <summary>
        /// Returns the index of the specified page, or -1 if not found.
        /// </summary>
        internal int IndexOf(WizardPage page)
        {
            // Only the first wizardPageCount slots are scanned, since the rest is spare capacity.
            // Equals is called on each stored page, so a null argument never matches.
            if (this.wizardPages != null)
            {
                for (int i = 0; i < this.wizardPageCount; i++)
                {
                    if (this.wizardPages[i].Equals(page))
                        return i;
                }
            }
            return -1;
        }

        public Control GetControl(int index)
        {
            // Public access to a page by its list index, typed as Control; indexes out of range
            // throw through GetPage.
            return this.GetPage(index);
        }

        internal WizardPage GetPage(int index)
        {
            // Valid indexes run from 0 to wizardPageCount - 1, so spare array slots are never
            // exposed.
            if (index < 0 || index >= this.wizardPageCount)
                throw new ArgumentOutOfRangeException("index");

            return this.wizardPages[index];
        }

        protected virtual object[] GetItems()
        {
            // Returns a copy trimmed to the page count, so callers can iterate while pages are
            // added or removed, and spare slots never appear. An empty wizard gives an empty
            // array, not null.
            WizardPage[] pages = new WizardPage[this.wizardPageCount];
            if (this.wizardPageCount > 0)
                Array.Copy(this.wizardPages, 0, pages, 0, this.wizardPageCount);

            return pages;
        }

        protected virtual object[] GetItems(Type baseType)
        {
            // baseType must be a reference type that WizardPage converts to, such as Control. The
            // cast to object[] relies on array covariance, which arrays of value types do not
            // have.
            object[] items = (object[])Array.CreateInstance(baseType, this.wizardPageCount);
            if (this.wizardPageCount > 0)
                Array.Copy(this.wizardPages, 0, items, 0, this.wizardPageCount);

            return items;
        }

        internal WizardPage[] GetPages()
        {
            // The cast holds only while GetItems returns a WizardPage array, as the base version
            // does; an override returning another array type would make this throw.
            return (WizardPage[])this.GetItems();
        }

        private void OnImageListRecreateHandle(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Removes all controls and pages from the wizard.
        /// </summary>
        protected void RemoveAll()
        {
            // Every child control is cleared, including the banner, watermark, buttons and
            // separator, not only the pages. The page array is then dropped, and the next insert
            // creates a new one; nothing is selected any more.
            this.Controls.Clear();
            this.wizardPages = null;
            this.wizardPageCount = 0;
            this.selectedPageIndex = -1;
        }

        internal int AppendPage(WizardPage page)
        {
            // PageCount is read before the insert, so the page goes to the end and the returned
            // value is its position: a wizard with 3 pages returns 3.
            this.InsertPageInternal(this.PageCount, page);
            return this.PageCount - 1;
        }

        internal void RemovePage(int index)
        {
            if (index < 0 || index >= this.wizardPageCount)
                throw new ArgumentOutOfRangeException("index");

            // Example: with 4 pages, removing index 1 lowers the count to 3 and copies the 2 pages
            // in slots 2 and 3 down to slots 1 and 2; slot 3 is then cleared. The capacity of the
            // array does not shrink.
            this.wizardPageCount--;
            if (index < this.wizardPageCount)
                Array.Copy(this.wizardPages, index + 1, this.wizardPages, index, this.wizardPageCount - index);

            this.wizardPages[this.wizardPageCount] = null;
            this.cachedDisplayRect = Rectangle.Empty;
        }

        internal void SetPage(int index, WizardPage page)
        {
            if (index < 0 || index >= this.wizardPageCount)
                throw new ArgumentOutOfRangeException("index");

            // Only the list entry is replaced. The page controls are not added or removed, so the
            // replaced page remains a child control.
            this.wizardPages[index] = page;
        }

        private void InsertPage(int index, WizardPage value)
        {
            // The index may equal the page count, which appends. Null pages are rejected here,
            // before InsertPageInternal, which does not check for them.
            if (index < 0 || index > this.wizardPageCount)
                throw new ArgumentOutOfRangeException("index");

            if (value == null)
                throw new ArgumentNullException("value");

            this.InsertPageInternal(index, value);
        }

        internal void InsertPageInternal(int index, WizardPage page)
        {
            // Capacity starts at 4 and doubles when full: the fifth insert copies 4 pages into an
            // 8-slot array, and the ninth copies 8 into 16.
            if (this.wizardPages == null)
            {
                this.wizardPages = new WizardPage[4];
            }
            else if (this.wizardPages.Length == this.wizardPageCount)
            {
                WizardPage[] pages = new WizardPage[this.wizardPageCount * 2];
                Array.Copy(this.wizardPages, 0, pages, 0, this.wizardPageCount);
                this.wizardPages = pages;
            }

            // Pages from the index onward shift up by one. With 3 pages and index 1, slots 1 and 2
            // move to 2 and 3 before the new page lands in slot 1.
            if (index < this.wizardPageCount)
                Array.Copy(this.wizardPages, index, this.wizardPages, index + 1, this.wizardPageCount - index);

            this.wizardPages[index] = page;
            this.wizardPageCount++;
            this.cachedDisplayRect = Rectangle.Empty;
            this.Invalidate();
        }

        internal void UpdatePage(WizardPage page)
        {
            // The page must already be in the list; otherwise IndexOf returns -1 and SetPage
            // throws ArgumentOutOfRangeException. After storing it, the selected page's bounds and
            // visibility are refreshed.
            int index = this.IndexOf(page);
            this.SetPage(index, page);
            this.cachedDisplayRect = Rectangle.Empty;
            this.UpdatePageSelection(false);
        }

        // Called by a page whose ImageIndex or ImageKey changed
        internal void Page_ImageListChanged(WizardPage page)
        {
            this.UpdatePage(page);
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // This runs for every close: Cancel, Escape through the form's CancelButton, Finish
            // and the title-bar close box. CancelButtonClicked handlers therefore see all of them
            // and can veto any of them.
            CancelEventArgs cancelArgs = new CancelEventArgs(false);
            if (this.CancelButtonClicked != null)
                this.CancelButtonClicked(this, cancelArgs);
            e.Cancel = cancelArgs.Cancel;
            // The result stays OK only when Finish set it and the close goes ahead; Cancel,
            // Escape, the close box and a vetoed close all give Cancel.
            this.DialogResult = !e.Cancel && this.DialogResult == DialogResult.OK ? DialogResult.OK : DialogResult.Cancel;
        }

        #endregion

        #region UI Control Setup

        /// <summary>
        /// Creates the fixed controls at starting coordinates. DoResize later moves the buttons and
        /// separator, so the positions here only matter until the form is shown.
        /// </summary>
        private void InitializeComponent()
        {
            // banner
            this.banner = new Panel();
            this.banner.Location = new Point(-1, -1);
            this.banner.Size = new Size(500, 75);
            this.banner.BackColor = Color.White;
            this.banner.BorderStyle = BorderStyle.FixedSingle;
            this.banner.Name = "banner";
            this.Controls.Add(this.banner);

            // banner title
            this.banner_Title = new Label();
            this.banner_Title.Name = "bannerTitle";
            this.banner_Title.Location = new Point(10, 5);
            this.banner_Title.AutoSize = true;
            this.banner_Title.Text = "Title";
            this.banner.Controls.Add(this.banner_Title);

            // banner sub-title
            this.banner_SubTitle = new Label();
            this.banner_SubTitle.Name = "bannerSubTitle";
            this.banner_SubTitle.Location = new Point(15, this.banner_Title.Top + this.banner_Title.Height + 5);
            this.banner_SubTitle.AutoSize = true;
            this.banner_SubTitle.Text = "Sub-title";
            this.banner.Controls.Add(this.banner_SubTitle);

            // banner image
            this.bannerImage = new PictureBox();
            this.bannerImage.Name = "bannerImage";
            this.banner.Controls.Add(this.bannerImage);

            // watermark
            this.watermark = new PictureBox();
            this.watermark.Name = "watermark";
            this.watermark.Location = new Point(-1, -1);
            this.watermark.BorderStyle = BorderStyle.FixedSingle;
            this.watermark.Image = new Bitmap(Assembly.GetCallingAssembly().GetManifestResourceStream("WizardLibrary.Watermark.bmp"));
            this.watermark.BackColor = Color.White;
            this.watermark.Size = new Size(150, 300);
            this.Controls.Add(this.watermark);

            this.prevButton = new Button();
            this.nextButton = new Button();
            this.cancelButton = new Button();
            this.helpButton = new Button();
            this.SuspendLayout();

            // previous button
            this.prevButton.Location = new Point(349, 267);
            this.prevButton.Name = "prevButton";
            this.prevButton.Size = new Size(75, 23);
            this.prevButton.Text = "< &Back";
            this.prevButton.UseVisualStyleBackColor = true;
            this.prevButton.Click += new EventHandler(this.movebackward);

            // next button
            this.nextButton.Location = new Point(382, 267);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new Size(75, 23);
            this.nextButton.Text = "&Next >";
            this.nextButton.UseVisualStyleBackColor = true;
            this.nextButton.Click += new EventHandler(this.moveForward);

            // cancel button
            this.cancelButton.Location = new Point(415, 267);
            this.cancelButton.Name = "cancelButton";
            this.cancelButton.Size = new Size(75, 23);
            this.cancelButton.Text = "Cancel";
            this.cancelButton.UseVisualStyleBackColor = true;
            this.cancelButton.Click += new EventHandler(this.wizardCancel);

            // help button
            this.helpButton.Location = new Point(10, 267);
            this.helpButton.Name = "helpButton";
            this.helpButton.Size = new Size(75, 23);
            this.helpButton.Text = "&Help";
            this.helpButton.UseVisualStyleBackColor = true;
            this.helpButton.Click += new EventHandler(this.onHelpButtonClicked);

            // separator line
            this.separator = new Panel();
            this.separator.Name = "note";
            this.separator.BorderStyle = BorderStyle.FixedSingle;

            // form
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ControlBox = false;
            this.Controls.Add(this.prevButton);
            this.Controls.Add(this.nextButton);
            this.Controls.Add(this.cancelButton);
            this.Controls.Add(this.helpButton);
            this.Controls.Add(this.separator);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new Size(640, 320);
            this.ControlBox = true;
            this.Name = "WizardForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.AcceptButton = this.nextButton;
            this.CancelButton = this.cancelButton;
            this.ShowInTaskbar = false;
            this.Resize += new EventHandler(this.wizardSizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        ///  ControlCollection - Defines the control collection for the wizard.
        /// </summary>
        [ComVisible(false)]
        public class ControlCollection : Control.ControlCollection 
        {

            /// <summary>
            /// The form's own control collection. It keeps the page array in step with the child
            /// controls: WizardPage children are registered as pages when added and dropped when
            /// removed, and other controls go straight to the base collection.
            /// </summary>
            private WizardForm owner; // the owner wizard of this collection

            public ControlCollection(WizardForm owner)
                : base(owner)
            {
                this.owner = owner;
            }



            public override void Add(Control value)
            {
                WizardPage page = null;

                if (value is WizardPage)
                {
                    // Add the page to our list of pages
                    page = (WizardPage)value;
                    // WizardPageCollection.Insert sets InsertingPage after it has already put
                    // the page at its index, and skipping here avoids a second entry at the end.
                    if (!owner.InsertingPage)
                    {
                        // Both branches append at the end; AppendPage only adds a returned index.
                        if (owner.IsHandleCreated)
                        {
                            owner.AppendPage(page);
                        }
                        else
                        {
                            owner.InsertPageInternal(owner.PageCount, page);
                        }
                    }
                }

                // Call the base add method to add the page to the controls list.
                base.Add(value);

                // Now finish initializing the page, if we added one.
                if (page != null)
                {
                    if (owner.IsHandleCreated)
                    {
                        // Before the handle exists, the bounds are left for OnHandleCreated and
                        // OnShown to set.
                        page.Bounds = new Rectangle(owner.PageLocation, owner.PageSize);
                    }
                    // When the form is sited in a designer, a page without a site is added to the
                    // same container, so the designer tracks it as a component.
                    ISite ownerSite = owner.Site;
                    if (ownerSite != null)
                    {
                        ISite pageSite = page.Site;
                        if (pageSite == null)
                        {
                            IContainer pageContainer = ownerSite.Container;
                            if (pageContainer != null)
                            {
                                pageContainer.Add(page);
                            }
                        }
                    }

                    owner.UpdatePageSelection(false);
                }
            }

            public override void Remove(Control value)
            {
                // Do base first, because we are going to reaarange all the pages.
                base.Remove(value);
                // If we are removing a wizard page, update the page list.
                if (value is WizardPage)
                {
                    // Remove the page from the collection
                    int pageIndex = owner.IndexOf((WizardPage)value);
                    // The selected index is read before RemovePage shifts the array. A page that
                    // is not in the list is only removed from the controls.
                    int selectedIndex = owner.SelectedIndex;

                    if (pageIndex != -1)
                    {
                        owner.RemovePage(pageIndex);
                        // When the selected page is removed, selection moves to index 0 through
                        // the SelectedIndex setter, which calls selectPage only if the current
                        // index is not already 0.
                        if (pageIndex == selectedIndex)
                            owner.SelectedIndex = 0;
                        // A page removed before the selected one moves the selection down with it.
                        else if (pageIndex < selectedIndex)
                            owner.selectedPageIndex = selectedIndex - 1;
                    }

                    owner.UpdatePageSelection(false);
                }
            }
        }

        /// <summary>
        /// Clas provides a collection of wizard pages
        /// </summary>
        public class WizardPageCollection : ICollection, IEnumerable, IList
        {

            /// <summary>
            /// Holds no pages itself. Count, the indexers and enumeration read the owner's page
            /// array, and adds and removes go through owner.Controls so the controls and the page
            /// list change together.
            /// </summary>
            private WizardForm owner;
            /// <summary>
            /// Index of the page last found by name. IndexOfKey checks it first to speed up
            /// repeated lookups, and it is -1 after a failed search.
            /// </summary>
            private int lastAccessedIndex = -1;

            public WizardPageCollection(WizardForm owner)
            {
                // The owner is required because every member reads or changes its page list.
                if (owner == null)
                {
                    throw new ArgumentNullException("owner");
                }
                this.owner = owner;
            }

            /// <summary>
            /// Returns a wizardpageobject based on the index
            /// </summary>
            public virtual WizardPage this[int index]
            {
                get
                {
                    return owner.GetPage(index);
                }
                set
                {
                    // Only the list slot is replaced; the page controls in owner.Controls are not
                    // changed.
                    owner.SetPage(index, value);
                }
            }

            /// <summary>
            /// Returns a wizardpageobject based on the index
            /// </summary>
            object IList.this[int index]
            {
                get
                {
                    return this[index];
                }
                set
                {
                    if (!(value is WizardPage))
                    {
                        throw new ArgumentException("value");
                    }
                    this[index] = (WizardPage)value;
                }
            }

            /// <summary>
            /// Returns the wizard page with the specified key.
            /// </summary>
            public virtual WizardPage this[string key]
            {
                get
                {
                    // We do not support null and empty string as valid keys.
                    if (string.IsNullOrEmpty(key))
                    {
                        return null;
                    }

                    // Search for the key in our collection
                    int index = IndexOfKey(key);
                    // A null or empty key and an unknown name both give null instead of throwing.
                    if (IsValidIndex(index))
                    {
                        return this[index];
                    }
                    else
                    {
                        return null;
                    }
                }
            }


            /// <summary>
            /// Determines if the specified index is a valid index for the collection.
            /// </summary>
            /// <returns></returns>
            private bool IsValidIndex(int index)
            {
                return ((index >= 0) && (index < this.Count));
            }


            /// <summary>
            /// Gets the number of wizard pages
            /// </summary>
            [Browsable(false)]
            public int Count
            {
                get
                {
                    // Read from the owner's counter, so pages added directly through
                    // owner.Controls are counted too.
                    return owner.WizardPageCount;
                }
            }


            object ICollection.SyncRoot
            {
                get
                {
                    // The collection itself serves as the lock object; no code here takes the
                    // lock.
                    return this;
                }
            }

            bool ICollection.IsSynchronized
            {
                get
                {
                    return false;
                }
            }

            bool IList.IsFixedSize
            {
                get
                {
                    return false;
                }
            }

            public bool IsReadOnly
            {
                get
                {
                    return false;
                }
            }

            /// <summary>
            /// Appends the specified wizardpageobject to the wizard.
            /// </summary>
            public void Add(WizardPage value)
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                // Going through owner.Controls rather than the page array lets
                // ControlCollection.Add append the page to the list and make it a child control in
                // one step.
                owner.Controls.Add(value);
            }

            /// <summary>
            /// Appends the specified page object to the wizard.
            /// </summary>
            int IList.Add(object value)
            {
                if (value is WizardPage)
                {
                    Add((WizardPage)value);
                    // Returns the page's list position, found by reference after it has been
                    // appended.
                    return IndexOf((WizardPage)value);
                }
                else
                {
                    throw new ArgumentException("value");
                }
            }

            /// <summary>
            /// Adds a new wizard page with the specified text to the wizard.
            /// </summary>
            public void Add(string text)
            {
                WizardPage page = new WizardPage();
                page.Text = text;
                Add(page);
            }


            /// <summary>
            /// Adds a new wizard page with the specified name and text to the wizard.
            /// </summary>
            public void Add(string key, string text)
            {
                WizardPage page = new WizardPage();
                page.Name = key;
                page.Text = text;
                Add(page);
            }

            /// <summary>
            /// Adds a new wizardpage with the specified name, text and image index to the wizard.
            /// </summary>
            public void Add(string key, string text, int imageIndex)
            {
                WizardPage page = new WizardPage();
                page.Name = key;
                page.Text = text;
                page.ImageIndex = imageIndex;
                Add(page);
            }

            /// <summary>
            /// Adds a new wizardpage with the specified name, text and image key to the wizard.
            /// </summary>
            public void Add(string key, string text, string imageKey)
            {
                WizardPage page = new WizardPage();
                page.Name = key;
                page.Text = text;
                page.ImageKey = imageKey;
                Add(page);
            }


            public void AddRange(WizardPage[] pages)
            {
                if (pages == null)
                {
                    throw new ArgumentNullException("pages");
                }
                // Pages are added one at a time in order; a null entry throws
                // ArgumentNullException after the earlier pages have already been added.
                foreach (WizardPage page in pages)
                {
                    Add(page);
                }
            }

            /// <summary>
            /// Determines whether the specified wizard page is a member of the collection.
            /// </summary>
            public bool Contains(WizardPage page)
            {
                if (page == null)
                {
                    throw new ArgumentNullException("page");
                }
                return (IndexOf(page) != -1);
            }

            /// <summary>
            /// Determines whether the specified wizard page is a member of the collection.
            /// </summary>
            bool IList.Contains(object page)
            {
                // Values that are not pages, null included, give false instead of throwing.
                return ((page is WizardPage) && Contains((WizardPage)page));
            }

            /// <summary>
            /// Checks to see if a wizardpageobject exists within the wizard.
            /// </summary>
            public virtual bool ContainsKey(string key)
            {
                // Uses the same case-insensitive name match as IndexOfKey, which also updates the
                // lookup cache.
                return IsValidIndex(IndexOfKey(key));
            }

            /// <summary>
            /// Retrieves the index of the specified wizardpageobject, or -1 if not found.
            /// </summary>
            public int IndexOf(WizardPage page)
            {
                if (page == null)
                {
                    throw new ArgumentNullException("page");
                }
                for (int index = 0; index < Count; index++)
                {
                    // Matches by reference against each page in list order.
                    if (this[index] == page)
                    {
                        return index;
                    }
                }
                return -1;
            }

            /// <summary>
            /// Retrieves the index of the specified wizard page, or -1 if not found.
            /// </summary>
            int IList.IndexOf(object page)
            {
                if (page is WizardPage)
                {
                    return IndexOf((WizardPage)page);
                }
                return -1;
            }

            /// <summary>
            /// Retrieves the index of the wizard page with the specified key, or -1 if not found.
            /// </summary>
            public virtual int IndexOfKey(string key)
            {
                // We do not support null and empty string as valid keys.
                if (string.IsNullOrEmpty(key))
                {
                    return -1;
                }

                // Search for the string in our cache.
                if (IsValidIndex(lastAccessedIndex) && (string.Compare(this[lastAccessedIndex].Name, key, true) == 0))
                {
                    return lastAccessedIndex;
                }
                else
                {

                    // Perform a case-insensitive search.
                    for (int i = 0; i < this.Count; i++)
                    {
                        if (string.Compare(this[i].Name, key, true) == 0)
                        {
                            lastAccessedIndex = i;
                            return i;
                        }
                    }
                    // A failed search clears the cache.
                    lastAccessedIndex = -1;
                    return -1;
                }
            }

            /// <summary>
            /// Insert a wizardpage into the collection at the specified index.
            /// </summary>
            public void Insert(int index, WizardPage wizardPage)
            {
                // The page enters the list at its index first. InsertPage throws for a null page
                // or an index outside 0 to Count before any control is touched.
                owner.InsertPage(index, wizardPage);

                try
                {
                    // The flag tells ControlCollection.Add that the page is already in the list.
                    // The finally block resets it even when Add throws; if it stayed set, every
                    // later add would skip the page list.
                    owner.InsertingPage = true;
                    owner.Controls.Add(wizardPage);
                }
                finally
                {
                    owner.InsertingPage = false;
                }

                // Moves the page control to position index within owner.Controls.
                owner.Controls.SetChildIndex(wizardPage, index);
            }

            /// <summary>
            /// Insert a wizardpage into the collection at the specified index
            /// </summary>
            void IList.Insert(int index, object value)
            {
                if (value is WizardPage)
                {
                    Insert(index, (WizardPage)value);
                }
                else
                {
                    throw new ArgumentException("value");
                }
            }

            /// <summary>
            /// Adds a new wizardpageobject at the specified index with the specified text to the wizard.
            /// </summary>
            public void Insert(int index, string text)
            {
                WizardPage page = new WizardPage();
                page.Text = text;
                Insert(index, page);
            }

            /// <summary>
            /// Adds a new wizardpageobject at the specified index with the specified name and text to the wizard.
            /// </summary>
            public void Insert(int index, string key, string text)
            {
                WizardPage page = new WizardPage();
                page.Name = key;
                page.Text = text;
                Insert(index, page);
            }

            /// <summary>
            /// Adds a new wizardpageobject at the specified index with the specified name,text and image index to the wizard
            /// </summary>
            public void Insert(int index, string key, string text, int imageIndex)
            {
                WizardPage page = new WizardPage();
                page.Name = key;
                page.Text = text;
                // ImageIndex is assigned after the page is inserted, whereas the matching Add
                // overload assigns it before.
                Insert(index, page);
                page.ImageIndex = imageIndex;
            }

            /// <summary>
            /// Adds a new wizardpageobject at the specified index with the specified name,text and image key to the wizard
            /// </summary>
            public void Insert(int index, string key, string text, string imageKey)
            {
                WizardPage page = new WizardPage();
                page.Name = key;
                page.Text = text;
                Insert(index, page);
                page.ImageKey = imageKey;
            }


            /// <summary>
            /// Removes all the wizard pages from the wizard (and the wizard controls from the wizard form)
            /// </summary>
            public virtual void Clear()
            {
                // Delegates to RemoveAll, which also removes the banner, watermark, buttons and
                // separator.
                owner.RemoveAll();
            }


            void ICollection.CopyTo(Array dest, int index)
            {
                if (Count > 0)
                {
                    // Copies a snapshot of the pages. An empty collection copies nothing and
                    // leaves dest untouched.
                    System.Array.Copy(owner.GetItems(), 0, dest, index, Count);
                }
            }

            /// <summary>
            /// Returns an enumerator to use to iterate the collection.
            /// </summary>
            public IEnumerator GetEnumerator()
            {
                // Enumerates a copy, so adding or removing pages inside a foreach loop does not
                // disturb the loop.
                WizardPage[] pages = (WizardPage[])owner.GetItems();
                if (pages != null)
                {
                    return pages.GetEnumerator();
                }
                else
                {
                    return new WizardPage[0].GetEnumerator();
                }
            }

            /// <summary>
            /// Removes the specified wizard page from the wizard control.
            /// </summary>    
            public void Remove(WizardPage value)
            {
                if (value == null)
                {
                    throw new ArgumentNullException("value");
                }
                // Removing through owner.Controls lets ControlCollection.Remove drop the page from
                // the list and move the selection if needed.
                owner.Controls.Remove(value);
            }

            /// <summary>
            /// Removes the specified wizard page from the wizard control.
            /// </summary>
            void IList.Remove(object value)
            {
                if (value is WizardPage)
                {
                    // Values that are not pages are ignored without an error.
                    Remove((WizardPage)value);
                }
            }

            /// <summary>
            /// Removes the wizard page that exists at the specified index within the wizard control.
            /// </summary>
            public void RemoveAt(int index)
            {
                owner.Controls.Remove(this[index]);
            }

            /// <summary>
            /// Removes the wizard page that has the specified key.
            /// </summary>
            public virtual void RemoveByKey(string key)
            {
                // Empty or unknown keys are ignored.
                int index = IndexOfKey(key);
                if (IsValidIndex(index))
                {
                    RemoveAt(index);
                }
            }
        }
        #endregion
    }
}
