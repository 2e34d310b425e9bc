namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the business role codes enumeration on an Arbor server.
    /// </summary>
    public class ArborBusinessRoleCode
    {
        // Business Role Codes
        public const string SupplyTeacher = "SUPPLY_TEACHER";
    }
}
