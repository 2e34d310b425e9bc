using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace WizardLibrary
{
    /// <summary>
    /// Represents a collection of controls within a WizardPage control.
    /// </summary>
    [ComVisible(false)]
    public class WizardPageControlCollection : Control.ControlCollection
    {
        /// <summary>
        /// Initializes a new instance of the WizardLibrary.WizardPageControlCollection class.
        /// </summary>
        /// <param name="owner">The System.Windows.Forms.Control indicating who owns this instance of WizardLibrary.WizardPageControlCollection.</param>
        /// <exception cref="T:System.ArgumentException"><paramref name="owner"/> cannot be null.</exception>
        public WizardPageControlCollection(WizardPage owner)
            : base(owner)
        { }

        /// <summary>
        /// Adds a control to the collection.
        /// </summary>
        /// <param name="value">A System.Windows.Forms.Control to add to the collection.</param>
        public override void Add(Control value)
        {
            // Pages cannot nest, so a WizardPage is refused before base.Add and never gets this
            // page as its parent.
            if(value is WizardPage)
                throw new ArgumentException("a WizardPage could not be a child");
            base.Add(value);
        }
    }
}
