namespace ArborLib
{
    /// <summary>
    /// Methods for extracting studentDetails.
    /// </summary>
    public enum StudentExtractionType
    {
        /// <summary>
        /// Get one tutor group from each year (11S1, 10S1, 9S1, 8S1, 7S1, ...) for the specified teaching set group.
        /// </summary>
        Year,
        /// <summary>
        /// Get the tutor groups the student is a member of for the specified teaching set group.
        /// </summary>
        RegistrationGroup
    }
}
