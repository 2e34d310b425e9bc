namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the academic level membership on an Arbor server.
    /// </summary>
    public class ArborAcademicLevelMembership : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: entries
        // The collection of academic level membership entries held on the Arbor server.
        private ArborAcademicLevelMembershipEntryCollection entries;

        #endregion
    }
}
