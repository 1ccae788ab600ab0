#region Using directives

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using IpodNotes;
using Xunit;

#endregion

namespace IpodNotes.Tests
{
	/// <summary>
	/// Tests of the plug-in's jobs, with an iPod standing in as two folders at the root.
	/// </summary>
	public class IpodExportTests : IDisposable
	{
		const string Device = "/iPod_Control\\Device\\";
		const string Notes = "/Notes";

		public void Dispose()
		{
			if (Directory.Exists(Device))
				Directory.Delete(Device);
			if (Directory.Exists(Notes))
				Directory.Delete(Notes, true);
		}

		static Button FindIpodButton(IpodExport dialog)
		{
			return dialog.Controls.OfType<Button>().Single(b => b.Text == "Find Ipod");
		}

		[Fact]
		public void FindIpodLooksForTheIpodAndItsNotes()
		{
			using (IpodExport dialog = new IpodExport())
			{
				dialog.Show();
				Button findIpod = FindIpodButton(dialog);
				findIpod.PerformClick();
				Assert.Equal("Ipod not found", dialog.ipodpath.Text);
				Assert.False(dialog.exportButton.Enabled);

				Directory.CreateDirectory(Device);
				findIpod.PerformClick();
				Assert.Equal("Notes not enabled", dialog.ipodpath.Text);
				Assert.False(dialog.exportButton.Enabled);

				Directory.CreateDirectory(Notes);
				findIpod.PerformClick();
				Assert.Equal("/", dialog.ipodpath.Text);
				Assert.True(dialog.exportButton.Enabled);
				Assert.False(findIpod.Enabled);
			}
		}
	}
}
