using System;
using System.Windows.Forms;
using TALLENEX.Applications.DrawingViewer.Forms;

namespace TALLENEX.Applications.DrawingViewer
{
	static class Program
	{
		/// <summary>
		/// The main entry point for the application.
		/// </summary>
		[STAThread]
		static void Main()
		{
			Application.EnableVisualStyles();
			Application.Run(new DrawingViewerForm());
		}
	}
}
