namespace ZalrevelUserControls
{
	/// <summary>
	/// The main form of a client, as the login manager and the undocked windows see it.
	/// </summary>
	public interface IControlForm
	{
		void UndockMe(UndockedControlForm undockedControlForm);

		/// <summary>
		/// Called when the connection to the simulator is lost.
		/// </summary>
		void OnReconnect();

		void OnSelectNewManikin();
	}
}
