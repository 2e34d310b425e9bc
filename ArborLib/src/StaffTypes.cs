namespace ArborLib
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;

    /// <summary>
    /// StaffType (To retrieve certain sets of staff from Arbor)
    /// </summary>
    [Flags]
    public enum StaffTypes
    {
        /// <summary>None</summary>
        None = 0,
        /// <summary>All (Teachers, Non Teachers and Supply Teachers)</summary>
        AllStaff = 1,
        /// <summary>Teachers Only</summary>
        Teachers = 2,
        /// <summary>Non Teachers Only</summary>
        NonTeachers = 8,
        /// <summary>Supply Teachers Only</summary>
        SupplyTeacher = 16,
    }
}
