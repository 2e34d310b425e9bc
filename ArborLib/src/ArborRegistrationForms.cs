namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the registration forms on an Arbor server.
    /// </summary>
    public class ArborRegistrationForms : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: entries
        // The collection of registration forms held on the Arbor server.
        private ArborRegistrationFormCollection entries;

        #endregion
    }
}
