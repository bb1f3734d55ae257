/*
 * Declares a cloneable XML-object contract carrying a whole-second delay plus a settable validity
 * flag.
 */
using System;

namespace Zalrevel.ScenarioFileLib
{
	public interface IResponseType : LiquidTechnologies.Runtime.Net40.XmlObjectInterface, System.ICloneable
	{
		uint Delay_Seconds{get; set;}
		bool IsValidDelay_Seconds{get;set;}
	}
} // end namespace Zalrevel.ScenarioFileLib
