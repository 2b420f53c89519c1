/*
 * Starts the program by showing the splash form and running a message loop with no main form. On
 * the first idle moment it loads Form1, makes it the loop's main form and closes the splash. Form1
 * is built by a static initializer before Main runs, so its expired flag is already known. When
 * that flag is true at start, the loop never runs.
 */
using System;
using System.Windows.Forms;
using System.Threading;

namespace Educational
{
	public class AppLoader
	{

		private static SplashForm sForm=new SplashForm();
		private static Form1 mForm=new Form1();
		private static System.Windows.Forms.ApplicationContext context;

		[STAThread]
		static void Main(string[] args)
		{
			if(!mForm.expired)
			{
				context = new ApplicationContext ();
 				Application.Idle += new EventHandler (OnAppIdle);
				sForm.Show();
				Application.Run (context);
			}
		}
		private static void OnAppIdle (Object sender, EventArgs e)
		{
			if (context.MainForm == null)
			{
				// The handler is removed first so this setup runs only once. A new EventHandler
				// for the same static method removes the one added in Main.
				Application.Idle -= new EventHandler (OnAppIdle);
				mForm.PreLoad();
				context.MainForm = mForm;
				// Keeps the splash visible for at least a second before the main form appears.
				Thread.Sleep(1000);
				context.MainForm.Show();
				context.MainForm.Text = Constants.TITLE;
				if(mForm.expired)
				{
					context.MainForm.Dispose();
					Application.Exit();
				}
				sForm.Close();
				sForm=null;
			}      
		}
	}
}
