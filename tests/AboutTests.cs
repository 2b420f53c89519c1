/*
 * Each test gets a fresh temporary working folder that becomes the process's current directory and
 * is deleted afterwards. Parallel runs are disabled because that directory is shared by the whole
 * process. AboutTests checks the About license panel first without and then with a license file.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Educational.Tests
{
	//runs each test in a new working folder, where the program looks for regInfo.sys
	public class WorkingFolder : IDisposable
	{
		/// <summary>
		/// Captured before the constructor changes the directory, so Dispose can restore it.
		/// </summary>
		private readonly string previousFolder=Environment.CurrentDirectory;
		private readonly string folder=Path.Combine(Path.GetTempPath(),Path.GetRandomFileName());

		public WorkingFolder()
		{
			Directory.CreateDirectory(folder);
			Environment.CurrentDirectory=folder;
		}

		protected static string Shown(Form form,string name)
		{
			// Searches child controls too, so labels inside the panel are found; a missing name
			// throws.
			return form.Controls.Find(name,true)[0].Text;
		}

		public virtual void Dispose()
		{
			Environment.CurrentDirectory=previousFolder;
			Directory.Delete(folder,true);
		}
	}

	public class AboutTests : WorkingFolder
	{
		[Fact]
		public void LicencePanelShowsTheTrialWithAndWithoutRegInfo()
		{
			using(About about=new About())
			{
				Assert.Equal("",Shown(about,"customerName"));
				Assert.Equal(Constants.TRIAL_SR_STRING,Shown(about,"SrNo"));
				Assert.Equal(Constants.TRIAL_EXP_STRING,Shown(about,"expDate"));
			}
			// With this file the name is expected upper-cased, while the serial and expiry labels
			// still show the trial strings.
			File.WriteAllText(Constants.LICENSE_FILE_NAME,"CNAME=jane roe\r\nORGNAME=\r\nSerialNumber=10 Runs License\r\n");
			using(About about=new About())
			{
				Assert.Equal("JANE ROE",Shown(about,"customerName"));
				Assert.Equal(Constants.TRIAL_SR_STRING,Shown(about,"SrNo"));
				Assert.Equal(Constants.TRIAL_EXP_STRING,Shown(about,"expDate"));
			}
		}
	}
}
