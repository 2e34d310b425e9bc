namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the rooms list on an Arbor server.
    /// </summary>
    public class ArborRoomsList : ArborBaseEntity
    {
        #region Fields

        // FIELD NAME: entries
        // The collection of rooms held on the Arbor server.
        private ArborRoomEntryCollection entries;

        #endregion
    }
}
