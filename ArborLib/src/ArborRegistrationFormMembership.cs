namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the registration form membership on an Arbor server.
    /// </summary>
    public class ArborRegistrationFormMembership : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: entries
        // The collection of registration form membership entries held on the Arbor server.
        private ArborRegistrationFormMembershipEntryCollection entries;

        #endregion
    }
}
