namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to a registration form.
    /// </summary>
    public class ArborRegistrationForm : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: responsibleStaff
        // The staff responsible for the registration form.
        private ArborStaffCollection responsibleStaff;

        // FIELD NAME: registrationFormMemberships
        // The membership entries of the registration form.
        private ArborRegistrationFormMembershipEntryCollection registrationFormMemberships;

        #endregion
    }
}
