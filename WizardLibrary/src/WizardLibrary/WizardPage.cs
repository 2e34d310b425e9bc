using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Runtime.InteropServices;
using WizardLibrary;
using System.Windows.Forms.VisualStyles;

namespace WizardLibrary
{
    /// <summary>
    /// Represents a page within a WizardPage control.
    /// </summary>
    [DefaultEvent("Shown")]
    [DefaultProperty("Text")]
    [ClassInterface(ClassInterfaceType.AutoDispatch)]
    [ComVisible(true)]
    [ToolboxItem(false)]
    [DesignerCategory("Component")]
    [Designer(typeof(WizardPageDesigner))]
    [DesignTimeVisible(false)]
    public class WizardPage : Panel
    {
        /// <summary>
        /// Initializes a new instance of the WizardPage class.
        /// </summary>
        public WizardPage()
            : base()
        {
            // No border of its own; at design time the designer draws a dashed outline when
            // BorderStyle is None.
            this.BorderStyle = BorderStyle.None;
            // Starts empty, so ToString gives "WizardPage: " until a title is set.
            this.Text = string.Empty;
        }

        /// <summary>
        /// Occurs when a page is going to be activated.
        /// </summary>
        public event ActivateWizardPageHandler ActivatePage;

        /// <summary>
        /// Occurs when a page is going to be deactivated.
        /// </summary>
        public event DeactivateWizardPageHandler DeactivatePage;

        /// <summary>
        /// Occurs when a page was shown.
        /// </summary>
        public event WizardPageShownHandler Shown;

        /// <summary>
        /// Occurs when the size is changed for the wizard form.
        /// </summary>
        public event WizardPageResizeHandler Resize;

        /// <summary>
        /// Triggers the ActivatePage event.
        /// </summary>
        /// <param name="Show">Page show or hide.</param>
        public void OnActivatePage(ref bool Show)
        {
            // Handlers may rewrite Show through the ref; with no subscribers the caller's value is
            // returned unchanged.
            if(ActivatePage != null)
                ActivatePage(this, ref Show);
        }

        /// <summary>
        /// Triggers the DeactivatePage event.
        /// </summary>
        /// <param name="Cancel">Page active or hide.</param>
        public void OnDeactivatePage(ref bool Cancel)
        {
            // Handlers may set Cancel through the ref; with no subscribers the caller's value is
            // left as passed.
            if(DeactivatePage != null)
                DeactivatePage(this, ref Cancel);
        }

        /// <summary>
        /// Triggers the Shown event.
        /// </summary>
        public void OnShown()
        {
            if(Shown != null)
                Shown(this);
        }

        /// <summary>
        /// Triggers the OnResize event.
        /// </summary>
        public void OnResize()
        {
            if(Resize != null)
                Resize(this);
        }

        /// <summary>
        /// -1 means no image index is chosen, matching the ImageList convention.
        /// </summary>
        private int imageIndex = -1;

        private string imageKey = String.Empty;

        /// <summary>
        /// Specifies the index of the image in the associated image list.
        /// </summary>
        [Description("Specifies the index of the image in the associated image list.")]
        [Category("Wizard")]
        public int ImageIndex
        {
            get { return imageIndex; }
            set
            {
                // The parent WizardForm is told to refresh its image; nothing happens while the
                // page has another parent or none.
                imageIndex = value;
                Parent_ImageListChanged();
            }
        }

        /// <summary>
        /// Specifies the key of the image in the associated image list.
        /// </summary>
        [Description("Specifies the key of the image in the associated image list.")]
        [Category("Wizard")]
        public string ImageKey
        {
            get { return imageKey; }
            set
            {
                imageKey = value;
                Parent_ImageListChanged();
            }
        }

        #region Hide

