/*
 * Converts each nested enum of Enumerations to and from the fixed text that stands for it in
 * scenario files, and lists that text for every value. Each enum has three static methods that
 * work as a set. XToString maps a value to its text through a switch. XFromString runs the input
 * through WhitespaceUtils.Collapse and matches the result against the same texts. XNames walks
 * Enum.GetValues and passes each value to XToString. A value or text with no case label ends in
 * LtInvalidValueException. No state is kept, so the methods can be called in any order.
 */
using System;
using System.Collections.Specialized;
using LiquidTechnologies.Runtime.Net40;

namespace Zalrevel.ScenarioFileLib
{
	/// <summary>
	/// Holds only static methods and nested enum types, with no fields, so nothing is shared
	/// between calls and an instance carries no data. Each enum below is paired with a ToString, a
	/// FromString and a Names method above. The two switches must list the same pairs, or a value
	/// converted to text will no longer convert back to itself.
	/// </summary>
	public class Enumerations
	{
		/// <summary>
		/// Maps START, STOP and UNCHANGED to texts spelled exactly like the member names, so
		/// (TimerStatusEnum)1 gives "STOP". The switch works on the numeric value. A cast integer
		/// that no member holds, such as (TimerStatusEnum)3, reaches the default branch rather than
		/// producing text.
		/// </summary>
		public static string TimerStatusEnumToString (Enumerations.TimerStatusEnum enumValue) 
		{
			string text;
			// Each case assigns text and breaks to the single return below, with no fallthrough,
			// so exactly one text or one exception comes out of the switch.
			switch (enumValue) 
			{
				case Enumerations.TimerStatusEnum.START:
				{
					text = "START";
				}
				break;

				case Enumerations.TimerStatusEnum.STOP:
				{
					text = "STOP";
				}
				break;

				case Enumerations.TimerStatusEnum.UNCHANGED:
				{
					text = "UNCHANGED";
				}
				break;

				default:
				{
					// The message ends with the value in brackets, and an undefined value prints
					// as its number. So (TimerStatusEnum)7 yields "Unknown enumeration value for
					// Zalrevel.ScenarioFileLib.Enumerations.TimerStatusEnum [7]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "TimerStatusEnum" + " [" + enumValue + "]");
				}
			}
			// Reached only from a matched case, because the default branch throws, so text is
			// always one of the three labels above.
			return text;
		}
		
