/*
 * Tests the certificate form end to end, against the real openssl or against shell scripts that
 * stand in for a program. Each test gets a fresh temporary folder as its current directory, so
 * relative paths such as CA/ and CERT/ resolve inside it. Type and Click set text boxes and press
 * buttons, and Click returns the log text. OpenSsl inspects the files that were produced.
 * PutFirstOnPath shadows openssl or explorer.exe with a script, and Dispose closes the form and
 * restores PATH.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace CertificateTool.Tests
{
    /// <summary>
    /// Drives the real Form1 in a fresh working folder, as a user would: the tab that holds a
    /// button is selected before the button is clicked, and the log is read from rtbOutput.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        private readonly string folder;
        private readonly Form1 form;
        /// <summary>
        /// Captured once at construction so that Dispose can undo tests that replace PATH or add a
        /// folder to its front.
        /// </summary>
        private readonly string path = Environment.GetEnvironmentVariable("PATH");

        public Form1Tests()
        {
            // Format "N" gives 32 hex digits without dashes, so every test instance gets its own
            // folder name.
            folder = Path.Combine(Path.GetTempPath(), "certtool-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            Environment.CurrentDirectory = folder;
            form = new Form1();
            form.Show();
        }

        public void Dispose()
        {
            form.Close();
            Environment.SetEnvironmentVariable("PATH", path);
        }

        private T Find<T>(string name) where T : Control
        {
            // Because searchAllChildren is true, the search reaches controls inside tab pages.
            // Indexing [0] throws if no control has the name, and the cast throws if the control
            // is of another type.
            return (T)form.Controls.Find(name, true)[0];
        }

        private void Type(string name, string text)
        {
            Find<TextBox>(name).Text = text;
        }

        private string Click(string name)
        {
            var button = Find<Button>(name);
            // The cast requires the button's grandparent to be a TabPage. Selecting that tab makes
            // the button visible, which PerformClick needs before it raises Click.
            Find<TabControl>("tabControl1").SelectedTab = (TabPage)button.Parent.Parent;
            button.PerformClick();
            return Find<RichTextBox>("rtbOutput").Text;
        }

        // Writes an executable script into the test's folder and puts that folder first on PATH.
        private void PutFirstOnPath(string name, string script)
        {
            string file = Path.Combine(folder, name);
            File.WriteAllText(file, script);
            // WaitForExit makes sure the script is executable before anything runs it.
            Process.Start("chmod", "+x " + file).WaitForExit();
            // The colon is the Unix PATH separator. Putting the folder first lets the script
            // shadow a program of the same name.
            Environment.SetEnvironmentVariable("PATH", folder + ":" + path);
        }

        private static string OpenSsl(string arguments)
        {
            var psi = new ProcessStartInfo("openssl", arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var process = Process.Start(psi))
            {
                // Standard output is read to the end before WaitForExit, so a full pipe cannot
                // block openssl.
                string output = process.StandardOutput.ReadToEnd();
                process.WaitForExit();
                Assert.Equal(0, process.ExitCode);
                // Trim drops the trailing newline, so Equal and EndsWith compare the exact text.
                return output.Trim();
            }
        }

        private string CreateCa(string cn)
        {
            Type("txtCaCn", cn);
            Type("txtCaKeySize", "2048");
            return Click("btnCreateCa");
        }

        [Fact]
        public void CreateCaWritesKeyAndCertificateWithTheTypedSubject()
        {
            Type("txtCaOrg", "Acme \"Labs\" Ltd");
            // The CN is typed with spaces around it, but the expected subject holds CN=TestCA. The
            // quotes in the organization must come through verbatim.
            string log = CreateCa("  TestCA ");

            Assert.True(File.Exists("CA/TestCA.key"));
            // The option sep_comma_plus,sname prints short field names joined by commas with no
            // spaces, which matches this literal.
            Assert.Equal("subject=C=CN,ST=Shanghai,L=Shanghai,O=Acme \"Labs\" Ltd,OU=IT Dept,CN=TestCA",
                OpenSsl("x509 -in CA/TestCA.crt -noout -subject -nameopt sep_comma_plus,sname,utf8"));
            Assert.Contains("Success.", log);
        }

        [Fact]
        public void FailedKeyStepEndsTheRun()
        {
            Type("txtCaCn", "BadCA");
            // A key size of abc makes key generation fail. The test then expects no req step in
            // the log and no certificate on disk.
            Type("txtCaKeySize", "abc");
            string log = Click("btnCreateCa");

            Assert.Contains("Error: Process exited with code", log);
            Assert.DoesNotContain("> openssl req", log);
            Assert.False(File.Exists("CA/BadCA.crt"));
        }

        [Fact]
        public void MissingOpenSslIsReported()
        {
            // PATH now names only the test folder, which holds no openssl.
            Environment.SetEnvironmentVariable("PATH", folder);
            string log = CreateCa("TestCA");

            Assert.Contains("FATAL ERROR", log);
            Assert.Contains("Is 'openssl' installed and in your system's PATH?", log);
        }

        [Fact]
        public void LongStandardErrorDoesNotHangOpenSsl()
        {
            // An openssl that writes more to standard error than a pipe holds; the write is ended
            // after 5 seconds if nothing reads it.
            PutFirstOnPath("openssl", "#!/bin/sh\ntimeout 5 seq 20000 >&2\n");
            string log = CreateCa("TestCA");

            // Finding the last line, 20000, shows that all of standard error was read before the
            // 5-second timeout could cut it off.
            Assert.Contains("\n20000\n", log);
            Assert.Contains("Success.", log);
        }

        [Fact]
        public void CreateServerCertificateSignsWithTheCa()
        {
            CreateCa("TestCA");
            Type("txtCaCertToUse", Path.GetFullPath("CA/TestCA.crt"));
            Type("txtCaKeyToUse", Path.GetFullPath("CA/TestCA.key"));
            // For a wildcard CN, the test expects file names and a subject CN of example.test,
            // with both names in subjectAltName.
            Type("txtServerCn", "*.example.test");
            Click("btnCreateServerCert");

            Assert.True(File.Exists("CERT/example.test.key"));
            Assert.Equal("subject=C=CN,ST=Shanghai,L=Shanghai,O=syvetix,OU=WebApp,CN=example.test",
                OpenSsl("x509 -in CERT/example.test.crt -noout -subject -nameopt sep_comma_plus,sname,utf8"));
            Assert.EndsWith("DNS:example.test, DNS:*.example.test",
                OpenSsl("x509 -in CERT/example.test.crt -noout -ext subjectAltName"));
            // OpenSsl asserts exit code 0, so a failed chain check fails the test.
            OpenSsl("verify -CAfile CA/TestCA.crt CERT/example.test.crt");

            // The CA's serial file now exists, so this run takes the branch without -CAcreateserial.
            Type("txtServerCn", "www.example.test");
            string log = Click("btnCreateServerCert");

            Assert.DoesNotContain("-CAcreateserial", log);
            Assert.EndsWith("\n    DNS:www.example.test",
                OpenSsl("x509 -in CERT/www.example.test.crt -noout -ext subjectAltName"));
        }

        [Fact]
        public void BlankCaFieldsStopServerCertificate()
        {
            Type("txtCaKeyToUse", "CA/TestCA.key");
            string log = Click("btnCreateServerCert");

            Assert.Contains("Error: Please select the CA Certificate and Key files first.", log);
            // GetFiles throws if CERT does not exist, so this also requires the folder to be
            // present without any run.
            Assert.Empty(Directory.GetFiles("CERT"));
        }

        [Fact]
        public void ViewButtonsOpenTheirFoldersInExplorer()
        {
            string opened = Path.Combine(folder, "opened.txt");
            // The fake explorer.exe appends its working directory and its first argument to
            // opened.txt.
            PutFirstOnPath("explorer.exe", "#!/bin/sh\necho \"$(pwd) $1\" >> '" + opened + "'\n");
            Click("btnViewCAFolder");
            // The polls wait up to 100 × 100 ms = 10 s, because the clicks only start explorer and
            // do not wait for it.
            for (int i = 0; i < 100 && !File.Exists(opened); i++) Thread.Sleep(100);
            Click("btnViewCertFolder");
            for (int i = 0; i < 100 && File.ReadAllLines(opened).Length < 2; i++) Thread.Sleep(100);

            Assert.Equal(new[] { folder + " CA", folder + " CERT" }, File.ReadAllLines(opened));
        }
    }
}
