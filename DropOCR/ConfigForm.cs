/*
 * Settings dialog for a client that talks to an OCR web service. It keeps no settings of its own:
 * values live in static Program members (Config, profilesAutoOCR, JobsManager, languages). The
 * connection tab first tests the login with a temporary AutoOCRClient.Client. Only after that
 * succeeds does it reconnect Program.JobsManager and reload the profile list from the server.
 * Profiles must already be in Program.profilesAutoOCR before AddProfilesFileConvert can fill
 * cmbProfile. Cancel closes without saving, but Config fields changed by a successful connect or a
 * profile selection stay changed in memory.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using NETCommon.UI.Utils;
using NETCommon;
using DropOCR.Properties;
using AutoOCRClient;
using System.Collections.Generic;

namespace DropOCR
{
  /// <summary>
  /// Settings dialog. It loads values from Program.Config on Load and writes them back and saves
  /// them to Program.configFile only when OK passes validation.
  /// </summary>
  public class ConfigForm : System.Windows.Forms.Form
  {
    private System.Windows.Forms.TextBox txtURL;
    private System.Windows.Forms.Label lblURL;
    private System.Windows.Forms.Label lblUserName;
    private System.Windows.Forms.TextBox txtUserName;
    private System.Windows.Forms.Label lblPassword;
    private System.Windows.Forms.TextBox txtPassword;
    private System.Windows.Forms.Button btnConnect;
    private System.Windows.Forms.ComboBox cmbProfile;
    private System.Windows.Forms.Label lblProfile;
    private System.Windows.Forms.Button btnMonitoredFolder;
    private System.Windows.Forms.TextBox txtMonitoredFolder;
    private System.Windows.Forms.Button btnOK;
    private System.Windows.Forms.Button btnCancel;
    private NETCommon.FileFolderBrowserExtension fdMonitoredFolder;
    private System.Windows.Forms.TextBox txtOutputFolder;
    private System.Windows.Forms.Button btnOutputFolder;
    private NETCommon.FileFolderBrowserExtension fdOutputFolder;
    private NETCommon.FileFolderBrowserExtension fdErrorFolder;
    private NETCommon.FileFolderBrowserExtension fdGfiFolder;
    private System.Windows.Forms.NumericUpDown updMaxPages;
    private System.Windows.Forms.Label lblMaxPages;
    private System.Windows.Forms.CheckBox cbAutostart;
    private System.Windows.Forms.Label lblLang;
    private System.Windows.Forms.ComboBox cmbLang;
    private System.Windows.Forms.NumericUpDown updTimeout;
    private System.Windows.Forms.Label lblTimeout;
    private System.Windows.Forms.Button btnOpenErrorFolder;
    private System.Windows.Forms.TextBox txtErrorFolder;
    private System.Windows.Forms.Button btnErrorFolder;
    private System.Windows.Forms.Button btnOpenOutputFolder;
    private System.Windows.Forms.Button btnOpenMonitoredFolder;
    private System.Windows.Forms.CheckBox cbSendEMail;
    private System.Windows.Forms.Button btSendEMail;
    private System.Windows.Forms.Button btnRefreshProfiles;
    private System.Windows.Forms.ToolTip toolTip1;
    private GfiInfoItem currentGfiItem = null;

    private Boolean bGfiSelFromLoad = false;
    private System.Windows.Forms.Label lblMin;
    private System.Windows.Forms.TabControl tabPages;
    private System.Windows.Forms.TabPage tabFolders;
    private System.Windows.Forms.TabPage tabConnection;
    private System.Windows.Forms.Label lblMonitoredFolder;
    private System.Windows.Forms.Label lblErrorFolder;
    private System.Windows.Forms.Label lblOutputFolder;
    public System.Windows.Forms.ContextMenuStrip cmsPmsControlVariables;
    private System.Windows.Forms.ToolStripMenuItem tsmiFcProProfile5;
    private System.Windows.Forms.ToolStripMenuItem tsmiPDFPath5;
    private System.Windows.Forms.ToolStripMenuItem tsmiFiletype5;
    private System.Windows.Forms.ToolStripMenuItem tsmiCounter5;
    private System.Windows.Forms.ToolStripMenuItem tsmiDate5;
    private System.Windows.Forms.ToolStripMenuItem tsmiTime5;
    private System.Windows.Forms.ToolStripMenuItem tsmiDay5;
    private System.Windows.Forms.ToolStripMenuItem tsmiDay25;
    private System.Windows.Forms.ToolStripMenuItem tsmiMonth5;
    private System.Windows.Forms.ToolStripMenuItem tsmiMonth25;
    private System.Windows.Forms.ToolStripMenuItem tsmiYear5;
    private System.Windows.Forms.ToolStripMenuItem tsmiYear25;
    private System.Windows.Forms.ToolStripMenuItem tsmiSubject5;
    private System.Windows.Forms.ToolStripMenuItem tsmiFrom5;
    private System.Windows.Forms.ToolStripMenuItem tsmiToAll5;
    private System.Windows.Forms.ToolStripMenuItem tsmiToFirst5;
    private System.Windows.Forms.ToolStripMenuItem tsmiOLName5;
    private System.Windows.Forms.ToolStripMenuItem tsmiOLPath5;
    private System.Windows.Forms.ToolStripMenuItem tsmiOLUser5;
    private System.Windows.Forms.ToolStripMenuItem tsmiThreadID5;
    private System.Windows.Forms.ToolStripMenuItem tsmiMessageID5;
    private System.Windows.Forms.ToolStripMenuItem tsmiParentThreadID5;
    private System.Windows.Forms.ToolStripMenuItem tsmiParentMessageID5;
    private System.Windows.Forms.ToolStripMenuItem tsmiAttCount5;
    private System.Windows.Forms.ToolStripMenuItem tsmiAttNames5;
    private System.Windows.Forms.Label lblGfiFolder;
    private System.Windows.Forms.Button btnOpenGfiFolder;
    private System.Windows.Forms.TextBox txtGfiFolder;
    private System.Windows.Forms.Button btnGfiFolder;
    private System.Windows.Forms.ToolStripButton toolStripButtonTest;

    /// <summary>
    /// toolTip1 and cmsPmsControlVariables are created with this container, so Dispose releases
    /// them through it.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    public ConfigForm()
    {
      // InitializeComponent only builds and wires the controls, and they show designer defaults at
      // this point. Stored values arrive later through ConfigForm_Load, which the Load event runs.
      InitializeComponent();
    }

    /// <summary>
    /// Raises the <see cref="E:System.Windows.Forms.Form.Load"/> event.
    /// </summary>
    /// <param name="e">An <see cref="T:System.EventArgs"/> that contains the event data.</param>
    protected override void OnLoad(EventArgs e)
    {
      // The base call raises Load, which runs ConfigForm_Load. Removing it would leave every field
      // at its designer default.
      base.OnLoad(e);
    }

    /// <summary>
    /// Validates the web service.
    /// </summary>
    /// <returns></returns>
    private Boolean ValidateWebService()
    {
      // Input is trimmed before the checks, so a field holding only spaces counts as empty. The
      // checks run in the order URL, user, password, and only the first failure is shown.
      String url = txtURL.Text.Trim();
      String username = txtUserName.Text.Trim();
      // The password is trimmed here only for the empty check. ConnectAndRefresh and btnOK_Click
      // both store txtPassword.Text untrimmed, so " abc " is saved with its spaces.
      String password = txtPassword.Text.Trim();

      if (String.IsNullOrEmpty(url))
      {
        AppMessageBox.DisplayError(Resources.INVALID_URL);
        return false;
      }

      if (String.IsNullOrEmpty(username))
      {
        AppMessageBox.DisplayError(Resources.INVALID_USER);
        return false;
      }

      if (String.IsNullOrEmpty(password))
      {
        AppMessageBox.DisplayError(Resources.INVALID_PSW);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Rebuilds cmbProfile from Program.profilesAutoOCR and selects the entry that matches
    /// profileToSelect. Setting SelectedIndex raises cmbProfile_SelectedIndexChanged, which copies
    /// cmbProfile.Text into Program.Config.Profile. So a match also rewrites the stored name with
    /// the server's casing. For example, with profiles "Invoices" and "Letters" and a stored
    /// "letters", index 1 is selected and Config.Profile becomes "Letters".
    /// </summary>
    private void AddProfilesFileConvert(string profileToSelect)
    {
      // Clearing the items also clears the selection. The SelectedIndex < 0 fallback after the
      // loop relies on that to tell that nothing matched.
      cmbProfile.Items.Clear();
      // Passing an empty string means "keep the profile already in the configuration".
      if (String.IsNullOrEmpty(profileToSelect))
        profileToSelect = Program.Config.Profile;

      // With no profiles from the server, the stored profile is cleared so that an old name is not
      // kept.
      if (Program.profilesAutoOCR.Count == 0)
      {
        Program.Config.Profile = "";
        cmbProfile.Enabled = false;
        return;
      }

      foreach (String profile in Program.profilesAutoOCR)
      {
        // Add returns the position of the new item, and that position is used for the selection.
        Int32 i = cmbProfile.Items.Add(profile);

        // The match ignores case. If two entries differ only in case, the later one stays
        // selected.
        if (profile.ToLower() == profileToSelect.ToLower())
        {
          cmbProfile.SelectedIndex = i;
          cmbProfile.Enabled = true;
        }
      }

      if (cmbProfile.Items.Count > 0)
      {
        // Nothing matched, so the first profile is selected and copied to Config. It is not
        // written to disk until OK is pressed.
        if (cmbProfile.SelectedIndex < 0)
        {
          cmbProfile.SelectedIndex = 0;
          Program.Config.Profile = cmbProfile.SelectedItem.ToString();
        }

        cmbProfile.Enabled = true;
      }
      else
      {
        cmbProfile.SelectedText = "";
        cmbProfile.Enabled = false;
      }
    }

    private void InitializePmsControl()
    {
    }


    /// <summary>
    /// Connects and refreshes.
    /// </summary>
    private void ConnectAndRefresh(bool displayInfo)
    {
      // displayInfo affects only the final summary box. The validation and connection error boxes
      // appear whichever button called this.
      if (!ValidateWebService())
        return;

      AutoOCRClient.Client autoClient = new AutoOCRClient.Client(AutoOCRClient.Client.serviceTypes.autoOCR);
      // A throw-away client tests the credentials first. Config and JobsManager are updated only
      // after it succeeds. On failure, nothing is changed and focus returns to the URL box.
      if (autoClient.Connect(txtURL.Text.Trim(), txtUserName.Text.Trim(), txtPassword.Text))
      {
        // These values are held in memory only. Program.Config.Save is called only from
        // btnOK_Click.
        Program.Config.Url = txtURL.Text.Trim();
        Program.Config.UserName = txtUserName.Text.Trim();
        Program.Config.Password = txtPassword.Text;

        // JobsManager gets the same URL, user and password that were just tested. Later work uses
        // the new server even if the dialog is then cancelled.
        Program.JobsManager.Connect(txtURL.Text.Trim(), txtUserName.Text.Trim(), txtPassword.Text);
      }
      else
      {
        AppMessageBox.DisplayError(Resources.ERR_CONNECTION);
        txtURL.Focus();
        return;
      }

      // Old profiles are cleared before fetching so the list reflects only the server just
      // connected.
      Program.CleanProfiles();
      // This fills Program.profilesAutoOCR, which the count check below and AddProfilesFileConvert
      // both read.
      Program.GetProfiles(true);

      // If the server reports no profiles, the old ones and the stored profile are cleared, and
      // the server statistics are skipped.
      if (Program.profilesAutoOCR.Count == 0)
      {
        AddProfilesFileConvert("");
        cmbProfile.Text = "";
        return;
      }

      // An empty string keeps the profile stored in Config selected if the new server still offers
      // it.
      AddProfilesFileConvert("");

      //Get information from server
      String server = "";
      Int32 pages = 0;
      Int32 avgTime = 0;
      // The three values come back through out; the call sets them to "" / 0 / 0 when the
      // server does not answer.
      Program.JobsManager.GetServerInformation(out server, out pages, out avgTime);

      // This gives three lines, for example "<INFO_SERVER> srv1", "<INFO_PAGES> 120" and
      // "<INFO_AVG> 4". Each label is followed by one space and its value.
      String serverInfo = String.Format(Resources.INFO_SERVER + " {0}\r\n" + Resources.INFO_PAGES + " {1}\r\n" + Resources.INFO_AVG + " {2}", server, pages, avgTime);

      // The refresh button passes false so that the profile list is reloaded without a message
      // box.
      if (displayInfo)
        AppMessageBox.DisplayMessage(serverInfo);
    }

    /// <summary>
    /// Handles the Click event of the btnConnect control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void btnConnect_Click(object sender, System.EventArgs e)
    {
      // Connect passes true so the user sees the server name, page count and average time after a
      // successful login.
      ConnectAndRefresh(true);
    }

    /// <summary>
    /// Handles the Click event of the btnOK control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void btnOK_Click(object sender, System.EventArgs e)
    {
      // The same three checks guard OK. A missing login keeps the dialog open and saves nothing.
      if (!ValidateWebService())
        return;

      Program.Config.Url = txtURL.Text.Trim();
      Program.Config.UserName = txtUserName.Text.Trim();
      Program.Config.Password = txtPassword.Text;
      // cmbProfile uses DropDownList style, so Text is the selected item's text, or empty when no
      // item is selected. With no server profiles an empty profile is saved.
      Program.Config.Profile = cmbProfile.Text;
      Program.Config.OutputFolder = txtOutputFolder.Text.Trim();
      Program.Config.MonitoredFolder = txtMonitoredFolder.Text.Trim();
      Program.Config.ErrorFolder = txtErrorFolder.Text.Trim();
      Program.Config.GFIsFolder = txtGfiFolder.Text.Trim();
      // Value is a decimal held between 1 and 2000 by the control, so the cast to Int32 cannot
      // overflow. The same holds for the timeout, which is held between 1 and 999.
      Program.Config.MaxPages = (Int32)updMaxPages.Value;
      Program.Config.Timeout = (Int32)updTimeout.Value;
      // AutoStart is stored as 1 or 0, and ConfigForm_Load reads it back by comparing with 1.
      Program.Config.AutoStart = (cbAutostart.Checked ? 1 : 0);
      // E-mail sending and autostart are applied through Program before the file is saved.
      Program.SetSendEMail(cbSendEMail.Checked);
      //Save the new value of autostart
      Program.SetAutoStart(cbAutostart.Checked);

      //Save the new language value
      Program.Config.Language = cmbLang.SelectedIndex;

      // Saving happens before DialogResult is set, so the caller sees OK only after the file was
      // written.
      Program.Config.Save(Program.configFile);

      // Setting DialogResult closes the modal dialog. btnCancel closes it through its own
      // DialogResult.Cancel.
      DialogResult = System.Windows.Forms.DialogResult.OK;
    }

    /// <summary>
    /// Handles the Click event of the btnStatus control.
    /// </summary>
    /// <param name="sender">The source of the event.</param>
    /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
    private void btnStatus_Click(object sender, System.EventArgs e)
    {

    }

    /// <summary>
    /// The empty catch discards any exception from the Config setter, so a selection change never
    /// shows an error. This also runs when AddProfilesFileConvert sets the selection during load or
    /// refresh.
    /// </summary>
    private void cmbProfile_SelectedIndexChanged(object sender, System.EventArgs e)
    {
      try
      {
        // The profile is written to Config as soon as the selection changes, before OK. Cancel
        // does not restore the earlier value.
        Program.Config.Profile = cmbProfile.Text;
      }
      catch { }
    }

    private void AddProfilesGFI(string gfiToSelect)
    {
    }

    /// <summary>
    /// This reads only from memory and makes no server call, so the profile list shows whatever
    /// Program.profilesAutoOCR held when the dialog opened. Connect or Refresh is needed to reload
    /// it.
    /// </summary>
    private void ConfigForm_Load(object sender, System.EventArgs e)
    {
      //Connection Data
      txtURL.Text = Program.Config.Url;
      txtUserName.Text = Program.Config.UserName;
      txtPassword.Text = Program.Config.Password;

      // Both lists are cleared before filling so that reopening the dialog does not duplicate
      // entries.
      cmbProfile.Items.Clear();
      cmbLang.Items.Clear();
      // This call may already change Program.Config.Profile while the dialog opens. It can rewrite
      // the casing, fall back to the first profile, or clear the profile when the list is empty.
      AddProfilesFileConvert(Program.Config.Profile);

      // Folder paths are shown as stored. They are trimmed only when OK writes them back.
      txtOutputFolder.Text = Program.Config.OutputFolder;
      txtMonitoredFolder.Text = Program.Config.MonitoredFolder;
      txtErrorFolder.Text = Program.Config.ErrorFolder;
      txtGfiFolder.Text = Program.Config.GFIsFolder;
      // NumericUpDown.Value throws when the value is outside Minimum and Maximum. MaxPages must
      // lie between 1 and 2000 and Timeout between 1 and 999, as set in InitializeComponent.
      updMaxPages.Value = Program.Config.MaxPages;
      updTimeout.Value = Program.Config.Timeout;
      cbAutostart.Checked = (Program.Config.AutoStart == 1);
      cbSendEMail.Checked = (Program.Config.SendEMail == 1);
      // The e-mail button is usable only while sending is enabled. cbSendEMail_CheckedChanged
      // keeps it in step afterwards.
      btSendEMail.Enabled = cbSendEMail.Checked;

      if (Program.languages != null)
      {
        // Items are the Language objects themselves, so the combo shows each one's ToString text.
        // The list order matches Program.languages, which is why the stored index can address it
        // directly.
        foreach (Language l in Program.languages)
        {
          cmbLang.Items.Add(l);
        }

        // The stored language is an index into cmbLang, not an id. It is applied only when it is
        // below the item count, so a larger value leaves the list with no selection.
        if (cmbLang.Items.Count > 0 && Program.Config.Language < cmbLang.Items.Count)
        {
          if (Program.Config.Language != -1)
          {
            cmbLang.SelectedIndex = Program.Config.Language;
          }
          else
          {
            // A stored language of -1 means none was chosen yet, and the second entry in the list
            // is selected instead.
            cmbLang.SelectedIndex = 1;
          }
        }
      }
    }

    /// <summary>
    /// Starts the e-mail helper found at Program.GetEMailPath. The call returns without starting
    /// anything if a process named DropOCREMail is already running.
    /// </summary>
    private void btEMail_Click(object sender, EventArgs e)
    {
      string path = Program.GetEMailPath();
      // Check if application exists
      Process[] processes = Process.GetProcessesByName("DropOCREMail");
      // A click while the helper is already running returns silently, with no message and no
      // attempt to bring that process forward.
      if (processes.Length > 0)
        return;

      // This runs the e-mail application with a parameter with this window's handle
      string parameters = Program.GetEMailArguments(true, this.Handle, new List<string>(), Program.configFolder);

      //Start mail
      ProcessStartInfo si = new ProcessStartInfo(path, parameters);
      // The helper is started directly as an executable, not through the shell. Start failures are
      // shown to the user rather than thrown.
      si.UseShellExecute = false;

      try
      {
        // Process.Start returns once the process is launched and does not wait for it to exit, so
        // the dialog stays usable while the helper runs.
        Process.Start(si);
      }
      catch (Exception ex)
      {
        MessageBox.Show(ex.Message);
      }
    }

    private void cbSendEMail_CheckedChanged(object sender, EventArgs e)
    {
      btSendEMail.Enabled = cbSendEMail.Checked;
    }


    /// <summary>
    /// The path is trimmed the same way btnOK_Click trims it before storing. The button opens the
    /// folder that would be saved, even if OK has not been pressed yet. The other open-folder
    /// buttons follow the same pattern.
    /// </summary>
    private void btnOpenErrorFolder_Click(object sender, EventArgs e)
    {
        Program.OpenFolder(txtErrorFolder.Text.Trim());
    }

    private void btnOpenOutputFolder_Click(object sender, EventArgs e)
    {
        Program.OpenFolder(txtOutputFolder.Text.Trim());
    }

    private void btnOpenMonitoredFolder_Click(object sender, EventArgs e)
    {
        Program.OpenFolder(txtMonitoredFolder.Text.Trim());
    }

    private void btnRefreshProfiles_Click(object sender, EventArgs e)
    {
      // Refresh goes through the same validation and reconnect as Connect, but passes false so
      // only the profile list changes on screen.
      ConnectAndRefresh(false);
    }

    private void btnOpenGfiFolder_Click(object sender, EventArgs e)
    {
        Program.OpenFolder(txtGfiFolder.Text.Trim());
    }

    private void SaveGfi(GfiInfoItem gfiItem)
    {
      Debug.Print("SaveGfi: "+gfiItem.ToString());
    }

    private void tsBtnNewGfiProfile_Click(object sender, EventArgs e)
    {
    }

    private void EnableGFIMenu(bool bEna)
    {
    }

    private void LoadGfiToPmsControl(GfiInfoItem gfiItem)
    {
    }

    private void tsCmbGfiProfiles_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    private void tsBtnCopyGfiProfile_Click(object sender, EventArgs e)
    {
    }

    private void tsBtnRenameGfiProfile_Click(object sender, EventArgs e)
    {
    }

    private void tsBtnImportGfiProfile_Click(object sender, EventArgs e)
    {
    }


    private void tsBtnExportGfiProfile_Click(object sender, EventArgs e)
    {
    }

    private void tsGfiProfileDescription_Leave(object sender, EventArgs e)
    {
    }

    private void tsBtnDeleteGfiProfile_Click(object sender, EventArgs e)
    {
    }

    private void pmsControl_Load(object sender, EventArgs e)
    {

    }

    private void ConfigForm_FormClosing(object sender, FormClosingEventArgs e)
    {
    }

    /// <summary>
    /// The container and the tooltip and context menu it owns are disposed only on an explicit
    /// Dispose call, where disposing is true. The base class then releases the form and its child
    /// controls.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing)
      {
        if (components != null)
        {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

		#region Componentes

		/// <summary>
		/// Builds both tabs and takes each control's text, size and position from the form's
		/// resource file through ApplyResources. The FileFolderBrowserExtension objects link each
		/// browse button to its text box, so those buttons need no Click handler in this class.
		/// updMaxPages starts at 1000 and updTimeout at 10 until ConfigForm_Load overwrites them.
		/// AcceptButton sends Enter to btnOK_Click, and CancelButton maps Escape to btnCancel's
		/// DialogResult.Cancel. Layout is suspended while controls are added and resumed at the
		/// end.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ConfigForm));
			this.txtURL = new System.Windows.Forms.TextBox();
			this.lblURL = new System.Windows.Forms.Label();
			this.lblUserName = new System.Windows.Forms.Label();
			this.txtUserName = new System.Windows.Forms.TextBox();
			this.lblPassword = new System.Windows.Forms.Label();
			this.txtPassword = new System.Windows.Forms.TextBox();
			this.btnConnect = new System.Windows.Forms.Button();
			this.cmbProfile = new System.Windows.Forms.ComboBox();
			this.lblProfile = new System.Windows.Forms.Label();
			this.btnMonitoredFolder = new System.Windows.Forms.Button();
			this.txtMonitoredFolder = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.fdMonitoredFolder = new NETCommon.FileFolderBrowserExtension();
			this.txtOutputFolder = new System.Windows.Forms.TextBox();
			this.btnOutputFolder = new System.Windows.Forms.Button();
			this.fdOutputFolder = new NETCommon.FileFolderBrowserExtension();
			this.fdErrorFolder = new NETCommon.FileFolderBrowserExtension();
			this.btnErrorFolder = new System.Windows.Forms.Button();
			this.txtErrorFolder = new System.Windows.Forms.TextBox();
			this.fdGfiFolder = new NETCommon.FileFolderBrowserExtension();
			this.btnGfiFolder = new System.Windows.Forms.Button();
			this.txtGfiFolder = new System.Windows.Forms.TextBox();
			this.updMaxPages = new System.Windows.Forms.NumericUpDown();
			this.lblMaxPages = new System.Windows.Forms.Label();
			this.cbAutostart = new System.Windows.Forms.CheckBox();
			this.lblLang = new System.Windows.Forms.Label();
			this.cmbLang = new System.Windows.Forms.ComboBox();
			this.updTimeout = new System.Windows.Forms.NumericUpDown();
			this.lblTimeout = new System.Windows.Forms.Label();
			this.btnOpenErrorFolder = new System.Windows.Forms.Button();
			this.btnOpenOutputFolder = new System.Windows.Forms.Button();
			this.btnOpenMonitoredFolder = new System.Windows.Forms.Button();
			this.cbSendEMail = new System.Windows.Forms.CheckBox();
			this.btSendEMail = new System.Windows.Forms.Button();
			this.btnRefreshProfiles = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.btnOpenGfiFolder = new System.Windows.Forms.Button();
			this.lblMin = new System.Windows.Forms.Label();
			this.tabPages = new System.Windows.Forms.TabControl();
			this.tabFolders = new System.Windows.Forms.TabPage();
			this.lblGfiFolder = new System.Windows.Forms.Label();
			this.lblErrorFolder = new System.Windows.Forms.Label();
			this.lblOutputFolder = new System.Windows.Forms.Label();
			this.lblMonitoredFolder = new System.Windows.Forms.Label();
			this.tabConnection = new System.Windows.Forms.TabPage();
			this.cmsPmsControlVariables = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.tsmiFcProProfile5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiPDFPath5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiFiletype5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiCounter5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiDate5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiTime5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiDay5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiDay25 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiMonth5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiMonth25 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiYear5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiYear25 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiSubject5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiFrom5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiToAll5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiToFirst5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiOLName5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiOLPath5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiOLUser5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiThreadID5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiMessageID5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiParentThreadID5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiParentMessageID5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiAttCount5 = new System.Windows.Forms.ToolStripMenuItem();
			this.tsmiAttNames5 = new System.Windows.Forms.ToolStripMenuItem();
			this.toolStripButtonTest = new System.Windows.Forms.ToolStripButton();
			((System.ComponentModel.ISupportInitialize)(this.updMaxPages)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.updTimeout)).BeginInit();
			this.tabPages.SuspendLayout();
			this.tabFolders.SuspendLayout();
			this.tabConnection.SuspendLayout();
			this.cmsPmsControlVariables.SuspendLayout();
			this.SuspendLayout();
			// 
			// txtURL
			// 
			resources.ApplyResources(this.txtURL, "txtURL");
			this.txtURL.Name = "txtURL";
			// 
			// lblURL
			// 
			resources.ApplyResources(this.lblURL, "lblURL");
			this.lblURL.Name = "lblURL";
			// 
			// lblUserName
			// 
			resources.ApplyResources(this.lblUserName, "lblUserName");
			this.lblUserName.Name = "lblUserName";
			// 
			// txtUserName
			// 
			resources.ApplyResources(this.txtUserName, "txtUserName");
			this.txtUserName.Name = "txtUserName";
			// 
			// lblPassword
			// 
			resources.ApplyResources(this.lblPassword, "lblPassword");
			this.lblPassword.Name = "lblPassword";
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
			this.cmbProfile.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbProfile.FormattingEnabled = true;
			resources.ApplyResources(this.cmbProfile, "cmbProfile");
			this.cmbProfile.Name = "cmbProfile";
			this.cmbProfile.SelectedIndexChanged += new System.EventHandler(this.cmbProfile_SelectedIndexChanged);
			// 
			// lblProfile
			// 
			resources.ApplyResources(this.lblProfile, "lblProfile");
			this.lblProfile.Name = "lblProfile";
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
			// 
			// fdMonitoredFolder
			// 
			this.fdMonitoredFolder.Button = this.btnMonitoredFolder;
			this.fdMonitoredFolder.Filter = "";
			this.fdMonitoredFolder.TextBox = this.txtMonitoredFolder;
			this.fdMonitoredFolder.Type = NETCommon.FileFolderBrowserExtensionType.FolderBrowser;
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
			// fdOutputFolder
			// 
			this.fdOutputFolder.Button = this.btnOutputFolder;
			this.fdOutputFolder.Filter = "";
			this.fdOutputFolder.TextBox = this.txtOutputFolder;
			this.fdOutputFolder.Type = NETCommon.FileFolderBrowserExtensionType.FolderBrowser;
			// 
			// fdErrorFolder
			// 
			this.fdErrorFolder.Button = this.btnErrorFolder;
			this.fdErrorFolder.Filter = "";
			this.fdErrorFolder.TextBox = this.txtErrorFolder;
			this.fdErrorFolder.Type = NETCommon.FileFolderBrowserExtensionType.FolderBrowser;
			// 
			// btnErrorFolder
			// 
			resources.ApplyResources(this.btnErrorFolder, "btnErrorFolder");
			this.btnErrorFolder.Name = "btnErrorFolder";
			this.btnErrorFolder.UseVisualStyleBackColor = true;
			// 
			// txtErrorFolder
			// 
			resources.ApplyResources(this.txtErrorFolder, "txtErrorFolder");
			this.txtErrorFolder.Name = "txtErrorFolder";
			// 
			// fdGfiFolder
			// 
			this.fdGfiFolder.Button = this.btnGfiFolder;
			this.fdGfiFolder.Filter = "";
			this.fdGfiFolder.TextBox = this.txtGfiFolder;
			this.fdGfiFolder.Type = NETCommon.FileFolderBrowserExtensionType.FolderBrowser;
			// 
			// btnGfiFolder
			// 
			resources.ApplyResources(this.btnGfiFolder, "btnGfiFolder");
			this.btnGfiFolder.Name = "btnGfiFolder";
			this.btnGfiFolder.UseVisualStyleBackColor = true;
			// 
			// txtGfiFolder
			// 
			resources.ApplyResources(this.txtGfiFolder, "txtGfiFolder");
			this.txtGfiFolder.Name = "txtGfiFolder";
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
			// lblMaxPages
			// 
			resources.ApplyResources(this.lblMaxPages, "lblMaxPages");
			this.lblMaxPages.Name = "lblMaxPages";
			// 
			// cbAutostart
			// 
			resources.ApplyResources(this.cbAutostart, "cbAutostart");
			this.cbAutostart.Name = "cbAutostart";
			this.cbAutostart.UseVisualStyleBackColor = true;
			// 
			// lblLang
			// 
			resources.ApplyResources(this.lblLang, "lblLang");
			this.lblLang.Name = "lblLang";
			// 
			// cmbLang
			// 
			resources.ApplyResources(this.cmbLang, "cmbLang");
			this.cmbLang.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cmbLang.FormattingEnabled = true;
			this.cmbLang.Name = "cmbLang";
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
			// lblTimeout
			// 
			resources.ApplyResources(this.lblTimeout, "lblTimeout");
			this.lblTimeout.Name = "lblTimeout";
			// 
			// btnOpenErrorFolder
			// 
			this.btnOpenErrorFolder.Image = global::DropOCR.Properties.Resources.folder_open;
			resources.ApplyResources(this.btnOpenErrorFolder, "btnOpenErrorFolder");
			this.btnOpenErrorFolder.Name = "btnOpenErrorFolder";
			this.toolTip1.SetToolTip(this.btnOpenErrorFolder, resources.GetString("btnOpenErrorFolder.ToolTip"));
			this.btnOpenErrorFolder.UseVisualStyleBackColor = true;
			this.btnOpenErrorFolder.Click += new System.EventHandler(this.btnOpenErrorFolder_Click);
			// 
			// btnOpenOutputFolder
			// 
			this.btnOpenOutputFolder.Image = global::DropOCR.Properties.Resources.folder_open;
			resources.ApplyResources(this.btnOpenOutputFolder, "btnOpenOutputFolder");
			this.btnOpenOutputFolder.Name = "btnOpenOutputFolder";
			this.toolTip1.SetToolTip(this.btnOpenOutputFolder, resources.GetString("btnOpenOutputFolder.ToolTip"));
			this.btnOpenOutputFolder.UseVisualStyleBackColor = true;
			this.btnOpenOutputFolder.Click += new System.EventHandler(this.btnOpenOutputFolder_Click);
			// 
			// btnOpenMonitoredFolder
			// 
			this.btnOpenMonitoredFolder.Image = global::DropOCR.Properties.Resources.folder_open;
			resources.ApplyResources(this.btnOpenMonitoredFolder, "btnOpenMonitoredFolder");
			this.btnOpenMonitoredFolder.Name = "btnOpenMonitoredFolder";
			this.toolTip1.SetToolTip(this.btnOpenMonitoredFolder, resources.GetString("btnOpenMonitoredFolder.ToolTip"));
			this.btnOpenMonitoredFolder.UseVisualStyleBackColor = true;
			this.btnOpenMonitoredFolder.Click += new System.EventHandler(this.btnOpenMonitoredFolder_Click);
			// 
			// cbSendEMail
			// 
			resources.ApplyResources(this.cbSendEMail, "cbSendEMail");
			this.cbSendEMail.Name = "cbSendEMail";
			this.cbSendEMail.UseVisualStyleBackColor = true;
			this.cbSendEMail.CheckedChanged += new System.EventHandler(this.cbSendEMail_CheckedChanged);
			// 
			// btSendEMail
			// 
			resources.ApplyResources(this.btSendEMail, "btSendEMail");
			this.btSendEMail.Name = "btSendEMail";
			this.btSendEMail.UseVisualStyleBackColor = true;
			this.btSendEMail.Click += new System.EventHandler(this.btEMail_Click);
			// 
			// btnRefreshProfiles
			// 
			this.btnRefreshProfiles.Image = global::DropOCR.Properties.Resources.arrow_circle21;
			resources.ApplyResources(this.btnRefreshProfiles, "btnRefreshProfiles");
			this.btnRefreshProfiles.Name = "btnRefreshProfiles";
			this.toolTip1.SetToolTip(this.btnRefreshProfiles, resources.GetString("btnRefreshProfiles.ToolTip"));
			this.btnRefreshProfiles.UseVisualStyleBackColor = true;
			this.btnRefreshProfiles.Click += new System.EventHandler(this.btnRefreshProfiles_Click);
			// 
			// btnOpenGfiFolder
			// 
			this.btnOpenGfiFolder.Image = global::DropOCR.Properties.Resources.folder_open;
			resources.ApplyResources(this.btnOpenGfiFolder, "btnOpenGfiFolder");
			this.btnOpenGfiFolder.Name = "btnOpenGfiFolder";
			this.toolTip1.SetToolTip(this.btnOpenGfiFolder, resources.GetString("btnOpenGfiFolder.ToolTip"));
			this.btnOpenGfiFolder.UseVisualStyleBackColor = true;
			this.btnOpenGfiFolder.Click += new System.EventHandler(this.btnOpenGfiFolder_Click);
			// 
			// lblMin
			// 
			resources.ApplyResources(this.lblMin, "lblMin");
			this.lblMin.Name = "lblMin";
			// 
			// tabPages
			// 
			this.tabPages.Controls.Add(this.tabFolders);
			this.tabPages.Controls.Add(this.tabConnection);
			resources.ApplyResources(this.tabPages, "tabPages");
			this.tabPages.Name = "tabPages";
			this.tabPages.SelectedIndex = 0;
			// 
			// tabFolders
			// 
			this.tabFolders.Controls.Add(this.btSendEMail);
			this.tabFolders.Controls.Add(this.cmbLang);
			this.tabFolders.Controls.Add(this.lblGfiFolder);
			this.tabFolders.Controls.Add(this.btnOpenGfiFolder);
			this.tabFolders.Controls.Add(this.cbSendEMail);
			this.tabFolders.Controls.Add(this.txtGfiFolder);
			this.tabFolders.Controls.Add(this.lblLang);
			this.tabFolders.Controls.Add(this.cbAutostart);
			this.tabFolders.Controls.Add(this.btnGfiFolder);
			this.tabFolders.Controls.Add(this.lblErrorFolder);
			this.tabFolders.Controls.Add(this.lblOutputFolder);
			this.tabFolders.Controls.Add(this.lblMonitoredFolder);
			this.tabFolders.Controls.Add(this.btnRefreshProfiles);
			this.tabFolders.Controls.Add(this.btnMonitoredFolder);
			this.tabFolders.Controls.Add(this.txtMonitoredFolder);
			this.tabFolders.Controls.Add(this.btnOpenMonitoredFolder);
			this.tabFolders.Controls.Add(this.btnOpenErrorFolder);
			this.tabFolders.Controls.Add(this.btnOpenOutputFolder);
			this.tabFolders.Controls.Add(this.txtErrorFolder);
			this.tabFolders.Controls.Add(this.btnErrorFolder);
			this.tabFolders.Controls.Add(this.btnOutputFolder);
			this.tabFolders.Controls.Add(this.lblProfile);
			this.tabFolders.Controls.Add(this.cmbProfile);
			this.tabFolders.Controls.Add(this.txtOutputFolder);
			resources.ApplyResources(this.tabFolders, "tabFolders");
			this.tabFolders.Name = "tabFolders";
			this.tabFolders.UseVisualStyleBackColor = true;
			// 
			// lblGfiFolder
			// 
			resources.ApplyResources(this.lblGfiFolder, "lblGfiFolder");
			this.lblGfiFolder.Name = "lblGfiFolder";
			// 
			// lblErrorFolder
			// 
			resources.ApplyResources(this.lblErrorFolder, "lblErrorFolder");
			this.lblErrorFolder.Name = "lblErrorFolder";
			// 
			// lblOutputFolder
			// 
			resources.ApplyResources(this.lblOutputFolder, "lblOutputFolder");
			this.lblOutputFolder.Name = "lblOutputFolder";
			// 
			// lblMonitoredFolder
			// 
			resources.ApplyResources(this.lblMonitoredFolder, "lblMonitoredFolder");
			this.lblMonitoredFolder.Name = "lblMonitoredFolder";
			// 
			// tabConnection
			// 
			this.tabConnection.Controls.Add(this.txtURL);
			this.tabConnection.Controls.Add(this.lblMin);
			this.tabConnection.Controls.Add(this.lblURL);
			this.tabConnection.Controls.Add(this.txtUserName);
			this.tabConnection.Controls.Add(this.lblUserName);
			this.tabConnection.Controls.Add(this.txtPassword);
			this.tabConnection.Controls.Add(this.lblPassword);
			this.tabConnection.Controls.Add(this.btnConnect);
			this.tabConnection.Controls.Add(this.updMaxPages);
			this.tabConnection.Controls.Add(this.updTimeout);
			this.tabConnection.Controls.Add(this.lblMaxPages);
			this.tabConnection.Controls.Add(this.lblTimeout);
			resources.ApplyResources(this.tabConnection, "tabConnection");
			this.tabConnection.Name = "tabConnection";
			this.tabConnection.UseVisualStyleBackColor = true;
			// 
			// cmsPmsControlVariables
			// 
			this.cmsPmsControlVariables.ImageScalingSize = new System.Drawing.Size(24, 24);
			this.cmsPmsControlVariables.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiFcProProfile5,
            this.tsmiPDFPath5,
            this.tsmiFiletype5,
            this.tsmiCounter5,
            this.tsmiDate5,
            this.tsmiTime5,
            this.tsmiDay5,
            this.tsmiDay25,
            this.tsmiMonth5,
            this.tsmiMonth25,
            this.tsmiYear5,
            this.tsmiYear25,
            this.tsmiSubject5,
            this.tsmiFrom5,
            this.tsmiToAll5,
            this.tsmiToFirst5,
            this.tsmiOLName5,
            this.tsmiOLPath5,
            this.tsmiOLUser5,
            this.tsmiThreadID5,
            this.tsmiMessageID5,
            this.tsmiParentThreadID5,
            this.tsmiParentMessageID5,
            this.tsmiAttCount5,
            this.tsmiAttNames5});
			this.cmsPmsControlVariables.Name = "contextMenuStripPmsControlVariables";
			resources.ApplyResources(this.cmsPmsControlVariables, "cmsPmsControlVariables");
			// 
			// tsmiFcProProfile5
			// 
			this.tsmiFcProProfile5.Name = "tsmiFcProProfile5";
			resources.ApplyResources(this.tsmiFcProProfile5, "tsmiFcProProfile5");
			// 
			// tsmiPDFPath5
			// 
			this.tsmiPDFPath5.Name = "tsmiPDFPath5";
			resources.ApplyResources(this.tsmiPDFPath5, "tsmiPDFPath5");
			// 
			// tsmiFiletype5
			// 
			this.tsmiFiletype5.Name = "tsmiFiletype5";
			resources.ApplyResources(this.tsmiFiletype5, "tsmiFiletype5");
			// 
			// tsmiCounter5
			// 
			this.tsmiCounter5.Name = "tsmiCounter5";
			resources.ApplyResources(this.tsmiCounter5, "tsmiCounter5");
			// 
			// tsmiDate5
			// 
			this.tsmiDate5.Name = "tsmiDate5";
			resources.ApplyResources(this.tsmiDate5, "tsmiDate5");
			// 
			// tsmiTime5
			// 
			this.tsmiTime5.Name = "tsmiTime5";
			resources.ApplyResources(this.tsmiTime5, "tsmiTime5");
			// 
			// tsmiDay5
			// 
			this.tsmiDay5.Name = "tsmiDay5";
			resources.ApplyResources(this.tsmiDay5, "tsmiDay5");
			// 
			// tsmiDay25
			// 
			this.tsmiDay25.Name = "tsmiDay25";
			resources.ApplyResources(this.tsmiDay25, "tsmiDay25");
			// 
			// tsmiMonth5
			// 
			this.tsmiMonth5.Name = "tsmiMonth5";
			resources.ApplyResources(this.tsmiMonth5, "tsmiMonth5");
			// 
			// tsmiMonth25
			// 
			this.tsmiMonth25.Name = "tsmiMonth25";
			resources.ApplyResources(this.tsmiMonth25, "tsmiMonth25");
			// 
			// tsmiYear5
			// 
			this.tsmiYear5.Name = "tsmiYear5";
			resources.ApplyResources(this.tsmiYear5, "tsmiYear5");
			// 
			// tsmiYear25
			// 
			this.tsmiYear25.Name = "tsmiYear25";
			resources.ApplyResources(this.tsmiYear25, "tsmiYear25");
			// 
			// tsmiSubject5
			// 
			this.tsmiSubject5.Name = "tsmiSubject5";
			resources.ApplyResources(this.tsmiSubject5, "tsmiSubject5");
			// 
			// tsmiFrom5
			// 
			this.tsmiFrom5.Name = "tsmiFrom5";
			resources.ApplyResources(this.tsmiFrom5, "tsmiFrom5");
			// 
			// tsmiToAll5
			// 
			this.tsmiToAll5.Name = "tsmiToAll5";
			resources.ApplyResources(this.tsmiToAll5, "tsmiToAll5");
			// 
			// tsmiToFirst5
			// 
			this.tsmiToFirst5.Name = "tsmiToFirst5";
			resources.ApplyResources(this.tsmiToFirst5, "tsmiToFirst5");
			// 
			// tsmiOLName5
			// 
			this.tsmiOLName5.Name = "tsmiOLName5";
			resources.ApplyResources(this.tsmiOLName5, "tsmiOLName5");
			// 
			// tsmiOLPath5
			// 
			this.tsmiOLPath5.Name = "tsmiOLPath5";
			resources.ApplyResources(this.tsmiOLPath5, "tsmiOLPath5");
			// 
			// tsmiOLUser5
			// 
			this.tsmiOLUser5.Name = "tsmiOLUser5";
			resources.ApplyResources(this.tsmiOLUser5, "tsmiOLUser5");
			// 
			// tsmiThreadID5
			// 
			this.tsmiThreadID5.Name = "tsmiThreadID5";
			resources.ApplyResources(this.tsmiThreadID5, "tsmiThreadID5");
			// 
			// tsmiMessageID5
			// 
			this.tsmiMessageID5.Name = "tsmiMessageID5";
			resources.ApplyResources(this.tsmiMessageID5, "tsmiMessageID5");
			// 
			// tsmiParentThreadID5
			// 
			this.tsmiParentThreadID5.Name = "tsmiParentThreadID5";
			resources.ApplyResources(this.tsmiParentThreadID5, "tsmiParentThreadID5");
			// 
			// tsmiParentMessageID5
			// 
			this.tsmiParentMessageID5.Name = "tsmiParentMessageID5";
			resources.ApplyResources(this.tsmiParentMessageID5, "tsmiParentMessageID5");
			// 
			// tsmiAttCount5
			// 
			this.tsmiAttCount5.Name = "tsmiAttCount5";
			resources.ApplyResources(this.tsmiAttCount5, "tsmiAttCount5");
			// 
			// tsmiAttNames5
			// 
			this.tsmiAttNames5.Name = "tsmiAttNames5";
			resources.ApplyResources(this.tsmiAttNames5, "tsmiAttNames5");
			// 
			// toolStripButtonTest
			// 
			this.toolStripButtonTest.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonTest.Name = "toolStripButtonTest";
			resources.ApplyResources(this.toolStripButtonTest, "toolStripButtonTest");
			// 
			// ConfigForm
			// 
			this.AcceptButton = this.btnOK;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnCancel;
			this.Controls.Add(this.tabPages);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "ConfigForm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ConfigForm_FormClosing);
			this.Load += new System.EventHandler(this.ConfigForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.updMaxPages)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.updTimeout)).EndInit();
			this.tabPages.ResumeLayout(false);
			this.tabFolders.ResumeLayout(false);
			this.tabFolders.PerformLayout();
			this.tabConnection.ResumeLayout(false);
			this.tabConnection.PerformLayout();
			this.cmsPmsControlVariables.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
  }
}
