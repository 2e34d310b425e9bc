namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the teaching group tutor list on an Arbor server.
    /// </summary>
    public class ArborTeachingGroupTutorList : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: entries
        // The collection of teaching group tutors held on the Arbor server.
        private ArborTeachingGroupTutorEntryCollection entries;

        #endregion
    }
}
