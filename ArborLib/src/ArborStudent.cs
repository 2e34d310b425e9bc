namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to a single student entry on an Arbor server.
    /// </summary>
    public class ArborStudent : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: admissionsNumber
        // Admissions number of the student
        private string admissionsNumber;

        #endregion
    }
}
