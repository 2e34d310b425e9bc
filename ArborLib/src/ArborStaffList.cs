namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the staff member list on an Arbor server.
    /// </summary>
    public class ArborStaffList: ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: staffMembers
        // The collection of staff members held on the Arbor server.
        private ArborStaffCollection staffMembers;

        #endregion
    }
}
