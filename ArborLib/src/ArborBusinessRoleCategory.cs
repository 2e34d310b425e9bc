/*
 * Names the server's business role categories as string constants, so callers compare against
 * fixed codes instead of repeating literal text.
 */
namespace ArborLib
{
    using global::System;
    using global::System.Collections;

    /// <summary>
    /// Provides access to the business role categories enumeration on an Arbor server.
    /// </summary>
    public class ArborBusinessRoleCategory
    {
        // Business role categories
        public const string ClassroomSupport = "CLASSROOM_SUPPORT";
        public const string Teacher = "TEACHER";
        public const string Leadership = "LEADERSHIP";
        /// <summary>
        /// This value ends with the ClassroomSupport code, so a Contains or EndsWith test for
        /// ClassroomSupport also matches it; only an exact comparison separates the two.
        /// </summary>
        public const string NonClassroomSupport = "NON_CLASSROOM_SUPPORT";

    }
}
