/*
 * Shows a modal settings dialog that copies the saved values from Program.Config into its
 * controls, lets the user test a server connection and pick a profile, and writes everything back
 * to Config and the config file when OK succeeds. Connect and OK both run ValidateWebService, then
 * test the credentials with a throwaway client before they touch Config or the shared JobsManager.
 * ConfigForm_Load starts a 2000 ms timer. Its ticks and the Activated event both pass the
 * running-job count to EnableControls, so editing is locked while jobs run. Profiles come from the
 * program-wide profilesAutoOCR list, which AddProfiles fills lazily and btnConnect_Click
 * refreshes.
 */
using System;
using System.Windows.Forms;
using DropOCR.Properties;
using NETCommon.UI.Utils;

namespace DropOCR
{
    /// <summary>
    /// Settings dialog for the server address, credentials, profile, folders, limits and language.
    /// Its inputs are locked whenever the jobs manager reports running jobs.
    /// </summary>
    public class OLDConfigForm : Form
    {
        /// <summary>
        /// The controls are built and their events wired here. The handler that fills them from
        /// Config runs later, when the form is first shown.
        /// </summary>
        public OLDConfigForm()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// base.OnLoad raises the Load event, which runs ConfigForm_Load. Without this call the
        /// controls would stay empty and the lock timer would never start.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Whitespace-only input counts as empty because of Trim. Only the first missing field is
        /// reported, in the order URL, user, password.
        /// </summary>
        private bool ValidateWebService()
        {
            string url = this.txtURL.Text.Trim();
            string username = this.txtUserName.Text.Trim();
            // The password is trimmed only for this emptiness check. Connect and Config receive
            // txtPassword.Text untrimmed, so leading or trailing spaces in a password are kept.
            string password = this.txtPassword.Text.Trim();

            if (string.IsNullOrEmpty(url))
            {
                AppMessageBox.DisplayError(Resources.INVALID_URL);
                return false;
            }
            if (string.IsNullOrEmpty(username))
            {
                AppMessageBox.DisplayError(Resources.INVALID_USER);
                return false;
            }
            if (string.IsNullOrEmpty(password))
            {
                AppMessageBox.DisplayError(Resources.INVALID_PSW);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Fills the profile combo from the program-wide profile list. The list is fetched only if
        /// it is still empty, and the method returns early if it stays empty.
        /// </summary>
        private void AddProfiles(string profileToSelect)
        {
            // Clearing first means repeated calls, from Load and again after Connect, never leave
            // duplicate entries.
            cmbProfile.Items.Clear();
            if (Program.profilesAutoOCR.Count == 0)
            {
                // This call passes false. btnConnect_Click clears the cached list and calls it
                // with true.
                Program.GetProfiles(false);
                // On this early return the combo stays empty and its Enabled state is left as it
                // was.
                if (Program.profilesAutoOCR.Count == 0)
                    return;
            }
            // profileToSelect must not be null here, because ToLower is called on it for every
            // profile.
            foreach (string p in Program.profilesAutoOCR)
            {
                // Add returns the index of the new item, which is what SelectedIndex needs to
                // select this entry.
                int i = cmbProfile.Items.Add(p);
                // The match ignores case, so "Default" selects a stored "default".
                if (p.ToLower() == profileToSelect.ToLower())
                {
                    // If two profiles match apart from case, the later one wins, since each match
                    // overwrites SelectedIndex.
                    cmbProfile.SelectedIndex = i;
                }
            }
            if (cmbProfile.Items.Count >= 0)
            {
                // If no stored profile matched, the first entry becomes the selection.
                if (cmbProfile.SelectedIndex < 0)
                    cmbProfile.SelectedIndex = 0;
                cmbProfile.Enabled = true;
            } else
            {
                cmbProfile.SelectedText = "";
                cmbProfile.Enabled = false;
            }
        }
        
        private void btnConnect_Click(object sender, EventArgs e)        
        {
            if (!this.ValidateWebService())
                return;

            AutoOCRClient.Client c = new AutoOCRClient.Client(AutoOCRClient.Client.serviceTypes.autoOCR);
            // A separate client tests the credentials first. Config and the shared jobs manager
            // change only after this test succeeds.
            if (c.Connect(this.txtURL.Text.Trim(), this.txtUserName.Text.Trim(), this.txtPassword.Text))
            {
                // Only the in-memory Config changes here. Nothing reaches the file until OK runs
                // Save.
                Program.Config.Url = this.txtURL.Text.Trim();
                Program.Config.UserName = this.txtUserName.Text.Trim();
                Program.Config.Password = this.txtPassword.Text;
                Program.JobsManager.Connect(this.txtURL.Text.Trim(), this.txtUserName.Text.Trim(), this.txtPassword.Text);
            }
            else
            {
                AppMessageBox.DisplayError(Resources.ERR_CONNECTION);
                // Focus returns to the URL box so the address can be corrected first.
                this.txtURL.Focus();
                return;
            }

            // The cached profiles are cleared and fetched again, so the list matches the server
            // that was just connected.
            Program.CleanProfiles();
            Program.GetProfiles(true);
            // With no profiles, the combo is emptied and the server summary is skipped.
            if (Program.profilesAutoOCR.Count == 0)
            {
                cmbProfile.Items.Clear();
                cmbProfile.Text = "";
                return;
            }

            // The current combo text is passed back in, so the earlier choice stays selected if
            // the new server still offers it.
            this.AddProfiles(this.cmbProfile.Text);

            string version = "";
            int pagesCount = 0;
            int pagesAVG = 0;
            // The ref arguments start as "" and 0 and are filled by the server call before the
            // summary is shown.
            Program.JobsManager.GetServerInformation(out version, out pagesCount, out pagesAVG);
            // Example: version "5", 350 pages and an average of 7 give three lines, each a
            // resource label, a space and the value, joined by CRLF.
            string info = string.Format(Resources.INFO_SERVER + " {0}\r\n" + Resources.INFO_PAGES + " {1}\r\n" + Resources.INFO_AVG + " {2}", version, pagesCount, pagesAVG);
            AppMessageBox.DisplayMessage(info);
        }
        
        /// <summary>
        /// The connection is tested again before saving. If the test fails the method returns
        /// early, no setting is stored and the dialog stays open.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {            
            if (!this.ValidateWebService())
                return;

            AutoOCRClient.Client c = new AutoOCRClient.Client(AutoOCRClient.Client.serviceTypes.autoOCR);
            if (c.Connect(this.txtURL.Text.Trim(), this.txtUserName.Text.Trim(), this.txtPassword.Text))
            {
                Program.Config.Url = this.txtURL.Text.Trim();
                Program.Config.UserName = this.txtUserName.Text.Trim();
                Program.Config.Password = this.txtPassword.Text;
                Program.JobsManager.Connect(this.txtURL.Text.Trim(), this.txtUserName.Text.Trim(), this.txtPassword.Text);
            }
            else
            {
                AppMessageBox.DisplayError(Resources.ERR_CONNECTION);
                // OK stays disabled after a failed test until the next timer tick. EnableControls
                // also sets btnOK, so the tick turns it back on if no jobs are running.
                this.btnOK.Enabled = false;
                this.txtURL.Focus();
                return;
            }

            // Every field is copied into Config before Save, so the file gets one consistent
            // snapshot.
            Program.Config.Url = this.txtURL.Text.Trim();
            Program.Config.UserName = this.txtUserName.Text.Trim();
            Program.Config.Password = this.txtPassword.Text;
            // Profile takes the combo text, which is empty when no entry is selected.
            Program.Config.Profile = this.cmbProfile.Text;
            Program.Config.OutputFolder = this.txtOutputFolder.Text.Trim();
            Program.Config.ErrorFolder = this.txtErrorFolder.Text.Trim();
            Program.Config.MonitoredFolder = this.txtMonitoredFolder.Text.Trim();
            // The spin boxes limit MaxPages to 1..2000 and Timeout to 1..999, so these casts never
            // lose a fraction.
            Program.Config.MaxPages = (int)this.updMaxPages.Value;
            Program.Config.Timeout = (int)this.updTimeout.Value;            
            // AutoStart is kept as 1 or 0, not as a bool. ConfigForm_Load reads it back by
            // comparing with 1.
            Program.Config.AutoStart = this.cbAutostart.Checked ? 1 : 0;
            // The startup setting is applied straight away, apart from the saved config value.
            Program.SetAutoStart(this.cbAutostart.Checked);
            // Language stores the selected index, or -1 if nothing is selected, not the Language
            // object.
            Program.Config.Language = cbLang.SelectedIndex;
            // Save writes the whole Config to the path in Program.configFile.
            Program.Config.Save(Program.configFile);
            // Dropping onto the shared drop zone is switched on only after a successful save.
            Program.dropZone.AllowDrop = true;
            // Setting DialogResult closes the modal dialog and reports OK to the caller.
            this.DialogResult = DialogResult.OK;
        }

        private void btnStatus_Click(object sender, EventArgs e)
        {
        }
        
        /// <summary>
        /// Copies the saved config into the controls and starts the lock poll.
        /// </summary>
        private void ConfigForm_Load(object sender, EventArgs e)
        {
            this.txtURL.Text = Program.Config.Url;
            this.txtUserName.Text = Program.Config.UserName;
            this.txtPassword.Text = Program.Config.Password;
            // Both combos are rebuilt from scratch, so their items always follow the current
            // lists.
            cmbProfile.Items.Clear();
            cbLang.Items.Clear();
            this.AddProfiles(Program.Config.Profile);
            this.txtOutputFolder.Text = Program.Config.OutputFolder;
            this.txtMonitoredFolder.Text = Program.Config.MonitoredFolder;
            this.txtErrorFolder.Text = Program.Config.ErrorFolder;
            // NumericUpDown.Value throws ArgumentOutOfRangeException when the stored number lies
            // outside the control's Minimum..Maximum range.
            this.updMaxPages.Value = Program.Config.MaxPages;
            this.updTimeout.Value = Program.Config.Timeout;
            // Any stored value other than 1, including 0, leaves the box unchecked.
            this.cbAutostart.Checked = Program.Config.AutoStart == 1 ? true : false;

            // When no languages are loaded, the language combo stays empty and nothing is
            // selected.
            if (Program.languages != null)
            {
                foreach (Language l in Program.languages)
                {
                    // The items are Language objects. The combo shows their ToString text, and
                    // SelectedIndex follows the order of Program.languages.
                    cbLang.Items.Add(l);
                }
                // A stored index that is not below the item count leaves the combo unselected.
                if (cbLang.Items.Count > 0 && Program.Config.Language < cbLang.Items.Count)
                {
                    // A stored value of -1 means no language was chosen, and the second entry is
                    // selected instead.
                    if (Program.Config.Language != -1)
                    {
                        cbLang.SelectedIndex = Program.Config.Language;
                    }
                    else
                    {
                        cbLang.SelectedIndex = 1;
                    }
                }
            }        

            // The poll interval is 2000 ms, so a job that starts or ends may take up to two
            // seconds to show in the controls.
            this.tm_manager.Interval = 2000;
            this.tm_manager.Start();
        }
        
        /// <summary>
        /// btnCancel is also the form's CancelButton and has DialogResult.Cancel set in
        /// InitializeComponent, so Esc ends the dialog the same way.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes the dialog without touching Config.
            this.DialogResult = DialogResult.Cancel;
        }
        
