/*
 * Keeps the Mono file registry in its own temporary folder, closes forms left open by a timer, and
 * removes the company key and that folder after each test. The tests cover the registry run count
 * up to and past MAX_RUNS, and the license file deciding whether counting happens.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Educational.Tests
{
	public class Form1Tests : WorkingFolder
	{
		//Mono keeps the registry in files: these tests keep theirs in a folder of their own
		private static readonly string registryFolder=Path.Combine(Path.GetTempPath(),Path.GetRandomFileName());

		private readonly Timer closer=new Timer();

		static Form1Tests()
		{
			// Set in the static constructor so it is in place before any test touches the
			// registry.
			Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH",registryFolder);
		}

		//closes each message box that the test raises
		public Form1Tests()
		{
			closer.Interval=100;
			closer.Tick+=delegate
			{
				// Every 100 ms closes the last form in Application.OpenForms, so a dialog raised
				// during a test doesn't block it.
				if(Application.OpenForms.Count>0)
					Application.OpenForms[Application.OpenForms.Count-1].Close();
			};
			closer.Start();
		}

		public override void Dispose()
		{
			closer.Dispose();
			// Passing false avoids an exception when no key was created.
			Registry.LocalMachine.DeleteSubKeyTree("Software\\"+Constants.COMPANY,false);
			Directory.Delete(registryFolder,true);
			base.Dispose();
		}

		[Fact]
		public void TrialCountsItsRunsAndExpiresPastMaxRuns()
		{
			Form1 form=new Form1();
			form.PreLoad();
			Assert.Equal("Please Register the Software. This version is valid for another 9 runs",Shown(form,"trialLabel"));
			// Together with the first call this makes MAX_RUNS runs, still within the limit.
			for(int run=2;run<=Constants.MAX_RUNS;run++)
				form.PreLoad();
			Assert.False(form.expired);
			Assert.Equal("Please Register the Software. This version is valid for another 0 runs",Shown(form,"trialLabel"));
			form.PreLoad();
			Assert.True(form.expired);
			Assert.True(Directory.Exists(registryFolder));
		}

		[Fact]
		public void LicenceFileDecidesTheTrial()
		{
			File.WriteAllText(Constants.LICENSE_FILE_NAME,"CNAME=jane roe\nSerialNumber=10 Runs License\n");
			Form1 form=new Form1();
			form.PreLoad();
			Assert.False(form.expired);
			Assert.Equal("Please Register the Software. This version is valid for another 9 runs",Shown(form,"trialLabel"));

			// With this license text the constructor already marks expired, and PreLoad leaves the
			// label empty because trial is off.
			File.WriteAllText(Constants.LICENSE_FILE_NAME,"CNAME=jane roe\nSerialNumber=01261234512\n");
			Form1 refused=new Form1();
			Assert.True(refused.expired);
			refused.PreLoad();
			Assert.Equal("",Shown(refused,"trialLabel"));
		}
	}
}
