/*
 * Translates one Data Dictionary software component into an AUTOSAR 4.0.3 component type. It reads
 * the DD through DDAPI getters and property readers, and it creates the AUTOSAR elements through
 * ExportDemandingServer. DD2AR_SoftwareComponent drives the work. For an atomic component it
 * creates the internal behavior, then the ports with their interfaces and ComSpecs, then the port
 * groups, then the content of the behavior. For a composition it adds prototypes, data type
 * mapping references and connectors. A SoftwareComponentContext, made fresh for each component,
 * maps DD handles to the AUTOSAR elements already created, and Find and FindAll resolve DD
 * references through it, so an element can only be referred to after the step that registers it
 * has run. Missing optional data is skipped quietly, while a missing interface or event kind
 * submits an error message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security;
using System.Text.RegularExpressions;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using DD = torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Transformation of a Data Dictionary software component into an AUTOSAR component type:
    /// ports with their interfaces and ComSpecs, port groups, the internal behavior of atomic
    /// components and the prototypes of compositions. The inverse of the import's
    /// AR2DD_...SwComponentType methods.
    /// </summary>
    internal partial class ExportTransformation
    {
        #region Software component context

        /// <summary>
        /// What the transformation of one component has created so far, keyed by the handle of the
        /// DD object: ports, runnables, exclusive areas, variables and access points. References
        /// inside the component are resolved here.
        /// </summary>
        private sealed class SoftwareComponentContext
        {
            /// <summary>
            /// Created once per call of DD2AR_SoftwareComponent, so lookups through Exported never
            /// reach elements of another component.
            /// </summary>
            internal SoftwareComponentContext(DD.SoftwareComponent softwareComponent)
            {
                // Kept so that TranslateInternalBehaviorVariables can pass the component to the
                // demanding server when it demands init constants.
                SoftwareComponent = softwareComponent;
            }

            internal DD.SoftwareComponent SoftwareComponent { get; }

            /// <summary>
            /// Stays null for components that are not atomic. CreateComSpecInitValue tests for
            /// that, while TranslateRteEvent and TranslateSwcInternalBehavior are only reached for
            /// atomic components.
            /// </summary>
            internal ISwcInternalBehavior InternalBehavior { get; set; }

            /// <summary>
            /// Keyed by the DD handle rather than by name, so two DD objects with equal names in
            /// different containers stay apart. A second Add for the same handle replaces the first
            /// entry.
            /// </summary>
            internal Dictionary<uint, IAutosarObject> Exported { get; } = new Dictionary<uint, IAutosarObject>();

            /// <summary>
            /// Registers an exported element; null (a repeated demand) is ignored.
            /// </summary>
            internal T Add<T>(DD.DDObject dsddObject, T autosarObject) where T : class
            {
                // A null result from the demanding server leaves the map unchanged. A later lookup
                // of that handle then fails, and the element that refers to it gets no target.
                if (autosarObject != null)
                {
                    // The indexer, unlike Dictionary.Add, does not throw when a handle is
                    // registered a second time.
                    Exported[dsddObject.Handle] = autosarObject as IAutosarObject;
                }
                // Returning the argument lets call sites create, register and test an element in
                // one expression, as in "port = context.Add(dsddPort, Create...(...)); if (port ==
                // null) continue;".
                return autosarObject;
            }
        }

        /// <summary>
        /// Matches the DD getters that report failure through a ref error code, so method groups
        /// such as srcObj.GetPorts can be handed straight to GetContainer.
        /// </summary>
        private delegate DD.DDObject ContainerGetter(ref ushort errorCode);

        /// <summary>
        /// Returns the container a DD getter gives, or null when the getter reports an error.
        /// </summary>
        private static DD.DDObject GetContainer(ContainerGetter getter)
        {
            // Starts at zero, so a getter that does not touch the code counts as a success.
            ushort errorCode = 0;
            DD.DDObject container = getter(ref errorCode);
            // Any nonzero code discards the object the getter returned, and the caller then sees
            // null, the same as for an empty slot.
            return errorCode == 0 ? container : null;
        }

        /// <summary>
        /// Resolves the first set reference of the given names to an element of this component.
        /// </summary>
        private static T Find<T>(DD.DDObject srcObj, SoftwareComponentContext context, params string[] refPropertyNames) where T : class
        {
            // Names are tried in the order given. For a connector end, for example, ServerPortRef
            // is tried before ClientPortRef, and the first reference that is set and whose target
            // is registered in this component wins.
            foreach (string refPropertyName in refPropertyNames)
            {
                DD.DDObject target = ReadReferenceTarget<DD.DDObject>(srcObj, refPropertyName);
                // A target that is set but was never registered here falls through to the next
                // name. That covers a port of another component or an element whose creation
                // returned null.
                if (target != null && context.Exported.TryGetValue(target.Handle, out IAutosarObject autosarObject))
                {
                    // The search ends at the first registered target. If that element is not a T,
                    // the cast yields null, and the names after it are not tried.
                    return autosarObject as T;
                }
            }
            // Also the result when no name is set. Callers treat null as "leave this reference
            // unset".
            return null;
        }

        /// <summary>
        /// Resolves all entries of an indexed reference to elements of this component.
        /// </summary>
        private static IEnumerable<T> FindAll<T>(DD.DDObject srcObj, SoftwareComponentContext context, string refPropertyName) where T : class
        {
            // ReadReferenceTargets yields the entries of the indexed reference one by one, so the
            // AUTOSAR reference lists keep the DD entry order.
            foreach (DD.DDObject target in ReadReferenceTargets<DD.DDObject>(srcObj, refPropertyName))
            {
                // An entry that is not registered, or whose element has another type, is dropped
                // alone. The loop goes on with the next entry.
                if (context.Exported.TryGetValue(target.Handle, out IAutosarObject autosarObject) && autosarObject is T found)
                {
                    yield return found;
                }
            }
        }

        /// <summary>
        /// Reports a DD object whose AUTOSAR element is not exported here (provide-require ports
        /// of persistency interfaces); the object is left out.
        /// </summary>
        private static void ReportObjectInvalidForRelease(DD.DDObject dsddObject)
        {
            // Needs Options.Boot to have run, since GetOptions returns null before it. The message
            // carries the AUTOSAR version string of the options, which is "4.0.3" unless the
            // client changed it.
            new ExportObjectInvalidForReleaseWarningMessage(dsddObject, dsddObject.Name, Options.GetOptions().AutosarVersionString).Submit();
        }

        #endregion

        #region Software component

        /// <summary>
        /// Translate a <see cref="DD.SoftwareComponent"/> into the component type the demanding
        /// server created for its component type. The internal behavior is created first, so the
        /// ComSpecs can add their constant mappings to it; ports come before port groups and the
        /// behavior's content, which refer to them.
        /// </summary>
        internal void DD2AR_SoftwareComponent(DD.SoftwareComponent srcObj, ISwComponentType destObj)
        {
            // Short name and the other identifiable data come first. Everything after this adds
            // children to destObj.
            TranslateIdentifiable(srcObj, destObj);
            // A fresh context per component: only handles registered during this call can be found
            // by this component's references.
            SoftwareComponentContext context = new SoftwareComponentContext(srcObj);

            // Only atomic components get an internal behavior. For any other type
            // context.InternalBehavior stays null, and the behavior step below is skipped.
            IAtomicSwComponentType atomicComponent = destObj as IAtomicSwComponentType;
            if (atomicComponent != null)
            {
                // An empty stored name falls back to the component name plus a suffix: component
                // "Ctrl" gives "Ctrl_InternalBehavior". GetValidShortName then turns the name into
                // a short name.
                string internalBehaviorName = ReadProperty(srcObj, "InternalBehaviorName");
                context.InternalBehavior = atomicComponent.InternalBehaviors.AddNew(
                    GetValidShortName(string.IsNullOrEmpty(internalBehaviorName) ? srcObj.Name + "_InternalBehavior" : internalBehaviorName));
                string internalBehaviorUuid = ReadProperty(srcObj, "InternalBehaviorUuid");
                // Only a non-empty stored UUID overwrites the Uuid of the behavior just added.
                if (!string.IsNullOrEmpty(internalBehaviorUuid))
                {
                    context.InternalBehavior.Uuid = internalBehaviorUuid;
                }
            }

            // Ports are translated before port groups and the behavior content, because both
            // resolve port references through the context.
            DD.DDObject ports = GetContainer(srcObj.GetPorts);
            if (ports != null)
            {
                // Creates and registers every port kind the container holds, together with their
                // ComSpecs.
                TranslatePorts(ports, destObj, context);
            }

            DD.DDObject portGroups = GetContainer(srcObj.GetPortGroups);
            if (portGroups != null)
            {
                foreach (DD.PortGroup dsddPortGroup in new DD.ChildObjectIterator<DD.PortGroup>(portGroups))
                {
                    // The demanding server adds the group to destObj.PortGroups. A null result
                    // skips the outer port references of that group.
                    IPortGroup portGroup = ExportDemandingServer.CreatePortGroup(dsddPortGroup, destObj.PortGroups);
                    if (portGroup != null)
                    {
                        // Works only because TranslatePorts has already registered the ports of
                        // this component.
                        TranslatePortGroupReferences(dsddPortGroup, portGroup, context);
                    }
                }
            }

            // Runs after the ports so that accesses, points and events can find them. The ComSpecs
            // translated with the ports may already have added constant mapping references to the
            // behavior created above.
            if (atomicComponent != null)
            {
                TranslateSwcInternalBehavior(srcObj, context);
            }

            ICompositionSwComponentType composition = destObj as ICompositionSwComponentType;
            if (composition != null)
            {
                // Composition content does not use the context for prototypes. Only delegation and
                // pass-through connectors look up this composition's own ports there.
                DD.DDObject prototypes = GetContainer(srcObj.GetSwComponentPrototypes);
                if (prototypes != null)
                {
                    foreach (DD.SwComponentPrototype dsddPrototype in new DD.ChildObjectIterator<DD.SwComponentPrototype>(prototypes))
                    {
                        ISwComponentPrototype prototype = ExportDemandingServer.CreateSwComponentPrototype(dsddPrototype, composition.Components);
                        // A prototype without SoftwareComponentRef keeps no type reference.
                        DD.SoftwareComponent dsddType = ReadReferenceTarget<DD.SoftwareComponent>(dsddPrototype, "SoftwareComponentRef");
                        if (prototype != null && dsddType != null)
                        {
                            // DemandSwComponentType supplies the component type the prototype is
                            // typed by.
                            prototype.TypeTref.Target = DemandSwComponentType(dsddType) as ISwComponentType;
                        }
                    }
                }
                // Each DataTypeMappingSetRef entry adds one mapping reference to the composition,
                // in DD entry order.
                foreach (DD.DataTypeMappingSet dsddDataTypeMappingSet in ReadReferenceTargets<DD.DataTypeMappingSet>(srcObj, "DataTypeMappingSetRef"))
                {
                    composition.DataTypeMappingRefs.AddNew().Target = ExportDemandingServer.DemandDataTypeMappingSet(dsddDataTypeMappingSet) as DataTypeMappingSet;
                }
                // Connectors come after all prototypes, since their instance references name the
                // prototypes as context.
                DD.DDObject connectors = GetContainer(srcObj.GetConnectors);
                if (connectors != null)
                {
                    foreach (DD.AssemblySwConnector dsddConnector in new DD.ChildObjectIterator<DD.AssemblySwConnector>(connectors))
                    {
                        IAssemblySwConnector connector = ExportDemandingServer.CreateAssemblySwConnector(dsddConnector, composition.Connectors);
                        // A connector the demanding server does not return is left out, together
                        // with both of its ends.
                        if (connector == null) { continue; }
                        ushort errorCode = 0;
                        // The error code is not tested here. Only a null end leaves that instance
                        // reference unset.
                        DD.DDObject provider = dsddConnector.GetProvider(ref errorCode);
                        // The port comes from the component type of the end's prototype, as
                        // created by the demanding server, not from this composition's context.
                        IPortPrototype providedPort = provider == null ? null : GetProvidedPort(provider);
                        if (providedPort != null)
                        {
                            // An end whose port cannot be found leaves the whole provider instance
                            // reference unset.
                            connector.ProviderIref = CreatePPortInCompositionInstanceRef(provider, providedPort);
                        }
                        // Reset so the requester getter starts from a clean code.
                        errorCode = 0;
                        DD.DDObject requester = dsddConnector.GetRequester(ref errorCode);
                        IPortPrototype requiredPort = requester == null ? null : GetRequiredPort(requester);
                        if (requiredPort != null)
                        {
                            connector.RequesterIref = CreateRPortInCompositionInstanceRef(requester, requiredPort);
                        }
                    }
                    foreach (DD.DelegationSwConnector dsddConnector in new DD.ChildObjectIterator<DD.DelegationSwConnector>(connectors))
                    {
                        IDelegationSwConnector connector = ExportDemandingServer.CreateDelegationSwConnector(dsddConnector, composition.Connectors);
                        // A connector the demanding server does not return is left out.
                        if (connector == null) { continue; }
                        ushort errorCode = 0;
                        DD.DDObject innerPort = dsddConnector.GetInnerPort(ref errorCode);
                        IPortPrototype providedPort = innerPort == null ? null : GetProvidedPort(innerPort);
                        // The required port is only looked up when no provided port was found. An
                        // inner end that names a sender-receiver port, which both lookups accept
                        // as a PR-port, therefore becomes a provided-port instance reference.
                        IPortPrototype requiredPort = innerPort == null || providedPort != null ? null : GetRequiredPort(innerPort);
                        if (providedPort != null)
                        {
                            // The inner port lies in a component prototype of this composition,
                            // hence an instance reference with that prototype as context.
                            connector.InnerPortIref = CreatePPortInCompositionInstanceRef(innerPort, providedPort);
                        }
                        else if (requiredPort != null)
                        {
                            connector.InnerPortIref = CreateRPortInCompositionInstanceRef(innerPort, requiredPort);
                        }
                        errorCode = 0;
                        DD.DDObject outerPort = dsddConnector.GetOuterPort(ref errorCode);
                        // The outer port is a port of this composition itself, so it is resolved
                        // through the context. Provided kinds are tried before required ones, with
                        // the PR kinds among the provided.
                        IPortPrototype compositionPort = outerPort == null ? null : Find<IPortPrototype>(outerPort, context,
                            "ServerPortRef", "SenderPortRef", "NvSenderPortRef", "ModeSenderPortRef", "ProvideCalPrmPortRef", "SenderReceiverPortRef", "NvSenderReceiverPortRef",
                            "ClientPortRef", "ReceiverPortRef", "NvReceiverPortRef", "ModeReceiverPortRef", "RequireCalPrmPortRef");
                        if (compositionPort != null)
                        {
                            // An outer end that cannot be resolved leaves OuterPortRef without a
                            // target.
                            connector.OuterPortRef.Target = compositionPort;
                        }
                    }
                    foreach (DD.PassThroughSwConnector dsddConnector in new DD.ChildObjectIterator<DD.PassThroughSwConnector>(connectors))
                    {
                        IPassThroughSwConnector connector = ExportDemandingServer.CreatePassThroughSwConnector(dsddConnector, composition.Connectors);
                        if (connector == null) { continue; }
                        ushort errorCode = 0;
                        // A pass-through connector has two outer ends, both on this composition.
                        // The provided end accepts the P-port kinds and the two PR-port kinds.
                        DD.DDObject outerPortProvided = dsddConnector.GetProvidedOuterPort(ref errorCode);
                        IAutosarReferrableObject providedPort = outerPortProvided == null ? null : Find<IAutosarReferrableObject>(outerPortProvided, context,
                            "ServerPortRef", "SenderPortRef", "NvSenderPortRef", "ModeSenderPortRef", "ProvideCalPrmPortRef", "SenderReceiverPortRef", "NvSenderReceiverPortRef");
                        if (providedPort != null)
                        {
                            connector.ProvidedOuterPortRef.TargetAsReferrable = providedPort;
                            // DEST must name the subtype: a PR-port is written as
                            // PR-PORT-PROTOTYPE, any other port as P-PORT-PROTOTYPE.
                            connector.ProvidedOuterPortRef.Dest = providedPort is IPrPortPrototype ? PPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE : PPortPrototypeSubtypesEnum.P_PORT_PROTOTYPE;
                        }
                        errorCode = 0;
                        DD.DDObject outerPortRequired = dsddConnector.GetRequiredOuterPort(ref errorCode);
                        // The required end accepts the R-port kinds and the same two PR-port
                        // kinds, so a PR-port can sit on either end.
                        IAutosarReferrableObject requiredPort = outerPortRequired == null ? null : Find<IAutosarReferrableObject>(outerPortRequired, context,
                            "ClientPortRef", "ReceiverPortRef", "NvReceiverPortRef", "ModeReceiverPortRef", "RequireCalPrmPortRef", "SenderReceiverPortRef", "NvSenderReceiverPortRef");
                        if (requiredPort != null)
                        {
                            connector.RequiredOuterPortRef.TargetAsReferrable = requiredPort;
                            // Same subtype rule as for the provided end, with R-PORT-PROTOTYPE as
                            // the default.
                            connector.RequiredOuterPortRef.Dest = requiredPort is IPrPortPrototype ? RPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE : RPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The port of a component type that a connector's end refers to by the reference of the
        /// port's kind; null when the reference is unset.
        /// </summary>
        private static IPortPrototype GetPort<T>(DD.DDObject dsddEnd, string refPropertyName, Func<T, IPortPrototype> getPort) where T : DD.DDObject, new()
        {
            // An unset reference gives null, and the ?? chain in the callers moves on to the next
            // port kind.
            T dsddPort = ReadReferenceTarget<T>(dsddEnd, refPropertyName);
            return dsddPort == null ? null : getPort(dsddPort);
        }

        /// <summary>
        /// The provided port (P-port or PR-port) a connector's end refers to, as the demanding
        /// server created it with the component type of the end's prototype.
        /// </summary>
        private IPortPrototype GetProvidedPort(DD.DDObject dsddEnd)
        {
            // The first port kind whose reference is set wins. Sender-receiver and NV
            // sender-receiver ports map to PR-ports here and in GetRequiredPort, so a PR-port can
            // be either end of a connector.
            return GetPort<DD.ServerPort>(dsddEnd, "ServerPortRef", ExportDemandingServer.GetPPortPrototype)
                ?? GetPort<DD.SenderPort>(dsddEnd, "SenderPortRef", ExportDemandingServer.GetPPortPrototype)
                ?? GetPort<DD.NvSenderPort>(dsddEnd, "NvSenderPortRef", ExportDemandingServer.GetPPortPrototype)
                ?? GetPort<DD.ModeSenderPort>(dsddEnd, "ModeSenderPortRef", ExportDemandingServer.GetPPortPrototype)
                ?? GetPort<DD.ProvideCalPrmPort>(dsddEnd, "ProvideCalPrmPortRef", ExportDemandingServer.GetPPortPrototype)
                ?? GetPort<DD.SenderReceiverPort>(dsddEnd, "SenderReceiverPortRef", ExportDemandingServer.GetPrPortPrototype)
                ?? GetPort<DD.NvSenderReceiverPort>(dsddEnd, "NvSenderReceiverPortRef", ExportDemandingServer.GetPrPortPrototype);
        }

        /// <summary>
        /// The required port (R-port or PR-port) a connector's end refers to.
        /// </summary>
        private IPortPrototype GetRequiredPort(DD.DDObject dsddEnd)
        {
            // Same scheme as GetProvidedPort, with the R-port kinds tried before the two PR-port
            // kinds.
            return GetPort<DD.ClientPort>(dsddEnd, "ClientPortRef", ExportDemandingServer.GetRPortPrototype)
                ?? GetPort<DD.ReceiverPort>(dsddEnd, "ReceiverPortRef", ExportDemandingServer.GetRPortPrototype)
                ?? GetPort<DD.NvReceiverPort>(dsddEnd, "NvReceiverPortRef", ExportDemandingServer.GetRPortPrototype)
                ?? GetPort<DD.ModeReceiverPort>(dsddEnd, "ModeReceiverPortRef", ExportDemandingServer.GetRPortPrototype)
                ?? GetPort<DD.RequireCalPrmPort>(dsddEnd, "RequireCalPrmPortRef", ExportDemandingServer.GetRPortPrototype)
                ?? GetPort<DD.SenderReceiverPort>(dsddEnd, "SenderReceiverPortRef", ExportDemandingServer.GetPrPortPrototype)
                ?? GetPort<DD.NvSenderReceiverPort>(dsddEnd, "NvSenderReceiverPortRef", ExportDemandingServer.GetPrPortPrototype);
        }

        /// <summary>
        /// The component prototype of this composition a connector's end refers to; null when the
        /// reference is unset.
        /// </summary>
        private SwComponentPrototype GetContextComponent(DD.DDObject dsddEnd)
        {
            DD.SwComponentPrototype dsddPrototype = ReadReferenceTarget<DD.SwComponentPrototype>(dsddEnd, "SwComponentPrototypeRef");
            // Prototypes are created before the connectors in DD2AR_SoftwareComponent, so
            // GetSwComponentPrototype can find them here. The cast yields null for any other
            // result.
            return dsddPrototype == null ? null : ExportDemandingServer.GetSwComponentPrototype(dsddPrototype) as SwComponentPrototype;
        }

        /// <summary>
        /// A provided port in the component prototype a connector's end refers to.
        /// </summary>
        private PPortInCompositionInstanceRef CreatePPortInCompositionInstanceRef(DD.DDObject dsddEnd, IPortPrototype port)
        {
            // A new instance reference for each connector end. Two ends never share one.
            PPortInCompositionInstanceRef portIref = new PPortInCompositionInstanceRef();
            SwComponentPrototype contextComponent = GetContextComponent(dsddEnd);
            // Without a context prototype only the target port is set.
            if (contextComponent != null)
            {
                portIref.ContextComponentRef.Target = contextComponent;
            }
            portIref.TargetPPortRef.TargetAsReferrable = port;
            // Dest records the subtype of the referenced port: PR_PORT_PROTOTYPE for a PR-port,
            // otherwise P_PORT_PROTOTYPE.
            portIref.TargetPPortRef.Dest = port is IPrPortPrototype ? PPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE : PPortPrototypeSubtypesEnum.P_PORT_PROTOTYPE;
            return portIref;
        }

        /// <summary>
        /// A required port in the component prototype a connector's end refers to.
        /// </summary>
        private RPortInCompositionInstanceRef CreateRPortInCompositionInstanceRef(DD.DDObject dsddEnd, IPortPrototype port)
        {
            // Built like the provided variant, but with the required-port reference and its
            // subtype values.
            RPortInCompositionInstanceRef portIref = new RPortInCompositionInstanceRef();
            SwComponentPrototype contextComponent = GetContextComponent(dsddEnd);
            if (contextComponent != null)
            {
                portIref.ContextComponentRef.Target = contextComponent;
            }
            portIref.TargetRPortRef.TargetAsReferrable = port;
            // PR_PORT_PROTOTYPE for a PR-port, otherwise R_PORT_PROTOTYPE.
            portIref.TargetRPortRef.Dest = port is IPrPortPrototype ? RPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE : RPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE;
            return portIref;
        }

        /// <summary>
        /// The outer ports of a port group, one indexed reference property per exported port kind.
        /// </summary>
        private static readonly string[] portGroupReferenceNames =
        {
            "SenderPortRef", "ReceiverPortRef", "ClientPortRef", "ServerPortRef", "ModeSenderPortRef",
            "ModeReceiverPortRef", "ProvideCalPrmPortRef", "RequireCalPrmPortRef", "NvSenderPortRef", "NvReceiverPortRef"
        };

        /// <summary>
        /// Refers the port group to its outer ports, which this component's ports are.
        /// </summary>
        private static void TranslatePortGroupReferences(DD.PortGroup srcObj, IPortGroup destObj, SoftwareComponentContext context)
        {
            // Outer ports are added kind by kind in the order of portGroupReferenceNames, and in
            // DD entry order within a kind.
            foreach (string refPropertyName in portGroupReferenceNames)
            {
                foreach (IPortPrototype port in FindAll<IPortPrototype>(srcObj, context, refPropertyName))
                {
                    // Each resolved port gets its own outer-port entry. Ports that are not
                    // registered in this component are dropped by FindAll.
                    destObj.OuterPorts.AddNew().PortPrototypeRef.Target = port;
                }
            }
        }

        #endregion

        #region Ports

        /// <summary>
        /// Sets the interface of a port from the DD port's interface reference; a port without an
        /// interface is reported, because AUTOSAR requires it.
        /// </summary>
        private static void SetPortInterface(PortInterfaceObjectRef interfaceRef, IPortInterface portInterface, DD.DDObject dsddPort, string refPropertyName)
        {
            // A null interface comes either from an unset reference or from a demand that returned
            // null. Both cases submit the same error naming refPropertyName.
            if (portInterface != null)
            {
                interfaceRef.Target = portInterface;
            }
            else
            {
                // The port is kept and translated further. Only its interface reference stays
                // empty.
                new ExportMandatoryPropertyIsEmptyErrorMessage(dsddPort, refPropertyName, dsddPort.Name).Submit();
            }
        }

        /// <summary>
        /// Creates the ports of all kinds the container holds, in the order of the import: require
        /// ports, then provide ports. The kinds the 4.0.3 model cannot hold are reported.
        /// </summary>
        private void TranslatePorts(DD.DDObject ports, ISwComponentType destObj, SoftwareComponentContext context)
        {
            // Every port kind follows the same steps: create and register the port, stop on null,
            // set the interface, then translate the ComSpecs the DD port holds as children.
            // Require ports come first.
            foreach (DD.ReceiverPort dsddPort in new DD.ChildObjectIterator<DD.ReceiverPort>(ports))
            {
                // The port is registered before the null test, so a null result is simply never
                // entered into the context.
                IRPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreateRPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                // An unset interface reference passes null to SetPortInterface, which then submits
                // the error instead of demanding an interface.
                DD.SenderReceiverInterface dsddInterface = ReadReferenceTarget<DD.SenderReceiverInterface>(dsddPort, "SenderReceiverInterfaceRef");
                SetPortInterface(port.RequiredInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandSenderReceiverInterface(dsddInterface), dsddPort, "SenderReceiverInterfaceRef");
                // Receiver ComSpecs need the context, because an application-typed init value adds
                // a constant mapping to the internal behavior.
                TranslateReceiverComSpecs(dsddPort, port.RequiredComSpecs, context);
            }
            foreach (DD.ClientPort dsddPort in new DD.ChildObjectIterator<DD.ClientPort>(ports))
            {
                IRPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreateRPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.ClientServerInterface dsddInterface = ReadReferenceTarget<DD.ClientServerInterface>(dsddPort, "ClientServerInterfaceRef");
                SetPortInterface(port.RequiredInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandClientServerInterface(dsddInterface), dsddPort, "ClientServerInterfaceRef");
                // One client ComSpec for each DD ClientComSpec child of the port.
                foreach (DD.ClientComSpec dsddComSpec in new DD.ChildObjectIterator<DD.ClientComSpec>(dsddPort))
                {
                    IClientComSpec comSpec = ExportDemandingServer.CreateClientComSpec(dsddComSpec, port.RequiredComSpecs);
                    DD.Operation dsddOperation = ReadReferenceTarget<DD.Operation>(dsddComSpec, "OperationRef");
                    if (comSpec != null && dsddOperation != null)
                    {
                        // The cast leaves the operation reference empty if the demanding server
                        // does not give a ClientServerOperation.
                        comSpec.OperationRef.Target = ExportDemandingServer.GetClientServerOperation(dsddOperation) as ClientServerOperation;
                    }
                    if (comSpec != null)
                    {
                        IClientComSpec_TransformationComSpecPropssCollection transformationComSpecPropss = comSpec.TransformationComSpecPropss;
                        // Receives the count GetTransformationComSpecs reports. The count is not
                        // used afterwards.
                        ushort count = 0;
                        // Both delegates add to the TransformationComSpecPropss collection of this
                        // ComSpec: the first gets the end-to-end props, the second the
                        // user-defined ones.
                        TranslateTransformationComSpecs(dsddComSpec.GetTransformationComSpecs(ref count),
                            dsddProps => ExportDemandingServer.CreateEndToEndTransformationComSpec(dsddProps, transformationComSpecPropss),
                            dsddProps => ExportDemandingServer.CreateEndToEndTransformationComSpec(dsddProps, transformationComSpecPropss));
                    }
                }
            }
            foreach (DD.RequireCalPrmPort dsddPort in new DD.ChildObjectIterator<DD.RequireCalPrmPort>(ports))
            {
                IRPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreateRPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.CalPrmInterface dsddInterface = ReadReferenceTarget<DD.CalPrmInterface>(dsddPort, "CalPrmInterfaceRef");
                SetPortInterface(port.RequiredInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandParameterInterface(dsddInterface), dsddPort, "CalPrmInterfaceRef");
                // Calibration ComSpecs set their parameter and init value only when both the
                // ComSpec and the calibration element exist.
                foreach (DD.CalPrmComSpec dsddComSpec in new DD.ChildObjectIterator<DD.CalPrmComSpec>(dsddPort))
                {
                    IParameterRequireComSpec comSpec = ExportDemandingServer.CreateParameterRequireComSpec(dsddComSpec, port.RequiredComSpecs);
                    DD.CalPrmElement dsddCalPrmElement = ReadReferenceTarget<DD.CalPrmElement>(dsddComSpec, "CalPrmElementRef");
                    if (comSpec != null && dsddCalPrmElement != null)
                    {
                        comSpec.ParameterRef.Target = ExportDemandingServer.GetParameterDataPrototype(dsddCalPrmElement) as ParameterDataPrototype;
                        // The init value counts as application-typed when the calibration element
                        // has an application data type. That also decides whether
                        // CreateComSpecInitValue adds a constant mapping.
                        comSpec.InitValue = CreateComSpecInitValue<IParameterRequireComSpec_InitValue>(dsddComSpec, dsddCalPrmElement.GetApplicationDataType() != null, context);
                    }
                }
            }
            foreach (DD.ModeReceiverPort dsddPort in new DD.ChildObjectIterator<DD.ModeReceiverPort>(ports))
            {
                IRPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreateRPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.ModeSwitchInterface dsddInterface = ReadReferenceTarget<DD.ModeSwitchInterface>(dsddPort, "ModeSwitchInterfaceRef");
                SetPortInterface(port.RequiredInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandModeSwitchInterface(dsddInterface), dsddPort, "ModeSwitchInterfaceRef");
                foreach (DD.ModeReceiverComSpec dsddComSpec in new DD.ChildObjectIterator<DD.ModeReceiverComSpec>(dsddPort))
                {
                    IModeSwitchReceiverComSpec comSpec = ExportDemandingServer.CreateModeSwitchReceiverComSpec(dsddComSpec, port.RequiredComSpecs);
                    // An unset DD flag leaves the attribute unset. A set flag is written as the
                    // string "true" or "false".
                    if (comSpec != null && TryReadBoolProperty(dsddComSpec, "SupportsAsynchronousModeSwitch", out bool supportsAsynchronousModeSwitch))
                    {
                        comSpec.SupportsAsynchronousModeSwitch = supportsAsynchronousModeSwitch ? "true" : "false";
                    }
                }
            }
            foreach (DD.NvReceiverPort dsddPort in new DD.ChildObjectIterator<DD.NvReceiverPort>(ports))
            {
                IRPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreateRPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.NvDataInterface dsddInterface = ReadReferenceTarget<DD.NvDataInterface>(dsddPort, "NvDataInterfaceRef");
                SetPortInterface(port.RequiredInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandNvDataInterface(dsddInterface), dsddPort, "NvDataInterfaceRef");
                // NV receiver ComSpecs take no context, since their init values never add a
                // constant mapping.
                TranslateNvReceiverComSpecs(dsddPort, port.RequiredComSpecs);
            }

            // Provide ports follow, in the same kind order as the require ports above.
            foreach (DD.SenderPort dsddPort in new DD.ChildObjectIterator<DD.SenderPort>(ports))
            {
                IPPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreatePPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.SenderReceiverInterface dsddInterface = ReadReferenceTarget<DD.SenderReceiverInterface>(dsddPort, "SenderReceiverInterfaceRef");
                SetPortInterface(port.ProvidedInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandSenderReceiverInterface(dsddInterface), dsddPort, "SenderReceiverInterfaceRef");
                // Sender ComSpecs take the context for the same constant mapping reason as the
                // receiver ComSpecs.
                TranslateSenderComSpecs(dsddPort, port.ProvidedComSpecs, context);
            }
            foreach (DD.ServerPort dsddPort in new DD.ChildObjectIterator<DD.ServerPort>(ports))
            {
                IPPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreatePPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.ClientServerInterface dsddInterface = ReadReferenceTarget<DD.ClientServerInterface>(dsddPort, "ClientServerInterfaceRef");
                SetPortInterface(port.ProvidedInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandClientServerInterface(dsddInterface), dsddPort, "ClientServerInterfaceRef");
                foreach (DD.ServerComSpec dsddComSpec in new DD.ChildObjectIterator<DD.ServerComSpec>(dsddPort))
                {
                    IServerComSpec comSpec = ExportDemandingServer.CreateServerComSpec(dsddComSpec, port.ProvidedComSpecs);
                    // A ComSpec the demanding server does not return is skipped with all its
                    // settings.
                    if (comSpec == null) { continue; }
                    DD.Operation dsddOperation = ReadReferenceTarget<DD.Operation>(dsddComSpec, "OperationRef");
                    if (dsddOperation != null)
                    {
                        comSpec.OperationRef.Target = ExportDemandingServer.GetClientServerOperation(dsddOperation) as ClientServerOperation;
                    }
                    // QueueLength is copied as read from the DD ComSpec.
                    comSpec.QueueLength = ReadOptionalProperty(dsddComSpec, "QueueLength");
                    IServerComSpec_TransformationComSpecPropssCollection transformationComSpecPropss = comSpec.TransformationComSpecPropss;
                    // Receives the count GetTransformationComSpecs reports. The count is not used
                    // afterwards.
                    ushort count = 0;
                    TranslateTransformationComSpecs(dsddComSpec.GetTransformationComSpecs(ref count),
                        dsddProps => ExportDemandingServer.CreateEndToEndTransformationComSpec(dsddProps, transformationComSpecPropss),
                        dsddProps => ExportDemandingServer.CreateEndToEndTransformationComSpec(dsddProps, transformationComSpecPropss));
                }
            }
            foreach (DD.ProvideCalPrmPort dsddPort in new DD.ChildObjectIterator<DD.ProvideCalPrmPort>(ports))
            {
                IPPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreatePPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.CalPrmInterface dsddInterface = ReadReferenceTarget<DD.CalPrmInterface>(dsddPort, "CalPrmInterfaceRef");
                SetPortInterface(port.ProvidedInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandParameterInterface(dsddInterface), dsddPort, "CalPrmInterfaceRef");
            }
            foreach (DD.ModeSenderPort dsddPort in new DD.ChildObjectIterator<DD.ModeSenderPort>(ports))
            {
                IPPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreatePPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.ModeSwitchInterface dsddInterface = ReadReferenceTarget<DD.ModeSwitchInterface>(dsddPort, "ModeSwitchInterfaceRef");
                SetPortInterface(port.ProvidedInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandModeSwitchInterface(dsddInterface), dsddPort, "ModeSwitchInterfaceRef");
                foreach (DD.ModeSenderComSpec dsddComSpec in new DD.ChildObjectIterator<DD.ModeSenderComSpec>(dsddPort))
                {
                    IModeSwitchSenderComSpec comSpec = ExportDemandingServer.CreateModeSwitchSenderComSpec(dsddComSpec, port.ProvidedComSpecs);
                    if (comSpec == null) { continue; }
                    DD.ModeElement dsddModeElement = ReadReferenceTarget<DD.ModeElement>(dsddComSpec, "ModeElementRef");
                    if (dsddModeElement != null)
                    {
                        // The cast leaves ModeGroupRef empty if the demanding server does not give
                        // a ModeDeclarationGroupPrototype.
                        comSpec.ModeGroupRef.Target = ExportDemandingServer.GetModeDeclarationGroupPrototype(dsddModeElement) as ModeDeclarationGroupPrototype;
                    }
                    comSpec.QueueLength = ReadOptionalProperty(dsddComSpec, "QueueLength");
                    // Starts at zero so only an error from GetAcknowledgement is seen below.
                    ushort errorCode = 0;
                    DD.Acknowledgement dsddAcknowledgement = dsddComSpec.GetAcknowledgement(ref errorCode);
                    // The acknowledgement request is created only when the getter reports no error
                    // and returns an object. Otherwise the ComSpec gets no MODE-SWITCHED-ACK.
                    IModeSwitchedAckRequest modeSwitchedAck = errorCode == 0 && dsddAcknowledgement != null ? ExportDemandingServer.CreateModeSwitchedAckRequest(dsddAcknowledgement, comSpec) : null;
                    // Without a request the timeout is not read, so timeout stays null and nothing
                    // is written.
                    double? timeout = modeSwitchedAck == null ? null : ReadDoubleProperty(dsddAcknowledgement, "Timeout");
                    if (timeout.HasValue)
                    {
                        // Timeout and its HasTimeout flag are set together, as for every optional
                        // double value in this file.
                        modeSwitchedAck.Timeout = timeout.Value;
                        modeSwitchedAck.HasTimeout = true;
                    }
                }
            }
            foreach (DD.NvSenderPort dsddPort in new DD.ChildObjectIterator<DD.NvSenderPort>(ports))
            {
                IPPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreatePPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.NvDataInterface dsddInterface = ReadReferenceTarget<DD.NvDataInterface>(dsddPort, "NvDataInterfaceRef");
                SetPortInterface(port.ProvidedInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandNvDataInterface(dsddInterface), dsddPort, "NvDataInterfaceRef");
                TranslateNvSenderComSpecs(dsddPort, port.ProvidedComSpecs);
            }

            // The ports of service and persistency interfaces (adaptive platform).
            foreach (DD.ServiceRequirePort dsddPort in new DD.ChildObjectIterator<DD.ServiceRequirePort>(ports))
            {
                // Adaptive require ports use the same R-port prototypes as the classic kinds. Only
                // the interface demand differs.
                IRPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreateRPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.ServiceInterface dsddInterface = ReadReferenceTarget<DD.ServiceInterface>(dsddPort, "ServiceInterfaceRef");
                SetPortInterface(port.RequiredInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandServiceInterface(dsddInterface), dsddPort, "ServiceInterfaceRef");
            }
            foreach (DD.PersistencyRequirePort dsddPort in new DD.ChildObjectIterator<DD.PersistencyRequirePort>(ports))
            {
                IRPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreateRPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.PersistencyKeyValueDatabaseInterface dsddInterface = ReadReferenceTarget<DD.PersistencyKeyValueDatabaseInterface>(dsddPort, "PersistencyKeyValueDatabaseInterfaceRef");
                SetPortInterface(port.RequiredInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandPersistencyKeyValueStorageInterface(dsddInterface), dsddPort, "PersistencyKeyValueDatabaseInterfaceRef");
                // One persistency ComSpec for each DD child. Its data element and init value are
                // set only when the element reference resolves.
                foreach (DD.PersistencyDataRequiredComSpec dsddComSpec in new DD.ChildObjectIterator<DD.PersistencyDataRequiredComSpec>(dsddPort))
                {
                    IPersistencyDataRequiredComSpec comSpec = ExportDemandingServer.CreatePersistencyDataRequiredComSpec(dsddComSpec, port.RequiredComSpecs);
                    DD.PersistencyDataElement dsddDataElement = ReadReferenceTarget<DD.PersistencyDataElement>(dsddComSpec, "PersistencyDataElementRef");
                    if (comSpec != null && dsddDataElement != null)
                    {
                        comSpec.DataElementRef.Target = ExportDemandingServer.GetPersistencyDataElement(dsddDataElement);
                        // Persistency ComSpecs call CreateConstantReference directly, so they
                        // never add a constant mapping to the behavior.
                        comSpec.InitValue = CreateConstantReference<IValueSpecification>(ReadReferenceTarget<DD.Variable>(dsddComSpec, "InitValueRef"), dsddDataElement.GetApplicationDataType() != null);
                    }
                }
            }
            foreach (DD.ServiceProvidePort dsddPort in new DD.ChildObjectIterator<DD.ServiceProvidePort>(ports))
            {
                IPPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreatePPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.ServiceInterface dsddInterface = ReadReferenceTarget<DD.ServiceInterface>(dsddPort, "ServiceInterfaceRef");
                SetPortInterface(port.ProvidedInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandServiceInterface(dsddInterface), dsddPort, "ServiceInterfaceRef");
                foreach (DD.FieldSenderComSpec dsddComSpec in new DD.ChildObjectIterator<DD.FieldSenderComSpec>(dsddPort))
                {
                    IFieldSenderComSpec comSpec = ExportDemandingServer.CreateFieldSenderComSpec(dsddComSpec, port.ProvidedComSpecs);
                    DD.ArField dsddField = ReadReferenceTarget<DD.ArField>(dsddComSpec, "FieldRef");
                    if (comSpec != null && dsddField != null)
                    {
                        // Field ComSpecs refer to a field through the data element reference, so
                        // Dest is set to FIELD to name that subtype.
                        comSpec.DataElementRef.TargetAsReferrable = ExportDemandingServer.GetField(dsddField);
                        comSpec.DataElementRef.Dest = VariableDataPrototypeSubtypesEnum.FIELD;
                        // The init value is application-typed when the field has an application
                        // data type.
                        comSpec.InitValue = CreateConstantReference<IValueSpecification>(ReadReferenceTarget<DD.Variable>(dsddComSpec, "InitValueRef"), dsddField.GetApplicationDataType() != null);
                    }
                }
            }
            foreach (DD.PersistencyProvidePort dsddPort in new DD.ChildObjectIterator<DD.PersistencyProvidePort>(ports))
            {
                IPPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreatePPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.PersistencyKeyValueDatabaseInterface dsddInterface = ReadReferenceTarget<DD.PersistencyKeyValueDatabaseInterface>(dsddPort, "PersistencyKeyValueDatabaseInterfaceRef");
                SetPortInterface(port.ProvidedInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandPersistencyKeyValueStorageInterface(dsddInterface), dsddPort, "PersistencyKeyValueDatabaseInterfaceRef");
            }

            foreach (DD.DiagnosticProvidePort dsddPort in new DD.ChildObjectIterator<DD.DiagnosticProvidePort>(ports))
            {
                IPPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreatePPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.DiagnosticDataIdentifierInterface dsddDataIdentifierInterface = ReadReferenceTarget<DD.DiagnosticDataIdentifierInterface>(dsddPort, "DiagnosticDataIdentifierInterfaceRef");
                DD.DiagnosticRoutineInterface dsddRoutineInterface = ReadReferenceTarget<DD.DiagnosticRoutineInterface>(dsddPort, "DiagnosticRoutineInterfaceRef");
                // A data identifier interface takes precedence over a routine interface. When
                // neither is set, the error names DiagnosticDataIdentifierInterfaceRef.
                SetPortInterface(port.ProvidedInterfaceTref, dsddDataIdentifierInterface != null
                    ? ExportDemandingServer.DemandDiagnosticDataIdentifierInterface(dsddDataIdentifierInterface)
                    : dsddRoutineInterface == null ? null : ExportDemandingServer.DemandDiagnosticRoutineInterface(dsddRoutineInterface), dsddPort, "DiagnosticDataIdentifierInterfaceRef");
            }

            foreach (DD.SenderReceiverPort dsddPort in new DD.ChildObjectIterator<DD.SenderReceiverPort>(ports))
            {
                // PR-ports are registered like the other ports, so connectors, accesses and events
                // can reach them through the context.
                IPrPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreatePrPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.SenderReceiverInterface dsddInterface = ReadReferenceTarget<DD.SenderReceiverInterface>(dsddPort, "SenderReceiverInterfaceRef");
                SetPortInterface(port.ProvidedRequiredInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandSenderReceiverInterface(dsddInterface), dsddPort, "SenderReceiverInterfaceRef");
                // A PR-port gets both sides: provided ComSpecs from its data sender children and
                // required ComSpecs from its data receiver children.
                TranslateSenderComSpecs(dsddPort, port.ProvidedComSpecs, context);
                TranslateReceiverComSpecs(dsddPort, port.RequiredComSpecs, context);
            }
            foreach (DD.NvSenderReceiverPort dsddPort in new DD.ChildObjectIterator<DD.NvSenderReceiverPort>(ports))
            {
                IPrPortPrototype port = context.Add(dsddPort, ExportDemandingServer.CreatePrPortPrototype(dsddPort, destObj.Ports));
                if (port == null) { continue; }
                DD.NvDataInterface dsddInterface = ReadReferenceTarget<DD.NvDataInterface>(dsddPort, "NvDataInterfaceRef");
                SetPortInterface(port.ProvidedRequiredInterfaceTref, dsddInterface == null ? null : ExportDemandingServer.DemandNvDataInterface(dsddInterface), dsddPort, "NvDataInterfaceRef");
                // The same two-sided translation for NV data, with neither side taking the
                // context.
                TranslateNvSenderComSpecs(dsddPort, port.ProvidedComSpecs);
                TranslateNvReceiverComSpecs(dsddPort, port.RequiredComSpecs);
            }

            // The provide-require ports of persistency interfaces are not exported here.
            foreach (DD.DDObject dsddPort in new DD.ChildObjectIterator<DD.PersistencyProvideRequirePort>(ports))
            {
                // These ports are neither created nor registered, so references to them resolve to
                // nothing.
                ReportObjectInvalidForRelease(dsddPort);
            }
        }

        #endregion

        #region ComSpecs

        /// <summary>
        /// Builds the init value of a ComSpec from the constant its "InitValueRef" names. For an
        /// element typed by an application data type the init value is the application constant,
        /// and the component's constant specification mapping set maps it to the implementation
        /// constant; the internal behavior refers to that mapping set.
        /// </summary>
        private T CreateComSpecInitValue<T>(DD.DDObject dsddComSpec, bool applicationTyped, SoftwareComponentContext context) where T : class
        {
            // The DD constant the ComSpec names, or null when InitValueRef is unset.
            DD.Variable dsddConstant = ReadReferenceTarget<DD.Variable>(dsddComSpec, "InitValueRef");
            // For an application-typed element the reference points at the application constant.
            // The code below maps that constant to its implementation counterpart.
            T initValue = CreateConstantReference<T>(dsddConstant, applicationTyped);
            // Only a ConstantReference carries a constant to map. Any other form of init value, or
            // null, ends the method at the next test.
            ConstantSpecification applicationConstant = (initValue as ConstantReference)?.ConstantRef.Target;
            // Elements without an application data type need no mapping, so the init value is
            // returned as it is.
            if (!applicationTyped || applicationConstant == null)
            {
                return initValue;
            }

            // A null mapping set leaves the init value unmapped.
            IConstantSpecificationMappingSet mappingSet = ExportDemandingServer.DemandConstantSpecificationMappingSetG(dsddComSpec);
            if (mappingSet == null)
            {
                return initValue;
            }
            // A mapping for one application constant is added once, so two ComSpecs that share an
            // init constant give a single mapping.
            if (!mappingSet.Mappings.Any(mapping => mapping.ApplConstantRef.Target == applicationConstant))
            {
                ConstantSpecificationMapping constantMapping = mappingSet.Mappings.AddNew();
                constantMapping.ApplConstantRef.Target = applicationConstant;
                // The implementation constant is demanded from the same DD constant with the flag
                // set to true.
                constantMapping.ImplConstantRef.Target = ExportDemandingServer.DemandIdtConstantSpecification(dsddConstant, true) as ConstantSpecification;
            }
            // Compositions have no internal behavior, so for their ports the mapping set is filled
            // but no behavior refers to it. The Any test keeps duplicates out of the behavior's
            // reference list.
            if (context.InternalBehavior != null
                && !context.InternalBehavior.ConstantValueMappingRefs.Any(reference => reference.Target == mappingSet))
            {
                context.InternalBehavior.ConstantValueMappingRefs.AddNew().Target = mappingSet as ConstantSpecificationMappingSet;
            }
            return initValue;
        }

        /// <summary>
        /// Receiver ComSpecs of a receiver or sender-receiver port: data receiver ComSpecs become
        /// nonqueued, event receiver ComSpecs queued receiver ComSpecs.
        /// </summary>
        private void TranslateReceiverComSpecs(DD.DDObject dsddPort, IAbstractRequiredPortPrototype_RequiredComSpecsCollection destinationCollection, SoftwareComponentContext context)
        {
            // Data receiver children become nonqueued ComSpecs, and the event receiver children
            // below become queued ones.
            foreach (DD.DataReceiverComSpec dsddComSpec in new DD.ChildObjectIterator<DD.DataReceiverComSpec>(dsddPort))
            {
                INonqueuedReceiverComSpec comSpec = ExportDemandingServer.CreateNonqueuedReceiverComSpec(dsddComSpec, destinationCollection);
                ushort errorCode = 0;
                DD.DataElement dsddDataElement = dsddComSpec.GetDataElementRefTarget(ref errorCode);
                // A ComSpec without a readable data element stays in the collection with no
                // element, init value or other settings.
                if (comSpec == null || errorCode != 0 || dsddDataElement == null)
                {
                    continue;
                }
                // The cast leaves the element reference empty if the demanding server does not
                // give a VariableDataPrototype. The network representations below then see a null
                // data element.
                comSpec.DataElementRef.Target = ExportDemandingServer.GetVariableDataPrototype(dsddDataElement) as VariableDataPrototype;
                // GetContainer turns a failing getter into null. The representations are matched
                // against the AUTOSAR element assigned just above.
                TranslateCompositeNetworkRepresentations(GetContainer(dsddComSpec.GetNetworkRepresentations), dsddDataElement, comSpec.DataElementRef.Target, comSpec.CompositeNetworkRepresentations);
                // The init value is application-typed when the data element has an application
                // data type.
                comSpec.InitValue = CreateComSpecInitValue<INonqueuedReceiverComSpec_InitValue>(dsddComSpec, dsddDataElement.GetApplicationDataType() != null, context);
                // AliveTimeout and its Has flag are written only when the DD holds a value.
                double? aliveTimeout = ReadDoubleProperty(dsddComSpec, "AliveTimeout");
                if (aliveTimeout.HasValue)
                {
                    comSpec.AliveTimeout = aliveTimeout.Value;
                    comSpec.HasAliveTimeout = true;
                }
                if (TryReadBoolProperty(dsddComSpec, "EnableUpdate", out bool enableUpdate))
                {
                    comSpec.EnableUpdate = enableUpdate ? "true" : "false";
                }
                // The DD flag is named EnableNeverReceived, while the AUTOSAR attribute is
                // HandleNeverReceived.
                if (TryReadBoolProperty(dsddComSpec, "EnableNeverReceived", out bool handleNeverReceived))
                {
                    comSpec.HandleNeverReceived = handleNeverReceived ? "true" : "false";
                }
                // Null when the DD does not set the flag, which leaves the attribute unset.
                comSpec.UsesEndToEndProtection = CreateUsesEndToEndProtection(dsddComSpec);
                // errorCode is still zero here, since any nonzero code from the data element
                // getter skipped this ComSpec.
                DD.ReceptionComSpecProps dsddReceptionProps = dsddComSpec.GetReceptionComSpecProps(ref errorCode);
                if (errorCode == 0 && dsddReceptionProps != null)
                {
                    // A null props object from the demanding server is skipped inside
                    // TranslateReceptionProps.
                    TranslateReceptionProps(dsddReceptionProps, ExportDemandingServer.CreateReceptionComSpecProps(dsddReceptionProps, comSpec));
                }
                IReceiverComSpec_TransformationComSpecPropssCollection transformationComSpecPropss = comSpec.TransformationComSpecPropss;
                ushort count = 0;
                TranslateTransformationComSpecs(dsddComSpec.GetTransformationComSpecs(ref count),
                    dsddProps => ExportDemandingServer.CreateEndToEndTransformationComSpec(dsddProps, transformationComSpecPropss),
                    dsddProps => ExportDemandingServer.CreateEndToEndTransformationComSpec(dsddProps, transformationComSpecPropss));
            }
            foreach (DD.EventReceiverComSpec dsddComSpec in new DD.ChildObjectIterator<DD.EventReceiverComSpec>(dsddPort))
            {
                IQueuedReceiverComSpec comSpec = ExportDemandingServer.CreateQueuedReceiverComSpec(dsddComSpec, destinationCollection);
                ushort errorCode = 0;
                DD.DataElement dsddDataElement = dsddComSpec.GetDataElementRefTarget(ref errorCode);
                // Same guard as for the data receiver ComSpecs.
                if (comSpec == null || errorCode != 0 || dsddDataElement == null)
                {
                    continue;
                }
                comSpec.DataElementRef.Target = ExportDemandingServer.GetVariableDataPrototype(dsddDataElement) as VariableDataPrototype;
                TranslateCompositeNetworkRepresentations(GetContainer(dsddComSpec.GetNetworkRepresentations), dsddDataElement, comSpec.DataElementRef.Target, comSpec.CompositeNetworkRepresentations);
                // Queued ComSpecs carry QueueLength but no init value, alive timeout or update
                // flags.
                comSpec.QueueLength = ReadOptionalProperty(dsddComSpec, "QueueLength");
                comSpec.UsesEndToEndProtection = CreateUsesEndToEndProtection(dsddComSpec);
                DD.ReceptionComSpecProps dsddReceptionProps = dsddComSpec.GetReceptionComSpecProps(ref errorCode);
                if (errorCode == 0 && dsddReceptionProps != null)
                {
                    TranslateReceptionProps(dsddReceptionProps, ExportDemandingServer.CreateReceptionComSpecProps(dsddReceptionProps, comSpec));
                }
                IReceiverComSpec_TransformationComSpecPropssCollection transformationComSpecPropss = comSpec.TransformationComSpecPropss;
                ushort count = 0;
                TranslateTransformationComSpecs(dsddComSpec.GetTransformationComSpecs(ref count),
                    dsddProps => ExportDemandingServer.CreateEndToEndTransformationComSpec(dsddProps, transformationComSpecPropss),
                    dsddProps => ExportDemandingServer.CreateEndToEndTransformationComSpec(dsddProps, transformationComSpecPropss));
            }
        }

        /// <summary>
        /// Sender ComSpecs of a sender or sender-receiver port: data sender ComSpecs become
        /// nonqueued, event sender ComSpecs queued sender ComSpecs.
        /// </summary>
        private void TranslateSenderComSpecs(DD.DDObject dsddPort, IAbstractProvidedPortPrototype_ProvidedComSpecsCollection destinationCollection, SoftwareComponentContext context)
        {
            foreach (DD.DataSenderComSpec dsddComSpec in new DD.ChildObjectIterator<DD.DataSenderComSpec>(dsddPort))
            {
                INonqueuedSenderComSpec comSpec = ExportDemandingServer.CreateNonqueuedSenderComSpec(dsddComSpec, destinationCollection);
                ushort errorCode = 0;
                DD.DataElement dsddDataElement = dsddComSpec.GetDataElementRefTarget(ref errorCode);
                // Same guard as for the receiver ComSpecs: without a data element the ComSpec
                // stays bare.
                if (comSpec == null || errorCode != 0 || dsddDataElement == null)
                {
                    continue;
                }
                comSpec.DataElementRef.Target = ExportDemandingServer.GetVariableDataPrototype(dsddDataElement) as VariableDataPrototype;
                TranslateCompositeNetworkRepresentations(GetContainer(dsddComSpec.GetNetworkRepresentations), dsddDataElement, comSpec.DataElementRef.Target, comSpec.CompositeNetworkRepresentations);
                // Only nonqueued sender ComSpecs get an init value.
                comSpec.InitValue = CreateComSpecInitValue<INonqueuedSenderComSpec_InitValue>(dsddComSpec, dsddDataElement.GetApplicationDataType() != null, context);
                comSpec.UsesEndToEndProtection = CreateUsesEndToEndProtection(dsddComSpec);
                // errorCode is zero here, since a nonzero code from the data element getter
                // skipped this ComSpec.
                DD.Acknowledgement dsddAcknowledgement = dsddComSpec.GetAcknowledgement(ref errorCode);
                if (errorCode == 0 && dsddAcknowledgement != null)
                {
                    TranslateAcknowledgement(dsddAcknowledgement, ExportDemandingServer.CreateTransmissionAcknowledgementRequest(dsddAcknowledgement, comSpec));
                }
                // Reset so an error reported by GetAcknowledgement does not hide the transmission
                // props.
                errorCode = 0;
                DD.TransmissionComSpecProps dsddTransmissionProps = dsddComSpec.GetTransmissionComSpecProps(ref errorCode);
                if (errorCode == 0 && dsddTransmissionProps != null)
                {
                    TranslateTransmissionProps(dsddTransmissionProps, ExportDemandingServer.CreateTransmissionComSpecProps(dsddTransmissionProps, comSpec));
                }
            }
            foreach (DD.EventSenderComSpec dsddComSpec in new DD.ChildObjectIterator<DD.EventSenderComSpec>(dsddPort))
            {
                IQueuedSenderComSpec comSpec = ExportDemandingServer.CreateQueuedSenderComSpec(dsddComSpec, destinationCollection);
                ushort errorCode = 0;
                DD.DataElement dsddDataElement = dsddComSpec.GetDataElementRefTarget(ref errorCode);
                // Event sender ComSpecs are filled like the data sender ComSpecs above, but
                // without an init value.
                if (comSpec != null && errorCode == 0 && dsddDataElement != null)
                {
                    comSpec.DataElementRef.Target = ExportDemandingServer.GetVariableDataPrototype(dsddDataElement) as VariableDataPrototype;
                    TranslateCompositeNetworkRepresentations(GetContainer(dsddComSpec.GetNetworkRepresentations), dsddDataElement, comSpec.DataElementRef.Target, comSpec.CompositeNetworkRepresentations);
                    comSpec.UsesEndToEndProtection = CreateUsesEndToEndProtection(dsddComSpec);
                    DD.Acknowledgement dsddAcknowledgement = dsddComSpec.GetAcknowledgement(ref errorCode);
                    if (errorCode == 0 && dsddAcknowledgement != null)
                    {
                        TranslateAcknowledgement(dsddAcknowledgement, ExportDemandingServer.CreateTransmissionAcknowledgementRequest(dsddAcknowledgement, comSpec));
                    }
                    // Reset so an error reported by GetAcknowledgement does not hide the
                    // transmission props.
                    errorCode = 0;
                    DD.TransmissionComSpecProps dsddTransmissionProps = dsddComSpec.GetTransmissionComSpecProps(ref errorCode);
                    if (errorCode == 0 && dsddTransmissionProps != null)
                    {
                        TranslateTransmissionProps(dsddTransmissionProps, ExportDemandingServer.CreateTransmissionComSpecProps(dsddTransmissionProps, comSpec));
                    }
                }
            }
        }

        /// <summary>
        /// Transmission properties of a sender ComSpec (AUTOSAR 4.1 and later), the inverse of the
        /// import's AR2DD_TransmissionComSpecProps; null props (a repeated demand) are skipped.
        /// </summary>
        private static void TranslateTransmissionProps(DD.TransmissionComSpecProps srcObj, ITransmissionComSpecProps destObj)
        {
            if (destObj == null)
            {
                return;
            }
            // Both values are copied as read. The props element exists even when both are unset.
            destObj.DataUpdatePeriod = ReadOptionalProperty(srcObj, "DataUpdatePeriod");
            destObj.MinimumSendInterval = ReadOptionalProperty(srcObj, "MinimumSendInterval");
        }

        /// <summary>
        /// Reception properties of a receiver ComSpec (AUTOSAR 4.1 and later), the inverse of the
        /// import's AR2DD_ReceptionComSpecProps; null props (a repeated demand) are skipped.
        /// </summary>
        private static void TranslateReceptionProps(DD.ReceptionComSpecProps srcObj, IReceptionComSpecProps destObj)
        {
            if (destObj == null)
            {
                return;
            }
            // Both values are copied as read, as for the transmission props.
            destObj.DataUpdatePeriod = ReadOptionalProperty(srcObj, "DataUpdatePeriod");
            destObj.Timeout = ReadOptionalProperty(srcObj, "Timeout");
        }

        /// <summary>
        /// The composite network representations of a sender or receiver ComSpec, the inverse of
        /// the import's MIP_TranslateNetworkRepresentations: a DD network representation of an
        /// element of the record data element (or of an array data element itself) names the
        /// leaf element and holds its scaling and invalid value.
        /// </summary>
        private void TranslateCompositeNetworkRepresentations(DD.DDObject networkRepresentations, DD.DataElement dsddDataElement, VariableDataPrototype dataElement,
            ICompositeNetworkRepresentationCollection destinationCollection)
        {
            // An empty or null container yields no representations. Each DD representation becomes
            // at most one composite network representation.
            foreach (DD.NetworkRepresentation dsddNetworkRepresentation in new DD.ChildObjectIterator<DD.NetworkRepresentation>(networkRepresentations))
            {
                // The positions of the record elements from the data element down to the leaf.
                List<int> positions = new List<int>();
                // For an element of a record this is the leaf element. For an array data element
                // it is the data element itself, and then the loop below does not run.
                DD.DDObject leaf = ReadReferenceTarget<DD.DataElement>(dsddNetworkRepresentation, "DataElementRef");
                // The walk climbs two levels per step, from an element to its enclosing element,
                // until it reaches the data element. Example: leaf E2 at child index 0 inside E1,
                // which is at child index 2 inside D, gives positions [2, 0].
                for (; leaf != null && leaf.Handle != dsddDataElement.Handle; leaf = leaf.Parent?.Parent)
                {
                    // Inserting at the front turns the upward walk into a path from outer to inner
                    // element.
                    positions.Insert(0, leaf.ChildIdx);
                }
                // Starts at the type of the AUTOSAR data element and goes one record level deeper
                // per position.
                IAutosarDataType type = dataElement?.TypeTref.Target;
                List<IApplicationCompositeElementDataPrototype> elements = new List<IApplicationCompositeElementDataPrototype>();
                foreach (int position in positions)
                {
                    ApplicationRecordDataType recordType = type as ApplicationRecordDataType;
                    // The DD child index is taken as the position in the record type's Elements. A
                    // type that is no record, or an index out of range, stops the descent.
                    IApplicationCompositeElementDataPrototype element = recordType != null && position < recordType.Elements.Count ? recordType.Elements[position] : null;
                    if (element == null) { break; }
                    elements.Add(element);
                    type = element.TypeTref.Target;
                }
                // Skipped in three cases: the walk left the data element's subtree, a position
                // could not be resolved, or the path is empty but the type is no array.
                if (leaf == null || elements.Count != positions.Count || (positions.Count == 0 && !(type is ApplicationArrayDataType)))
                {
                    continue;
                }
                ICompositeNetworkRepresentation compositeNetworkRepresentation = ExportDemandingServer.CreateCompositeNetworkRepresentation(dsddNetworkRepresentation, destinationCollection);
                if (compositeNetworkRepresentation == null) { continue; }
                // The root of the leaf instance reference is always the data element of the
                // ComSpec.
                compositeNetworkRepresentation.LeafElementIref.RootDataPrototypeRef.Target = dataElement;
                // All elements but the last become context references, and the last is the target.
                // Example: elements [E1, E2] give context E1 and target E2.
                for (int index = 0; index < elements.Count - 1; index++)
                {
                    compositeNetworkRepresentation.LeafElementIref.ContextDataPrototypeRefs.AddNew().Target = elements[index];
                }
                // With an empty path the target is the element prototype of the array. The test
                // above guarantees that type is an ApplicationArrayDataType in that case.
                compositeNetworkRepresentation.LeafElementIref.TargetDataPrototypeRef.Target = elements.Count > 0 ? elements[elements.Count - 1] : ((ApplicationArrayDataType)type).Element;
                // A new SwDataDefProps with one variant holds the scaling and the data definition
                // properties of the representation.
                SwDataDefProps networkRepresentation = new SwDataDefProps(compositeNetworkRepresentation);
                SwDataDefPropsConditional swDataDefProps = networkRepresentation.SwDataDefPropsVariants.AddNew();
                DD.Scaling dsddScaling = ReadReferenceTarget<DD.Scaling>(dsddNetworkRepresentation, "ScalingRef");
                if (dsddScaling != null)
                {
                    // The scaling becomes the compu method of the representation.
                    swDataDefProps.CompuMethodRef.Target = ExportDemandingServer.DemandCompuMethod(dsddScaling) as CompuMethod;
                }
                // Copies the remaining data definition properties, such as the invalid value, from
                // the DD representation.
                TranslateDataDefProps(dsddNetworkRepresentation, swDataDefProps);
                ((CompositeNetworkRepresentation)compositeNetworkRepresentation).NetworkRepresentation = networkRepresentation;
            }
        }

        /// <summary>
        /// The acknowledgement request of a sender ComSpec and its timeout; a null request (a
        /// repeated demand) is skipped.
        /// </summary>
        private static void TranslateAcknowledgement(DD.Acknowledgement srcObj, ITransmissionAcknowledgementRequest destObj)
        {
            // No timeout is read when the demanding server returned no request, so nothing is
            // written then.
            double? timeout = destObj == null ? null : ReadDoubleProperty(srcObj, "Timeout");
            if (timeout.HasValue)
            {
                destObj.Timeout = timeout.Value;
                destObj.HasTimeout = true;
            }
        }

        /// <summary>
        /// USES-END-TO-END-PROTECTION of a sender or receiver ComSpec; null when the DD ComSpec
        /// does not set it.
        /// </summary>
        private static BooleanValueVariationPoint CreateUsesEndToEndProtection(DD.DDObject dsddComSpec)
        {
            // An unset flag returns null, which leaves USES-END-TO-END-PROTECTION out of the
            // ComSpec.
            if (!TryReadBoolProperty(dsddComSpec, "UseEndToEndProtection", out bool useEndToEndProtection))
            {
                return null;
            }
            BooleanValueVariationPoint usesEndToEndProtection = new BooleanValueVariationPoint();
            // The variation point takes the text form of the value, "true" or "false".
            usesEndToEndProtection.SetValueAsString(useEndToEndProtection ? "true" : "false");
            return usesEndToEndProtection;
        }

        /// <summary>
        /// The end-to-end and user-defined transformation ComSpec props (AUTOSAR 4.2 and later)
        /// of the DD ComSpec's TransformationComSpecs container, the inverse of the import's
        /// MIP_TranslateTransformationComSpec; null props (a repeated demand) are skipped.
        /// </summary>
        private static void TranslateTransformationComSpecs(DD.DDObject transformationComSpecs,
            Func<DD.EndToEndTransformationComSpec, IEndToEndTransformationComSpecProps> createEndToEnd,
            Func<DD.UserDefinedTransformationComSpec, IUserDefinedTransformationComSpecProps> createUserDefined)
        {
            // End-to-end props come first, then user-defined ones, each in DD child order.
            foreach (DD.EndToEndTransformationComSpec dsddProps in new DD.ChildObjectIterator<DD.EndToEndTransformationComSpec>(transformationComSpecs))
            {
                IEndToEndTransformationComSpecProps props = createEndToEnd(dsddProps);
                // A null result skips all settings of that props element.
                if (props == null) { continue; }
                TranslateDescribable(dsddProps, props);
                // Each flag is written only when the DD property is readable, as "true" or
                // "false".
                if (TryReadBoolProperty(dsddProps, "DisableEndToEndCheck", out bool disableEndToEndCheck))
                {
                    props.DisableEndToEndCheck = disableEndToEndCheck ? "true" : "false";
                }
                if (TryReadBoolProperty(dsddProps, "DisableEndToEndStateMachine", out bool disableEndToEndStateMachine))
                {
                    props.DisableEndToEndStateMachine = disableEndToEndStateMachine ? "true" : "false";
                }
                // The counters and limits are copied as read, each independently of the others.
                props.MaxDeltaCounter = ReadOptionalProperty(dsddProps, "MaxDeltaCounter");
                props.MaxErrorStateInit = ReadOptionalProperty(dsddProps, "MaxErrorStateInit");
                props.MaxErrorStateInvalid = ReadOptionalProperty(dsddProps, "MaxErrorStateInvalid");
                props.MaxErrorStateValid = ReadOptionalProperty(dsddProps, "MaxErrorStateValid");
                props.MaxNoNewOrRepeatedData = ReadOptionalProperty(dsddProps, "MaxNoNewOrRepeatedData");
                props.MinOkStateInit = ReadOptionalProperty(dsddProps, "MinOkStateInit");
                props.MinOkStateInvalid = ReadOptionalProperty(dsddProps, "MinOkStateInvalid");
                props.MinOkStateValid = ReadOptionalProperty(dsddProps, "MinOkStateValid");
                props.SyncCounterInit = ReadOptionalProperty(dsddProps, "SyncCounterInit");
                props.WindowSize = ReadOptionalProperty(dsddProps, "WindowSize");
            }
            foreach (DD.UserDefinedTransformationComSpec dsddProps in new DD.ChildObjectIterator<DD.UserDefinedTransformationComSpec>(transformationComSpecs))
            {
                IUserDefinedTransformationComSpecProps props = createUserDefined(dsddProps);
                if (props != null)
                {
                    TranslateDescribable(dsddProps, props);
                }
            }
        }

        /// <summary>
        /// The description and category of transformation ComSpec props, which have no short name.
        /// </summary>
        private static void TranslateDescribable(DD.DDObject srcObj, IDescribable destObj)
        {
            // The DD description; an empty one leaves Desc as it is.
            string description = ReadProperty(srcObj, "Description");
            if (!string.IsNullOrEmpty(description))
            {
                // A new description replaces any present one. It holds one English overview
                // paragraph with the whole DD text.
                destObj.Desc = new MultiLanguageOverviewParagraph();
                ILOverviewParagraph paragraph = destObj.Desc.L2s.AddNew();
                paragraph.L = LEnum.EN;
                paragraph.ValueAsString = description;
            }
            // Category is copied as read.
            destObj.Category = ReadOptionalProperty(srcObj, "Category");
        }

        /// <summary>
        /// NV receiver ComSpecs: the NV data element and its init value.
        /// </summary>
        private void TranslateNvReceiverComSpecs(DD.DDObject dsddPort, IAbstractRequiredPortPrototype_RequiredComSpecsCollection destinationCollection)
        {
            foreach (DD.NvReceiverComSpec dsddComSpec in new DD.ChildObjectIterator<DD.NvReceiverComSpec>(dsddPort))
            {
                INvRequireComSpec comSpec = ExportDemandingServer.CreateNvRequireComSpec(dsddComSpec, destinationCollection);
                ushort errorCode = 0;
                DD.NvDataElement dsddNvDataElement = dsddComSpec.GetNvDataElementRefTarget(ref errorCode);
                // Element and init value are set only when the ComSpec exists and the element
                // getter succeeds.
                if (comSpec != null && errorCode == 0 && dsddNvDataElement != null)
                {
                    comSpec.VariableRef.Target = ExportDemandingServer.GetVariableDataPrototype(dsddNvDataElement) as VariableDataPrototype;
                    // No context is passed, so NV init values never add a constant mapping.
                    comSpec.InitValue = CreateConstantReference<INvRequireComSpec_InitValue>(ReadReferenceTarget<DD.Variable>(dsddComSpec, "InitValueRef"), dsddNvDataElement.GetApplicationDataType() != null);
                }
            }
        }

        /// <summary>
        /// NV sender ComSpecs: the NV data element and its RAM and ROM block init values.
        /// </summary>
        private void TranslateNvSenderComSpecs(DD.DDObject dsddPort, IAbstractProvidedPortPrototype_ProvidedComSpecsCollection destinationCollection)
        {
            foreach (DD.NvSenderComSpec dsddComSpec in new DD.ChildObjectIterator<DD.NvSenderComSpec>(dsddPort))
            {
                INvProvideComSpec comSpec = ExportDemandingServer.CreateNvProvideComSpec(dsddComSpec, destinationCollection);
                ushort errorCode = 0;
                DD.NvDataElement dsddNvDataElement = dsddComSpec.GetNvDataElementRefTarget(ref errorCode);
                if (comSpec == null || errorCode != 0 || dsddNvDataElement == null)
                {
                    continue;
                }
                // Computed once, because the RAM and ROM block init values share the typing of the
                // element.
                bool applicationTyped = dsddNvDataElement.GetApplicationDataType() != null;
                comSpec.VariableRef.Target = ExportDemandingServer.GetVariableDataPrototype(dsddNvDataElement) as VariableDataPrototype;
                comSpec.RamBlockInitValue = CreateConstantReference<INvProvideComSpec_RamBlockInitValue>(ReadReferenceTarget<DD.Variable>(dsddComSpec, "RamBlockInitValueRef"), applicationTyped);
                comSpec.RomBlockInitValue = CreateConstantReference<INvProvideComSpec_RomBlockInitValue>(ReadReferenceTarget<DD.Variable>(dsddComSpec, "RomBlockInitValueRef"), applicationTyped);
            }
        }

        #endregion

        #region Internal behavior

        /// <summary>
        /// Fills the internal behavior: exclusive areas and their nesting orders, inter-runnable
        /// variables, the variables of the component's variable groups, runnables with their
        /// accesses and points, RTE events, data type mappings, included data type sets and
        /// variation point proxies. Runnables come after the variables they access, events after
        /// the runnables and points they refer to.
        /// </summary>
        private void TranslateSwcInternalBehavior(DD.SoftwareComponent srcObj, SoftwareComponentContext context)
        {
            // Only reached for atomic components, after DD2AR_SoftwareComponent has created the
            // behavior, so it is not null here.
            ISwcInternalBehavior internalBehavior = context.InternalBehavior;
            if (TryReadBoolProperty(srcObj, "SupportsMultipleInstantiation", out bool supportsMultipleInstantiation))
            {
                // Written only when the DD property is readable, as "true" or "false".
                internalBehavior.SupportsMultipleInstantiation = supportsMultipleInstantiation ? "true" : "false";
            }

            // Exclusive areas come first, because nesting orders and runnables refer to them
            // through the context.
            DD.DDObject exclusiveAreas = GetContainer(srcObj.GetExclusiveAreas);
            if (exclusiveAreas != null)
            {
                foreach (DD.ExclusiveArea dsddExclusiveArea in new DD.ChildObjectIterator<DD.ExclusiveArea>(exclusiveAreas))
                {
                    context.Add(dsddExclusiveArea, ExportDemandingServer.CreateExclusiveArea(dsddExclusiveArea, internalBehavior.ExclusiveAreas));
                }
            }
            foreach (DD.ExclusiveAreaNestingOrder dsddNestingOrder in new DD.ChildObjectIterator<DD.ExclusiveAreaNestingOrder>(GetContainer(srcObj.GetExclusiveAreaNestingOrders)))
            {
                // Nesting orders are registered so runnables can refer to them by
                // ExclusiveAreaNestingOrderRef.
                IExclusiveAreaNestingOrder nestingOrder = context.Add(dsddNestingOrder, ExportDemandingServer.CreateExclusiveAreaNestingOrder(dsddNestingOrder, internalBehavior.ExclusiveAreaNestingOrders));
                if (nestingOrder == null) { continue; }
                TranslateIdentifiable(dsddNestingOrder, nestingOrder);
                // The areas keep the DD entry order of ExclusiveAreaRef. Unregistered areas are
                // dropped.
                foreach (ExclusiveArea exclusiveArea in FindAll<ExclusiveArea>(dsddNestingOrder, context, "ExclusiveAreaRef"))
                {
                    nestingOrder.ExclusiveAreaRefs.AddNew().Target = exclusiveArea;
                }
            }

            DD.DDObject interRunnableVariables = GetContainer(srcObj.GetInterRunnableVariables);
            if (interRunnableVariables != null)
            {
                foreach (DD.InterRunnableVariable dsddVariable in new DD.ChildObjectIterator<DD.InterRunnableVariable>(interRunnableVariables))
                {
                    // Only an explicit IMPLICIT mode puts the variable among the implicit
                    // inter-runnable variables. An unset or any other mode makes it explicit.
                    bool isImplicit = TryReadEnumProperty(dsddVariable, "CommunicationMode", out DD.CommunicationModeEnum communicationMode)
                        && communicationMode == DD.CommunicationModeEnum.IMPLICIT;
                    // Registered so that the inter-runnable accesses of the runnables can find the
                    // variable.
                    IVariableDataPrototype variable = context.Add(dsddVariable, ExportDemandingServer.CreateVariableDataPrototype(dsddVariable,
                        isImplicit ? internalBehavior.ImplicitInterRunnableVariables : internalBehavior.ExplicitInterRunnableVariables));
                    if (variable != null)
                    {
                        DD.ApplicationDataType dsddApplicationDataType = dsddVariable.GetApplicationDataType();
                        TranslateDataPrototypeType(dsddVariable, dsddApplicationDataType, dsddVariable.GetTypedef(), variable);
                        // The init value is application-typed when the variable has an application
                        // data type.
                        variable.InitValue = CreateConstantReference<IVariableDataPrototype_InitValue>(ReadReferenceTarget<DD.Variable>(dsddVariable, "InitValueRef"), dsddApplicationDataType != null);
                    }
                }
            }

            // Each variable group kind goes to its own behavior collection. Per-instance and
            // static memories become variable prototypes, and the three calibratable and constant
            // kinds become parameter prototypes.
            TranslateInternalBehaviorVariables(srcObj, "PerInstanceMemoriesRef", srcObj.GetPerInstanceMemoriesRefTarget, context,
                variable => ExportDemandingServer.CreateVariableDataPrototype(variable, internalBehavior.ArTypedPerInstanceMemorys));
            TranslateInternalBehaviorVariables(srcObj, "StaticMemoriesRef", srcObj.GetStaticMemoriesRefTarget, context,
                variable => ExportDemandingServer.CreateVariableDataPrototype(variable, internalBehavior.StaticMemorys));
            TranslateInternalBehaviorVariables(srcObj, "CalibratablesRef", srcObj.GetCalibratablesRefTarget, context,
                variable => ExportDemandingServer.CreateParameterDataPrototype(variable, internalBehavior.SharedParameters));
            TranslateInternalBehaviorVariables(srcObj, "PerInstanceCalibratablesRef", srcObj.GetPerInstanceCalibratablesRefTarget, context,
                variable => ExportDemandingServer.CreateParameterDataPrototype(variable, internalBehavior.PerInstanceParameters));
            TranslateInternalBehaviorVariables(srcObj, "ConstantMemoriesRef", srcObj.GetConstantMemoriesRefTarget, context,
                variable => ExportDemandingServer.CreateParameterDataPrototype(variable, internalBehavior.ConstantMemorys));

            // Runnables come after all variables, so their accesses find the variables in the
            // context.
            DD.DDObject runnables = GetContainer(srcObj.GetRunnables);
            if (runnables != null)
            {
                foreach (DD.Runnable dsddRunnable in new DD.ChildObjectIterator<DD.Runnable>(runnables))
                {
                    IRunnableEntity runnable = context.Add(dsddRunnable, ExportDemandingServer.CreateRunnableEntity(dsddRunnable, internalBehavior.Runnables));
                    if (runnable != null)
                    {
                        // Also registers the accesses and points of the runnable, which events
                        // refer to.
                        TranslateRunnable(dsddRunnable, runnable, context);
                    }
                }
            }

            // Events come after the runnables, whose activation reasons, accesses and points they
            // name.
            DD.DDObject rteEvents = GetContainer(srcObj.GetRteEvents);
            if (rteEvents != null)
            {
                foreach (DD.RteEvent dsddRteEvent in new DD.ChildObjectIterator<DD.RteEvent>(rteEvents))
                {
                    TranslateRteEvent(dsddRteEvent, context);
                }
            }

            // Each DataTypeMappingSetRef entry adds one mapping reference to the behavior, as for
            // compositions.
            foreach (DD.DataTypeMappingSet dsddDataTypeMappingSet in ReadReferenceTargets<DD.DataTypeMappingSet>(srcObj, "DataTypeMappingSetRef"))
            {
                internalBehavior.DataTypeMappingRefs.AddNew().Target = ExportDemandingServer.DemandDataTypeMappingSet(dsddDataTypeMappingSet) as DataTypeMappingSet;
            }

            DD.DDObject includedDataTypeSets = GetContainer(srcObj.GetIncludedDataTypeSets);
            if (includedDataTypeSets != null)
            {
                foreach (DD.IncludedDataTypeSet dsddIncludedDataTypeSet in new DD.ChildObjectIterator<DD.IncludedDataTypeSet>(includedDataTypeSets))
                {
                    // Included data type sets are not registered, because no reference in this
                    // component resolves to them.
                    ExportDemandingServer.CreateIncludedDataTypeSet(dsddIncludedDataTypeSet, internalBehavior.IncludedDataTypeSets);
                }
            }

            foreach (DD.VariationPointProxy dsddProxy in new DD.ChildObjectIterator<DD.VariationPointProxy>(GetContainer(srcObj.GetVariationPointProxies)))
            {
                VariationPointProxy proxy = ExportDemandingServer.CreateVariationPointProxy(dsddProxy, internalBehavior.VariationPointProxys) as VariationPointProxy;
                // A proxy the demanding server does not return is skipped.
                if (proxy == null) { continue; }
                // The getter assigns errorCode through out, so no reset is needed before it.
                DD.ConditionAccess dsddConditionAccess = dsddProxy.GetConditionAccess(out ushort errorCode);
                if (errorCode == 0 && dsddConditionAccess != null)
                {
                    // The condition access is always written as a formula condition.
                    ConditionByFormula conditionAccess = new ConditionByFormula();
                    ReadFormula(dsddConditionAccess, conditionAccess);
                    proxy.ConditionAccess = conditionAccess;
                }
                DD.ValueAccess dsddValueAccess = dsddProxy.GetValueAccess(out errorCode);
                // A value access without a readable return type is skipped altogether.
                if (errorCode == 0 && dsddValueAccess != null && TryReadEnumProperty(dsddValueAccess, "FormulaReturnType", out DD.FormulaReturnTypeEnum returnType))
                {
                    // The return type picks the variation point class. Any return type not listed
                    // falls back to NumericalValueVariationPoint.
                    AutosarObject valueAccess = returnType == DD.FormulaReturnTypeEnum.FormulaReturnTypeEnum_Bool ? new BooleanValueVariationPoint()
                        : returnType == DD.FormulaReturnTypeEnum.FormulaReturnTypeEnum_Float ? new FloatValueVariationPoint()
                        : returnType == DD.FormulaReturnTypeEnum.FormulaReturnTypeEnum_Int ? new IntegerValueVariationPoint()
                        : returnType == DD.FormulaReturnTypeEnum.FormulaReturnTypeEnum_PositiveInt ? new PositiveIntegerValueVariationPoint()
                        : returnType == DD.FormulaReturnTypeEnum.FormulaReturnTypeEnum_TimeValue ? new TimeValueValueVariationPoint()
                        : returnType == DD.FormulaReturnTypeEnum.FormulaReturnTypeEnum_UnlimitedInt ? new UnlimitedIntegerValueVariationPoint()
                        : (AutosarObject)new NumericalValueVariationPoint();
                    // The variation point is filled from the DD access before it is attached to
                    // the proxy.
                    ReadFormula(dsddValueAccess, valueAccess);
                    proxy.ValueAccess = (IVariationPointProxy_ValueAcces)valueAccess;
                }
            }
        }

        /// <summary>
        /// Fills a condition or value access of a variation point proxy from the DD access: its
        /// binding time, short label and formula, the inverse of the import's formula translation:
        /// reference("/Pool/Autosar/SwSystemconsts...") and stringReference(...) become SYSC-REF
        /// and SYSC-STRING-REF to the exported system constants.
        /// </summary>
        private void ReadFormula(DD.DDObject srcObj, AutosarObject destObj)
        {
            // Attributes are built as XML text, each with a leading space, and put on the ACCESS
            // wrapper below.
            string attributes = string.Empty;
            if (TryReadEnumProperty(srcObj, "BindingTime", out DD.BindingTimeEnum bindingTime))
            {
                // The regex puts a hyphen before every capital letter except the first, and the
                // result is upper-cased. A name such as "PreCompileTime" becomes
                // "PRE-COMPILE-TIME".
                attributes += " BINDING-TIME=\"" + Regex.Replace(bindingTime.ToString(), "(?<!^)([A-Z])", "-$1").ToUpperInvariant() + "\"";
            }
            string shortLabel = ReadOptionalProperty(srcObj, "ShortLabel");
            if (shortLabel != null)
            {
                // Escaping turns quotes and angle brackets into entities, so the label cannot end
                // the attribute or break the XML.
                attributes += " SHORT-LABEL=\"" + SecurityElement.Escape(shortLabel) + "\"";
            }
            // The formula is escaped first, so that operators such as < stay text in the XML.
            // Quotes become &quot;, which is why the pattern looks for &quot; around the path.
            // Example: reference("/Pool/Autosar/SwSystemconsts/A") becomes
            // reference(&quot;/Pool/Autosar/SwSystemconsts/A&quot;), and the path group is "/A".
            string formula = Regex.Replace(SecurityElement.Escape(ReadProperty(srcObj, "FormulaExpression")), "(string)?[rR]eference\\(&quot;/Pool/Autosar/SwSystemconsts(?<path>.*?)&quot;\\)", match =>
            {
                DD.SwSystemconst dsddSwSystemconst = new DD.SwSystemconst();
                // A result of zero from ConnectToDDObject counts as found. Only then is the system
                // constant demanded.
                IAutosarReferrableObject swSystemconst = dsddSwSystemconst.ConnectToDDObject("/Pool/Autosar/SwSystemconsts" + match.Groups["path"].Value, false) == 0
                    ? ExportDemandingServer.DemandSwSystemconst(dsddSwSystemconst) as IAutosarReferrableObject : null;
                // Group 1 holds the optional "string" prefix, which selects SYSC-STRING-REF over
                // SYSC-REF.
                string element = match.Groups[1].Success ? "SYSC-STRING-REF" : "SYSC-REF";
                // When the constant is not found, or gives no element, the raw path below
                // SwSystemconsts is written instead, "/A" in the example above.
                return "<" + element + " DEST=\"SW-SYSTEMCONST\">" + (swSystemconst?.ElementPath ?? match.Groups["path"].Value) + "</" + element + ">";
            });
            // The wrapper gives the fragment a single root element so that XmlReader can parse it.
            // The reader is disposed after ReadFromXml.
            using (XmlReader reader = XmlReader.Create(new System.IO.StringReader("<ACCESS" + attributes + ">" + formula + "</ACCESS>")))
            {
                // MoveToContent places the reader on the ACCESS element before ReadFromXml reads
                // it.
                reader.MoveToContent();
                destObj.ReadFromXml(reader);
            }
        }

        /// <summary>
        /// Matches the indexed DD getters such as GetPerInstanceMemoriesRefTarget, which take the
        /// index of one reference entry.
        /// </summary>
        private delegate DD.VariableGroup VariableGroupGetter(int index, ref ushort errorCode);

        /// <summary>
        /// Creates one prototype per variable of the variable groups the component refers to
        /// through the given reference (per-instance memories, calibratables, ...). A variable
        /// with values gets an init value from a constant created for the component.
        /// </summary>
        private void TranslateInternalBehaviorVariables(DD.SoftwareComponent srcObj, string refPropertyName, VariableGroupGetter getVariableGroup,
            SoftwareComponentContext context, Func<DD.Variable, IAutosarDataPrototype> createPrototype)
        {
            // The indices of the entries of refPropertyName. A null result is treated as no
            // entries.
            foreach (int index in srcObj.GetIndicesOfAutoRenameProperty(refPropertyName) ?? new int[0])
            {
                ushort errorCode = 0;
                DD.VariableGroup variableGroup = getVariableGroup(index, ref errorCode);
                // An entry that cannot be read is skipped. The other groups are still translated.
                if (errorCode != 0 || variableGroup == null)
                {
                    continue;
                }
                foreach (DD.Variable dsddVariable in new DD.ChildObjectIterator<DD.Variable>(variableGroup))
                {
                    // createPrototype chooses the behavior collection. Registration lets the
                    // accesses of runnables resolve the variable later.
                    IAutosarDataPrototype prototype = context.Add(dsddVariable, createPrototype(dsddVariable));
                    if (prototype == null)
                    {
                        continue;
                    }
                    DD.ApplicationDataType dsddApplicationDataType = dsddVariable.GetApplicationDataType();
                    // Sets the type of the prototype from the application data type or the typedef
                    // of the DD variable.
                    TranslateDataPrototypeType(dsddVariable, dsddApplicationDataType, dsddVariable.GetTypedef(), prototype);
                    // Variables without values get no init value.
                    if (dsddVariable.HasValues())
                    {
                        // A constant the DD names keeps its name and package; else it is created
                        // for the component.
                        string initConstantName = string.Empty;
                        // A failing getter or an empty name both count as an auto-created
                        // constant.
                        bool autoCreatedConstant = dsddVariable.GetInitConstantName(ref initConstantName) != 0 || string.IsNullOrEmpty(initConstantName);
                        // Application-typed variables get an application constant and the others
                        // an implementation constant. Both are demanded with the component as
                        // source.
                        IConstantSpecification constantSpecification = dsddApplicationDataType != null
                            ? ExportDemandingServer.DemandAdtConstantSpecificationWithSourceInformations(dsddVariable, autoCreatedConstant, context.SoftwareComponent)
                            : ExportDemandingServer.DemandIdtConstantSpecificationWithSourceInformations(dsddVariable, !autoCreatedConstant, autoCreatedConstant, context.SoftwareComponent);
                        ConstantReference constantReference = new ConstantReference();
                        constantReference.ConstantRef.Target = constantSpecification as ConstantSpecification;
                        // The same ConstantReference becomes the init value of a variable or of a
                        // parameter prototype. Any other prototype kind gets none.
                        if (prototype is IVariableDataPrototype variablePrototype)
                        {
                            variablePrototype.InitValue = constantReference;
                        }
                        else if (prototype is IParameterDataPrototype parameterPrototype)
                        {
                            parameterPrototype.InitValue = constantReference;
                        }
                    }
                }
            }
        }

        #endregion

        #region Runnables

        /// <summary>
        /// Copies a runnable's attributes, its exclusive area and nesting order references, its
        /// activation reasons, its variable and parameter accesses, server call points and mode
        /// points.
        /// </summary>
        private void TranslateRunnable(DD.Runnable srcObj, IRunnableEntity destObj, SoftwareComponentContext context)
        {
            if (TryReadBoolProperty(srcObj, "CanBeInvokedConcurrently", out bool canBeInvokedConcurrently))
            {
                // Written only when the DD property is readable, as "true" or "false".
                destObj.CanBeInvokedConcurrently = canBeInvokedConcurrently ? "true" : "false";
            }
            // MinimumStartInterval and its Has flag are written only when the DD holds a value.
            double? minimumStartInterval = ReadDoubleProperty(srcObj, "MinimumStartInterval");
            if (minimumStartInterval.HasValue)
            {
                destObj.MinimumStartInterval = minimumStartInterval.Value;
                destObj.HasMinimumStartInterval = true;
            }
            // NameTemplate becomes the symbol of the runnable.
            destObj.Symbol = ReadOptionalProperty(srcObj, "NameTemplate");
            // Areas are found only when already registered, which TranslateSwcInternalBehavior
            // ensures by creating them before the runnables.
            foreach (ExclusiveArea exclusiveArea in FindAll<ExclusiveArea>(srcObj, context, "CanEnterExclusiveAreaRef"))
            {
                destObj.CanEnterExclusiveAreaRefs.AddNew().Target = exclusiveArea;
            }
            foreach (ExclusiveArea exclusiveArea in FindAll<ExclusiveArea>(srcObj, context, "RunsInExclusiveAreaRef"))
            {
                destObj.RunsInsideExclusiveAreaRefs.AddNew().Target = exclusiveArea;
            }
            foreach (IExclusiveAreaNestingOrder nestingOrder in FindAll<IExclusiveAreaNestingOrder>(srcObj, context, "ExclusiveAreaNestingOrderRef"))
            {
                // The reference object is built with the runnable as its argument and then added,
                // rather than created through AddNew.
                ExclusiveAreaNestingOrderObjectRef nestingOrderRef = new ExclusiveAreaNestingOrderObjectRef(destObj);
                nestingOrderRef.Target = nestingOrder;
                destObj.ExclusiveAreaNestingOrderRefs.Add(nestingOrderRef);
            }
            // Activation reasons are registered, because events refer to them by
            // ActivationReasonRef.
            foreach (DD.ActivationReason dsddActivationReason in new DD.ChildObjectIterator<DD.ActivationReason>(GetContainer(srcObj.GetActivationReasons)))
            {
                ExecutableEntityActivationReason activationReason = context.Add(dsddActivationReason,
                    ExportDemandingServer.CreateExecutableEntityActivationReason(dsddActivationReason, destObj.ActivationReasons)) as ExecutableEntityActivationReason;
                // A reason the demanding server does not return is skipped.
                if (activationReason == null) { continue; }
                TranslateIdentifiable(dsddActivationReason, activationReason);
                // BitPosition is copied as read.
                activationReason.BitPosition = ReadOptionalProperty(dsddActivationReason, "BitPosition");
                string symbol = ReadOptionalProperty(dsddActivationReason, "Symbol");
                if (symbol != null)
                {
                    // The symbol is added only when the DD property is set.
                    activationReason.AddNewSymbol().Value = symbol;
                }
            }

            // Each access kind names its port through one kind-specific and one PR-port reference.
            // Read accesses use ReceiverPortRef or SenderReceiverPortRef, and write accesses use
            // SenderPortRef or SenderReceiverPortRef.
            TranslatePortVariableAccesses<DD.DataReadAccess, DD.DataElement>(GetContainer(srcObj.GetDataReadAccesses), destObj.DataReadAccesss,
                ExportDemandingServer.CreateVariableAccess, ExportDemandingServer.GetVariableDataPrototype, "DataElementRef", context, "ReceiverPortRef", "SenderReceiverPortRef");
            TranslatePortVariableAccesses<DD.DataWriteAccess, DD.DataElement>(GetContainer(srcObj.GetDataWriteAccesses), destObj.DataWriteAccesss,
                ExportDemandingServer.CreateVariableAccess, ExportDemandingServer.GetVariableDataPrototype, "DataElementRef", context, "SenderPortRef", "SenderReceiverPortRef");
            TranslatePortVariableAccesses<DD.DataSendPoint, DD.DataElement>(GetContainer(srcObj.GetDataSendPoints), destObj.DataSendPoints,
                ExportDemandingServer.CreateVariableAccess, ExportDemandingServer.GetVariableDataPrototype, "DataElementRef", context, "SenderPortRef", "SenderReceiverPortRef");
            // Receive points go to the collection of data receive points by argument.
            TranslatePortVariableAccesses<DD.DataReceivePoint, DD.DataElement>(GetContainer(srcObj.GetDataReceivePoints), destObj.DataReceivePointByArguments,
                ExportDemandingServer.CreateVariableAccess, ExportDemandingServer.GetVariableDataPrototype, "DataElementRef", context, "ReceiverPortRef", "SenderReceiverPortRef");
            // NV accesses and points share the collections of the data accesses above, so both end
            // up in one list.
            TranslatePortVariableAccesses<DD.NvDataReadAccess, DD.NvDataElement>(GetContainer(srcObj.GetNvDataReadAccesses), destObj.DataReadAccesss,
                ExportDemandingServer.CreateVariableAccess, ExportDemandingServer.GetVariableDataPrototype, "NvDataElementRef", context, "NvReceiverPortRef", "NvSenderReceiverPortRef");
            TranslatePortVariableAccesses<DD.NvDataWriteAccess, DD.NvDataElement>(GetContainer(srcObj.GetNvDataWriteAccesses), destObj.DataWriteAccesss,
                ExportDemandingServer.CreateVariableAccess, ExportDemandingServer.GetVariableDataPrototype, "NvDataElementRef", context, "NvSenderPortRef", "NvSenderReceiverPortRef");
            TranslatePortVariableAccesses<DD.NvDataSendPoint, DD.NvDataElement>(GetContainer(srcObj.GetNvDataSendPoints), destObj.DataSendPoints,
                ExportDemandingServer.CreateVariableAccess, ExportDemandingServer.GetVariableDataPrototype, "NvDataElementRef", context, "NvSenderPortRef", "NvSenderReceiverPortRef");
            TranslatePortVariableAccesses<DD.NvDataReceivePoint, DD.NvDataElement>(GetContainer(srcObj.GetNvDataReceivePoints), destObj.DataReceivePointByArguments,
                ExportDemandingServer.CreateVariableAccess, ExportDemandingServer.GetVariableDataPrototype, "NvDataElementRef", context, "NvReceiverPortRef", "NvSenderReceiverPortRef");

            // Inter-runnable variables were registered before the runnables, so these local
            // accesses can find them.
            TranslateLocalVariableAccesses<DD.InterRunnableVariableReadAccess>(GetContainer(srcObj.GetInterRunnableVariableReadAccesses), destObj.ReadLocalVariables,
                ExportDemandingServer.CreateVariableAccess, context);
            TranslateLocalVariableAccesses<DD.InterRunnableVariableWriteAccess>(GetContainer(srcObj.GetInterRunnableVariableWriteAccesses), destObj.WrittenLocalVariables,
                ExportDemandingServer.CreateVariableAccess, context);

            DD.DDObject calPrmAccessPoints = GetContainer(srcObj.GetCalPrmAccessPoints);
            if (calPrmAccessPoints != null)
            {
                foreach (DD.CalPrmAccessPoint dsddAccessPoint in new DD.ChildObjectIterator<DD.CalPrmAccessPoint>(calPrmAccessPoints))
                {
                    // Registered before the checks, so an access point stays in the context even
                    // when its parameter cannot be resolved.
                    IParameterAccess access = context.Add(dsddAccessPoint, ExportDemandingServer.CreateParameterAccess(dsddAccessPoint, destObj.ParameterAccesss));
                    ushort errorCode = 0;
                    DD.CalPrmElement dsddCalPrmElement = dsddAccessPoint.GetCalPrmElementRefTarget(ref errorCode);
                    if (access == null || errorCode != 0 || dsddCalPrmElement == null)
                    {
                        continue;
                    }
                    ParameterInAtomicSwcTypeInstanceRef parameterIref = new ParameterInAtomicSwcTypeInstanceRef();
                    // The port must be a require calibration port registered for this component.
                    // Otherwise the port reference stays without target.
                    parameterIref.PortPrototypeRef.Target = Find<IPortPrototype>(dsddAccessPoint, context, "RequireCalPrmPortRef");
                    parameterIref.TargetDataPrototypeRef.Target = ExportDemandingServer.GetParameterDataPrototype(dsddCalPrmElement);
                    access.AccessedParameter = new AutosarParameterRef();
                    access.AccessedParameter.AutosarParameterIref = parameterIref;
                    // Adds the calibration data when the access point has an RTE frame variable.
                    TranslateCalibrationData(dsddAccessPoint, access, parameterIref.TargetDataPrototypeRef.Target as IParameterDataPrototype);
                }
            }
            // Shared and per-instance parameter accesses go to the same collection as the access
            // points above.
            TranslateLocalParameterAccesses<DD.SharedCalPrmVariableAccess>(GetContainer(srcObj.GetSharedCalPrmVariableAccesses), destObj.ParameterAccesss,
                ExportDemandingServer.CreateParameterAccess, context);
            TranslateLocalParameterAccesses<DD.PerInstanceCalPrmVariableAccess>(GetContainer(srcObj.GetPerInstanceCalPrmVariableAccesses), destObj.ParameterAccesss,
                ExportDemandingServer.CreateParameterAccess, context);

            DD.DDObject synchronousServerCallPoints = GetContainer(srcObj.GetSynchronousServerCallPoints);
            if (synchronousServerCallPoints != null)
            {
                foreach (DD.SynchronousServerCallPoint dsddCallPoint in new DD.ChildObjectIterator<DD.SynchronousServerCallPoint>(synchronousServerCallPoints))
                {
                    // A null call point is not registered, and TranslateServerCallPoint returns at
                    // once for it.
                    TranslateServerCallPoint(dsddCallPoint, context.Add(dsddCallPoint, ExportDemandingServer.CreateSynchronousServerCallPoint(dsddCallPoint, destObj.ServerCallPoints)), context);
                }
            }
            DD.DDObject asynchronousServerCallPoints = GetContainer(srcObj.GetAsynchronousServerCallPoints);
            if (asynchronousServerCallPoints != null)
            {
                foreach (DD.AsynchronousServerCallPoint dsddCallPoint in new DD.ChildObjectIterator<DD.AsynchronousServerCallPoint>(asynchronousServerCallPoints))
                {
                    TranslateServerCallPoint(dsddCallPoint, context.Add(dsddCallPoint, ExportDemandingServer.CreateAsynchronousServerCallPoint(dsddCallPoint, destObj.ServerCallPoints)), context);
                }
            }
            DD.DDObject asynchronousServerCallResultPoints = GetContainer(srcObj.GetAsynchronousServerCallResultPoints);
            if (asynchronousServerCallResultPoints != null)
            {
                foreach (DD.AsynchronousServerCallResultPoint dsddResultPoint in new DD.ChildObjectIterator<DD.AsynchronousServerCallResultPoint>(asynchronousServerCallResultPoints))
                {
                    // Result points are only registered. Asynchronous server call returns events
                    // refer to them.
                    context.Add(dsddResultPoint, ExportDemandingServer.CreateAsynchronousServerCallResultPoint(dsddResultPoint, destObj.AsynchronousServerCallResultPoints));
                }
            }

            DD.DDObject modeAccessPoints = GetContainer(srcObj.GetModeAccessPoints);
            if (modeAccessPoints != null)
            {
                foreach (DD.ModeAccessPoint dsddModeAccessPoint in new DD.ChildObjectIterator<DD.ModeAccessPoint>(modeAccessPoints))
                {
                    // Mode access points are not registered in the context.
                    IModeAccessPoint modeAccessPoint = ExportDemandingServer.CreateModeAccessPoint(dsddModeAccessPoint, destObj.ModeAccessPoints);
                    RPortPrototype modeReceiverPort = Find<RPortPrototype>(dsddModeAccessPoint, context, "ModeReceiverPortRef");
                    DD.ModeElement dsddModeElement = ReadReferenceTarget<DD.ModeElement>(dsddModeAccessPoint, "ModeElementRef");
                    // The instance reference is created when at least one of port and mode group
                    // is known. The other target is then set to null.
                    if (modeAccessPoint != null && (modeReceiverPort != null || dsddModeElement != null))
                    {
                        RModeGroupInAtomicSwcInstanceRef modeGroupIref = new RModeGroupInAtomicSwcInstanceRef();
                        modeGroupIref.ContextRPortRef.Target = modeReceiverPort;
                        modeGroupIref.TargetModeGroupRef.Target = dsddModeElement == null ? null : ExportDemandingServer.GetModeDeclarationGroupPrototype(dsddModeElement) as ModeDeclarationGroupPrototype;
                        modeAccessPoint.ModeGroupIref = modeGroupIref;
                    }
                }
            }
            DD.DDObject modeSwitchPoints = GetContainer(srcObj.GetModeSwitchPoints);
            if (modeSwitchPoints != null)
            {
                foreach (DD.ModeSwitchPoint dsddModeSwitchPoint in new DD.ChildObjectIterator<DD.ModeSwitchPoint>(modeSwitchPoints))
                {
                    // Registered, because mode switched ack events refer to mode switch points.
                    IModeSwitchPoint modeSwitchPoint = context.Add(dsddModeSwitchPoint, ExportDemandingServer.CreateModeSwitchPoint(dsddModeSwitchPoint, destObj.ModeSwitchPoints));
                    PPortPrototype modeSenderPort = Find<PPortPrototype>(dsddModeSwitchPoint, context, "ModeSenderPortRef");
                    DD.ModeElement dsddModeElement = ReadReferenceTarget<DD.ModeElement>(dsddModeSwitchPoint, "ModeElementRef");
                    // Same rule as for mode access points: one known part is enough to create the
                    // instance reference.
                    if (modeSwitchPoint != null && (modeSenderPort != null || dsddModeElement != null))
                    {
                        modeSwitchPoint.ModeGroupIref = new PModeGroupInAtomicSwcInstanceRef();
                        modeSwitchPoint.ModeGroupIref.ContextPPortRef.Target = modeSenderPort;
                        modeSwitchPoint.ModeGroupIref.TargetModeGroupRef.Target = dsddModeElement == null ? null : ExportDemandingServer.GetModeDeclarationGroupPrototype(dsddModeElement) as ModeDeclarationGroupPrototype;
                    }
                }
            }
            DD.DDObject internalTriggeringPoints = GetContainer(srcObj.GetInternalTriggeringPoints);
            if (internalTriggeringPoints != null)
            {
                foreach (DD.InternalTriggeringPoint dsddTriggeringPoint in new DD.ChildObjectIterator<DD.InternalTriggeringPoint>(internalTriggeringPoints))
                {
                    // Only registered. Internal trigger occurred events refer to the triggering
                    // point.
                    context.Add(dsddTriggeringPoint, ExportDemandingServer.CreateInternalTriggeringPoint(dsddTriggeringPoint, destObj.InternalTriggeringPoints));
                }
            }
        }

        /// <summary>
        /// Accesses to data elements of the component's ports: each points at the element through
        /// an instance reference with the port as context.
        /// </summary>
        private void TranslatePortVariableAccesses<TAccess, TElement>(DD.DDObject accesses, IVariableAccessCollection destinationCollection,
            Func<TAccess, IVariableAccessCollection, IVariableAccess> createAccess, Func<TElement, IVariableDataPrototype> getDataElement,
            string dataElementRefName, SoftwareComponentContext context, params string[] portRefNames)
            where TAccess : DD.DDObject, new() where TElement : DD.DDObject, new()
        {
            // A failing container getter gives null here, which means the runnable has no accesses
            // of this kind.
            if (accesses == null)
            {
                return;
            }
            foreach (TAccess dsddAccess in new DD.ChildObjectIterator<TAccess>(accesses))
            {
                // Registered before the checks, so data send completed and data write completed
                // events can find even an incomplete access.
                IVariableAccess access = context.Add(dsddAccess, createAccess(dsddAccess, destinationCollection));
                TElement dsddDataElement = ReadReferenceTarget<TElement>(dsddAccess, dataElementRefName);
                IPortPrototype port = Find<IPortPrototype>(dsddAccess, context, portRefNames);
                // An incomplete access stays in the collection and in the context but refers to no
                // variable.
                if (access == null || dsddDataElement == null || port == null)
                {
                    continue;
                }
                // The variable is reached through the port: the port is the context and the data
                // element is the target.
                VariableInAtomicSwcTypeInstanceRef variableIref = new VariableInAtomicSwcTypeInstanceRef();
                variableIref.PortPrototypeRef.Target = port;
                variableIref.TargetDataPrototypeRef.Target = getDataElement(dsddDataElement);
                access.AccessedVariable = new AutosarVariableRef();
                access.AccessedVariable.AutosarVariableIref = variableIref;
            }
        }

        /// <summary>
        /// Accesses to inter-runnable variables: each points at the variable of this behavior.
        /// </summary>
        private static void TranslateLocalVariableAccesses<TAccess>(DD.DDObject accesses, IVariableAccessCollection destinationCollection,
            Func<TAccess, IVariableAccessCollection, IVariableAccess> createAccess, SoftwareComponentContext context)
            where TAccess : DD.DDObject, new()
        {
            if (accesses == null)
            {
                return;
            }
            foreach (TAccess dsddAccess in new DD.ChildObjectIterator<TAccess>(accesses))
            {
                IVariableAccess access = context.Add(dsddAccess, createAccess(dsddAccess, destinationCollection));
                // Only an inter-runnable variable registered in this component is accepted.
                VariableDataPrototype variable = Find<VariableDataPrototype>(dsddAccess, context, "InterRunnableVariableRef");
                if (access != null && variable != null)
                {
                    access.AccessedVariable = new AutosarVariableRef();
                    access.AccessedVariable.LocalVariableRef.Target = variable;
                }
            }
        }

        /// <summary>
        /// Accesses to the component's shared or per-instance parameters: each points at the
        /// parameter created for the accessed variable (or, without it, the RTE frame variable).
        /// </summary>
        private void TranslateLocalParameterAccesses<TAccess>(DD.DDObject accesses, IParameterAccessCollection destinationCollection,
            Func<TAccess, IParameterAccessCollection, IParameterAccess> createAccess, SoftwareComponentContext context)
            where TAccess : DD.DDObject, new()
        {
            if (accesses == null)
            {
                return;
            }
            foreach (TAccess dsddAccess in new DD.ChildObjectIterator<TAccess>(accesses))
            {
                IParameterAccess access = context.Add(dsddAccess, createAccess(dsddAccess, destinationCollection));
                // VariableRef takes precedence, and the RTE frame variable is the fallback.
                DD.Variable dsddVariable = ReadReferenceTarget<DD.Variable>(dsddAccess, "VariableRef") ?? ReadReferenceTarget<DD.Variable>(dsddAccess, "RteFrameVariableRef");
                if (access != null && dsddVariable != null)
                {
                    access.AccessedParameter = new AutosarParameterRef();
                    access.AccessedParameter.LocalParameterRef.Target = ExportDemandingServer.GetParameterDataPrototype(dsddVariable);
                    // Passes the resolved parameter on, so calibration data is only built for an
                    // access that refers to one.
                    TranslateCalibrationData(dsddAccess, access, access.AccessedParameter.LocalParameterRef.Target as IParameterDataPrototype);
                }
            }
        }

        /// <summary>
        /// The calibration data of a parameter access with an RTE frame variable: the axes of a
        /// lookup table (FNC_VALUES) or a common axis (AXIS_PTS_X, AXIS_PTS_Y) go to the access
        /// and to the application array data type of the frame variable.
        /// </summary>
        private void TranslateCalibrationData(DD.DDObject dsddAccess, IParameterAccess access, IParameterDataPrototype parameter)
        {
            DD.Variable dsddRteFrameVariable = ReadReferenceTarget<DD.Variable>(dsddAccess, "RteFrameVariableRef");
            // Without a frame variable or a parameter the calibration data is not looked up. A
            // null from GetCalData also ends the method below.
            AbstractCalData calData = dsddRteFrameVariable == null || parameter == null ? null : AbstractCalData.GetCalData(dsddRteFrameVariable);
            DD.ApplicationDataType dsddApplicationDataType = calData == null ? null : dsddRteFrameVariable.GetApplicationDataType();
            if (dsddApplicationDataType == null)
            {
                return;
            }
            // The demanding server gets the access together with the DD access's handle before
            // Analyze, which is called with the same handle.
            ExportDemandingServer.DemandParameterAccessForCalibration(dsddAccess.Handle, access);
            calData.Analyze(ExportDemandingServer, dsddRteFrameVariable, dsddAccess.Handle, parameter, dsddApplicationDataType);
            // Write only runs when the application data type exports as an application array data
            // type.
            if (DemandAutosarDataType(dsddApplicationDataType, null) is IApplicationArrayDataType applicationArrayDataType)
            {
                calData.Write(dsddAccess, ExportDemandingServer, dsddRteFrameVariable, ExportDemandingServer.DemandParameterAccessForCalibration(dsddAccess.Handle, null), applicationArrayDataType);
            }
        }

        /// <summary>
        /// The operation a server call point calls, through the client port, and its timeout.
        /// </summary>
        private void TranslateServerCallPoint(DD.DDObject srcObj, IServerCallPoint destObj, SoftwareComponentContext context)
        {
            // A call point the demanding server did not return is skipped.
            if (destObj == null)
            {
                return;
            }
            // Timeout and its Has flag are written only when the DD holds a value.
            double? timeout = ReadDoubleProperty(srcObj, "Timeout");
            if (timeout.HasValue)
            {
                destObj.Timeout = timeout.Value;
                destObj.HasTimeout = true;
            }
            DD.Operation dsddOperation = ReadReferenceTarget<DD.Operation>(srcObj, "OperationRef");
            // The client port must be an R-port registered for this component.
            RPortPrototype clientPort = Find<RPortPrototype>(srcObj, context, "ClientPortRef");
            if (dsddOperation != null && clientPort != null)
            {
                // The operation instance reference is built only when both the operation and the
                // client port are known.
                ROperationInAtomicSwcInstanceRef operationIref = new ROperationInAtomicSwcInstanceRef();
                operationIref.ContextRPortRef.Target = clientPort;
                operationIref.TargetRequiredOperationRef.Target = ExportDemandingServer.GetClientServerOperation(dsddOperation) as ClientServerOperation;
                destObj.OperationIref = operationIref;
            }
        }

        #endregion

        #region RTE events

        /// <summary>
        /// Creates the AUTOSAR event of the DD event's kind, with what starts it, the runnable it
        /// starts and the modes that disable it. An event without a kind is reported.
        /// </summary>
        private void TranslateRteEvent(DD.RteEvent srcObj, SoftwareComponentContext context)
        {
            // Uses the internal behavior directly, so this is only called for atomic components.
            ISwcInternalBehavior_EventsCollection events = context.InternalBehavior.Events;
            if (!TryReadEnumProperty(srcObj, "RteEventKind", out DD.RteEventKindEnum eventKind))
            {
                // Without a kind no event can be created, so only the error is submitted.
                new ExportMandatoryPropertyIsEmptyErrorMessage(srcObj, "RteEventKind", srcObj.Name).Submit();
                return;
            }

            IRteEvent rteEvent = null;
            // Kinds without a case leave rteEvent null, and such events are dropped without a
            // message.
            switch (eventKind)
            {
                case DD.RteEventKindEnum.TIMING_EVENT:
                    ITimingEvent timingEvent = ExportDemandingServer.CreateTimingEvent(srcObj, events);
                    // Period and its Has flag are written only when the event exists and the DD
                    // holds a value.
                    double? period = ReadDoubleProperty(srcObj, "Period");
                    if (timingEvent != null && period.HasValue)
                    {
                        timingEvent.Period = period.Value;
                        timingEvent.HasPeriod = true;
                    }
                    rteEvent = timingEvent;
                    break;
                case DD.RteEventKindEnum.BACKGROUND_EVENT:
                    rteEvent = ExportDemandingServer.CreateBackgroundEvent(srcObj, events);
                    break;
                case DD.RteEventKindEnum.INIT_EVENT:
                    rteEvent = ExportDemandingServer.CreateInitEvent(srcObj, events);
                    break;
                case DD.RteEventKindEnum.OS_TASK_EXECUTION_EVENT:
                    rteEvent = ExportDemandingServer.CreateOsTaskExecutionEvent(srcObj, events);
                    break;
                case DD.RteEventKindEnum.TRANSFORMER_HARD_ERROR_EVENT:
                    rteEvent = ExportDemandingServer.CreateTransformerHardErrorEvent(srcObj, events);
                    break;
                case DD.RteEventKindEnum.OPERATION_INVOKED_EVENT:
                    IOperationInvokedEvent operationInvokedEvent = ExportDemandingServer.CreateOperationInvokedEvent(srcObj, events);
                    DD.Operation dsddOperation = ReadReferenceTarget<DD.Operation>(srcObj, "OperationRef");
                    PPortPrototype serverPort = Find<PPortPrototype>(srcObj, context, "ServerPortRef");
                    // The operation instance reference needs both the operation and the server
                    // port. Otherwise the event has no operation.
                    if (operationInvokedEvent != null && dsddOperation != null && serverPort != null)
                    {
                        POperationInAtomicSwcInstanceRef operationIref = new POperationInAtomicSwcInstanceRef();
                        operationIref.ContextPPortRef.Target = serverPort;
                        operationIref.TargetProvidedOperationRef.Target = ExportDemandingServer.GetClientServerOperation(dsddOperation) as ClientServerOperation;
                        operationInvokedEvent.OperationIref = operationIref;
                    }
                    rteEvent = operationInvokedEvent;
                    break;
                case DD.RteEventKindEnum.DATA_RECEIVED_EVENT:
                    IDataReceivedEvent dataReceivedEvent = ExportDemandingServer.CreateDataReceivedEvent(srcObj, events);
                    if (dataReceivedEvent != null)
                    {
                        // CreateDataIref returns null when the port or the element is missing,
                        // which leaves DataIref unset.
                        dataReceivedEvent.DataIref = CreateDataIref(srcObj, context);
                    }
                    rteEvent = dataReceivedEvent;
                    break;
                case DD.RteEventKindEnum.DATA_RECEIVE_ERROR_EVENT:
                    IDataReceiveErrorEvent dataReceiveErrorEvent = ExportDemandingServer.CreateDataReceiveErrorEvent(srcObj, events);
                    if (dataReceiveErrorEvent != null)
                    {
                        dataReceiveErrorEvent.DataIref = CreateDataIref(srcObj, context);
                    }
                    rteEvent = dataReceiveErrorEvent;
                    break;
                case DD.RteEventKindEnum.DATA_SEND_COMPLETED_EVENT:
                    IDataSendCompletedEvent dataSendCompletedEvent = ExportDemandingServer.CreateDataSendCompletedEvent(srcObj, events);
                    // The event source is the data send point registered while translating the
                    // runnables, so the runnables must come before the events.
                    VariableAccess dataSendPoint = Find<VariableAccess>(srcObj, context, "DataSendPointRef");
                    if (dataSendCompletedEvent != null && dataSendPoint != null)
                    {
                        dataSendCompletedEvent.EventSourceRef.Target = dataSendPoint;
                    }
                    rteEvent = dataSendCompletedEvent;
                    break;
                case DD.RteEventKindEnum.DATA_WRITE_COMPLETED_EVENT:
                    IDataWriteCompletedEvent dataWriteCompletedEvent = ExportDemandingServer.CreateDataWriteCompletedEvent(srcObj, events);
                    // The data write access was registered by TranslatePortVariableAccesses during
                    // the runnable step.
                    VariableAccess dataWriteAccess = Find<VariableAccess>(srcObj, context, "DataWriteAccessRef");
                    if (dataWriteCompletedEvent != null && dataWriteAccess != null)
                    {
                        dataWriteCompletedEvent.EventSourceRef.Target = dataWriteAccess;
                    }
                    rteEvent = dataWriteCompletedEvent;
                    break;
                case DD.RteEventKindEnum.SWC_MODESWITCH_EVENT:
                    ISwcModeSwitchEvent modeSwitchEvent = ExportDemandingServer.CreateSwcModeSwitchEvent(srcObj, events);
                    if (modeSwitchEvent != null)
                    {
                        if (TryReadEnumProperty(srcObj, "ActivationTrigger", out DD.ActivationTriggerEnum activationTrigger))
                        {
                            // ON_ENTRANCE gives ON_ENTRY, ON_EXIT gives ON_EXIT, and any other
                            // trigger gives WHILE_IN.
                            modeSwitchEvent.Activation = activationTrigger == DD.ActivationTriggerEnum.ACTIVATION_TRIGGER_ON_ENTRANCE ? ModeActivationKind.ON_ENTRY
                                : activationTrigger == DD.ActivationTriggerEnum.ACTIVATION_TRIGGER_ON_EXIT ? ModeActivationKind.ON_EXIT
                                : ModeActivationKind.WHILE_IN;
                            modeSwitchEvent.HasActivation = true;
                        }
                        // Each of the two mode references that is set adds one mode instance
                        // reference, first before second.
                        foreach (string modeRefName in new[] { "FirstModeRef", "SecondModeRef" })
                        {
                            if (ReadReferenceTarget<DD.ModeDeclaration>(srcObj, modeRefName) != null)
                            {
                                TranslateModeIref(srcObj, modeSwitchEvent.ModeIrefs.AddNew(), modeRefName, context);
                            }
                        }
                    }
                    rteEvent = modeSwitchEvent;
                    break;
                case DD.RteEventKindEnum.MODE_SWITCHED_ACK_EVENT:
                    IModeSwitchedAckEvent modeSwitchedAckEvent = ExportDemandingServer.CreateModeSwitchedAckEvent(srcObj, events);
                    // The mode switch point was registered during the runnable step.
                    ModeSwitchPoint modeSwitchPoint = Find<ModeSwitchPoint>(srcObj, context, "ModeSwitchPointRef");
                    if (modeSwitchedAckEvent != null && modeSwitchPoint != null)
                    {
                        modeSwitchedAckEvent.EventSourceRef.Target = modeSwitchPoint;
                    }
                    rteEvent = modeSwitchedAckEvent;
                    break;
                case DD.RteEventKindEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT:
                    IAsynchronousServerCallReturnsEvent callReturnsEvent = ExportDemandingServer.CreateAsynchronousServerCallReturnsEvent(srcObj, events);
                    // The result point was registered during the runnable step.
                    AsynchronousServerCallResultPoint resultPoint = Find<AsynchronousServerCallResultPoint>(srcObj, context, "AsynchronousServerCallResultPointRef");
                    if (callReturnsEvent != null && resultPoint != null)
                    {
                        callReturnsEvent.EventSourceRef.Target = resultPoint;
                    }
                    rteEvent = callReturnsEvent;
                    break;
                case DD.RteEventKindEnum.INTERNAL_TRIGGER_OCCURRED_EVENT:
                    IInternalTriggerOccurredEvent triggerOccurredEvent = ExportDemandingServer.CreateInternalTriggerOccurredEvent(srcObj, events);
                    // The triggering point was registered during the runnable step.
                    InternalTriggeringPoint triggeringPoint = Find<InternalTriggeringPoint>(srcObj, context, "InternalTriggeringPointRef");
                    if (triggerOccurredEvent != null && triggeringPoint != null)
                    {
                        triggerOccurredEvent.EventSourceRef.Target = triggeringPoint;
                    }
                    rteEvent = triggerOccurredEvent;
                    break;
            }
            // Covers both an unhandled kind and a null result from the demanding server.
            if (rteEvent == null)
            {
                return;
            }

            // The event starts the runnable registered under RunnableRef. An unresolved runnable
            // leaves StartOnEventRef unset.
            RunnableEntity runnable = Find<RunnableEntity>(srcObj, context, "RunnableRef");
            if (runnable != null)
            {
                rteEvent.StartOnEventRef.Target = runnable;
            }
            // The activation reason is set through the reference of the abstract event, cast to
            // its concrete reference class.
            IExecutableEntityActivationReason activationReason = Find<IExecutableEntityActivationReason>(srcObj, context, "ActivationReasonRef");
            if (activationReason != null && rteEvent is AbstractEvent abstractEvent)
            {
                ((ExecutableEntityActivationReasonObjectRef)abstractEvent.ActivationReasonRepresentationRef).Target = activationReason;
            }
            DD.DDObject modeDisablingDependencies = GetContainer(srcObj.GetModeDisablingDependencies);
            if (modeDisablingDependencies != null)
            {
                foreach (DD.ModeDisablingDependency dsddDependency in new DD.ChildObjectIterator<DD.ModeDisablingDependency>(modeDisablingDependencies))
                {
                    // Each disabling dependency adds one disabled mode instance reference to the
                    // event.
                    IRModeInAtomicSwcInstanceRef modeIref = ExportDemandingServer.CreateRModeInAtomicSwcInstanceRef(dsddDependency, rteEvent.DisabledModeIrefs);
                    if (modeIref != null)
                    {
                        // The mode declaration of a dependency is named by ModeDeclarationRef.
                        TranslateModeIref(dsddDependency, modeIref, "ModeDeclarationRef", context);
                    }
                }
            }
        }

        /// <summary>
        /// The data element a data received (or receive error) event waits for, through the
        /// receiver or sender-receiver port; null when either is missing.
        /// </summary>
        private RVariableInAtomicSwcInstanceRef CreateDataIref(DD.RteEvent srcObj, SoftwareComponentContext context)
        {
            DD.DataElement dsddDataElement = ReadReferenceTarget<DD.DataElement>(srcObj, "DataElementRef");
            // The two receiver port references are tried in order. The element found must be an
            // RPortPrototype, or the result is null.
            RPortPrototype port = Find<RPortPrototype>(srcObj, context, "ReceiverPortRef", "SenderReceiverPortRef");
            if (dsddDataElement == null || port == null)
            {
                return null;
            }
            RVariableInAtomicSwcInstanceRef dataIref = new RVariableInAtomicSwcInstanceRef();
            dataIref.ContextRPortRef.Target = port;
            // The cast leaves the element reference empty if the demanding server does not give a
            // VariableDataPrototype.
            dataIref.TargetDataElementRef.Target = ExportDemandingServer.GetVariableDataPrototype(dsddDataElement) as VariableDataPrototype;
            return dataIref;
        }

        /// <summary>
        /// A mode of a mode receiver port: the port, its mode group and the mode declaration the
        /// given reference names.
        /// </summary>
        private void TranslateModeIref(DD.DDObject srcObj, IRModeInAtomicSwcInstanceRef destObj, string modeDeclarationRefName, SoftwareComponentContext context)
        {
            // Each of the three targets is set on its own, so a partial instance reference is
            // possible.
            RPortPrototype port = Find<RPortPrototype>(srcObj, context, "ModeReceiverPortRef");
            if (port != null)
            {
                destObj.ContextPortRef.Target = port;
            }
            DD.ModeElement dsddModeElement = ReadReferenceTarget<DD.ModeElement>(srcObj, "ModeElementRef");
            if (dsddModeElement != null)
            {
                destObj.ContextModeDeclarationGroupPrototypeRef.Target = ExportDemandingServer.GetModeDeclarationGroupPrototype(dsddModeElement) as ModeDeclarationGroupPrototype;
            }
            // modeDeclarationRefName selects the mode: FirstModeRef or SecondModeRef for mode
            // switch events, ModeDeclarationRef for disabling dependencies.
            DD.ModeDeclaration dsddModeDeclaration = ReadReferenceTarget<DD.ModeDeclaration>(srcObj, modeDeclarationRefName);
            if (dsddModeDeclaration != null)
            {
                destObj.TargetModeDeclarationRef.Target = ExportDemandingServer.GetModeDeclaration(dsddModeDeclaration) as ModeDeclaration;
            }
        }

        #endregion
    }
}