		/// <summary>
		/// Turns scenario text back into a TimerStatusEnum, the inverse of TimerStatusEnumToString
		/// for its three texts. The string switch compares ordinally after Collapse, so "STOP"
		/// returns STOP while "Stop" or "stop" throws.
		/// </summary>
		public static Enumerations.TimerStatusEnum TimerStatusEnumFromString (string enumValue) 
		{
			// Only the collapsed string is compared with the labels. The exception below quotes
			// the caller's original, uncollapsed argument, not the string that was actually
			// compared.
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "START" :
				{
				return Enumerations.TimerStatusEnum.START;
			}

				case "STOP" :
				{
				return Enumerations.TimerStatusEnum.STOP;
			}

				case "UNCHANGED" :
				{
				return Enumerations.TimerStatusEnum.UNCHANGED;
				}

				default:
				{
					// Any text that still differs from the three labels after Collapse, such as
					// "PAUSE", ends here. The caller gets an exception, never a fallback member
					// such as the 0 value START.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "TimerStatusEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Builds a new StringCollection on each call, so a caller may change the result without
		/// affecting later calls. Here the result is START, STOP, UNCHANGED, in that order, because
		/// Enum.GetValues returns values sorted by number (0, 1, 2).
		/// </summary>
		public static StringCollection TimerStatusEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.TimerStatusEnum);
			// Every value goes through TimerStatusEnumToString. A member added to the enum without
			// a matching case there makes this method throw rather than skip that member.
			foreach( Enumerations.TimerStatusEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (TimerStatusEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Returns "LAB", "RADIOLOGY" or "OTHER" for values 0, 1 and 2, so MediaTypeEnum.RADIOLOGY
		/// gives "RADIOLOGY". Any other integer cast to MediaTypeEnum throws instead of yielding
		/// text.
		/// </summary>
		public static string MediaTypeEnumToString (Enumerations.MediaTypeEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.MediaTypeEnum.LAB:
				{
					text = "LAB";
				}
				break;

				case Enumerations.MediaTypeEnum.RADIOLOGY:
				{
					text = "RADIOLOGY";
				}
				break;

				case Enumerations.MediaTypeEnum.OTHER:
				{
					text = "OTHER";
				}
				break;

				default:
				{
					// Enum.ToString would return the digits of an undefined value, such as "5".
					// This branch refuses to produce any text for it, so an undefined number can
					// never be written out as if it were a label.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "MediaTypeEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// Accepts exactly the three texts that MediaTypeEnumToString produces, so converting a
		/// value to text and back returns the same member. "OTHER" is also a SexEnum text; the
		/// method called, not the text, decides which enum results.
		/// </summary>
		public static Enumerations.MediaTypeEnum MediaTypeEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "LAB" :
				{
				return Enumerations.MediaTypeEnum.LAB;
			}

				case "RADIOLOGY" :
				{
				return Enumerations.MediaTypeEnum.RADIOLOGY;
			}

				case "OTHER" :
				{
				return Enumerations.MediaTypeEnum.OTHER;
				}

				default:
				{
					// The message names MediaTypeEnum, which tells this failure apart from
					// failures in the other enums that share texts such as "OTHER".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "MediaTypeEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "LAB", "RADIOLOGY", "OTHER", one entry per declared member, in value order.
		/// </summary>
		public static StringCollection MediaTypeEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.MediaTypeEnum);
			foreach( Enumerations.MediaTypeEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (MediaTypeEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Maps each of the 32 rhythm values, 0 to 31, to the text identical to its member name.
		/// For example, AV_BLOCK2II (16) gives "AV_BLOCK2II" and PACER_VVI_MALE_FUNCTION (31) gives
		/// "PACER_VVI_MALE_FUNCTION". A value of 32 or above, or any negative value, throws.
		/// </summary>
		public static string BasicRhythmEnumToString (Enumerations.BasicRhythmEnum enumValue) 
		{
			string text;
			// One case per member. A member added to BasicRhythmEnum without a case here still
			// compiles, and only shows up as an exception at run time.
			switch (enumValue) 
			{
				case Enumerations.BasicRhythmEnum.SINUS:
				{
					text = "SINUS";
				}
				break;

				case Enumerations.BasicRhythmEnum.SINUS_ISCHAEMIA:
				{
					text = "SINUS_ISCHAEMIA";
				}
				break;

				case Enumerations.BasicRhythmEnum.SINUS_POST_ISCHAEMIA:
				{
					text = "SINUS_POST_ISCHAEMIA";
				}
				break;

				case Enumerations.BasicRhythmEnum.SINUS_AMI_INFERIOR:
				{
					text = "SINUS_AMI_INFERIOR";
				}
				break;

				case Enumerations.BasicRhythmEnum.SINUS_AMI_INTERIOR:
				{
					text = "SINUS_AMI_INTERIOR";
				}
				break;

				case Enumerations.BasicRhythmEnum.SINUS_AMI_INTERIOR_LATE:
				{
					text = "SINUS_AMI_INTERIOR_LATE";
				}
				break;

				case Enumerations.BasicRhythmEnum.SINUS_LBBB:
				{
					text = "SINUS_LBBB";
				}
				break;

				case Enumerations.BasicRhythmEnum.SINUS_RBBB:
				{
					text = "SINUS_RBBB";
				}
				break;

				case Enumerations.BasicRhythmEnum.SINUS_HYPERTROPHIA:
				{
					text = "SINUS_HYPERTROPHIA";
				}
				break;

				case Enumerations.BasicRhythmEnum.HYPER_KALEMIA:
				{
					text = "HYPER_KALEMIA";
				}
				break;

				case Enumerations.BasicRhythmEnum.SINUS_WPW:
				{
					text = "SINUS_WPW";
				}
				break;

				case Enumerations.BasicRhythmEnum.SINUS_RIGHT_HYPERTROPHIA:
				{
					text = "SINUS_RIGHT_HYPERTROPHIA";
				}
				break;

				case Enumerations.BasicRhythmEnum.SINUS_RIGHT_HYPERTROPHIA_STRESSED:
				{
					text = "SINUS_RIGHT_HYPERTROPHIA_STRESSED";
				}
				break;

				case Enumerations.BasicRhythmEnum.SINUS_PROLONGED_QT:
				{
					text = "SINUS_PROLONGED_QT";
				}
				break;

				case Enumerations.BasicRhythmEnum.AV_BLOCK1:
				{
					text = "AV_BLOCK1";
				}
				break;

				case Enumerations.BasicRhythmEnum.AV_BLOCK2I:
				{
					text = "AV_BLOCK2I";
				}
				break;

				case Enumerations.BasicRhythmEnum.AV_BLOCK2II:
				{
					text = "AV_BLOCK2II";
				}
				break;

				case Enumerations.BasicRhythmEnum.AV_BLOCK3:
				{
					text = "AV_BLOCK3";
				}
				break;

				case Enumerations.BasicRhythmEnum.VENTRICULAR_STANDSTILL:
				{
					text = "VENTRICULAR_STANDSTILL";
				}
				break;

				case Enumerations.BasicRhythmEnum.SVT:
				{
					text = "SVT";
				}
				break;

				case Enumerations.BasicRhythmEnum.WANDERING_PACEMAKER:
				{
					text = "WANDERING_PACEMAKER";
				}
				break;

				case Enumerations.BasicRhythmEnum.A_FLUTTER:
				{
					text = "A_FLUTTER";
				}
				break;

				case Enumerations.BasicRhythmEnum.A_FIB:
				{
					text = "A_FIB";
				}
				break;

				case Enumerations.BasicRhythmEnum.JUNCTIONAL_RHYTHM:
				{
					text = "JUNCTIONAL_RHYTHM";
				}
				break;

				case Enumerations.BasicRhythmEnum.ASYSTOLE_IDIOVENTRICULAR:
				{
					text = "ASYSTOLE_IDIOVENTRICULAR";
				}
				break;

				case Enumerations.BasicRhythmEnum.VT:
				{
					text = "VT";
				}
				break;

				case Enumerations.BasicRhythmEnum.TORSADE_DE_POINT:
				{
					text = "TORSADE_DE_POINT";
				}
				break;

				case Enumerations.BasicRhythmEnum.VF:
				{
					text = "VF";
				}
				break;

				case Enumerations.BasicRhythmEnum.ASYSTOLE:
				{
					text = "ASYSTOLE";
				}
				break;

				case Enumerations.BasicRhythmEnum.PACER_VVI:
				{
					text = "PACER_VVI";
				}
				break;

				case Enumerations.BasicRhythmEnum.PACER_DDD:
				{
					text = "PACER_DDD";
				}
				break;

				case Enumerations.BasicRhythmEnum.PACER_VVI_MALE_FUNCTION:
				{
					text = "PACER_VVI_MALE_FUNCTION";
				}
				break;

				default:
				{
					// For example, (BasicRhythmEnum)32 produces "...Enumerations.BasicRhythmEnum
					// [32]". No rhythm is guessed for an out-of-range number.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "BasicRhythmEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// Labels are whole strings, not prefixes. "SINUS" matches only SINUS, and "SINUS_WPW" must
		/// be given in full to reach SINUS_WPW, since a string switch compares complete values.
		/// </summary>
		public static Enumerations.BasicRhythmEnum BasicRhythmEnumFromString (string enumValue) 
		{
			// Collapse runs once, before any label is tried, and the same collapsed string is
			// checked against all 32 labels.
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "SINUS" :
				{
				return Enumerations.BasicRhythmEnum.SINUS;
			}

				case "SINUS_ISCHAEMIA" :
				{
				return Enumerations.BasicRhythmEnum.SINUS_ISCHAEMIA;
			}

				case "SINUS_POST_ISCHAEMIA" :
				{
				return Enumerations.BasicRhythmEnum.SINUS_POST_ISCHAEMIA;
			}

				case "SINUS_AMI_INFERIOR" :
				{
				return Enumerations.BasicRhythmEnum.SINUS_AMI_INFERIOR;
			}

				case "SINUS_AMI_INTERIOR" :
				{
				return Enumerations.BasicRhythmEnum.SINUS_AMI_INTERIOR;
			}

				case "SINUS_AMI_INTERIOR_LATE" :
				{
				return Enumerations.BasicRhythmEnum.SINUS_AMI_INTERIOR_LATE;
			}

				case "SINUS_LBBB" :
				{
				return Enumerations.BasicRhythmEnum.SINUS_LBBB;
			}

				case "SINUS_RBBB" :
				{
				return Enumerations.BasicRhythmEnum.SINUS_RBBB;
			}

				case "SINUS_HYPERTROPHIA" :
				{
				return Enumerations.BasicRhythmEnum.SINUS_HYPERTROPHIA;
			}

				case "HYPER_KALEMIA" :
				{
				return Enumerations.BasicRhythmEnum.HYPER_KALEMIA;
			}

				case "SINUS_WPW" :
				{
				return Enumerations.BasicRhythmEnum.SINUS_WPW;
			}

				case "SINUS_RIGHT_HYPERTROPHIA" :
				{
				return Enumerations.BasicRhythmEnum.SINUS_RIGHT_HYPERTROPHIA;
			}

				case "SINUS_RIGHT_HYPERTROPHIA_STRESSED" :
				{
				return Enumerations.BasicRhythmEnum.SINUS_RIGHT_HYPERTROPHIA_STRESSED;
			}

				case "SINUS_PROLONGED_QT" :
				{
				return Enumerations.BasicRhythmEnum.SINUS_PROLONGED_QT;
			}

				case "AV_BLOCK1" :
				{
				return Enumerations.BasicRhythmEnum.AV_BLOCK1;
			}

				case "AV_BLOCK2I" :
				{
				return Enumerations.BasicRhythmEnum.AV_BLOCK2I;
			}

				case "AV_BLOCK2II" :
				{
				return Enumerations.BasicRhythmEnum.AV_BLOCK2II;
			}

				case "AV_BLOCK3" :
				{
				return Enumerations.BasicRhythmEnum.AV_BLOCK3;
			}

				case "VENTRICULAR_STANDSTILL" :
				{
				return Enumerations.BasicRhythmEnum.VENTRICULAR_STANDSTILL;
			}

				case "SVT" :
				{
				return Enumerations.BasicRhythmEnum.SVT;
			}

				case "WANDERING_PACEMAKER" :
				{
				return Enumerations.BasicRhythmEnum.WANDERING_PACEMAKER;
			}

				case "A_FLUTTER" :
				{
				return Enumerations.BasicRhythmEnum.A_FLUTTER;
			}

				case "A_FIB" :
				{
				return Enumerations.BasicRhythmEnum.A_FIB;
			}

				case "JUNCTIONAL_RHYTHM" :
				{
				return Enumerations.BasicRhythmEnum.JUNCTIONAL_RHYTHM;
			}

				case "ASYSTOLE_IDIOVENTRICULAR" :
				{
				return Enumerations.BasicRhythmEnum.ASYSTOLE_IDIOVENTRICULAR;
			}

				case "VT" :
				{
				return Enumerations.BasicRhythmEnum.VT;
			}

				case "TORSADE_DE_POINT" :
				{
				return Enumerations.BasicRhythmEnum.TORSADE_DE_POINT;
			}

				case "VF" :
				{
				return Enumerations.BasicRhythmEnum.VF;
			}

				case "ASYSTOLE" :
				{
				return Enumerations.BasicRhythmEnum.ASYSTOLE;
			}

				case "PACER_VVI" :
				{
				return Enumerations.BasicRhythmEnum.PACER_VVI;
			}

				case "PACER_DDD" :
				{
				return Enumerations.BasicRhythmEnum.PACER_DDD;
			}

				case "PACER_VVI_MALE_FUNCTION" :
				{
				return Enumerations.BasicRhythmEnum.PACER_VVI_MALE_FUNCTION;
				}

				default:
				{
					// Lower-case or shortened rhythm names such as "sinus" or "AFIB" end here. The
					// LtInvalidValueException propagates to the caller; nothing is logged or
					// substituted in this method.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "BasicRhythmEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Lists all 32 texts, from "SINUS" to "PACER_VVI_MALE_FUNCTION", in value order. That
		/// order matches the declaration order because the values run 0 to 31 without gaps.
		/// </summary>
		public static StringCollection BasicRhythmEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.BasicRhythmEnum);
			// A value with no case in BasicRhythmEnumToString would make this loop throw partway
			// through, and the caller would get no partial list.
			foreach( Enumerations.BasicRhythmEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (BasicRhythmEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// MALE, FEMALE and OTHER map to the same words, so (SexEnum)1 gives "FEMALE". A number
		/// outside 0 to 2 throws.
		/// </summary>
		public static string SexEnumToString (Enumerations.SexEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.SexEnum.MALE:
				{
					text = "MALE";
				}
				break;

				case Enumerations.SexEnum.FEMALE:
				{
					text = "FEMALE";
				}
				break;

				case Enumerations.SexEnum.OTHER:
				{
					text = "OTHER";
				}
				break;

				default:
				{
					// Like the other converters, this one offers no neutral fallback text. An
					// undefined number always becomes an exception.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "SexEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "FEMALE" returns SexEnum.FEMALE. "Female" or "F" throws, because no label is shortened
		/// or case-folded.
		/// </summary>
		public static Enumerations.SexEnum SexEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "MALE" :
				{
				return Enumerations.SexEnum.MALE;
			}

				case "FEMALE" :
				{
				return Enumerations.SexEnum.FEMALE;
			}

				case "OTHER" :
				{
				return Enumerations.SexEnum.OTHER;
				}

				default:
				{
					// The raw argument appears in brackets, so an input like "f" is reported
					// exactly as received.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "SexEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "MALE", "FEMALE", "OTHER".
		/// </summary>
		public static StringCollection SexEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.SexEnum);
			foreach( Enumerations.SexEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (SexEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Only names the unit and converts nothing: CM (0) gives "CM" and INCH (1) gives "INCH".
		/// Any other number, such as (HeightUnitEnum)2, throws.
		/// </summary>
		public static string HeightUnitEnumToString (Enumerations.HeightUnitEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.HeightUnitEnum.CM:
				{
					text = "CM";
				}
				break;

				case Enumerations.HeightUnitEnum.INCH:
				{
					text = "INCH";
				}
				break;

				default:
				{
					// A value from an integer cast, such as (HeightUnitEnum)2, is reported with
					// its number, "[2]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "HeightUnitEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// Accepts "CM" and "INCH" only. Plural or shortened forms such as "INCHES" or "IN", and
		/// lower-case "cm", throw.
		/// </summary>
		public static Enumerations.HeightUnitEnum HeightUnitEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "CM" :
				{
				return Enumerations.HeightUnitEnum.CM;
			}

				case "INCH" :
				{
				return Enumerations.HeightUnitEnum.INCH;
				}

				default:
				{
					// No default unit is assumed for unknown text. The exception carries the
					// rejected input instead.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "HeightUnitEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Always returns two entries, "CM" then "INCH".
		/// </summary>
		public static StringCollection HeightUnitEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.HeightUnitEnum);
			foreach( Enumerations.HeightUnitEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (HeightUnitEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Five values, 0 to 4, map to "SET_ABSOLUTE", "SET_ADD", "SET_SUB", "SET_MUL" and
		/// "SET_DIV". For example, (SetTypeEnum)4 gives "SET_DIV" and (SetTypeEnum)5 throws. No
		/// arithmetic is done here; the method only names the value.
		/// </summary>
		public static string SetTypeEnumToString (Enumerations.SetTypeEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.SetTypeEnum.SET_ABSOLUTE:
				{
					text = "SET_ABSOLUTE";
				}
				break;

				case Enumerations.SetTypeEnum.SET_ADD:
				{
					text = "SET_ADD";
				}
				break;

				case Enumerations.SetTypeEnum.SET_SUB:
				{
					text = "SET_SUB";
				}
				break;

				case Enumerations.SetTypeEnum.SET_MUL:
				{
					text = "SET_MUL";
				}
				break;

				case Enumerations.SetTypeEnum.SET_DIV:
				{
					text = "SET_DIV";
				}
				break;

				default:
				{
					// The default branch also catches numbers that are valid in larger enums of
					// this class, because each switch knows only its own enum's values.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "SetTypeEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// The "SET_" prefix is part of every label, so "ADD" alone is rejected while "SET_ADD"
		/// returns SET_ADD.
		/// </summary>
		public static Enumerations.SetTypeEnum SetTypeEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "SET_ABSOLUTE" :
				{
				return Enumerations.SetTypeEnum.SET_ABSOLUTE;
			}

				case "SET_ADD" :
				{
				return Enumerations.SetTypeEnum.SET_ADD;
			}

				case "SET_SUB" :
				{
				return Enumerations.SetTypeEnum.SET_SUB;
			}

				case "SET_MUL" :
				{
				return Enumerations.SetTypeEnum.SET_MUL;
			}

				case "SET_DIV" :
				{
				return Enumerations.SetTypeEnum.SET_DIV;
				}

				default:
				{
					// A symbol such as "+" or "*" has no case and ends here.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "SetTypeEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns the five texts in value order, with "SET_ABSOLUTE" first and "SET_DIV" last.
		/// </summary>
		public static StringCollection SetTypeEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.SetTypeEnum);
			foreach( Enumerations.SetTypeEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (SetTypeEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// NONE (0) through PAC_PJC (4) map to texts equal to their names, underscores kept, so
		/// ExtraSystoleEnum.PVC_R_ON_T gives "PVC_R_ON_T".
		/// </summary>
		public static string ExtraSystoleEnumToString (Enumerations.ExtraSystoleEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.ExtraSystoleEnum.NONE:
				{
					text = "NONE";
				}
				break;

				case Enumerations.ExtraSystoleEnum.UNIFOCAL_PVC:
				{
					text = "UNIFOCAL_PVC";
				}
				break;

				case Enumerations.ExtraSystoleEnum.COUPLED_PVC:
				{
					text = "COUPLED_PVC";
				}
				break;

				case Enumerations.ExtraSystoleEnum.PVC_R_ON_T:
				{
					text = "PVC_R_ON_T";
				}
				break;

				case Enumerations.ExtraSystoleEnum.PAC_PJC:
				{
					text = "PAC_PJC";
				}
				break;

				default:
				{
					// For example, (ExtraSystoleEnum)5 is reported as "[5]". The highest defined
					// value is 4.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "ExtraSystoleEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "NONE" is an ordinary label that returns ExtraSystoleEnum.NONE; it does not mean the
		/// input was missing. Text that differs in case or separators, such as "PVC R ON T",
		/// throws.
		/// </summary>
		public static Enumerations.ExtraSystoleEnum ExtraSystoleEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "NONE" :
				{
				return Enumerations.ExtraSystoleEnum.NONE;
			}

				case "UNIFOCAL_PVC" :
				{
				return Enumerations.ExtraSystoleEnum.UNIFOCAL_PVC;
			}

				case "COUPLED_PVC" :
				{
				return Enumerations.ExtraSystoleEnum.COUPLED_PVC;
			}

				case "PVC_R_ON_T" :
				{
				return Enumerations.ExtraSystoleEnum.PVC_R_ON_T;
			}

				case "PAC_PJC" :
				{
				return Enumerations.ExtraSystoleEnum.PAC_PJC;
				}

				default:
				{
					// Unmatched text is never mapped to NONE. The exception is the only result for
					// it.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "ExtraSystoleEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "NONE", "UNIFOCAL_PVC", "COUPLED_PVC", "PVC_R_ON_T", "PAC_PJC".
		/// </summary>
		public static StringCollection ExtraSystoleEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.ExtraSystoleEnum);
			foreach( Enumerations.ExtraSystoleEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (ExtraSystoleEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Eleven values, NORMAL (0) to NO_SOUND (10), map to their own names. For example,
		/// (LungSoundEnum)7 gives "RHONCHI" and (LungSoundEnum)11 throws.
		/// </summary>
		public static string LungSoundEnumToString (Enumerations.LungSoundEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.LungSoundEnum.NORMAL:
				{
					text = "NORMAL";
				}
				break;

				case Enumerations.LungSoundEnum.COARSE_CRACKLES:
				{
					text = "COARSE_CRACKLES";
				}
				break;

				case Enumerations.LungSoundEnum.MEDIUM_CRACKLES:
				{
					text = "MEDIUM_CRACKLES";
				}
				break;

				case Enumerations.LungSoundEnum.FINE_CRACKLES:
				{
					text = "FINE_CRACKLES";
				}
				break;

				case Enumerations.LungSoundEnum.PLEURAL_RUB:
				{
					text = "PLEURAL_RUB";
				}
				break;

				case Enumerations.LungSoundEnum.PNEUMONIA:
				{
					text = "PNEUMONIA";
				}
				break;

				case Enumerations.LungSoundEnum.GURGLING_RHONCHI:
				{
					text = "GURGLING_RHONCHI";
				}
				break;

				case Enumerations.LungSoundEnum.RHONCHI:
				{
					text = "RHONCHI";
				}
				break;

				case Enumerations.LungSoundEnum.STRIDOR:
				{
					text = "STRIDOR";
				}
				break;

				case Enumerations.LungSoundEnum.WHEEZES:
				{
					text = "WHEEZES";
				}
				break;

				case Enumerations.LungSoundEnum.NO_SOUND:
				{
					text = "NO_SOUND";
				}
				break;

				default:
				{
					// The message says LungSoundEnum, which separates this failure from
					// HeartSoundEnum or BowelSoundEnum failures that involve the same texts
					// "NORMAL" and "NO_SOUND".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "LungSoundEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "RHONCHI" and "GURGLING_RHONCHI" are separate labels matched as whole strings, so one
		/// never resolves to the other. "NORMAL" and "NO_SOUND" here give LungSoundEnum members,
		/// not their namesakes in the other sound enums.
		/// </summary>
		public static Enumerations.LungSoundEnum LungSoundEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "NORMAL" :
				{
				return Enumerations.LungSoundEnum.NORMAL;
			}

				case "COARSE_CRACKLES" :
				{
				return Enumerations.LungSoundEnum.COARSE_CRACKLES;
			}

				case "MEDIUM_CRACKLES" :
				{
				return Enumerations.LungSoundEnum.MEDIUM_CRACKLES;
			}

				case "FINE_CRACKLES" :
				{
				return Enumerations.LungSoundEnum.FINE_CRACKLES;
			}

				case "PLEURAL_RUB" :
				{
				return Enumerations.LungSoundEnum.PLEURAL_RUB;
			}

				case "PNEUMONIA" :
				{
				return Enumerations.LungSoundEnum.PNEUMONIA;
			}

				case "GURGLING_RHONCHI" :
				{
				return Enumerations.LungSoundEnum.GURGLING_RHONCHI;
			}

				case "RHONCHI" :
				{
				return Enumerations.LungSoundEnum.RHONCHI;
			}

				case "STRIDOR" :
				{
				return Enumerations.LungSoundEnum.STRIDOR;
			}

				case "WHEEZES" :
				{
				return Enumerations.LungSoundEnum.WHEEZES;
			}

				case "NO_SOUND" :
				{
				return Enumerations.LungSoundEnum.NO_SOUND;
				}

				default:
				{
					// Raised for any text outside the eleven labels, including lower-case forms of
					// valid ones.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "LungSoundEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns the 11 texts, from "NORMAL" to "NO_SOUND", in value order.
		/// </summary>
		public static StringCollection LungSoundEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.LungSoundEnum);
			foreach( Enumerations.LungSoundEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (LungSoundEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// OFF (0), NORMAL (1), POLYURIA (2) and MICTURITION (3) map to the same words, so
		/// (UrineFlowEnum)0 gives "OFF".
		/// </summary>
		public static string UrineFlowEnumToString (Enumerations.UrineFlowEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.UrineFlowEnum.OFF:
				{
					text = "OFF";
				}
				break;

				case Enumerations.UrineFlowEnum.NORMAL:
				{
					text = "NORMAL";
				}
				break;

				case Enumerations.UrineFlowEnum.POLYURIA:
				{
					text = "POLYURIA";
				}
				break;

				case Enumerations.UrineFlowEnum.MICTURITION:
				{
					text = "MICTURITION";
				}
				break;

				default:
				{
					// Numbers of 4 and above, or negative numbers, are reported here with their
					// digits.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "UrineFlowEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "OFF" returns UrineFlowEnum.OFF, which shares only its text with OnOffEnum.OFF. The two
		/// have different numbers, 0 here and 1 there, so casting one to the other does not keep
		/// the meaning.
		/// </summary>
		public static Enumerations.UrineFlowEnum UrineFlowEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "OFF" :
				{
				return Enumerations.UrineFlowEnum.OFF;
			}

				case "NORMAL" :
				{
				return Enumerations.UrineFlowEnum.NORMAL;
			}

				case "POLYURIA" :
				{
				return Enumerations.UrineFlowEnum.POLYURIA;
			}

				case "MICTURITION" :
				{
				return Enumerations.UrineFlowEnum.MICTURITION;
				}

				default:
				{
					// Unknown text is not read as OFF. The call throws instead.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "UrineFlowEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "OFF", "NORMAL", "POLYURIA", "MICTURITION".
		/// </summary>
		public static StringCollection UrineFlowEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.UrineFlowEnum);
			foreach( Enumerations.UrineFlowEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (UrineFlowEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// ON is 0 and OFF is 1, so (OnOffEnum)0 gives "ON". A bool converted to int gives 1 for
		/// true, which casts to OFF, so such a conversion inverts the meaning; the named members
		/// avoid that.
		/// </summary>
		public static string OnOffEnumToString (Enumerations.OnOffEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.OnOffEnum.ON:
				{
					text = "ON";
				}
				break;

				case Enumerations.OnOffEnum.OFF:
				{
					text = "OFF";
				}
				break;

				default:
				{
					// Only 0 and 1 are defined. (OnOffEnum)2 is reported as "[2]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "OnOffEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// Only "ON" and "OFF" are accepted. "TRUE", "1" or "On" throw.
		/// </summary>
		public static Enumerations.OnOffEnum OnOffEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "ON" :
				{
				return Enumerations.OnOffEnum.ON;
			}

				case "OFF" :
				{
				return Enumerations.OnOffEnum.OFF;
				}

				default:
				{
					// There is no bool-like fallback. Any text other than the two labels ends
					// here.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "OnOffEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "ON" first, then "OFF", because ON has the lower value.
		/// </summary>
		public static StringCollection OnOffEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.OnOffEnum);
			foreach( Enumerations.OnOffEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (OnOffEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// NOT_APPLICABLE (0), CORRECT (1) and WRONG (2) map to their names, so
		/// CorrectnessEnum.WRONG gives "WRONG".
		/// </summary>
		public static string CorrectnessEnumToString (Enumerations.CorrectnessEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.CorrectnessEnum.NOT_APPLICABLE:
				{
					text = "NOT_APPLICABLE";
				}
				break;

				case Enumerations.CorrectnessEnum.CORRECT:
				{
					text = "CORRECT";
				}
				break;

				case Enumerations.CorrectnessEnum.WRONG:
				{
					text = "WRONG";
				}
				break;

				default:
				{
					// An undefined number is never written as CORRECT or WRONG. It throws here.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "CorrectnessEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "NOT_APPLICABLE" needs its underscore. "N/A" or "NOT APPLICABLE" throws.
		/// </summary>
		public static Enumerations.CorrectnessEnum CorrectnessEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "NOT_APPLICABLE" :
				{
				return Enumerations.CorrectnessEnum.NOT_APPLICABLE;
			}

				case "CORRECT" :
				{
				return Enumerations.CorrectnessEnum.CORRECT;
			}

				case "WRONG" :
				{
				return Enumerations.CorrectnessEnum.WRONG;
				}

				default:
				{
					// Raised for unknown text; no member is assumed for it.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "CorrectnessEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "NOT_APPLICABLE", "CORRECT", "WRONG".
		/// </summary>
		public static StringCollection CorrectnessEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.CorrectnessEnum);
			foreach( Enumerations.CorrectnessEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (CorrectnessEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Five values, 0 to 4, and the two one-sided states name the right eye first. For example,
		/// (EyelidStatusEnum)3 gives "RIGHT_OPEN_LEFT_CLOSED" and 4 gives "RIGHT_CLOSED_LEFT_OPEN".
		/// </summary>
		public static string EyelidStatusEnumToString (Enumerations.EyelidStatusEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.EyelidStatusEnum.CLOSED:
				{
					text = "CLOSED";
				}
				break;

				case Enumerations.EyelidStatusEnum.HALF_OPEN:
				{
					text = "HALF_OPEN";
				}
				break;

				case Enumerations.EyelidStatusEnum.WIDE_OPEN:
				{
					text = "WIDE_OPEN";
				}
				break;

				case Enumerations.EyelidStatusEnum.RIGHT_OPEN_LEFT_CLOSED:
				{
					text = "RIGHT_OPEN_LEFT_CLOSED";
				}
				break;

				case Enumerations.EyelidStatusEnum.RIGHT_CLOSED_LEFT_OPEN:
				{
					text = "RIGHT_CLOSED_LEFT_OPEN";
				}
				break;

				default:
				{
					// Numbers above 4 end here. The two one-sided states are the highest defined
					// values.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "EyelidStatusEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// The side order in the label matters. "LEFT_CLOSED_RIGHT_OPEN" has no case and throws,
		/// even though it describes the same state as value 3.
		/// </summary>
		public static Enumerations.EyelidStatusEnum EyelidStatusEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "CLOSED" :
				{
				return Enumerations.EyelidStatusEnum.CLOSED;
			}

				case "HALF_OPEN" :
				{
				return Enumerations.EyelidStatusEnum.HALF_OPEN;
			}

				case "WIDE_OPEN" :
				{
				return Enumerations.EyelidStatusEnum.WIDE_OPEN;
			}

				case "RIGHT_OPEN_LEFT_CLOSED" :
				{
				return Enumerations.EyelidStatusEnum.RIGHT_OPEN_LEFT_CLOSED;
			}

				case "RIGHT_CLOSED_LEFT_OPEN" :
				{
				return Enumerations.EyelidStatusEnum.RIGHT_CLOSED_LEFT_OPEN;
				}

				default:
				{
					// The message quotes the input as given, so a swapped side order is easy to
					// spot in it.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "EyelidStatusEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "CLOSED", "HALF_OPEN", "WIDE_OPEN", "RIGHT_OPEN_LEFT_CLOSED",
		/// "RIGHT_CLOSED_LEFT_OPEN".
		/// </summary>
		public static StringCollection EyelidStatusEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.EyelidStatusEnum);
			foreach( Enumerations.EyelidStatusEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (EyelidStatusEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Seven values: OFF (0), INFREQUENTLY, NORMAL, FREQUENTLY (3), then ONE_LEFT, ONE_RIGHT
		/// and ONE_BOTH (4 to 6). For example, (EyeBlinkRateEnum)6 gives "ONE_BOTH".
		/// </summary>
		public static string EyeBlinkRateEnumToString (Enumerations.EyeBlinkRateEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.EyeBlinkRateEnum.OFF:
				{
					text = "OFF";
				}
				break;

				case Enumerations.EyeBlinkRateEnum.INFREQUENTLY:
				{
					text = "INFREQUENTLY";
				}
				break;

				case Enumerations.EyeBlinkRateEnum.NORMAL:
				{
					text = "NORMAL";
				}
				break;

				case Enumerations.EyeBlinkRateEnum.FREQUENTLY:
				{
					text = "FREQUENTLY";
				}
				break;

				case Enumerations.EyeBlinkRateEnum.ONE_LEFT:
				{
					text = "ONE_LEFT";
				}
				break;

				case Enumerations.EyeBlinkRateEnum.ONE_RIGHT:
				{
					text = "ONE_RIGHT";
				}
				break;

				case Enumerations.EyeBlinkRateEnum.ONE_BOTH:
				{
					text = "ONE_BOTH";
				}
				break;

				default:
				{
					// (EyeBlinkRateEnum)7 or higher lands here with its number in the message.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "EyeBlinkRateEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "OFF" and "NORMAL" resolve to EyeBlinkRateEnum members. NORMAL is 2 here, not 1 as in
		/// UrineFlowEnum, so the same text carries a different number in each enum.
		/// </summary>
		public static Enumerations.EyeBlinkRateEnum EyeBlinkRateEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "OFF" :
				{
				return Enumerations.EyeBlinkRateEnum.OFF;
			}

				case "INFREQUENTLY" :
				{
				return Enumerations.EyeBlinkRateEnum.INFREQUENTLY;
			}

				case "NORMAL" :
				{
				return Enumerations.EyeBlinkRateEnum.NORMAL;
			}

				case "FREQUENTLY" :
				{
				return Enumerations.EyeBlinkRateEnum.FREQUENTLY;
			}

				case "ONE_LEFT" :
				{
				return Enumerations.EyeBlinkRateEnum.ONE_LEFT;
			}

				case "ONE_RIGHT" :
				{
				return Enumerations.EyeBlinkRateEnum.ONE_RIGHT;
			}

				case "ONE_BOTH" :
				{
				return Enumerations.EyeBlinkRateEnum.ONE_BOTH;
				}

				default:
				{
					// Any text outside the seven labels ends here, such as "ONE" without a side.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "EyeBlinkRateEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns the seven texts, "OFF" first and "ONE_BOTH" last.
		/// </summary>
		public static StringCollection EyeBlinkRateEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.EyeBlinkRateEnum);
			foreach( Enumerations.EyeBlinkRateEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (EyeBlinkRateEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// LIMP (0), TONE (1), MOTION (2) and SEIZURE (3) map to their names, so
		/// (MuscleToneTypeEnum)2 gives "MOTION".
		/// </summary>
		public static string MuscleToneTypeEnumToString (Enumerations.MuscleToneTypeEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.MuscleToneTypeEnum.LIMP:
				{
					text = "LIMP";
				}
				break;

				case Enumerations.MuscleToneTypeEnum.TONE:
				{
					text = "TONE";
				}
				break;

				case Enumerations.MuscleToneTypeEnum.MOTION:
				{
					text = "MOTION";
				}
				break;

				case Enumerations.MuscleToneTypeEnum.SEIZURE:
				{
					text = "SEIZURE";
				}
				break;

				default:
				{
					// For example, (MuscleToneTypeEnum)4 is reported as "[4]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "MuscleToneTypeEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "TONE" must stand alone. "MUSCLE_TONE" or "Tone" throws.
		/// </summary>
		public static Enumerations.MuscleToneTypeEnum MuscleToneTypeEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "LIMP" :
				{
				return Enumerations.MuscleToneTypeEnum.LIMP;
			}

				case "TONE" :
				{
				return Enumerations.MuscleToneTypeEnum.TONE;
			}

				case "MOTION" :
				{
				return Enumerations.MuscleToneTypeEnum.MOTION;
			}

				case "SEIZURE" :
				{
				return Enumerations.MuscleToneTypeEnum.SEIZURE;
				}

				default:
				{
					// Unknown text never becomes LIMP, even though LIMP is the 0 value.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "MuscleToneTypeEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "LIMP", "TONE", "MOTION", "SEIZURE".
		/// </summary>
		public static StringCollection MuscleToneTypeEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.MuscleToneTypeEnum);
			foreach( Enumerations.MuscleToneTypeEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (MuscleToneTypeEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Seventeen values, 0 to 16. For example, (HeartSoundEnum)7 gives "OS70" and NO_SOUND (16)
		/// gives "NO_SOUND". Texts copy the member names character for character, digits included.
		/// </summary>
		public static string HeartSoundEnumToString (Enumerations.HeartSoundEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.HeartSoundEnum.NORMAL:
				{
					text = "NORMAL";
				}
				break;

				case Enumerations.HeartSoundEnum.AORTIC_STENOSIS:
				{
					text = "AORTIC_STENOSIS";
				}
				break;

				case Enumerations.HeartSoundEnum.AUSTIN_FLINT_MURMUR:
				{
					text = "AUSTIN_FLINT_MURMUR";
				}
				break;

				case Enumerations.HeartSoundEnum.FRICTION_RUB:
				{
					text = "FRICTION_RUB";
				}
				break;

				case Enumerations.HeartSoundEnum.MITRAL_VALVE_PROLAPSE:
				{
					text = "MITRAL_VALVE_PROLAPSE";
				}
				break;

				case Enumerations.HeartSoundEnum.SYSTOLIC_MURMUR:
				{
					text = "SYSTOLIC_MURMUR";
				}
				break;

				case Enumerations.HeartSoundEnum.DIASTOLIC_MURMUR:
				{
					text = "DIASTOLIC_MURMUR";
				}
				break;

				case Enumerations.HeartSoundEnum.OS70:
				{
					text = "OS70";
				}
				break;

				case Enumerations.HeartSoundEnum.STILLS_MURMUR:
				{
					text = "STILLS_MURMUR";
				}
				break;

				case Enumerations.HeartSoundEnum.VENTRICULAR_SEPTAL_DEFECT:
				{
					text = "VENTRICULAR_SEPTAL_DEFECT";
				}
				break;

				case Enumerations.HeartSoundEnum.ATRIAL_SEPTAL_DEFECT:
				{
					text = "ATRIAL_SEPTAL_DEFECT";
				}
				break;

				case Enumerations.HeartSoundEnum.PULMONARY_STENOSIS:
				{
					text = "PULMONARY_STENOSIS";
				}
				break;

				case Enumerations.HeartSoundEnum.HOLOSYSTOLIC_MURMUR:
				{
					text = "HOLOSYSTOLIC_MURMUR";
				}
				break;

				case Enumerations.HeartSoundEnum.EARLY_SYSTOLIC_MURMUR:
				{
					text = "EARLY_SYSTOLIC_MURMUR";
				}
				break;

				case Enumerations.HeartSoundEnum.GALLOP:
				{
					text = "GALLOP";
				}
				break;

				case Enumerations.HeartSoundEnum.CONTINOUS_MURMUR:
				{
					text = "CONTINOUS_MURMUR";
				}
				break;

				case Enumerations.HeartSoundEnum.NO_SOUND:
				{
					text = "NO_SOUND";
				}
				break;

				default:
				{
					// The highest defined value is 16, so (HeartSoundEnum)17 is reported here.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "HeartSoundEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// Each label must match exactly as written in the case list. "OS70" contains digits and
		/// "CONTINOUS_MURMUR" is spelled as shown, and any other spelling of either throws.
		/// </summary>
		public static Enumerations.HeartSoundEnum HeartSoundEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "NORMAL" :
				{
				return Enumerations.HeartSoundEnum.NORMAL;
			}

				case "AORTIC_STENOSIS" :
				{
				return Enumerations.HeartSoundEnum.AORTIC_STENOSIS;
			}

				case "AUSTIN_FLINT_MURMUR" :
				{
				return Enumerations.HeartSoundEnum.AUSTIN_FLINT_MURMUR;
			}

				case "FRICTION_RUB" :
				{
				return Enumerations.HeartSoundEnum.FRICTION_RUB;
			}

				case "MITRAL_VALVE_PROLAPSE" :
				{
				return Enumerations.HeartSoundEnum.MITRAL_VALVE_PROLAPSE;
			}

				case "SYSTOLIC_MURMUR" :
				{
				return Enumerations.HeartSoundEnum.SYSTOLIC_MURMUR;
			}

				case "DIASTOLIC_MURMUR" :
				{
				return Enumerations.HeartSoundEnum.DIASTOLIC_MURMUR;
			}

				case "OS70" :
				{
				return Enumerations.HeartSoundEnum.OS70;
			}

				case "STILLS_MURMUR" :
				{
				return Enumerations.HeartSoundEnum.STILLS_MURMUR;
			}

				case "VENTRICULAR_SEPTAL_DEFECT" :
				{
				return Enumerations.HeartSoundEnum.VENTRICULAR_SEPTAL_DEFECT;
			}

				case "ATRIAL_SEPTAL_DEFECT" :
				{
				return Enumerations.HeartSoundEnum.ATRIAL_SEPTAL_DEFECT;
			}

				case "PULMONARY_STENOSIS" :
				{
				return Enumerations.HeartSoundEnum.PULMONARY_STENOSIS;
			}

				case "HOLOSYSTOLIC_MURMUR" :
				{
				return Enumerations.HeartSoundEnum.HOLOSYSTOLIC_MURMUR;
			}

				case "EARLY_SYSTOLIC_MURMUR" :
				{
				return Enumerations.HeartSoundEnum.EARLY_SYSTOLIC_MURMUR;
			}

				case "GALLOP" :
				{
				return Enumerations.HeartSoundEnum.GALLOP;
			}

				case "CONTINOUS_MURMUR" :
				{
				return Enumerations.HeartSoundEnum.CONTINOUS_MURMUR;
			}

				case "NO_SOUND" :
				{
				return Enumerations.HeartSoundEnum.NO_SOUND;
				}

				default:
				{
					// Raised for unknown text, including HeartSoundEnum member names written in
					// lower case.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "HeartSoundEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns the 17 texts, from "NORMAL" to "NO_SOUND", in value order.
		/// </summary>
		public static StringCollection HeartSoundEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.HeartSoundEnum);
			foreach( Enumerations.HeartSoundEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (HeartSoundEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// CHECKBOX (0), RADIOBUTTON (1) and PREDEFINED (2) map to their names, so
		/// (CompositeTypeEnum)1 gives "RADIOBUTTON" as one word.
		/// </summary>
		public static string CompositeTypeEnumToString (Enumerations.CompositeTypeEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.CompositeTypeEnum.CHECKBOX:
				{
					text = "CHECKBOX";
				}
				break;

				case Enumerations.CompositeTypeEnum.RADIOBUTTON:
				{
					text = "RADIOBUTTON";
				}
				break;

				case Enumerations.CompositeTypeEnum.PREDEFINED:
				{
					text = "PREDEFINED";
				}
				break;

				default:
				{
					// For example, (CompositeTypeEnum)3 is reported as "[3]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "CompositeTypeEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "RADIO_BUTTON" with an underscore is not a label and throws. Only "RADIOBUTTON" matches.
		/// </summary>
		public static Enumerations.CompositeTypeEnum CompositeTypeEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "CHECKBOX" :
				{
				return Enumerations.CompositeTypeEnum.CHECKBOX;
			}

				case "RADIOBUTTON" :
				{
				return Enumerations.CompositeTypeEnum.RADIOBUTTON;
			}

				case "PREDEFINED" :
				{
				return Enumerations.CompositeTypeEnum.PREDEFINED;
				}

				default:
				{
					// No member is chosen for unknown text; the exception is the only outcome.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "CompositeTypeEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "CHECKBOX", "RADIOBUTTON", "PREDEFINED".
		/// </summary>
		public static StringCollection CompositeTypeEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.CompositeTypeEnum);
			foreach( Enumerations.CompositeTypeEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (CompositeTypeEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// OFF (0), TONIC_CLONIC (1) and TONIC (2) map to their names, so (ConvulsionTypeEnum)2
		/// gives "TONIC".
		/// </summary>
		public static string ConvulsionTypeEnumToString (Enumerations.ConvulsionTypeEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.ConvulsionTypeEnum.OFF:
				{
					text = "OFF";
				}
				break;

				case Enumerations.ConvulsionTypeEnum.TONIC_CLONIC:
				{
					text = "TONIC_CLONIC";
				}
				break;

				case Enumerations.ConvulsionTypeEnum.TONIC:
				{
					text = "TONIC";
				}
				break;

				default:
				{
					// For example, (ConvulsionTypeEnum)3 is reported as "[3]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "ConvulsionTypeEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "TONIC" and "TONIC_CLONIC" are distinct whole-string labels, so neither one matches the
		/// other.
		/// </summary>
		public static Enumerations.ConvulsionTypeEnum ConvulsionTypeEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "OFF" :
				{
				return Enumerations.ConvulsionTypeEnum.OFF;
			}

				case "TONIC_CLONIC" :
				{
				return Enumerations.ConvulsionTypeEnum.TONIC_CLONIC;
			}

				case "TONIC" :
				{
				return Enumerations.ConvulsionTypeEnum.TONIC;
				}

				default:
				{
					// "TONIC-CLONIC" with a hyphen has no case and ends here.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "ConvulsionTypeEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "OFF", "TONIC_CLONIC", "TONIC". The longer label comes first because it has the
		/// lower value.
		/// </summary>
		public static StringCollection ConvulsionTypeEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.ConvulsionTypeEnum);
			foreach( Enumerations.ConvulsionTypeEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (ConvulsionTypeEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Values 0 to 4, and the one-sided members put the right eye first. For example,
		/// (EyeLightSensitivityEnum)3 gives "RIGHT_DIRECT_ONLY_LEFT_NONE".
		/// </summary>
		public static string EyeLightSensitivityEnumToString (Enumerations.EyeLightSensitivityEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.EyeLightSensitivityEnum.NONE:
				{
					text = "NONE";
				}
				break;

				case Enumerations.EyeLightSensitivityEnum.NORMAL:
				{
					text = "NORMAL";
				}
				break;

				case Enumerations.EyeLightSensitivityEnum.SLOW:
				{
					text = "SLOW";
				}
				break;

				case Enumerations.EyeLightSensitivityEnum.RIGHT_DIRECT_ONLY_LEFT_NONE:
				{
					text = "RIGHT_DIRECT_ONLY_LEFT_NONE";
				}
				break;

				case Enumerations.EyeLightSensitivityEnum.RIGHT_NONE_LEFT_DIRECT_ONLY:
				{
					text = "RIGHT_NONE_LEFT_DIRECT_ONLY";
				}
				break;

				default:
				{
					// Numbers above 4 end here with their digits in the message.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "EyeLightSensitivityEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "NONE" and "NORMAL" are separate labels, with NONE at 0 and NORMAL at 1. Both are plain
		/// members and do not mean the input was missing.
		/// </summary>
		public static Enumerations.EyeLightSensitivityEnum EyeLightSensitivityEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "NONE" :
				{
				return Enumerations.EyeLightSensitivityEnum.NONE;
			}

				case "NORMAL" :
				{
				return Enumerations.EyeLightSensitivityEnum.NORMAL;
			}

				case "SLOW" :
				{
				return Enumerations.EyeLightSensitivityEnum.SLOW;
			}

				case "RIGHT_DIRECT_ONLY_LEFT_NONE" :
				{
				return Enumerations.EyeLightSensitivityEnum.RIGHT_DIRECT_ONLY_LEFT_NONE;
			}

				case "RIGHT_NONE_LEFT_DIRECT_ONLY" :
				{
				return Enumerations.EyeLightSensitivityEnum.RIGHT_NONE_LEFT_DIRECT_ONLY;
				}

				default:
				{
					// A label with the sides swapped, such as "LEFT_NONE_RIGHT_DIRECT_ONLY", has
					// no case and throws.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "EyeLightSensitivityEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "NONE", "NORMAL", "SLOW" and the two one-sided texts, in value order.
		/// </summary>
		public static StringCollection EyeLightSensitivityEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.EyeLightSensitivityEnum);
			foreach( Enumerations.EyeLightSensitivityEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (EyeLightSensitivityEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// OFF (0), SHALLOW, NORMAL (2), DEEP and IRREGULAR (4) map to their names, so
		/// (ChestRiseEnum)3 gives "DEEP".
		/// </summary>
		public static string ChestRiseEnumToString (Enumerations.ChestRiseEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.ChestRiseEnum.OFF:
				{
					text = "OFF";
				}
				break;

				case Enumerations.ChestRiseEnum.SHALLOW:
				{
					text = "SHALLOW";
				}
				break;

				case Enumerations.ChestRiseEnum.NORMAL:
				{
					text = "NORMAL";
				}
				break;

				case Enumerations.ChestRiseEnum.DEEP:
				{
					text = "DEEP";
				}
				break;

				case Enumerations.ChestRiseEnum.IRREGULAR:
				{
					text = "IRREGULAR";
				}
				break;

				default:
				{
					// For example, (ChestRiseEnum)5 is reported as "[5]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "ChestRiseEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// Only the five upper-case words match: "DEEP" returns DEEP, while "deep" throws.
		/// </summary>
		public static Enumerations.ChestRiseEnum ChestRiseEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "OFF" :
				{
				return Enumerations.ChestRiseEnum.OFF;
			}

				case "SHALLOW" :
				{
				return Enumerations.ChestRiseEnum.SHALLOW;
			}

				case "NORMAL" :
				{
				return Enumerations.ChestRiseEnum.NORMAL;
			}

				case "DEEP" :
				{
				return Enumerations.ChestRiseEnum.DEEP;
			}

				case "IRREGULAR" :
				{
				return Enumerations.ChestRiseEnum.IRREGULAR;
				}

				default:
				{
					// Unknown text never falls back to NORMAL or OFF.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "ChestRiseEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "OFF", "SHALLOW", "NORMAL", "DEEP", "IRREGULAR".
		/// </summary>
		public static StringCollection ChestRiseEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.ChestRiseEnum);
			foreach( Enumerations.ChestRiseEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (ChestRiseEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// NORMAL (0), RETRACTION (1) and SEESAW (2) map to their names, so (BreathingPatternEnum)2
		/// gives "SEESAW" as one word.
		/// </summary>
		public static string BreathingPatternEnumToString (Enumerations.BreathingPatternEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.BreathingPatternEnum.NORMAL:
				{
					text = "NORMAL";
				}
				break;

				case Enumerations.BreathingPatternEnum.RETRACTION:
				{
					text = "RETRACTION";
				}
				break;

				case Enumerations.BreathingPatternEnum.SEESAW:
				{
					text = "SEESAW";
				}
				break;

				default:
				{
					// For example, (BreathingPatternEnum)3 is reported as "[3]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "BreathingPatternEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "SEE_SAW" or "SEE SAW" has no case and throws. "SEESAW" is the only spelling accepted.
		/// </summary>
		public static Enumerations.BreathingPatternEnum BreathingPatternEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "NORMAL" :
				{
				return Enumerations.BreathingPatternEnum.NORMAL;
			}

				case "RETRACTION" :
				{
				return Enumerations.BreathingPatternEnum.RETRACTION;
			}

				case "SEESAW" :
				{
				return Enumerations.BreathingPatternEnum.SEESAW;
				}

				default:
				{
					// The exception carries the original text, so a split spelling shows up in the
					// message.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "BreathingPatternEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "NORMAL", "RETRACTION", "SEESAW".
		/// </summary>
		public static StringCollection BreathingPatternEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.BreathingPatternEnum);
			foreach( Enumerations.BreathingPatternEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (BreathingPatternEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Names the six comparison operators by word, not by symbol, so (ConditionOperatorEnum)3
		/// gives "LESS_EQUAL". Nothing is compared here; the method only produces the text.
		/// </summary>
		public static string ConditionOperatorEnumToString (Enumerations.ConditionOperatorEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.ConditionOperatorEnum.EQUAL:
				{
					text = "EQUAL";
				}
				break;

				case Enumerations.ConditionOperatorEnum.NOT_EQUAL:
				{
					text = "NOT_EQUAL";
				}
				break;

				case Enumerations.ConditionOperatorEnum.LESS:
				{
					text = "LESS";
				}
				break;

				case Enumerations.ConditionOperatorEnum.LESS_EQUAL:
				{
					text = "LESS_EQUAL";
				}
				break;

				case Enumerations.ConditionOperatorEnum.GREATER:
				{
					text = "GREATER";
				}
				break;

				case Enumerations.ConditionOperatorEnum.GREATER_EQUAL:
				{
					text = "GREATER_EQUAL";
				}
				break;

				default:
				{
					// For example, (ConditionOperatorEnum)6 is reported as "[6]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "ConditionOperatorEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// Symbols such as "&lt;=" or "==" are not accepted; only the six word labels match. For
		/// example, "GREATER_EQUAL" returns GREATER_EQUAL.
		/// </summary>
		public static Enumerations.ConditionOperatorEnum ConditionOperatorEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "EQUAL" :
				{
				return Enumerations.ConditionOperatorEnum.EQUAL;
			}

				case "NOT_EQUAL" :
				{
				return Enumerations.ConditionOperatorEnum.NOT_EQUAL;
			}

				case "LESS" :
				{
				return Enumerations.ConditionOperatorEnum.LESS;
			}

				case "LESS_EQUAL" :
				{
				return Enumerations.ConditionOperatorEnum.LESS_EQUAL;
			}

				case "GREATER" :
				{
				return Enumerations.ConditionOperatorEnum.GREATER;
			}

				case "GREATER_EQUAL" :
				{
				return Enumerations.ConditionOperatorEnum.GREATER_EQUAL;
				}

				default:
				{
					// An operator symbol or abbreviation such as "GE" ends here rather than being
					// translated.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "ConditionOperatorEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "EQUAL", "NOT_EQUAL", "LESS", "LESS_EQUAL", "GREATER", "GREATER_EQUAL".
		/// </summary>
		public static StringCollection ConditionOperatorEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.ConditionOperatorEnum);
			foreach( Enumerations.ConditionOperatorEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (ConditionOperatorEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// SMALL (0), NORMAL (1) and LARGE (2) map to their names, so (EyePupilSizeEnum)2 gives
		/// "LARGE".
		/// </summary>
		public static string EyePupilSizeEnumToString (Enumerations.EyePupilSizeEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.EyePupilSizeEnum.SMALL:
				{
					text = "SMALL";
				}
				break;

				case Enumerations.EyePupilSizeEnum.NORMAL:
				{
					text = "NORMAL";
				}
				break;

				case Enumerations.EyePupilSizeEnum.LARGE:
				{
					text = "LARGE";
				}
				break;

				default:
				{
					// For example, (EyePupilSizeEnum)3 is reported as "[3]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "EyePupilSizeEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// Accepts "SMALL", "NORMAL" and "LARGE". A size given as a number, such as "3", throws
		/// rather than being cast.
		/// </summary>
		public static Enumerations.EyePupilSizeEnum EyePupilSizeEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "SMALL" :
				{
				return Enumerations.EyePupilSizeEnum.SMALL;
			}

				case "NORMAL" :
				{
				return Enumerations.EyePupilSizeEnum.NORMAL;
			}

				case "LARGE" :
				{
				return Enumerations.EyePupilSizeEnum.LARGE;
				}

				default:
				{
					// Unknown text never falls back to NORMAL.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "EyePupilSizeEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "SMALL", "NORMAL", "LARGE".
		/// </summary>
		public static StringCollection EyePupilSizeEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.EyePupilSizeEnum);
			foreach( Enumerations.EyePupilSizeEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (EyePupilSizeEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Six units, from YEAR (0) down to MINUTE (5), so (AgeUnitEnum)3 gives "DAY". The singular
		/// form is used for every unit.
		/// </summary>
		public static string AgeUnitEnumToString (Enumerations.AgeUnitEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.AgeUnitEnum.YEAR:
				{
					text = "YEAR";
				}
				break;

				case Enumerations.AgeUnitEnum.MONTH:
				{
					text = "MONTH";
				}
				break;

				case Enumerations.AgeUnitEnum.WEEK:
				{
					text = "WEEK";
				}
				break;

				case Enumerations.AgeUnitEnum.DAY:
				{
					text = "DAY";
				}
				break;

				case Enumerations.AgeUnitEnum.HOUR:
				{
					text = "HOUR";
				}
				break;

				case Enumerations.AgeUnitEnum.MINUTE:
				{
					text = "MINUTE";
				}
				break;

				default:
				{
					// For example, (AgeUnitEnum)6 is reported as "[6]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "AgeUnitEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// Plural texts such as "YEARS" or "DAYS" throw, because each label is singular.
		/// </summary>
		public static Enumerations.AgeUnitEnum AgeUnitEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "YEAR" :
				{
				return Enumerations.AgeUnitEnum.YEAR;
			}

				case "MONTH" :
				{
				return Enumerations.AgeUnitEnum.MONTH;
			}

				case "WEEK" :
				{
				return Enumerations.AgeUnitEnum.WEEK;
			}

				case "DAY" :
				{
				return Enumerations.AgeUnitEnum.DAY;
			}

				case "HOUR" :
				{
				return Enumerations.AgeUnitEnum.HOUR;
			}

				case "MINUTE" :
				{
				return Enumerations.AgeUnitEnum.MINUTE;
				}

				default:
				{
					// No unit is assumed for unknown text; the call fails here.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "AgeUnitEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "YEAR", "MONTH", "WEEK", "DAY", "HOUR", "MINUTE".
		/// </summary>
		public static StringCollection AgeUnitEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.AgeUnitEnum);
			foreach( Enumerations.AgeUnitEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (AgeUnitEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// STRONG (0), NORMAL (1), WEAK (2) and ABSENT (3) map to their names, so (PulseEnum)3
		/// gives "ABSENT".
		/// </summary>
		public static string PulseEnumToString (Enumerations.PulseEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.PulseEnum.STRONG:
				{
					text = "STRONG";
				}
				break;

				case Enumerations.PulseEnum.NORMAL:
				{
					text = "NORMAL";
				}
				break;

				case Enumerations.PulseEnum.WEAK:
				{
					text = "WEAK";
				}
				break;

				case Enumerations.PulseEnum.ABSENT:
				{
					text = "ABSENT";
				}
				break;

				default:
				{
					// For example, (PulseEnum)4 is reported as "[4]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "PulseEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "ABSENT" is a regular label that returns PulseEnum.ABSENT. It does not mean the input
		/// was missing.
		/// </summary>
		public static Enumerations.PulseEnum PulseEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "STRONG" :
				{
				return Enumerations.PulseEnum.STRONG;
			}

				case "NORMAL" :
				{
				return Enumerations.PulseEnum.NORMAL;
			}

				case "WEAK" :
				{
				return Enumerations.PulseEnum.WEAK;
			}

				case "ABSENT" :
				{
				return Enumerations.PulseEnum.ABSENT;
				}

				default:
				{
					// Unknown text is not turned into ABSENT or NORMAL; it throws.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "PulseEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "STRONG", "NORMAL", "WEAK", "ABSENT".
		/// </summary>
		public static StringCollection PulseEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.PulseEnum);
			foreach( Enumerations.PulseEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (PulseEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// NONE (0), MAIN_PATH (1) and SIDE_TRACK (2) map to their names, so (TransitionEnum)1
		/// gives "MAIN_PATH".
		/// </summary>
		public static string TransitionEnumToString (Enumerations.TransitionEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.TransitionEnum.NONE:
				{
					text = "NONE";
				}
				break;

				case Enumerations.TransitionEnum.MAIN_PATH:
				{
					text = "MAIN_PATH";
				}
				break;

				case Enumerations.TransitionEnum.SIDE_TRACK:
				{
					text = "SIDE_TRACK";
				}
				break;

				default:
				{
					// For example, (TransitionEnum)3 is reported as "[3]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "TransitionEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "MAIN_PATH" and "SIDE_TRACK" need their underscores. "MAINPATH" throws.
		/// </summary>
		public static Enumerations.TransitionEnum TransitionEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "NONE" :
				{
				return Enumerations.TransitionEnum.NONE;
			}

				case "MAIN_PATH" :
				{
				return Enumerations.TransitionEnum.MAIN_PATH;
			}

				case "SIDE_TRACK" :
				{
				return Enumerations.TransitionEnum.SIDE_TRACK;
				}

				default:
				{
					// Unknown text is not read as NONE, even though NONE is the 0 value.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "TransitionEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "NONE", "MAIN_PATH", "SIDE_TRACK".
		/// </summary>
		public static StringCollection TransitionEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.TransitionEnum);
			foreach( Enumerations.TransitionEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (TransitionEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// NONE (0) and five RELATIVE_ values (1 to 5), so (TimeoutEnum)3 gives
		/// "RELATIVE_EXECUTION_ELEMENT". Only the label is produced; no time is measured here.
		/// </summary>
		public static string TimeoutEnumToString (Enumerations.TimeoutEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.TimeoutEnum.NONE:
				{
					text = "NONE";
				}
				break;

				case Enumerations.TimeoutEnum.RELATIVE_SCENARIO:
				{
					text = "RELATIVE_SCENARIO";
				}
				break;

				case Enumerations.TimeoutEnum.RELATIVE_HANDLER:
				{
					text = "RELATIVE_HANDLER";
				}
				break;

				case Enumerations.TimeoutEnum.RELATIVE_EXECUTION_ELEMENT:
				{
					text = "RELATIVE_EXECUTION_ELEMENT";
				}
				break;

				case Enumerations.TimeoutEnum.RELATIVE_VIEW:
				{
					text = "RELATIVE_VIEW";
				}
				break;

				case Enumerations.TimeoutEnum.RELATIVE_TIMER:
				{
					text = "RELATIVE_TIMER";
				}
				break;

				default:
				{
					// For example, (TimeoutEnum)6 is reported as "[6]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "TimeoutEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// Every label other than NONE carries the "RELATIVE_" prefix. So "TIMER" alone throws,
		/// while "RELATIVE_TIMER" returns RELATIVE_TIMER.
		/// </summary>
		public static Enumerations.TimeoutEnum TimeoutEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "NONE" :
				{
				return Enumerations.TimeoutEnum.NONE;
			}

				case "RELATIVE_SCENARIO" :
				{
				return Enumerations.TimeoutEnum.RELATIVE_SCENARIO;
			}

				case "RELATIVE_HANDLER" :
				{
				return Enumerations.TimeoutEnum.RELATIVE_HANDLER;
			}

				case "RELATIVE_EXECUTION_ELEMENT" :
				{
				return Enumerations.TimeoutEnum.RELATIVE_EXECUTION_ELEMENT;
			}

				case "RELATIVE_VIEW" :
				{
				return Enumerations.TimeoutEnum.RELATIVE_VIEW;
			}

				case "RELATIVE_TIMER" :
				{
				return Enumerations.TimeoutEnum.RELATIVE_TIMER;
				}

				default:
				{
					// Unknown text never becomes NONE; the exception is the only result.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "TimeoutEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "NONE", then the five RELATIVE_ texts from SCENARIO to TIMER.
		/// </summary>
		public static StringCollection TimeoutEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.TimeoutEnum);
			foreach( Enumerations.TimeoutEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (TimeoutEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Four values, 0 to 3, so (TrueWhenEnum)2 gives "WHEN_NOT_TRUE_BEFORE_TIME". The method
		/// only names the value and evaluates no condition.
		/// </summary>
		public static string TrueWhenEnumToString (Enumerations.TrueWhenEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.TrueWhenEnum.WHEN_TRUE:
				{
					text = "WHEN_TRUE";
				}
				break;

				case Enumerations.TrueWhenEnum.WHEN_TRUE_BEFORE_TIME:
				{
					text = "WHEN_TRUE_BEFORE_TIME";
				}
				break;

				case Enumerations.TrueWhenEnum.WHEN_NOT_TRUE_BEFORE_TIME:
				{
					text = "WHEN_NOT_TRUE_BEFORE_TIME";
				}
				break;

				case Enumerations.TrueWhenEnum.WHEN_NEVER_TRUE:
				{
					text = "WHEN_NEVER_TRUE";
				}
				break;

				default:
				{
					// For example, (TrueWhenEnum)4 is reported as "[4]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "TrueWhenEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "WHEN_TRUE" and "WHEN_TRUE_BEFORE_TIME" are whole-string labels, so the shorter one
		/// never matches the longer one.
		/// </summary>
		public static Enumerations.TrueWhenEnum TrueWhenEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "WHEN_TRUE" :
				{
				return Enumerations.TrueWhenEnum.WHEN_TRUE;
			}

				case "WHEN_TRUE_BEFORE_TIME" :
				{
				return Enumerations.TrueWhenEnum.WHEN_TRUE_BEFORE_TIME;
			}

				case "WHEN_NOT_TRUE_BEFORE_TIME" :
				{
				return Enumerations.TrueWhenEnum.WHEN_NOT_TRUE_BEFORE_TIME;
			}

				case "WHEN_NEVER_TRUE" :
				{
				return Enumerations.TrueWhenEnum.WHEN_NEVER_TRUE;
				}

				default:
				{
					// Unknown text is not read as WHEN_TRUE, even though WHEN_TRUE is the 0 value.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "TrueWhenEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "WHEN_TRUE", "WHEN_TRUE_BEFORE_TIME", "WHEN_NOT_TRUE_BEFORE_TIME",
		/// "WHEN_NEVER_TRUE".
		/// </summary>
		public static StringCollection TrueWhenEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.TrueWhenEnum);
			foreach( Enumerations.TrueWhenEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (TrueWhenEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// NONE (0), SHOW (1) and HIDE (2) map to their names, so (ShowHideEnum)2 gives "HIDE".
		/// </summary>
		public static string ShowHideEnumToString (Enumerations.ShowHideEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.ShowHideEnum.NONE:
				{
					text = "NONE";
				}
				break;

				case Enumerations.ShowHideEnum.SHOW:
				{
					text = "SHOW";
				}
				break;

				case Enumerations.ShowHideEnum.HIDE:
				{
					text = "HIDE";
				}
				break;

				default:
				{
					// For example, (ShowHideEnum)3 is reported as "[3]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "ShowHideEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "NONE" is accepted as a value in its own right and returns ShowHideEnum.NONE.
		/// </summary>
		public static Enumerations.ShowHideEnum ShowHideEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "NONE" :
				{
				return Enumerations.ShowHideEnum.NONE;
			}

				case "SHOW" :
				{
				return Enumerations.ShowHideEnum.SHOW;
			}

				case "HIDE" :
				{
				return Enumerations.ShowHideEnum.HIDE;
				}

				default:
				{
					// "VISIBLE" or "HIDDEN" have no case and end here.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "ShowHideEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "NONE", "SHOW", "HIDE".
		/// </summary>
		public static StringCollection ShowHideEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.ShowHideEnum);
			foreach( Enumerations.ShowHideEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (ShowHideEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// LINEAR (0) gives "LINEAR" and SINUS (1) gives "SINUS". Any other number throws.
		/// </summary>
		public static string TrendCurveEnumToString (Enumerations.TrendCurveEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.TrendCurveEnum.LINEAR:
				{
					text = "LINEAR";
				}
				break;

				case Enumerations.TrendCurveEnum.SINUS:
				{
					text = "SINUS";
				}
				break;

				default:
				{
					// For example, (TrendCurveEnum)2 is reported as "[2]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "TrendCurveEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "SINUS" here returns TrendCurveEnum.SINUS, value 1. BasicRhythmEnum also has a SINUS
		/// label, but at value 0, so the same text yields a different number in each enum.
		/// </summary>
		public static Enumerations.TrendCurveEnum TrendCurveEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "LINEAR" :
				{
				return Enumerations.TrendCurveEnum.LINEAR;
			}

				case "SINUS" :
				{
				return Enumerations.TrendCurveEnum.SINUS;
				}

				default:
				{
					// Unknown text never falls back to LINEAR.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "TrendCurveEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "LINEAR", "SINUS".
		/// </summary>
		public static StringCollection TrendCurveEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.TrendCurveEnum);
			foreach( Enumerations.TrendCurveEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (TrendCurveEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// LOG_ONLY (0), POPUP_ONLY (1) and LOG_AND_POPUP (2) map to their names, so
		/// (FeedbackEnum)2 gives "LOG_AND_POPUP". The values are plain numbers, not bit flags:
		/// LOG_ONLY | POPUP_ONLY equals 1, which is POPUP_ONLY, not LOG_AND_POPUP.
		/// </summary>
		public static string FeedbackEnumToString (Enumerations.FeedbackEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.FeedbackEnum.LOG_ONLY:
				{
					text = "LOG_ONLY";
				}
				break;

				case Enumerations.FeedbackEnum.POPUP_ONLY:
				{
					text = "POPUP_ONLY";
				}
				break;

				case Enumerations.FeedbackEnum.LOG_AND_POPUP:
				{
					text = "LOG_AND_POPUP";
				}
				break;

				default:
				{
					// For example, (FeedbackEnum)3 is reported as "[3]". It is not split into log
					// and popup parts.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "FeedbackEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// Only the three whole labels match. "LOG" or "POPUP" alone throws.
		/// </summary>
		public static Enumerations.FeedbackEnum FeedbackEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "LOG_ONLY" :
				{
				return Enumerations.FeedbackEnum.LOG_ONLY;
			}

				case "POPUP_ONLY" :
				{
				return Enumerations.FeedbackEnum.POPUP_ONLY;
			}

				case "LOG_AND_POPUP" :
				{
				return Enumerations.FeedbackEnum.LOG_AND_POPUP;
				}

				default:
				{
					// "LOG,POPUP" or similar combined text is not split or combined here; it
					// throws.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "FeedbackEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "LOG_ONLY", "POPUP_ONLY", "LOG_AND_POPUP".
		/// </summary>
		public static StringCollection FeedbackEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.FeedbackEnum);
			foreach( Enumerations.FeedbackEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (FeedbackEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Nineteen values, 0 to 18, with texts that keep the digits of the member names. For
		/// example, (BowelSoundEnum)15 gives "FETAL_NORMAL_140_BPM" and (BowelSoundEnum)18 gives
		/// "NO_SOUND".
		/// </summary>
		public static string BowelSoundEnumToString (Enumerations.BowelSoundEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.BowelSoundEnum.NORMAL:
				{
					text = "NORMAL";
				}
				break;

				case Enumerations.BowelSoundEnum.NORMAL_BOWEL_20_YEARS_OLD:
				{
					text = "NORMAL_BOWEL_20_YEARS_OLD";
				}
				break;

				case Enumerations.BowelSoundEnum.NORMAL_BOWEL_60_YEARS_OLD:
				{
					text = "NORMAL_BOWEL_60_YEARS_OLD";
				}
				break;

				case Enumerations.BowelSoundEnum.BORBORYGMUS:
				{
					text = "BORBORYGMUS";
				}
				break;

				case Enumerations.BowelSoundEnum.CROHNS_DISEASE:
				{
					text = "CROHNS_DISEASE";
				}
				break;

				case Enumerations.BowelSoundEnum.DIARRHEA:
				{
					text = "DIARRHEA";
				}
				break;

				case Enumerations.BowelSoundEnum.HYPERACTIVE:
				{
					text = "HYPERACTIVE";
				}
				break;

				case Enumerations.BowelSoundEnum.HYPERACTIVE_BOWEL_16_YEARS_OLD:
				{
					text = "HYPERACTIVE_BOWEL_16_YEARS_OLD";
				}
				break;

				case Enumerations.BowelSoundEnum.HYPOACTIVE:
				{
					text = "HYPOACTIVE";
				}
				break;

				case Enumerations.BowelSoundEnum.HYPOACTIVE_BOWEL_CODEINE:
				{
					text = "HYPOACTIVE_BOWEL_CODEINE";
				}
				break;

				case Enumerations.BowelSoundEnum.HYPOACTIVE_BOWEL_POSTOP:
				{
					text = "HYPOACTIVE_BOWEL_POSTOP";
				}
				break;

				case Enumerations.BowelSoundEnum.HYPOACTIVE_BOWEL_PREOP:
				{
					text = "HYPOACTIVE_BOWEL_PREOP";
				}
				break;

				case Enumerations.BowelSoundEnum.IRRITABLE_BOWEL_SYNDROME:
				{
					text = "IRRITABLE_BOWEL_SYNDROME";
				}
				break;

				case Enumerations.BowelSoundEnum.ULCERATIVE_COLITIS:
				{
					text = "ULCERATIVE_COLITIS";
				}
				break;

				// This is the only text in the enum with lower-case letters. Value 14 is written
				// "HYPOACTIVE_50_Sec", and BowelSoundEnumFromString needs that exact casing.
				case Enumerations.BowelSoundEnum.HYPOACTIVE_50_Sec:
				{
					text = "HYPOACTIVE_50_Sec";
				}
				break;

				case Enumerations.BowelSoundEnum.FETAL_NORMAL_140_BPM:
				{
					text = "FETAL_NORMAL_140_BPM";
				}
				break;

				case Enumerations.BowelSoundEnum.FETAL_TACHY_200_BPM:
				{
					text = "FETAL_TACHY_200_BPM";
				}
				break;

				case Enumerations.BowelSoundEnum.FETAL_BRADY_100_BPM:
				{
					text = "FETAL_BRADY_100_BPM";
				}
				break;

				case Enumerations.BowelSoundEnum.NO_SOUND:
				{
					text = "NO_SOUND";
				}
				break;

				default:
				{
					// For example, (BowelSoundEnum)19 is reported as "[19]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "BowelSoundEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// Matching is case-sensitive, which matters most for "HYPOACTIVE_50_Sec":
		/// "HYPOACTIVE_50_SEC" throws. "HYPOACTIVE" and the longer HYPOACTIVE_ labels are separate
		/// whole strings.
		/// </summary>
		public static Enumerations.BowelSoundEnum BowelSoundEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "NORMAL" :
				{
				return Enumerations.BowelSoundEnum.NORMAL;
			}

				case "NORMAL_BOWEL_20_YEARS_OLD" :
				{
				return Enumerations.BowelSoundEnum.NORMAL_BOWEL_20_YEARS_OLD;
			}

				case "NORMAL_BOWEL_60_YEARS_OLD" :
				{
				return Enumerations.BowelSoundEnum.NORMAL_BOWEL_60_YEARS_OLD;
			}

				case "BORBORYGMUS" :
				{
				return Enumerations.BowelSoundEnum.BORBORYGMUS;
			}

				case "CROHNS_DISEASE" :
				{
				return Enumerations.BowelSoundEnum.CROHNS_DISEASE;
			}

				case "DIARRHEA" :
				{
				return Enumerations.BowelSoundEnum.DIARRHEA;
			}

				case "HYPERACTIVE" :
				{
				return Enumerations.BowelSoundEnum.HYPERACTIVE;
			}

				case "HYPERACTIVE_BOWEL_16_YEARS_OLD" :
				{
				return Enumerations.BowelSoundEnum.HYPERACTIVE_BOWEL_16_YEARS_OLD;
			}

				case "HYPOACTIVE" :
				{
				return Enumerations.BowelSoundEnum.HYPOACTIVE;
			}

				case "HYPOACTIVE_BOWEL_CODEINE" :
				{
				return Enumerations.BowelSoundEnum.HYPOACTIVE_BOWEL_CODEINE;
			}

				case "HYPOACTIVE_BOWEL_POSTOP" :
				{
				return Enumerations.BowelSoundEnum.HYPOACTIVE_BOWEL_POSTOP;
			}

				case "HYPOACTIVE_BOWEL_PREOP" :
				{
				return Enumerations.BowelSoundEnum.HYPOACTIVE_BOWEL_PREOP;
			}

				case "IRRITABLE_BOWEL_SYNDROME" :
				{
				return Enumerations.BowelSoundEnum.IRRITABLE_BOWEL_SYNDROME;
			}

				case "ULCERATIVE_COLITIS" :
				{
				return Enumerations.BowelSoundEnum.ULCERATIVE_COLITIS;
			}

				case "HYPOACTIVE_50_Sec" :
				{
				return Enumerations.BowelSoundEnum.HYPOACTIVE_50_Sec;
			}

				case "FETAL_NORMAL_140_BPM" :
				{
				return Enumerations.BowelSoundEnum.FETAL_NORMAL_140_BPM;
			}

				case "FETAL_TACHY_200_BPM" :
				{
				return Enumerations.BowelSoundEnum.FETAL_TACHY_200_BPM;
			}

				case "FETAL_BRADY_100_BPM" :
				{
				return Enumerations.BowelSoundEnum.FETAL_BRADY_100_BPM;
			}

				case "NO_SOUND" :
				{
				return Enumerations.BowelSoundEnum.NO_SOUND;
				}

				default:
				{
					// Any text outside the 19 labels ends here, including the all-upper-case form
					// of value 14.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "BowelSoundEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns the 19 texts in value order, "NORMAL" first and "NO_SOUND" last.
		/// </summary>
		public static StringCollection BowelSoundEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.BowelSoundEnum);
			foreach( Enumerations.BowelSoundEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (BowelSoundEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Maps each of the 174 values, 0 to 173, to a dotted key formed from the member name with
		/// dots between its segments. For example, value 84, ZalrevelResponseEcgHeartRate_bpm,
		/// gives "Zalrevel.Response.Ecg.HeartRate_bpm". The aliases at the end of the enum share
		/// numbers with these members, so they reach the same cases.
		/// </summary>
		public static string AllResponsesEnumToString (Enumerations.AllResponsesEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				// An alias needs no case of its own. Compliance equals value 6, so
				// AllResponsesEnumToString(Compliance) returns
				// "Zalrevel.Response.Airway.LungComplianceRight_Percent". A second case with an
				// alias name would repeat a case value and not compile.
				case Enumerations.AllResponsesEnum.ZalrevelResponseAGTinAGT_Percent:
				{
					text = "Zalrevel.Response.AGT.inAGT_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAGTetAGT_Percent:
				{
					text = "Zalrevel.Response.AGT.etAGT_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAGTinAGTetAGTTrendMin_Percent:
				{
					text = "Zalrevel.Response.AGT.inAGTetAGTTrendMin_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAGTinAGTetAGTTrendMax_Percent:
				{
					text = "Zalrevel.Response.AGT.inAGTetAGTTrendMax_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayLungResistanceRight_Percent:
				{
					text = "Zalrevel.Response.Airway.LungResistanceRight_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayLungResistanceLeft_Percent:
				{
					text = "Zalrevel.Response.Airway.LungResistanceLeft_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayLungComplianceRight_Percent:
				{
					text = "Zalrevel.Response.Airway.LungComplianceRight_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayLungComplianceLeft_Percent:
				{
					text = "Zalrevel.Response.Airway.LungComplianceLeft_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayStomachDistension:
				{
					text = "Zalrevel.Response.Airway.StomachDistension";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayTongueFallback:
				{
					text = "Zalrevel.Response.Airway.TongueFallback";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayTongueEdema_Percent:
				{
					text = "Zalrevel.Response.Airway.TongueEdema_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayPneumothoraxRight:
				{
					text = "Zalrevel.Response.Airway.PneumothoraxRight";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayPneumothoraxLeft:
				{
					text = "Zalrevel.Response.Airway.PneumothoraxLeft";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayLaryngospasm:
				{
					text = "Zalrevel.Response.Airway.Laryngospasm";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayPharyngealObstruction:
				{
					text = "Zalrevel.Response.Airway.PharyngealObstruction";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayDecreasedCervicalMotion:
				{
					text = "Zalrevel.Response.Airway.DecreasedCervicalMotion";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayTrismus:
				{
					text = "Zalrevel.Response.Airway.Trismus";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAirwayFBAO:
				{
					text = "Zalrevel.Response.Airway.FBAO";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartPresetName:
				{
					text = "Zalrevel.Response.Auscultation.Heart.PresetName";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartWhole:
				{
					text = "Zalrevel.Response.Auscultation.Heart.Whole";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartWholeVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.Heart.WholeVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartAortic:
				{
					text = "Zalrevel.Response.Auscultation.Heart.Aortic";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartAorticVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.Heart.AorticVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartPulmonary:
				{
					text = "Zalrevel.Response.Auscultation.Heart.Pulmonary";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartPulmonaryVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.Heart.PulmonaryVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartTricuspid:
				{
					text = "Zalrevel.Response.Auscultation.Heart.Tricuspid";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartTricuspidVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.Heart.TricuspidVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartMitral:
				{
					text = "Zalrevel.Response.Auscultation.Heart.Mitral";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartMitralVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.Heart.MitralVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftPresetName:
				{
					text = "Zalrevel.Response.Auscultation.LungLeft.PresetName";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftWhole:
				{
					text = "Zalrevel.Response.Auscultation.LungLeft.Whole";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftWholeVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.LungLeft.WholeVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftAnteriorUpper:
				{
					text = "Zalrevel.Response.Auscultation.LungLeft.AnteriorUpper";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftAnteriorUpperVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.LungLeft.AnteriorUpperVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftAnteriorLower:
				{
					text = "Zalrevel.Response.Auscultation.LungLeft.AnteriorLower";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftAnteriorLowerVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.LungLeft.AnteriorLowerVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftPosteriorUpper:
				{
					text = "Zalrevel.Response.Auscultation.LungLeft.PosteriorUpper";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftPosteriorUpperVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.LungLeft.PosteriorUpperVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftPosteriorLower:
				{
					text = "Zalrevel.Response.Auscultation.LungLeft.PosteriorLower";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftPosteriorLowerVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.LungLeft.PosteriorLowerVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightPresetName:
				{
					text = "Zalrevel.Response.Auscultation.LungRight.PresetName";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightWhole:
				{
					text = "Zalrevel.Response.Auscultation.LungRight.Whole";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightWholeVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.LungRight.WholeVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightAnteriorUpper:
				{
					text = "Zalrevel.Response.Auscultation.LungRight.AnteriorUpper";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightAnteriorUpperVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.LungRight.AnteriorUpperVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightAnteriorMiddle:
				{
					text = "Zalrevel.Response.Auscultation.LungRight.AnteriorMiddle";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightAnteriorMiddleVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.LungRight.AnteriorMiddleVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightAnteriorLower:
				{
					text = "Zalrevel.Response.Auscultation.LungRight.AnteriorLower";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightAnteriorLowerVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.LungRight.AnteriorLowerVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightPosteriorUpper:
				{
					text = "Zalrevel.Response.Auscultation.LungRight.PosteriorUpper";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightPosteriorUpperVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.LungRight.PosteriorUpperVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightPosteriorLower:
				{
					text = "Zalrevel.Response.Auscultation.LungRight.PosteriorLower";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightPosteriorLowerVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.LungRight.PosteriorLowerVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationBowelPresetName:
				{
					text = "Zalrevel.Response.Auscultation.Bowel.PresetName";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationBowelWhole:
				{
					text = "Zalrevel.Response.Auscultation.Bowel.Whole";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationBowelWholeVolume_Percent:
				{
					text = "Zalrevel.Response.Auscultation.Bowel.WholeVolume_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBleedingUpperPortEnabled:
				{
					text = "Zalrevel.Response.Bleeding.UpperPortEnabled";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBleedingUpperPortRate_Percent:
				{
					text = "Zalrevel.Response.Bleeding.UpperPortRate_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBleedingUpperPortIsVenous:
				{
					text = "Zalrevel.Response.Bleeding.UpperPortIsVenous";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBleedingLowerPortEnabled:
				{
					text = "Zalrevel.Response.Bleeding.LowerPortEnabled";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBleedingLowerPortRate_Percent:
				{
					text = "Zalrevel.Response.Bleeding.LowerPortRate_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBleedingLowerPortIsVenous:
				{
					text = "Zalrevel.Response.Bleeding.LowerPortIsVenous";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureSystolic_mmHg:
				{
					text = "Zalrevel.Response.BloodPressure.Systolic_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureSystolicTrendMin_mmHg:
				{
					text = "Zalrevel.Response.BloodPressure.SystolicTrendMin_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureSystolicTrendMax_mmHg:
				{
					text = "Zalrevel.Response.BloodPressure.SystolicTrendMax_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureDiastolic_mmHg:
				{
					text = "Zalrevel.Response.BloodPressure.Diastolic_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureDiastolicTrendMin_mmHg:
				{
					text = "Zalrevel.Response.BloodPressure.DiastolicTrendMin_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureDiastolicTrendMax_mmHg:
				{
					text = "Zalrevel.Response.BloodPressure.DiastolicTrendMax_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureKorotkoffVolume:
				{
					text = "Zalrevel.Response.BloodPressure.KorotkoffVolume";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureAuscultationGap:
				{
					text = "Zalrevel.Response.BloodPressure.AuscultationGap";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureFlatLine:
				{
					text = "Zalrevel.Response.BloodPressure.FlatLine";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseCardiacOutputValue_LiterPerMinute:
				{
					text = "Zalrevel.Response.CardiacOutput.Value_LiterPerMinute";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseCardiacOutputValueTrendMin_LiterPerMinute:
				{
					text = "Zalrevel.Response.CardiacOutput.ValueTrendMin_LiterPerMinute";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseCardiacOutputValueTrendMax_LiterPerMinute:
				{
					text = "Zalrevel.Response.CardiacOutput.ValueTrendMax_LiterPerMinute";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseConvulsionsType:
				{
					text = "Zalrevel.Response.Convulsions.Type";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseMuscleToneType:
				{
					text = "Zalrevel.Response.MuscleTone.Type";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseTorsoMotion_Percent:
				{
					text = "Zalrevel.Response.TorsoMotion_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseCVPValue_mmHg:
				{
					text = "Zalrevel.Response.CVP.Value_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseCVPValueTrendMin_mmHg:
				{
					text = "Zalrevel.Response.CVP.ValueTrendMin_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseCVPValueTrendMax_mmHg:
				{
					text = "Zalrevel.Response.CVP.ValueTrendMax_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseCVPFlatLine:
				{
					text = "Zalrevel.Response.CVP.FlatLine";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEcgBasicRhythm:
				{
					text = "Zalrevel.Response.Ecg.BasicRhythm";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEcgExtrasystole:
				{
					text = "Zalrevel.Response.Ecg.Extrasystole";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEcgExtrasystoleFrequency:
				{
					text = "Zalrevel.Response.Ecg.ExtrasystoleFrequency";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEcgHeartRate_bpm:
				{
					text = "Zalrevel.Response.Ecg.HeartRate_bpm";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEcgHeartRateTrendMin_bpm:
				{
					text = "Zalrevel.Response.Ecg.HeartRateTrendMin_bpm";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEcgHeartRateTrendMax_bpm:
				{
					text = "Zalrevel.Response.Ecg.HeartRateTrendMax_bpm";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEcgSeverity:
				{
					text = "Zalrevel.Response.Ecg.Severity";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEcgPEA:
				{
					text = "Zalrevel.Response.Ecg.PEA";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEcgMuscularArtefacts:
				{
					text = "Zalrevel.Response.Ecg.MuscularArtefacts";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEcgElectricalArtefacts:
				{
					text = "Zalrevel.Response.Ecg.ElectricalArtefacts";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEcgPacingRate_bpm:
				{
					text = "Zalrevel.Response.Ecg.PacingRate_bpm";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEcgPulse_bpm:
				{
					text = "Zalrevel.Response.Ecg.Pulse_bpm";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseetCO2Value_mmHg:
				{
					text = "Zalrevel.Response.etCO2.Value_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseetCO2ValueTrendMin_mmHg:
				{
					text = "Zalrevel.Response.etCO2.ValueTrendMin_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseetCO2ValueTrendMax_mmHg:
				{
					text = "Zalrevel.Response.etCO2.ValueTrendMax_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseetCO2FlatLine:
				{
					text = "Zalrevel.Response.etCO2.FlatLine";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseetCO2ExpirationSlope_Percent:
				{
					text = "Zalrevel.Response.etCO2.ExpirationSlope_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseetCO2InspirationSlope_Percent:
				{
					text = "Zalrevel.Response.etCO2.InspirationSlope_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEyesPupilSizeRight:
				{
					text = "Zalrevel.Response.Eyes.PupilSizeRight";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEyesPupilSizeLeft:
				{
					text = "Zalrevel.Response.Eyes.PupilSizeLeft";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEyesEyelidStatus:
				{
					text = "Zalrevel.Response.Eyes.EyelidStatus";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEyesBlinkRate:
				{
					text = "Zalrevel.Response.Eyes.BlinkRate";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseEyesLightSensitivity:
				{
					text = "Zalrevel.Response.Eyes.LightSensitivity";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseFontanelleIsFull:
				{
					text = "Zalrevel.Response.Fontanelle.IsFull";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseICP_mmHg:
				{
					text = "Zalrevel.Response.ICP_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseICPTrendMin_mmHg:
				{
					text = "Zalrevel.Response.ICPTrendMin_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseICPTrendMax_mmHg:
				{
					text = "Zalrevel.Response.ICPTrendMax_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseN2OinN2O_Percent:
				{
					text = "Zalrevel.Response.N2O.inN2O_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseN2OetN2O_Percent:
				{
					text = "Zalrevel.Response.N2O.etN2O_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseN2OinN2OetN2OTrendMin_Percent:
				{
					text = "Zalrevel.Response.N2O.inN2OetN2OTrendMin_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseN2OinN2OetN2OTrendMax_Percent:
				{
					text = "Zalrevel.Response.N2O.inN2OetN2OTrendMax_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseO2inO2_Percent:
				{
					text = "Zalrevel.Response.O2.inO2_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseO2etO2_Percent:
				{
					text = "Zalrevel.Response.O2.etO2_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseO2inO2etO2TrendMin_Percent:
				{
					text = "Zalrevel.Response.O2.inO2etO2TrendMin_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseO2inO2etO2TrendMax_Percent:
				{
					text = "Zalrevel.Response.O2.inO2etO2TrendMax_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePacingEnabled:
				{
					text = "Zalrevel.Response.Pacing.Enabled";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePacingThreshold_mA:
				{
					text = "Zalrevel.Response.Pacing.Threshold_mA";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePAPSystolic_mmHg:
				{
					text = "Zalrevel.Response.PAP.Systolic_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePAPSystolicTrendMin_mmHg:
				{
					text = "Zalrevel.Response.PAP.SystolicTrendMin_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePAPSystolicTrendMax_mmHg:
				{
					text = "Zalrevel.Response.PAP.SystolicTrendMax_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePAPDiastolic_mmHg:
				{
					text = "Zalrevel.Response.PAP.Diastolic_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePAPDiastolicTrendMin_mmHg:
				{
					text = "Zalrevel.Response.PAP.DiastolicTrendMin_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePAPDiastolicTrendMax_mmHg:
				{
					text = "Zalrevel.Response.PAP.DiastolicTrendMax_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePAPWedge_mmHg:
				{
					text = "Zalrevel.Response.PAP.Wedge_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePAPWedgeTrendMin_mmHg:
				{
					text = "Zalrevel.Response.PAP.WedgeTrendMin_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePAPWedgeTrendMax_mmHg:
				{
					text = "Zalrevel.Response.PAP.WedgeTrendMax_mmHg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePAPFlatLine:
				{
					text = "Zalrevel.Response.PAP.FlatLine";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePerfusionStop:
				{
					text = "Zalrevel.Response.PerfusionStop";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsepH:
				{
					text = "Zalrevel.Response.pH";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsepHTrendMin:
				{
					text = "Zalrevel.Response.pHTrendMin";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsepHTrendMax:
				{
					text = "Zalrevel.Response.pHTrendMax";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePTC:
				{
					text = "Zalrevel.Response.PTC";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePTCTrendMin:
				{
					text = "Zalrevel.Response.PTCTrendMin";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePTCTrendMax:
				{
					text = "Zalrevel.Response.PTCTrendMax";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePulsesRightLeg:
				{
					text = "Zalrevel.Response.Pulses.RightLeg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePulsesLeftLeg:
				{
					text = "Zalrevel.Response.Pulses.LeftLeg";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePulsesRightFoot:
				{
					text = "Zalrevel.Response.Pulses.RightFoot";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePulsesLeftFoot:
				{
					text = "Zalrevel.Response.Pulses.LeftFoot";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePulsesRightArm:
				{
					text = "Zalrevel.Response.Pulses.RightArm";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePulsesLeftArm:
				{
					text = "Zalrevel.Response.Pulses.LeftArm";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePulsesRightHand:
				{
					text = "Zalrevel.Response.Pulses.RightHand";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePulsesLeftHand:
				{
					text = "Zalrevel.Response.Pulses.LeftHand";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePulsesFemoral:
				{
					text = "Zalrevel.Response.Pulses.Femoral";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponsePulsesNeck:
				{
					text = "Zalrevel.Response.Pulses.Neck";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseRespirationawRR_BreathsPerMinute:
				{
					text = "Zalrevel.Response.Respiration.awRR_BreathsPerMinute";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseRespirationRR_BreathsPerMinute:
				{
					text = "Zalrevel.Response.Respiration.RR_BreathsPerMinute";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseRespirationRRTrendMin_BreathsPerMinute:
				{
					text = "Zalrevel.Response.Respiration.RRTrendMin_BreathsPerMinute";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseRespirationRRTrendMax_BreathsPerMinute:
				{
					text = "Zalrevel.Response.Respiration.RRTrendMax_BreathsPerMinute";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseRespirationCO2Exhalation:
				{
					text = "Zalrevel.Response.Respiration.CO2Exhalation";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseRespirationChestRise:
				{
					text = "Zalrevel.Response.Respiration.ChestRise";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseRespirationBreathingPattern:
				{
					text = "Zalrevel.Response.Respiration.BreathingPattern";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsSweat:
				{
					text = "Zalrevel.Response.Secretions.Sweat";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsEars:
				{
					text = "Zalrevel.Response.Secretions.Ears";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsEyes:
				{
					text = "Zalrevel.Response.Secretions.Eyes";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsNose:
				{
					text = "Zalrevel.Response.Secretions.Nose";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsMouth:
				{
					text = "Zalrevel.Response.Secretions.Mouth";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsUrine:
				{
					text = "Zalrevel.Response.Secretions.Urine";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsFroth:
				{
					text = "Zalrevel.Response.Secretions.Froth";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseShockThreshold_Joule:
				{
					text = "Zalrevel.Response.Shock.Threshold_Joule";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseSpO2Value_Percent:
				{
					text = "Zalrevel.Response.SpO2.Value_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseSpO2ValueTrendMin_Percent:
				{
					text = "Zalrevel.Response.SpO2.ValueTrendMin_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseSpO2ValueTrendMax_Percent:
				{
					text = "Zalrevel.Response.SpO2.ValueTrendMax_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseSpO2CyanosisThreshold_Percent:
				{
					text = "Zalrevel.Response.SpO2.CyanosisThreshold_Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseTempTBlood_Celcius:
				{
					text = "Zalrevel.Response.Temp.TBlood_Celcius";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseTempTBloodTrendMin_Celcius:
				{
					text = "Zalrevel.Response.Temp.TBloodTrendMin_Celcius";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseTempTBloodTrendMax_Celcius:
				{
					text = "Zalrevel.Response.Temp.TBloodTrendMax_Celcius";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseTempTPeri_Celcius:
				{
					text = "Zalrevel.Response.Temp.TPeri_Celcius";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseTOFCount:
				{
					text = "Zalrevel.Response.TOF.Count";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseTOFCountTrendMin:
				{
					text = "Zalrevel.Response.TOF.CountTrendMin";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseTOFCountTrendMax:
				{
					text = "Zalrevel.Response.TOF.CountTrendMax";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseTOFPercent:
				{
					text = "Zalrevel.Response.TOF.Percent";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseTOFPercentTrendMin:
				{
					text = "Zalrevel.Response.TOF.PercentTrendMin";
				}
				break;

				case Enumerations.AllResponsesEnum.ZalrevelResponseTOFPercentTrendMax:
				{
					text = "Zalrevel.Response.TOF.PercentTrendMax";
				}
				break;

				default:
				{
					// Only numbers outside 0 to 173 get here. For example, (AllResponsesEnum)174
					// gives "...AllResponsesEnum [174]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "AllResponsesEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// The AllResponsesEnum file text is a dotted key, and the member name is that key with the
		/// dots removed. For example, "Zalrevel.Response.Ecg.HeartRate_bpm" maps to
		/// ZalrevelResponseEcgHeartRate_bpm. The match is case-sensitive, so "Zalrevel.Response.ph"
		/// is rejected even though "Zalrevel.Response.pH" is accepted.
		/// </summary>
		public static Enumerations.AllResponsesEnum AllResponsesEnumFromString (string enumValue) 
		{
			// Each key is compared whole after Collapse. A key with a missing segment, such as
			// "Zalrevel.Response.HeartRate_bpm", throws rather than matching by suffix, and an
			// alias name such as "Compliance" is not accepted as text.
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "Zalrevel.Response.AGT.inAGT_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAGTinAGT_Percent;
			}

				case "Zalrevel.Response.AGT.etAGT_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAGTetAGT_Percent;
			}

				case "Zalrevel.Response.AGT.inAGTetAGTTrendMin_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAGTinAGTetAGTTrendMin_Percent;
			}

				case "Zalrevel.Response.AGT.inAGTetAGTTrendMax_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAGTinAGTetAGTTrendMax_Percent;
			}

				case "Zalrevel.Response.Airway.LungResistanceRight_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayLungResistanceRight_Percent;
			}

				case "Zalrevel.Response.Airway.LungResistanceLeft_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayLungResistanceLeft_Percent;
			}

				case "Zalrevel.Response.Airway.LungComplianceRight_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayLungComplianceRight_Percent;
			}

				case "Zalrevel.Response.Airway.LungComplianceLeft_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayLungComplianceLeft_Percent;
			}

				case "Zalrevel.Response.Airway.StomachDistension" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayStomachDistension;
			}

				case "Zalrevel.Response.Airway.TongueFallback" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayTongueFallback;
			}

				case "Zalrevel.Response.Airway.TongueEdema_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayTongueEdema_Percent;
			}

				case "Zalrevel.Response.Airway.PneumothoraxRight" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayPneumothoraxRight;
			}

				case "Zalrevel.Response.Airway.PneumothoraxLeft" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayPneumothoraxLeft;
			}

				case "Zalrevel.Response.Airway.Laryngospasm" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayLaryngospasm;
			}

				case "Zalrevel.Response.Airway.PharyngealObstruction" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayPharyngealObstruction;
			}

				case "Zalrevel.Response.Airway.DecreasedCervicalMotion" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayDecreasedCervicalMotion;
			}

				case "Zalrevel.Response.Airway.Trismus" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayTrismus;
			}

				case "Zalrevel.Response.Airway.FBAO" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAirwayFBAO;
			}

				case "Zalrevel.Response.Auscultation.Heart.PresetName" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartPresetName;
			}

				case "Zalrevel.Response.Auscultation.Heart.Whole" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartWhole;
			}

				case "Zalrevel.Response.Auscultation.Heart.WholeVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartWholeVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.Heart.Aortic" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartAortic;
			}

				case "Zalrevel.Response.Auscultation.Heart.AorticVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartAorticVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.Heart.Pulmonary" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartPulmonary;
			}

				case "Zalrevel.Response.Auscultation.Heart.PulmonaryVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartPulmonaryVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.Heart.Tricuspid" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartTricuspid;
			}

				case "Zalrevel.Response.Auscultation.Heart.TricuspidVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartTricuspidVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.Heart.Mitral" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartMitral;
			}

				case "Zalrevel.Response.Auscultation.Heart.MitralVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationHeartMitralVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.LungLeft.PresetName" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftPresetName;
			}

				case "Zalrevel.Response.Auscultation.LungLeft.Whole" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftWhole;
			}

				case "Zalrevel.Response.Auscultation.LungLeft.WholeVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftWholeVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.LungLeft.AnteriorUpper" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftAnteriorUpper;
			}

				case "Zalrevel.Response.Auscultation.LungLeft.AnteriorUpperVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftAnteriorUpperVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.LungLeft.AnteriorLower" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftAnteriorLower;
			}

				case "Zalrevel.Response.Auscultation.LungLeft.AnteriorLowerVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftAnteriorLowerVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.LungLeft.PosteriorUpper" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftPosteriorUpper;
			}

				case "Zalrevel.Response.Auscultation.LungLeft.PosteriorUpperVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftPosteriorUpperVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.LungLeft.PosteriorLower" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftPosteriorLower;
			}

				case "Zalrevel.Response.Auscultation.LungLeft.PosteriorLowerVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungLeftPosteriorLowerVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.LungRight.PresetName" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightPresetName;
			}

				case "Zalrevel.Response.Auscultation.LungRight.Whole" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightWhole;
			}

				case "Zalrevel.Response.Auscultation.LungRight.WholeVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightWholeVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.LungRight.AnteriorUpper" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightAnteriorUpper;
			}

				case "Zalrevel.Response.Auscultation.LungRight.AnteriorUpperVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightAnteriorUpperVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.LungRight.AnteriorMiddle" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightAnteriorMiddle;
			}

				case "Zalrevel.Response.Auscultation.LungRight.AnteriorMiddleVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightAnteriorMiddleVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.LungRight.AnteriorLower" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightAnteriorLower;
			}

				case "Zalrevel.Response.Auscultation.LungRight.AnteriorLowerVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightAnteriorLowerVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.LungRight.PosteriorUpper" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightPosteriorUpper;
			}

				case "Zalrevel.Response.Auscultation.LungRight.PosteriorUpperVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightPosteriorUpperVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.LungRight.PosteriorLower" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightPosteriorLower;
			}

				case "Zalrevel.Response.Auscultation.LungRight.PosteriorLowerVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationLungRightPosteriorLowerVolume_Percent;
			}

				case "Zalrevel.Response.Auscultation.Bowel.PresetName" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationBowelPresetName;
			}

				case "Zalrevel.Response.Auscultation.Bowel.Whole" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationBowelWhole;
			}

				case "Zalrevel.Response.Auscultation.Bowel.WholeVolume_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseAuscultationBowelWholeVolume_Percent;
			}

				case "Zalrevel.Response.Bleeding.UpperPortEnabled" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBleedingUpperPortEnabled;
			}

				case "Zalrevel.Response.Bleeding.UpperPortRate_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBleedingUpperPortRate_Percent;
			}

				case "Zalrevel.Response.Bleeding.UpperPortIsVenous" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBleedingUpperPortIsVenous;
			}

				case "Zalrevel.Response.Bleeding.LowerPortEnabled" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBleedingLowerPortEnabled;
			}

				case "Zalrevel.Response.Bleeding.LowerPortRate_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBleedingLowerPortRate_Percent;
			}

				case "Zalrevel.Response.Bleeding.LowerPortIsVenous" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBleedingLowerPortIsVenous;
			}

				case "Zalrevel.Response.BloodPressure.Systolic_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureSystolic_mmHg;
			}

				case "Zalrevel.Response.BloodPressure.SystolicTrendMin_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureSystolicTrendMin_mmHg;
			}

				case "Zalrevel.Response.BloodPressure.SystolicTrendMax_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureSystolicTrendMax_mmHg;
			}

				case "Zalrevel.Response.BloodPressure.Diastolic_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureDiastolic_mmHg;
			}

				case "Zalrevel.Response.BloodPressure.DiastolicTrendMin_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureDiastolicTrendMin_mmHg;
			}

				case "Zalrevel.Response.BloodPressure.DiastolicTrendMax_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureDiastolicTrendMax_mmHg;
			}

				case "Zalrevel.Response.BloodPressure.KorotkoffVolume" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureKorotkoffVolume;
			}

				case "Zalrevel.Response.BloodPressure.AuscultationGap" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureAuscultationGap;
			}

				case "Zalrevel.Response.BloodPressure.FlatLine" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseBloodPressureFlatLine;
			}

				case "Zalrevel.Response.CardiacOutput.Value_LiterPerMinute" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseCardiacOutputValue_LiterPerMinute;
			}

				case "Zalrevel.Response.CardiacOutput.ValueTrendMin_LiterPerMinute" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseCardiacOutputValueTrendMin_LiterPerMinute;
			}

				case "Zalrevel.Response.CardiacOutput.ValueTrendMax_LiterPerMinute" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseCardiacOutputValueTrendMax_LiterPerMinute;
			}

				case "Zalrevel.Response.Convulsions.Type" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseConvulsionsType;
			}

				case "Zalrevel.Response.MuscleTone.Type" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseMuscleToneType;
			}

				case "Zalrevel.Response.TorsoMotion_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseTorsoMotion_Percent;
			}

				case "Zalrevel.Response.CVP.Value_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseCVPValue_mmHg;
			}

				case "Zalrevel.Response.CVP.ValueTrendMin_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseCVPValueTrendMin_mmHg;
			}

				case "Zalrevel.Response.CVP.ValueTrendMax_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseCVPValueTrendMax_mmHg;
			}

				case "Zalrevel.Response.CVP.FlatLine" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseCVPFlatLine;
			}

				case "Zalrevel.Response.Ecg.BasicRhythm" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEcgBasicRhythm;
			}

				case "Zalrevel.Response.Ecg.Extrasystole" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEcgExtrasystole;
			}

				case "Zalrevel.Response.Ecg.ExtrasystoleFrequency" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEcgExtrasystoleFrequency;
			}

				case "Zalrevel.Response.Ecg.HeartRate_bpm" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEcgHeartRate_bpm;
			}

				case "Zalrevel.Response.Ecg.HeartRateTrendMin_bpm" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEcgHeartRateTrendMin_bpm;
			}

				case "Zalrevel.Response.Ecg.HeartRateTrendMax_bpm" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEcgHeartRateTrendMax_bpm;
			}

				case "Zalrevel.Response.Ecg.Severity" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEcgSeverity;
			}

				case "Zalrevel.Response.Ecg.PEA" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEcgPEA;
			}

				case "Zalrevel.Response.Ecg.MuscularArtefacts" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEcgMuscularArtefacts;
			}

				case "Zalrevel.Response.Ecg.ElectricalArtefacts" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEcgElectricalArtefacts;
			}

				case "Zalrevel.Response.Ecg.PacingRate_bpm" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEcgPacingRate_bpm;
			}

				case "Zalrevel.Response.Ecg.Pulse_bpm" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEcgPulse_bpm;
			}

				case "Zalrevel.Response.etCO2.Value_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseetCO2Value_mmHg;
			}

				case "Zalrevel.Response.etCO2.ValueTrendMin_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseetCO2ValueTrendMin_mmHg;
			}

				case "Zalrevel.Response.etCO2.ValueTrendMax_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseetCO2ValueTrendMax_mmHg;
			}

				case "Zalrevel.Response.etCO2.FlatLine" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseetCO2FlatLine;
			}

				case "Zalrevel.Response.etCO2.ExpirationSlope_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseetCO2ExpirationSlope_Percent;
			}

				case "Zalrevel.Response.etCO2.InspirationSlope_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseetCO2InspirationSlope_Percent;
			}

				case "Zalrevel.Response.Eyes.PupilSizeRight" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEyesPupilSizeRight;
			}

				case "Zalrevel.Response.Eyes.PupilSizeLeft" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEyesPupilSizeLeft;
			}

				case "Zalrevel.Response.Eyes.EyelidStatus" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEyesEyelidStatus;
			}

				case "Zalrevel.Response.Eyes.BlinkRate" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEyesBlinkRate;
			}

				case "Zalrevel.Response.Eyes.LightSensitivity" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseEyesLightSensitivity;
			}

				case "Zalrevel.Response.Fontanelle.IsFull" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseFontanelleIsFull;
			}

				case "Zalrevel.Response.ICP_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseICP_mmHg;
			}

				case "Zalrevel.Response.ICPTrendMin_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseICPTrendMin_mmHg;
			}

				case "Zalrevel.Response.ICPTrendMax_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseICPTrendMax_mmHg;
			}

				case "Zalrevel.Response.N2O.inN2O_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseN2OinN2O_Percent;
			}

				case "Zalrevel.Response.N2O.etN2O_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseN2OetN2O_Percent;
			}

				case "Zalrevel.Response.N2O.inN2OetN2OTrendMin_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseN2OinN2OetN2OTrendMin_Percent;
			}

				case "Zalrevel.Response.N2O.inN2OetN2OTrendMax_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseN2OinN2OetN2OTrendMax_Percent;
			}

				case "Zalrevel.Response.O2.inO2_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseO2inO2_Percent;
			}

				case "Zalrevel.Response.O2.etO2_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseO2etO2_Percent;
			}

				case "Zalrevel.Response.O2.inO2etO2TrendMin_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseO2inO2etO2TrendMin_Percent;
			}

				case "Zalrevel.Response.O2.inO2etO2TrendMax_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseO2inO2etO2TrendMax_Percent;
			}

				case "Zalrevel.Response.Pacing.Enabled" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePacingEnabled;
			}

				case "Zalrevel.Response.Pacing.Threshold_mA" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePacingThreshold_mA;
			}

				case "Zalrevel.Response.PAP.Systolic_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePAPSystolic_mmHg;
			}

				case "Zalrevel.Response.PAP.SystolicTrendMin_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePAPSystolicTrendMin_mmHg;
			}

				case "Zalrevel.Response.PAP.SystolicTrendMax_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePAPSystolicTrendMax_mmHg;
			}

				case "Zalrevel.Response.PAP.Diastolic_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePAPDiastolic_mmHg;
			}

				case "Zalrevel.Response.PAP.DiastolicTrendMin_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePAPDiastolicTrendMin_mmHg;
			}

				case "Zalrevel.Response.PAP.DiastolicTrendMax_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePAPDiastolicTrendMax_mmHg;
			}

				case "Zalrevel.Response.PAP.Wedge_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePAPWedge_mmHg;
			}

				case "Zalrevel.Response.PAP.WedgeTrendMin_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePAPWedgeTrendMin_mmHg;
			}

				case "Zalrevel.Response.PAP.WedgeTrendMax_mmHg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePAPWedgeTrendMax_mmHg;
			}

				case "Zalrevel.Response.PAP.FlatLine" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePAPFlatLine;
			}

				case "Zalrevel.Response.PerfusionStop" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePerfusionStop;
			}

				case "Zalrevel.Response.pH" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsepH;
			}

				case "Zalrevel.Response.pHTrendMin" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsepHTrendMin;
			}

				case "Zalrevel.Response.pHTrendMax" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsepHTrendMax;
			}

				case "Zalrevel.Response.PTC" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePTC;
			}

				case "Zalrevel.Response.PTCTrendMin" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePTCTrendMin;
			}

				case "Zalrevel.Response.PTCTrendMax" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePTCTrendMax;
			}

				case "Zalrevel.Response.Pulses.RightLeg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePulsesRightLeg;
			}

				case "Zalrevel.Response.Pulses.LeftLeg" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePulsesLeftLeg;
			}

				case "Zalrevel.Response.Pulses.RightFoot" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePulsesRightFoot;
			}

				case "Zalrevel.Response.Pulses.LeftFoot" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePulsesLeftFoot;
			}

				case "Zalrevel.Response.Pulses.RightArm" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePulsesRightArm;
			}

				case "Zalrevel.Response.Pulses.LeftArm" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePulsesLeftArm;
			}

				case "Zalrevel.Response.Pulses.RightHand" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePulsesRightHand;
			}

				case "Zalrevel.Response.Pulses.LeftHand" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePulsesLeftHand;
			}

				case "Zalrevel.Response.Pulses.Femoral" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePulsesFemoral;
			}

				case "Zalrevel.Response.Pulses.Neck" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponsePulsesNeck;
			}

				case "Zalrevel.Response.Respiration.awRR_BreathsPerMinute" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseRespirationawRR_BreathsPerMinute;
			}

				case "Zalrevel.Response.Respiration.RR_BreathsPerMinute" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseRespirationRR_BreathsPerMinute;
			}

				case "Zalrevel.Response.Respiration.RRTrendMin_BreathsPerMinute" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseRespirationRRTrendMin_BreathsPerMinute;
			}

				case "Zalrevel.Response.Respiration.RRTrendMax_BreathsPerMinute" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseRespirationRRTrendMax_BreathsPerMinute;
			}

				case "Zalrevel.Response.Respiration.CO2Exhalation" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseRespirationCO2Exhalation;
			}

				case "Zalrevel.Response.Respiration.ChestRise" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseRespirationChestRise;
			}

				case "Zalrevel.Response.Respiration.BreathingPattern" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseRespirationBreathingPattern;
			}

				case "Zalrevel.Response.Secretions.Sweat" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsSweat;
			}

				case "Zalrevel.Response.Secretions.Ears" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsEars;
			}

				case "Zalrevel.Response.Secretions.Eyes" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsEyes;
			}

				case "Zalrevel.Response.Secretions.Nose" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsNose;
			}

				case "Zalrevel.Response.Secretions.Mouth" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsMouth;
			}

				case "Zalrevel.Response.Secretions.Urine" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsUrine;
			}

				case "Zalrevel.Response.Secretions.Froth" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseSecretionsFroth;
			}

				case "Zalrevel.Response.Shock.Threshold_Joule" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseShockThreshold_Joule;
			}

				case "Zalrevel.Response.SpO2.Value_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseSpO2Value_Percent;
			}

				case "Zalrevel.Response.SpO2.ValueTrendMin_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseSpO2ValueTrendMin_Percent;
			}

				case "Zalrevel.Response.SpO2.ValueTrendMax_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseSpO2ValueTrendMax_Percent;
			}

				case "Zalrevel.Response.SpO2.CyanosisThreshold_Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseSpO2CyanosisThreshold_Percent;
			}

				case "Zalrevel.Response.Temp.TBlood_Celcius" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseTempTBlood_Celcius;
			}

				case "Zalrevel.Response.Temp.TBloodTrendMin_Celcius" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseTempTBloodTrendMin_Celcius;
			}

				case "Zalrevel.Response.Temp.TBloodTrendMax_Celcius" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseTempTBloodTrendMax_Celcius;
			}

				case "Zalrevel.Response.Temp.TPeri_Celcius" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseTempTPeri_Celcius;
			}

				case "Zalrevel.Response.TOF.Count" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseTOFCount;
			}

				case "Zalrevel.Response.TOF.CountTrendMin" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseTOFCountTrendMin;
			}

				case "Zalrevel.Response.TOF.CountTrendMax" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseTOFCountTrendMax;
			}

				case "Zalrevel.Response.TOF.Percent" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseTOFPercent;
			}

				case "Zalrevel.Response.TOF.PercentTrendMin" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseTOFPercentTrendMin;
			}

				case "Zalrevel.Response.TOF.PercentTrendMax" :
				{
				return Enumerations.AllResponsesEnum.ZalrevelResponseTOFPercentTrendMax;
				}

				default:
				{
					// The message quotes the raw argument, which shows a key with a stray or
					// missing dot as it was received.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "AllResponsesEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Yields 174 keys in numeric order, from "Zalrevel.Response.AGT.inAGT_Percent" to
		/// "Zalrevel.Response.TOF.PercentTrendMax".
		/// </summary>
		public static StringCollection AllResponsesEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.AllResponsesEnum);
			// Enum.GetValues returns one entry per declared name, sorted by value, and the 18
			// aliases share values with members. Each aliased value therefore appears twice, so
			// its key is added twice and the collection holds 192 entries.
			foreach( Enumerations.AllResponsesEnum value in Enum.GetValues(tp) ) 
			{
				// A duplicate value resolves to the same case as its target, so each repeated
				// entry is the same dotted key, not the alias name.
				names.Add (AllResponsesEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// Unlike most enums in this class, the texts differ from the member names. int_ (0) gives
		/// "INT" and double_ gives "DOUBLE", while TIMER_UP, TIMER_DOWN and DYNAMIC keep their
		/// names. Enum.ToString would return "int_", so file text must come from this method.
		/// </summary>
		public static string VariableTypeEnumToString (Enumerations.VariableTypeEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.VariableTypeEnum.int_:
				{
					// A member named int without the underscore would be a C# keyword and not
					// compile, so for these five members the name and the text cannot be the same.
					text = "INT";
				}
				break;

				case Enumerations.VariableTypeEnum.double_:
				{
					text = "DOUBLE";
				}
				break;

				case Enumerations.VariableTypeEnum.bool_:
				{
					text = "BOOL";
				}
				break;

				case Enumerations.VariableTypeEnum.enum_:
				{
					text = "ENUM";
				}
				break;

				case Enumerations.VariableTypeEnum.string_:
				{
					text = "STRING";
				}
				break;

				case Enumerations.VariableTypeEnum.TIMER_UP:
				{
					text = "TIMER_UP";
				}
				break;

				case Enumerations.VariableTypeEnum.TIMER_DOWN:
				{
					text = "TIMER_DOWN";
				}
				break;

				case Enumerations.VariableTypeEnum.DYNAMIC:
				{
					text = "DYNAMIC";
				}
				break;

				default:
				{
					// For example, (VariableTypeEnum)8 is reported as "[8]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "VariableTypeEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// Reverses the mapping: "INT" returns int_ and "STRING" returns string_. The member
		/// spellings "int_" and lower-case "int" have no case and throw, so member names are not
		/// accepted as text.
		/// </summary>
		public static Enumerations.VariableTypeEnum VariableTypeEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "INT" :
				{
				return Enumerations.VariableTypeEnum.int_;
			}

				case "DOUBLE" :
				{
				return Enumerations.VariableTypeEnum.double_;
			}

				case "BOOL" :
				{
				return Enumerations.VariableTypeEnum.bool_;
			}

				case "ENUM" :
				{
				return Enumerations.VariableTypeEnum.enum_;
			}

				case "STRING" :
				{
				return Enumerations.VariableTypeEnum.string_;
			}

				case "TIMER_UP" :
				{
				return Enumerations.VariableTypeEnum.TIMER_UP;
			}

				case "TIMER_DOWN" :
				{
				return Enumerations.VariableTypeEnum.TIMER_DOWN;
			}

				case "DYNAMIC" :
				{
				return Enumerations.VariableTypeEnum.DYNAMIC;
				}

				default:
				{
					// The type names of other languages, such as "FLOAT" or "INTEGER", end here
					// rather than being mapped to a near match.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "VariableTypeEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "INT", "DOUBLE", "BOOL", "ENUM", "STRING", "TIMER_UP", "TIMER_DOWN", "DYNAMIC".
		/// These are the file texts, not the member names.
		/// </summary>
		public static StringCollection VariableTypeEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.VariableTypeEnum);
			foreach( Enumerations.VariableTypeEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (VariableTypeEnumToString (value));
			}
			return names;
		}


		/// <summary>
		/// KG (0) gives "KG" and LBS (1) gives "LBS". No conversion between the units happens here.
		/// </summary>
		public static string WeightUnitEnumToString (Enumerations.WeightUnitEnum enumValue) 
		{
			string text;
			switch (enumValue) 
			{
				case Enumerations.WeightUnitEnum.KG:
				{
					text = "KG";
				}
				break;

				case Enumerations.WeightUnitEnum.LBS:
				{
					text = "LBS";
				}
				break;

				default:
				{
					// For example, (WeightUnitEnum)2 is reported as "[2]".
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "WeightUnitEnum" + " [" + enumValue + "]");
				}
			}
			return text;
		}
		
		/// <summary>
		/// "LB", "KGS" or "kg" throw. Only "KG" and "LBS" match.
		/// </summary>
		public static Enumerations.WeightUnitEnum WeightUnitEnumFromString (string enumValue) 
		{
			switch (WhitespaceUtils.Collapse(enumValue)) 
			{
				case "KG" :
				{
				return Enumerations.WeightUnitEnum.KG;
			}

				case "LBS" :
				{
				return Enumerations.WeightUnitEnum.LBS;
				}

				default:
				{
					// Unknown text is not assumed to be KG, even though KG is the 0 value.
					throw new LtInvalidValueException("Unknown enumeration value for Zalrevel.ScenarioFileLib.Enumerations." + "WeightUnitEnum" + " [" + enumValue + "]");
				}
			}
		}
		
		/// <summary>
		/// Returns "KG", "LBS".
		/// </summary>
		public static StringCollection WeightUnitEnumNames () 
		{
			StringCollection names = new StringCollection();
			Type tp = typeof (Enumerations.WeightUnitEnum);
			foreach( Enumerations.WeightUnitEnum value in Enum.GetValues(tp) ) 
			{
				names.Add (WeightUnitEnumToString (value));
			}
			return names;
		}


		
		/// <summary>
		/// Values 0 to 2, with texts equal to the names. Because START is 0, a TimerStatusEnum
		/// field that was never assigned, or default(TimerStatusEnum), reads as START, not
		/// UNCHANGED.
		/// </summary>
		public enum TimerStatusEnum
		{
			START = 0 ,
			STOP = 1 ,
			UNCHANGED = 2 ,
		}

		
		/// <summary>
		/// LAB is 0 and therefore the default. A label string changed in only one of the two
		/// switches above would still compile, but "value to text to value" would then fail for
		/// that member.
		/// </summary>
		public enum MediaTypeEnum
		{
			LAB = 0 ,
			RADIOLOGY = 1 ,
			OTHER = 2 ,
		}

		
		/// <summary>
		/// Values 0 to 31, consecutive, and default(BasicRhythmEnum) is SINUS. Inserting a member
		/// in the middle and renumbering the rest shifts every later integer, so a cast integer
		/// would then map to a different rhythm while the texts stay the same.
		/// </summary>
		public enum BasicRhythmEnum
		{
			SINUS = 0 ,
			SINUS_ISCHAEMIA = 1 ,
			SINUS_POST_ISCHAEMIA = 2 ,
			SINUS_AMI_INFERIOR = 3 ,
			SINUS_AMI_INTERIOR = 4 ,
			SINUS_AMI_INTERIOR_LATE = 5 ,
			SINUS_LBBB = 6 ,
			SINUS_RBBB = 7 ,
			SINUS_HYPERTROPHIA = 8 ,
			HYPER_KALEMIA = 9 ,
			SINUS_WPW = 10 ,
			SINUS_RIGHT_HYPERTROPHIA = 11 ,
			SINUS_RIGHT_HYPERTROPHIA_STRESSED = 12 ,
			SINUS_PROLONGED_QT = 13 ,
			AV_BLOCK1 = 14 ,
			AV_BLOCK2I = 15 ,
			AV_BLOCK2II = 16 ,
			AV_BLOCK3 = 17 ,
			VENTRICULAR_STANDSTILL = 18 ,
			SVT = 19 ,
			WANDERING_PACEMAKER = 20 ,
			A_FLUTTER = 21 ,
			A_FIB = 22 ,
			JUNCTIONAL_RHYTHM = 23 ,
			ASYSTOLE_IDIOVENTRICULAR = 24 ,
			VT = 25 ,
			TORSADE_DE_POINT = 26 ,
			VF = 27 ,
			ASYSTOLE = 28 ,
			PACER_VVI = 29 ,
			PACER_DDD = 30 ,
			PACER_VVI_MALE_FUNCTION = 31 ,
		}

		
		/// <summary>
		/// MALE is 0, so an unset SexEnum reads as MALE rather than OTHER.
		/// </summary>
		public enum SexEnum
		{
			MALE = 0 ,
			FEMALE = 1 ,
			OTHER = 2 ,
		}

		
		/// <summary>
		/// CM is 0 and therefore the unit held by an unassigned HeightUnitEnum.
		/// </summary>
		public enum HeightUnitEnum
		{
			CM = 0 ,
			INCH = 1 ,
		}

		
		/// <summary>
		/// SET_ABSOLUTE is 0 and is what an unassigned SetTypeEnum holds.
		/// </summary>
		public enum SetTypeEnum
		{
			SET_ABSOLUTE = 0 ,
			SET_ADD = 1 ,
			SET_SUB = 2 ,
			SET_MUL = 3 ,
			SET_DIV = 4 ,
		}

		
		/// <summary>
		/// NONE is 0, so default(ExtraSystoleEnum) is NONE.
		/// </summary>
		public enum ExtraSystoleEnum
		{
			NONE = 0 ,
			UNIFOCAL_PVC = 1 ,
			COUPLED_PVC = 2 ,
			PVC_R_ON_T = 3 ,
			PAC_PJC = 4 ,
		}

		
		/// <summary>
		/// NORMAL is 0 and NO_SOUND is the last value, 10, so an unset LungSoundEnum reads as
		/// NORMAL.
		/// </summary>
		public enum LungSoundEnum
		{
			NORMAL = 0 ,
			COARSE_CRACKLES = 1 ,
			MEDIUM_CRACKLES = 2 ,
			FINE_CRACKLES = 3 ,
			PLEURAL_RUB = 4 ,
			PNEUMONIA = 5 ,
			GURGLING_RHONCHI = 6 ,
			RHONCHI = 7 ,
			STRIDOR = 8 ,
			WHEEZES = 9 ,
			NO_SOUND = 10 ,
		}

		
		/// <summary>
		/// OFF is 0, so an unassigned UrineFlowEnum is OFF.
		/// </summary>
		public enum UrineFlowEnum
		{
			OFF = 0 ,
			NORMAL = 1 ,
			POLYURIA = 2 ,
			MICTURITION = 3 ,
		}

		
		/// <summary>
		/// The order is ON = 0, OFF = 1, so default(OnOffEnum) is ON, not OFF.
		/// </summary>
		public enum OnOffEnum
		{
			ON = 0 ,
			OFF = 1 ,
		}

		
		/// <summary>
		/// NOT_APPLICABLE is 0, so an unset CorrectnessEnum is neither CORRECT nor WRONG.
		/// </summary>
		public enum CorrectnessEnum
		{
			NOT_APPLICABLE = 0 ,
			CORRECT = 1 ,
			WRONG = 2 ,
		}

		
		/// <summary>
		/// CLOSED is 0, so an unassigned EyelidStatusEnum is CLOSED.
		/// </summary>
		public enum EyelidStatusEnum
		{
			CLOSED = 0 ,
			HALF_OPEN = 1 ,
			WIDE_OPEN = 2 ,
			RIGHT_OPEN_LEFT_CLOSED = 3 ,
			RIGHT_CLOSED_LEFT_OPEN = 4 ,
		}

		
		/// <summary>
		/// OFF is 0 and the default. The ONE_ members follow FREQUENTLY at 4 to 6.
		/// </summary>
		public enum EyeBlinkRateEnum
		{
			OFF = 0 ,
			INFREQUENTLY = 1 ,
			NORMAL = 2 ,
			FREQUENTLY = 3 ,
			ONE_LEFT = 4 ,
			ONE_RIGHT = 5 ,
			ONE_BOTH = 6 ,
		}

		
		/// <summary>
		/// LIMP is 0 and so the value of an unassigned MuscleToneTypeEnum.
		/// </summary>
		public enum MuscleToneTypeEnum
		{
			LIMP = 0 ,
			TONE = 1 ,
			MOTION = 2 ,
			SEIZURE = 3 ,
		}

		
		/// <summary>
		/// NORMAL is 0 and the default. NO_SOUND is the highest value, 16.
		/// </summary>
		public enum HeartSoundEnum
		{
			NORMAL = 0 ,
			AORTIC_STENOSIS = 1 ,
			AUSTIN_FLINT_MURMUR = 2 ,
			FRICTION_RUB = 3 ,
			MITRAL_VALVE_PROLAPSE = 4 ,
			SYSTOLIC_MURMUR = 5 ,
			DIASTOLIC_MURMUR = 6 ,
			OS70 = 7 ,
			STILLS_MURMUR = 8 ,
			VENTRICULAR_SEPTAL_DEFECT = 9 ,
			ATRIAL_SEPTAL_DEFECT = 10 ,
			PULMONARY_STENOSIS = 11 ,
			HOLOSYSTOLIC_MURMUR = 12 ,
			EARLY_SYSTOLIC_MURMUR = 13 ,
			GALLOP = 14 ,
			CONTINOUS_MURMUR = 15 ,
			NO_SOUND = 16 ,
		}

		
		/// <summary>
		/// CHECKBOX is 0 and the default.
		/// </summary>
		public enum CompositeTypeEnum
		{
			CHECKBOX = 0 ,
			RADIOBUTTON = 1 ,
			PREDEFINED = 2 ,
		}

		
		/// <summary>
		/// OFF is 0 and the default.
		/// </summary>
		public enum ConvulsionTypeEnum
		{
			OFF = 0 ,
			TONIC_CLONIC = 1 ,
			TONIC = 2 ,
		}

		
		/// <summary>
		/// NONE is 0, so an unassigned value reads as NONE rather than NORMAL.
		/// </summary>
		public enum EyeLightSensitivityEnum
		{
			NONE = 0 ,
			NORMAL = 1 ,
			SLOW = 2 ,
			RIGHT_DIRECT_ONLY_LEFT_NONE = 3 ,
			RIGHT_NONE_LEFT_DIRECT_ONLY = 4 ,
		}

		
		/// <summary>
		/// OFF is 0 and the default, and IRREGULAR is last at 4.
		/// </summary>
		public enum ChestRiseEnum
		{
			OFF = 0 ,
			SHALLOW = 1 ,
			NORMAL = 2 ,
			DEEP = 3 ,
			IRREGULAR = 4 ,
		}

		
		/// <summary>
		/// NORMAL is 0 and the default.
		/// </summary>
		public enum BreathingPatternEnum
		{
			NORMAL = 0 ,
			RETRACTION = 1 ,
			SEESAW = 2 ,
		}

		
		/// <summary>
		/// EQUAL is 0, so an unassigned operator reads as EQUAL. Values 2 to 5 pair each strict
		/// operator with its _EQUAL form at the next number.
		/// </summary>
		public enum ConditionOperatorEnum
		{
			EQUAL = 0 ,
			NOT_EQUAL = 1 ,
			LESS = 2 ,
			LESS_EQUAL = 3 ,
			GREATER = 4 ,
			GREATER_EQUAL = 5 ,
		}

		
		/// <summary>
		/// SMALL is 0, so the default is SMALL, not NORMAL.
		/// </summary>
		public enum EyePupilSizeEnum
		{
			SMALL = 0 ,
			NORMAL = 1 ,
			LARGE = 2 ,
		}

		
		/// <summary>
		/// YEAR is 0 and the default unit.
		/// </summary>
		public enum AgeUnitEnum
		{
			YEAR = 0 ,
			MONTH = 1 ,
			WEEK = 2 ,
			DAY = 3 ,
			HOUR = 4 ,
			MINUTE = 5 ,
		}

		
		/// <summary>
		/// STRONG is 0, so an unassigned PulseEnum reads as STRONG rather than NORMAL.
		/// </summary>
		public enum PulseEnum
		{
			STRONG = 0 ,
			NORMAL = 1 ,
			WEAK = 2 ,
			ABSENT = 3 ,
		}

		
		/// <summary>
		/// NONE is 0 and the default.
		/// </summary>
		public enum TransitionEnum
		{
			NONE = 0 ,
			MAIN_PATH = 1 ,
			SIDE_TRACK = 2 ,
		}

		
		/// <summary>
		/// NONE is 0 and the default.
		/// </summary>
		public enum TimeoutEnum
		{
			NONE = 0 ,
			RELATIVE_SCENARIO = 1 ,
			RELATIVE_HANDLER = 2 ,
			RELATIVE_EXECUTION_ELEMENT = 3 ,
			RELATIVE_VIEW = 4 ,
			RELATIVE_TIMER = 5 ,
		}

		
		/// <summary>
		/// WHEN_TRUE is 0 and the default.
		/// </summary>
		public enum TrueWhenEnum
		{
			WHEN_TRUE = 0 ,
			WHEN_TRUE_BEFORE_TIME = 1 ,
			WHEN_NOT_TRUE_BEFORE_TIME = 2 ,
			WHEN_NEVER_TRUE = 3 ,
		}

		
		/// <summary>
		/// NONE is 0, so the default is neither SHOW nor HIDE.
		/// </summary>
		public enum ShowHideEnum
		{
			NONE = 0 ,
			SHOW = 1 ,
			HIDE = 2 ,
		}

		
		/// <summary>
		/// LINEAR is 0 and the default.
		/// </summary>
		public enum TrendCurveEnum
		{
			LINEAR = 0 ,
			SINUS = 1 ,
		}

		
		/// <summary>
		/// LOG_ONLY is 0 and the default. No [Flags] attribute is declared, which fits the
		/// sequential values.
		/// </summary>
		public enum FeedbackEnum
		{
			LOG_ONLY = 0 ,
			POPUP_ONLY = 1 ,
			LOG_AND_POPUP = 2 ,
		}

		
		/// <summary>
		/// NORMAL is 0 and the default, and NO_SOUND is 18. Digits inside member names are part of
		/// the name, not values.
		/// </summary>
		public enum BowelSoundEnum
		{
			NORMAL = 0 ,
			NORMAL_BOWEL_20_YEARS_OLD = 1 ,
			NORMAL_BOWEL_60_YEARS_OLD = 2 ,
			BORBORYGMUS = 3 ,
			CROHNS_DISEASE = 4 ,
			DIARRHEA = 5 ,
			HYPERACTIVE = 6 ,
			HYPERACTIVE_BOWEL_16_YEARS_OLD = 7 ,
			HYPOACTIVE = 8 ,
			HYPOACTIVE_BOWEL_CODEINE = 9 ,
			HYPOACTIVE_BOWEL_POSTOP = 10 ,
			HYPOACTIVE_BOWEL_PREOP = 11 ,
			IRRITABLE_BOWEL_SYNDROME = 12 ,
			ULCERATIVE_COLITIS = 13 ,
			/// <summary>
			/// The mixed-case member name is mirrored exactly in both switches, so file text for
			/// this value is "HYPOACTIVE_50_Sec".
			/// </summary>
			HYPOACTIVE_50_Sec = 14 ,
			FETAL_NORMAL_140_BPM = 15 ,
			FETAL_TACHY_200_BPM = 16 ,
			FETAL_BRADY_100_BPM = 17 ,
			NO_SOUND = 18 ,
		}

		
		/// <summary>
		/// Values 0 to 173 are consecutive, and each member is named like its dotted key without
		/// the dots. default(AllResponsesEnum) is ZalrevelResponseAGTinAGT_Percent. The names after
		/// value 173 are aliases with no values of their own.
		/// </summary>
		public enum AllResponsesEnum
		{
			ZalrevelResponseAGTinAGT_Percent = 0 ,
			ZalrevelResponseAGTetAGT_Percent = 1 ,
			ZalrevelResponseAGTinAGTetAGTTrendMin_Percent = 2 ,
			ZalrevelResponseAGTinAGTetAGTTrendMax_Percent = 3 ,
			ZalrevelResponseAirwayLungResistanceRight_Percent = 4 ,
			ZalrevelResponseAirwayLungResistanceLeft_Percent = 5 ,
			ZalrevelResponseAirwayLungComplianceRight_Percent = 6 ,
			ZalrevelResponseAirwayLungComplianceLeft_Percent = 7 ,
			ZalrevelResponseAirwayStomachDistension = 8 ,
			ZalrevelResponseAirwayTongueFallback = 9 ,
			ZalrevelResponseAirwayTongueEdema_Percent = 10 ,
			ZalrevelResponseAirwayPneumothoraxRight = 11 ,
			ZalrevelResponseAirwayPneumothoraxLeft = 12 ,
			ZalrevelResponseAirwayLaryngospasm = 13 ,
			ZalrevelResponseAirwayPharyngealObstruction = 14 ,
			ZalrevelResponseAirwayDecreasedCervicalMotion = 15 ,
			ZalrevelResponseAirwayTrismus = 16 ,
			ZalrevelResponseAirwayFBAO = 17 ,
			ZalrevelResponseAuscultationHeartPresetName = 18 ,
			ZalrevelResponseAuscultationHeartWhole = 19 ,
			ZalrevelResponseAuscultationHeartWholeVolume_Percent = 20 ,
			ZalrevelResponseAuscultationHeartAortic = 21 ,
			ZalrevelResponseAuscultationHeartAorticVolume_Percent = 22 ,
			ZalrevelResponseAuscultationHeartPulmonary = 23 ,
			ZalrevelResponseAuscultationHeartPulmonaryVolume_Percent = 24 ,
			ZalrevelResponseAuscultationHeartTricuspid = 25 ,
			ZalrevelResponseAuscultationHeartTricuspidVolume_Percent = 26 ,
			ZalrevelResponseAuscultationHeartMitral = 27 ,
			ZalrevelResponseAuscultationHeartMitralVolume_Percent = 28 ,
			ZalrevelResponseAuscultationLungLeftPresetName = 29 ,
			ZalrevelResponseAuscultationLungLeftWhole = 30 ,
			ZalrevelResponseAuscultationLungLeftWholeVolume_Percent = 31 ,
			ZalrevelResponseAuscultationLungLeftAnteriorUpper = 32 ,
			ZalrevelResponseAuscultationLungLeftAnteriorUpperVolume_Percent = 33 ,
			ZalrevelResponseAuscultationLungLeftAnteriorLower = 34 ,
			ZalrevelResponseAuscultationLungLeftAnteriorLowerVolume_Percent = 35 ,
			ZalrevelResponseAuscultationLungLeftPosteriorUpper = 36 ,
			ZalrevelResponseAuscultationLungLeftPosteriorUpperVolume_Percent = 37 ,
			ZalrevelResponseAuscultationLungLeftPosteriorLower = 38 ,
			ZalrevelResponseAuscultationLungLeftPosteriorLowerVolume_Percent = 39 ,
			ZalrevelResponseAuscultationLungRightPresetName = 40 ,
			ZalrevelResponseAuscultationLungRightWhole = 41 ,
			ZalrevelResponseAuscultationLungRightWholeVolume_Percent = 42 ,
			ZalrevelResponseAuscultationLungRightAnteriorUpper = 43 ,
			ZalrevelResponseAuscultationLungRightAnteriorUpperVolume_Percent = 44 ,
			ZalrevelResponseAuscultationLungRightAnteriorMiddle = 45 ,
			ZalrevelResponseAuscultationLungRightAnteriorMiddleVolume_Percent = 46 ,
			ZalrevelResponseAuscultationLungRightAnteriorLower = 47 ,
			ZalrevelResponseAuscultationLungRightAnteriorLowerVolume_Percent = 48 ,
			ZalrevelResponseAuscultationLungRightPosteriorUpper = 49 ,
			ZalrevelResponseAuscultationLungRightPosteriorUpperVolume_Percent = 50 ,
			ZalrevelResponseAuscultationLungRightPosteriorLower = 51 ,
			ZalrevelResponseAuscultationLungRightPosteriorLowerVolume_Percent = 52 ,
			ZalrevelResponseAuscultationBowelPresetName = 53 ,
			ZalrevelResponseAuscultationBowelWhole = 54 ,
			ZalrevelResponseAuscultationBowelWholeVolume_Percent = 55 ,
			ZalrevelResponseBleedingUpperPortEnabled = 56 ,
			ZalrevelResponseBleedingUpperPortRate_Percent = 57 ,
			ZalrevelResponseBleedingUpperPortIsVenous = 58 ,
			ZalrevelResponseBleedingLowerPortEnabled = 59 ,
			ZalrevelResponseBleedingLowerPortRate_Percent = 60 ,
			ZalrevelResponseBleedingLowerPortIsVenous = 61 ,
			ZalrevelResponseBloodPressureSystolic_mmHg = 62 ,
			ZalrevelResponseBloodPressureSystolicTrendMin_mmHg = 63 ,
			ZalrevelResponseBloodPressureSystolicTrendMax_mmHg = 64 ,
			ZalrevelResponseBloodPressureDiastolic_mmHg = 65 ,
			ZalrevelResponseBloodPressureDiastolicTrendMin_mmHg = 66 ,
			ZalrevelResponseBloodPressureDiastolicTrendMax_mmHg = 67 ,
			ZalrevelResponseBloodPressureKorotkoffVolume = 68 ,
			ZalrevelResponseBloodPressureAuscultationGap = 69 ,
			ZalrevelResponseBloodPressureFlatLine = 70 ,
			ZalrevelResponseCardiacOutputValue_LiterPerMinute = 71 ,
			ZalrevelResponseCardiacOutputValueTrendMin_LiterPerMinute = 72 ,
			ZalrevelResponseCardiacOutputValueTrendMax_LiterPerMinute = 73 ,
			ZalrevelResponseConvulsionsType = 74 ,
			ZalrevelResponseMuscleToneType = 75 ,
			ZalrevelResponseTorsoMotion_Percent = 76 ,
			ZalrevelResponseCVPValue_mmHg = 77 ,
			ZalrevelResponseCVPValueTrendMin_mmHg = 78 ,
			ZalrevelResponseCVPValueTrendMax_mmHg = 79 ,
			ZalrevelResponseCVPFlatLine = 80 ,
			ZalrevelResponseEcgBasicRhythm = 81 ,
			ZalrevelResponseEcgExtrasystole = 82 ,
			ZalrevelResponseEcgExtrasystoleFrequency = 83 ,
			ZalrevelResponseEcgHeartRate_bpm = 84 ,
			ZalrevelResponseEcgHeartRateTrendMin_bpm = 85 ,
			ZalrevelResponseEcgHeartRateTrendMax_bpm = 86 ,
			ZalrevelResponseEcgSeverity = 87 ,
			ZalrevelResponseEcgPEA = 88 ,
			ZalrevelResponseEcgMuscularArtefacts = 89 ,
			ZalrevelResponseEcgElectricalArtefacts = 90 ,
			ZalrevelResponseEcgPacingRate_bpm = 91 ,
			ZalrevelResponseEcgPulse_bpm = 92 ,
			ZalrevelResponseetCO2Value_mmHg = 93 ,
			ZalrevelResponseetCO2ValueTrendMin_mmHg = 94 ,
			ZalrevelResponseetCO2ValueTrendMax_mmHg = 95 ,
			ZalrevelResponseetCO2FlatLine = 96 ,
			ZalrevelResponseetCO2ExpirationSlope_Percent = 97 ,
			ZalrevelResponseetCO2InspirationSlope_Percent = 98 ,
			ZalrevelResponseEyesPupilSizeRight = 99 ,
			ZalrevelResponseEyesPupilSizeLeft = 100 ,
			ZalrevelResponseEyesEyelidStatus = 101 ,
			ZalrevelResponseEyesBlinkRate = 102 ,
			ZalrevelResponseEyesLightSensitivity = 103 ,
			ZalrevelResponseFontanelleIsFull = 104 ,
			ZalrevelResponseICP_mmHg = 105 ,
			ZalrevelResponseICPTrendMin_mmHg = 106 ,
			ZalrevelResponseICPTrendMax_mmHg = 107 ,
			ZalrevelResponseN2OinN2O_Percent = 108 ,
			ZalrevelResponseN2OetN2O_Percent = 109 ,
			ZalrevelResponseN2OinN2OetN2OTrendMin_Percent = 110 ,
			ZalrevelResponseN2OinN2OetN2OTrendMax_Percent = 111 ,
			ZalrevelResponseO2inO2_Percent = 112 ,
			ZalrevelResponseO2etO2_Percent = 113 ,
			ZalrevelResponseO2inO2etO2TrendMin_Percent = 114 ,
			ZalrevelResponseO2inO2etO2TrendMax_Percent = 115 ,
			ZalrevelResponsePacingEnabled = 116 ,
			ZalrevelResponsePacingThreshold_mA = 117 ,
			ZalrevelResponsePAPSystolic_mmHg = 118 ,
			ZalrevelResponsePAPSystolicTrendMin_mmHg = 119 ,
			ZalrevelResponsePAPSystolicTrendMax_mmHg = 120 ,
			ZalrevelResponsePAPDiastolic_mmHg = 121 ,
			ZalrevelResponsePAPDiastolicTrendMin_mmHg = 122 ,
			ZalrevelResponsePAPDiastolicTrendMax_mmHg = 123 ,
			ZalrevelResponsePAPWedge_mmHg = 124 ,
			ZalrevelResponsePAPWedgeTrendMin_mmHg = 125 ,
			ZalrevelResponsePAPWedgeTrendMax_mmHg = 126 ,
			ZalrevelResponsePAPFlatLine = 127 ,
			ZalrevelResponsePerfusionStop = 128 ,
			ZalrevelResponsepH = 129 ,
			ZalrevelResponsepHTrendMin = 130 ,
			ZalrevelResponsepHTrendMax = 131 ,
			ZalrevelResponsePTC = 132 ,
			ZalrevelResponsePTCTrendMin = 133 ,
			ZalrevelResponsePTCTrendMax = 134 ,
			ZalrevelResponsePulsesRightLeg = 135 ,
			ZalrevelResponsePulsesLeftLeg = 136 ,
			ZalrevelResponsePulsesRightFoot = 137 ,
			ZalrevelResponsePulsesLeftFoot = 138 ,
			ZalrevelResponsePulsesRightArm = 139 ,
			ZalrevelResponsePulsesLeftArm = 140 ,
			ZalrevelResponsePulsesRightHand = 141 ,
			ZalrevelResponsePulsesLeftHand = 142 ,
			ZalrevelResponsePulsesFemoral = 143 ,
			ZalrevelResponsePulsesNeck = 144 ,
			ZalrevelResponseRespirationawRR_BreathsPerMinute = 145 ,
			ZalrevelResponseRespirationRR_BreathsPerMinute = 146 ,
			ZalrevelResponseRespirationRRTrendMin_BreathsPerMinute = 147 ,
			ZalrevelResponseRespirationRRTrendMax_BreathsPerMinute = 148 ,
			ZalrevelResponseRespirationCO2Exhalation = 149 ,
			ZalrevelResponseRespirationChestRise = 150 ,
			ZalrevelResponseRespirationBreathingPattern = 151 ,
			ZalrevelResponseSecretionsSweat = 152 ,
			ZalrevelResponseSecretionsEars = 153 ,
			ZalrevelResponseSecretionsEyes = 154 ,
			ZalrevelResponseSecretionsNose = 155 ,
			ZalrevelResponseSecretionsMouth = 156 ,
			ZalrevelResponseSecretionsUrine = 157 ,
			ZalrevelResponseSecretionsFroth = 158 ,
			ZalrevelResponseShockThreshold_Joule = 159 ,
			ZalrevelResponseSpO2Value_Percent = 160 ,
			ZalrevelResponseSpO2ValueTrendMin_Percent = 161 ,
			ZalrevelResponseSpO2ValueTrendMax_Percent = 162 ,
			ZalrevelResponseSpO2CyanosisThreshold_Percent = 163 ,
			ZalrevelResponseTempTBlood_Celcius = 164 ,
			ZalrevelResponseTempTBloodTrendMin_Celcius = 165 ,
			ZalrevelResponseTempTBloodTrendMax_Celcius = 166 ,
			ZalrevelResponseTempTPeri_Celcius = 167 ,
			ZalrevelResponseTOFCount = 168 ,
			ZalrevelResponseTOFCountTrendMin = 169 ,
			ZalrevelResponseTOFCountTrendMax = 170 ,
			ZalrevelResponseTOFPercent = 171 ,
			ZalrevelResponseTOFPercentTrendMin = 172 ,
			/// <summary>
			/// This is the highest real value, 173. The aliases that follow reuse earlier numbers,
			/// so Enum.IsDefined reports no number above 173.
			/// </summary>
			ZalrevelResponseTOFPercentTrendMax = 173 ,
			// The names 002 IxroRo asks about, as aliases of the members above (no new values).
			Compliance = ZalrevelResponseAirwayLungComplianceRight_Percent ,
			/// <summary>
			/// An alias and its target are the same number. Enum.ToString or a debugger may show
			/// either name for such a value, and a switch or comparison cannot tell them apart; for
			/// example, Resistance == ZalrevelResponseAirwayLungResistanceRight_Percent is true.
			/// </summary>
			Resistance = ZalrevelResponseAirwayLungResistanceRight_Percent ,
			/// <summary>
			/// The AWAIRWAY_ aliases point into the Airway block, values 10 to 17. None adds a key,
			/// so file text for them is still the target member's dotted key.
			/// </summary>
			AWAIRWAY_ISSUE_CERVICAL = ZalrevelResponseAirwayDecreasedCervicalMotion ,
			AWAIRWAY_ISSUE_MILDPNEUMOTHORAX = ZalrevelResponseAirwayPneumothoraxRight ,
			AWAIRWAY_ISSUE_MODERATEPNEUMOTHORAX = ZalrevelResponseAirwayPneumothoraxLeft ,
			AWAIRWAY_ISSUE_TONGUE = ZalrevelResponseAirwayTongueEdema_Percent ,
			AWAIRWAY_ISSUE_TRISMUS = ZalrevelResponseAirwayTrismus ,
			AWAIRWAY_ISSUE_FOREIGNBODYAIRWAYOBSTRUCTION = ZalrevelResponseAirwayFBAO ,
			AWAIRWAY_ISSUE_PHARYNX = ZalrevelResponseAirwayPharyngealObstruction ,
			AWAIRWAY_ISSUE_LARYNX = ZalrevelResponseAirwayLaryngospasm ,
			/// <summary>
			/// The Circulation_ aliases point into the Pulses block, values 135 to 144. For
			/// example, Circulation_Radialis_Right is 141, the same as
			/// ZalrevelResponsePulsesRightHand, and is written as
			/// "Zalrevel.Response.Pulses.RightHand".
			/// </summary>
			Circulation_Radialis_Right = ZalrevelResponsePulsesRightHand ,
			Circulation_Radialis_Left = ZalrevelResponsePulsesLeftHand ,
			Circulation_Brachialis_Left = ZalrevelResponsePulsesLeftArm ,
			Circulation_Neck_right = ZalrevelResponsePulsesNeck ,
			Circulation_Femoralis_Right = ZalrevelResponsePulsesRightLeg ,
			Circulation_Femoralis_Left = ZalrevelResponsePulsesLeftLeg ,
			Circulation_Tibialis_Right = ZalrevelResponsePulsesRightFoot ,
			Circulation_Tibialis_Left = ZalrevelResponsePulsesLeftFoot ,
		}

		
		/// <summary>
		/// int_ is 0 and the default. The five plain types take 0 to 4, and TIMER_UP, TIMER_DOWN
		/// and DYNAMIC take 5 to 7.
		/// </summary>
		public enum VariableTypeEnum
		{
			int_ = 0 ,
			double_ = 1 ,
			bool_ = 2 ,
			enum_ = 3 ,
			string_ = 4 ,
			TIMER_UP = 5 ,
			TIMER_DOWN = 6 ,
			DYNAMIC = 7 ,
		}


		
		/// <summary>
		/// KG is 0 and the default unit of an unassigned field.
		/// </summary>
		public enum WeightUnitEnum
		{
			KG = 0 ,
			LBS = 1 ,
		}


	}

}
