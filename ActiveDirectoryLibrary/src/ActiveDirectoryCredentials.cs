using System;

namespace ActiveDirectoryLibrary
{
    /// <summary>
    /// How a bind authenticates; the values are those of System.DirectoryServices.AuthenticationTypes.
    /// </summary>
    [Flags]
    public enum AuthenticationType
    {
        None = 0,
        Secure = 1,
        Encryption = 2,
        Anonymous = 16
    }

    /// <summary>
    /// The user name, password and authentication type that a directory is reached with.
    /// </summary>
    public class ActiveDirectoryCredentials
    {
        public ActiveDirectoryCredentials(string username, string password, AuthenticationType authenticationType)
        {
            this.Username = username;
            this.Password = password;
            this.AuthenticationType = authenticationType;
        }

        public string Username { get; private set; }
        public string Password { get; private set; }
        public AuthenticationType AuthenticationType { get; private set; }
    }

    public static class ActiveDirectoryHelper
    {
        /// <summary>
        /// Converts System.DirectoryServices authentication flags to the library's own type.
        /// </summary>
        public static AuthenticationType ConvertAuthenticationTypes(System.DirectoryServices.AuthenticationTypes authenticationTypes)
        {
            return (AuthenticationType)(int)authenticationTypes;
        }
    }

    /// <summary>
    /// Extra directory attributes by name, as an account template sets them.
    /// </summary>
    public class ActiveDirectoryPropertiesList : System.Collections.Generic.Dictionary<string, string>
    {
    }
}
