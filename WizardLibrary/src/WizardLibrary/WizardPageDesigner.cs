/*
 * Supplies design-time behaviour for a wizard page. It draws a dashed outline around borderless
 * pages, lets a page be placed only on a WizardForm, and offers verbs that move between pages, add
 * a page or delete the current one through the parent form and the designer host. The verb
 * collection is built once, and the enabled state of its verbs is refreshed on every read.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using WizardLibrary;

namespace WizardLibrary
{
    /// <summary>
    /// Hide
    /// </summary>
    public class WizardPageDesigner : ParentControlDesigner
    {
        /// <summary>
        /// Three of the four verbs are kept in fields so the Verbs getter can toggle their Enabled
        /// state later.
        /// </summary>
        private DesignerVerbCollection verbs = null;
        private DesignerVerb newPageVerb = null;
        private DesignerVerb nextPageVerb = null;
        private DesignerVerb prevPageVerb = null;

        /// <summary>
        /// Hide
        /// </summary>
        public WizardPageDesigner()
            : base()
        {
            AutoResizeHandles = true;
        }

        /// <summary>
        /// Hide
        /// </summary>
        /// <param name="graphics">Hide</param>
        protected virtual void DrawBorder(Graphics graphics)
        {
            // A null component or a hidden page gets no outline.
            WizardPage page = (WizardPage)Component;
            if(page == null || !page.Visible)
                return;
            Pen pen = BorderPen;
            Rectangle bounds = Control.ClientRectangle;
            // DrawRectangle covers width + 1 pixels. A 200x100 client area is therefore drawn as
            // 199x99, so the right and bottom dashes stay inside the control.
            bounds.Width -= 1;
            bounds.Height -= 1;
            graphics.DrawRectangle(pen, bounds);
            // BorderPen makes a new pen on each read, so this caller owns it and must dispose it.
            pen.Dispose();
        }

        /// <summary>
        /// Hide
        /// </summary>
        /// <param name="pe">Hide</param>
        protected override void OnPaintAdornments(PaintEventArgs pe)
        {
            WizardPage page = (WizardPage)Component;
            // The outline is drawn only when the page has no border of its own.
            if(page.BorderStyle == BorderStyle.None)
                DrawBorder(pe.Graphics);
            base.OnPaintAdornments(pe);
        }

        /// <summary>
        /// Hide
        /// </summary>
        protected Pen BorderPen
        {
            get
            {
                // A dark back color (brightness below 0.5) gets a lighter dash and a light one
                // gets a darker dash, so the outline stays visible either way.
                Color c = Control.BackColor.GetBrightness() < 0.5 ? ControlPaint.Light(Control.BackColor) : ControlPaint.Dark(Control.BackColor);
                Pen pen = new Pen(c);
                pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
                return pen;
            }
        }

        /// <summary>
        /// Hide
        /// </summary>
        /// <param name="parentDesigner">Hide</param>
        /// <returns>Hide</returns>
        public override bool CanBeParentedTo(IDesigner parentDesigner)
        {
            // Rejects a null parent designer and any parent other than a WizardForm.
            return (parentDesigner != null && parentDesigner.Component is WizardForm);
        }

        /// <summary>
        /// Hide
        /// </summary>
        public override DesignerVerbCollection Verbs
        {
            get
            {
                // Built once and cached. The Delete verb is not stored because its state is never
                // changed.
                if(verbs == null)
                {
                    newPageVerb =  new DesignerVerb("&Add Page", OnAddPageClick);
                    nextPageVerb = new DesignerVerb("&Next Page", OnNextPageClick);
                    prevPageVerb = new DesignerVerb("&Previous Page", OnPrevPageClick);
                    verbs = new DesignerVerbCollection();
                    verbs.Add(prevPageVerb);
                    verbs.Add(nextPageVerb);
                    verbs.Add(newPageVerb);
                    verbs.Add(new DesignerVerb("&Delete Page", OnDeletePageClick));
                }
                // Previous and Next are re-enabled or disabled from the parent's neighbours only
                // when the parent is a WizardForm; otherwise they keep their last state.
                if(Control != null)
                {
                    newPageVerb.Enabled = true;
                    if(Control.Parent != null && Control.Parent is WizardForm)
                    {
                        prevPageVerb.Enabled = ((WizardForm)Control.Parent).PreviousPage != null;
                        nextPageVerb.Enabled = ((WizardForm)Control.Parent).NextPage != null;
                    }
                }
                return verbs;
            }
        }

        private void OnPrevPageClick(object sender, EventArgs e)
        {
            if(Control.Parent is WizardForm)
            {
                WizardForm form = (WizardForm)Control.Parent;
                // Re-checked at click time, so a stale verb does nothing when there is no previous
                // page.
                if(form.PreviousPage != null)
                    form.Previous();
            }
        }

        private void OnNextPageClick(object sender, EventArgs e)
        {
            if(Control.Parent is WizardForm)
            {
                WizardForm form = (WizardForm)Control.Parent;
                if(form.NextPage != null)
                    form.Next();
            }
        }

        /// <summary>
        /// Returns null when the page is null, no designer host is available, or the page's
        /// designer is of another type.
        /// </summary>
        private WizardPageDesigner GetPageDesigner(WizardPage page)
        {
            WizardPageDesigner designer = null;
            if(page != null)
            {
                IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
                if(host != null)
                {
                    IDesigner idesigner = host.GetDesigner(page);
                    if(idesigner != null)
                        designer = idesigner as WizardPageDesigner;
                }
            }
            return designer;
        }

        private void OnAddPageClick(object sender, EventArgs e)
        {
            if(Control.Parent is WizardForm)
            {
                WizardForm parent = (WizardForm)Control.Parent;
                IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
                if(host != null)
                {
                    DesignerTransaction dt = null;
                    try
                    {
                        try
                        {
                            // If the user cancels checkout, the method returns without adding
                            // anything. dt stays null, so the finally block commits nothing. Any
                            // other checkout failure is thrown again.
                            dt = host.CreateTransaction("Insert WizardPage");
                        }
                        catch(CheckoutException ce)
                        {
                            if(ce == CheckoutException.Canceled)
                                return;
                            throw ce;
                        }
                        // Created through the host so the page gets a site and name, then added to
                        // the form. The form selects the new last page: with 3 pages, index 2.
                        WizardPage page = (WizardPage)host.CreateComponent(typeof(WizardPage));
                        parent.Controls.Add(page);
                        parent.SelectedIndex = parent.PageCount - 1;
                    }
                    finally
                    {
                        // The commit runs even if adding the page throws.
                        if(dt != null)
                            dt.Commit();
                    }
                }
            }
        }

        private void OnDeletePageClick(object sender, EventArgs e)
        {
            if(Control.Parent is WizardForm)
            {
                WizardForm parent = (WizardForm)Control.Parent;
                IDesignerHost host = (IDesignerHost)GetService(typeof(IDesignerHost));
                if(host != null)
                {
                    DesignerTransaction dt = host.CreateTransaction("Delete WizardPage");
                    try
                    {
                        // This page leaves the form's controls and page list, then the host
                        // destroys it so it is no longer serialized with the form.
                        parent.Controls.Remove(Control);
                        host.DestroyComponent(Component);
                    }
                    finally
                    {
                        // The commit runs even if removal or destruction throws.
                        dt.Commit();
                    }
                }
            }
        }
    }
}
