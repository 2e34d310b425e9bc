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
                using (DirectoryEntry entry = GetDirectoryEntry())
                {
                    foreach (DirectoryEntry child in entry.Children)
                    {
                        Category category = GetCategory(child.Properties["objectClass"]);
                        if (category == Category.OrganizationUnit)
                            children.Add(new ActiveDirectoryOU(child.Path, Credentials));
                        else
                            children.Add(new ActiveDirectoryObject(child.Path, Credentials, category));
                    }
                }
                return children;
            }
        }

        static Category GetCategory(PropertyValueCollection objectClasses)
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
