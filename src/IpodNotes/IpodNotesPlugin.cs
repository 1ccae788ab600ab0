/*
 * Adds one menu item to the host and, when it is chosen, shows the IpodExport dialog and exports
 * only if the user confirms with OK. The export deletes and recreates Notes/DVD Profiler under the
 * path in the dialog. It keeps the profiles that the dialog's checkboxes choose, sorts them by
 * SortTitle and writes them in groups of maxTitles to numbered ISO-8859-1 text files. It can also
 * copy front covers next to those files and link them. The COM register functions add the class to
 * the host's plug-in category.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

using DVDProfiler;
using Valsafen.DVDProfilerPlugin;

#endregion

namespace IpodNotes
{
	/// <summary>
	/// The plug-in that DVD Profiler creates and calls.
	/// </summary>
	[ComVisible(true)]
	[Guid("e1980cec-d49b-4c4f-bc26-9a6685e43bf0")]
	[ClassInterface(ClassInterfaceType.None)]
	public class IpodNotesPlugin : IPlugin
	{
		/// <summary>
		/// Set by Load; Export reads host.Profiles through it.
		/// </summary>
		IHost host;
		/// <summary>
		/// The id that AddMenuItem returned; MenuItemChosen ignores any other id.
		/// </summary>
		int menuId;

		public void Load(IHost host)
		{
			this.host = host;
			menuId = host.AddMenuItem("Export To IPod Notes");
		}

		public void Unload()
		{
		}

		public void MenuItemChosen(int id)
		{
			if (id != menuId)
				return;
			using (IpodExport dialog = new IpodExport())
			{
				// Giving the buttons dialog results makes a click close the modal dialog and
				// become the value ShowDialog returns.
				dialog.exportButton.DialogResult = DialogResult.OK;
				dialog.cancelButton.DialogResult = DialogResult.Cancel;
				if (dialog.ShowDialog() == DialogResult.OK)
					Export(dialog);
			}
		}

		// Writes the chosen profiles, sorted, to the iPod's Notes, at most maxTitles a note.
		void Export(IpodExport dialog)
		{
			// Deleting the whole folder first keeps files from an earlier export from surviving a
			// shorter new one.
			string folder = Path.Combine(dialog.ipodpath.Text, "Notes", "DVD Profiler");
			if (Directory.Exists(folder))
				Directory.Delete(folder, true);
			Directory.CreateDirectory(folder);

			using (progressForm progress = new progressForm())
			{
				// Every profile advances this bar, chosen or not, so it ends at Maximum.
				progress.progressBar1.Maximum = host.Profiles.Length;
				progress.Show();
				List<Profile> profiles = new List<Profile>();
				foreach (Profile profile in host.Profiles)
				{
					if (IsChosen(dialog, profile))
						profiles.Add(profile);
					progress.progressBar1.Value++;
					progress.Refresh();
				}
				profiles.Sort((a, b) => String.Compare(a.SortTitle, b.SortTitle));

				int perNote = (int)dialog.maxTitles.Value;
				int labelLength = (int)dialog.sortGrouping.Value;
				string lineEnd = dialog.compressFile.Checked ? "" : Environment.NewLine;
				// Ceiling division: 5 profiles at 2 per note gives (5 + 1) / 2 = 3 notes.
				progress.progressBar2.Maximum = (profiles.Count + perNote - 1) / perNote;
				for (int first = 0; first < profiles.Count; first += perNote)
				{
					// The last group may be short: with 5 profiles, first = 4 takes Math.Min(2, 1)
					// = 1.
					List<Profile> note = profiles.GetRange(first, Math.Min(perNote, profiles.Count - first));
					StringBuilder text = new StringBuilder();
					// With labelLength 5, notes starting at "Alien" and ending at "Amelie" get the
					// title "Alien - Ameli".
					text.Append("<TITLE>" + Label(note[0], labelLength) + " - " + Label(note[note.Count - 1], labelLength) + "</TITLE>" + lineEnd);
					foreach (Profile profile in note)
					{
						string title = profile.Title;
						// An empty FrontCover skips the copy; the cover is copied under its bare
						// file name, overwriting a same-named file.
						if (dialog.displayArt.Checked && profile.FrontCover.Length > 0)
						{
							string cover = Path.GetFileName(profile.FrontCover);
							File.Copy(profile.FrontCover, Path.Combine(folder, cover), true);
							title = "<A HREF=\"" + cover + "\">" + title + "</A>";
						}
						text.Append(title + "<BR>" + lineEnd);
					}
					// first 0 gives "001.txt"; first 2 at 2 per note gives "002.txt".
					string name = (first / perNote + 1).ToString("000") + ".txt";
					File.WriteAllText(Path.Combine(folder, name), text.ToString(), Encoding.GetEncoding("iso-8859-1"));
					progress.progressBar2.Value++;
					progress.Refresh();
				}
			}
		}

		/// <summary>
		/// The flagged filter applies first; after it, only the three listed collection types can
		/// be chosen, each by its own checkbox.
		/// </summary>
		static bool IsChosen(IpodExport dialog, Profile profile)
		{
			if (dialog.flaggedCheck.Checked && !profile.Flagged)
				return false;
			switch (profile.CollectionType)
			{
				case "Owned":
					return dialog.OwnedCheck.Checked;
				case "Ordered":
					return dialog.ordercheck.Checked;
				case "Wish List":
					return dialog.WishCheck.Checked;
			}
			return false;
		}

		/// <summary>
		/// Takes at most length characters, so a shorter SortTitle such as "Fargo" with length 5 is
		/// returned whole.
		/// </summary>
		static string Label(Profile profile, int length)
		{
			return profile.SortTitle.Substring(0, Math.Min(length, profile.SortTitle.Length));
		}

		/// <summary>
		/// Registers the class in the plug-in component category under its own GUID;
		/// UnregisterServer removes that entry.
		/// </summary>
		[ComRegisterFunction]
		public static void RegisterServer(Type type)
		{
			Guid clsid = type.GUID;
			CategoryRegistrar.ICatRegister registrar = (CategoryRegistrar.ICatRegister)new CategoryRegistrar.StdComponentCategoriesMgr();
			registrar.RegisterClassImplCategories(ref clsid, 1, new Guid[] { PluginCategory.Guid });
		}

		[ComUnregisterFunction]
		public static void UnregisterServer(Type type)
		{
			Guid clsid = type.GUID;
			CategoryRegistrar.ICatRegister registrar = (CategoryRegistrar.ICatRegister)new CategoryRegistrar.StdComponentCategoriesMgr();
			registrar.UnRegisterClassImplCategories(ref clsid, 1, new Guid[] { PluginCategory.Guid });
		}
	}
}
