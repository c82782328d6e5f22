/*
 * Imports the software component types of one AUTOSAR package into DDAPI objects in nine passes,
 * one per component kind, in a fixed order ending with compositions and parameter components. Each
 * pass counts the package's elements of its kind and demands a SoftwareComponentGroup for the
 * package only when that count is above zero. It then creates a SoftwareComponent under the
 * group's handle for each element and hands it to the kind's own AR2DD_ method. The passes share
 * one group variable and one creation call; only the element interface and the AR2DD_ method
 * differ.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    partial class ImportTransformation 
    {
        /// <summary>
        /// Runs its nine passes one after another with no early exit, so a package holding only two
        /// compositions skips the first seven loop bodies and logs a count of 0 for each of them.
        /// </summary>
        void ImportSoftwareComponents(IArPackage package)
        {
            // Shared by every pass and reassigned in each pass that has elements; it stays null
            // for a package with no component types, which causes no access because Handle is read
            // only right after an assignment.
            SoftwareComponentGroup sc_group = null;

            #region SensorActuatorSwComponentType 
            // Logged before the check, so a zero count is still reported for this kind.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<ISensorActuatorSwComponentType>().Count.ToString() + " SensorActuatorSwComponentTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<ISensorActuatorSwComponentType>().Count > 0)
            {
                // Each pass demands the group itself instead of reusing sc_group from an earlier
                // pass, so the group is also obtained when this is the first kind present in the
                // package.
                sc_group = ImportPackageServer.DemandSoftwareComponentGroup(package);

                foreach (ISensorActuatorSwComponentType sensorActuatorSwComponentType in package.Elements.GetSubcollection<ISensorActuatorSwComponentType>())
                {
                    Diagnostic.Service.Trace("Importing SensorActuatorSwComponentType " + sensorActuatorSwComponentType.ShortName + " of package " + package.ShortName);
                    // The same creation call serves every kind; a null result means no object was
                    // made for this element, and both the mapping and the success trace are
                    // skipped.
                    SoftwareComponent sc = ImportDemandingServer.CreateSoftwareComponent(sensorActuatorSwComponentType, sc_group.Handle);
                    if (sc != null)
                    {
                        // Runs only on a non-null result, so the AR2DD_ method never receives a
                        // null target from this loop.
                        AR2DD_SensorActuatorSwComponentType(sensorActuatorSwComponentType, sc);
                        Diagnostic.Service.Trace("Imported  SensorActuatorSwComponentType " + sensorActuatorSwComponentType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // The closing count is the package's element count of this kind, not the number
            // created: three elements with one null creation still log 3.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<ISensorActuatorSwComponentType>().Count.ToString() + " SensorActuatorSwComponentTypes of package " + package.ShortName);

            #endregion

            #region ApplicationSwComponentType 
            // Application components follow sensor/actuator components; both passes place their
            // results under groups demanded for the same package.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IApplicationSwComponentType>().Count.ToString() + " ApplicationSwComponentTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IApplicationSwComponentType>().Count > 0)
            {
                sc_group = ImportPackageServer.DemandSoftwareComponentGroup(package);

                foreach (IApplicationSwComponentType applicationSwComponentType in package.Elements.GetSubcollection<IApplicationSwComponentType>())
                {
                    Diagnostic.Service.Trace("Importing ApplicationSwComponentType " + applicationSwComponentType.ShortName + " of package " + package.ShortName);
                    // sc is declared anew in each iteration, so a result from one element never
                    // carries into the next element's null check.
                    SoftwareComponent sc = ImportDemandingServer.CreateSoftwareComponent(applicationSwComponentType, sc_group.Handle);
                    if (sc != null)
                    {
                        // Each pass pairs its element interface with the AR2DD_ method of the same
                        // name; this is the only call here to AR2DD_ApplicationSwComponentType.
                        AR2DD_ApplicationSwComponentType(applicationSwComponentType, sc);
                        Diagnostic.Service.Trace("Imported  ApplicationSwComponentType " + applicationSwComponentType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IApplicationSwComponentType>().Count.ToString() + " ApplicationSwComponentTypes of package " + package.ShortName);
            #endregion

            #region ServiceSwComponentType 
            // Service components go through the same four steps, with the count read from the
            // IServiceSwComponentType subcollection.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IServiceSwComponentType>().Count.ToString() + " ServiceSwComponentTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IServiceSwComponentType>().Count > 0)
            {
                // Demanded again with the same package argument; the result replaces whatever an
                // earlier pass left in sc_group.
                sc_group = ImportPackageServer.DemandSoftwareComponentGroup(package);

                foreach (IServiceSwComponentType serviceSwComponentType in package.Elements.GetSubcollection<IServiceSwComponentType>())
                {
                    Diagnostic.Service.Trace("Importing ServiceSwComponentType " + serviceSwComponentType.ShortName + " of package " + package.ShortName);
                    SoftwareComponent sc = ImportDemandingServer.CreateSoftwareComponent(serviceSwComponentType, sc_group.Handle);
                    if (sc != null)
                    {
                        AR2DD_ServiceSwComponentType(serviceSwComponentType, sc);
                        Diagnostic.Service.Trace("Imported  ServiceSwComponentType " + serviceSwComponentType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IServiceSwComponentType>().Count.ToString() + " ServiceSwComponentTypes of package " + package.ShortName);
            #endregion

            #region EcuAbstractionSwComponentType 
            // ECU abstraction components; an element whose creation returns null leaves only the
            // "Importing" line written just before the creation call.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IEcuAbstractionSwComponentType>().Count.ToString() + " EcuAbstractionSwComponentTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IEcuAbstractionSwComponentType>().Count > 0)
            {
                sc_group = ImportPackageServer.DemandSoftwareComponentGroup(package);

                foreach (IEcuAbstractionSwComponentType ecuAbstractionSwComponentType in package.Elements.GetSubcollection<IEcuAbstractionSwComponentType>())
                {
                    Diagnostic.Service.Trace("Importing EcuAbstractionSwComponentType " + ecuAbstractionSwComponentType.ShortName + " of package " + package.ShortName);
                    SoftwareComponent sc = ImportDemandingServer.CreateSoftwareComponent(ecuAbstractionSwComponentType, sc_group.Handle);
                    if (sc != null)
                    {
                        // An exception from this AR2DD_ method is not caught here, so it would end
                        // the remaining passes for this package.
                        AR2DD_EcuAbstractionSwComponentType(ecuAbstractionSwComponentType, sc);
                        Diagnostic.Service.Trace("Imported  EcuAbstractionSwComponentType " + ecuAbstractionSwComponentType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IEcuAbstractionSwComponentType>().Count.ToString() + " EcuAbstractionSwComponentTypes of package " + package.ShortName);
            #endregion

            #region ComplexDeviceDriverSwComponentType 
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IComplexDeviceDriverSwComponentType>().Count.ToString() + " ComplexDeviceDriverSwComponentTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IComplexDeviceDriverSwComponentType>().Count > 0)
            {
                // Complex device driver components; the group is demanded only when this
                // subcollection is non-empty, so a package lacking them makes no extra demand
                // here.
                sc_group = ImportPackageServer.DemandSoftwareComponentGroup(package);

                foreach (IComplexDeviceDriverSwComponentType complexDeviceDriverSwComponentType in package.Elements.GetSubcollection<IComplexDeviceDriverSwComponentType>())
                {
                    Diagnostic.Service.Trace("Importing ComplexDeviceDriverSwComponentType " + complexDeviceDriverSwComponentType.ShortName + " of package " + package.ShortName);
                    SoftwareComponent sc = ImportDemandingServer.CreateSoftwareComponent(complexDeviceDriverSwComponentType, sc_group.Handle);
                    if (sc != null)
                    {
                        AR2DD_ComplexDeviceDriverSwComponentType(complexDeviceDriverSwComponentType, sc);
                        Diagnostic.Service.Trace("Imported  ComplexDeviceDriverSwComponentType " + complexDeviceDriverSwComponentType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IComplexDeviceDriverSwComponentType>().Count.ToString() + " ComplexDeviceDriverSwComponentTypes of package " + package.ShortName);
            #endregion

            #region ServiceProxySwComponentType 
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IServiceProxySwComponentType>().Count.ToString() + " ServiceProxySwComponentTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IServiceProxySwComponentType>().Count > 0)
            {
                sc_group = ImportPackageServer.DemandSoftwareComponentGroup(package);

                // The subcollection is requested again for the loop rather than kept from the
                // count check; its count and its enumeration come from separate calls.
                foreach (IServiceProxySwComponentType serviceProxySwComponentType in package.Elements.GetSubcollection<IServiceProxySwComponentType>())
                {
                    Diagnostic.Service.Trace("Importing ServiceProxySwComponentType " + serviceProxySwComponentType.ShortName + " of package " + package.ShortName);
                    SoftwareComponent sc = ImportDemandingServer.CreateSoftwareComponent(serviceProxySwComponentType, sc_group.Handle);
                    if (sc != null)
                    {
                        AR2DD_ServiceProxySwComponentType(serviceProxySwComponentType, sc);
                        Diagnostic.Service.Trace("Imported  ServiceProxySwComponentType " + serviceProxySwComponentType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IServiceProxySwComponentType>().Count.ToString() + " ServiceProxySwComponentTypes of package " + package.ShortName);
            #endregion

            #region AdaptiveApplicationSwComponentType 
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IAdaptiveApplicationSwComponentType>().Count.ToString() + " AdaptiveApplicationSwComponentTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IAdaptiveApplicationSwComponentType>().Count > 0)
            {
                sc_group = ImportPackageServer.DemandSoftwareComponentGroup(package);

                // Adaptive application components use the same creation call and group as the
                // other kinds; only their AR2DD_ method differs.
                foreach (IAdaptiveApplicationSwComponentType adaptiveApplicationSwComponentType in package.Elements.GetSubcollection<IAdaptiveApplicationSwComponentType>())
                {
                    Diagnostic.Service.Trace("Importing AdaptiveApplicationSwComponentType " + adaptiveApplicationSwComponentType.ShortName + " of package " + package.ShortName);
                    SoftwareComponent sc = ImportDemandingServer.CreateSoftwareComponent(adaptiveApplicationSwComponentType, sc_group.Handle);
                    if (sc != null)
                    {
                        AR2DD_AdaptiveApplicationSwComponentType(adaptiveApplicationSwComponentType, sc);
                        Diagnostic.Service.Trace("Imported  AdaptiveApplicationSwComponentType " + adaptiveApplicationSwComponentType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IAdaptiveApplicationSwComponentType>().Count.ToString() + " AdaptiveApplicationSwComponentTypes of package " + package.ShortName);
            #endregion

            #region CompositionSwComponentType 
            // Compositions are imported after every atomic kind handled above, so by the time this
            // pass runs those components of the same package have already been created and mapped.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<ICompositionSwComponentType>().Count.ToString() + " CompositionSwComponentTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<ICompositionSwComponentType>().Count > 0)
            {
                sc_group = ImportPackageServer.DemandSoftwareComponentGroup(package);

                foreach (ICompositionSwComponentType compositionSwComponentType in package.Elements.GetSubcollection<ICompositionSwComponentType>())
                {
                    Diagnostic.Service.Trace("Importing CompositionSwComponentType " + compositionSwComponentType.ShortName + " of package " + package.ShortName);
                    SoftwareComponent sc = ImportDemandingServer.CreateSoftwareComponent(compositionSwComponentType, sc_group.Handle);
                    if (sc != null)
                    {
                        // Each composition is mapped right after its own creation, before the next
                        // composition in the package is created.
                        AR2DD_CompositionSwComponentType(compositionSwComponentType, sc);
                        Diagnostic.Service.Trace("Imported  CompositionSwComponentType " + compositionSwComponentType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<ICompositionSwComponentType>().Count.ToString() + " CompositionSwComponentTypes of package " + package.ShortName);
            #endregion

            #region ParameterSwComponentType 
            // Parameter components form the last pass; the method then returns with no summary
            // across kinds, so totals appear only per kind in the trace.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IParameterSwComponentType>().Count.ToString() + " ParameterSwComponentTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IParameterSwComponentType>().Count > 0)
            {
                sc_group = ImportPackageServer.DemandSoftwareComponentGroup(package);

                foreach (IParameterSwComponentType parameterSwComponentType in package.Elements.GetSubcollection<IParameterSwComponentType>())
                {
                    Diagnostic.Service.Trace("Importing ParameterSwComponentType " + parameterSwComponentType.ShortName + " of package " + package.ShortName);
                    // The handle passed is the one from the group demanded just above in this
                    // pass, never one left over from an earlier pass.
                    SoftwareComponent sc = ImportDemandingServer.CreateSoftwareComponent(parameterSwComponentType, sc_group.Handle);
                    if (sc != null)
                    {
                        AR2DD_ParameterSwComponentType(parameterSwComponentType, sc);
                        Diagnostic.Service.Trace("Imported  ParameterSwComponentType " + parameterSwComponentType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // Written even when the branch above was skipped, so each package yields two count
            // lines per kind, eighteen in all, unless an exception ends the method early.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IParameterSwComponentType>().Count.ToString() + " ParameterSwComponentTypes of package " + package.ShortName);
            #endregion
        }
    }
}
