using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;

namespace WizardLibrary
{
    /// <summary>
    /// Represents the method that will handle the ActivatePage event of a WizardPage.
    /// </summary>
    public delegate void ActivateWizardPageHandler(WizardPage Page, ref bool Show);
    /// <summary>
    /// Represents the method that will handle a cancelable event.
    /// </summary>
    public delegate void CancelEventHandler(ref bool Cancel);
    /// <summary>
    /// Represents the method that will handle the DeactivatePage event of a WizardPage.
    /// </summary>
    public delegate void DeactivateWizardPageHandler(WizardPage Page, ref bool Cancel);
    /// <summary>
    /// Represents the method that will handle the Shown event of a WizardPage.
    /// </summary>
    public delegate void WizardPageShownHandler(WizardPage Page);
    /// <summary>
    /// Represents the method that will handle the Resize event of a WizardPage.
    /// </summary>
    public delegate void WizardPageResizeHandler(WizardPage Page);
}
