#region Using directives

using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;

using DVDProfiler;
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

		static void MakeIpod()
		{
			Directory.CreateDirectory(Device);
			Directory.CreateDirectory(Notes);
		}

		static Host LoadHost(params string[] profiles)
		{
			string collection = Path.GetTempFileName();
			File.WriteAllLines(collection, profiles);
			Host host = new Host(collection);
			File.Delete(collection);
			return host;
		}

		// Runs act on the plug-in's dialog once it is open.
		static void WhenDialogOpens(Action<IpodExport> act)
		{
			EventHandler idle = null;
			idle = delegate {
				IpodExport dialog = Application.OpenForms.OfType<IpodExport>().FirstOrDefault();
				if (dialog == null)
					return;
				Application.Idle -= idle;
				FindIpodButton(dialog).PerformClick();
				act(dialog);
			};
			Application.Idle += idle;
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

		[Fact]
		public void MenuItemOpensTheDialogAndCancelWritesNothing()
		{
			MakeIpod();
			Host host = LoadHost("1\tAlien\tAlien\tOwned\tFalse\t");
			IPlugin plugin = host.Load(typeof(IpodNotesPlugin).Assembly.Location);
			Assert.Equal(new[] { "Export To IPod Notes" }, host.MenuItems);

			bool opened = false;
			WhenDialogOpens(dialog => {
				opened = true;
				dialog.cancelButton.PerformClick();
			});
			plugin.MenuItemChosen(0);
			Assert.True(opened);
			Assert.Empty(Directory.GetFileSystemEntries(Notes));
		}
	}
}