        /// <summary>
        /// ApplyResources in InitializeComponent sets the text, size and position of these controls
        /// from the form's resource file.
        /// </summary>
        private NETCommon.UI.Controls.GroupHeaderControl groupHeaderControl1;
        private TextBox txtURL;
        private Label label1;
        private Label label2;
        private TextBox txtUserName;
        private Label label3;
        private TextBox txtPassword;
        private Button btnConnect;
        private ComboBox cmbProfile;
        private Label label4;
        private NETCommon.UI.Controls.GroupHeaderControl groupHeaderControl2;
        private Button btnMonitoredFolder;
        private TextBox txtMonitoredFolder;
        private Button btnOK;
        private Button btnCancel;
        /// <summary>
        /// Each fd field links a browse button to a text box and is set to pick folders, so a
        /// chosen path lands in that text box.
        /// </summary>
        private NETCommon.FileFolderBrowserExtension fdMonitoredFolder;
        private TextBox txtOutputFolder;
        private Button btnOutputFolder;
        private NETCommon.UI.Controls.GroupHeaderControl groupHeaderControl3;
        private NETCommon.FileFolderBrowserExtension fdOutputFolder;
        /// <summary>
        /// The spin-box ranges come from InitializeComponent: MaxPages 1..2000 (default 1000),
        /// threads 1..10 (default 5), timeout 1..999 (default 10).
        /// </summary>
        private NumericUpDown updMaxPages;
        private Label label5;
        private CheckBox cbAutostart;
        private Label label14;
        private ComboBox cbLang;
        private Label label11;
        private NumericUpDown updThreads;
        private Label label6;
        private NumericUpDown updTimeout;
        private Button btnOpenErrorFolder;
        private TextBox txtErrorFolder;
        private Button btnErrorFolder;
        private NETCommon.FileFolderBrowserExtension fdErrorFolder;
        private NETCommon.UI.Controls.GroupHeaderControl groupHeaderControl4;
        private Button btnOpenOutputFolder;
        private Button btnOpenMonitoredFolder;        
        
