namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the staff contracts list on an Arbor server.
    /// </summary>
    public class ArborStaffContractList : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: entries
        // The collection of staff contracts held on the Arbor server.
        private ArborStaffContractEntryCollection entries;

        #endregion
    }
}
