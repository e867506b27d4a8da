/*
 * Builds a Windows installer for one deployment. BuildDeployment fills a fresh temporary staging
 * folder with the unpacked client update, the brand update for ESE, a JRE if asked, extra files,
 * the custom client settings and the saved deployment. WriteWix then describes every staged file
 * in a WiX source, and RunWixl compiles it with wixl into the MSI. The JRE lookups pick the cached
 * zip with the highest version in its name; for editions other than ESE, a single-file legacy JRE
 * serves as the fallback. The staging folder is removed whether the build succeeds or fails.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using Garmevan.Utils;

namespace Garmevan.ClientDeployment
{
    /// <summary>
    /// Finds the cached JREs and builds the Backup Client installer: the files are gathered in a
    /// staging folder, described in a generated WiX source and compiled with wixl.
    /// </summary>
    public static class MsiBuilder
    {
        private static readonly XNamespace Wix = "http://schemas.microsoft.com/wix/2006/wi";
        private const string UpgradeCode = "6F1C2B0E-3C1A-4B8E-9A55-2D3E4F5A6B7C";

        /// <summary>The newest JRE zip for a Java compatibility: Java\{os}\{bits}\{javaCompatibility}\*.zip.</summary>
        public static string GetLatestGen3ZipJre(string folder, string os, string bits, string javaCompatibility)
        {
            // No Java compatibility means no lookup at all and a null result.
            return string.IsNullOrEmpty(javaCompatibility) ? null : LatestZip(Path.Combine(folder, "Java", os, bits, javaCompatibility));
        }

        /// <summary>The newest JRE zip that has no Java compatibility: Java\{os}\{bits}\*.zip.</summary>
        public static string GetLatestGen1ZipJre(string folder, string os, string bits)
        {
            return LatestZip(Path.Combine(folder, "Java", os, bits));
        }

        /// <summary>
        /// The JRE of the old kind, a single {os}_{bits}.jre file in Java\{os}\{bits}. Sets its folder
        /// and path whether it is there or not, and returns whether it is.
        /// </summary>
        public static bool GetLatestLegacyJre(string folder, string jreFileName, ref string filePath, ref string updatePath)
        {
            // jreFileName must have the form {os}_{bits}.jre. "Windows_64.jre" gives
            // Java\Windows\64 as filePath and Java\Windows\64\Windows_64.jre as updatePath; a name
            // without '_' throws on the index.
            string[] osAndBits = Path.GetFileNameWithoutExtension(jreFileName).Split('_');
            filePath = Path.Combine(folder, "Java", osAndBits[0], osAndBits[1]);
            updatePath = Path.Combine(filePath, jreFileName);
            return File.Exists(updatePath);
        }

        // The zip with the highest "v" version in its name, or null.
        private static string LatestZip(string folder)
        {
            // A missing folder gives null instead of an exception, as does a folder with no zip
            // whose name holds a readable version.
            if (!Directory.Exists(folder)) return null;
            return Directory.GetFiles(folder, "*.zip")
                .Select(file => new { file, version = VersionOf(file) })
                .Where(f => f.version != null)
                .OrderByDescending(f => f.version)
                .Select(f => f.file)
                .FirstOrDefault();
        }

        private static Version VersionOf(string file)
        {
            Version version = null;
            // Takes the first underscore-separated part starting with "v": "jre_v1.8.0_x64.zip"
            // gives 1.8.0. A name with no such part, or a one-part version like "v8" that Version
            // cannot parse, gives null.
            string part = Path.GetFileNameWithoutExtension(file).Split('_').FirstOrDefault(p => p.StartsWith("v"));
            return part != null && Version.TryParse(part.Substring(1), out version) ? version : null;
        }

        public static void BuildDeployment(Deployment deployment, string dataFolder, string msiFileName, string customWiXFile,
                                           Action<string> progress, string updateToDeploy)
        {
            // The update is checked before any staging folder exists; its parsed file name also
            // supplies the product version and the brand and Java compatibilities used below.
            if (string.IsNullOrEmpty(updateToDeploy) || !File.Exists(updateToDeploy))
                throw new FileNotFoundException("No Client Update found", updateToDeploy);
            ClientUpdateFilenameParser.ClientUpdateFile clientUpdate = ClientUpdateFilenameParser.Parse(updateToDeploy);
            bool x64 = deployment.OSPlatform == Platform.X64;
            // A new GUID per build keeps separate builds from sharing a staging folder.
            string staging = Path.Combine(Path.GetTempPath(), "DeploymentWizard_" + Guid.NewGuid().ToString("N"));
            string files = Path.Combine(staging, "files");
            try
            {
                progress("Extracting the Client Update...");
                Extract(updateToDeploy, files);

                if (deployment.IsESE)
                {
                    progress("Extracting the Brand Update...");
                    string brandUpdate = MainForm.GetLatestBrandUpdate(deployment.BrandId, deployment.EditionAsString, clientUpdate.brandCompatibility);
                    if (brandUpdate == null)
                        throw new FileNotFoundException("No Brand Update found");
                    // Extracted over the client update's files, so a brand file at the same path
                    // replaces the client's one.
                    Extract(brandUpdate, files);
                }

                if (deployment.IncludeJRE)
                {
                    progress("Adding the JRE...");
                    string bits = x64 ? "64" : "32";
                    // ESE takes only a JRE matched to the update's Java compatibility. Other
                    // editions take the newest unmatched zip, then the legacy .jre file, which is
                    // copied into jre as is rather than unpacked.
                    string jre = deployment.IsESE
                        ? GetLatestGen3ZipJre(dataFolder, "Windows", bits, clientUpdate.javaCompatibility)
                        : GetLatestGen1ZipJre(dataFolder, "Windows", bits);
                    string legacyFolder = null, legacyJre = null;
                    if (jre != null)
                        Extract(jre, Path.Combine(files, "jre"));
                    else if (!deployment.IsESE && GetLatestLegacyJre(dataFolder, "Windows_" + bits + ".jre", ref legacyFolder, ref legacyJre))
                        CopyInto(legacyJre, Path.Combine(files, "jre"));
                    else
                        throw new FileNotFoundException("No JRE found");
                }

                progress("Adding extra files...");
                // Empty entries are skipped; a file lands in the root of the install folder, and a
                // folder's contents are merged into it.
                foreach (string extra in deployment.ExtraFiles.Where(f => !string.IsNullOrEmpty(f)))
                    CopyInto(extra, files);

                // Written even with no settings, as an empty file, and after the extra files, so
                // it replaces an extra file of the same name.
                File.WriteAllLines(Path.Combine(files, "a5backup.properties"),
                                   deployment.CustomClientSettingsAsArray.Where(line => !string.IsNullOrEmpty(line)).ToArray());
                ObjectXMLSerializer<Deployment>.Save(deployment, Path.Combine(files, "Deployment.xml"));

                progress("Generating MSI...");
                string wxs = Path.Combine(staging, "Deployment.wxs");
                // Must run after every file is staged, since it lists the staging folder as it is
                // at this moment.
                WriteWix(deployment, files, wxs, x64, clientUpdate.version, !string.IsNullOrEmpty(customWiXFile));
                // For example: -a x64 -o "out.msi" "...\Deployment.wxs". The output name is passed
                // as given, so a relative name resolves against this process's working folder.
                string arguments = string.Format("-a {0} -o \"{1}\" \"{2}\"", x64 ? "x64" : "x86", msiFileName, wxs);
                if (!string.IsNullOrEmpty(customWiXFile))
                    arguments += " \"" + Path.GetFullPath(customWiXFile) + "\"";
                RunWixl(arguments);
                progress("Deployment created successfully: " + msiFileName);
            }
            finally
            {
                // A staging folder that cannot be removed because of an IOException is left behind
                // rather than failing the build.
                try { Directory.Delete(staging, true); } catch (IOException) { }
            }
        }

        private static void Extract(string zip, string folder)
        {
            // The trailing separator keeps a sibling such as ...\files2 from passing the prefix
            // test for ...\files.
            string root = Path.GetFullPath(folder) + Path.DirectorySeparatorChar;
            using (ZipArchive archive = ZipFile.OpenRead(zip))
            {
                foreach (ZipArchiveEntry entry in archive.Entries)
                {
                    string path = Path.GetFullPath(Path.Combine(folder, entry.FullName));
                    // An entry whose full path resolves outside the folder, for example through
                    // "..\", stops the extraction with an IOException.
                    if (!path.StartsWith(root))
                        throw new IOException("Invalid path in " + zip + ": " + entry.FullName);
                    Directory.CreateDirectory(Path.GetDirectoryName(path));
                    // Entries with an empty Name are folders and need only the directory created
                    // above; files overwrite any earlier file at the same path.
                    if (entry.Name.Length > 0)
                        entry.ExtractToFile(path, true);
                }
            }
        }

        // A file is copied into the folder; a folder's contents are.
        private static void CopyInto(string source, string folder)
        {
            Directory.CreateDirectory(folder);
            if (File.Exists(source))
            {
                File.Copy(source, Path.Combine(folder, Path.GetFileName(source)), true);
                return;
            }
            // A path that is neither a file nor a folder throws, which aborts the whole build.
            if (!Directory.Exists(source))
                throw new FileNotFoundException("Extra file not found: " + source);
            foreach (string file in Directory.GetFiles(source))
                CopyInto(file, folder);
            // Subfolders keep their names under the target: copying C:\x puts C:\x\lib\a.jar at
            // folder\lib\a.jar.
            foreach (string directory in Directory.GetDirectories(source))
                CopyInto(directory, Path.Combine(folder, Path.GetFileName(directory)));
        }

        private static void WriteWix(Deployment deployment, string files, string wxs, bool x64, Version version, bool custom)
        {
            // One counter numbers directories (d), components (c) and files (f) alike, so every Id
            // is unique, and a file's Id shares its component's number.
            int id = 0;
            var feature = new XElement(Wix + "Feature", new XAttribute("Id", "BackupClient"), new XAttribute("Level", 1));
            Func<string, string, XElement> directory = null;
            directory = (path, name) =>
            {
                // Only the root is called with a null name; it becomes INSTALLDIR named "Backup
                // Client", and every subfolder gets a d Id and its own name.
                var element = new XElement(Wix + "Directory", new XAttribute("Id", name == null ? "INSTALLDIR" : "d" + ++id),
                                           new XAttribute("Name", name ?? "Backup Client"));
                // Ordinal sorting gives the same files the same numbering, and so the same Ids, on
                // every run.
                foreach (string file in Directory.GetFiles(path).OrderBy(f => f, StringComparer.Ordinal))
                {
                    string component = "c" + ++id;
                    // Guid "*" leaves the component GUID to wixl, and XElement drops the null
                    // Win64 attribute on x86. Source is relative: staged
                    // ...\files\jre\bin\java.exe becomes files\jre\bin\java.exe, read from the
                    // staging folder that holds the .wxs.
                    element.Add(new XElement(Wix + "Component", new XAttribute("Id", component), new XAttribute("Guid", "*"),
                                             x64 ? new XAttribute("Win64", "yes") : null,
                                             new XElement(Wix + "File", new XAttribute("Id", "f" + id), new XAttribute("Name", Path.GetFileName(file)),
                                                          new XAttribute("Source", "files" + file.Substring(files.Length)), new XAttribute("KeyPath", "yes"))));
                    // Every file's component joins the single BackupClient feature.
                    feature.Add(new XElement(Wix + "ComponentRef", new XAttribute("Id", component)));
                }
                foreach (string sub in Directory.GetDirectories(path).OrderBy(d => d, StringComparer.Ordinal))
                    element.Add(directory(sub, Path.GetFileName(sub)));
                return element;
            };
            XElement installDir = directory(files, null);
            if (custom)
                feature.Add(new XElement(Wix + "ComponentGroupRef", new XAttribute("Id", "CustomComponents")));

            var product = new XElement(Wix + "Product",
                new XAttribute("Id", "*"), new XAttribute("Name", "Backup Client"), new XAttribute("Language", 1033),
                new XAttribute("Version", version == null ? "1.0.0" : new Version(version.Major, version.Minor, Math.Max(version.Build, 0)).ToString()),
                new XAttribute("Manufacturer", "Garmevan"), new XAttribute("UpgradeCode", UpgradeCode),
                new XElement(Wix + "Package", new XAttribute("InstallerVersion", 200), new XAttribute("Compressed", "yes")),
                new XElement(Wix + "Media", new XAttribute("Id", 1), new XAttribute("Cabinet", "client.cab"), new XAttribute("EmbedCab", "yes")));
            foreach (string property in deployment.PropertyOverridesList)
            {
                int split = property.IndexOf('=');
                // Only NAME=value with a non-empty name is used: "=x" and lines without '=' are
                // skipped, and "A=b=c" sets A to "b=c".
                if (split > 0)
                    product.Add(new XElement(Wix + "Property", new XAttribute("Id", property.Substring(0, split)),
                                             new XAttribute("Value", property.Substring(split + 1))));
            }
            // The install folder goes under the 64-bit or 32-bit Program Files folder to match the
            // architecture passed to wixl with -a.
            product.Add(new XElement(Wix + "Directory", new XAttribute("Id", "TARGETDIR"), new XAttribute("Name", "SourceDir"),
                            new XElement(Wix + "Directory", new XAttribute("Id", x64 ? "ProgramFiles64Folder" : "ProgramFilesFolder"), installDir)),
                        feature);
            new XDocument(new XElement(Wix + "Wix", product)).Save(wxs);
        }

        // wixl reads each source's files relative to that source's folder.
        private static void RunWixl(string arguments)
        {
            var info = new ProcessStartInfo("wixl", arguments)
            {
                UseShellExecute = false,
                RedirectStandardError = true,
                RedirectStandardOutput = true
            };
            using (Process wixl = Process.Start(info))
            {
                // Both streams are read so their text can go into the exception; a non-zero exit
                // aborts the build, and BuildDeployment's finally still removes the staging
                // folder.
                string output = wixl.StandardOutput.ReadToEnd();
                string errors = wixl.StandardError.ReadToEnd();
                wixl.WaitForExit();
                if (wixl.ExitCode != 0)
                    throw new Exception("wixl failed: " + (errors + output).Trim());
            }
        }
    }
}
