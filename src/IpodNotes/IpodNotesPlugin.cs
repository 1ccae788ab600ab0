#region Using directives

using System;
using System.Runtime.InteropServices;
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
		IHost host;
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
				dialog.exportButton.DialogResult = DialogResult.OK;
				dialog.cancelButton.DialogResult = DialogResult.Cancel;
				if (dialog.ShowDialog() == DialogResult.OK)
					Export(dialog);
			}
		}

		void Export(IpodExport dialog)
		{
		}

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
