namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the teaching group membership on an Arbor server.
    /// </summary>
    public class ArborTeachingGroupMembership : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: entries
        // The collection of teaching group membership entries held on the Arbor server.
        private ArborTeachingGroupMembershipEntryCollection entries;

        #endregion
    }
}
