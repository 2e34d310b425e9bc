namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the timetable slot location list on an Arbor server.
    /// </summary>
    public class ArborTimetableSlotLocationList : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: entries
        // The collection of timetable slot location entries held on the Arbor server.
        private ArborTimetableSlotLocationEntryCollection entries;

        #endregion
    }
}
