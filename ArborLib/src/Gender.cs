namespace ArborLib
{
    /// <summary>
    /// Contains Genders that a <c>Student</c> can have.
    /// </summary>
    public enum Gender
    {
        /// <summary>
        /// Unknown gender for a <c>Student</c>.
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// Male gender for a <c>Student</c>.
        /// </summary>
        Male = 1,
        /// <summary>
        /// Female gender for a <c>Student</c>.
        /// </summary>
        Female = 2
    }
}