        private void btnOpenErrorFolder_Click(object sender, EventArgs e)
        {
            // An empty or blank path opens nothing.
            if (this.txtErrorFolder.Text.Trim().Length > 0)
            {
                Program.OpenFolder(this.txtErrorFolder.Text.Trim());
            }
        }

        /// <summary>
        /// Same rule as the error folder button: only a non-blank path is opened, and it is trimmed
        /// first.
        /// </summary>
        private void btnOpenMonitoredFolder_Click(object sender, EventArgs e)
        {
            if (this.txtMonitoredFolder.Text.Trim().Length > 0)
            {
                Program.OpenFolder(this.txtMonitoredFolder.Text.Trim());
            }
        }

        /// <summary>
        /// Switches all editable settings and OK together, so no partial edit can be saved while
        /// jobs run.
        /// </summary>
        private void EnableControls(bool bEna)
        {
            // Cancel and the three open-folder buttons are not in this list, so folders can still
            // be opened and the dialog closed while jobs run.
            txtURL.Enabled = bEna;
            txtErrorFolder.Enabled = bEna;
            txtMonitoredFolder.Enabled = bEna;
            txtOutputFolder.Enabled = bEna;
            txtPassword.Enabled = bEna;
            txtURL.Enabled = bEna;
            txtUserName.Enabled = bEna;
            btnConnect.Enabled = bEna;
            btnErrorFolder.Enabled = bEna;
            btnMonitoredFolder.Enabled = bEna;
            btnOutputFolder.Enabled = bEna;
            // This overrides whatever Enabled state AddProfiles chose for the profile combo.
            cmbProfile.Enabled = bEna;
            cbAutostart.Enabled = bEna;
            cbLang.Enabled = bEna;
            updMaxPages.Enabled = bEna;
            updTimeout.Enabled = bEna;
            btnOK.Enabled = bEna;
        }

