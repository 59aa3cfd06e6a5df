/*
 * Supplies two message-box helpers titled with NETApplication.ApplicationTitle, and an about-box
 * control. The control places its children at fixed pixel positions when it is built. Init fills
 * in the texts, adding the running program's version to the name. Both the link and the Activate
 * button pass the link label's current text to Process.Start, so they open whatever Init put
 * there.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using NETCommon.App;

namespace NETCommon.UI.Utils
{
    public static class AppMessageBox
    {
        public static void DisplayError(string message)
        {
            // The title stays empty until NETApplication.Init has set ApplicationTitle.
            MessageBox.Show(message, NETApplication.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static void DisplayMessage(string message)
        {
            MessageBox.Show(message, NETApplication.ApplicationTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
    }
}

namespace NETCommon.UI.Controls
{
    /// <summary>
    /// The body of an about box: the logo, the name with the program's version, a text and the
    /// maker's link. The activate button only opens that link.
    /// </summary>
    public class CommonAboutControl : UserControl
    {
        private readonly PictureBox logo = new PictureBox();
        private readonly Label lblName = new Label();
        private readonly Label lblText = new Label();
        private readonly LinkLabel lnkUrl = new LinkLabel();
        private readonly Button btnActivate = new Button();

        public CommonAboutControl()
        {
            logo.SetBounds(0, 0, 120, 120);
            logo.SizeMode = PictureBoxSizeMode.Zoom;
            lblName.SetBounds(130, 0, 230, 40);
            lblName.Font = new Font(Font, FontStyle.Bold);
            lblText.SetBounds(130, 44, 230, 40);
            lnkUrl.SetBounds(130, 88, 230, 20);
            lnkUrl.LinkClicked += OpenLink;
            btnActivate.SetBounds(130, 112, 100, 26);
            btnActivate.Text = "Activate";
            btnActivate.Click += OpenLink;
            Controls.AddRange(new Control[] { logo, lblName, lblText, lnkUrl, btnActivate });
        }

        public void Init(string name, string url, string text)
        {
            Version version = (Assembly.GetEntryAssembly() ?? Assembly.GetCallingAssembly()).GetName().Version;
            lblName.Text = name + " " + version;
            lnkUrl.Text = url;
            lblText.Text = text;
        }

        public void SetLogo(Image image)
        {
            logo.Image = image;
        }

        public void HideActivateButton(bool hide)
        {
            btnActivate.Visible = !hide;
        }

        private void OpenLink(object sender, EventArgs e)
        {
            try
            {
                // The link text is handed to the shell. Before Init, the text is empty, so
                // Process.Start throws and the message ends up in the untitled box below.
                Process.Start(lnkUrl.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }

    /// <summary>
    /// A caption line over a group of fields.
    /// </summary>
    public class GroupHeaderControl : UserControl
    {
    }
}
