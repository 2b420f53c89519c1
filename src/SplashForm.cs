using System;
using System.Drawing;
using System.Windows.Forms;

namespace Educational
{
	/// <summary>
	/// Splash screen shown while the main window loads.
	/// </summary>
	public class SplashForm : System.Windows.Forms.Form
	{
		private bool painted=false;

		public SplashForm()
		{
			InitializeComponent();
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			StringFormat format=new StringFormat();
			format.Alignment=StringAlignment.Center;
			Font titleFont=new Font(Font.FontFamily,14F,FontStyle.Bold);
			e.Graphics.DrawString(Constants.TITLE,titleFont,Brushes.Black,new RectangleF(0,40,Width,32),format);
			e.Graphics.DrawString(Constants.VERSION,Font,Brushes.Black,new RectangleF(0,88,Width,24),format);
			titleFont.Dispose();
			painted=true;
		}

		protected override void SetVisibleCore(bool value)
		{
			base.SetVisibleCore(value);
			//the main window loads on this thread when it is first idle: paint the splash before that
			for(int wait=0;Visible && !painted && wait<100;wait++)
			{
				Application.DoEvents();
				System.Threading.Thread.Sleep(10);
			}
		}

		private void InitializeComponent()
		{
			// 
			// SplashForm
			// 
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(480, 160);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "SplashForm";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
		}
	}
}