        /// <summary>
        /// Only a non-blank output path is opened, trimmed before it is passed on.
        /// </summary>
        private void btnOpenOutputFolder_Click(object sender, EventArgs e)
        {
            if (this.txtOutputFolder.Text.Trim().Length > 0)
            {
                Program.OpenFolder(this.txtOutputFolder.Text.Trim());
            }
        }

        private void tm_manager_Tick(object sender, EventArgs e)
        {
            // The timer polls the job count every 2000 ms. Any running job locks the settings, and
            // they unlock once the count is back to zero.
            EnableControls(Program.JobsManager.GetJobsCount() > 0 ? false : true);
        }

        /// <summary>
        /// Re-checks as soon as the dialog regains focus, so the lock state is right without
        /// waiting for the next tick.
        /// </summary>
        private void ConfigForm_Activated(object sender, EventArgs e)
        {
            // Without this check, the lock state after the dialog regains focus could be up to one
            // tick old.
            EnableControls(Program.JobsManager.GetJobsCount() > 0 ? false : true);
        }

        private void cbAutostart_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void btnOpenProcessedFolder_Click(object sender, EventArgs e)
        {

        }

        private void groupHeaderControl4_Load(object sender, EventArgs e)
        {

        }

        private void txtErrorFolder_TextChanged(object sender, EventArgs e)
        {

        }

