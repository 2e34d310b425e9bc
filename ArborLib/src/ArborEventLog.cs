namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides event log settings.
    /// </summary>
    public static class ArborEventLog
    {
        #region Constants

        // CONSTANT NAME: activMan
        // Event log to holder event log entries.
        private const string activMan = "ActivMan";

        // CONSTANT NAME: application
        // Application event log name.
        private const string application = "Application";

        #endregion
    }
}
