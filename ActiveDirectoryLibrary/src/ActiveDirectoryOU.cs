using System;
using System.Collections.Generic;
using System.DirectoryServices;

namespace ActiveDirectoryLibrary
{
    /// <summary>
    /// An organizational unit, or the root of the directory.
    /// </summary>
    public class ActiveDirectoryOU : ActiveDirectoryObject
    {
        public ActiveDirectoryOU(string path, ActiveDirectoryCredentials credentials)
            : base(path, credentials, Category.OrganizationUnit)
        {
        }

        /// <summary>
        /// The unit's own name: "Sales" for OU=Sales,OU=East,...; empty for the root of the directory.
        /// </summary>
        public string Name
        {
            get
            {
                string first = DistinguishedName.Split(',')[0].Trim();
                return first.StartsWith("OU=", StringComparison.OrdinalIgnoreCase) ? first.Substring(3) : string.Empty;
            }
        }

        /// <summary>
        /// The direct children, read from the server on each call. Throws when the server cannot be
        /// reached or refuses the credentials.
        /// </summary>
        public List<ActiveDirectoryObject> Children
        {
            get
            {
                List<ActiveDirectoryObject> children = new List<ActiveDirectoryObject>();
                // One one-level search: reading each child through its own DirectoryEntry opened a
                // connection per child, and Mono's LDAP client now and then crashed closing those.
                DirectoryEntry entry = GetDirectoryEntry();
                DirectorySearcher searcher = new DirectorySearcher(entry, "(objectClass=*)", new[] { "objectClass" }, SearchScope.OneLevel);
                try
                {
                    using (SearchResultCollection results = searcher.FindAll())
                    {
                        foreach (SearchResult child in results)
                        {
                            Category category = GetCategory(child.Properties["objectClass"]);
                            if (category == Category.OrganizationUnit)
                                children.Add(new ActiveDirectoryOU(child.Path, Credentials));
                            else
                                children.Add(new ActiveDirectoryObject(child.Path, Credentials, category));
                        }
                    }
                }
                finally
                {
                    Close(searcher);
                    Close(entry);
                }
                return children;
            }
        }

        /// <summary>
        /// Disposes a directory object. Mono's LDAP client now and then throws
        /// NullReferenceException while it disconnects, when its reader thread has just stopped;
        /// the connection is closed either way.
        /// </summary>
        static void Close(IDisposable disposable)
        {
            try
            {
                disposable.Dispose();
            }
            catch (NullReferenceException)
            {
            }
        }

        static Category GetCategory(System.Collections.IEnumerable objectClasses)
        {
            foreach (object value in objectClasses)
            {
                switch (value.ToString().ToLowerInvariant())
                {
                    case "organizationalunit":
                        return Category.OrganizationUnit;
                    case "user":
                    case "person":
                    case "inetorgperson":
                        return Category.User;
                    case "group":
                    case "groupofnames":
                    case "posixgroup":
                        return Category.Group;
                }
            }
            return Category.Other;
        }
    }
}
