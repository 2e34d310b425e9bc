/*
 * Drives WizardForm and WizardPage through their public members and events. Each test adds pages
 * and shows the form, then calls Next, Previous, the cancel button or the selection setters. It
 * then checks the selected page, the events raised and whether the form was disposed. Other tests
 * cover designer support for UseVisualStyleBackColor and the layout each WizardFormStyle produces.
 * A test that leaves the form open disposes it itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WizardLibrary;
using Xunit;

public class WizardTests
{
    static WizardForm ThreePageWizard(WizardFormStyle style, params WizardPage[] pages)
    {
        WizardForm form = new WizardForm("Test wizard", style);
        form.WizardPages.AddRange(pages);
        // Show creates the window, and DoEvents runs the queued messages once, so the initial
        // selection and layout are done before a test reads them.
        form.Show();
        Application.DoEvents();
        return form;
    }

    [Fact]
    public void NextSkipsADecliningPageAndADeactivateVetoKeepsThePage()
    {
        WizardPage first = new WizardPage(), second = new WizardPage(), third = new WizardPage();
        bool declineSecond = true, vetoLeaving = false;
        // Setting show to false makes navigation pass over this page. The flag is read at each
        // activation, so the test can change it later.
        second.ActivatePage += delegate(WizardPage page, ref bool show) { show = !declineSecond; };
        // Setting cancel to true vetoes leaving the third page, so Previous returns false and the
        // selection stays where it is.
        third.DeactivatePage += delegate(WizardPage page, ref bool cancel) { cancel = vetoLeaving; };
        WizardForm form = ThreePageWizard(WizardFormStyle.None, first, second, third);

        Assert.Same(first, form.SelectedPage);
        Assert.False(form.PreviousButtonEnabled);
        Assert.True(form.Next());
        Assert.Same(third, form.SelectedPage);

        vetoLeaving = true;
        Assert.False(form.Previous());
        Assert.Same(third, form.SelectedPage);

        vetoLeaving = false;
        declineSecond = false;
        // With the veto lifted and the second page willing, Previous stops on that page at index 1
        // and enables the previous button.
        Assert.True(form.Previous());
        Assert.Same(second, form.SelectedPage);
        Assert.Equal(1, form.SelectedIndex);
        Assert.True(form.PreviousButtonEnabled);
        form.Dispose();
    }

    [Fact]
    public void FinishOnTheLastPageRaisesFinishAndCloses()
    {
        WizardForm form = ThreePageWizard(WizardFormStyle.None, new WizardPage(), new WizardPage(), new WizardPage());
        List<string> events = new List<string>();
        form.Finish += delegate { events.Add("Finish"); };
        form.CancelButtonClicked += delegate { events.Add("Cancel"); };

        form.Next();
        form.Next();
        Assert.Equal(2, form.SelectedIndex);
        // On the last page, Next finishes the wizard instead of moving and returns false. The form
        // raises Finish and then CancelButtonClicked, sets DialogResult.OK and disposes itself, so
        // the test does not call Dispose.
        Assert.False(form.Next());

        Assert.Equal(new[] { "Finish", "Cancel" }, events);
        Assert.Equal(DialogResult.OK, form.DialogResult);
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void CancelButtonRaisesCancelButtonClickedWhichCanKeepTheWizardOpen()
    {
        WizardForm form = ThreePageWizard(WizardFormStyle.None, new WizardPage(), new WizardPage());
        int raised = 0;
        bool keepOpen = true;
        // Setting e.Cancel to true keeps the wizard open. The flag is read on each click.
        form.CancelButtonClicked += delegate(object sender, System.ComponentModel.CancelEventArgs e) { raised++; e.Cancel = keepOpen; };

        ((Button)form.CancelButton).PerformClick();
        Assert.Equal(1, raised);
        Assert.False(form.IsDisposed);

        keepOpen = false;
        ((Button)form.CancelButton).PerformClick();
        Assert.Equal(2, raised);
        Assert.True(form.IsDisposed);
        Assert.Equal(DialogResult.Cancel, form.DialogResult);
    }

    [Fact]
    public void RemovingAPageKeepsTheOtherControlsAndTheSelectedPage()
    {
        WizardPage first = new WizardPage(), second = new WizardPage(), third = new WizardPage();
        WizardForm form = ThreePageWizard(WizardFormStyle.Banner, first, second, third);
        int controls = form.Controls.Count;
        form.Next();
        form.Next();

        form.WizardPages.RemoveAt(0);
        Assert.Equal(new[] { second, third }, form.WizardPages.Cast<WizardPage>());
        Assert.Equal(controls - 1, form.Controls.Count);
        Assert.Same(third, form.SelectedPage);
        // The selected page stays the same object, but its index shifts from 2 to 1 because the
        // page before it was removed.
        Assert.Equal(1, form.SelectedIndex);
        form.Dispose();
    }

    [Fact]
    public void ASelectionCanBeClearedAndClearingThePagesClearsIt()
    {
        WizardForm form = ThreePageWizard(WizardFormStyle.None, new WizardPage(), new WizardPage());
        form.SelectedIndex = -1;
        Assert.Null(form.SelectedPage);
        form.SelectedIndex = 1;
        // A page that is not in the collection is accepted as SelectedPage, and the index then
        // reads -1.
        form.SelectedPage = new WizardPage();
        Assert.Equal(-1, form.SelectedIndex);

        form.SelectedIndex = 0;
        form.WizardPages.Clear();
        Assert.Null(form.SelectedPage);
        Assert.Equal(0, form.WizardPages.Count);
        form.Dispose();
    }

    [Fact]
    public void AUseVisualStyleBackColorOfFalseIsSerialized()
    {
        WizardPage page = new WizardPage();
        System.ComponentModel.PropertyDescriptor property = System.ComponentModel.TypeDescriptor.GetProperties(page)["UseVisualStyleBackColor"];
        // UseVisualStyleBackColor defaults to true, so only a false value is marked for
        // serialization.
        Assert.False(property.ShouldSerializeValue(page));
        page.UseVisualStyleBackColor = false;
        Assert.True(property.ShouldSerializeValue(page));
    }

    class PageEditor : WizardPageCollectionEditor
    {
        /// <summary>
        /// Exposes the protected SetItems so the test can commit a list of pages the way the
        /// collection editor does after an edit.
        /// </summary>
        public object Commit(object editValue, object[] value) { return SetItems(editValue, value); }
    }

    /// <summary>
    /// Supplies only Instance, the form whose pages are being edited. GetService returns null for
    /// every type.
    /// </summary>
    class FormContext : System.ComponentModel.ITypeDescriptorContext
    {
        public object Instance { get; set; }
        public System.ComponentModel.IContainer Container { get { return null; } }
        public System.ComponentModel.PropertyDescriptor PropertyDescriptor { get { return null; } }
        public bool OnComponentChanging() { return true; }
        public void OnComponentChanged() { }
        public object GetService(Type serviceType) { return null; }
    }

    [Fact]
    public void ThePageCollectionEditorCommitsPagesWithVisualStyleBackColor()
    {
        WizardForm form = new WizardForm("Designed", WizardFormStyle.None);
        WizardPage first = new WizardPage(), second = new WizardPage();
        second.UseVisualStyleBackColor = false;
        PageEditor editor = new PageEditor();
        FormContext context = new FormContext { Instance = form };
        // EditValue is called first, with the context serving as both the descriptor context and
        // the service provider, before the pages are committed through SetItems.
        editor.EditValue(context, context, form.WizardPages);

        editor.Commit(form.WizardPages, new object[] { first, second });
        Assert.Equal(new[] { first, second }, form.WizardPages.Cast<WizardPage>());
        Assert.True(second.UseVisualStyleBackColor);
        form.Dispose();
    }

    [Fact]
    public void AWizardPageCannotBeNestedInAPage()
    {
        WizardPage page = new WizardPage();
        page.Controls.Add(new Button());
        // Nesting a WizardPage throws ArgumentException and leaves the existing button as the
        // page's only control.
        Assert.Throws<ArgumentException>(() => page.Controls.Add(new WizardPage()));
        Assert.Single(page.Controls);
    }

    [Theory]
    [InlineData(WizardFormStyle.None, WizardFormWatermarkHeight.ExtendToBottom)]
    [InlineData(WizardFormStyle.Banner, WizardFormWatermarkHeight.ExtendToBottom)]
    [InlineData(WizardFormStyle.Watermark, WizardFormWatermarkHeight.ExtendToBottom)]
    [InlineData(WizardFormStyle.Watermark, WizardFormWatermarkHeight.ToButtons)]
    public void EachStyleLaysOutThePageAboveTheButtons(WizardFormStyle style, WizardFormWatermarkHeight height)
    {
        WizardPage page = new WizardPage();
        int resized = 0;
        page.Resize += delegate { resized++; };
        WizardForm form = new WizardForm("Styled", style);
        form.WizardPages.Add(page);
        form.WatermarkHeight = height;
        form.BannerTitle = "Title";
        form.BannerSubTitle = "Subtitle";
        form.BannerImage = new Bitmap(48, 48);
        form.Show();
        Application.DoEvents();

        Button cancel = (Button)form.CancelButton;
        Assert.True(resized > 0);
        Assert.Equal(form.PageLocation, page.Location);
        Assert.True(page.Bottom < cancel.Top);
        // In every style, the cancel button's right edge sits 10 pixels inside the client area.
        Assert.Equal(form.ClientSize.Width - 10, cancel.Right);
        // the banner pushes the page down, the watermark pushes it right
        Assert.Equal(style == WizardFormStyle.Banner, page.Top > 20);
        Assert.Equal(style == WizardFormStyle.Watermark, page.Left > 20);
        form.Dispose();
    }
}
