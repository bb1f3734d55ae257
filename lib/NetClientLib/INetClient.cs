namespace NetClientLib {
	/// <summary>A client connected to the simulation server; handed to the code that sets up its parameters once the connection is made.</summary>
	public interface INetClient {
	}
}