        private void btnErrorFolder_Click(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// The timer is created with the components container, so Dispose releases it along with
        /// the form.
        /// </summary>
        private System.Windows.Forms.Timer tm_manager;     
        private NETCommon.FileFolderBrowserExtension fdProcessedFolder;

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            // Only the container is disposed here. base.Dispose handles the controls added to
            // Controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        
        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control, applies localized text and layout, sets the spin-box ranges,
        /// links each browse extension to its button and text box, and wires the event handlers.
        /// BeginInit and EndInit on the spin boxes hold back range checks until Minimum, Maximum
        /// and Value are all set. AcceptButton makes Enter run btnOK_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OLDConfigForm));
            this.groupHeaderControl1 = new NETCommon.UI.Controls.GroupHeaderControl();
            this.txtURL = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtUserName = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtPassword = new System.Windows.Forms.TextBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.cmbProfile = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.groupHeaderControl2 = new NETCommon.UI.Controls.GroupHeaderControl();
            this.btnMonitoredFolder = new System.Windows.Forms.Button();
            this.txtMonitoredFolder = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.fdMonitoredFolder = new NETCommon.FileFolderBrowserExtension();
            this.txtOutputFolder = new System.Windows.Forms.TextBox();
            this.btnOutputFolder = new System.Windows.Forms.Button();
            this.groupHeaderControl3 = new NETCommon.UI.Controls.GroupHeaderControl();
            this.fdOutputFolder = new NETCommon.FileFolderBrowserExtension();
            this.updMaxPages = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.cbAutostart = new System.Windows.Forms.CheckBox();
            this.label14 = new System.Windows.Forms.Label();
            this.cbLang = new System.Windows.Forms.ComboBox();
            this.label11 = new System.Windows.Forms.Label();
            this.updThreads = new System.Windows.Forms.NumericUpDown();
            this.label6 = new System.Windows.Forms.Label();
            this.updTimeout = new System.Windows.Forms.NumericUpDown();
            this.btnOpenErrorFolder = new System.Windows.Forms.Button();
            this.txtErrorFolder = new System.Windows.Forms.TextBox();
            this.fdErrorFolder = new NETCommon.FileFolderBrowserExtension();
            this.btnErrorFolder = new System.Windows.Forms.Button();
            this.groupHeaderControl4 = new NETCommon.UI.Controls.GroupHeaderControl();
            this.btnOpenOutputFolder = new System.Windows.Forms.Button();
            this.btnOpenMonitoredFolder = new System.Windows.Forms.Button();
            this.tm_manager = new System.Windows.Forms.Timer(this.components);
            this.fdProcessedFolder = new NETCommon.FileFolderBrowserExtension();
            ((System.ComponentModel.ISupportInitialize)(this.updMaxPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updThreads)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.updTimeout)).BeginInit();
            this.SuspendLayout();
            // 
            // groupHeaderControl1
            // 
            resources.ApplyResources(this.groupHeaderControl1, "groupHeaderControl1");
            this.groupHeaderControl1.Name = "groupHeaderControl1";
            // 
            // txtURL
            // 
            resources.ApplyResources(this.txtURL, "txtURL");
            this.txtURL.Name = "txtURL";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // txtUserName
            // 
            resources.ApplyResources(this.txtUserName, "txtUserName");
            this.txtUserName.Name = "txtUserName";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // txtPassword
            // 
            resources.ApplyResources(this.txtPassword, "txtPassword");
            this.txtPassword.Name = "txtPassword";
            this.txtPassword.UseSystemPasswordChar = true;
            // 
            // btnConnect
            // 
            resources.ApplyResources(this.btnConnect, "btnConnect");
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // cmbProfile
            // 
            resources.ApplyResources(this.cmbProfile, "cmbProfile");
            this.cmbProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProfile.FormattingEnabled = true;
            this.cmbProfile.Name = "cmbProfile";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // groupHeaderControl2
            // 
            resources.ApplyResources(this.groupHeaderControl2, "groupHeaderControl2");
            this.groupHeaderControl2.Name = "groupHeaderControl2";
            // 
            // btnMonitoredFolder
            // 
            resources.ApplyResources(this.btnMonitoredFolder, "btnMonitoredFolder");
            this.btnMonitoredFolder.Name = "btnMonitoredFolder";
            this.btnMonitoredFolder.UseVisualStyleBackColor = true;
            // 
            // txtMonitoredFolder
            // 
            resources.ApplyResources(this.txtMonitoredFolder, "txtMonitoredFolder");
            this.txtMonitoredFolder.Name = "txtMonitoredFolder";
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // fdMonitoredFolder
            // 
            this.fdMonitoredFolder.Button = this.btnMonitoredFolder;
            this.fdMonitoredFolder.Filter = "";
            this.fdMonitoredFolder.TextBox = this.txtMonitoredFolder;
            this.fdMonitoredFolder.Type = NETCommon.FileFolderBrowserExtensionType.Folder;
            // 
            // txtOutputFolder
            // 
            resources.ApplyResources(this.txtOutputFolder, "txtOutputFolder");
            this.txtOutputFolder.Name = "txtOutputFolder";
            // 
            // btnOutputFolder
            // 
            resources.ApplyResources(this.btnOutputFolder, "btnOutputFolder");
            this.btnOutputFolder.Name = "btnOutputFolder";
            this.btnOutputFolder.UseVisualStyleBackColor = true;
            // 
            // groupHeaderControl3
            // 
            resources.ApplyResources(this.groupHeaderControl3, "groupHeaderControl3");
            this.groupHeaderControl3.Name = "groupHeaderControl3";
            // 
            // fdOutputFolder
            // 
            this.fdOutputFolder.Button = this.btnOutputFolder;
            this.fdOutputFolder.Filter = "";
            this.fdOutputFolder.TextBox = this.txtOutputFolder;
            this.fdOutputFolder.Type = NETCommon.FileFolderBrowserExtensionType.Folder;
            // 
            // updMaxPages
            // 
            resources.ApplyResources(this.updMaxPages, "updMaxPages");
            this.updMaxPages.Maximum = new decimal(new int[] {
            2000,
            0,
            0,
            0});
            this.updMaxPages.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updMaxPages.Name = "updMaxPages";
            this.updMaxPages.Value = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // cbAutostart
            // 
            resources.ApplyResources(this.cbAutostart, "cbAutostart");
            this.cbAutostart.Name = "cbAutostart";
            this.cbAutostart.UseVisualStyleBackColor = true;
            this.cbAutostart.CheckedChanged += new System.EventHandler(this.cbAutostart_CheckedChanged);
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // cbLang
            // 
            resources.ApplyResources(this.cbLang, "cbLang");
            this.cbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbLang.FormattingEnabled = true;
            this.cbLang.Name = "cbLang";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // updThreads
            // 
            resources.ApplyResources(this.updThreads, "updThreads");
            this.updThreads.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.updThreads.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updThreads.Name = "updThreads";
            this.updThreads.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // updTimeout
            // 
            resources.ApplyResources(this.updTimeout, "updTimeout");
            this.updTimeout.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.updTimeout.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.updTimeout.Name = "updTimeout";
            this.updTimeout.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            // 
            // btnOpenErrorFolder
            // 
            resources.ApplyResources(this.btnOpenErrorFolder, "btnOpenErrorFolder");
            this.btnOpenErrorFolder.Image = global::DropOCR.Properties.Resources.folder_open;
            this.btnOpenErrorFolder.Name = "btnOpenErrorFolder";
            this.btnOpenErrorFolder.UseVisualStyleBackColor = true;
            this.btnOpenErrorFolder.Click += new System.EventHandler(this.btnOpenErrorFolder_Click);
            // 
            // txtErrorFolder
            // 
            resources.ApplyResources(this.txtErrorFolder, "txtErrorFolder");
            this.txtErrorFolder.Name = "txtErrorFolder";
            this.txtErrorFolder.TextChanged += new System.EventHandler(this.txtErrorFolder_TextChanged);
            // 
            // fdErrorFolder
            // 
            this.fdErrorFolder.Button = this.btnErrorFolder;
            this.fdErrorFolder.Filter = "";
            this.fdErrorFolder.TextBox = this.txtErrorFolder;
            this.fdErrorFolder.Type = NETCommon.FileFolderBrowserExtensionType.Folder;
            // 
            // btnErrorFolder
            // 
            resources.ApplyResources(this.btnErrorFolder, "btnErrorFolder");
            this.btnErrorFolder.Name = "btnErrorFolder";
            this.btnErrorFolder.UseVisualStyleBackColor = true;
            this.btnErrorFolder.Click += new System.EventHandler(this.btnErrorFolder_Click);
            // 
            // groupHeaderControl4
            // 
            resources.ApplyResources(this.groupHeaderControl4, "groupHeaderControl4");
            this.groupHeaderControl4.Name = "groupHeaderControl4";
            this.groupHeaderControl4.Load += new System.EventHandler(this.groupHeaderControl4_Load);
            // 
            // btnOpenOutputFolder
            // 
            resources.ApplyResources(this.btnOpenOutputFolder, "btnOpenOutputFolder");
            this.btnOpenOutputFolder.Image = global::DropOCR.Properties.Resources.folder_open;
            this.btnOpenOutputFolder.Name = "btnOpenOutputFolder";
            this.btnOpenOutputFolder.UseVisualStyleBackColor = true;
            this.btnOpenOutputFolder.Click += new System.EventHandler(this.btnOpenOutputFolder_Click);
            // 
            // btnOpenMonitoredFolder
            // 
            resources.ApplyResources(this.btnOpenMonitoredFolder, "btnOpenMonitoredFolder");
            this.btnOpenMonitoredFolder.Image = global::DropOCR.Properties.Resources.folder_open;
            this.btnOpenMonitoredFolder.Name = "btnOpenMonitoredFolder";
            this.btnOpenMonitoredFolder.UseVisualStyleBackColor = true;
            this.btnOpenMonitoredFolder.Click += new System.EventHandler(this.btnOpenMonitoredFolder_Click);
            // 
            // tm_manager
            // 
            this.tm_manager.Tick += new System.EventHandler(this.tm_manager_Tick);
            // 
            // fdProcessedFolder
            // 
            this.fdProcessedFolder.Button = null;
            this.fdProcessedFolder.Filter = "";
            this.fdProcessedFolder.TextBox = null;
            this.fdProcessedFolder.Type = NETCommon.FileFolderBrowserExtensionType.Folder;
            // 
            // OLDConfigForm
            // 
            this.AcceptButton = this.btnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.Controls.Add(this.btnOpenOutputFolder);
            this.Controls.Add(this.btnOpenMonitoredFolder);
            this.Controls.Add(this.btnOpenErrorFolder);
            this.Controls.Add(this.txtErrorFolder);
            this.Controls.Add(this.btnErrorFolder);
            this.Controls.Add(this.groupHeaderControl4);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.updThreads);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.updTimeout);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.cbLang);
            this.Controls.Add(this.cbAutostart);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.updMaxPages);
            this.Controls.Add(this.txtOutputFolder);
            this.Controls.Add(this.btnOutputFolder);
            this.Controls.Add(this.groupHeaderControl3);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtMonitoredFolder);
            this.Controls.Add(this.btnMonitoredFolder);
            this.Controls.Add(this.groupHeaderControl2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.cmbProfile);
            this.Controls.Add(this.btnConnect);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtPassword);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtUserName);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtURL);
            this.Controls.Add(this.groupHeaderControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConfigForm";
            this.ShowIcon = false;
            this.Activated += new System.EventHandler(this.ConfigForm_Activated);
            this.Load += new System.EventHandler(this.ConfigForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.updMaxPages)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updThreads)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.updTimeout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
