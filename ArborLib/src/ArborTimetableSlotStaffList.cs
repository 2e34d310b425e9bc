namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the timetable slot staff list on an Arbor server.
    /// </summary>
    public class ArborTimetableSlotStaffList : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: entries
        // The collection of staff on timetable slots held on the Arbor server.
        private ArborTimetableSlotStaffEntryCollection entries;

        #endregion
    }
}
