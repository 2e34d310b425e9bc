namespace ArborLib
{
    using System;

    /// <summary>
    /// Describes the details of a person (staff member or student).
    /// </summary>
    public class PersonDetails
    {
        // PROPERTY NAME: FirstName
        // First name of the person as understood by the server.
        public string FirstName;

        // PROPERTY NAME: ChosenFirstName
        // Chosen first name of the person as understood by the server.
        public string ChosenFirstName;

        // PROPERTY NAME: LastName
        // Last name of the person as understood by the server.
        public string LastName;

        // PROPERTY NAME: Initials
        // Initals of the person as understood by the server.
        public string Initials;

        // PROPERTY NAME: DOB
        // Date of birth of the person as understood by the server.
        public DateTime DOB;

        // PROPERTY NAME: DOL
        // Date of leaving of the person as understood by the server.
        public DateTime DOL;

        // PROPERTY NAME: ID
        // ID of the person as understood by the server.
        public string ID;

        // PROPERTY NAME: DOA
        // Date of admission of the person as understood by the server.
        public DateTime DOA;

        // PROPERTY NAME: Gender
        // The gender of the person.
        public Gender Gender;
    }
}
