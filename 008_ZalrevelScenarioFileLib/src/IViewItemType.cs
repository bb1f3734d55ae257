/*
 * Declares the shared identity and metadata of a viewable item: an Id, alias, language,
 * description and numeric key, each except Id paired with an IsValid flag, plus keyword, role and
 * instructor-property objects.
 */
using System;

namespace Zalrevel.ScenarioFileLib
{
    public interface IViewItemType : LiquidTechnologies.Runtime.Net40.XmlObjectInterface, System.ICloneable
    {
		string Id {get; set;}
		string Alias {get; set;}
		bool IsValidAlias{get;set;}
		string Lang {get; set;}
		bool IsValidLang{get;set;}
		string Description {get; set;}
		bool IsValidDescription{get;set;}
		uint Key{get; set;}
		bool IsValidKey{get;set;}
		Zalrevel.ScenarioFileLib.KeywordsType Keywords { get; set; }
		Zalrevel.ScenarioFileLib.RolesType Roles { get; set; }
		Zalrevel.ScenarioFileLib.InstructorPropertiesType InstructorProperties { get; set; }

    } // end interface IViewItemType
} // end namespace Zalrevel.ScenarioFileLib
