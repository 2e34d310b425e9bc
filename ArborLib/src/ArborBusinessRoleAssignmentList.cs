namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the business role assignment list on an Arbor server.
    /// </summary>
    public class ArborBusinessRoleAssignmentList : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: entries
        // The collection of business role assignment entries held on the Arbor server.
        private ArborBusinessRoleAssignmentEntryCollection entries;

        #endregion
    }
}
