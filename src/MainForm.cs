/*
 * Copies one chosen input file to a chosen folder as GZip-compressed data, AES-encrypted data, or
 * both in a selectable order, without writing to the input. The run handler checks the path, salt
 * and password, builds the output name and picks one of four mode strings from the check boxes.
 * Process then pipes the input through the stream chain that getProcessStream builds on top of the
 * output file. Keys come from the password and the shared _salt field, which the generate button
 * fills with random bytes and the salt box's Validated handler parses from text. Check box changes
 * re-run EnableDisableSomeFields so only inputs relevant to the chosen options stay enabled.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.IO.Compression;
using System.Security.Cryptography;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Diagnostics;

namespace CryptNGZip
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shared salt for key derivation, written by GenerateRandomBytes or parsed from the salt
        /// box, and read when a run starts; runs refuse fewer than 8 bytes.
        /// </summary>
        private byte[] _salt = null;
        /// <summary>
        /// Product name used as message box caption and inserted into output file names.
        /// </summary>
        private String _sProdName = "";
        /// <summary>
        /// Mode names are compared by value with ==; btnRunProcess_Click always picks one, and
        /// getProcessStream maps each to a stream chain.
        /// </summary>
        private struct ProcessModes
        {
            public const string GZipOnly = "GZipOnly";
            public const string CryptOnly = "CryptOnly";
            public const string GZipCrypt = "GZipCrypt";
            public const string CryptGZip = "CryptGZip";
        };


        #region Windows API calls

        [DllImport("shell32.dll", EntryPoint = "ShellExecute")]
        public static extern long ShellExecute(int hwnd, string cmd, string file, string param1, string param2, int swmode);

        #endregion


        public MainForm()
        {
            InitializeComponent();

            // The output path controls stay hidden until a run has chosen a target.
            lblSaveFilePath.Visible = false;
            txtSaveFilePath.Visible = false;

            // The link spans the whole label text, and its link data is what
            // lnkHomePage_LinkClicked starts.
            this.lnkHomePage.Links.Add(0, lnkHomePage.Text.Length, "http://www.homepage.example");

            string strVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            if (!String.IsNullOrEmpty(strVersion))
            {
                this.Text = this.Text + " v" + strVersion;
            }

            _sProdName = Application.ProductName;
        }

        #region Formular functions

        private void MainForm_Load(object sender, EventArgs e)
        {
            // Creates the first salt through the button's click handler before
            // EnableDisableSomeFields runs, which disables that button while AES is unchecked, as
            // both option boxes start unchecked.
            btnGenerateNew.PerformClick();
            EnableDisableSomeFields();
        }


        #region Main process

        private void btnRunProcess_Click(object sender, EventArgs e)
        {
            try
            {
                if (String.IsNullOrEmpty(txtSourceFilePath.Text))
                {
                    MessageBox.Show("Please select a file to work with!", _sProdName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                if (!File.Exists(txtSourceFilePath.Text))
                {
                    MessageBox.Show("File not found!", _sProdName, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }
                // This check runs for every mode, compression only included, so a run needs at
                // least 8 parsed salt bytes.
                if (_salt == null || _salt.Length < 8)
                {
                    MessageBox.Show("Insert at least 8 comma separated bytes (0...255) in the field 'Salt for crypting' or click on 'Generate new'", _sProdName, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // An empty password only asks for confirmation; with Yes the key is derived from
                // the empty string and the salt.
                if (chkAes.Checked && String.IsNullOrEmpty(txtAESPassword.Text))
                {
                    if (MessageBox.Show("You haven't inserted a password." + Environment.NewLine + "Do you really want crypt without a password?", _sProdName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    {
                        return;
                    }
                }

                string szSourceFilePath = txtSourceFilePath.Text;
                string szPassword = txtAESPassword.Text;

                // The name keeps the input's base name and extension with "_" and the product name
                // between them, so report.txt becomes report_<product name>.txt.
                string szTargetFileName = Path.GetFileNameWithoutExtension(szSourceFilePath);
                szTargetFileName = szTargetFileName + "_" + _sProdName;
                szTargetFileName = szTargetFileName + Path.GetExtension(szSourceFilePath);

                // output location
                FolderBrowserDialog fbd = new FolderBrowserDialog();
                fbd.Description = "Select path for the output file!";
                DialogResult dlgResult = fbd.ShowDialog();
                if (dlgResult != DialogResult.OK)
                {
                    return;
                }
                szTargetFileName = Path.Combine(fbd.SelectedPath, szTargetFileName);

                lblSaveFilePath.Visible = true;
                txtSaveFilePath.Visible = true;
                // The path is shown before processing starts, so it is visible even when Process
                // throws.
                txtSaveFilePath.Text = szTargetFileName;

                Cursor.Current = Cursors.WaitCursor;
                // GZip alone gives GZipOnly; GZip with AES gives GZipCrypt when chkGZipAfter is
                // checked and CryptGZip otherwise; without GZip the mode is CryptOnly, while the
                // run button is disabled when AES is unchecked as well.
                string szMode = "";
                if (chkGZip.Checked)
                {
                    if (!chkAes.Checked)
                    {
                        szMode = ProcessModes.GZipOnly;
                    }
                    else
                    {
                        if (chkGZipAfter.Checked)
                        {
                            szMode = ProcessModes.GZipCrypt;
                        }
                        else
                        {
                            szMode = ProcessModes.CryptGZip;
                        }
                    }
                }
                else
                {
                    szMode = ProcessModes.CryptOnly;
                }
                Process(szSourceFilePath, szTargetFileName, szPassword, _salt, szMode);

                // show file
                ProcessStartInfo psi = new ProcessStartInfo();
                // Explorer is opened on the chosen folder only after Process returned without an
                // exception.
                psi.FileName = "explorer.exe";
                psi.Arguments = fbd.SelectedPath;
                System.Diagnostics.Process.Start(psi);
            }
            catch (Exception ex)
            {
                // Failures from dialogs, key setup or file I/O all surface here as a message.
                MessageBox.Show(ex.Message, _sProdName, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Restores the cursor on every exit path, early returns included.
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Streams the input into the chain from getProcessStream in chunks of up to 1,000,000
        /// bytes. The using blocks dispose in reverse order: input first, then the processing
        /// stream, whose disposal writes the final cipher block and GZip trailer and closes the
        /// streams beneath it, then the output file. FileMode.Create overwrites an existing target.
        /// </summary>
        private void Process(string szSourceFilePath, string szTargetFileName, string password, byte[] salt, string szMode)
        {
            using (FileStream outFileStream = new FileStream(szTargetFileName, FileMode.Create, FileAccess.Write))
            {
                using (Stream streamProc = getProcessStream(outFileStream, password, salt, szMode))
                {
                    using (FileStream inFileStream = new FileStream(szSourceFilePath, FileMode.Open, FileAccess.Read))
                    {
                        byte[] buffer = null;
                        int bytesRead;
                        while (true)
                        {
                            buffer = new byte[1000000];
                            // Read may return fewer bytes than asked, so only bytesRead bytes are
                            // written; 0 marks end of file.
                            bytesRead = inFileStream.Read(buffer, 0, buffer.Length);
                            if (bytesRead < 1)
                            {
                                break;
                            }
                            streamProc.Write(buffer, 0, bytesRead);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Writes enter the outermost stream first. In GZipCrypt the GZip stream compresses and
        /// feeds the encryptor, so the file holds encrypted compressed data; in CryptGZip the
        /// encryptor feeds the GZip stream, so the file holds compressed ciphertext. Any other mode
        /// string yields null.
        /// </summary>
        private Stream getProcessStream(Stream writeStream, string password, byte[] salt, string szMode)
        {
            if (szMode == ProcessModes.GZipOnly)
            {
                return new GZipStream(writeStream, CompressionMode.Compress);
            }
            else if (szMode == ProcessModes.CryptOnly)
            {
                return CreateEncryptStream(writeStream, password, salt);
            }
            else if (szMode == ProcessModes.CryptGZip)
            {
                GZipStream gzStream = new GZipStream(writeStream, CompressionMode.Compress);
                return CreateEncryptStream(gzStream, password, salt);
            }
            else if (szMode == ProcessModes.GZipCrypt)
            {
                CryptoStream cryptStream = CreateEncryptStream(writeStream, password, salt);
                return new GZipStream(cryptStream, CompressionMode.Compress);
            }
            return null;
        }

        #endregion


        #region Field "Salt for crypting"

        private void btnGenerateNew_Click(object sender, EventArgs e)
        {
            // GenerateRandomBytes replaces _salt, which the next call then shows in the box.
            GenerateRandomBytes();
            updateSaltTextfield(_salt);
        }

        /// <summary>
        /// Builds comma-and-space separated decimals: {12, 200, 7} first becomes ", 12, 200, 7",
        /// and the trim leaves "12, 200, 7". A null or empty salt leaves the box cleared.
        /// </summary>
        private void updateSaltTextfield(byte[] salt)
        {
            txtSaltForCrypting.Clear();
            if (salt == null || salt.Length < 1)
            {
                return;
            }
            foreach (byte sb in salt)
            {
                txtSaltForCrypting.Text = txtSaltForCrypting.Text + ", " + sb.ToString();
            }
            txtSaltForCrypting.Text = txtSaltForCrypting.Text.TrimStart(new char[] { ',', ' ' });
        }

        /// <summary>
        /// Fills 8 bytes, the minimum the run check accepts, from the cryptographic random
        /// generator, and stores them in _salt besides returning them.
        /// </summary>
        byte[] GenerateRandomBytes()
        {
            byte[] randomBytes = new byte[8];
            using (RNGCryptoServiceProvider rng = new RNGCryptoServiceProvider())
            {
                rng.GetBytes(randomBytes);
            }

            _salt = randomBytes;
            return _salt;
        }

        /// <summary>
        /// Parses the edited box back into _salt. byte.Parse accepts surrounding spaces; empty,
        /// non-numeric or over-255 entries are dropped silently, so "1, 2, 300, x" gives {1, 2}.
        /// The box is then rewritten in normalized form, showing only what survived.
        /// </summary>
        private void txtSaltForCrypting_Validated(object sender, EventArgs e)
        {
            string[] szValues = this.txtSaltForCrypting.Text.Split(',');
            List<byte> listBytes = new List<byte>();
            foreach (string s in szValues)
            {
                try
                {
                    byte by = byte.Parse(s);
                    listBytes.Add(by);
                }
                catch
                {
                }
            }
            _salt = listBytes.ToArray();

            updateSaltTextfield(_salt);
        }

        #endregion


        /// <summary>
        /// Running needs GZip or AES, the order choice needs both, and password, salt and salt
        /// generation need AES.
        /// </summary>
        private void EnableDisableSomeFields()
        {
            bool bGZipChecked = chkGZip.Checked;
            bool bAESChecked = chkAes.Checked;

            chkGZipAfter.Enabled = bGZipChecked && bAESChecked;
            txtAESPassword.Enabled = bAESChecked;
            btnGenerateNew.Enabled = bAESChecked;
            txtSaltForCrypting.Enabled = bAESChecked;
            btnRunProcess.Enabled = bGZipChecked ? true : bAESChecked;
        }

        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = "All files|*.*|Text file|*.txt|Binary file|*.bin|Microsoft database|*.mdb";
            DialogResult dlgResult = ofd.ShowDialog();
            if (dlgResult != DialogResult.OK)
            {
                return;
            }

            // Setting the text raises TextChanged, which refreshes the enabled states; a cancelled
            // dialog leaves the path as it was.
            txtSourceFilePath.Text = ofd.FileName;
        }


        #region Crypt functions

        /// <summary>
        /// Key and IV come from one PasswordDeriveBytes instance: the 32-byte key is taken first
        /// and the 16-byte IV from the following output, so decryption must repeat the same
        /// password, salt and call order. The 16-byte IV matches Rijndael's default 128-bit block.
        /// The salt is not written to the output file.
        /// </summary>
        private static RijndaelManaged createAESCrypt(string password, byte[] salt)
        {
            if (password == null)
            {
                password = String.Empty;
            }

            // Create instance of Rijndael for
            // symetric encryption of the data.

            RijndaelManaged rjndl = new RijndaelManaged();
            PasswordDeriveBytes passwordBytes = new PasswordDeriveBytes(password, salt);
            rjndl.Key = passwordBytes.GetBytes(32);
            rjndl.IV = passwordBytes.GetBytes(16);
            return rjndl;
        }

        /// <summary>
        /// Read-mode counterpart: the same password and salt give the same key and IV, so reading
        /// through it reverses CreateEncryptStream. Returns null for a null input stream.
        /// </summary>
        public static CryptoStream CreateDecryptStream(Stream inputStream, string password, byte[] salt)
        {
            if (inputStream == null)
            {
                return null;
            }
            if (password == null)
            {
                password = String.Empty;
            }

            RijndaelManaged rjndl = createAESCrypt(password, salt);
            ICryptoTransform transform = rjndl.CreateDecryptor(rjndl.Key, rjndl.IV);
            return new CryptoStream(inputStream, transform, CryptoStreamMode.Read);
        }

        /// <summary>
        /// The final padded block is written only when the CryptoStream is disposed or flushed as
        /// final, which Process does through its using block. Returns null for a null output
        /// stream.
        /// </summary>
        public static CryptoStream CreateEncryptStream(Stream outputStream, string password, byte[] salt)
        {
            if (outputStream == null)
            {
                return null;
            }

            if (password == null)
            {
                password = String.Empty;
            }

            RijndaelManaged rjndl = createAESCrypt(password, salt);
            ICryptoTransform transform = rjndl.CreateEncryptor(rjndl.Key, rjndl.IV);
            return new CryptoStream(outputStream, transform, CryptoStreamMode.Write);
        }

        #endregion


        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Handles both option boxes, since the designer wires chkAes to it too.
        /// </summary>
        private void chkGZip_CheckStateChanged(object sender, EventArgs e)
        {
            EnableDisableSomeFields();
        }

        private void lnkHomePage_Click(object sender, EventArgs e)
        {
            ShellExecute(this.Handle.ToInt32(), "open", "http://www.homepage.example", null, null, 5);
        }

        private void txtSourceFilePath_TextChanged(object sender, EventArgs e)
        {
            EnableDisableSomeFields();
        }

        private void lnkHomePage_MouseEnter(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Hand;
        }

        private void lnkHomePage_MouseLeave(object sender, EventArgs e)
        {
            Cursor.Current = Cursors.Default;
        }

        private void lnkHomePage_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // LinkData is the target added in the constructor; Process.Start hands it to the
            // shell.
            System.Diagnostics.Process.Start(e.Link.LinkData.ToString());
        }

        #endregion
    }
}
