/*
 * Builds the axis descriptions of a calibration parameter when exporting to AUTOSAR. The
 * AbstractAxis constructor walks the data dictionary from a source signal to a variable data
 * prototype and, for receive-point and read-access cases, a receiver port. WriteToParameterAccess
 * then adds an individual axis to a parameter access that refers to that variable, either locally
 * or through the port. RefComAxis also resolves a parameter data prototype, plus an optional port,
 * and adds a grouped axis after the individual one. StdAxis resolves nothing, so its
 * WriteToParameterAccess only traces. Neither concrete axis writes anything to an application
 * array data type.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;
using TL_DD=torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation
{
	internal abstract class AbstractAxis
	{
		/// <summary>
		/// Set only by the resolving constructor. It stays null when any lookup step fails or the
		/// access point kind is not one of the four handled, and then WriteToParameterAccess writes
		/// nothing.
		/// </summary>
		private readonly IVariableDataPrototype VariableDataPrototypeIndividual;	// optional
		/// <summary>
		/// When set, WriteToParameterAccess writes an instance reference through this port instead
		/// of a local variable reference. Only the receive-point and read-access branches assign
		/// it.
		/// </summary>
		private readonly IRPortPrototype IRefRPortPrototype;							// optional

		/// <summary>
		/// Both shown subclasses only trace and return here.
		/// </summary>
		internal abstract void WriteToApplicationArrayDataType( TL_DD.DDObject dsddCalibrationObject,
                                                                ExportDemandingServer demandingServer,
																TL_DD.Variable dsddRteFrameVariable,
																IApplicationArrayDataType autosarApplicationArrayDataType,
																int axisIndex);

		/// <summary>
		/// Leaves both fields null, so WriteToParameterAccess will trace and return without
		/// writing.
		/// </summary>
		internal AbstractAxis()
		{}

		/// <summary>
		/// Resolution chain: source signal, then its block-variable reference target at index 0,
		/// then that variable's AUTOSAR access point, then exactly one of four access kinds tested
		/// in order. Each step requires errorCode == 0 and a non-null result. A null source signal
		/// skips everything.
		/// </summary>
		internal AbstractAxis(ExportDemandingServer demandingServer, TL_DD.BlockVariable dsddSourceSignal)
		{
			if (dsddSourceSignal != null)
			{
				ushort errorCode = 0;
				TL_DD.BlockVariable dsddReferencedByVariable = dsddSourceSignal.GetBlockVariableRefTarget( 0, ref errorCode);
				if (errorCode == 0 && dsddReferencedByVariable != null)
				{
					TL_DD.AutosarAccessPoint dsddAutosarAccessPoint = dsddReferencedByVariable.GetAutosarAccessPoint(ref errorCode);
					if (errorCode == 0 && dsddAutosarAccessPoint != null)
					{
						// Only the first matching property is followed, so an access point
						// carrying several of these references is resolved by this order.
						if (dsddAutosarAccessPoint.HasProperty("DataReceivePointRef"))
						{
							TL_DD.DataReceivePoint dsddDataReceivePoint = dsddAutosarAccessPoint.GetDataReceivePointRefTarget( ref errorCode);
							if (errorCode == 0 && dsddDataReceivePoint != null)
							{
								TL_DD.DataElement dsddDataElement = dsddDataReceivePoint.GetDataElementRefTarget( ref errorCode);
								if (errorCode == 0 && dsddDataElement != null)
								{
									this.VariableDataPrototypeIndividual = demandingServer.GetVariableDataPrototype(dsddDataElement);
								}
								// The port comes from the same receive point as the data element.
								// Having it makes the later reference an instance reference rather
								// than a local one.
								TL_DD.ReceiverPort dsddReceiverPort = dsddDataReceivePoint.GetReceiverPortRefTarget(ref errorCode);
								if (errorCode == 0 && dsddReceiverPort != null)
								{
									this.IRefRPortPrototype = demandingServer.GetRPortPrototype(dsddReceiverPort);
								}
							}
						}
						else if (dsddAutosarAccessPoint.HasProperty("DataReadAccessRef"))
						{
							TL_DD.DataReadAccess dsddDataReadAccess = dsddAutosarAccessPoint.GetDataReadAccessRefTarget( ref errorCode);
							if (errorCode == 0 && dsddDataReadAccess != null)
							{
								TL_DD.DataElement dsddDataElement = dsddDataReadAccess.GetDataElementRefTarget( ref errorCode);
								if (errorCode == 0 && dsddDataElement != null)
								{
									this.VariableDataPrototypeIndividual = demandingServer.GetVariableDataPrototype(dsddDataElement);
								}
								TL_DD.ReceiverPort dsddReceiverPort = dsddDataReadAccess.GetReceiverPortRefTarget( ref errorCode);
								if (errorCode == 0 && dsddReceiverPort != null)
								{
									this.IRefRPortPrototype = demandingServer.GetRPortPrototype(dsddReceiverPort);
								}
							}
						}
						else if (dsddAutosarAccessPoint.HasProperty("InterRunnableVariableReadAccessRef"))
						{
							TL_DD.InterRunnableVariableReadAccess dsddInterRunnableVariableReadAccess = dsddAutosarAccessPoint.GetInterRunnableVariableReadAccessRefTarget( ref errorCode);
							if (errorCode == 0 && dsddInterRunnableVariableReadAccess != null)
							{
								TL_DD.InterRunnableVariable dsddInterRunnableVariable = dsddInterRunnableVariableReadAccess.GetInterRunnableVariableRefTarget( ref errorCode);
								if (errorCode == 0 && dsddInterRunnableVariable != null)
								{
									this.VariableDataPrototypeIndividual = demandingServer.GetVariableDataPrototype(dsddInterRunnableVariable);
								}
							}
						}
						else if (dsddAutosarAccessPoint.HasProperty("PerInstanceMemoryVariableAccessRef"))
						{
							TL_DD.PerInstanceMemoryVariableAccess dsddInstanceMemoryVariableAccess = dsddAutosarAccessPoint.GetPerInstanceMemoryVariableAccessRefTarget(ref errorCode);
							if (errorCode == 0 && dsddInstanceMemoryVariableAccess != null)
							{
								TL_DD.Variable dsddGlobal2Variable = dsddInstanceMemoryVariableAccess.GetVariableRefTarget( ref errorCode);
								if (errorCode == 0 && dsddGlobal2Variable != null)
								{
									this.VariableDataPrototypeIndividual = demandingServer.GetVariableDataPrototype(dsddGlobal2Variable);
								}
							}
						}
					}
				}
			}
		}

		internal virtual void WriteToParameterAccess(ExportDemandingServer demandingServer,
                                                     IParameterAccess autosarParameterAccess,
													 int axisIndex)
		{
			if (this.VariableDataPrototypeIndividual == null)
			{
				Diagnostic.Service.Trace("AbstractAxis." + axisIndex.ToString() + ".WriteToParameterAccess - ParameterAccess = " + autosarParameterAccess.ShortName + " - Nothing written, because this.VariableDataPrototypeIndividual == null");
				return;
			}
			
			Diagnostic.Service.Trace("AbstractAxis." + axisIndex.ToString() + ".WriteToParameterAccess - ParameterAccess = " + autosarParameterAccess.ShortName);


			// Existing props are reused, and only variant 0 is written to. A variant is created
			// when the list is empty, so repeated calls share one conditional and one axis set.
			ISwDataDefProps autosarSwDataDefProps = autosarParameterAccess.SwDataDefProps ?? autosarParameterAccess.CreateSwDataDefProps();
			ISwDataDefPropsConditional autosarSwDataDefPropsConditional = (autosarSwDataDefProps.SwDataDefPropsVariants.Count > 0) ? autosarSwDataDefProps.SwDataDefPropsVariants[0] : autosarSwDataDefProps.SwDataDefPropsVariants.AddNew();

			ISwCalprmAxisSet autosarSwCalprmAxisSet = autosarSwDataDefPropsConditional.SwCalprmAxisSet ?? autosarSwDataDefPropsConditional.CreateSwCalprmAxisSet();
			
			// A new axis entry is added on every call. It is not looked up by index, so the same
			// index can appear more than once.
			ISwCalprmAxis autosarSwCalprmAxis = autosarSwCalprmAxisSet.SwCalprmAxis.AddNew();
			// Invariant culture keeps the text locale-independent. For example, axisIndex 2
			// becomes "2".
			autosarSwCalprmAxis.SwAxisIndex = axisIndex.ToString(System.Globalization.CultureInfo.InvariantCulture);

			// Requires the concrete V403 SwCalprmAxis. Any other implementation gives null from
			// the as-cast, and the call throws.
			ISwAxisIndividual autosarSwAxisIndividual = (autosarSwCalprmAxis as torneTec.DomainClasses.Autosar.V403.SwCalprmAxis).CreateChoiceItemAsSwAxisIndividual();

			IAutosarVariableRef autosarSwVariableRef = autosarSwAxisIndividual.SwVariableRefs.AddNewAutosarVariableRef();
			// Without a port, the variable is referenced locally. With a port, an instance
			// reference combines the port and the root variable prototype.
			if (this.IRefRPortPrototype == null)
			{
				// The as-cast yields null if the prototype is not the concrete
				// VariableDataPrototype class, leaving the target null.
				autosarSwVariableRef.LocalVariableRef.Target = this.VariableDataPrototypeIndividual as VariableDataPrototype;
			}
			else
			{
				// Use "in" reference for CalPrms and shared calibration for determining axes
				IVariableInAtomicSwcTypeInstanceRef autosarAtomicVariableRefIRef = autosarSwVariableRef.CreateAutosarVariableIref();
				autosarAtomicVariableRefIRef.RootVariableDataPrototypeRef.Target = this.VariableDataPrototypeIndividual as VariableDataPrototype;	// Note: the interrunnable isn't correct here!
				autosarAtomicVariableRefIRef.PortPrototypeRef.Target = this.IRefRPortPrototype;
			}
			return;
		}
	}

	internal class AxisInput
	{
		public AxisInput()
		{}
	}

	/// <summary>
	/// One constructor per calibration access kind. Only the CalPrmAccessPoint variant resolves a
	/// port. The other two reference the parameter prototype locally.
	/// </summary>
	internal class RefComAxis : AbstractAxis
	{
		private IRPortPrototype autosarRPortPrototypeGrouped;								// optional
		private IParameterDataPrototype autosarParameterDataPrototypeGrouped;	// optional

		public RefComAxis(ExportDemandingServer demandingServer, TL_DD.BlockVariable dsddSourceSignal, TL_DD.CalPrmAccessPoint dsddCalPrmAccessPoint)
			: base(demandingServer, dsddSourceSignal)
		{
			ushort errorCode = 0;
			// errorCode is carried over from the base constructor. It starts at 0 here because
			// this is a new local.
			TL_DD.RequireCalPrmPort dsddRequireCalPrmPort = dsddCalPrmAccessPoint.GetRequireCalPrmPortRefTarget( ref errorCode);
			if (errorCode == 0 && dsddRequireCalPrmPort != null)
			{
				// When this port exists, the grouped axis is written as an instance reference
				// through it.
				this.autosarRPortPrototypeGrouped = demandingServer.GetRPortPrototype(dsddRequireCalPrmPort);
			}
			TL_DD.CalPrmElement dsddCalPrmElement = dsddCalPrmAccessPoint.GetCalPrmElementRefTarget( ref errorCode);
			if (errorCode == 0 && dsddCalPrmElement != null)
			{
				this.autosarParameterDataPrototypeGrouped = demandingServer.GetParameterDataPrototype(dsddCalPrmElement);
			}
		}
		
		public RefComAxis(ExportDemandingServer demandingServer, TL_DD.BlockVariable dsddSourceSignal, TL_DD.SharedCalPrmVariableAccess dsddSharedCalPrmVariableAccess)
			: base(demandingServer, dsddSourceSignal)
		{
			ushort errorCode = 0;
			// The RTE frame variable of the shared access stands for the parameter prototype. No
			// port is resolved, so the grouped reference is local.
			TL_DD.Variable dsddAxisVariable = dsddSharedCalPrmVariableAccess.GetRteFrameVariableRefTarget( ref errorCode);
			if (errorCode == 0 && dsddAxisVariable != null)
			{
				this.autosarParameterDataPrototypeGrouped = demandingServer.GetParameterDataPrototype(dsddAxisVariable);
			}
		}

		public RefComAxis(ExportDemandingServer demandingServer, TL_DD.BlockVariable dsddSourceSignal, TL_DD.PerInstanceCalPrmVariableAccess dsddPerInstancePrmVariableAccess)
			: base(demandingServer, dsddSourceSignal)
		{
			ushort errorCode = 0;
			// Same as the shared case, but read from the per-instance access.
			TL_DD.Variable dsddAxisVariable = dsddPerInstancePrmVariableAccess.GetRteFrameVariableRefTarget( ref errorCode);
			if (errorCode == 0 && dsddAxisVariable != null)
			{
				this.autosarParameterDataPrototypeGrouped = demandingServer.GetParameterDataPrototype(dsddAxisVariable);
			}
		}

		internal override void WriteToApplicationArrayDataType(TL_DD.DDObject calibrationObject,
                                                               ExportDemandingServer demandingServer,
															   TL_DD.Variable dsddRteFrameVariable,
                                                               IApplicationArrayDataType autosarApplicationArrayDataType,
															   int axisIndex)
		{
			// ReferenceCommonAxis can not be mapped to a specific element of the ADT.
			Diagnostic.Service.Trace("RefComAxis." + axisIndex.ToString() + ".WriteToApplicationArrayDataType - ADT = " + autosarApplicationArrayDataType.ShortName + " - Nothing to write to ADT");
			return;
		}

		/// <summary>
		/// The base call runs first, so a resolved individual axis is added before the grouped one.
		/// When both prototypes resolve, axisIndex 1 produces two SwCalprmAxis entries with
		/// SwAxisIndex "1": an individual one and then a grouped one.
		/// </summary>
		internal override void WriteToParameterAccess(ExportDemandingServer demandingServer,
                                                      IParameterAccess autosarParameterAccess,
													  int axisIndex)
		{
			base.WriteToParameterAccess(demandingServer, autosarParameterAccess, axisIndex);

			// A missing parameter prototype ends the method here, after any individual axis has
			// already been added.
			if (this.autosarParameterDataPrototypeGrouped == null)
			{
				Diagnostic.Service.Trace("RefComAxis." + axisIndex.ToString() + ".WriteToParameterAccess - ParamaterAccess = " + autosarParameterAccess.ShortName + " - Nothing written, because this.ParameterDataPrototypeGrouped == null");
				return;
			}
			Diagnostic.Service.Trace("RefComAxis." + axisIndex.ToString() + ".WriteToParameterAccess - ParameterAccess = " + autosarParameterAccess.ShortName + " - Nothing written, because this.VariableDataPrototypeIndividual == null");

			// The same props, variant 0 and axis set as in the base method are found again, so
			// both axes land in the same set.
			ISwDataDefProps autosarSwDataDefProps = autosarParameterAccess.SwDataDefProps ?? autosarParameterAccess.CreateSwDataDefProps();
			ISwDataDefPropsConditional autosarSwDataDefPropsConditional = (autosarSwDataDefProps.SwDataDefPropsVariants.Count > 0) ? autosarSwDataDefProps.SwDataDefPropsVariants[0] : autosarSwDataDefProps.SwDataDefPropsVariants.AddNew();
			ISwCalprmAxisSet autosarSwCalprmAxisSet = autosarSwDataDefPropsConditional.SwCalprmAxisSet ?? autosarSwDataDefPropsConditional.CreateSwCalprmAxisSet();
			ISwCalprmAxis autosarSwCalprmAxis = autosarSwCalprmAxisSet.SwCalprmAxis.AddNew();
			autosarSwCalprmAxis.SwAxisIndex = axisIndex.ToString(System.Globalization.CultureInfo.InvariantCulture);
			// The grouped choice carries its own SwAxisIndex, set to the same text as the
			// enclosing axis.
			ISwAxisGrouped autosarSwAxisGrouped = (autosarSwCalprmAxis as torneTec.DomainClasses.Autosar.V403.SwCalprmAxis).CreateChoiceItemAsSwAxisGrouped();
			autosarSwAxisGrouped.SwAxisIndex = axisIndex.ToString(System.Globalization.CultureInfo.InvariantCulture);
			IAutosarParameterRef autosarSwParameterRef = autosarSwAxisGrouped.CreateArParameter();

			// Without a port, the parameter is referenced locally. With one, an instance reference
			// names both the port and the target prototype.
			if (this.autosarRPortPrototypeGrouped == null)
			{
				autosarSwParameterRef.LocalParameterRef.Target = this.autosarParameterDataPrototypeGrouped;
			}
			else
			{
				IParameterInAtomicSwcTypeInstanceRef autosarSwParameterInAtomicSwcTypeInstanceRef = autosarSwParameterRef.CreateAutosarParameterIref();
				autosarSwParameterInAtomicSwcTypeInstanceRef.PortPrototypeRef.Target = this.autosarRPortPrototypeGrouped;
				autosarSwParameterInAtomicSwcTypeInstanceRef.TargetDataPrototypeRef.Target = this.autosarParameterDataPrototypeGrouped;
			}
		}
	}

	/// <summary>
	/// Built only through the parameterless base constructor, so both fields stay null and the
	/// inherited WriteToParameterAccess always traces and returns.
	/// </summary>
	internal class StdAxis : AbstractAxis
	{
		internal override void WriteToApplicationArrayDataType(TL_DD.DDObject calibrationObject,
                                                               ExportDemandingServer demandingServer,
															   TL_DD.Variable dsddRteFrameVariable,
                                                               IApplicationArrayDataType autosarApplicationArrayDataType,
															   int axisIndex)
		{
			// StdAxis can not be mapped to a specific element of the ADT
			Diagnostic.Service.Trace("StdAxis." + axisIndex.ToString() + ".WriteToApplicationArrayDataType - ADT = " + autosarApplicationArrayDataType.ShortName + " - Nothing to write to ADT");
			return;
		}

		public StdAxis()
			: base()
		{}
	}
}
