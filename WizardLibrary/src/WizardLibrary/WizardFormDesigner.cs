using System.Windows.Forms.Design;

namespace WizardLibrary
{
    /// <summary>
    /// Hide
    /// </summary>
    public class WizardFormDesigner : DocumentDesigner
    {
        /// <summary>
        /// Hide
        /// </summary>
        public WizardFormDesigner()
            : base()
        {
        }
    }
}
