using System;
using System.DirectoryServices;

namespace ActiveDirectoryLibrary
{
    /// <summary>
    /// The kinds of directory object that callers tell apart.
    /// </summary>
    public enum Category
    {
        OrganizationUnit,
        User,
        Group,
        Other
    }

    /// <summary>
    /// An object in the directory, known by its LDAP path and the credentials it is reached with.
    /// </summary>
    public class ActiveDirectoryObject
    {
        public ActiveDirectoryObject(string path, ActiveDirectoryCredentials credentials, Category category)
        {
            this.Path = path;
            this.Credentials = credentials;
            this.Category = category;
        }

        public Category Category { get; private set; }

        /// <summary>
        /// LDAP path, for example LDAP://127.0.0.1:3890/OU=Sales,OU=East,DC=school,DC=local
        /// </summary>
        public string Path { get; private set; }

        public ActiveDirectoryCredentials Credentials { get; private set; }

        /// <summary>
        /// The path without the LDAP://server/ part: OU=Sales,OU=East,DC=school,DC=local
        /// </summary>
        public string DistinguishedName
        {
            get
            {
                int start = Path.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase) ? Path.IndexOf('/', 7) + 1 : 0;
                return start > 0 ? Path.Substring(start) : Path;
            }
        }

        /// <summary>
        /// Binds to the object with its credentials.
        /// </summary>
        protected DirectoryEntry GetDirectoryEntry()
        {
            return new DirectoryEntry(Path, Credentials.Username, Credentials.Password,
                (AuthenticationTypes)Credentials.AuthenticationType);
        }
    }
}
