namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the staff contract posts (the contract for a staff) list on an Arbor server.
    /// </summary>
    public class ArborStaffContractPostList : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: entries
        // The collection of staff contract posts held on the Arbor server.
        private ArborStaffContractPostEntryCollection entries;

        #endregion
    }
}
