/*
 * Finds or obtains the DD group that should hold an AUTOSAR package's contents during import, for
 * 22 kinds of group. For each kind it keeps a package mapping and a group server, both rooted at
 * that kind's default path from DDServer. RegisterAllPackages walks each existing group tree and
 * records every stored GroupInfo Package entry in the kind's mapping, so the mappings hold these
 * links before any Demand method reads them. Each Demand...Group method maps a package's element
 * path to a group path and asks the group server for that group. When the server returns none, it
 * climbs to the parent package through the generic DemandGroup dispatcher, then writes GroupInfo
 * on whatever group was found. DemandGroup and the nested DdGroupFactory both pick a kind by the
 * simple type name, so a new kind needs a field pair, constructor entries, a RegisterAllPackages
 * call, a Demand method and a case in both switches.
 */
using System;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.TargetLink.ARImpExp.Transformation
{
    //-----------------------------------------------------------------------------------------
    internal class ImportPackageServer
    {
        //-------------------------------------------------------------------------------------
        // Attributes
        //
        //- Variable package mapping --------------------------------------------------------
        DdPackageMapping VariablePackageMapping = null;

        //  Variable group management
        DdGroupServer<VariableGroup> VariableGroupServer = null;

        //- Scaling package mapping ---------------------------------------------------------
        DdPackageMapping ScalingPackageMapping = null;

        //  Scaling group management
        DdGroupServer<ScalingGroup> ScalingGroupServer = null;

        //- Typedef package mapping ---------------------------------------------------------
        DdPackageMapping TypedefPackageMapping = null;

        //  Typedef group management
        DdGroupServer<TypedefGroup> TypedefGroupServer = null;

        //- SoftwareComponent package mapping -----------------------------------------------
        DdPackageMapping SoftwareComponentPackageMapping = null;

        //  SoftwareComponent group management
        DdGroupServer<SoftwareComponentGroup> SoftwareComponentGroupServer = null;

        //- Interface package mapping -------------------------------------------------------
        DdPackageMapping InterfacePackageMapping = null;

        //  Interface group management
        DdGroupServer<InterfaceGroup> InterfaceGroupServer = null;

        //- ModeDeclarationGroup package mapping --------------------------------------------
        DdPackageMapping ModeDeclarationGroupPackageMapping = null;

        //  ModeDeclarationGroup group management
        DdGroupServer<ModeDeclarationGroupGroup> ModeDeclarationGroupGroupServer = null;

        //- SwRecordLayout package mapping --------------------------------------------------
        DdPackageMapping SwRecordLayoutPackageMapping = null;

        //  SwRecordLayout group management
        DdGroupServer<SwRecordLayoutGroup> SwRecordLayoutGroupServer = null;

        //- DataTypeMappingSet package mapping ----------------------------------------------
        DdPackageMapping DataTypeMappingSetPackageMapping = null;

        //  DataTypeMappingSet group management
        DdGroupServer<DataTypeMappingSetGroup> DataTypeMappingSetGroupServer = null;

        //- ApplicationDataType package mapping ---------------------------------------------
        DdPackageMapping ApplicationDataTypePackageMapping = null;

        //  ApplicationDataType group management
        DdGroupServer<ApplicationDataTypeGroup> ApplicationDataTypeGroupServer = null;

        //- SwAddrMethod package mapping ----------------------------------------------------
        DdPackageMapping SwAddrMethodPackageMapping = null;

        //  SwAddrMethod group management
        DdGroupServer<SwAddrMethodGroup> SwAddrMethodGroupServer = null;

        //- PortInterfaceToDataTypeMapping package mapping ----------------------------------
        DdPackageMapping PortInterfaceToDataTypeMappingPackageMapping = null;

        //  PortInterfaceToDataTypeMapping group management
        DdGroupServer<PortInterfaceToDataTypeMappingGroup> PortInterfaceToDataTypeMappingGroupServer = null;

        //- ApApplicationErrorDomain package mapping ----------------------------------------
        DdPackageMapping ApApplicationErrorDomainPackageMapping = null;

        //  ApApplicationErrorDomain group management
        DdGroupServer<ApApplicationErrorDomainGroup> ApApplicationErrorDomainGroupServer = null;

        //- ApApplicationErrorSet package mapping -------------------------------------------
        DdPackageMapping ApApplicationErrorSetPackageMapping = null;

        //  ApApplicationErrorSet group management
        DdGroupServer<ApApplicationErrorSetGroup> ApApplicationErrorSetGroupServer = null;

        //- ApApplicationError package mapping ----------------------------------------------
        DdPackageMapping ApApplicationErrorPackageMapping = null;

        //  ApApplicationError group management
        DdGroupServer<ApApplicationErrorGroup> ApApplicationErrorGroupServer = null;

        //- Namespace package mapping -------------------------------------------------------
        DdPackageMapping NamespacePackageMapping = null;

        //  Namespace group management
        DdGroupServer<NamespaceGroup> NamespaceGroupServer = null;

        //- SwAxisType package mapping ------------------------------------------------------
        DdPackageMapping SwAxisTypePackageMapping = null;

        //  SwAxisType group management
        DdGroupServer<SwAxisTypeGroup> SwAxisTypeGroupServer = null;

        //- ServiceInterfacePedigree package mapping ----------------------------------------
        DdPackageMapping ServiceInterfacePedigreePackageMapping = null;

        //  ServiceInterfacePedigree group management
        DdGroupServer<ServiceInterfacePedigreeGroup> ServiceInterfacePedigreeGroupServer = null;

        //- Executable package mapping ------------------------------------------------------
        DdPackageMapping ExecutablePackageMapping = null;

        //  Executable group management
        DdGroupServer<ExecutableGroup> ExecutableGroupServer = null;

        //- SwSystemconst package mapping ---------------------------------------------------
        DdPackageMapping SwSystemconstPackageMapping = null;

        //  SwSystemconst group management
        DdGroupServer<SwSystemconstGroup> SwSystemconstGroupServer = null;

        //- SwSystemconstantValueSet package mapping ----------------------------------------
        DdPackageMapping SwSystemconstantValueSetPackageMapping = null;

        //  SwSystemconstantValueSet group management
        DdGroupServer<SwSystemconstantValueSetGroup> SwSystemconstantValueSetGroupServer = null;

        //- PredefinedVariant package mapping -----------------------------------------------
        DdPackageMapping PredefinedVariantPackageMapping = null;

        //  PredefinedVariant group management
        DdGroupServer<PredefinedVariantGroup> PredefinedVariantGroupServer = null;

        //- EvaluatedVariantSet package mapping ---------------------------------------------
        DdPackageMapping EvaluatedVariantSetPackageMapping = null;

        //  EvaluatedVariantSet group management
        DdGroupServer<EvaluatedVariantSetGroup> EvaluatedVariantSetGroupServer = null;


        //-------------------------------------------------------------------------------------
        // Operations

        //--- New -----------------------------------------------------------------------------
        //
        //>
        internal ImportPackageServer()
        {
            //-- Variable -----------------------------------------------------------------------
            VariablePackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_VARIABLEGROUP ) ); ;      //< 

            // Each kind gets a pair built from the one default path that DDServer reports for the
            // kind's group enum: the mapping assigned just above turns package paths into group
            // paths, and this server resolves those group paths into group objects.
            // DemandVariableGroup hands the mapping's result straight to this server, so both
            // objects must stay rooted at the same path. The null field initializers are replaced
            // here for all 22 pairs, so once the constructor returns, every Demand and Test method
            // can use its fields.
            VariableGroupServer
                = new DdGroupServer<VariableGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_VARIABLEGROUP ) );  //<

            //-- Scaling ------------------------------------------------------------------------
            ScalingPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SCALINGGROUP ) );         //< 

            // Scaling follows the same pairing, rooted at the DD_SCALINGGROUP default path.
            // DemandScalingGroup and TestGetScalingGroup read only these two fields. The parent
            // fallback through DemandGroup<ScalingGroup> lands back in DemandScalingGroup and so
            // uses the same pair.
            ScalingGroupServer
                = new DdGroupServer<ScalingGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SCALINGGROUP ) );  //<

            //-- Typedef ------------------------------------------------------------------------
            TypedefPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_TYPEDEFGROUP ) );         //< 

            // RegisterAllPackages connects a separate TypedefGroup to this same DD_TYPEDEFGROUP
            // path and fills TypedefPackageMapping from the tree it finds there. As a result, the
            // registered entries and this server's lookups refer to one tree.
            TypedefGroupServer
                = new DdGroupServer<TypedefGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_TYPEDEFGROUP ) );  //<

            //-- SoftwareComponent --------------------------------------------------------------
            SoftwareComponentPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP ) );         //< 

            // The DD_SOFTWARECOMPONENTGROUP enum value appears only here and in
            // RegisterAllPackages. DemandSoftwareComponentGroup reaches the root path only through
            // these two objects and never asks DDServer itself.
            SoftwareComponentGroupServer
                = new DdGroupServer<SoftwareComponentGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP ) );  //<

            //-- Interface ----------------------------------------------------------------------
            InterfacePackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_INTERFACEGROUP ) );         //< 

            // Changing the enum for the interface pair also needs the matching change in
            // RegisterAllPackages; otherwise the mapping would be filled from one tree while this
            // server searches another.
            InterfaceGroupServer
                = new DdGroupServer<InterfaceGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_INTERFACEGROUP ) );  //<

            //-- ModeDeclarationGroup -----------------------------------------------------------
            ModeDeclarationGroupPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_MODEDECLARATIONGROUPGROUP ) );         //< 

            // The type is spelled ModeDeclarationGroupGroup, and the string cases in DemandGroup
            // and DdGroupFactory.Create must use exactly that spelling, because both switch on
            // typeof(TGroup).Name.
            ModeDeclarationGroupGroupServer
                = new DdGroupServer<ModeDeclarationGroupGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_MODEDECLARATIONGROUPGROUP ) );  //<

            //-- SwRecordLayout -----------------------------------------------------------------
            SwRecordLayoutPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWRECORDLAYOUTGROUP ) );         //< 

            // The SwRecordLayout pair is read by DemandSwRecordLayoutGroup.
            // TestGetSwRecordLayoutGroup reads the mapping only and stops before the server.
            SwRecordLayoutGroupServer
                = new DdGroupServer<SwRecordLayoutGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWRECORDLAYOUTGROUP ) );  //<

            //-- DataTypeMappingSet -------------------------------------------------------------
            DataTypeMappingSetPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_DATATYPEMAPPINGSETGROUP ) );         //< 

            // The DataTypeMappingSet pair is rooted at DD_DATATYPEMAPPINGSETGROUP. Its mapping is
            // independent of all others, so the same element path can map to different group paths
            // for different kinds.
            DataTypeMappingSetGroupServer
                = new DdGroupServer<DataTypeMappingSetGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_DATATYPEMAPPINGSETGROUP ) );  //<

            //-- ApplicationDataType ------------------------------------------------------------
            ApplicationDataTypePackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_APPLICATIONDATATYPEGROUP ) );         //< 

            // The ApplicationDataType pair uses DD_APPLICATIONDATATYPEGROUP for both constructor
            // calls.
            ApplicationDataTypeGroupServer
                = new DdGroupServer<ApplicationDataTypeGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_APPLICATIONDATATYPEGROUP ) );  //<

            //-- SwAddrMethod -------------------------------------------------------------------
            SwAddrMethodPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWADDRMETHODGROUP ) );         //< 

            // The SwAddrMethod pair is rooted at DD_SWADDRMETHODGROUP; the same path is used for
            // its base group in RegisterAllPackages.
            SwAddrMethodGroupServer
                = new DdGroupServer<SwAddrMethodGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWADDRMETHODGROUP ) );  //<

            //-- PortInterfaceToDataTypeMapping ------------------------------------------------
            PortInterfaceToDataTypeMappingPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_PORTINTERFACETODATATYPEMAPPINGGROUP ) );         //< 

            // The PortInterfaceToDataTypeMapping pair follows the same pattern. Its long type name
            // must match the string case in both switches character for character.
            PortInterfaceToDataTypeMappingGroupServer
                = new DdGroupServer<PortInterfaceToDataTypeMappingGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_PORTINTERFACETODATATYPEMAPPINGGROUP ) );  //<

            //-- ApApplicationErrorDomain -------------------------------------------------------
            ApApplicationErrorDomainPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_APAPPLICATIONERRORDOMAINGROUP ) );         //< 

            // ApApplicationErrorDomain, ApApplicationErrorSet and ApApplicationError are three
            // separate kinds with separate roots and mappings. A package holding elements of
            // several of these kinds can therefore be demanded once per kind, giving one group
            // under each root.
            ApApplicationErrorDomainGroupServer
                = new DdGroupServer<ApApplicationErrorDomainGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_APAPPLICATIONERRORDOMAINGROUP ) );  //<

            //-- ApApplicationErrorSet ----------------------------------------------------------
            ApApplicationErrorSetPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_APAPPLICATIONERRORSETGROUP ) );         //< 

            // The ApApplicationErrorSet pair is rooted at DD_APAPPLICATIONERRORSETGROUP and is
            // used only by its own Demand and Test methods.
            ApApplicationErrorSetGroupServer
                = new DdGroupServer<ApApplicationErrorSetGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_APAPPLICATIONERRORSETGROUP ) );  //<

            //-- ApApplicationError -------------------------------------------------------------
            ApApplicationErrorPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_APAPPLICATIONERRORGROUP ) );         //< 

            // The ApApplicationError pair, from DD_APAPPLICATIONERRORGROUP.
            ApApplicationErrorGroupServer
                = new DdGroupServer<ApApplicationErrorGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_APAPPLICATIONERRORGROUP ) );  //<

            //-- Namespace ----------------------------------------------------------------------
            NamespacePackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_NAMESPACEGROUP ) );         //< 

            // This Namespace pair is shared by both DemandNamespaceGroup overloads: the one taking
            // a package and the one taking a bare name.
            NamespaceGroupServer
                = new DdGroupServer<NamespaceGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_NAMESPACEGROUP ) );  //<

            //-- SwAxisType ---------------------------------------------------------------------
            SwAxisTypePackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWAXISTYPEGROUP ) );         //< 

            // The SwAxisType pair is rooted at DD_SWAXISTYPEGROUP.
            SwAxisTypeGroupServer
                = new DdGroupServer<SwAxisTypeGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWAXISTYPEGROUP ) );  //<

            //-- ServiceInterfacePedigree -------------------------------------------------------
            ServiceInterfacePedigreePackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SERVICEINTERFACEPEDIGREEGROUP ) );         //< 

            // The ServiceInterfacePedigree pair is rooted at DD_SERVICEINTERFACEPEDIGREEGROUP.
            ServiceInterfacePedigreeGroupServer
                = new DdGroupServer<ServiceInterfacePedigreeGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SERVICEINTERFACEPEDIGREEGROUP ) );  //<

            //-- Executable ---------------------------------------------------------------------
            ExecutablePackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_EXECUTABLEGROUP ) );         //< 

            // The Executable pair is rooted at DD_EXECUTABLEGROUP.
            ExecutableGroupServer
                = new DdGroupServer<ExecutableGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_EXECUTABLEGROUP ) );  //<

            //-- SwSystemconst ------------------------------------------------------------------
            SwSystemconstPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWSYSTEMCONSTGROUP ) );         //< 

            // SwSystemconst and SwSystemconstantValueSet are different kinds whose names differ
            // only in spelling. The string cases and enum values for each must be kept apart
            // exactly as written.
            SwSystemconstGroupServer
                = new DdGroupServer<SwSystemconstGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWSYSTEMCONSTGROUP ) );  //<

            //-- SwSystemconstantValueSet -------------------------------------------------------
            SwSystemconstantValueSetPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWSYSTEMCONSTANTVALUESETGROUP ) );         //< 

            // The SwSystemconstantValueSet pair is rooted at DD_SWSYSTEMCONSTANTVALUESETGROUP.
            SwSystemconstantValueSetGroupServer
                = new DdGroupServer<SwSystemconstantValueSetGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWSYSTEMCONSTANTVALUESETGROUP ) );  //<

            //-- PredefinedVariant --------------------------------------------------------------
            PredefinedVariantPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_PREDEFINEDVARIANTGROUP ) );         //< 

            // The PredefinedVariant pair is rooted at DD_PREDEFINEDVARIANTGROUP.
            PredefinedVariantGroupServer
                = new DdGroupServer<PredefinedVariantGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_PREDEFINEDVARIANTGROUP ) );  //<

            //-- EvaluatedVariantSet ------------------------------------------------------------
            EvaluatedVariantSetPackageMapping
                = new DdPackageMapping
                ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_EVALUATEDVARIANTSETGROUP ) );         //< 

            // Last pair; after this every one of the 22 mapping and server fields holds an object.
            EvaluatedVariantSetGroupServer
                = new DdGroupServer<EvaluatedVariantSetGroup>
                    ( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_EVALUATEDVARIANTSETGROUP ) );  //<
        }

        //--- RegisterAllPackages -------------------------------------------------------------
        //
        //<>
        internal void RegisterAllPackages()
        {
            //-- Variable package mapping -------------------------------------------------------
            RegisterPackages( GetBaseGroup<VariableGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_VARIABLEGROUP ) ),     //<
                                 VariablePackageMapping, true );                                                                //<

            //-- Scaling package mapping --------------------------------------------------------
            RegisterPackages( GetBaseGroup<ScalingGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SCALINGGROUP ) ),     //<
                                 ScalingPackageMapping, true );                                                                //<

            //-- Typedef package mapping --------------------------------------------------------
            RegisterPackages( GetBaseGroup<TypedefGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_TYPEDEFGROUP ) ),     //<
                                 TypedefPackageMapping, true );                                                                //<

            //-- SoftwareComponent package mapping ----------------------------------------------
            RegisterPackages( GetBaseGroup<SoftwareComponentGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SOFTWARECOMPONENTGROUP ) ),     //<
                                 SoftwareComponentPackageMapping, true );                                                                //<

            //-- Interface package mapping ------------------------------------------------------
            RegisterPackages( GetBaseGroup<InterfaceGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_INTERFACEGROUP ) ),     //<
                                 InterfacePackageMapping, true );                                                                //<

            //-- ModeDeclarationGroup package mapping -------------------------------------------
            RegisterPackages( GetBaseGroup<ModeDeclarationGroupGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_MODEDECLARATIONGROUPGROUP ) ),     //<
                                 ModeDeclarationGroupPackageMapping, true );                                                                //<

            //-- SwRecordLayout package mapping -------------------------------------------------
            RegisterPackages( GetBaseGroup<SwRecordLayoutGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWRECORDLAYOUTGROUP ) ),     //<
                                 SwRecordLayoutPackageMapping, true );                                                                //<

            //-- DataTypeMappingSet package mapping ---------------------------------------------
            RegisterPackages( GetBaseGroup<DataTypeMappingSetGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_DATATYPEMAPPINGSETGROUP ) ),     //<
                                 DataTypeMappingSetPackageMapping, true );                                                                //<

            //-- ApplicationDataType package mapping --------------------------------------------
            RegisterPackages( GetBaseGroup<ApplicationDataTypeGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_APPLICATIONDATATYPEGROUP ) ),     //<
                                 ApplicationDataTypePackageMapping, true );                                                                //<

            //-- SwAddrMethod package mapping ---------------------------------------------------
            RegisterPackages( GetBaseGroup<SwAddrMethodGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWADDRMETHODGROUP ) ),     //<
                                 SwAddrMethodPackageMapping, true );                                                                //<

            //-- PortInterfaceToDataTypeMapping package mapping --------------------------------
            RegisterPackages( GetBaseGroup<PortInterfaceToDataTypeMappingGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_PORTINTERFACETODATATYPEMAPPINGGROUP ) ),     //<
                                 PortInterfaceToDataTypeMappingPackageMapping, true );                                                                //<

            //-- ApApplicationErrorDomain package mapping ---------------------------------------
            RegisterPackages( GetBaseGroup<ApApplicationErrorDomainGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_APAPPLICATIONERRORDOMAINGROUP ) ),     //<
                                 ApApplicationErrorDomainPackageMapping, true );                                                                //<

            //-- ApApplicationErrorSet package mapping ------------------------------------------
            RegisterPackages( GetBaseGroup<ApApplicationErrorSetGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_APAPPLICATIONERRORSETGROUP ) ),     //<
                                 ApApplicationErrorSetPackageMapping, true );                                                                //<

            //-- ApApplicationError package mapping ---------------------------------------------
            RegisterPackages( GetBaseGroup<ApApplicationErrorGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_APAPPLICATIONERRORGROUP ) ),     //<
                                 ApApplicationErrorPackageMapping, true );                                                                //<

            //-- Namespace package mapping ------------------------------------------------------
            RegisterPackages( GetBaseGroup<NamespaceGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_NAMESPACEGROUP ) ),     //<
                                 NamespacePackageMapping, true );                                                                //<

            //-- SwAxisType package mapping -----------------------------------------------------
            RegisterPackages( GetBaseGroup<SwAxisTypeGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWAXISTYPEGROUP ) ),     //<
                                 SwAxisTypePackageMapping, true );                                                                //<

            //-- ServiceInterfacePedigree package mapping ---------------------------------------
            RegisterPackages( GetBaseGroup<ServiceInterfacePedigreeGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SERVICEINTERFACEPEDIGREEGROUP ) ),     //<
                                 ServiceInterfacePedigreePackageMapping, true );                                                                //<

            //-- Executable package mapping -----------------------------------------------------
            RegisterPackages( GetBaseGroup<ExecutableGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_EXECUTABLEGROUP ) ),     //<
                                 ExecutablePackageMapping, true );                                                                //<

            //-- SwSystemconst package mapping --------------------------------------------------
            RegisterPackages( GetBaseGroup<SwSystemconstGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWSYSTEMCONSTGROUP ) ),     //<
                                 SwSystemconstPackageMapping, true );                                                                //<

            //-- SwSystemconstantValueSet package mapping --------------------------------------
            RegisterPackages( GetBaseGroup<SwSystemconstantValueSetGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_SWSYSTEMCONSTANTVALUESETGROUP ) ),     //<
                                 SwSystemconstantValueSetPackageMapping, true );                                                                //<

            //-- PredefinedVariant package mapping ----------------------------------------------
            RegisterPackages( GetBaseGroup<PredefinedVariantGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_PREDEFINEDVARIANTGROUP ) ),     //<
                                 PredefinedVariantPackageMapping, true );                                                                //<

            //-- EvaluatedVariantSet package mapping --------------------------------------------
            RegisterPackages( GetBaseGroup<EvaluatedVariantSetGroup>( DDServer.GetServer().GetDefaultPath( ObjectKindEnum.DD_EVALUATEDVARIANTSETGROUP ) ),     //<
                                 EvaluatedVariantSetPackageMapping, true );                                                                //<
        }

        //--- DemandVariableGroup -------------------------------------------------------------
        //
        //<>
        internal VariableGroup DemandVariableGroup( IAutosarReferrableObject package )
        {
            // Stays null unless the server or the parent fallback yields a group. Null is what the
            // caller receives on failure, after a message has been submitted.
            VariableGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            // The file name is looked up for this package, not for any parent. So even when the
            // fallback below picks an ancestor's group, the file name written into GroupInfo is
            // this package's.
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // The mapping turns the package's element path into a group path under the Variable
            // root. That string is the only link between the package and the group server.
            path = VariablePackageMapping.DemandGroup( package.ElementPath );

            // Null here means the server produced no group for the mapped path; the fallback below
            // handles that case.
            packageGroup = VariableGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                // DemandGroup<VariableGroup> dispatches by type name back into this method with
                // the parent package, so the search climbs one level per call until some ancestor
                // yields a group. For /A/B/C with no group for C, the call repeats for /A/B, then
                // for /A. The first group found is returned back down the chain, and every level
                // that receives it writes GroupInfo on it.
                packageGroup = DemandGroup<VariableGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                // This runs after the fallback, so when an ancestor's group came back, the
                // GroupInfo written inside the recursive call is overwritten here with this
                // package's path. The Package entry keeps the last write. SetGroupInfoProperties
                // drops the first character, so /A/B/C is stored as A/B/C.
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                // Each level of a failed fallback chain reaches this branch in turn, so one
                // unresolved package can submit one message per level visited, each naming that
                // level's element path.
                new UnableToDemandGroupObject( "Variable", package.ElementPath ).Submit();
            }

            // The group of this package or of an ancestor; the return value alone does not tell
            // which.
            return packageGroup;
        }

        //--- DemandScalingGroup -------------------------------------------------------------
        //
        //<>
        internal ScalingGroup DemandScalingGroup( IAutosarReferrableObject package )
        {
            ScalingGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // Scaling has its own mapping, so this path can differ from what the Variable mapping
            // returns for the same element path.
            path = ScalingPackageMapping.DemandGroup( package.ElementPath );

            packageGroup = ScalingGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                // The parent is cast with as before dispatch. The recursion goes upward until some
                // level's server lookup yields a group, and that group is then returned by every
                // level below it.
                packageGroup = DemandGroup<ScalingGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                // The literal Scaling names the kind in the message, next to the element path that
                // could not be resolved.
                new UnableToDemandGroupObject( "Scaling", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandTypedefGroup -------------------------------------------------------------
        //
        //<>
        internal TypedefGroup DemandTypedefGroup( IAutosarReferrableObject package )
        {
            TypedefGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            // The file name is fetched before the lookup but used only when a group is found; on
            // failure it is discarded.
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            path = TypedefPackageMapping.DemandGroup( package.ElementPath );

            packageGroup = TypedefGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                // For a Typedef package the fallback reuses the nearest ancestor's TypedefGroup,
                // so typedefs of a package without its own group end up in that ancestor's group.
                packageGroup = DemandGroup<TypedefGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                // With the SaveFileNames option off, only the Package entry changes, and any
                // AutosarFileName already in GroupInfo is left as it was.
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                new UnableToDemandGroupObject( "Typedef", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandSoftwareComponentGroup -------------------------------------------------------------
        //
        //<>
        internal SoftwareComponentGroup DemandSoftwareComponentGroup( IAutosarReferrableObject package )
        {
            SoftwareComponentGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // The software component mapping decides which group path the element path leads to;
            // TestGetSoftwareComponentGroup returns the same string for the same input.
            path = SoftwareComponentPackageMapping.DemandGroup( package.ElementPath );

            packageGroup = SoftwareComponentGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                // Re-enters this method through the dispatcher with the parent package; a group
                // found there comes back here unchanged.
                packageGroup = DemandGroup<SoftwareComponentGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                new UnableToDemandGroupObject( "SoftwareComponent", package.ElementPath ).Submit();
            }

            // Either this package's own group or an ancestor's. Its GroupInfo carries this
            // package's path either way, because the write above ran last.
            return packageGroup;
        }

        //--- DemandInterfaceGroup -------------------------------------------------------------
        //
        //<>
        internal InterfaceGroup DemandInterfaceGroup( IAutosarReferrableObject package )
        {
            InterfaceGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // Same mapping step for interfaces, under the DD_INTERFACEGROUP root.
            path = InterfacePackageMapping.DemandGroup( package.ElementPath );

            packageGroup = InterfaceGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                // Example: for /Ifc/Sub with no group from the server, the call repeats with /Ifc.
                // If that yields group G, the inner call writes Package Ifc on G, the write below
                // then changes it to Ifc/Sub, and G is returned.
                packageGroup = DemandGroup<InterfaceGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                // Reached only when this level and the whole chain above it returned null.
                new UnableToDemandGroupObject( "Interface", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandModeDeclarationGroupGroup -------------------------------------------------------------
        //
        //<>
        internal ModeDeclarationGroupGroup DemandModeDeclarationGroupGroup( IAutosarReferrableObject package )
        {
            ModeDeclarationGroupGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            path = ModeDeclarationGroupPackageMapping.DemandGroup( package.ElementPath );

            // Looks up the ModeDeclarationGroupGroup at the mapped path; null sends control to the
            // parent fallback.
            packageGroup = ModeDeclarationGroupGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                packageGroup = DemandGroup<ModeDeclarationGroupGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                // The message uses the shorter literal ModeDeclarationGroup, not the type name, to
                // identify the kind.
                new UnableToDemandGroupObject( "ModeDeclarationGroup", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandSwRecordLayoutGroup -------------------------------------------------------------
        //
        //<>
        internal SwRecordLayoutGroup DemandSwRecordLayoutGroup( IAutosarReferrableObject package )
        {
            SwRecordLayoutGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            path = SwRecordLayoutPackageMapping.DemandGroup( package.ElementPath );

            // The SwRecordLayout server receives only the mapped path string, not the package
            // object.
            packageGroup = SwRecordLayoutGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                packageGroup = DemandGroup<SwRecordLayoutGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                new UnableToDemandGroupObject( "SwRecordLayout", package.ElementPath ).Submit();
            }

            // Null only after the message above has been submitted for this level.
            return packageGroup;
        }

        //--- DemandDataTypeMappingSetGroup -------------------------------------------------------------
        //
        //<>
        internal DataTypeMappingSetGroup DemandDataTypeMappingSetGroup( IAutosarReferrableObject package )
        {
            DataTypeMappingSetGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // The DataTypeMappingSet mapping turns the element path into the group path that the
            // server is asked for next.
            path = DataTypeMappingSetPackageMapping.DemandGroup( package.ElementPath );

            packageGroup = DataTypeMappingSetGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                packageGroup = DemandGroup<DataTypeMappingSetGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                // Submitted before returning null, so every failed level reports its own element
                // path.
                new UnableToDemandGroupObject( "DataTypeMappingSet", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandApplicationDataTypeGroup -------------------------------------------------------------
        //
        //<>
        internal ApplicationDataTypeGroup DemandApplicationDataTypeGroup( IAutosarReferrableObject package )
        {
            ApplicationDataTypeGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // The mapped group path for application data types, under their own root.
            path = ApplicationDataTypePackageMapping.DemandGroup( package.ElementPath );

            packageGroup = ApplicationDataTypeGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                packageGroup = DemandGroup<ApplicationDataTypeGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                // Writes this package's path and file name into GroupInfo, creating GroupInfo if
                // the group lacks it.
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                new UnableToDemandGroupObject( "ApplicationDataType", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandSwAddrMethodGroup -------------------------------------------------------------
        //
        //<>
        internal SwAddrMethodGroup DemandSwAddrMethodGroup( IAutosarReferrableObject package )
        {
            SwAddrMethodGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // Maps the element path for the SwAddrMethod kind.
            path = SwAddrMethodPackageMapping.DemandGroup( package.ElementPath );

            packageGroup = SwAddrMethodGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                // The fallback dispatch lands back in DemandSwAddrMethodGroup with the parent
                // package as argument.
                packageGroup = DemandGroup<SwAddrMethodGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                new UnableToDemandGroupObject( "SwAddrMethod", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandPortInterfaceToDataTypeMappingGroup -------------------------------------------
        //
        //<>
        internal PortInterfaceToDataTypeMappingGroup DemandPortInterfaceToDataTypeMappingGroup( IAutosarReferrableObject package )
        {
            PortInterfaceToDataTypeMappingGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // Maps the element path for PortInterfaceToDataTypeMapping; the mapping was filled by
            // RegisterAllPackages from the same root.
            path = PortInterfaceToDataTypeMappingPackageMapping.DemandGroup( package.ElementPath );

            packageGroup = PortInterfaceToDataTypeMappingGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                // Climbs to the parent through the dispatcher's
                // PortInterfaceToDataTypeMappingGroup case.
                packageGroup = DemandGroup<PortInterfaceToDataTypeMappingGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                // The literal names the kind in the message; a failed chain submits one such
                // message per level.
                new UnableToDemandGroupObject( "PortInterfaceToDataTypeMapping", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandApApplicationErrorDomainGroup -------------------------------------------------------------
        //
        //<>
        internal ApApplicationErrorDomainGroup DemandApApplicationErrorDomainGroup( IAutosarReferrableObject package )
        {
            ApApplicationErrorDomainGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // Maps the element path for the ApApplicationErrorDomain kind.
            path = ApApplicationErrorDomainPackageMapping.DemandGroup( package.ElementPath );

            packageGroup = ApApplicationErrorDomainGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                packageGroup = DemandGroup<ApApplicationErrorDomainGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                // The group path argument is passed along as well, but the Package entry is built
                // from the element path.
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                new UnableToDemandGroupObject( "ApApplicationErrorDomain", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandApApplicationErrorSetGroup -------------------------------------------------------------
        //
        //<>
        internal ApApplicationErrorSetGroup DemandApApplicationErrorSetGroup( IAutosarReferrableObject package )
        {
            ApApplicationErrorSetGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            path = ApApplicationErrorSetPackageMapping.DemandGroup( package.ElementPath );

            // Server lookup for the ApApplicationErrorSet kind; null means no group for this path.
            packageGroup = ApApplicationErrorSetGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                packageGroup = DemandGroup<ApApplicationErrorSetGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                // Reports this level's element path under the ApApplicationErrorSet label.
                new UnableToDemandGroupObject( "ApApplicationErrorSet", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandApApplicationErrorGroup -------------------------------------------------------------
        //
        //<>
        internal ApApplicationErrorGroup DemandApApplicationErrorGroup( IAutosarReferrableObject package )
        {
            ApApplicationErrorGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            path = ApApplicationErrorPackageMapping.DemandGroup( package.ElementPath );

            // Server lookup for the ApApplicationError kind at the mapped path.
            packageGroup = ApApplicationErrorGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                // Parent fallback through the dispatcher's ApApplicationErrorGroup case.
                packageGroup = DemandGroup<ApApplicationErrorGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                new UnableToDemandGroupObject( "ApApplicationError", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandNamespaceGroup -------------------------------------------------------------
        //
        //<>
        internal NamespaceGroup DemandNamespaceGroup( IAutosarReferrableObject package )
        {
            NamespaceGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // Unlike the overload taking a name, this one maps the package's full element path.
            path = NamespacePackageMapping.DemandGroup( package.ElementPath );

            packageGroup = NamespaceGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                // This overload climbs to parent packages; the name-based overload further below
                // does not.
                packageGroup = DemandGroup<NamespaceGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                new UnableToDemandGroupObject( "Namespace", package.ElementPath ).Submit();
            }

            // The group for this package or an ancestor, or null after the message.
            return packageGroup;
        }

        //--- DemandSwAxisTypeGroup -------------------------------------------------------------
        //
        //<>
        internal SwAxisTypeGroup DemandSwAxisTypeGroup( IAutosarReferrableObject package )
        {
            SwAxisTypeGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            path = SwAxisTypePackageMapping.DemandGroup( package.ElementPath );

            // Server lookup for SwAxisType groups.
            packageGroup = SwAxisTypeGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                packageGroup = DemandGroup<SwAxisTypeGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                // Marks the resolved group with this package's GroupInfo data.
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                new UnableToDemandGroupObject( "SwAxisType", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandServiceInterfacePedigreeGroup -------------------------------------------------------------
        //
        //<>
        internal ServiceInterfacePedigreeGroup DemandServiceInterfacePedigreeGroup( IAutosarReferrableObject package )
        {
            ServiceInterfacePedigreeGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // Maps the element path for the ServiceInterfacePedigree kind.
            path = ServiceInterfacePedigreePackageMapping.DemandGroup( package.ElementPath );

            packageGroup = ServiceInterfacePedigreeGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                packageGroup = DemandGroup<ServiceInterfacePedigreeGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                // Reports the failure under the ServiceInterfacePedigree label with this level's
                // path.
                new UnableToDemandGroupObject( "ServiceInterfacePedigree", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandExecutableGroup -------------------------------------------------------------
        //
        //<>
        internal ExecutableGroup DemandExecutableGroup( IAutosarReferrableObject package )
        {
            ExecutableGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            path = ExecutablePackageMapping.DemandGroup( package.ElementPath );

            // Server lookup for Executable groups at the mapped path.
            packageGroup = ExecutableGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                packageGroup = DemandGroup<ExecutableGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                // Writes GroupInfo for this package on the resolved Executable group.
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                new UnableToDemandGroupObject( "Executable", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandSwSystemconstGroup -------------------------------------------------------------
        //
        //<>
        internal SwSystemconstGroup DemandSwSystemconstGroup( IAutosarReferrableObject package )
        {
            SwSystemconstGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // Maps the element path for SwSystemconst, which is a separate kind from
            // SwSystemconstantValueSet.
            path = SwSystemconstPackageMapping.DemandGroup( package.ElementPath );

            packageGroup = SwSystemconstGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                // Parent fallback through the SwSystemconstGroup case of the dispatcher.
                packageGroup = DemandGroup<SwSystemconstGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                new UnableToDemandGroupObject( "SwSystemconst", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandSwSystemconstantValueSetGroup -------------------------------------------------------------
        //
        //<>
        internal SwSystemconstantValueSetGroup DemandSwSystemconstantValueSetGroup( IAutosarReferrableObject package )
        {
            SwSystemconstantValueSetGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // Maps the element path for SwSystemconstantValueSet.
            path = SwSystemconstantValueSetPackageMapping.DemandGroup( package.ElementPath );

            packageGroup = SwSystemconstantValueSetGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                packageGroup = DemandGroup<SwSystemconstantValueSetGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                // Reports under the SwSystemconstantValueSet label.
                new UnableToDemandGroupObject( "SwSystemconstantValueSet", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandPredefinedVariantGroup -------------------------------------------------------------
        //
        //<>
        internal PredefinedVariantGroup DemandPredefinedVariantGroup( IAutosarReferrableObject package )
        {
            PredefinedVariantGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            path = PredefinedVariantPackageMapping.DemandGroup( package.ElementPath );

            // Server lookup for PredefinedVariant groups.
            packageGroup = PredefinedVariantGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                packageGroup = DemandGroup<PredefinedVariantGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                // Stamps GroupInfo on the resolved PredefinedVariant group.
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                new UnableToDemandGroupObject( "PredefinedVariant", package.ElementPath ).Submit();
            }

            return packageGroup;
        }

        //--- DemandEvaluatedVariantSetGroup -------------------------------------------------------------
        //
        //<>
        internal EvaluatedVariantSetGroup DemandEvaluatedVariantSetGroup( IAutosarReferrableObject package )
        {
            EvaluatedVariantSetGroup packageGroup = null;

            String path = String.Empty;
            String fileName = String.Empty;
            fileName = ARServer.GetServer().GetFileNameForAutosarPackage( package );
            // Maps the element path for EvaluatedVariantSet, the last of the 22 kinds.
            path = EvaluatedVariantSetPackageMapping.DemandGroup( package.ElementPath );

            packageGroup = EvaluatedVariantSetGroupServer.DemandGroup( path );
            if ( packageGroup == null )
            {
                // Parent fallback through the dispatcher's EvaluatedVariantSetGroup case.
                packageGroup = DemandGroup<EvaluatedVariantSetGroup>( package.ParentElement as IAutosarReferrableObject );
            }

            if ( packageGroup != null )
            {
                SetGroupInfoProperties( packageGroup.Handle, package.ElementPath, fileName, path );
            }
            else
            {
                new UnableToDemandGroupObject( "EvaluatedVariantSet", package.ElementPath ).Submit();
            }

            // The resolved group, or null after one or more messages.
            return packageGroup;
        }
        //--- DemandGroup ---------------------------------------------------------------------
        //
        //<>
        internal TGroup DemandGroup<TGroup>(IAutosarReferrableObject package) where TGroup : DDObject, new()
		{
			// Chooses the kind by the simple name of TGroup, without its namespace, so each case
			// string must equal the class name exactly. Each Demand method's fallback enters here
			// with its own type and the parent package, and leaves through the matching case back
			// into that method. The as TGroup cast returns the same object typed as TGroup, or
			// null when the method returned null.
			switch( typeof( TGroup ).Name )
			{
				//>
				case "VariableGroup":
					// Re-enters DemandVariableGroup. When called from that method's fallback, this
					// is the recursion step, with package already set to the parent.
					return DemandVariableGroup( package ) as TGroup;

				//>
				case "ScalingGroup":
					// Re-enters DemandScalingGroup with the given package.
					return DemandScalingGroup( package ) as TGroup;

				//>
				case "TypedefGroup":
					// Re-enters DemandTypedefGroup.
					return DemandTypedefGroup( package ) as TGroup;

				//>
				case "SoftwareComponentGroup":
					// Re-enters DemandSoftwareComponentGroup.
					return DemandSoftwareComponentGroup( package ) as TGroup;

				//>
				case "InterfaceGroup":
					// Re-enters DemandInterfaceGroup.
					return DemandInterfaceGroup( package ) as TGroup;

				//>
				case "ModeDeclarationGroupGroup":
					// The case string uses the doubled name ModeDeclarationGroupGroup, which is
					// the actual type name.
					return DemandModeDeclarationGroupGroup( package ) as TGroup;

				//>
				case "SwRecordLayoutGroup":
					// Re-enters DemandSwRecordLayoutGroup.
					return DemandSwRecordLayoutGroup( package ) as TGroup;

				//>
				case "DataTypeMappingSetGroup":
					// Re-enters DemandDataTypeMappingSetGroup.
					return DemandDataTypeMappingSetGroup( package ) as TGroup;

				//>
				case "ApplicationDataTypeGroup":
					// Re-enters DemandApplicationDataTypeGroup.
					return DemandApplicationDataTypeGroup( package ) as TGroup;

				//>
				case "SwAddrMethodGroup":
					// Re-enters DemandSwAddrMethodGroup.
					return DemandSwAddrMethodGroup( package ) as TGroup;

				//>
				case "PortInterfaceToDataTypeMappingGroup":
					// Re-enters DemandPortInterfaceToDataTypeMappingGroup.
					return DemandPortInterfaceToDataTypeMappingGroup( package ) as TGroup;

				//>
				case "ApApplicationErrorDomainGroup":
					// Re-enters DemandApApplicationErrorDomainGroup.
					return DemandApApplicationErrorDomainGroup( package ) as TGroup;

				//>
				case "ApApplicationErrorSetGroup":
					// Re-enters DemandApApplicationErrorSetGroup.
					return DemandApApplicationErrorSetGroup( package ) as TGroup;

				//>
				case "ApApplicationErrorGroup":
					// Re-enters DemandApApplicationErrorGroup.
					return DemandApApplicationErrorGroup( package ) as TGroup;

				//>
				case "NamespaceGroup":
					// Dispatches to the package-taking DemandNamespaceGroup overload, since
					// package is an IAutosarReferrableObject, not a String.
					return DemandNamespaceGroup( package ) as TGroup;

				//>
				case "SwAxisTypeGroup":
					// Re-enters DemandSwAxisTypeGroup.
					return DemandSwAxisTypeGroup( package ) as TGroup;

				//>
				case "ServiceInterfacePedigreeGroup":
					// Re-enters DemandServiceInterfacePedigreeGroup.
					return DemandServiceInterfacePedigreeGroup( package ) as TGroup;

				//>
				case "ExecutableGroup":
					// Re-enters DemandExecutableGroup.
					return DemandExecutableGroup( package ) as TGroup;

				//>
				case "SwSystemconstGroup":
					// Re-enters DemandSwSystemconstGroup.
					return DemandSwSystemconstGroup( package ) as TGroup;

				//>
				case "SwSystemconstantValueSetGroup":
					// Re-enters DemandSwSystemconstantValueSetGroup.
					return DemandSwSystemconstantValueSetGroup( package ) as TGroup;

				//>
				case "PredefinedVariantGroup":
					// Re-enters DemandPredefinedVariantGroup.
					return DemandPredefinedVariantGroup( package ) as TGroup;

				//>
				case "EvaluatedVariantSetGroup":
					// Re-enters DemandEvaluatedVariantSetGroup.
					return DemandEvaluatedVariantSetGroup( package ) as TGroup;

				//>
				default:
					// Reached only for a TGroup name outside the 22 cases. None of this class's
					// Demand methods lands here, since each passes its own listed type. IE051
					// marks this lookup path, while DdGroupFactory uses IE052 for creation.
					new InternalErrorOccuredErrorMessage( "IE051", "ImportPackageServer: Unkown type of DD group object requested." ).Submit();

					// default(TGroup) is null because TGroup must derive from the DDObject class,
					// so callers see the same null as for a failed lookup.
					return default(TGroup);
			}
		}

        //--- TestGetVariableGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetVariableGroup(String packagePath)
        {
            // Returns only the mapping's group path for packagePath, without touching the group
            // server, GroupInfo or messages. The string equals what DemandVariableGroup would pass
            // to its server for the same element path.
            return VariablePackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetScalingGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetScalingGroup(String packagePath)
        {
            // Mapping step alone for Scaling; no group is looked up and nothing is written.
            return ScalingPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetTypedefGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetTypedefGroup(String packagePath)
        {
            // Mapping step alone for Typedef, returning the group path string.
            return TypedefPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetSoftwareComponentGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetSoftwareComponentGroup(String packagePath)
        {
            // Mapping step alone for SoftwareComponent.
            return SoftwareComponentPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetInterfaceGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetInterfaceGroup(String packagePath)
        {
            // Mapping step alone for Interface.
            return InterfacePackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetModeDeclarationGroupGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetModeDeclarationGroupGroup(String packagePath)
        {
            // Mapping step alone for ModeDeclarationGroup, using
            // ModeDeclarationGroupPackageMapping.
            return ModeDeclarationGroupPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetSwRecordLayoutGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetSwRecordLayoutGroup(String packagePath)
        {
            // Mapping step alone for SwRecordLayout.
            return SwRecordLayoutPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetDataTypeMappingSetGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetDataTypeMappingSetGroup(String packagePath)
        {
            // Mapping step alone for DataTypeMappingSet.
            return DataTypeMappingSetPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetApplicationDataTypeGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetApplicationDataTypeGroup(String packagePath)
        {
            // Mapping step alone for ApplicationDataType.
            return ApplicationDataTypePackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetSwAddrMethodGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetSwAddrMethodGroup(String packagePath)
        {
            // Mapping step alone for SwAddrMethod.
            return SwAddrMethodPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetPortInterfaceToDataTypeMappingGroup ----------------------------------------
        //
        //<>
        internal String TestGetPortInterfaceToDataTypeMappingGroup(String packagePath)
        {
            // Mapping step alone for PortInterfaceToDataTypeMapping.
            return PortInterfaceToDataTypeMappingPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetApApplicationErrorDomainGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetApApplicationErrorDomainGroup(String packagePath)
        {
            // Mapping step alone for ApApplicationErrorDomain.
            return ApApplicationErrorDomainPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetApApplicationErrorSetGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetApApplicationErrorSetGroup(String packagePath)
        {
            // Mapping step alone for ApApplicationErrorSet.
            return ApApplicationErrorSetPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetApApplicationErrorGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetApApplicationErrorGroup(String packagePath)
        {
            // Mapping step alone for ApApplicationError.
            return ApApplicationErrorPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetNamespaceGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetNamespaceGroup(String packagePath)
        {
            // Mapping step alone for Namespace. Unlike the name-based DemandNamespaceGroup, no
            // slash is prefixed here, so packagePath must already be a full path.
            return NamespacePackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetSwAxisTypeGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetSwAxisTypeGroup(String packagePath)
        {
            // Mapping step alone for SwAxisType.
            return SwAxisTypePackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetServiceInterfacePedigreeGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetServiceInterfacePedigreeGroup(String packagePath)
        {
            // Mapping step alone for ServiceInterfacePedigree.
            return ServiceInterfacePedigreePackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetExecutableGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetExecutableGroup(String packagePath)
        {
            // Mapping step alone for Executable.
            return ExecutablePackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetSwSystemconstGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetSwSystemconstGroup(String packagePath)
        {
            // Mapping step alone for SwSystemconst.
            return SwSystemconstPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetSwSystemconstantValueSetGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetSwSystemconstantValueSetGroup(String packagePath)
        {
            // Mapping step alone for SwSystemconstantValueSet.
            return SwSystemconstantValueSetPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetPredefinedVariantGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetPredefinedVariantGroup(String packagePath)
        {
            // Mapping step alone for PredefinedVariant.
            return PredefinedVariantPackageMapping.DemandGroup( packagePath );
        }

        //--- TestGetEvaluatedVariantSetGroup -------------------------------------------------------------
        //
        //<>
        internal String TestGetEvaluatedVariantSetGroup(String packagePath)
        {
            // Mapping step alone for EvaluatedVariantSet.
            return EvaluatedVariantSetPackageMapping.DemandGroup( packagePath );
        }

        //--- GetBaseGroup --------------------------------------------------------------------
        //
        //<>
        private TGroup GetBaseGroup<TGroup>(String path) where TGroup : DDObject, new()
        {
            // Creates a fresh wrapper through the parameterless constructor that the new()
            // constraint guarantees. RegisterAllPackages calls this once per kind, with the same
            // default path that the constructor used for that kind's pair.
            TGroup baseGroup = new TGroup();
            // Connects the wrapper to the object at path. This method reports nothing itself;
            // RegisterPackages reads the resulting Handle to decide whether there is a tree to
            // walk.
            baseGroup.ConnectToDDObject( path, true );

            // Returned even when nothing was found at path, so the caller must check Handle before
            // use.
            return baseGroup;
        }

        //--- RegisterPackages ----------------------------------------------------------------
        //
        //<>
        private void RegisterPackages<TGroup>(TGroup baseGroup, DdPackageMapping packageMapping, Boolean addRootItem) where TGroup : DDObject, new()
        {
            //  If the root group not exists then stop.
            if ( baseGroup.Handle == UInt32.MaxValue )
            {
                // Nothing is registered for this kind when its root is missing, and Demand calls
                // then get no entries from this tree.
                return;
            }

            // Add the root element to the DD package mapping
            if ( addRootItem == true )
            {
                // The root's own GroupInfo is read only on the top-level call, where addRootItem
                // is true. Recursive calls pass false because the loop below has already
                // registered each child before descending into it, so no group is registered
                // twice.
                DDObject groupInfoObject = baseGroup.GetChildByPath( "GroupInfo", true );
                if ( groupInfoObject != null )
                {
                    String packageName = String.Empty;
                    // A nonzero return from ReadStringFromDDK is treated as no Package entry. The
                    // group itself is then skipped, but its children are still visited by the
                    // loop.
                    if ( groupInfoObject.ReadStringFromDDK( "Package", ref packageName, 0 ) == 0 )
                    {
                        // An empty Package value registers nothing for this group.
                        if ( String.IsNullOrEmpty( packageName ) == false )
                        {
                            // SetGroupInfoProperties stores Package without the leading slash, so
                            // it is added back here to match element paths: a stored A/B becomes
                            // /A/B. A value that already starts with / is kept, and the ordinal
                            // comparison does not depend on culture.
                            if ( packageName.StartsWith( "/", StringComparison.Ordinal ) == false )
                            {
                                packageName = "/" + packageName;
                            }

                            // Links the group's normalized path to the package path, for example
                            // the root's path to /A/B. Demand calls then read these links through
                            // the same mapping object.
                            packageMapping.RegisterMapping( baseGroup.NormalizedPath, packageName );
                        }
                    }
                }
            }

            // Runs recursively over all child elements of the group.
            foreach ( TGroup childGroup in new ChildObjectIterator<TGroup>( baseGroup ) )
            {
                // Same handling as for the root, now for each direct child of type TGroup that the
                // iterator yields.
                DDObject groupInfoObject = childGroup.GetChildByPath( "GroupInfo", true );
                if ( groupInfoObject != null )
                {
                    String packageName = String.Empty;

                    // As for the root, a failed read skips this child's registration but not its
                    // descent.
                    if ( groupInfoObject.ReadStringFromDDK( "Package", ref packageName, 0 ) == 0 )
                    {
                        if ( String.IsNullOrEmpty( packageName ) == false )
                        {
                            if ( packageName.StartsWith( "/", StringComparison.Ordinal ) == false )
                            {
                                packageName = "/" + packageName;
                            }

                            // Registers the child's normalized path with its slash-prefixed
                            // package path.
                            packageMapping.RegisterMapping( childGroup.NormalizedPath, packageName );
                        }
                    }
                }

                // Depth-first descent with addRootItem false, since this child was just
                // registered; its own children are registered by the recursive call's loop.
                // Example: root R with child C and grandchild G registers R, then C, then G.
                RegisterPackages( childGroup, packageMapping, false );
            }
        }

        //---SetGroupInfoProperties -------------------------------------------------------------
        //
        //<>
        internal void SetGroupInfoProperties( UInt32 groupHandle, String packagePath, String fileName, String groupPath )
        {
            // Wraps the raw handle that a Demand method took from the resolved group. The group
            // path argument is not read here.
            DDObject groupObject = new DDObject( groupHandle );
            DDObject packageInfoObject = null;

            // Search the package info object inside the group info object
            packageInfoObject = groupObject.GetChildByPath( "GroupInfo", true );

            // A group without GroupInfo gets a DD_VECTORINFO child of that name, with an empty
            // Description written first. Later calls find the existing child and only update the
            // entries below.
            if ( packageInfoObject == null )
            {
                // The package info object is not existing, so create it.
                packageInfoObject = groupObject.AddChild( "GroupInfo", ObjectKindEnum.DD_VECTORINFO, -1 );
                // Description is written only at creation, so an existing Description is never
                // overwritten by this method.
                packageInfoObject.WriteString2DDK( "Description", String.Empty, 0 );
            }

            // AutosarFileName is written only when the SaveFileNames option is set; otherwise any
            // earlier value stays.
            if ( Options.GetOptions().SaveFileNames )
            {
                packageInfoObject.WriteString2DDK( "AutosarFileName", fileName, 0 );
            }

            // Drops the first character, which for element paths is the leading slash: /A/B is
            // stored as A/B, and RegisterPackages adds the slash back when reading. packagePath
            // must hold at least one character, because Substring(1) on an empty string throws
            // ArgumentOutOfRangeException.
            packageInfoObject.WriteString2DDK( "Package", packagePath.Substring( 1 ), 0 );
        }
        //--- DeleteEmptyVariableGroups -------------------------------------------------------------
        //
        //<>
        internal void DeleteEmptyVariableGroups(  )
        {
            // Only Variable groups from VariableGroupServer are pruned; no other kind is touched.
            // A group counts as empty when it has no children, or only the GroupInfo child that
            // SetGroupInfoProperties adds.
            foreach ( VariableGroup varGroup in VariableGroupServer.GetGroups() )
            {
                // The child count is read when each group is reached, so the result depends on
                // what the group holds at that moment.
                switch ( varGroup.NumOfChildren )
                {
                    // No children at all: nothing was placed in the group.
                    case 0:
                        varGroup.Delete();
                        break;
                    // A single child deletes the group only when that child is GroupInfo.
                    case 1:
                        // A lone variable or subgroup keeps the group. The null check on
                        // FirstChild comes before its Name is read.
                        if ( varGroup.FirstChild != null && varGroup.FirstChild.Name == "GroupInfo" )
                        { 
                            varGroup.Delete();
                        } 
                        break;
                    // Two or more children always keep the group, even if one of them is
                    // GroupInfo.
                    default:
                        break;
                }
            }
        }

        //--- DemandNamespaceGroup -------------------------------------------------------------
        internal NamespaceGroup DemandNamespaceGroup( String groupName )
        {
            // Holds the group path the Namespace mapping returns for the prefixed name.
            string groupPath = string.Empty;
            // The bare name is made into a root-level package path by prefixing a slash, so Foo is
            // mapped as /Foo.
            groupPath = NamespacePackageMapping.DemandGroup( "/" + groupName );
            // Unlike the DemandNamespaceGroup overload for a package, this one has no parent
            // fallback and writes no GroupInfo.
            NamespaceGroup groupFile = NamespaceGroupServer.DemandGroup( groupPath );

            // A failed lookup goes straight to the message, which names groupName rather than a
            // package path.
            if ( groupFile == null )
            {
                new UnableToDemandGroupObject( "Namespace", groupName ).Submit();
            }

            // Null on failure, after exactly one message.
            return groupFile;
        }

        //==================================== Grouping Metaclass types =====================================
        //
        //
        //<>
        internal static class DdGroupFactory
        {
            //--- Create --------------------------------------------------------------------------
            //
            //<>
            internal static TGroup Create<TGroup>( String objectName, UInt32 parentHandle, ref UInt16 errorCode, Boolean setSubItemsToDefault ) where TGroup : DDObject, new()
            {
                // Uses the same name-based dispatch as DemandGroup, but builds a new group object
                // instead of looking one up. Each case calls the kind's constructor with the
                // object name, parent handle, error code and default-items flag. errorCode is
                // passed by ref straight through, so whatever the constructor sets reaches the
                // caller. The case strings must match the list in DemandGroup.
                switch( typeof( TGroup ).Name )
                {
                    //> VariableGroup                   
                    case "VariableGroup":
                        // Builds a VariableGroup under parentHandle; the as TGroup cast returns
                        // the same object typed as TGroup.
                        return new VariableGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> ScalingGroup                   
                    case "ScalingGroup":
                        // Builds a ScalingGroup with the same four arguments.
                        return new ScalingGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> TypedefGroup                   
                    case "TypedefGroup":
                        // Builds a TypedefGroup.
                        return new TypedefGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;
                    
                    //> SoftwareComponentGroup                   
                    case "SoftwareComponentGroup":
                        // Builds a SoftwareComponentGroup.
                        return new SoftwareComponentGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> InterfaceGroup                   
                    case "InterfaceGroup":
                        // Builds an InterfaceGroup.
                        return new InterfaceGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;
                    
                    //> ModeDeclarationGroup                   
                    case "ModeDeclarationGroupGroup":
                        // Builds a ModeDeclarationGroupGroup; the case string uses the doubled
                        // type name.
                        return new ModeDeclarationGroupGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;
                    
                    //> SwRecordLayout                   
                    case "SwRecordLayoutGroup":
                        // Builds a SwRecordLayoutGroup.
                        return new SwRecordLayoutGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;
                    
                    //> DataTypeMappingSet                   
                    case "DataTypeMappingSetGroup":
                        // Builds a DataTypeMappingSetGroup.
                        return new DataTypeMappingSetGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;
                    
                    //> ApplicationDataType                   
                    case "ApplicationDataTypeGroup":
                        // Builds an ApplicationDataTypeGroup.
                        return new ApplicationDataTypeGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> SwAddrMethod                   
                    case "SwAddrMethodGroup":
                        // Builds a SwAddrMethodGroup.
                        return new SwAddrMethodGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> PortInterfaceToDataTypeMapping  
                    case "PortInterfaceToDataTypeMappingGroup":
                        // Builds a PortInterfaceToDataTypeMappingGroup.
                        return new PortInterfaceToDataTypeMappingGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> ApApplicationErrorDomain        
                    case "ApApplicationErrorDomainGroup":
                        // Builds an ApApplicationErrorDomainGroup.
                        return new ApApplicationErrorDomainGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> ApApplicationErrorSet           
                    case "ApApplicationErrorSetGroup":
                        // Builds an ApApplicationErrorSetGroup.
                        return new ApApplicationErrorSetGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> ApApplicationError              
                    case "ApApplicationErrorGroup":
                        // Builds an ApApplicationErrorGroup.
                        return new ApApplicationErrorGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> Namespace                       
                    case "NamespaceGroup":
                        // Builds a NamespaceGroup.
                        return new NamespaceGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> SwAxisType                       
                    case "SwAxisTypeGroup":
                        // Builds a SwAxisTypeGroup.
                        return new SwAxisTypeGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> ServiceInterfacePedigree        
                    case "ServiceInterfacePedigreeGroup":
                        // Builds a ServiceInterfacePedigreeGroup.
                        return new ServiceInterfacePedigreeGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> Executable                      
                    case "ExecutableGroup":
                        // Builds an ExecutableGroup.
                        return new ExecutableGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> SwSystemconst                   
                    case "SwSystemconstGroup":
                        // Builds a SwSystemconstGroup, distinct from the value-set kind below.
                        return new SwSystemconstGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> SwSystemconstantValueSet                   
                    case "SwSystemconstantValueSetGroup":
                        // Builds a SwSystemconstantValueSetGroup.
                        return new SwSystemconstantValueSetGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> PredefinedVariant                   
                    case "PredefinedVariantGroup":
                        // Builds a PredefinedVariantGroup.
                        return new PredefinedVariantGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //> EvaluatedVariantSet                   
                    case "EvaluatedVariantSetGroup":
                        // Builds an EvaluatedVariantSetGroup, the last listed kind.
                        return new EvaluatedVariantSetGroup( objectName, parentHandle, ref errorCode, setSubItemsToDefault ) as TGroup;

                    //>
                    default:
                        // Unknown TGroup. IE052 separates creation failures from the IE051 lookup
                        // failures in DemandGroup.
                        new InternalErrorOccuredErrorMessage( "IE052", "ImportPackageServer: Unkown type of DD group object requested for creation of new object." ).Submit();

                        // Returns null with errorCode left as the caller set it, so callers must
                        // check the returned object and not only the code.
                        return default(TGroup);
                }
            }
        }
    }
}
