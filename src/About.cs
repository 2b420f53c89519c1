/*
 * Shows the product's title, version, author and links, then fills the customer name, serial and
 * expiry labels. The name comes from registerUser. The serial and expiry come from the license
 * file when it exists, and from the trial strings in Constants when it does not. Both link labels
 * pass the clicked link's stored data to the shell, and the close button disposes the form.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.ComponentModel;

namespace Educational
{
	/// <summary>
	/// Summary description for About.
	/// </summary>
	public partial class About : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.LinkLabel linkLabel2;
		
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label expDate;
		private System.Windows.Forms.Label SrNo;
		private System.Windows.Forms.Label customerName;

		public About()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// Each text is set before the Links.Clear and Links.Add calls below, because the link
			// ranges index into the label text.
			linkLabel1.Text = Constants.SUPPORT_AND_COST;
			label1.Text=Constants.TITLE;
			label2.Text=Constants.VERSION;
			label3.Text=Constants.AUTHOR;
			label4.Text=Constants.COPYRIGHT;
			linkLabel2.Text=Constants.URL;
			this.Text="About "+Constants.TITLE;

			linkLabel2.Links.Clear();
			linkLabel1.Links.Clear();

			// Characters 21 to 23 of SUPPORT_AND_COST are the word Buy, so only that word is
			// clickable, while the whole of linkLabel2 is one link.
			linkLabel1.Links.Add(21,3,Constants.URL);
			linkLabel2.Links.Add(0,linkLabel2.Text.Length,Constants.URL);

			updateCustomerInfo();
		}

		private void updateCustomerInfo()
		{
			// The name is shown upper-cased, the same form that licenseValidator encodes into
			// digits.
			customerName.Text=getCustomerName();

			// The file name is a relative path, so this check depends on the process's current
			// directory.
			if(System.IO.File.Exists(Constants.LICENSE_FILE_NAME))
			{
				SetLicenseInfoFromFile();
			}
			else
			{
				expDate.Text=Constants.TRIAL_EXP_STRING;
				SrNo.Text=Constants.TRIAL_SR_STRING;
			}
		}

		private string getCustomerName()
		{
			registerUser user=new registerUser();
			return user.username.ToUpper();
		}

		/// <summary>
		/// Reads the whole license file and handles each line that starts with the serial tag,
		/// taking the trimmed text after the first '='. A trial serial gets the trial labels. Any
		/// other serial is shown as it is, and a date is read from it to build the expiry label.
		/// </summary>
		private void SetLicenseInfoFromFile()
		{
			string translateString="";
			System.IO.StreamReader objReader=System.IO.File.OpenText(Constants.LICENSE_FILE_NAME);
			string strLine=objReader.ReadToEnd();
			objReader.Close();
			int indexValue;
			string[] lines=strLine.Split('\n');

			// There is no break, so if several lines carry the tag, the last one decides the
			// labels.
			for(indexValue=0;indexValue<lines.Length;indexValue++)
			{
				if(lines[indexValue].StartsWith(Constants.SERIAL_NUMBER_TAG))
				{
					translateString=lines[indexValue].Substring((lines[indexValue].IndexOf("=")+1)).Trim();
					if(translateString.Equals(Constants.RUN_LICENSE))
					{
						expDate.Text=Constants.TRIAL_EXP_STRING;
						SrNo.Text=Constants.TRIAL_SR_STRING;
					}
					else
					{
						int day,year,month;
						// For the serial 15040106, the day is 15, the year is 4 plus 2000 and the
						// month is 6. The digits in between are not read here.
						day=Convert.ToInt32(translateString.Substring(0,2));
						year=Convert.ToInt32(translateString.Substring(2,2))+2000;
						month=Convert.ToInt32(translateString.Substring(translateString.Length-2,2));
						SrNo.Text=translateString;
						DateTime expireDate=new DateTime(year,month,day);
						// The expiry shown is exactly 365 days after the date taken from the
						// serial.
						expireDate=expireDate.Add(new TimeSpan(365,0,0,0));
						expDate.Text=expireDate.ToShortDateString();
					}
				}
			}
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		
	
		/// <summary>
		/// Dispose on a form also closes it, so this both releases the components and removes the
		/// window.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			Dispose();
		}

		private void linkLabel2_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Both labels hold Constants.URL as their link data, and Process.Start hands it to the
			// shell to open with the default handler.
			Process.Start(e.Link.LinkData.ToString());
		}

		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			Process.Start(e.Link.LinkData.ToString());
		}
	}
}
