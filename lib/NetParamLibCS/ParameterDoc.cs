using System;
using System.ComponentModel;
using System.Globalization;

namespace NetParamLibCS {
	/// <summary>
	/// One parameter of a named list. Its value is kept as text, as the server holds it, and can be
	/// read and written as string, int or bool, so one parameter serves every parameter type its
	/// callers cast it to. A change made here is handed to sendValue and a trigger to sendEvent;
	/// changes and triggers from elsewhere come in through receiveValue and receiveEvent.
	/// </summary>
	public class ParameterDoc : ParameterDocValue<string>, ParameterDocValue<int>, ParameterDocEventBool, ParameterVariableInteger {
		public readonly string listName;
		public readonly string name;
		public Action<ParameterDoc> sendValue;
		public Action<ParameterDoc> sendEvent;

		private string value = "";
		private PropertyChangedEventHandler listeners;

		public ParameterDoc(string listName, string name) {
			this.listName = listName;
			this.name = name;
		}

		public string paramValue {
			get { return value; }
			set {
				if (receiveValue(value) && sendValue != null) {
					sendValue(this);
				}
			}
		}

		int ParameterDocValue<int>.paramValue {
			get { return intValue; }
			set { paramValue = value.ToString(CultureInfo.InvariantCulture); }
		}

		int ParameterVariableInteger.paramValue {
			get { return intValue; }
		}

		bool ParameterDocValue<bool>.paramValue {
			get { return value == "1" || value.Equals(bool.TrueString, StringComparison.OrdinalIgnoreCase); }
			set { paramValue = value.ToString(); }
		}

		private int intValue {
			get {
				int result;
				int.TryParse(value, NumberStyles.Integer, CultureInfo.InvariantCulture, out result);
				return result;
			}
		}

		public void AddValueListener(PropertyChangedEventHandler listener) {
			lock (this) {
				listeners += listener;
			}
		}

		public void TriggerEvent(object sender, EventArgs args) {
			receiveEvent();
			if (sendEvent != null) {
				sendEvent(this);
			}
		}

		/// <summary>Takes a value without sending it; listeners hear it if it differs from the old one.</summary>
		public bool receiveValue(string newValue) {
			newValue = newValue ?? "";
			lock (this) {
				if (newValue == value) {
					return false;
				}
				value = newValue;
			}
			receiveEvent();
			return true;
		}

		/// <summary>Tells the listeners, without sending anything.</summary>
		public void receiveEvent() {
			PropertyChangedEventHandler handlers;
			lock (this) {
				handlers = listeners;
			}
			if (handlers != null) {
				handlers(this, new PropertyChangedEventArgs("paramValue"));
			}
		}
	}
}
