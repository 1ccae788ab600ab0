// Stand-in for DVD Profiler: DVDProfiler.exe COLLECTION PLUGIN.dll reads the collection from a tab-separated
// text file, loads the plug-in and chooses each menu item that it added, standing in for the user.

#region Using directives

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

#endregion

namespace DVDProfiler
{
	/// <summary>
	/// The host: the collection and the menu items that the plug-in added.
	/// </summary>
	public class Host : IHost
	{
		public readonly List<string> MenuItems = new List<string>();
		Profile[] profiles;

		public Host(string collection)
		{
			profiles = File.ReadAllLines(collection).Select(line => line.Split('\t')).Select(fields => new Profile {
				ID = fields[0], Title = fields[1], SortTitle = fields[2], CollectionType = fields[3],
				Flagged = bool.Parse(fields[4]), FrontCover = fields[5] }).ToArray();
		}

		public Profile[] Profiles
		{
			get { return profiles; }
		}

		public int AddMenuItem(string name)
		{
			MenuItems.Add(name);
			return MenuItems.Count - 1;
		}

		public IPlugin Load(string assembly)
		{
			Type type = Assembly.LoadFrom(assembly).GetExportedTypes().First(t => t.IsClass && typeof(IPlugin).IsAssignableFrom(t));
			IPlugin plugin = (IPlugin)Activator.CreateInstance(type);
			plugin.Load(this);
			return plugin;
		}

		static void Main(string[] args)
		{
			Host host = new Host(args[0]);
			IPlugin plugin = host.Load(args[1]);
			for (int id = 0; id < host.MenuItems.Count; id++)
				plugin.MenuItemChosen(id);
			plugin.Unload();
		}
	}
}
