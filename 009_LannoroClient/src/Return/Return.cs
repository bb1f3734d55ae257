/*
 * Declares parameterless exception types with no message or data, so callers tell failures apart
 * only by which type was thrown. Each derives directly from System.Exception, so a handler for
 * Exception also catches them; Whitelist.Load therefore catches CorruptedData first to let it pass
 * through unchanged.
 */
namespace Lannoro.Client.Return {
	using System;

	/// <summary>
	/// Thrown by nothing in these files; the others are raised by Whitelist's load, save and
	/// validation methods.
	/// </summary>
	internal sealed class NoConnection : System.Exception {
		public NoConnection() {}
	}

	internal sealed class UnknownDevice : System.Exception {
		public UnknownDevice() {}
	}

	internal sealed class CorruptedData : System.Exception {
		public CorruptedData() {}
	}

	internal sealed class FileNotFound : System.Exception {
		public FileNotFound() {}
	}

	internal sealed class AccessDenied : System.Exception {
		public AccessDenied() {}
	}

	internal sealed class ClockError : System.Exception {
		public ClockError() {}
	}

	internal sealed class ValidationError : System.Exception {
		public ValidationError() {}
	}

	internal sealed class ExpiredError : System.Exception {
		public ExpiredError() {}
	}

	internal sealed class UnsupportedVersion : System.Exception {
		public UnsupportedVersion() {}
	}
	
	internal sealed class ConfigurationError : System.Exception {
		public ConfigurationError() {}
	}

	internal sealed class NoLicense : System.Exception {
		public NoLicense() {}
	}

	internal sealed class IsLocked : System.Exception {
		public IsLocked() {}
	}

	internal sealed class Aborted : System.Exception {
		public Aborted() {}
	}

	internal sealed class SyncRequired : System.Exception {
		public SyncRequired() {}
	}
}
