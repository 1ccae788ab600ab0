// Stand-in for DVD Profiler: the interfaces that it shares with its plug-ins, written from what IpodNotes calls.

#region Using directives

using System;

#endregion

namespace DVDProfiler
{
	/// <summary>
	/// A plug-in, as the host calls it.
	/// </summary>
	public interface IPlugin
	{
		void Load(IHost host);
		void Unload();
		void MenuItemChosen(int id);
	}

	/// <summary>
	/// The host, as a plug-in calls it.
	/// </summary>
	public interface IHost
	{
		int AddMenuItem(string name);
		Profile[] Profiles { get; }
	}

	/// <summary>
	/// A profile of the collection.
	/// </summary>
	public class Profile
	{
		public string ID;
		public string Title;
		public string SortTitle;
		public string CollectionType;
		public bool Flagged;
		public string FrontCover;
	}

	/// <summary>
	/// The COM category that the host's plug-ins are registered in.
	/// </summary>
	public static class PluginCategory
	{
		public static readonly Guid Guid = new Guid("3f50b13a-bfe1-4129-a571-84d2c4ce6587");
	}
}
