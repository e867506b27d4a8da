using System;
using System.IO;

namespace Garmevan.ClientDeployment
{
    /// <summary>
    /// Reads a client update's file name, ClientUpdate_{os}_{edition}_v{version}_b{brand
    /// compatibility}_j{Java compatibility}.zip, for example ClientUpdate_windows_ESE_v18.3.0_b7_j11.zip.
    /// A part that is missing leaves its value unset.
    /// </summary>
    public static class ClientUpdateFilenameParser
    {
        public class ClientUpdateFile
        {
            public Version version;
            public int brandCompatibility;
            public string javaCompatibility;
        }

        public static ClientUpdateFile Parse(string path)
        {
            var file = new ClientUpdateFile();
            string[] parts = Path.GetFileNameWithoutExtension(path).Split('_');
            // The first three parts are ClientUpdate, the OS and the edition.
            for (int i = 3; i < parts.Length; i++)
            {
                if (parts[i].Length < 2) continue;
                string value = parts[i].Substring(1);
                switch (parts[i][0])
                {
                    case 'v':
                        Version.TryParse(value, out file.version);
                        break;
                    case 'b':
                        int.TryParse(value, out file.brandCompatibility);
                        break;
                    case 'j':
                        file.javaCompatibility = value;
                        break;
                }
            }
            return file;
        }
    }
}
