using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using Microsoft.CSharp;
using Xunit;

namespace BRALELIX.Mini.Tests
{
    /// <summary>
    /// The updater's job, run as the client starts it (`mono Update.exe Client.exe` in the client's folder, under Xvfb):
    /// newer files are fetched from the HTTP address and replaced, CurrentVersionNo is written and the client starts;
    /// a file that is not newer and a file outside the folder are not fetched; a failed download ends the update.
    /// </summary>
    public class UpdaterTests
    {
        [Fact]
        public void Update_ReplacesNewerFiles_WritesVersion_StartsClient()
        {
            string root = Path.Combine(Path.GetTempPath(), "upd_" + Guid.NewGuid().ToString("N"));
            string app = Path.Combine(root, "app");
            Directory.CreateDirectory(app);
            // a file large enough that its progress reports, added up as they come, pass int.MaxValue
            byte[] big = new byte[40000000];
            new Random(1).NextBytes(big);
            var served = new Dictionary<string, byte[]>
            {
                ["/Version.Xml"] = Encoding.UTF8.GetBytes("<Update><VersionNo>1.0.0.5</VersionNo><UpdateFiles>"
                    + "<File OriginalFileName=\"a.txt\" VerNo=\"1.0.0.5\" ZipFileName=\"a.txt.zip\" FileLength=\"5\"/>"
                    + "<File OriginalFileName=\"b.txt\" VerNo=\"1.0.0.1\" ZipFileName=\"b.txt.zip\" FileLength=\"5\"/>"
                    + "<File OriginalFileName=\"../evil.txt\" VerNo=\"1.0.0.5\" ZipFileName=\"evil.txt.zip\" FileLength=\"5\"/>"
                    + "<File OriginalFileName=\"sub/c.txt\" VerNo=\"1.0.0.5\" ZipFileName=\"c.txt.zip\" FileLength=\"5\"/>"
                    + "<File OriginalFileName=\"big.bin\" VerNo=\"1.0.0.5\" ZipFileName=\"big.bin.zip\" FileLength=\"40000000\"/>"
                    + "</UpdateFiles></Update>"),
                ["/a.txt.zip"] = Web.Gzip("new a"),
                ["/b.txt.zip"] = Web.Gzip("new b"),
                ["/evil.txt.zip"] = Web.Gzip("evil"),
                ["/c.txt.zip"] = Web.Gzip("new c"),
                ["/big.bin.zip"] = Web.Gzip(big),
            };
            var requested = new List<string>();
            string address;
            var listener = Web.Serve(served, out address, requested);
            try
            {
                // the client's folder: the updater and its libraries, the client exe with its .config, old files
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                File.Copy(Path.Combine(bin, "Update.exe"), Path.Combine(app, "Update.exe"));
                foreach (string dll in Directory.GetFiles(bin, "*.dll"))
                    File.Copy(dll, Path.Combine(app, Path.GetFileName(dll)));
                var cp = new CompilerParameters { GenerateExecutable = true, OutputAssembly = Path.Combine(app, "Client.exe") };
                var compiled = new CSharpCodeProvider().CompileAssemblyFromSource(cp,
                    "class P { static void Main() { System.IO.File.WriteAllText(System.AppDomain.CurrentDomain.BaseDirectory + \"started.txt\", \"ok\"); } }");
                Assert.False(compiled.Errors.HasErrors);
                File.WriteAllText(Path.Combine(app, "Client.exe.config"), "<?xml version=\"1.0\" encoding=\"utf-8\"?><configuration><appSettings>"
                    + "<add key=\"UpdateFilesDownAddress\" value=\"" + address + "\" />"
                    + "<add key=\"CurrentVersionNo\" value=\"1.0.0.1\" /></appSettings></configuration>");
                File.WriteAllText(Path.Combine(app, "a.txt"), "old a");
                File.WriteAllText(Path.Combine(app, "b.txt"), "old b");
                // as the client does before it starts the updater
                new WebClient().DownloadFile(address + "/Version.Xml", Path.Combine(app, "Version.Xml"));

                Func<int> runUpdater = () =>
                {
                    var psi = new ProcessStartInfo("mono", "Update.exe Client.exe") { WorkingDirectory = app, UseShellExecute = false };
                    psi.EnvironmentVariables["MONO_IOMAP"] = "all";
                    using (var updater = Process.Start(psi))
                    {
                        Assert.True(updater.WaitForExit(60000), "updater did not finish");
                        return updater.ExitCode;
                    }
                };
                runUpdater();
                string started = Path.Combine(app, "started.txt");
                for (int i = 0; i < 100 && !File.Exists(started); i++) Thread.Sleep(200);

                Assert.True(File.Exists(started), "client exe was not started");
                Assert.Equal("new a", File.ReadAllText(Path.Combine(app, "a.txt")));
                Assert.Equal("new c", File.ReadAllText(Path.Combine(app, "sub", "c.txt")));
                Assert.True(big.SequenceEqual(File.ReadAllBytes(Path.Combine(app, "big.bin"))), "big.bin not replaced");
                Assert.Contains("key=\"CurrentVersionNo\" value=\"1.0.0.5\"", File.ReadAllText(Path.Combine(app, "Client.exe.config")));
                Assert.False(File.Exists(Path.Combine(app, "Version.Xml")));
                // not newer: kept and not fetched; outside the folder: skipped
                Assert.Equal("old b", File.ReadAllText(Path.Combine(app, "b.txt")));
                Assert.False(File.Exists(Path.Combine(root, "evil.txt")));
                lock (requested) Assert.Equal(new[] { "/Version.Xml", "/a.txt.zip", "/big.bin.zip", "/c.txt.zip" }, requested.OrderBy(r => r, StringComparer.Ordinal));

                // a listed file the server does not have: the updater ends without replacing, writing the version or starting
                File.Delete(started);
                File.WriteAllText(Path.Combine(app, "Version.Xml"), "<Update><VersionNo>1.0.0.6</VersionNo><UpdateFiles>"
                    + "<File OriginalFileName=\"d.txt\" VerNo=\"1.0.0.6\" ZipFileName=\"d.txt.zip\" FileLength=\"5\"/></UpdateFiles></Update>");
                Assert.Equal(0, runUpdater());
                Assert.Contains("key=\"CurrentVersionNo\" value=\"1.0.0.5\"", File.ReadAllText(Path.Combine(app, "Client.exe.config")));
                Assert.False(File.Exists(Path.Combine(app, "d.txt")));
                Thread.Sleep(1000);
                Assert.False(File.Exists(started), "client exe was started");
            }
            finally
            {
                listener.Close();
                Directory.Delete(root, true);
            }
        }
    }
}
