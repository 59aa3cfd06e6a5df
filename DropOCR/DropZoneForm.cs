/*
 * Shows a small borderless, topmost window and a tray icon, and feeds file paths into Program from
 * two sources: files dragged onto the window, and the monitored folder, which a 2-second timer
 * lists. Both sources go through HandOver, which chooses between Program.AddBlockFiles and
 * Program.AddFilesToJobsManager by Config.SendEMail and passes fromDrop so Program can tell the
 * two sources apart. After each drop or tick, the status label is rebuilt from JobsManager's job
 * and error counts. The window's position comes from Config.ZonePos when it is built and is
 * written back there on closing. Dragging with the left button moves it.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using DropOCR.Properties;

namespace DropOCR
{
    /// <summary>
    /// The main window: a small frameless always-on-top drop zone with the tray icon. Dropped files
    /// and, on a timer, the files of the watched folder go to Program; its menu reaches the
    /// settings, the output folder, the jobs, the about box and exit.
    /// </summary>
    public class DropZoneForm : Form
    {
        private readonly NotifyIcon trayIcon = new NotifyIcon();
        private readonly ContextMenuStrip menu = new ContextMenuStrip();
        private readonly Label lblStatus = new Label();
        private readonly Timer timer = new Timer();
        /// <summary>
        /// Pointer position at the last button press, in client coordinates of the control that was
        /// pressed. The press and the later moves come from the same control (form or label), so
        /// their difference is the real pointer movement.
        /// </summary>
        private Point dragStart;

        public DropZoneForm()
        {
            FormBorderStyle = FormBorderStyle.None;
            TopMost = true;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackgroundImage = Resources.background;
            ClientSize = Resources.background.Size;
            Icon = Resources.DropOCR;
            Text = "DropOCR";
            AllowDrop = true;

            lblStatus.Dock = DockStyle.Bottom;
            lblStatus.TextAlign = ContentAlignment.MiddleCenter;
            lblStatus.BackColor = Color.Transparent;
            Controls.Add(lblStatus);

            menu.Items.Add("Settings...", Resources.gearwheel, (s, e) => ShowSettings());
            menu.Items.Add("Open output folder", Resources.folder_open, (s, e) => Program.OpenFolder(Program.Config.OutputFolder));
            menu.Items.Add("Cancel jobs", Resources.documents_delete, (s, e) => Program.JobsManager.CancelJobs());
            menu.Items.Add("Clear errors", Resources.deletedoc, (s, e) => Program.JobsManager.ClearErrors());
            menu.Items.Add("About...", Resources.question, (s, e) => ShowAbout());
            menu.Items.Add(new ToolStripSeparator());
            menu.Items.Add("Exit", Resources.close, (s, e) => Exit());
            // One menu serves the form, the label and the tray icon. When SetVisibleCore keeps the
            // form hidden, the tray icon is the only way to reach settings or exit.
            ContextMenuStrip = menu;
            lblStatus.ContextMenuStrip = menu;
            trayIcon.Icon = Resources.DropOCR;
            trayIcon.ContextMenuStrip = menu;
            trayIcon.Visible = true;

            DragEnter += DropZoneForm_DragEnter;
            DragDrop += DropZoneForm_DragDrop;
            MouseDown += StartMove;
            MouseMove += MoveZone;
            // The label is docked over the form's bottom edge and takes its own mouse events, so
            // it needs the same handlers for the zone to be draggable from there too.
            lblStatus.MouseDown += StartMove;
            lblStatus.MouseMove += MoveZone;
            FormClosing += DropZoneForm_FormClosing;

            // (-1, -1) means no position was saved. The zone then goes 20 px in from the
            // bottom-right corner of the primary screen's working area. For example, an area of
            // 1920x1040 and a 200x150 window give (1700, 870).
            Point pos = Program.Config.ZonePos;
            if (pos.X == -1 && pos.Y == -1)
            {
                Rectangle area = Screen.PrimaryScreen.WorkingArea;
                pos = new Point(area.Right - Width - 20, area.Bottom - Height - 20);
            }
            Location = pos;

            // The folder is first looked at on the first tick, 2 s after construction, while the
            // status label is filled right away below.
            timer.Interval = 2000;
            timer.Tick += timer_Tick;
            timer.Start();
            RefreshStatus();
        }

        public void RefreshTrayIconText(string text)
        {
            // The tray refuses a text of more than 63 characters.
            trayIcon.Text = text.Length > 63 ? text.Substring(0, 63) : text;
        }

        /// <summary>
        /// Every request to show the window is turned into a hide while Config.EnableDropZone is
        /// false. The setting is read on each call, so a change only takes effect the next time
        /// visibility is set.
        /// </summary>
        protected override void SetVisibleCore(bool value)
        {
            base.SetVisibleCore(value && Program.Config.EnableDropZone);
        }

        private void DropZoneForm_DragEnter(object sender, DragEventArgs e)
        {
            // Only drags that carry a file list are accepted, and they are shown as a copy.
            e.Effect = e.Data.GetDataPresent(DataFormats.FileDrop) ? DragDropEffects.Copy : DragDropEffects.None;
        }

        internal void DropZoneForm_DragDrop(object sender, DragEventArgs e)
        {
            // Data that isn't a string array gives null here, so only the status is refreshed.
            string[] files = e.Data.GetData(DataFormats.FileDrop) as string[];
            if (files != null)
            {
                HandOver(files, true);
            }
            RefreshStatus();
        }

        /// <summary>
        /// Dropped files are copied and stay where they are; files of the watched folder are moved.
        /// </summary>
        private static void HandOver(string[] files, bool fromDrop)
        {
            // Only the exact value 1 routes to AddBlockFiles; any other value goes to the jobs
            // manager.
            if (Program.Config.SendEMail == 1)
            {
                Program.AddBlockFiles(files, fromDrop);
            }
            else
            {
                Program.AddFilesToJobsManager(files, fromDrop);
            }
        }

        internal void timer_Tick(object sender, EventArgs e)
        {
            // SafeFolderExists gives false instead of throwing for an empty or invalid path, so an
            // unset monitored folder is simply skipped on every tick.
            if (NETCommon.Shell.FileName.SafeFolderExists(Program.Config.MonitoredFolder))
            {
                // Lists the top level only. The folder is listed anew on each tick, so any file
                // still there after the previous tick is passed again.
                string[] files = Directory.GetFiles(Program.Config.MonitoredFolder);
                if (files.Length > 0)
                {
                    HandOver(files, false);
                }
            }
            RefreshStatus();
        }

        private void RefreshStatus()
        {
            lblStatus.Text = Resources.files + ": " + Program.JobsManager.GetJobsCount() + "   Errors: " + Program.JobsManager.GetErrorsCount();
        }

        private void ShowSettings()
        {
            using (ConfigForm dlg = new ConfigForm())
            {
                if (dlg.ShowDialog(this) == DialogResult.OK)
                {
                    // Program.GetProfiles(true) runs only when the dialog returns OK. A blank or
                    // whitespace-only profile gives plain "DropOCR", and a profile "Invoices"
                    // gives "DropOCR - Invoices", which RefreshTrayIconText cuts to 63 characters.
                    Program.GetProfiles(true);
                    RefreshTrayIconText(Program.Config.Profile.Trim().Length > 0 ? "DropOCR - " + Program.Config.Profile : "DropOCR");
                }
            }
        }

        private void ShowAbout()
        {
            // While Program.infoDisplayed is set, the menu entry does nothing.
            if (Program.infoDisplayed)
                return;
            using (AboutFrm dlg = new AboutFrm())
            {
                dlg.ShowDialog(this);
            }
        }

        private void Exit()
        {
            // Confirmation is asked only while JobsManager reports jobs. With none, the window
            // closes at once, and any answer but Yes keeps it open.
            if (Program.JobsManager.GetJobsCount() > 0 &&
                MessageBox.Show(Resources.ASK_CLOSE, "DropOCR", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Close();
        }

        private void StartMove(object sender, MouseEventArgs e)
        {
            dragStart = e.Location;
        }

        private void MoveZone(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Moves the window by how far the pointer has moved since the press. Pressed at
                // (10,10) with the pointer now at (25,12), the window moves 15 px right and 2 px
                // down. Because the window follows, the pointer's client position returns to
                // dragStart and the offsets do not pile up.
                Location = new Point(Location.X + e.X - dragStart.X, Location.Y + e.Y - dragStart.Y);
            }
        }

        private void DropZoneForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped first so that no tick hands over files while the form closes.
            // The location is stored in Config.ZonePos; this method does not save it to disk.
            timer.Stop();
            Program.Config.ZonePos = Location;
            trayIcon.Visible = false;
        }
    }
}
