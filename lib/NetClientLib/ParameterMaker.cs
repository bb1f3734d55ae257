using NetParamLibCS;

namespace NetClientLib {
	/// <summary>Makes the client's mirrors of the server's parameters.</summary>
	public class ParameterMaker {
		private static readonly ParameterMaker instance = new ParameterMaker();

		public static ParameterMaker sGet() {
			return instance;
		}

		/// <summary>
		/// A parameter of the server's named list, kept in step both ways: a change here goes to the
		/// server and the server's changes come back through its callback. A parameter mirrored
		/// twice is the same object. Its value is text, so the result can be cast to any parameter
		/// type; the type and send behaviour given do not change that.
		/// </summary>
		public ParameterDoc createServerMirrorParameter(string listName, string paramName, ParameterType type, SendBehavior behavior) {
			return NetClientManager.sGet().mirror(listName, paramName);
		}
	}
}
