namespace ArborLib
{
    using System.Collections.Generic;

    /// <summary>
    /// Describes the details of a student.
    /// </summary>
    public class StudentDetails : PersonDetails
    {
        #region Fields

        // PROPERTY NAME: Groups
        // The current groups the student is a member of as understood by the server.
        public List<string> Groups;

        // PROPERTY NAME: OldGroups
        // The current old groups the student was in as understood by the server.
        public List<string> OldGroups;

        // PROPERTY NAME: TutorGroup
        // The tutor group the student is a member of as understood by the server.
        public string TutorGroup;

        // PROPERTY NAME: Year
        // The year the student is in as understood by the server.
        public string Year;

        // PROPERTY NAME: AdmissionsNumber
        // The admissions number the student as understood by the server.
        public string AdmissionsNumber;

        // PROPERTY NAME: UPN
        // UPN of the student as understood by the server.
        public string UPN;

        // PROPERTY NAME: Teachers
        // The teachers the student has as understood by the server.
        public List<string> Teachers;

        // PROPERTY NAME: OldTeachers
        // The old teachers the student had as understood by the server.
        public List<string> OldTeachers;

        #endregion
    }
}
