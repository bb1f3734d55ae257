/*
 * Lists the six values that a condition's Transition property can hold.
 */
using LiquidTechnologies.Runtime.Net40;

namespace Zalrevel.ScenarioFileLib.Enumerations
{
	public enum TransitionEnum
	{
		NextEvent,
		NextList,
		SameEvent,
		AllSame,
		AllNext,
		Stop
	}
}
