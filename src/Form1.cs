/*
 * Builds OpenSSL command lines from the form's fields and runs the openssl executable as a child
 * process. One path creates a self-signed CA key and certificate; the other creates a server key,
 * a CSR and a certificate signed by a chosen CA. Each button handler clears the shared output box,
 * quotes every value with QuoteArgument and runs its steps in order through ExecuteOpenSslCommand.
 * A failed step stops the handler, except the last step, whose result is only logged. Output paths
 * are relative to the working directory, under the CA and CERT folders that the constructor
 * creates.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace CertificateTool
{
    public class Form1 : Form
    {
        private System.ComponentModel.IContainer components;

        // Main layout controls
        private TableLayoutPanel mainLayout;

        // --- CA Tab Controls ---
        private TableLayoutPanel caLayout;
        private Label labelCaCountry, labelCaState, labelCaLocality, labelCaOrg, labelCaOrgUnit, labelCaCn, labelCaKeySize, labelCaDays;
        /// <summary>
        /// Values are read raw when the button is clicked; only the CN is trimmed, and it also
        /// names the output files.
        /// </summary>
        private TextBox txtCaCountry, txtCaState, txtCaLocality, txtCaOrg, txtCaOrgUnit, txtCaCn, txtCaKeySize, txtCaDays;
        private Button btnCreateCa;

        // --- Server Tab Controls ---
        private TableLayoutPanel serverLayout;
        private Label labelCaCertToUse, labelCaKeyToUse, labelServerCountry, labelServerState, labelServerLocality, labelServerOrg, labelServerOrgUnit, labelServerCn, labelServerKeySize, labelServerDays;
        /// <summary>
        /// The two CA paths come from SelectFile or are typed in; they are passed to -CA and
        /// -CAkey, and the certificate path also locates the .srl serial file.
        /// </summary>
        private TextBox txtCaCertToUse, txtCaKeyToUse, txtServerCountry, txtServerState, txtServerLocality, txtServerOrg, txtServerOrgUnit, txtServerCn, txtServerKeySize, txtServerDays;
        private Button btnSelectCaCert, btnSelectCaKey, btnCreateServerCert;

        // Output Controls
        private RichTextBox rtbOutput;
        private TabControl tabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private Button btnViewCAFolder;
        private Button btnViewCertFolder;

        /// <summary>
        /// Both folders are relative to the working directory, the same base the handlers' CA/ and
        /// CERT/ paths use; CreateDirectory does nothing if a folder already exists.
        /// </summary>
        public Form1()
        {
            InitializeComponent();

            // Create output directories if they don't exist
            Directory.CreateDirectory("CA");
            Directory.CreateDirectory("CERT");
        }

        /// <summary>
        /// The filter uses the dialog's "Description|patterns" pairs; if the dialog is cancelled,
        /// the text box keeps its old value.
        /// </summary>
        private void SelectFile(string filter, TextBox targetTextBox)
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                // Filter for file types
                openFileDialog.Filter = filter;
                // If the user clicked OK, update the textbox with the selected file path
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    targetTextBox.Text = openFileDialog.FileName;
                }            
            }
        }

        private void Log(string message, Color color)
        {
            rtbOutput.AppendText(message);
            // The text was just appended, so it occupies the last message.Length characters; it is
            // selected there to colour only that text, and the newline is added after the colour
            // is set, so it is left out.
            rtbOutput.Select(rtbOutput.TextLength - message.Length, message.Length);
            rtbOutput.SelectionColor = color;
            rtbOutput.AppendText(Environment.NewLine);
            rtbOutput.ScrollToCaret();
        }

        // Wraps a value as a single command-line argument
        private static string QuoteArgument(string value)
        {
            // Follows the usual Windows argv quoting rules: backslashes stay literal unless a
            // quote follows them. A null value becomes an empty quoted argument.
            var sb = new StringBuilder("\"");
            int backslashes = 0;
            foreach (char ch in value ?? string.Empty)
            {
                if (ch == '\\')
                {
                    backslashes++;
                    continue;
                }
                if (ch == '"')
                {
                    // n backslashes before a quote become 2n+1, so each is kept and the quote is
                    // escaped; for example a\"b becomes "a\\\"b", which parses back to a\"b.
                    sb.Append('\\', backslashes * 2 + 1);
                }
                else
                {
                    sb.Append('\\', backslashes);
                }
                backslashes = 0;
                sb.Append(ch);
            }
            // Trailing backslashes are doubled so the closing quote is not escaped; for example
            // C:\dir\ becomes "C:\dir\\".
            sb.Append('\\', backslashes * 2);
            sb.Append('"');
            return sb.ToString();
        }

        /// <summary>
        /// Returns true only when openssl exits with code 0. Any exception, such as openssl not
        /// being found on PATH, is logged and turned into false.
        /// </summary>
        private bool ExecuteOpenSslCommand(string arguments)
        {
            try
            {
                // The leading \n puts a blank line before each command in the log.
                Log($"\n> openssl {arguments}", Color.White); // Log the command being run

                ProcessStartInfo psi = new ProcessStartInfo
                {
                    FileName = "openssl",
                    Arguments = arguments,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    UseShellExecute = false,
                    CreateNoWindow = true,
                    StandardOutputEncoding = Encoding.UTF8,
                    StandardErrorEncoding = Encoding.UTF8
                };

                using (Process process = Process.Start(psi))
                {
                    // Standard error is read alongside standard output, so that neither pipe
                    // fills and blocks openssl while the other is read.
                    var errorReader = process.StandardError.ReadToEndAsync();
                    string output = process.StandardOutput.ReadToEnd();
                    // Result blocks until the stderr read finishes; WaitForExit then makes
                    // ExitCode available.
                    string error = errorReader.Result;
                    process.WaitForExit();

                    if (!string.IsNullOrWhiteSpace(output))
                    {
                        Log(output, Color.LightGray);
                    }

                    // Text on stderr is not treated as a failure; only the exit code decides.
                    if (!string.IsNullOrWhiteSpace(error))
                    {
                        // OpenSSL often uses stderr for progress/status, so we use a different color.
                        Log(error, Color.Yellow);
                    }

                    if (process.ExitCode == 0)
                    {
                        Log("Success.", Color.LimeGreen);
                        return true;
                    }
                    else
                    {
                        Log($"Error: Process exited with code {process.ExitCode}.", Color.Red);
                        return false;
                    }
                }
            }
            catch (Exception ex)
            {
                Log($"FATAL ERROR: {ex.Message}", Color.Red);
                Log("Is 'openssl' installed and in your system's PATH?", Color.Cyan);
                return false;
            }
        }

        private void btnSelectCaCert_Click(object sender, EventArgs e)
        {
            SelectFile("Certificate Files|*.crt;*.pem|All files|*.*", txtCaCertToUse);
        }

      private void btnSelectCaKey_Click(object sender, EventArgs e)
        {
           SelectFile("Key Files|*.key|All files|*.*", txtCaKeyToUse);
        }

        /// <summary>
        /// Two steps: genpkey writes the RSA key, then req signs a certificate with that same key.
        /// An empty CN gives the files CA/.key and CA/.crt.
        /// </summary>
        private void BtnCreateCa_Click(object sender, EventArgs e)
        {
            rtbOutput.Clear();
            Log("--- Starting CA Creation ---", Color.Cyan);
            string cn = txtCaCn.Text.Trim();
            var keyFile = $"CA/{cn}.key";
            var crtFile = $"CA/{cn}.crt";
            var subject = $"/C={txtCaCountry.Text}/ST={txtCaState.Text}/L={txtCaLocality.Text}/O={txtCaOrg.Text}/OU={txtCaOrgUnit.Text}/CN={cn}";

            // Command 1: Create Key
            var keyCmdLine = $"genpkey -algorithm RSA -out {QuoteArgument(keyFile)} -pkeyopt {QuoteArgument("rsa_keygen_bits:" + txtCaKeySize.Text)}";
            // The certificate step reads this key file, so it is skipped if key generation fails.
            if (!ExecuteOpenSslCommand(keyCmdLine)) return;

            // Command 2: Create Certificate
            var certCmdLine = $"req -x509 -new -nodes -key {QuoteArgument(keyFile)} -sha256 -days {QuoteArgument(txtCaDays.Text)} -out {QuoteArgument(crtFile)} -subj {QuoteArgument(subject)}";
            // Combining -x509 with -new produces a self-signed certificate. genpkey was given no
            // cipher, so req reads the key without a passphrase.
            ExecuteOpenSslCommand(certCmdLine);
        }

        // --- Server Tab ---
        private void BtnCreateServerCert_Click(object sender, EventArgs e)
        {
            rtbOutput.Clear();
            Log("--- Starting Server Certificate Creation ---", Color.Cyan);



            // Only blank paths are rejected here; a missing file surfaces as an openssl error.
            if (string.IsNullOrWhiteSpace(txtCaCertToUse.Text) || string.IsNullOrWhiteSpace(txtCaKeyToUse.Text))
            {

                Log("Error: Please select the CA Certificate and Key files first.", Color.Red);
                return;
            }

            string cn = txtServerCn.Text.Trim();
            bool isWildcard = false;

            // Only a leading "*." is handled. For "*.syvetix.example", the files become
            // CERT/syvetix.example.key and .crt, the subject CN is syvetix.example, and the SAN
            // becomes "DNS:syvetix.example, DNS:*.syvetix.example".
            if (cn.StartsWith("*."))
            {
                cn = cn.Substring(2); // Remove "*." to get the base domain
                isWildcard = true;
            }

            var serverKeyFile = $"CERT/{cn}.key";
            // The CSR always uses this one name, so each run overwrites the previous one.
            var serverCsrFile = "CERT/tmp.csr";
            var serverCrtFile = $"CERT/{cn}.crt";
            var subject = $"/C={txtServerCountry.Text}/ST={txtServerState.Text}/L={txtServerLocality.Text}/O={txtServerOrg.Text}/OU={txtServerOrgUnit.Text}/CN={cn}";
            
            var subjectAltName = $"subjectAltName = DNS:{cn}";
            if (isWildcard)
            {
                subjectAltName += $", DNS:*.{cn}";
            }

            // Command 1: Create Server Key
            var keyCmdLine = $"genpkey -algorithm RSA -out {QuoteArgument(serverKeyFile)} -pkeyopt {QuoteArgument("rsa_keygen_bits:" + txtServerKeySize.Text)}";
            if (!ExecuteOpenSslCommand(keyCmdLine)) return;

         // Command 2: Create Certificate Signing Request with SAN
            var csrCmdLine = $"req -new -key {QuoteArgument(serverKeyFile)} -out {QuoteArgument(serverCsrFile)} -subj {QuoteArgument(subject)} -addext {QuoteArgument(subjectAltName)}";
            // The SAN is placed in the CSR with -addext; the signing step copies it into the
            // certificate with -copy_extensions copyall.
            if (!ExecuteOpenSslCommand(csrCmdLine)) return;

            // Conditionally add the -CAcreateserial option
            string serialOption = File.Exists(Path.ChangeExtension(txtCaCertToUse.Text, ".srl")) ? "" : "-CAcreateserial";
            var certCmdLine = $"x509 -req -in {QuoteArgument(serverCsrFile)} -CA {QuoteArgument(txtCaCertToUse.Text)} -CAkey {QuoteArgument(txtCaKeyToUse.Text)} {serialOption} -out {QuoteArgument(serverCrtFile)} -days {QuoteArgument(txtServerDays.Text)} -sha256  -copy_extensions copyall";
            ExecuteOpenSslCommand(certCmdLine);
        }
        private void btnViewCAFolder_Click(object sender, EventArgs e)
        {
            // Opens the same relative folder name that the constructor created.
            Process.Start("explorer.exe", "CA");
        }

        private void btnViewCertFolder_Click(object sender, EventArgs e)
        {
            Process.Start("explorer.exe", "CERT");
        }
        #region Designer Generated Code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Adds tabPage2 first, so at SelectedIndex 0 the server tab shows at startup. It also
        /// prefills the defaults and wires each button's Click handler.
        /// </summary>
        private void InitializeComponent()
        {
            this.mainLayout = new TableLayoutPanel();
            this.rtbOutput = new RichTextBox();
            this.tabControl1 = new TabControl();
            this.tabPage2 = new TabPage();
            this.serverLayout = new TableLayoutPanel();
            this.labelCaCertToUse = new Label();
            this.txtCaCertToUse = new TextBox();
            this.btnSelectCaCert = new Button();
            this.labelCaKeyToUse = new Label();
            this.txtCaKeyToUse = new TextBox();
            this.btnSelectCaKey = new Button();
            this.labelServerCountry = new Label();
            this.txtServerCountry = new TextBox();
            this.labelServerState = new Label();
            this.txtServerState = new TextBox();
            this.labelServerLocality = new Label();
            this.txtServerLocality = new TextBox();
            this.labelServerOrg = new Label();
            this.txtServerOrg = new TextBox();
            this.labelServerOrgUnit = new Label();
            this.txtServerOrgUnit = new TextBox();
            this.labelServerCn = new Label();
            this.txtServerCn = new TextBox();
            this.txtServerKeySize = new TextBox();
            this.labelServerKeySize = new Label();
            this.txtServerDays = new TextBox();
            this.labelServerDays = new Label();
            this.btnCreateServerCert = new Button();
            this.tabPage1 = new TabPage();
            this.caLayout = new TableLayoutPanel();
            this.labelCaCountry = new Label();
            this.txtCaCountry = new TextBox();
            this.labelCaState = new Label();
            this.txtCaState = new TextBox();
            this.labelCaLocality = new Label();
            this.txtCaLocality = new TextBox();
            this.labelCaOrg = new Label();
            this.txtCaOrg = new TextBox();
            this.labelCaOrgUnit = new Label();
            this.txtCaOrgUnit = new TextBox();
            this.labelCaCn = new Label();
            this.txtCaCn = new TextBox();
            this.txtCaKeySize = new TextBox();
            this.txtCaDays = new TextBox();
            this.labelCaKeySize = new Label();
            this.labelCaDays = new Label();
            this.btnCreateCa = new Button();
            this.btnViewCAFolder = new Button();
            this.btnViewCertFolder = new Button();
            this.mainLayout.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.serverLayout.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.caLayout.SuspendLayout();
            this.SuspendLayout();
            // 
            // mainLayout
            // 
            this.mainLayout.ColumnCount = 1;
            this.mainLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 20F));
            this.mainLayout.Controls.Add(this.rtbOutput, 0, 1);
            this.mainLayout.Controls.Add(this.tabControl1, 0, 0);
            this.mainLayout.Dock = DockStyle.Fill;
            this.mainLayout.Location = new Point(0, 0);
            this.mainLayout.Margin = new Padding(4, 5, 4, 5);
            this.mainLayout.Name = "mainLayout";
            this.mainLayout.Padding = new Padding(15);
            this.mainLayout.RowCount = 2;
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 60F));
            this.mainLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 40F));
            this.mainLayout.Size = new Size(1151, 817);
            this.mainLayout.TabIndex = 0;
            // 
            // rtbOutput
            // 
            this.rtbOutput.BackColor = Color.Black;
            this.rtbOutput.Dock = DockStyle.Fill;
            this.rtbOutput.Font = new Font("Consolas", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.rtbOutput.ForeColor = Color.LimeGreen;
            this.rtbOutput.Location = new Point(19, 492);
            this.rtbOutput.Margin = new Padding(4, 5, 4, 5);
            this.rtbOutput.Name = "rtbOutput";
            this.rtbOutput.ReadOnly = true;
            this.rtbOutput.Size = new Size(1113, 305);
            this.rtbOutput.TabIndex = 2;
            this.rtbOutput.Text = "Welcome! Fill in the details and click a button to start.\n";
            // 
            // tabControl1
            // 
            this.tabControl1.Appearance = TabAppearance.FlatButtons;
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Dock = DockStyle.Fill;
            this.tabControl1.HotTrack = true;
            this.tabControl1.Location = new Point(18, 18);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.Padding = new Point(20, 3);
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new Size(1115, 466);
            this.tabControl1.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.serverLayout);
            this.tabPage2.Location = new Point(4, 32);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new Padding(3);
            this.tabPage2.Size = new Size(1107, 430);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "网站证书";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // serverLayout
            // 
            this.serverLayout.ColumnCount = 6;
            this.serverLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.666672F));
            this.serverLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.666668F));
            this.serverLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.666668F));
            this.serverLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.666668F));
            this.serverLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.666668F));
            this.serverLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 16.666668F));
            this.serverLayout.Controls.Add(this.labelCaCertToUse, 0, 0);
            this.serverLayout.Controls.Add(this.txtCaCertToUse, 1, 0);
            this.serverLayout.Controls.Add(this.btnSelectCaCert, 5, 0);
            this.serverLayout.Controls.Add(this.labelCaKeyToUse, 0, 1);
            this.serverLayout.Controls.Add(this.txtCaKeyToUse, 1, 1);
            this.serverLayout.Controls.Add(this.btnSelectCaKey, 5, 1);
            this.serverLayout.Controls.Add(this.labelServerCountry, 0, 2);
            this.serverLayout.Controls.Add(this.txtServerCountry, 1, 2);
            this.serverLayout.Controls.Add(this.labelServerState, 3, 2);
            this.serverLayout.Controls.Add(this.txtServerState, 4, 2);
            this.serverLayout.Controls.Add(this.labelServerLocality, 0, 3);
            this.serverLayout.Controls.Add(this.txtServerLocality, 1, 3);
            this.serverLayout.Controls.Add(this.labelServerOrg, 3, 3);
            this.serverLayout.Controls.Add(this.txtServerOrg, 4, 3);
            this.serverLayout.Controls.Add(this.labelServerOrgUnit, 0, 4);
            this.serverLayout.Controls.Add(this.txtServerOrgUnit, 1, 4);
            this.serverLayout.Controls.Add(this.labelServerCn, 3, 4);
            this.serverLayout.Controls.Add(this.txtServerCn, 4, 4);
            this.serverLayout.Controls.Add(this.txtServerKeySize, 1, 5);
            this.serverLayout.Controls.Add(this.labelServerKeySize, 0, 5);
            this.serverLayout.Controls.Add(this.txtServerDays, 4, 5);
            this.serverLayout.Controls.Add(this.labelServerDays, 3, 5);
            this.serverLayout.Controls.Add(this.btnCreateServerCert, 1, 7);
            this.serverLayout.Controls.Add(this.btnViewCertFolder, 5, 7);
            this.serverLayout.Dock = DockStyle.Fill;
            this.serverLayout.Location = new Point(3, 3);
            this.serverLayout.Margin = new Padding(4, 5, 4, 5);
            this.serverLayout.Name = "serverLayout";
            this.serverLayout.Padding = new Padding(15);
            this.serverLayout.RowCount = 9;
            this.serverLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.serverLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.serverLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.serverLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.serverLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.serverLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.serverLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.serverLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.serverLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.serverLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 10F));
            this.serverLayout.Size = new Size(1101, 424);
            this.serverLayout.TabIndex = 0;
            // 
            // labelCaCertToUse
            // 
            this.labelCaCertToUse.Dock = DockStyle.Fill;
            this.labelCaCertToUse.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelCaCertToUse.Location = new Point(19, 15);
            this.labelCaCertToUse.Margin = new Padding(4, 0, 4, 0);
            this.labelCaCertToUse.Name = "labelCaCertToUse";
            this.labelCaCertToUse.Size = new Size(170, 43);
            this.labelCaCertToUse.TabIndex = 0;
            this.labelCaCertToUse.Text = "CA Cert File:";
            this.labelCaCertToUse.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCaCertToUse
            // 
            this.txtCaCertToUse.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.serverLayout.SetColumnSpan(this.txtCaCertToUse, 4);
            this.txtCaCertToUse.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtCaCertToUse.Location = new Point(197, 23);
            this.txtCaCertToUse.Margin = new Padding(4, 5, 4, 5);
            this.txtCaCertToUse.Name = "txtCaCertToUse";
            this.txtCaCertToUse.Size = new Size(704, 27);
            this.txtCaCertToUse.TabIndex = 1;
            // 
            // btnSelectCaCert
            // 
            this.btnSelectCaCert.Anchor = AnchorStyles.Left;
            this.btnSelectCaCert.Font = new Font("Microsoft YaHei UI", 9F);
            this.btnSelectCaCert.Location = new Point(909, 20);
            this.btnSelectCaCert.Margin = new Padding(4, 5, 4, 5);
            this.btnSelectCaCert.Name = "btnSelectCaCert";
            this.btnSelectCaCert.Size = new Size(168, 33);
            this.btnSelectCaCert.TabIndex = 2;
            this.btnSelectCaCert.Text = "Select...";
            this.btnSelectCaCert.UseVisualStyleBackColor = true;
            this.btnSelectCaCert.Click += new EventHandler(btnSelectCaCert_Click);
            // 
            // labelCaKeyToUse
            // 
            this.labelCaKeyToUse.Dock = DockStyle.Fill;
            this.labelCaKeyToUse.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelCaKeyToUse.Location = new Point(19, 58);
            this.labelCaKeyToUse.Margin = new Padding(4, 0, 4, 0);
            this.labelCaKeyToUse.Name = "labelCaKeyToUse";
            this.labelCaKeyToUse.Size = new Size(170, 43);
            this.labelCaKeyToUse.TabIndex = 3;
            this.labelCaKeyToUse.Text = "CA Key File:";
            this.labelCaKeyToUse.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCaKeyToUse
            // 
            this.txtCaKeyToUse.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.serverLayout.SetColumnSpan(this.txtCaKeyToUse, 4);
            this.txtCaKeyToUse.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtCaKeyToUse.Location = new Point(197, 66);
            this.txtCaKeyToUse.Margin = new Padding(4, 5, 4, 5);
            this.txtCaKeyToUse.Name = "txtCaKeyToUse";
            this.txtCaKeyToUse.Size = new Size(704, 27);
            this.txtCaKeyToUse.TabIndex = 4;
            // 
            // btnSelectCaKey
            // 
            this.btnSelectCaKey.Anchor = AnchorStyles.Left;
            this.btnSelectCaKey.Font = new Font("Microsoft YaHei UI", 9F);
            this.btnSelectCaKey.Location = new Point(909, 63);
            this.btnSelectCaKey.Margin = new Padding(4, 5, 4, 5);
            this.btnSelectCaKey.Name = "btnSelectCaKey";
            this.btnSelectCaKey.Size = new Size(168, 33);
            this.btnSelectCaKey.TabIndex = 5;
            this.btnSelectCaKey.Text = "Select...";
            this.btnSelectCaKey.UseVisualStyleBackColor = true;
            this.btnSelectCaKey.Click += new EventHandler(btnSelectCaKey_Click);
            // 
            // labelServerCountry
            // 
            this.labelServerCountry.Dock = DockStyle.Fill;
            this.labelServerCountry.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelServerCountry.Location = new Point(19, 101);
            this.labelServerCountry.Margin = new Padding(4, 0, 4, 0);
            this.labelServerCountry.Name = "labelServerCountry";
            this.labelServerCountry.Size = new Size(170, 43);
            this.labelServerCountry.TabIndex = 6;
            this.labelServerCountry.Text = "Country (C):";
            this.labelServerCountry.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtServerCountry
            // 
            this.txtServerCountry.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.serverLayout.SetColumnSpan(this.txtServerCountry, 2);
            this.txtServerCountry.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtServerCountry.Location = new Point(197, 109);
            this.txtServerCountry.Margin = new Padding(4, 5, 4, 5);
            this.txtServerCountry.Name = "txtServerCountry";
            this.txtServerCountry.Size = new Size(348, 27);
            this.txtServerCountry.TabIndex = 7;
            this.txtServerCountry.Text = "CN";
            // 
            // labelServerState
            // 
            this.labelServerState.Dock = DockStyle.Fill;
            this.labelServerState.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelServerState.Location = new Point(553, 101);
            this.labelServerState.Margin = new Padding(4, 0, 4, 0);
            this.labelServerState.Name = "labelServerState";
            this.labelServerState.Size = new Size(170, 43);
            this.labelServerState.TabIndex = 8;
            this.labelServerState.Text = "State (ST):";
            this.labelServerState.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtServerState
            // 
            this.txtServerState.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.serverLayout.SetColumnSpan(this.txtServerState, 2);
            this.txtServerState.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtServerState.Location = new Point(731, 109);
            this.txtServerState.Margin = new Padding(4, 5, 4, 5);
            this.txtServerState.Name = "txtServerState";
            this.txtServerState.Size = new Size(351, 27);
            this.txtServerState.TabIndex = 9;
            this.txtServerState.Text = "Shanghai";
            // 
            // labelServerLocality
            // 
            this.labelServerLocality.Dock = DockStyle.Fill;
            this.labelServerLocality.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelServerLocality.Location = new Point(19, 144);
            this.labelServerLocality.Margin = new Padding(4, 0, 4, 0);
            this.labelServerLocality.Name = "labelServerLocality";
            this.labelServerLocality.Size = new Size(170, 43);
            this.labelServerLocality.TabIndex = 10;
            this.labelServerLocality.Text = "Locality (L):";
            this.labelServerLocality.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtServerLocality
            // 
            this.txtServerLocality.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.serverLayout.SetColumnSpan(this.txtServerLocality, 2);
            this.txtServerLocality.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtServerLocality.Location = new Point(197, 152);
            this.txtServerLocality.Margin = new Padding(4, 5, 4, 5);
            this.txtServerLocality.Name = "txtServerLocality";
            this.txtServerLocality.Size = new Size(348, 27);
            this.txtServerLocality.TabIndex = 11;
            this.txtServerLocality.Text = "Shanghai";
            // 
            // labelServerOrg
            // 
            this.labelServerOrg.Dock = DockStyle.Fill;
            this.labelServerOrg.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelServerOrg.Location = new Point(553, 144);
            this.labelServerOrg.Margin = new Padding(4, 0, 4, 0);
            this.labelServerOrg.Name = "labelServerOrg";
            this.labelServerOrg.Size = new Size(170, 43);
            this.labelServerOrg.TabIndex = 12;
            this.labelServerOrg.Text = "Organization (O):";
            this.labelServerOrg.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtServerOrg
            // 
            this.txtServerOrg.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.serverLayout.SetColumnSpan(this.txtServerOrg, 2);
            this.txtServerOrg.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtServerOrg.Location = new Point(731, 152);
            this.txtServerOrg.Margin = new Padding(4, 5, 4, 5);
            this.txtServerOrg.Name = "txtServerOrg";
            this.txtServerOrg.Size = new Size(351, 27);
            this.txtServerOrg.TabIndex = 13;
            this.txtServerOrg.Text = "syvetix";
            // 
            // labelServerOrgUnit
            // 
            this.labelServerOrgUnit.Dock = DockStyle.Fill;
            this.labelServerOrgUnit.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelServerOrgUnit.Location = new Point(19, 187);
            this.labelServerOrgUnit.Margin = new Padding(4, 0, 4, 0);
            this.labelServerOrgUnit.Name = "labelServerOrgUnit";
            this.labelServerOrgUnit.Size = new Size(170, 43);
            this.labelServerOrgUnit.TabIndex = 14;
            this.labelServerOrgUnit.Text = "Org. Unit (OU):";
            this.labelServerOrgUnit.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtServerOrgUnit
            // 
            this.txtServerOrgUnit.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.serverLayout.SetColumnSpan(this.txtServerOrgUnit, 2);
            this.txtServerOrgUnit.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtServerOrgUnit.Location = new Point(197, 195);
            this.txtServerOrgUnit.Margin = new Padding(4, 5, 4, 5);
            this.txtServerOrgUnit.Name = "txtServerOrgUnit";
            this.txtServerOrgUnit.Size = new Size(348, 27);
            this.txtServerOrgUnit.TabIndex = 15;
            this.txtServerOrgUnit.Text = "WebApp";
            // 
            // labelServerCn
            // 
            this.labelServerCn.Dock = DockStyle.Fill;
            this.labelServerCn.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelServerCn.Location = new Point(553, 187);
            this.labelServerCn.Margin = new Padding(4, 0, 4, 0);
            this.labelServerCn.Name = "labelServerCn";
            this.labelServerCn.Size = new Size(170, 43);
            this.labelServerCn.TabIndex = 16;
            this.labelServerCn.Text = "Common Name (CN):";
            this.labelServerCn.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtServerCn
            // 
            this.txtServerCn.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.serverLayout.SetColumnSpan(this.txtServerCn, 2);
            this.txtServerCn.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtServerCn.Location = new Point(731, 195);
            this.txtServerCn.Margin = new Padding(4, 5, 4, 5);
            this.txtServerCn.Name = "txtServerCn";
            this.txtServerCn.Size = new Size(351, 27);
            this.txtServerCn.TabIndex = 17;
            this.txtServerCn.Text = "*.syvetix.example";
            // 
            // txtServerKeySize
            // 
            this.txtServerKeySize.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.serverLayout.SetColumnSpan(this.txtServerKeySize, 2);
            this.txtServerKeySize.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtServerKeySize.Location = new Point(197, 238);
            this.txtServerKeySize.Margin = new Padding(4, 5, 4, 5);
            this.txtServerKeySize.Name = "txtServerKeySize";
            this.txtServerKeySize.Size = new Size(348, 27);
            this.txtServerKeySize.TabIndex = 25;
            this.txtServerKeySize.Text = "2048";
            // 
            // labelServerKeySize
            // 
            this.labelServerKeySize.Anchor = AnchorStyles.Right;
            this.labelServerKeySize.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelServerKeySize.Location = new Point(19, 230);
            this.labelServerKeySize.Margin = new Padding(4, 0, 4, 0);
            this.labelServerKeySize.Name = "labelServerKeySize";
            this.labelServerKeySize.Size = new Size(170, 43);
            this.labelServerKeySize.TabIndex = 24;
            this.labelServerKeySize.Text = "Key Size (bits):";
            this.labelServerKeySize.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtServerDays
            // 
            this.txtServerDays.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.serverLayout.SetColumnSpan(this.txtServerDays, 2);
            this.txtServerDays.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtServerDays.Location = new Point(731, 238);
            this.txtServerDays.Margin = new Padding(4, 5, 4, 5);
            this.txtServerDays.Name = "txtServerDays";
            this.txtServerDays.Size = new Size(351, 27);
            this.txtServerDays.TabIndex = 27;
            this.txtServerDays.Text = "3650";
            // 
            // labelServerDays
            // 
            this.labelServerDays.Anchor = AnchorStyles.Right;
            this.labelServerDays.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelServerDays.Location = new Point(553, 230);
            this.labelServerDays.Margin = new Padding(4, 0, 4, 0);
            this.labelServerDays.Name = "labelServerDays";
            this.labelServerDays.Size = new Size(170, 43);
            this.labelServerDays.TabIndex = 26;
            this.labelServerDays.Text = "Valid (days):";
            this.labelServerDays.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnCreateServerCert
            // 
            this.btnCreateServerCert.Anchor = AnchorStyles.None;
            this.serverLayout.SetColumnSpan(this.btnCreateServerCert, 4);
            this.btnCreateServerCert.Font = new Font("Microsoft YaHei UI", 9F, FontStyle.Bold);
            this.btnCreateServerCert.ForeColor = Color.SeaGreen;
            this.btnCreateServerCert.Location = new Point(251, 321);
            this.btnCreateServerCert.Margin = new Padding(4, 5, 4, 5);
            this.btnCreateServerCert.Name = "btnCreateServerCert";
            this.btnCreateServerCert.Size = new Size(595, 33);
            this.btnCreateServerCert.TabIndex = 28;
            this.btnCreateServerCert.Text = "Create Server Certificate";
            this.btnCreateServerCert.UseVisualStyleBackColor = true;
            this.btnCreateServerCert.Click += new EventHandler(BtnCreateServerCert_Click);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.caLayout);
            this.tabPage1.Location = new Point(4, 32);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new Padding(3);
            this.tabPage1.Size = new Size(1107, 430);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "CA根证书";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // caLayout
            // 
            this.caLayout.ColumnCount = 4;
            this.caLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.caLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.caLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.caLayout.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 25F));
            this.caLayout.Controls.Add(this.labelCaCountry, 0, 0);
            this.caLayout.Controls.Add(this.txtCaCountry, 1, 0);
            this.caLayout.Controls.Add(this.labelCaState, 0, 1);
            this.caLayout.Controls.Add(this.txtCaState, 1, 1);
            this.caLayout.Controls.Add(this.labelCaLocality, 0, 2);
            this.caLayout.Controls.Add(this.txtCaLocality, 1, 2);
            this.caLayout.Controls.Add(this.labelCaOrg, 2, 0);
            this.caLayout.Controls.Add(this.txtCaOrg, 3, 0);
            this.caLayout.Controls.Add(this.labelCaOrgUnit, 2, 1);
            this.caLayout.Controls.Add(this.txtCaOrgUnit, 3, 1);
            this.caLayout.Controls.Add(this.labelCaCn, 2, 2);
            this.caLayout.Controls.Add(this.txtCaCn, 3, 2);
            this.caLayout.Controls.Add(this.txtCaKeySize, 1, 3);
            this.caLayout.Controls.Add(this.txtCaDays, 3, 3);
            this.caLayout.Controls.Add(this.labelCaKeySize, 0, 3);
            this.caLayout.Controls.Add(this.labelCaDays, 2, 3);
            this.caLayout.Controls.Add(this.btnCreateCa, 1, 5);
            this.caLayout.Controls.Add(this.btnViewCAFolder, 3, 5);
            this.caLayout.Dock = DockStyle.Fill;
            this.caLayout.Location = new Point(3, 3);
            this.caLayout.Margin = new Padding(4, 5, 4, 5);
            this.caLayout.Name = "caLayout";
            this.caLayout.Padding = new Padding(15);
            this.caLayout.RowCount = 6;
            this.caLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.caLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.caLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.caLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.caLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.caLayout.RowStyles.Add(new RowStyle(SizeType.Percent, 16.66667F));
            this.caLayout.RowStyles.Add(new RowStyle(SizeType.Absolute, 20F));
            this.caLayout.Size = new Size(1101, 424);
            this.caLayout.TabIndex = 0;
            // 
            // labelCaCountry
            // 
            this.labelCaCountry.Dock = DockStyle.Fill;
            this.labelCaCountry.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelCaCountry.Location = new Point(19, 15);
            this.labelCaCountry.Margin = new Padding(4, 0, 4, 0);
            this.labelCaCountry.Name = "labelCaCountry";
            this.labelCaCountry.Size = new Size(259, 65);
            this.labelCaCountry.TabIndex = 0;
            this.labelCaCountry.Text = "Country (C):";
            this.labelCaCountry.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCaCountry
            // 
            this.txtCaCountry.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCaCountry.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtCaCountry.Location = new Point(286, 34);
            this.txtCaCountry.Margin = new Padding(4, 5, 4, 5);
            this.txtCaCountry.Name = "txtCaCountry";
            this.txtCaCountry.Size = new Size(259, 27);
            this.txtCaCountry.TabIndex = 1;
            this.txtCaCountry.Text = "CN";
            // 
            // labelCaState
            // 
            this.labelCaState.Dock = DockStyle.Fill;
            this.labelCaState.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelCaState.Location = new Point(19, 80);
            this.labelCaState.Margin = new Padding(4, 0, 4, 0);
            this.labelCaState.Name = "labelCaState";
            this.labelCaState.Size = new Size(259, 65);
            this.labelCaState.TabIndex = 2;
            this.labelCaState.Text = "State (ST):";
            this.labelCaState.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCaState
            // 
            this.txtCaState.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCaState.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtCaState.Location = new Point(286, 99);
            this.txtCaState.Margin = new Padding(4, 5, 4, 5);
            this.txtCaState.Name = "txtCaState";
            this.txtCaState.Size = new Size(259, 27);
            this.txtCaState.TabIndex = 3;
            this.txtCaState.Text = "Shanghai";
            // 
            // labelCaLocality
            // 
            this.labelCaLocality.Dock = DockStyle.Fill;
            this.labelCaLocality.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelCaLocality.Location = new Point(19, 145);
            this.labelCaLocality.Margin = new Padding(4, 0, 4, 0);
            this.labelCaLocality.Name = "labelCaLocality";
            this.labelCaLocality.Size = new Size(259, 65);
            this.labelCaLocality.TabIndex = 4;
            this.labelCaLocality.Text = "Locality (L):";
            this.labelCaLocality.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCaLocality
            // 
            this.txtCaLocality.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCaLocality.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtCaLocality.Location = new Point(286, 164);
            this.txtCaLocality.Margin = new Padding(4, 5, 4, 5);
            this.txtCaLocality.Name = "txtCaLocality";
            this.txtCaLocality.Size = new Size(259, 27);
            this.txtCaLocality.TabIndex = 5;
            this.txtCaLocality.Text = "Shanghai";
            // 
            // labelCaOrg
            // 
            this.labelCaOrg.Dock = DockStyle.Fill;
            this.labelCaOrg.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelCaOrg.Location = new Point(553, 15);
            this.labelCaOrg.Margin = new Padding(4, 0, 4, 0);
            this.labelCaOrg.Name = "labelCaOrg";
            this.labelCaOrg.Size = new Size(259, 65);
            this.labelCaOrg.TabIndex = 6;
            this.labelCaOrg.Text = "Organization (O):";
            this.labelCaOrg.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCaOrg
            // 
            this.txtCaOrg.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCaOrg.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtCaOrg.Location = new Point(820, 34);
            this.txtCaOrg.Margin = new Padding(4, 5, 4, 5);
            this.txtCaOrg.Name = "txtCaOrg";
            this.txtCaOrg.Size = new Size(262, 27);
            this.txtCaOrg.TabIndex = 7;
            this.txtCaOrg.Text = "syvetix";
            // 
            // labelCaOrgUnit
            // 
            this.labelCaOrgUnit.Dock = DockStyle.Fill;
            this.labelCaOrgUnit.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelCaOrgUnit.Location = new Point(553, 80);
            this.labelCaOrgUnit.Margin = new Padding(4, 0, 4, 0);
            this.labelCaOrgUnit.Name = "labelCaOrgUnit";
            this.labelCaOrgUnit.Size = new Size(259, 65);
            this.labelCaOrgUnit.TabIndex = 8;
            this.labelCaOrgUnit.Text = "Org. Unit (OU):";
            this.labelCaOrgUnit.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCaOrgUnit
            // 
            this.txtCaOrgUnit.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCaOrgUnit.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtCaOrgUnit.Location = new Point(820, 99);
            this.txtCaOrgUnit.Margin = new Padding(4, 5, 4, 5);
            this.txtCaOrgUnit.Name = "txtCaOrgUnit";
            this.txtCaOrgUnit.Size = new Size(262, 27);
            this.txtCaOrgUnit.TabIndex = 9;
            this.txtCaOrgUnit.Text = "IT Dept";
            // 
            // labelCaCn
            // 
            this.labelCaCn.Dock = DockStyle.Fill;
            this.labelCaCn.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelCaCn.Location = new Point(553, 145);
            this.labelCaCn.Margin = new Padding(4, 0, 4, 0);
            this.labelCaCn.Name = "labelCaCn";
            this.labelCaCn.Size = new Size(259, 65);
            this.labelCaCn.TabIndex = 10;
            this.labelCaCn.Text = "Common Name (CN):";
            this.labelCaCn.TextAlign = ContentAlignment.MiddleRight;
            // 
            // txtCaCn
            // 
            this.txtCaCn.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCaCn.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtCaCn.Location = new Point(820, 164);
            this.txtCaCn.Margin = new Padding(4, 5, 4, 5);
            this.txtCaCn.Name = "txtCaCn";
            this.txtCaCn.Size = new Size(262, 27);
            this.txtCaCn.TabIndex = 11;
            this.txtCaCn.Text = "syvetixCA";
            // 
            // txtCaKeySize
            // 
            this.txtCaKeySize.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCaKeySize.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtCaKeySize.Location = new Point(286, 229);
            this.txtCaKeySize.Margin = new Padding(4, 5, 4, 5);
            this.txtCaKeySize.Name = "txtCaKeySize";
            this.txtCaKeySize.Size = new Size(259, 27);
            this.txtCaKeySize.TabIndex = 17;
            this.txtCaKeySize.Text = "4096";
            // 
            // txtCaDays
            // 
            this.txtCaDays.Anchor = ((AnchorStyles)((AnchorStyles.Left | AnchorStyles.Right)));
            this.txtCaDays.Font = new Font("Microsoft YaHei UI", 9F);
            this.txtCaDays.Location = new Point(820, 229);
            this.txtCaDays.Margin = new Padding(4, 5, 4, 5);
            this.txtCaDays.Name = "txtCaDays";
            this.txtCaDays.Size = new Size(262, 27);
            this.txtCaDays.TabIndex = 19;
            this.txtCaDays.Text = "3650";
            // 
            // labelCaKeySize
            // 
            this.labelCaKeySize.Anchor = AnchorStyles.Right;
            this.labelCaKeySize.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelCaKeySize.Location = new Point(19, 210);
            this.labelCaKeySize.Margin = new Padding(4, 0, 4, 0);
            this.labelCaKeySize.Name = "labelCaKeySize";
            this.labelCaKeySize.Size = new Size(259, 65);
            this.labelCaKeySize.TabIndex = 16;
            this.labelCaKeySize.Text = "Key Size (bits):";
            this.labelCaKeySize.TextAlign = ContentAlignment.MiddleRight;
            // 
            // labelCaDays
            // 
            this.labelCaDays.Anchor = AnchorStyles.Right;
            this.labelCaDays.Font = new Font("Microsoft YaHei UI", 9F);
            this.labelCaDays.Location = new Point(553, 210);
            this.labelCaDays.Margin = new Padding(4, 0, 4, 0);
            this.labelCaDays.Name = "labelCaDays";
            this.labelCaDays.Size = new Size(259, 65);
            this.labelCaDays.TabIndex = 18;
            this.labelCaDays.Text = "Valid (days):";
            this.labelCaDays.TextAlign = ContentAlignment.MiddleRight;
            // 
            // btnCreateCa
            // 
            this.btnCreateCa.Anchor = AnchorStyles.None;
            this.caLayout.SetColumnSpan(this.btnCreateCa, 2);
            this.btnCreateCa.Font = new Font("Microsoft YaHei UI", 9F, FontStyle.Bold);
            this.btnCreateCa.ForeColor = Color.Tomato;
            this.btnCreateCa.Location = new Point(292, 352);
            this.btnCreateCa.Margin = new Padding(4, 5, 4, 5);
            this.btnCreateCa.Name = "btnCreateCa";
            this.btnCreateCa.Size = new Size(514, 45);
            this.btnCreateCa.TabIndex = 20;
            this.btnCreateCa.Text = "Create CA";
            this.btnCreateCa.UseVisualStyleBackColor = true;
            this.btnCreateCa.Click += new EventHandler(BtnCreateCa_Click);
            // 
            // btnViewCAFolder
            // 
            this.btnViewCAFolder.Anchor = AnchorStyles.None;
            this.btnViewCAFolder.Location = new Point(907, 356);
            this.btnViewCAFolder.Name = "btnViewCAFolder";
            this.btnViewCAFolder.Size = new Size(87, 36);
            this.btnViewCAFolder.TabIndex = 21;
            this.btnViewCAFolder.Text = "查看";
            this.btnViewCAFolder.UseVisualStyleBackColor = true;
            this.btnViewCAFolder.Click += new EventHandler(btnViewCAFolder_Click);
            // 
            // btnViewCertFolder
            // 
            this.btnViewCertFolder.Anchor = AnchorStyles.None;
            this.btnViewCertFolder.Location = new Point(948, 323);
            this.btnViewCertFolder.Name = "btnViewCertFolder";
            this.btnViewCertFolder.Size = new Size(94, 29);
            this.btnViewCertFolder.TabIndex = 29;
            this.btnViewCertFolder.Text = "查看";
            this.btnViewCertFolder.UseVisualStyleBackColor = true;
            this.btnViewCertFolder.Click += new EventHandler(btnViewCertFolder_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new SizeF(9F, 20F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1151, 817);
            this.Controls.Add(this.mainLayout);
            this.Margin = new Padding(4, 5, 4, 5);
            this.Name = "Form1";
            this.Text = "Certificate Creation Tool";
            this.mainLayout.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.serverLayout.ResumeLayout(false);
            this.serverLayout.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.caLayout.ResumeLayout(false);
            this.caLayout.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
