using System;
using System.ComponentModel;

namespace NetParamLibCS {
	/// <summary>
	/// The type of a parameter. The names differ between the library versions the callers were
	/// written against; String and PT_Class_SString_1023 are the same string type as STRING.
	/// </summary>
	public enum ParameterType {
		STRING,
		INT,
		String = STRING,
		PT_Class_SString_1023 = STRING
	}

	/// <summary>When a parameter's changes are sent to the server.</summary>
	public enum SendBehavior {
		ALWAYS,
		PROCESSED,
		LoginLocal
	}

	/// <summary>A parameter with a value; listeners hear each change of the value.</summary>
	public interface ParameterDocValue<T> {
		T paramValue { get; set; }
		void AddValueListener(PropertyChangedEventHandler listener);
	}

	/// <summary>A parameter that is an event: triggering it reaches every listener.</summary>
	public interface ParameterDocEvent {
		void TriggerEvent(object sender, EventArgs args);
	}

	/// <summary>An event parameter that also carries a bool value.</summary>
	public interface ParameterDocEventBool : ParameterDocValue<bool>, ParameterDocEvent {
	}

	/// <summary>A read-only integer parameter, such as a counter kept by the server.</summary>
	public interface ParameterVariableInteger {
		int paramValue { get; }
	}
}
