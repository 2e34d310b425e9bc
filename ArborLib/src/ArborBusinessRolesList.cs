namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the business roles list on an Arbor server.
    /// </summary>
    public class ArborBusinessRolesList : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: entries
        // The collection of business role entries held on the Arbor server.
        private ArborBusinessRoleEntryCollection entries;
        
        #endregion
    }
}
