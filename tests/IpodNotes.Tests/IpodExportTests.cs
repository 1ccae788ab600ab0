/*
 * Drives the plug-in through the host, with the iPod modelled as folders at the root of the drive.
 * Each test builds its collection from tab-separated lines and opens the modal dialog through the
 * menu item. An Application.Idle handler then clicks Find Ipod, applies the test's settings and
 * clicks export. The tests then check the files written under Notes/DVD Profiler. Dispose removes
 * the iPod folders after each test.
 */
#region Using directives

using System;
using System.IO;
using System.Linq;
using System.Text;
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
		/// <summary>
		/// Find Ipod checks for Device, then Notes; Export writes into Exported.
		/// </summary>
		const string Device = "/iPod_Control\\Device\\";
		const string Notes = "/Notes";
		const string Exported = "/Notes/DVD Profiler";

		public void Dispose()
		{
			// Nothing is created inside Device, so a plain delete suffices; Notes is deleted
			// recursively along with any export.
			if (Directory.Exists(Device))
				Directory.Delete(Device);
			if (Directory.Exists(Notes))
				Directory.Delete(Notes, true);
		}

		static Button FindIpodButton(IpodExport dialog)
		{
			// Single throws unless exactly one button has this text.
			return dialog.Controls.OfType<Button>().Single(b => b.Text == "Find Ipod");
		}

		static void MakeIpod()
		{
			Directory.CreateDirectory(Device);
			Directory.CreateDirectory(Notes);
		}

		static Host LoadHost(params string[] profiles)
		{
			// The host reads the file in its constructor, so the file can be deleted right after.
			string collection = Path.GetTempFileName();
			File.WriteAllLines(collection, profiles);
			Host host = new Host(collection);
			File.Delete(collection);
			return host;
		}

		// Runs act on the plug-in's dialog once it is open.
		static void WhenDialogOpens(Action<IpodExport> act)
		{
			// ShowDialog blocks MenuItemChosen, so the test acts from the dialog's own message
			// loop. The handler returns until the dialog is open, then unsubscribes itself so it
			// acts only once.
			EventHandler idle = null;
			idle = delegate {
				IpodExport dialog = Application.OpenForms.OfType<IpodExport>().FirstOrDefault();
				if (dialog == null)
					return;
				Application.Idle -= idle;
				// With both iPod folders present, this sets ipodpath to "/" and enables export.
				FindIpodButton(dialog).PerformClick();
				act(dialog);
			};
			Application.Idle += idle;
		}

		// Exports the host's collection through the plug-in's dialog, set up by set.
		static void Export(Host host, Action<IpodExport> set)
		{
			IPlugin plugin = host.Load(typeof(IpodNotesPlugin).Assembly.Location);
			WhenDialogOpens(dialog => {
				set(dialog);
				// The click closes the dialog with OK, so MenuItemChosen returns only after Export
				// has run.
				dialog.exportButton.PerformClick();
			});
			// Id 0 is the only item, the one the plug-in's Load added.
			plugin.MenuItemChosen(0);
		}

		static string Note(string name)
		{
			// Decoding with the same Latin-1 encoding as the writer lets "Amélie" round-trip.
			return Encoding.GetEncoding("iso-8859-1").GetString(File.ReadAllBytes(Path.Combine(Exported, name)));
		}

		static string[] Exports()
		{
			// Sorting makes the comparison independent of the order GetFiles returns.
			return Directory.GetFiles(Exported).Select(Path.GetFileName).OrderBy(name => name).ToArray();
		}

		[Fact]
		public void FindIpodLooksForTheIpodAndItsNotes()
		{
			using (IpodExport dialog = new IpodExport())
			{
				dialog.Show();
				Button findIpod = FindIpodButton(dialog);
				findIpod.PerformClick();
				// No Device folder gives "Ipod not found"; Device alone gives "Notes not enabled";
				// both give "/", enable export and disable Find Ipod.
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
			// An empty Notes folder shows that cancelling did not even create the export folder.
			Assert.Empty(Directory.GetFileSystemEntries(Notes));
		}

		[Fact]
		public void ExportWritesTheChosenProfilesIntoNotesWithTheirCovers()
		{
			MakeIpod();
			Directory.CreateDirectory(Exported);
			// This file must be gone afterwards, because the export folder is recreated.
			File.WriteAllText(Path.Combine(Exported, "old.txt"), "an earlier export");
			string bigCover = Path.GetTempFileName(), drCover = Path.GetTempFileName();
			File.WriteAllText(bigCover, "cover of The Big Lebowski");
			File.WriteAllText(drCover, "cover of Dr. Strangelove");
			Host host = LoadHost(
				"1\tFargo\tFargo\tOwned\tFalse\t",
				"2\tThe Big Lebowski\tBig Lebowski\tOwned\tFalse\t" + bigCover,
				"3\tCasablanca\tCasablanca\tWish List\tTrue\t",
				"4\tAlien\tAlien\tOrdered\tTrue\t",
				"5\tDr. Strangelove\tDr. Strangelove\tOwned\tTrue\t" + drCover,
				"6\tAm\u00e9lie\tAmelie\tOwned\tFalse\t");

			// Clearing Wish List drops Casablanca; the 5 left at 2 per note make 3 notes with
			// 5-character labels.
			Export(host, dialog => {
				dialog.WishCheck.Checked = false;
				dialog.maxTitles.Value = 2;
				dialog.sortGrouping.Value = 5;
			});

			string big = Path.GetFileName(bigCover), dr = Path.GetFileName(drCover);
			Assert.Equal(new[] { "001.txt", "002.txt", "003.txt", big, dr }.OrderBy(name => name), Exports());
			string n = Environment.NewLine;
			// The sort order is Alien, Amelie, Big Lebowski, Dr. Strangelove, Fargo; lines show
			// Title ("Amélie") while labels come from SortTitle ("Ameli").
			Assert.Equal("<TITLE>Alien - Ameli</TITLE>" + n + "Alien<BR>" + n + "Am\u00e9lie<BR>" + n, Note("001.txt"));
			Assert.Equal("<TITLE>Big L - Dr. S</TITLE>" + n + "<A HREF=\"" + big + "\">The Big Lebowski</A><BR>" + n
				+ "<A HREF=\"" + dr + "\">Dr. Strangelove</A><BR>" + n, Note("002.txt"));
			// A one-title note repeats the same label at both ends.
			Assert.Equal("<TITLE>Fargo - Fargo</TITLE>" + n + "Fargo<BR>" + n, Note("003.txt"));
			Assert.Equal("cover of Dr. Strangelove", Note(dr));
			File.Delete(bigCover);
			File.Delete(drCover);
		}

		[Fact]
		public void ExportKeepsFlaggedOnlyCompressesAndLeavesCoversOut()
		{
			MakeIpod();
			string cover = Path.GetTempFileName();
			Host host = LoadHost(
				"1\tFargo\tFargo\tOwned\tFalse\t",
				"2\tCasablanca\tCasablanca\tWish List\tTrue\t",
				"3\tDr. Strangelove\tDr. Strangelove\tOwned\tTrue\t" + cover,
				"4\tAlien\tAlien\tOrdered\tTrue\t");

			// Flagged-only drops Fargo; the expected three-character labels come from the dialog's
			// own grouping value.
			Export(host, dialog => {
				dialog.flaggedCheck.Checked = true;
				dialog.compressFile.Checked = true;
				dialog.displayArt.Checked = false;
			});

			Assert.Equal(new[] { "001.txt" }, Exports());
			// Compression removes every line end, and with art off Dr. Strangelove gets no link;
			// Exports shows no cover was copied.
			Assert.Equal("<TITLE>Ali - Dr.</TITLE>Alien<BR>Casablanca<BR>Dr. Strangelove<BR>", Note("001.txt"));
			File.Delete(cover);
		}
	}
}
