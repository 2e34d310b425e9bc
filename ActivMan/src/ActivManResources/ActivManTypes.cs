/*
 * The types and members that ActivManResources.cs and WM.cs use but do not hold: the import file
 * kinds, the options base and group option classes, the MIS connector interface and capabilities,
 * loading the options file, finding the MIS connector DLLs, and parsing a directory connection
 * string into an ADServer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Xml.Serialization;

namespace ImportData
{
    public enum FileType { CSV, XLS, XLSX }
}

namespace ActivManResources
{
    public class ActivManOptionsPro { }

    public class YearGroupOptions : GroupOptions { }

    public class TeachersOfStudentGroupsOptions : GroupOptions { }

    public enum StudentIDFieldSource { ID, UPN, AdmissionsNumber }

    [Flags]
    public enum MISCapabilities { None = 0, Students = 1, Staff = 2, TeachingGroups = 4 }

    /// <summary>
    /// Implemented by a public class in each MIS connector DLL placed in the program's folder.
    /// </summary>
    public interface IMISInterface { }

    public partial class ActivManOptions
    {
        /// <summary>
        /// The options file in the program's folder.
        /// </summary>
        public static string ConfigFilename = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ActivManOptions.xml");

        /// <summary>
        /// Reads the options from ConfigFilename, or returns null when the file is missing or
        /// cannot be read.
        /// </summary>
        public static ActivManOptions Load()
        {
            if (!Exists)
                return null;
            try
            {
                using (FileStream stream = File.OpenRead(ConfigFilename))
                    return (ActivManOptions)new XmlSerializer(typeof(ActivManOptions)).Deserialize(stream);
            }
            catch (Exception)
            {
                return null;
            }
        }
    }

    public partial class MISList
    {
        /// <summary>
        /// Returns the one shared list, built on first use from the DLLs in the program's folder
        /// that hold a public class implementing IMISInterface.
        /// </summary>
        public static MISList GetInstance()
        {
            if (_Instance == null)
            {
                MISList list = new MISList();
                list._List = new List<MISItem>();
                foreach (string file in Directory.GetFiles(AppDomain.CurrentDomain.BaseDirectory, "*.dll"))
                {
                    try
                    {
                        foreach (Type type in Assembly.LoadFrom(file).GetExportedTypes())
                            if (type.IsClass && !type.IsAbstract && typeof(IMISInterface).IsAssignableFrom(type))
                            {
                                list._List.Add(new MISItem() { Name = Path.GetFileNameWithoutExtension(file), DLLFilePath = file });
                                break;
                            }
                    }
                    catch (Exception) { }
                }
                _Instance = list;
            }
            return _Instance;
        }
    }
}

namespace ActivManFunctions
{
    public partial class ADServer
    {
        /// <summary>
        /// Fills Server and ADRoot from a string such as
        /// "LDAP://dc1.school.local/OU=Staff,DC=school,DC=local". Without a root part ADRoot is
        /// empty.
        /// </summary>
        public void Parse(string value)
        {
            if (value.StartsWith("LDAP://", StringComparison.OrdinalIgnoreCase))
                value = value.Substring(7);
            int slash = value.IndexOf('/');
            Server = slash < 0 ? value : value.Substring(0, slash);
            ADRoot = slash < 0 ? string.Empty : value.Substring(slash + 1);
        }
    }
}
