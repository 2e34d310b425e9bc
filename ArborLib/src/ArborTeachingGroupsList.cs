namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the teaching groups list on an Arbor server.
    /// </summary>
    public class ArborTeachingGroupsList : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: entries
        // The collection of teaching groups held on the Arbor server.
        private ArborTeachingGroupCollection entries;

        #endregion
    }
}
