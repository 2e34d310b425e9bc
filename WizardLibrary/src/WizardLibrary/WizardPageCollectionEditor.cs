using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.ComponentModel;
using System.ComponentModel.Design;
using WizardLibrary;

namespace WizardLibrary
{
    /// <summary>
    /// Provides a user interface for editing collections of the WizardForm control.
    /// </summary>
    public class WizardPageCollectionEditor : CollectionEditor
    {
        /// <summary>
        /// Initializes a new instance of the WizardLibrary.WizardPageCollectionEditor class.
        /// </summary>
        public WizardPageCollectionEditor()
            : base(typeof(WizardForm.WizardPageCollection))
        { }

        /// <summary>
        /// Sets the specified array of items as the items of the collection. If the editValue value is null,
        /// the new value will be an array of the correct type. Otherwise, the elements of the new array will
        /// be coerced to the appropriate type and assigned to editValue, which then will be returned.
        /// </summary>
        /// <param name="editValue">The current collection being edited; or null, if a collection does not exist.</param>
        /// <param name="value">An array of objects to set as the items of the collection.</param>
        /// <returns>An array containing the specified objects.</returns>
        protected override object SetItems(object editValue, object[] value)
        {
            // Layout is suspended only when the edited instance is a WizardForm, and resumed under
            // the same condition.
            WizardForm form = Context.Instance as WizardForm;
            if(form != null)
                form.SuspendLayout();
            // Items that are not WizardPage instances pass through unchanged and still reach
            // base.SetItems.
            foreach(object o in value)
            {
                WizardPage page = o as WizardPage;
                if(page != null)
                {
                    PropertyDescriptor descriptor = TypeDescriptor.GetProperties(page)["UseVisualStyleBackColor"];
                    if(descriptor != null)
                    {
                        // Only a writable, browsable bool property is forced to true; any other
                        // property type is left as it is.
                        if(descriptor.PropertyType == typeof(bool) && !descriptor.IsReadOnly && descriptor.IsBrowsable)
                            descriptor.SetValue(page, true);
                    }
                }
            }
            // The base call runs while layout is suspended, so adding several pages triggers one
            // layout pass on resume.
            object result = base.SetItems(editValue, value);
            if(form != null)
                form.ResumeLayout();
            return result;
        }
    }
}