        /// <summary>
        /// Hide
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        [Localizable(false)]
        public override AutoSizeMode AutoSizeMode
        {
            // Always reports GrowOnly; assigned values are discarded.
            get { return AutoSizeMode.GrowOnly; }
            set
            {
            }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override bool AutoSize
        {
            // The overrides in this region only pass through to the base, while their attributes
            // hide them from the property grid and IntelliSense.
            get { return base.AutoSize; }
            set { base.AutoSize = value; }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override AnchorStyles Anchor
        {
            get { return base.Anchor; }
            set { base.Anchor = value; }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override DockStyle Dock
        {
            get { return base.Dock; }
            set { base.Dock = value; }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new bool Enabled
        {
            get { return base.Enabled; }
            set { base.Enabled = value; }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [Category("Appearance")]
        [Description("Use visual style back color")]
        [DefaultValue(true)]
        public bool UseVisualStyleBackColor
        {
            // Invalidate(true) repaints child controls as well, since they may show the page
            // background.
            get { return useVisualStyleBackColor; }
            set
            {
                useVisualStyleBackColor = value;
                Invalidate(true);
            }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [DefaultValue(typeof(Size), "0, 0")]
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public override Size MaximumSize
        {
            get { return base.MaximumSize; }
            set { base.MaximumSize = value; }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public override Size MinimumSize
        {
            get { return base.MinimumSize; }
            set { base.MinimumSize = value; }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new Point Location
        {
            get { return base.Location; }
            set { base.Location = value; }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new Size Size
        {
            get { return base.Size; }
            set { base.Size = value; }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new Size PreferredSize
        {
            get { return base.PreferredSize; }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new int TabIndex
        {
            get { return base.TabIndex; }
            set { base.TabIndex = value; }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new bool TabStop
        {
            get { return base.TabStop; }
            set { base.TabStop = value; }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [Browsable(true)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public new event EventHandler TextChanged
        {
            // Re-exposes TextChanged, which Panel hides from the designer, so page title changes
            // can be handled.
            add { base.TextChanged += value; }
            remove { base.TextChanged -= value; }
        }

        /// <summary>
        /// Hide
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        [Browsable(false)]
        public new bool Visible
        {
            get { return base.Visible; }
            set { base.Visible = value; }
        }

        #endregion

        /// <summary>
        /// One renderer is shared by all pages and re-targeted on each draw instead of being
        /// recreated.
        /// </summary>
        private static VisualStyleRenderer renderer;

        /// <summary>
        /// Wizard.Page.PaintBackground
        /// </summary>
        /// <param name="e">Wizard.Page.PaintBackground(e)</param>
        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
        }

        /// <summary>
        /// Draws the wizard page onto the specified graphics canvas.
        /// </summary>
        /// <param name="g">Specifies the System.Drawing.Graphics object where drawing is taking place.</param>
        /// <param name="bounds">Specifies the size of the WizardPage instance, which will determine the ammount of content that needs to be drawn.</param>
        public static void DrawWizardPage(Graphics g, Rectangle bounds)
        {
            // The VisualStyleRenderer constructor throws when visual styles are not enabled, so
            // this draw needs them on.
            SetRenderer(VisualStyleElement.Tab.Pane.Normal, 0);
            renderer.DrawBackground(g, bounds);
        }

        private static void SetRenderer(VisualStyleElement element, int state)
        {
            // Created on first use; later calls only change the class, part and state.
            if(WizardPage.renderer == null)
                WizardPage.renderer = new VisualStyleRenderer(element.ClassName, element.Part, state);
            else
                WizardPage.renderer.SetParameters(element.ClassName, element.Part, state);
        }

        private bool useVisualStyleBackColor = true;

        /// <summary>
        /// Constrains the WizardPage instance to a specified size without doing any updating of parent or child controls.
        /// </summary>
        /// <param name="x">The x-coordinate of the position of the WizardPage. in pixels.</param>
        /// <param name="y">The y-coordinate of the position of the WizardPage. in pixels.</param>
        /// <param name="width">The width of the WizardPage instance in pixels.</param>
        /// <param name="height">The height of the WizardPage instance in pixels.</param>
        /// <param name="specified">A bitwise combination of the BoundsSpecified values.</param>
        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            // Once the parent WizardForm has a handle, the requested bounds are ignored and the
            // page is pinned to the form's page area. Before that, for example while the designer
            // loads the form, they pass through unchanged.
            WizardForm wizard = this.Parent as WizardForm;
            if(wizard != null && wizard.IsHandleCreated)
            {
                Rectangle bounds = new Rectangle(wizard.PageLocation, wizard.PageSize);
                // None stays None; any other value becomes All, so position and size are applied
                // together. A drag that sets only Width still gets PageLocation and the full
                // PageSize.
                base.SetBoundsCore(bounds.X, bounds.Y, bounds.Width, bounds.Height, specified == BoundsSpecified.None ? BoundsSpecified.None : BoundsSpecified.All);
            }
            else
                base.SetBoundsCore(x, y, width, height, specified);
        }

        /// <summary>
        /// Gets a string that represents the WizardPage control.
        /// </summary>
        /// <returns>Returns a string that represents the wizard page.</returns>
        public override string ToString()
        {
            return "WizardPage: " + this.Text;
        }

        /// <summary>
        /// Called by the image setters; only a WizardForm parent is notified.
        /// </summary>
        internal void Parent_ImageListChanged()
        {
            WizardForm form = this.Parent as WizardForm;
            if(form != null)
                form.Page_ImageListChanged(this);
        }

        /// <summary>
        /// Hide
        /// </summary>
        /// <returns>Hide</returns>
        protected override Control.ControlCollection CreateControlsInstance()
        {
            // Page children go through WizardPageControlCollection, which rejects nested
            // WizardPage controls.
            return new WizardPageControlCollection(this);
        }
    }
}
