#region Using directives

using System.Windows.Forms;

#endregion

namespace IpodNotes
{
	/// <summary>
	/// Dialog for for viewing progress during file gen.
	/// </summary>
	public partial class progressForm : System.Windows.Forms.Form
	{
		
		/// <summary>
		/// InitializeComponent must run first; both progress bars stay null until it does.
		/// </summary>
		public progressForm()
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
		}
		
		
	}
}
