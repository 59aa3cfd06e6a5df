/*
 * Shows a fixed-size about dialog built on a shared about control. It keeps Program.infoDisplayed
 * true from the form's Load until its Leave or FormClosing handler runs.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DropOCR
{
	public class AboutFrm : System.Windows.Forms.Form
	{
		private NETCommon.UI.Controls.CommonAboutControl commonAboutControl1;
		private System.Windows.Forms.Button btnClose;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public AboutFrm()
		{

			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			// This runs after InitializeComponent, since the control only exists from then; Init
			// gets the product name, a link and an empty third argument.
			this.commonAboutControl1.Init("DropOCR", "http://www.ocr-vendor.example", "");
			this.commonAboutControl1.SetLogo(DropOCR.Properties.Resources.auto_ocr_background);
			this.commonAboutControl1.HideActivateButton(false);
		}

		/// <summary>
		/// The button closes the dialog through its DialogResult of OK, set in InitializeComponent,
		/// not through this handler.
		/// </summary>
		private void btnClose_Click(object sender, System.EventArgs e)
		{

		}

		private void AboutFrm_Load(object sender, System.EventArgs e)
		{
			// The flag is cleared in both Leave and FormClosing, so either way out of the dialog
			// resets it.
			Program.infoDisplayed = true;
		}

		private void AboutFrm_Leave(object sender, System.EventArgs e)
		{
			Program.infoDisplayed = false;
		}

		private void AboutFrm_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
		{
			Program.infoDisplayed = false;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AboutFrm));
			this.commonAboutControl1 = new NETCommon.UI.Controls.CommonAboutControl();
			this.btnClose = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// commonAboutControl1
			// 
			resources.ApplyResources(this.commonAboutControl1, "commonAboutControl1");
			this.commonAboutControl1.Name = "commonAboutControl1";
			// 
			// btnClose
			// 
			this.btnClose.DialogResult = System.Windows.Forms.DialogResult.OK;
			resources.ApplyResources(this.btnClose, "btnClose");
			this.btnClose.Name = "btnClose";
			this.btnClose.UseVisualStyleBackColor = true;
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// AboutFrm
			// 
			this.AcceptButton = this.btnClose;
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.btnClose;
			this.Controls.Add(this.btnClose);
			this.Controls.Add(this.commonAboutControl1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "AboutFrm";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AboutFrm_FormClosing);
			this.Load += new System.EventHandler(this.AboutFrm_Load);
			this.Leave += new System.EventHandler(this.AboutFrm_Leave);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
