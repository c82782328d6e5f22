/*
 * Nine enum-valued Show properties, each paired with a settable Has flag, plus a settable Label1
 * long name and a read-only ReferrableRef.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    public interface IXref : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable {
        
        ShowContentEnum ShowContent { get; set; }
        
        /// <summary>
        /// An enum property always holds some value, 0 when never set, so the paired flag is what
        /// can tell an unset ShowContent from one set to its first member; the same pairing holds
        /// for each Show property below.
        /// </summary>
        bool HasShowContent { get; set; }
        
        ShowResourceAliasNameEnum ShowResourceAliasName { get; set; }
        
        bool HasShowResourceAliasName { get; set; }
        
        ShowResourceCategoryEnum ShowResourceCategory { get; set; }
        
        bool HasShowResourceCategory { get; set; }
        
        ShowResourceLongNameEnum ShowResourceLongName { get; set; }
        
        bool HasShowResourceLongName { get; set; }
        
        ShowResourceNumberEnum ShowResourceNumber { get; set; }
        
        bool HasShowResourceNumber { get; set; }
        
        ShowResourcePageEnum ShowResourcePage { get; set; }
        
        bool HasShowResourcePage { get; set; }
        
        ShowResourceShortNameEnum ShowResourceShortName { get; set; }
        
        bool HasShowResourceShortName { get; set; }
        
        ShowResourceTypeEnum ShowResourceType { get; set; }
        
        bool HasShowResourceType { get; set; }
        
        ShowSeeEnum ShowSee { get; set; }
        
        bool HasShowSee { get; set; }
        
        SingleLanguageLongName Label1 { get; set; }
        
        /// <summary>
        /// Getter only, so the ref object cannot be replaced through this interface.
        /// </summary>
        ReferrableObjectRef ReferrableRef { get; }
    }
}
