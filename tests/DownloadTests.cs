/*
 * Runs the wizard's update download and MSI build against a Python account server that is started
 * once and shared by every test in the class through the xunit class fixture. AccountServer picks
 * a free loopback port, starts the script serving a temporary Root folder, polls until the port
 * accepts connections and registers the server's certificate with cert-sync. Each DownloadTests
 * instance first empties the subfolders of the wizard's data folder and removes the saved
 * deployment, so each test starts with nothing cached. Tests either click Build and pump messages
 * until both background workers are idle, or call DownloadUpdates, DownloadFile and the cache
 * lookups directly.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;
using Garmevan.ClientDeployment;
using WizardBase;
using Xunit;

/// <summary>The stand-in AccountServer on a free port, its certificate trusted for Mono.</summary>
public sealed class AccountServer : IDisposable
{
    /// <summary>
    /// The folder the server serves from; tests add zips under it and delete them again to change
    /// what the server offers, and because the fixture is shared those changes must be undone
    /// before the test ends.
    /// </summary>
    public readonly string Root = TestUtil.TempFolder();
    public readonly int Port;
    /// <summary>
    /// Path of the certificate passed to the script with --cert; the chunked server below reads the
    /// same path.
    /// </summary>
    public readonly string Cert;
    private readonly Process server;

    public AccountServer()
    {
        // Forces WizardTests' static constructor to run, which sets XDG_CONFIG_HOME and PATH and
        // makes the wizard the entry assembly; xunit builds the fixture before the test class, so
        // DownloadTests' cache field reads the data folder only after this.
        System.Runtime.CompilerServices.RuntimeHelpers.RunClassConstructor(typeof(WizardTests).TypeHandle);
        // Climbs four folders from the test binary's folder to the repository's stubs folder, so
        // the path depends on the build output layout.
        string script = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs", "AccountServer", "accountserver.py");
        // Places the certificate beside Root rather than inside it, named after Root's folder: for
        // example Root /tmp/abc gives /tmp/abc-cert.pem.
        Cert = Path.Combine(Root, "..", Path.GetFileName(Root) + "-cert.pem");
        Port = FreePort();
        // Every path is quoted so folders with spaces survive; UseShellExecute false starts
        // python3 directly from PATH.
        server = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" \"{1}\" --port {2} --cert \"{3}\" --samples", script, Root, Port, Cert))
        {
            UseShellExecute = false
        });
        // Polls up to 100 times at 100 ms, about ten seconds; if the port never answers the loop
        // simply ends and the first request of a test fails instead.
        for (int i = 0; i < 100 && !Listening(Port); i++)
            Thread.Sleep(100);
        // Runs only after the port answers, so the certificate is added to the user's store once
        // the server is up.
        TestUtil.Run("cert-sync", "--user \"" + Cert + "\"");
    }

    /// <summary>A loopback port that nothing listens on.</summary>
    internal static int FreePort()
    {
        // Binding port 0 lets the OS choose an unused port; reading LocalEndpoint after Start
        // gives its number, and Stop releases it so the caller can bind it.
        var listener = new TcpListener(System.Net.IPAddress.Loopback, 0);
        listener.Start();
        int port = ((System.Net.IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    /// <summary>
    /// The host:port form that the -ns option and DownloadFile take.
    /// </summary>
    public string Address { get { return "127.0.0.1:" + Port; } }

    /// <summary>
    /// Tests a port by connecting to it on loopback; a refused connection raises SocketException
    /// and gives false, while any other exception propagates.
    /// </summary>
    internal static bool Listening(int port)
    {
        try
        {
            // The client is disposed as soon as the connection succeeds; only its success matters.
            using (new TcpClient("127.0.0.1", port)) return true;
        }
        catch (SocketException)
        {
            return false;
        }
    }

    /// <summary>Puts an update on the server, a zip holding one file.</summary>
    public static void AddZip(string root, string relative, string entry = "BackupClient.jar")
    {
        // relative may use forward slashes; Path.Combine keeps them, and on Linux they are
        // separators, so nested version folders are created correctly.
        string path = Path.Combine(root, relative);
        // Creates every missing parent folder, such as java11/5/18.4.0/acme, before the zip is
        // written.
        Directory.CreateDirectory(Path.GetDirectoryName(path));
        // ZipArchiveMode.Create opens the file with FileMode.CreateNew, so adding the same path
        // twice throws; the single entry's content is the relative path text, which keeps zips at
        // different paths distinct.
        using (ZipArchive zip = ZipFile.Open(path, ZipArchiveMode.Create))
        using (var writer = new StreamWriter(zip.CreateEntry(entry).Open()))
            writer.Write(relative);
    }

    public void Dispose()
    {
        // Waiting for exit after Kill makes sure the port is free once the fixture is disposed;
        // files under Root are left in place.
        server.Kill();
        server.WaitForExit();
    }
}

/// <summary>
/// xunit creates a new instance for every test but hands each the same AccountServer.
/// </summary>
public class DownloadTests : IClassFixture<AccountServer>, IDisposable
{
    private readonly AccountServer server;
    /// <summary>
    /// The wizard's data folder under the XDG_CONFIG_HOME that WizardTests sets; downloads are
    /// cached in subfolders of it.
    /// </summary>
    private readonly string cache = Settings.DefaultDataFolder();
    private MainForm form;

    public DownloadTests(AccountServer server)
    {
        this.server = server;
        // Removes only subfolders, so top-level files in the data folder stay while every cached
        // download is cleared.
        foreach (string folder in Directory.GetDirectories(cache))
            Directory.Delete(folder, true);
        // Removes the deployment a previously closed form saved, which the next form would
        // otherwise load; File.Delete does nothing when the file is absent.
        File.Delete(Settings.DefaultDeploymentFileName);
    }

    public void Dispose()
    {
        if (form != null)
            form.Dispose();
    }

    private WizardControl Wizard { get { return TestUtil.Field<WizardControl>(form, "Wizard"); } }

    private string Progress { get { return TestUtil.Field<Label>(form, "lblProgress").Text; } }

    /// <summary>Clicks Build, accepts the offered .msi name and waits for the download and build.</summary>
    private string Build(string outputFolder)
    {
        // The output folder must be set before Finish, because the offered .msi name and the built
        // file go into it.
        TestUtil.Field<TextBox>(form, "tbOutputFolder").Text = outputFolder;
        // The first modal that opens during the click is answered with OK; fill clicks its
        // AcceptButton to accept the offered name, and the returned string is that dialog's title
        // or, when the build fails, the message box's text.
        return WizardTests.Answering(DialogResult.OK, () =>
        {
            Wizard.ButtonFinish.PerformClick();
            var download = TestUtil.Field<BackgroundWorker>(form, "downloadThread");
            var build = TestUtil.Field<BackgroundWorker>(form, "buildThread");
            // Pumps for at most 600 × 50 ms = 30 s; the i < 5 term keeps it going for at least 250
            // ms so the workers can start before IsBusy being false ends the wait.
            for (int i = 0; i < 600 && (download.IsBusy || build.IsBusy || i < 5); i++)
            {
                // DoEvents lets the workers' ProgressChanged and RunWorkerCompleted events, which
                // run on this thread, be handled while waiting.
                Application.DoEvents();
                Thread.Sleep(50);
            }
            // One more pump handles completion events posted after the last IsBusy check.
            Application.DoEvents();
        }, dialog => (dialog.AcceptButton as Button)?.PerformClick());
    }

    private void Download()
    {
        // Calls DownloadUpdates on the test thread with a fresh worker that reports progress, so
        // when it returns updateToDeploy already holds its choice and any exception reaches the
        // test.
        TestUtil.Call(form, "DownloadUpdates", new BackgroundWorker { WorkerReportsProgress = true });
    }

    /// <summary>
    /// The path of the update zip the last download chose to deploy.
    /// </summary>
    private string UpdateToDeploy { get { return TestUtil.Field<string>(form, "updateToDeploy"); } }

    [Fact]
    public void BuildDownloadsIntoTheCacheKeepsItAndRenewsItWhenTheServerHasNewer()
    {
        // xdg-open is replaced for this test; WaitFor(xdgOpen, 1) at the end returns what its
        // first call received.
        string xdgOpen = TestUtil.FakeProgram("xdg-open");
        string output = TestUtil.TempFolder();
        form = WizardTests.Open("-pv=5", "-b=acme;Acme Backup", "-e=SE", "-ns=" + server.Address, "-g=Sales", "-k=KEY-SE-123");
        // These settings are switched on by reflection so that the built Deployment.xml can be
        // checked to carry each of them.
        string[] enabled = { "AllowAccountCreation", "AutoBackupEnabled", "InitialSelectionEnabled", "ExclusionCutOffDateEnabled",
                             "DisplayLicenceEnabled", "CustomFieldsEnabled" };
        foreach (string name in enabled)
            typeof(Deployment).GetProperty(name).SetValue(form.CurrentDeployment, true);
        Build(output);
        // Cache layout is
        // java11/<protocol>/<version>/<brand>/ClientUpdate_windows_<edition>_v<version>.zip;
        // 18.3.0 is the version the server offers for protocol 5.
        string cached = Path.Combine(cache, "java11", "5", "18.3.0", "acme", "ClientUpdate_windows_SE_v18.3.0.zip");
        Assert.True(File.Exists(cached));
        // The .msi name joins the brand name with underscores for spaces, the version, the
        // edition, the server address including its colon, and the group.
        string msi = Path.Combine(output, "Acme_Backup_BackupClient_18.3.0_SE_127.0.0.1:" + server.Port + "_Sales.msi");
        // Passing Progress as the message shows the wizard's last progress text when the build
        // failed.
        Assert.True(File.Exists(msi), Progress);
        Assert.Contains("successfully", Progress);
        // After a successful build the Cancel button turns into Close.
        Assert.Equal("Close", Wizard.ButtonCancel.Text);
        Assert.True(TestUtil.Field<CheckBox>(form, "cbOpenFolder").Checked);
        Assert.Contains("BackupClient.jar", TestUtil.Run("msiinfo", "export \"" + msi + "\" File"));
        // The save dialog that Build opens leaves the settings that the form's controls enable.
        string extracted = TestUtil.TempFolder();
        // msiextract unpacks the installer; Single() below also checks that exactly one
        // Deployment.xml was packed.
        TestUtil.Run("msiextract", "-C \"" + extracted + "\" \"" + msi + "\"");
        string xml = File.ReadAllText(Directory.GetFiles(extracted, "Deployment.xml", SearchOption.AllDirectories).Single());
        Assert.Contains("<AccountCreateKey>KEY-SE-123</AccountCreateKey>", xml);
        foreach (string name in enabled)
            Assert.Contains("<" + name + ">true</" + name + ">", xml);
        Assert.True(TestUtil.Field<CheckBox>(form, "cbAllowAccountCreation").Checked);

        // Gives the server's copy the same write time as the cached one, so DownloadUpdates finds
        // nothing newer.
        DateTime downloaded = File.GetLastWriteTimeUtc(cached);
        File.SetLastWriteTimeUtc(Path.Combine(server.Root, "java11", "5", "18.3.0", "acme", "ClientUpdate_windows_SE_v18.3.0.zip"), downloaded);
        File.WriteAllText(cached + ".marker", "");
        Download();
        Assert.Equal(cached, UpdateToDeploy);
        // The unchanged write time shows the cached zip was kept rather than fetched again.
        Assert.Equal(downloaded, File.GetLastWriteTimeUtc(cached));

        // A newer 18.4.0 on the server must be downloaded into its own version folder and chosen
        // for deployment.
        AccountServer.AddZip(server.Root, "java11/5/18.4.0/acme/ClientUpdate_windows_SE_v18.4.0.zip");
        Download();
        Assert.Equal(Path.Combine(cache, "java11", "5", "18.4.0", "acme", "ClientUpdate_windows_SE_v18.4.0.zip"), Path.GetFullPath(UpdateToDeploy));
        Assert.True(File.Exists(UpdateToDeploy));
        // Removes 18.4.0 from the shared server so later tests see only what it offered before.
        File.Delete(Path.Combine(server.Root, "java11", "5", "18.4.0", "acme", "ClientUpdate_windows_SE_v18.4.0.zip"));

        // A server that sends the JRE chunked gives no length: the download reports no percentage.
        int port = AccountServer.FreePort();
        string script = Path.Combine(TestUtil.TempFolder(), "chunked.py");
        // The script sends no Content-Length: any path without "Java" gets a 302 to the JRE zip's
        // path and an empty chunked body, and the Java path gets a 200 whose body is a single
        // four-byte chunk followed by the terminating zero chunk.
        File.WriteAllText(script, string.Join("\n",
            "import http.server, ssl, sys",
            "class Handler(http.server.BaseHTTPRequestHandler):",
            "    protocol_version = 'HTTP/1.1'",
            "    def do_GET(self):",
            "        java = 'Java' in self.path",
            "        self.send_response(200 if java else 302)",
            "        self.send_header('Location', '/jreupdates/Java/Windows/64/JRE_Windows_64_v9.zip')",
            "        self.send_header('Transfer-Encoding', 'chunked')",
            "        self.end_headers()",
            "        self.wfile.write(b'4\\r\\nJRE!\\r\\n0\\r\\n\\r\\n' if java else b'0\\r\\n\\r\\n')",
            "server = http.server.HTTPServer(('127.0.0.1', int(sys.argv[1])), Handler)",
            "context = ssl.SSLContext(ssl.PROTOCOL_TLS_SERVER)",
            "context.load_cert_chain(sys.argv[2], sys.argv[2][:-4] + '.key')",
            "server.socket = context.wrap_socket(server.socket, server_side=True)",
            "server.serve_forever()"));
        // The script takes the port and the certificate path, and loads the key from the
        // certificate name with .pem replaced by .key.
        using (Process chunked = Process.Start(new ProcessStartInfo("python3", string.Format("\"{0}\" {1} \"{2}\"", script, port, server.Cert)) { UseShellExecute = false }))
        {
            // The same ten-second wait for the port as the fixture uses.
            for (int i = 0; i < 100 && !AccountServer.Listening(port); i++)
                Thread.Sleep(100);
            var worker = new BackgroundWorker { WorkerReportsProgress = true };
            var reported = new System.Collections.Generic.List<int>();
            // Records every percentage reported during the download.
            worker.ProgressChanged += (sender, e) => reported.Add(e.ProgressPercentage);
            try
            {
                // Kill sits in finally so the extra server stops even when the download assertion
                // fails.
                Assert.True((bool)TestUtil.Call(form, "DownloadFile", worker, "127.0.0.1:" + port, downloadType.jreupdates, false, cache));
            }
            finally
            {
                chunked.Kill();
            }
            // The file is saved under the cache by the redirected path, and its content is the
            // body with the chunk framing removed.
            Assert.Equal("JRE!", File.ReadAllText(Path.Combine(cache, "Java", "Windows", "64", "JRE_Windows_64_v9.zip")));
            // Without a length only a single 0 percent is reported.
            Assert.Equal(new[] { 0 }, reported);
        }

        // Closing runs explorer /select,"<msi>", whose stand-in opens the .msi's folder.
        form.Close();
        // The first call of xdg-open received the output folder that holds the .msi.
        Assert.Equal(output, TestUtil.WaitFor(xdgOpen, 1));
    }

    [Fact]
    public void EseBuildAddsTheBrandUpdateJreExtrasSettingsPropertiesAndCustomWix()
    {
        // This folder is the output folder and also holds the extra files and the custom WiX
        // source.
        string work = TestUtil.TempFolder();
        string extraFile = Path.Combine(work, "readme.txt");
        File.WriteAllText(extraFile, "read me");
        string extraFolder = Path.Combine(work, "extras");
        Directory.CreateDirectory(Path.Combine(extraFolder, "docs"));
        File.WriteAllText(Path.Combine(extraFolder, "docs", "guide.txt"), "guide");
        File.WriteAllText(Path.Combine(work, "custom.txt"), "custom");
        string custom = Path.Combine(work, "custom.wxs");
        // The fragment puts custom.txt into INSTALLDIR through the CustomComponents group, and the
        // built .msi is later checked to contain it.
        File.WriteAllText(custom, "<?xml version=\"1.0\"?><Wix xmlns=\"http://schemas.microsoft.com/wix/2006/wi\"><Fragment>" +
            "<DirectoryRef Id=\"INSTALLDIR\"><Component Id=\"custom\" Guid=\"*\" Win64=\"yes\"><File Id=\"customfile\" Name=\"custom.txt\" Source=\"custom.txt\" KeyPath=\"yes\"/></Component></DirectoryRef>" +
            "<ComponentGroup Id=\"CustomComponents\"><ComponentRef Id=\"custom\"/></ComponentGroup></Fragment></Wix>");

        // -epv gives the ESE protocol version, -property adds ALLUSERS=1 to the Property table,
        // and -custom names the WiX fragment to include.
        form = WizardTests.Open("-pv=5", "-epv=6", "-b=acme;Acme Backup", "-e=ESE", "-ns=" + server.Address,
                                "-property=ALLUSERS=1", "-custom=" + custom);
        Deployment deployment = form.CurrentDeployment;
        deployment.OSPlatformX64 = true;
        deployment.IncludeJRE = true;
        // ExtraFiles mixes a single file with a folder; the folder's contents keep their relative
        // path, so docs/guide.txt appears in the .msi.
        deployment.ExtraFiles = new[] { extraFile, extraFolder };
        // The trailing empty entry adds nothing but whitespace, which the Trim below removes
        // before comparing.
        deployment.CustomClientSettingsAsArray = new[] { "BackupSetName=Servers", "" };
        // With no JRE cached, the one bundled beside the wizard is cached first.
        string bundled = Path.Combine(Path.GetDirectoryName(typeof(MainForm).Assembly.Location), "Windows_64.jre");
        // The file beside the wizard assembly is deleted in finally so it never stays next to the
        // binary for other tests.
        File.WriteAllText(bundled, "bundled JRE");
        try
        {
            Build(work);
        }
        finally
        {
            File.Delete(bundled);
        }
        // The bundled JRE was copied into the cache's Java/Windows/64 folder.
        Assert.True(File.Exists(Path.Combine(cache, "Java", "Windows", "64", "Windows_64.jre")));

        // x64 builds put X64 in the name; there is no group suffix because no -g was given.
        string msi = Path.Combine(work, "Acme_Backup_BackupClient_18.3.0_X64_ESE_127.0.0.1:" + server.Port + ".msi");
        Assert.True(File.Exists(msi), Progress);
        Assert.True(File.Exists(Path.Combine(cache, "brand", "acme", "7", "BrandUpdate_ESE_acme_v2.1.zip")));
        // The Java 11 JRE zip is cached in its own version folder under Java/Windows/64.
        Assert.True(File.Exists(Path.Combine(cache, "Java", "Windows", "64", "11", "JRE_Windows_64_v11.0.21.zip")));

        string extracted = Path.Combine(work, "extracted");
        // msiextract's output lists each extracted file, every one under the "Backup Client"
        // folder.
        string files = TestUtil.Run("msiextract", "-C \"" + extracted + "\" \"" + msi + "\"");
        foreach (string file in new[] { "BackupClient.jar", "brand/brand.properties", "jre/bin/java.exe", "readme.txt", "docs/guide.txt",
                                        "a5backup.properties", "Deployment.xml", "custom.txt" })
            Assert.Contains("Backup Client/" + file, files);
        // The folder that holds the single a5backup.properties is where Deployment.xml is read
        // from as well.
        string installed = Path.GetDirectoryName(Directory.GetFiles(extracted, "a5backup.properties", SearchOption.AllDirectories).Single());
        Assert.Equal("BackupSetName=Servers", File.ReadAllText(Path.Combine(installed, "a5backup.properties")).Trim());
        Assert.Contains("<Edition>ESE</Edition>", File.ReadAllText(Path.Combine(installed, "Deployment.xml")));
        // msiinfo exports the Property table as tab-separated name and value.
        Assert.Contains("ALLUSERS\t1", TestUtil.Run("msiinfo", "export \"" + msi + "\" Property"));
        // The summary information's Template shows the installer was built for x64.
        Assert.Contains("Template: x64;1033", TestUtil.Run("msiinfo", "suminfo \"" + msi + "\""));
    }

    [Fact]
    public void FailuresAreShownAndTheButtonsComeBack()
    {
        form = WizardTests.Open("-pv=5", "-b=acme;Acme Backup", "-e=SE");
        // With no server address the download fails, and Build returns the message box's text.
        form.CurrentDeployment.NameServerIP = null;
        Assert.Equal("Download failed.\nNo AccountServer specified\nClick on Build to retry, or click Cancel to close this wizard.",
                     Build(TestUtil.TempFolder()));
        // After a failure Back, Finish and Cancel are all enabled again so the user can retry.
        Assert.True(Wizard.BackButtonEnabled && Wizard.FinishButtonEnabled && Wizard.CancelButtonEnabled);
        Assert.Equal("Current action: An error occurred", Progress);
        form.Dispose();

        form = WizardTests.Open("-pv=5", "-b=nobrand;No Brand", "-e=SE", "-ns=" + server.Address);
        // A brand unknown to the server makes DownloadUpdates throw exactly Exception and leave no
        // folder in the cache.
        Assert.Throws<Exception>(() => Download());
        Assert.Empty(Directory.GetDirectories(cache));

        form.Dispose();
        // A free port has nothing listening, so the connection is refused and the update check
        // fails.
        form = WizardTests.Open("-pv=5", "-epv=6", "-b=acme;Acme Backup", "-e=SE", "-ns=127.0.0.1:" + AccountServer.FreePort());
        Assert.StartsWith("Could not check for Client Updates updates", Assert.Throws<Exception>(() => Download()).Message);

        // A cached x86 ESE update older than 18.2 is refused once the user continues with it.
        AccountServer.AddZip(cache, "client/6/18.1.0/ClientUpdate_windows_ESE_v18.1.0_b7_j11.zip");
        form.CurrentDeployment.EseProtocolVersion = 6;
        form.CurrentDeployment.IsESE = true;
        form.CurrentDeployment.OSPlatformX86 = true;
        Exception refused = null;
        // Answering Yes accepts the offered cached version; the download then rejects that 18.1.0
        // x86 ESE update, and question holds the offer's text.
        string question = WizardTests.Answering(DialogResult.Yes, () => refused = Assert.Throws<Exception>(() => Download()));
        Assert.Contains("Would you like to continue deployment with a cached version instead?", question);
        Assert.Equal("No 32-bit ESE Client Update was found on the Storage Platform", refused.Message);
    }

    [Fact]
    public void AFailedMsiBuildThrowsWithWixlsReason()
    {
        string work = TestUtil.TempFolder();
        // The update zip is made locally; this test builds without the server or the form.
        string update = Path.Combine(work, "ClientUpdate_windows_SE_v18.3.0.zip");
        AccountServer.AddZip(work, Path.GetFileName(update));
        string custom = Path.Combine(work, "custom.wxs");
        // The group refers to a component named missing that no fragment defines, so wixl fails.
        File.WriteAllText(custom, "<Wix xmlns=\"http://schemas.microsoft.com/wix/2006/wi\"><Fragment><ComponentGroup Id=\"CustomComponents\"><ComponentRef Id=\"missing\"/></ComponentGroup></Fragment></Wix>");
        var deployment = new Deployment(true) { BrandId = "acme" };
        var progress = new System.Collections.Generic.List<string>();
        // ThrowsAny accepts any exception type, derived ones included.
        Exception failure = Assert.ThrowsAny<Exception>(() =>
            MsiBuilder.BuildDeployment(deployment, work, Path.Combine(work, "out.msi"), custom, progress.Add, update));
        Assert.StartsWith("wixl failed", failure.Message);
        // No progress line reports success when the build fails.
        Assert.DoesNotContain(progress, p => p.Contains("successfully"));
        // With no update path and no custom file the build throws FileNotFoundException.
        Assert.Throws<FileNotFoundException>(() => MsiBuilder.BuildDeployment(deployment, work, Path.Combine(work, "out.msi"), null, progress.Add, null));
    }

    [Fact]
    public void CacheLookupsPickTheNewestCompatibleUpdate()
    {
        form = WizardTests.Open("-pv=5", "-b=acme;Acme Backup", "-e=SE");
        // The cache holds updates under protocols 4, 5 and 6 and one version folder that is not a
        // version at all.
        AccountServer.AddZip(cache, "java8/4/18.1.0/acme/ClientUpdate_windows_SE_v18.1.0.zip");
        AccountServer.AddZip(cache, "java11/5/18.3.0/acme/ClientUpdate_windows_SE_v18.3.0.zip");
        AccountServer.AddZip(cache, "java11/6/19.0.0/acme/ClientUpdate_windows_SE_v19.0.0.zip");
        AccountServer.AddZip(cache, "java11/5/notaversion/acme/ClientUpdate_windows_SE_v1.zip");
        // For protocol 5 the newest usable update is 18.3.0: 19.0.0 under protocol 6 is passed
        // over and the notaversion folder is ignored.
        Assert.EndsWith("18.3.0/acme/ClientUpdate_windows_SE_v18.3.0.zip", form.GetLatestClientUpdate("acme", "windows", "SE", 5));
        // With an upper bound of 18.2 the lookup falls back to 18.1.0 from protocol 4, so older
        // protocol folders count as compatible.
        Assert.EndsWith("18.1.0/acme/ClientUpdate_windows_SE_v18.1.0.zip", form.GetLatestClientUpdate("acme", "windows", "SE", 5, new Version(18, 2)));
        Assert.Null(form.GetLatestClientUpdate("acme", "windows", "DL", 5));
        Assert.EndsWith("v18.1.0.zip", form.GetSpecificClientUpdate("acme", "windows", "SE", 5, new Version(18, 1, 0)));
        // Version(18, 1) differs from Version(18, 1, 0) because its Build part is -1, so a
        // specific lookup needs the exact three-part version.
        Assert.Null(form.GetSpecificClientUpdate("acme", "windows", "SE", 5, new Version(18, 1)));

        string latest = form.GetLatestClientUpdate("acme", "windows", "SE", 5);
        // The array carries the cached path, the server path and two slots that the method fills
        // as out arguments, read back as args[2] and args[3].
        var args = new object[] { latest, "java11\\5\\18.4.0\\acme\\x.zip", null, null };
        // Returns 1 when the server's 18.4.0 is newer than the cached 18.3.0, 0 when they are
        // equal and -1 when the server is older.
        Assert.Equal(1, TestUtil.Call(form, "CompareServerVersionWithCache", args));
        args[1] = "java11\\5\\18.3.0\\acme\\x.zip";
        Assert.Equal(0, TestUtil.Call(form, "CompareServerVersionWithCache", args));
        args[1] = "java11\\5\\18.2.0\\acme\\x.zip";
        Assert.Equal(-1, TestUtil.Call(form, "CompareServerVersionWithCache", args));
        args[0] = null;
        // With no cached update the result is also -1.
        Assert.Equal(-1, TestUtil.Call(form, "CompareServerVersionWithCache", args));

        AccountServer.AddZip(cache, "client/6/18.3.0/ClientUpdate_windows_ESE_v18.3.0_b7_j11.zip");
        form.CurrentDeployment.IsESE = true;
        form.CurrentDeployment.EseProtocolVersion = 6;
        // For ESE names the server's 18.2.5 is older than the cached 18.3.0, so the result is -1
        // and the slots hold server version then cached version.
        args = new object[] { form.GetLatestClientUpdate("acme", "windows", "ESE", 6), "client\\6\\18.2.5\\ClientUpdate_windows_ESE_v18.2.5_b7_j11.zip", null, null };
        Assert.Equal(-1, TestUtil.Call(form, "CompareServerVersionWithCache", args));
        Assert.Equal(new Version(18, 2, 5), args[2]);
        Assert.Equal(new Version(18, 3, 0), args[3]);
        args[1] = "client\\6\\18.3.1\\ClientUpdate_windows_ESE_v18.3.1_b7_j11.zip";
        Assert.Equal(1, TestUtil.Call(form, "CompareServerVersionWithCache", args));
    }

    [Fact]
    public void JreLookupsAndTheFileNameParser()
    {
        string data = TestUtil.TempFolder();
        // 8.0.392 must beat 8.0.41, which only a numeric comparison gives; as strings "41" would
        // sort after "392".
        AccountServer.AddZip(data, "Java/Windows/64/JRE_Windows_64_v8.0.392.zip");
        AccountServer.AddZip(data, "Java/Windows/64/JRE_Windows_64_v8.0.41.zip");
        AccountServer.AddZip(data, "Java/Windows/64/11/JRE_Windows_64_v11.0.9.zip");
        AccountServer.AddZip(data, "Java/Windows/64/11/JRE_Windows_64_v11.0.21.zip");
        Assert.EndsWith("64/JRE_Windows_64_v8.0.392.zip", MsiBuilder.GetLatestGen1ZipJre(data, "Windows", "64"));
        // Gen3 JREs are looked up in a folder per Java major version, and 11.0.21 beats 11.0.9
        // numerically.
        Assert.EndsWith("64/11/JRE_Windows_64_v11.0.21.zip", MsiBuilder.GetLatestGen3ZipJre(data, "Windows", "64", "11"));
        // A missing major-version folder or platform folder yields null rather than an exception.
        Assert.Null(MsiBuilder.GetLatestGen3ZipJre(data, "Windows", "64", "17"));
        Assert.Null(MsiBuilder.GetLatestGen1ZipJre(data, "Windows", "32"));

        string filePath = null, updatePath = null;
        // When the legacy .jre file is absent the method returns false but still fills updatePath
        // with where it belongs and filePath with its folder.
        Assert.False(MsiBuilder.GetLatestLegacyJre(data, "Windows_32.jre", ref filePath, ref updatePath));
        Assert.Equal(Path.Combine(data, "Java", "Windows", "32", "Windows_32.jre"), updatePath);
        // Creating that folder and file makes the same lookup succeed.
        Directory.CreateDirectory(filePath);
        File.WriteAllText(updatePath, "jre");
        Assert.True(MsiBuilder.GetLatestLegacyJre(data, "Windows_32.jre", ref filePath, ref updatePath));

        // An ESE name carries _b7 and _j11 suffixes, parsed into brand compatibility 7 and Java
        // compatibility "11".
        ClientUpdateFilenameParser.ClientUpdateFile ese = ClientUpdateFilenameParser.Parse("/cache/client/6/18.3.0/ClientUpdate_windows_ESE_v18.3.0_b7_j11.zip");
        Assert.Equal(new Version(18, 3, 0), ese.version);
        Assert.Equal(7, ese.brandCompatibility);
        Assert.Equal("11", ese.javaCompatibility);
        // An SE name without suffixes gives brand compatibility 0 and no Java compatibility.
        ClientUpdateFilenameParser.ClientUpdateFile se = ClientUpdateFilenameParser.Parse("ClientUpdate_windows_SE_v18.3.0.zip");
        Assert.Equal(0, se.brandCompatibility);
        Assert.Null(se.javaCompatibility);
    }
}
