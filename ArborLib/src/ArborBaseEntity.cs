namespace ArborLib
{
    using global::System;
    using global::System.Collections;
    using global::System.Collections.Generic;
    using JSONBreezeLib;

    /// <summary>
    /// ArborBaseEntity
    /// </summary>
    public class ArborBaseEntity
    {
        #region Fields
        // FIELD NAME: jsonString
        // JSON status from the server
        protected string jsonString;

        // FIELD NAME: jsonObject
        // JSONObject for the server
        protected JSONObject jsonObject;
        // FIELD NAME: fullyLoaded
        // Flags whether the full object details have been loaded from the server
        protected bool fullyLoaded;
        // FIELD NAME: href
        // URL to access details from on the server
        protected string href;
        #endregion
    }
}
