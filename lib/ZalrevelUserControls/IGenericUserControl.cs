using System.Windows.Forms;

namespace ZalrevelUserControls
{
	/// <summary>
	/// A control that can be taken out of its place in the main form into an UndockedControlForm.
	/// </summary>
	public interface IGenericUserControl
	{
		/// <summary>
		/// The control as it sits in the main form.
		/// </summary>
		Control OriginalControl { get; }

		string Name { get; }

		/// <summary>
		/// The translated name shown to the user.
		/// </summary>
		string DisplayName { get; }
	}
}
