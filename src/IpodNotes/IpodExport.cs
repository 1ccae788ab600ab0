/*
 * Drives the export options dialog: findIpod, wired to the Find Ipod button, scans each logical
 * drive root for iPod_Control\Device and then a Notes folder, and on the first match shows that
 * drive, enables Export and disables further searching.
 */
#region Using directives

using System;
using System.IO;
using System.Drawing.Drawing2D;
using System.Security.Permissions;
using System.Windows.Forms;

using Valsafen.DVDProfilerPlugin;

#endregion

namespace IpodNotes
{
	/// <summary>
	/// plugin dialog
	/// </summary>
	
	public partial class IpodExport : System.Windows.Forms.Form
	{
		public IpodExport()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			toolTip1.SetToolTip(displayArt, "Display the front covers");
            toolTip1.SetToolTip(maxTitles, "Maximum titles per file, not to exceed 4K per file");
		}
		private void findIpod(object sender, System.EventArgs e)
		{
			String[] drives = Directory.GetLogicalDrives(); 
			String iPodPath = String.Empty;
			foreach ( String drive in drives ) {
				// Drive names end in a backslash, for example "E:\", so concatenation gives
				// "E:\iPod_Control\Device\".
				iPodPath = drive + "iPod_Control\\Device\\";
				if ( Directory.Exists( iPodPath ) ) {
					iPodPath = drive + "Notes";
					if ( Directory.Exists( iPodPath ) ) {
						exportButton.Enabled = true;
						ipodpath.Text = drive;
						button1.Enabled = false;
						return;
					} else {
						ipodpath.Text = "Notes not enabled";
					}
				} else {
					// Each miss overwrites the status, so a failed scan shows the last drive's
					// message.
					ipodpath.Text = "Ipod not found";	
				}
			}
		}
		
		private void IpodExport_Load(object sender, EventArgs e)
		{

		}
	}

}
