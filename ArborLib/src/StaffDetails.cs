namespace ArborLib
{
    /// <summary>
    /// Describes the details of a staff member.
    /// </summary>
    public class StaffDetails : PersonDetails
    {
        // PROPERTY NAME: StaffType
        // Staff type task on Arbor (Headmaster, Teacher, Non-Teacher etc..)
        public string StaffType;

        // PROPERTY NAME: StaffInitials
        // The initials of the staff member.
        public string StaffInitials;
    }
}
