/*
 * Main window that decides at construction whether this run is a trial, then counts trial runs in
 * the registry when the caller invokes PreLoad. With no license file, trial stays true and every
 * PreLoad counts; otherwise the validator's result sets both expired and trial. Callers read the
 * public expired flag after the constructor and after PreLoad.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Educational
{
	/// <summary>
	/// The main window.
	/// </summary>
	public class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.MainMenu mainMenu1;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.Label trialLabel;
		public bool expired=false;
		private bool trial=true;

		public Form1()
		{
			InitializeComponent();

			if(System.IO.File.Exists(Constants.LICENSE_FILE_NAME))
			{
				int license=new licenseValidator().isLicenseValid();
				if(license==Constants.LICENSE_HAS_EXPIRED)
				{
					MessageBox.Show(Constants.REGISTRATION_INFO,Constants.TITLE);
					expired=true;
				}
				// Runs only when the license file exists, so trial keeps its default of true
				// without a file.
				trial=(license==Constants.LICENSE_RUN_TRIAL);
			}
		}

		//counts this run of the trial in the registry
		public void PreLoad()
		{
			if(!trial)
				return;
			try
			{
				RegistryKey key=Registry.LocalMachine.CreateSubKey("Software\\"+Constants.COMPANY);
				// A missing value reads as 0, so the first run stores 1.
				int runs=Convert.ToInt32(key.GetValue(Constants.KEY_NAME,0))+1;
				key.SetValue(Constants.KEY_NAME,runs);
				key.Close();
				// With MAX_RUNS of 10, the first run shows 9 left and the eleventh expires.
				if(runs>Constants.MAX_RUNS)
				{
					MessageBox.Show(Constants.ERROR_TRIAL_EXPIRATION,Constants.TITLE);
					expired=true;
				}
				else
					trialLabel.Text=Constants.TRIAL_MESSAGE_1+" "+(Constants.MAX_RUNS-runs)+" "+Constants.TRIAL_MESSAGE_3;
			}
			catch(Exception)
			{
				// Any failure while opening, reading or writing the LocalMachine key counts as
				// expired.
				MessageBox.Show(Constants.REGISTRY_ACCESS_ERROR,Constants.TITLE);
				expired=true;
			}
		}

		private void InitializeComponent()
		{
			this.mainMenu1 = new System.Windows.Forms.MainMenu();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.trialLabel = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// mainMenu1
			// 
			this.mainMenu1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.menuItem1});
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 0;
			this.menuItem1.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {this.menuItem2});
			this.menuItem1.Text = "&Help";
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 0;
			this.menuItem2.Text = "&About";
			this.menuItem2.Click += new System.EventHandler(this.menuItem2_Click);
			// 
			// trialLabel
			// 
			this.trialLabel.Location = new System.Drawing.Point(16, 16);
			this.trialLabel.Name = "trialLabel";
			this.trialLabel.Size = new System.Drawing.Size(560, 24);
			// 
			// Form1
			// 
			this.ClientSize = new System.Drawing.Size(592, 400);
			this.Controls.Add(this.trialLabel);
			this.Menu = this.mainMenu1;
			this.Name = "Form1";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.ResumeLayout(false);
		}

		private void menuItem2_Click(object sender, System.EventArgs e)
		{
			new About().ShowDialog(this);
		}
	}
}
