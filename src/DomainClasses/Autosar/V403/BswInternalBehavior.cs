using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// </summary>
	[System.CodeDom.Compiler.GeneratedCodeAttribute("DomainClassGenerator", "4.1.6.1")]
	public class BswInternalBehavior : torneTec.DomainClasses.Autosar.V403.AutosarIdentifiableObject, torneTec.DomainClasses.Autosar.V403.IBswInternalBehavior
	{
		private torneTec.DomainClasses.Autosar.V403.IParameterDataPrototypeCollection _constantMemorys;
		private torneTec.DomainClasses.Autosar.V403.IConstantSpecificationMappingSetObjectRefCollection _constantValueMappingRefs;
		private torneTec.DomainClasses.Autosar.V403.IDataTypeMappingSetObjectRefCollection _dataTypeMappingRefs;
		private torneTec.DomainClasses.Autosar.V403.IExclusiveAreaCollection _exclusiveAreas;
		private torneTec.DomainClasses.Autosar.V403.IVariableDataPrototypeCollection _staticMemorys;
		private torneTec.DomainClasses.Autosar.V403.IBswInternalBehavior_EntitysCollection _entitys;
		private torneTec.DomainClasses.Autosar.V403.IBswInternalBehavior_EventsCollection _events;
		private torneTec.DomainClasses.Autosar.V403.IBswTriggerDirectImplementationCollection _triggerDirectImplementations;
		private torneTec.DomainClasses.Autosar.V403.IBswModeSenderPolicyCollection _modeSenderPolicys;
		private torneTec.DomainClasses.Autosar.V403.IBswModeReceiverPolicyCollection _modeReceiverPolicys;
		private torneTec.DomainClasses.Autosar.V403.IBswInternalTriggeringPointCollection _internalTriggeringPoints;
		private torneTec.DomainClasses.Autosar.V403.IBswServiceDependencyCollection _serviceDependencys;
		private torneTec.DomainClasses.Autosar.V403.IParameterDataPrototypeCollection _perInstanceParameters;
		private torneTec.DomainClasses.Autosar.V403.IBswSchedulerNamePrefixCollection _schedulerNamePrefixs;

		/// <summary>
		/// Constructor.
		/// </summary>
		public BswInternalBehavior()
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public BswInternalBehavior(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
				base(parent)
		{
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public BswInternalBehavior(string shortName) : 
				base(shortName)
		{
		}
		
		/// <summary>
		/// Gets the collection of contained ConstantMemorys objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IParameterDataPrototypeCollection ConstantMemorys
		{
			get
			{
				if ((this._constantMemorys == null))
				{
					this._constantMemorys = new ParameterDataPrototypeCollection(this);
				}
				return this._constantMemorys;
			}
		}
		
		/// <summary>
		/// Gets the collection of contained ConstantValueMappingRefs objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs
		{
			get
			{
				if ((this._constantValueMappingRefs == null))
				{
					this._constantValueMappingRefs = new ConstantSpecificationMappingSetObjectRefCollection(this);
				}
				return this._constantValueMappingRefs;
			}
		}
		
		/// <summary>
		/// Gets the collection of contained DataTypeMappingRefs objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs
		{
			get
			{
				if ((this._dataTypeMappingRefs == null))
				{
					this._dataTypeMappingRefs = new DataTypeMappingSetObjectRefCollection(this);
				}
				return this._dataTypeMappingRefs;
			}
		}
		
		/// <summary>
		/// Gets the collection of contained ExclusiveAreas objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IExclusiveAreaCollection ExclusiveAreas
		{
			get
			{
				if ((this._exclusiveAreas == null))
				{
					this._exclusiveAreas = new ExclusiveAreaCollection(this);
				}
				return this._exclusiveAreas;
			}
		}
		
		/// <summary>
		/// Gets the collection of contained StaticMemorys objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IVariableDataPrototypeCollection StaticMemorys
		{
			get
			{
				if ((this._staticMemorys == null))
				{
					this._staticMemorys = new VariableDataPrototypeCollection(this);
				}
				return this._staticMemorys;
			}
		}
		
		/// <summary>
		/// Gets the collection of contained Entitys objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IBswInternalBehavior_EntitysCollection Entitys
		{
			get
			{
				if ((this._entitys == null))
				{
					this._entitys = new BswInternalBehavior_EntitysCollection(this);
				}
				return this._entitys;
			}
		}
		
		/// <summary>
		/// Gets the collection of contained Events objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IBswInternalBehavior_EventsCollection Events
		{
			get
			{
				if ((this._events == null))
				{
					this._events = new BswInternalBehavior_EventsCollection(this);
				}
				return this._events;
			}
		}
		
		/// <summary>
		/// Gets the collection of contained TriggerDirectImplementations objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IBswTriggerDirectImplementationCollection TriggerDirectImplementations
		{
			get
			{
				if ((this._triggerDirectImplementations == null))
				{
					this._triggerDirectImplementations = new BswTriggerDirectImplementationCollection(this);
				}
				return this._triggerDirectImplementations;
			}
		}
		
		/// <summary>
		/// Gets the collection of contained ModeSenderPolicys objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IBswModeSenderPolicyCollection ModeSenderPolicys
		{
			get
			{
				if ((this._modeSenderPolicys == null))
				{
					this._modeSenderPolicys = new BswModeSenderPolicyCollection(this);
				}
				return this._modeSenderPolicys;
			}
		}
		
		/// <summary>
		/// Gets the collection of contained ModeReceiverPolicys objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IBswModeReceiverPolicyCollection ModeReceiverPolicys
		{
			get
			{
				if ((this._modeReceiverPolicys == null))
				{
					this._modeReceiverPolicys = new BswModeReceiverPolicyCollection(this);
				}
				return this._modeReceiverPolicys;
			}
		}
		
		/// <summary>
		/// Gets the collection of contained InternalTriggeringPoints objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IBswInternalTriggeringPointCollection InternalTriggeringPoints
		{
			get
			{
				if ((this._internalTriggeringPoints == null))
				{
					this._internalTriggeringPoints = new BswInternalTriggeringPointCollection(this);
				}
				return this._internalTriggeringPoints;
			}
		}
		
		/// <summary>
		/// Gets the collection of contained ServiceDependencys objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IBswServiceDependencyCollection ServiceDependencys
		{
			get
			{
				if ((this._serviceDependencys == null))
				{
					this._serviceDependencys = new BswServiceDependencyCollection(this);
				}
				return this._serviceDependencys;
			}
		}
		
		/// <summary>
		/// Gets the collection of contained PerInstanceParameters objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IParameterDataPrototypeCollection PerInstanceParameters
		{
			get
			{
				if ((this._perInstanceParameters == null))
				{
					this._perInstanceParameters = new ParameterDataPrototypeCollection(this);
				}
				return this._perInstanceParameters;
			}
		}
		
		/// <summary>
		/// Gets the collection of contained SchedulerNamePrefixs objects.
		/// </summary>
		public torneTec.DomainClasses.Autosar.V403.IBswSchedulerNamePrefixCollection SchedulerNamePrefixs
		{
			get
			{
				if ((this._schedulerNamePrefixs == null))
				{
					this._schedulerNamePrefixs = new BswSchedulerNamePrefixCollection(this);
				}
				return this._schedulerNamePrefixs;
			}
		}
		
		/// <summary>
		/// Overrides the 'get' method for the indexer
		/// </summary>
		public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
		{
			get
			{
				torneTec.DomainClasses.Autosar.V403.IParameterDataPrototype obj_ConstantMemorys = this.ConstantMemorys[shortName];
				if ((obj_ConstantMemorys != null))
				{
					return obj_ConstantMemorys;
				}
				torneTec.DomainClasses.Autosar.V403.IExclusiveArea obj_ExclusiveAreas = this.ExclusiveAreas[shortName];
				if ((obj_ExclusiveAreas != null))
				{
					return obj_ExclusiveAreas;
				}
				torneTec.DomainClasses.Autosar.V403.IVariableDataPrototype obj_StaticMemorys = this.StaticMemorys[shortName];
				if ((obj_StaticMemorys != null))
				{
					return obj_StaticMemorys;
				}
				torneTec.DomainClasses.Autosar.V403.IBswEntity obj_Entitys = this.Entitys[shortName];
				if ((obj_Entitys != null))
				{
					return obj_Entitys;
				}

				torneTec.DomainClasses.Autosar.V403.IBswEvent obj_Events = this.Events[shortName];
				if ((obj_Events != null))
				{
					return obj_Events;
				}

				torneTec.DomainClasses.Autosar.V403.IBswInternalTriggeringPoint obj_InternalTriggeringPoints = this.InternalTriggeringPoints[shortName];
				if ((obj_InternalTriggeringPoints != null))
				{
					return obj_InternalTriggeringPoints;
				}
				torneTec.DomainClasses.Autosar.V403.IParameterDataPrototype obj_PerInstanceParameters = this.PerInstanceParameters[shortName];
				if ((obj_PerInstanceParameters != null))
				{
					return obj_PerInstanceParameters;
				}

				torneTec.DomainClasses.Autosar.V403.IBswSchedulerNamePrefix obj_SchedulerNamePrefixs = this.SchedulerNamePrefixs[shortName];
				if ((obj_SchedulerNamePrefixs != null))
				{
					return obj_SchedulerNamePrefixs;
				}
				return null;
			}
		}
		
		/// <summary>
		/// Overrides the accept visitor method.
		/// </summary>
		public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
		{
			visitor.Visit(this);
			visitor.CurrentLevel = (visitor.CurrentLevel + 1);
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (this.LongName != null)))
			{
				LongName.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (this.Desc != null)))
			{
				Desc.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (this.AdminData != null)))
			{
				AdminData.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (this.Introduction != null)))
			{
				Introduction.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (Annotations.Count > 0)))
			{
				Annotations.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (ConstantMemorys.Count > 0)))
			{
				ConstantMemorys.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (ConstantValueMappingRefs.Count > 0)))
			{
				ConstantValueMappingRefs.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (DataTypeMappingRefs.Count > 0)))
			{
				DataTypeMappingRefs.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (ExclusiveAreas.Count > 0)))
			{
				ExclusiveAreas.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (StaticMemorys.Count > 0)))
			{
				StaticMemorys.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (Entitys.Count > 0)))
			{
				Entitys.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (Events.Count > 0)))
			{
				Events.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (TriggerDirectImplementations.Count > 0)))
			{
				TriggerDirectImplementations.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (ModeSenderPolicys.Count > 0)))
			{
				ModeSenderPolicys.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (ModeReceiverPolicys.Count > 0)))
			{
				ModeReceiverPolicys.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (InternalTriggeringPoints.Count > 0)))
			{
				InternalTriggeringPoints.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (ServiceDependencys.Count > 0)))
			{
				ServiceDependencys.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (PerInstanceParameters.Count > 0)))
			{
				PerInstanceParameters.AcceptVisitor(visitor);
			}
			if (((visitor.CurrentLevel < visitor.MaxLevel) 
						&& (SchedulerNamePrefixs.Count > 0)))
			{
				SchedulerNamePrefixs.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel = (visitor.CurrentLevel - 1);
		}
		
		/// <summary>
		/// Writes the object as XML.
		/// </summary>
		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if ((this.ConstantMemorys.Count > 0))
			{
				xmlWriter.WriteStartElement("CONSTANT-MEMORYS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_ConstantMemorys = this.ConstantMemorys.GetEnumerator();
				while (enumerator_ConstantMemorys.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V403.ParameterDataPrototype parameterdataprototype = ((torneTec.DomainClasses.Autosar.V403.ParameterDataPrototype)(enumerator_ConstantMemorys.Current));
					xmlWriter.WriteStartElement("PARAMETER-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
					parameterdataprototype.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.ConstantValueMappingRefs.Count > 0))
			{
				xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REFS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_ConstantValueMappingRefs = this.ConstantValueMappingRefs.GetEnumerator();
				while (enumerator_ConstantValueMappingRefs.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V403.ConstantSpecificationMappingSetObjectRef constantspecificationmappingsetobjectref = ((torneTec.DomainClasses.Autosar.V403.ConstantSpecificationMappingSetObjectRef)(enumerator_ConstantValueMappingRefs.Current));
					xmlWriter.WriteStartElement("CONSTANT-VALUE-MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
					constantspecificationmappingsetobjectref.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.DataTypeMappingRefs.Count > 0))
			{
				xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REFS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_DataTypeMappingRefs = this.DataTypeMappingRefs.GetEnumerator();
				while (enumerator_DataTypeMappingRefs.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V403.DataTypeMappingSetObjectRef datatypemappingsetobjectref = ((torneTec.DomainClasses.Autosar.V403.DataTypeMappingSetObjectRef)(enumerator_DataTypeMappingRefs.Current));
					xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-REF", XmlFormatHelpers.NamespaceUrl);
					datatypemappingsetobjectref.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.ExclusiveAreas.Count > 0))
			{
				xmlWriter.WriteStartElement("EXCLUSIVE-AREAS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_ExclusiveAreas = this.ExclusiveAreas.GetEnumerator();
				while (enumerator_ExclusiveAreas.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V403.ExclusiveArea exclusivearea = ((torneTec.DomainClasses.Autosar.V403.ExclusiveArea)(enumerator_ExclusiveAreas.Current));
					xmlWriter.WriteStartElement("EXCLUSIVE-AREA", XmlFormatHelpers.NamespaceUrl);
					exclusivearea.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.StaticMemorys.Count > 0))
			{
				xmlWriter.WriteStartElement("STATIC-MEMORYS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_StaticMemorys = this.StaticMemorys.GetEnumerator();
				while (enumerator_StaticMemorys.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V403.VariableDataPrototype variabledataprototype = ((torneTec.DomainClasses.Autosar.V403.VariableDataPrototype)(enumerator_StaticMemorys.Current));
					xmlWriter.WriteStartElement("VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
					variabledataprototype.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.Entitys.Count > 0))
			{
				xmlWriter.WriteStartElement("ENTITYS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_Entitys = this.Entitys.GetEnumerator();
				while (enumerator_Entitys.MoveNext())
				{
					if ((enumerator_Entitys.Current is BswCalledEntity))
					{
						torneTec.DomainClasses.Autosar.V403.BswCalledEntity bswcalledentity = ((torneTec.DomainClasses.Autosar.V403.BswCalledEntity)(enumerator_Entitys.Current));
						xmlWriter.WriteStartElement("BSW-CALLED-ENTITY", XmlFormatHelpers.NamespaceUrl);
						bswcalledentity.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if ((enumerator_Entitys.Current is BswInterruptEntity))
					{
						torneTec.DomainClasses.Autosar.V403.BswInterruptEntity bswinterruptentity = ((torneTec.DomainClasses.Autosar.V403.BswInterruptEntity)(enumerator_Entitys.Current));
						xmlWriter.WriteStartElement("BSW-INTERRUPT-ENTITY", XmlFormatHelpers.NamespaceUrl);
						bswinterruptentity.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if ((enumerator_Entitys.Current is BswSchedulableEntity))
					{
						torneTec.DomainClasses.Autosar.V403.BswSchedulableEntity bswschedulableentity = ((torneTec.DomainClasses.Autosar.V403.BswSchedulableEntity)(enumerator_Entitys.Current));
						xmlWriter.WriteStartElement("BSW-SCHEDULABLE-ENTITY", XmlFormatHelpers.NamespaceUrl);
						bswschedulableentity.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.Events.Count > 0))
			{
				xmlWriter.WriteStartElement("EVENTS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_Events = this.Events.GetEnumerator();
				while (enumerator_Events.MoveNext())
				{
					if ((enumerator_Events.Current is BswBackgroundEvent))
					{
						torneTec.DomainClasses.Autosar.V403.BswBackgroundEvent bswbackgroundevent = ((torneTec.DomainClasses.Autosar.V403.BswBackgroundEvent)(enumerator_Events.Current));
						xmlWriter.WriteStartElement("BSW-BACKGROUND-EVENT", XmlFormatHelpers.NamespaceUrl);
						bswbackgroundevent.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if ((enumerator_Events.Current is BswExternalTriggerOccurredEvent))
					{
						torneTec.DomainClasses.Autosar.V403.BswExternalTriggerOccurredEvent bswexternaltriggeroccurredevent = ((torneTec.DomainClasses.Autosar.V403.BswExternalTriggerOccurredEvent)(enumerator_Events.Current));
						xmlWriter.WriteStartElement("BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT", XmlFormatHelpers.NamespaceUrl);
						bswexternaltriggeroccurredevent.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if ((enumerator_Events.Current is BswInternalTriggerOccurredEvent))
					{
						torneTec.DomainClasses.Autosar.V403.BswInternalTriggerOccurredEvent bswinternaltriggeroccurredevent = ((torneTec.DomainClasses.Autosar.V403.BswInternalTriggerOccurredEvent)(enumerator_Events.Current));
						xmlWriter.WriteStartElement("BSW-INTERNAL-TRIGGER-OCCURRED-EVENT", XmlFormatHelpers.NamespaceUrl);
						bswinternaltriggeroccurredevent.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if ((enumerator_Events.Current is BswModeSwitchEvent))
					{
						torneTec.DomainClasses.Autosar.V403.BswModeSwitchEvent bswmodeswitchevent = ((torneTec.DomainClasses.Autosar.V403.BswModeSwitchEvent)(enumerator_Events.Current));
						xmlWriter.WriteStartElement("BSW-MODE-SWITCH-EVENT", XmlFormatHelpers.NamespaceUrl);
						bswmodeswitchevent.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if ((enumerator_Events.Current is BswModeSwitchedAckEvent))
					{
						torneTec.DomainClasses.Autosar.V403.BswModeSwitchedAckEvent bswmodeswitchedackevent = ((torneTec.DomainClasses.Autosar.V403.BswModeSwitchedAckEvent)(enumerator_Events.Current));
						xmlWriter.WriteStartElement("BSW-MODE-SWITCHED-ACK-EVENT", XmlFormatHelpers.NamespaceUrl);
						bswmodeswitchedackevent.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
					else if ((enumerator_Events.Current is BswTimingEvent))
					{
						torneTec.DomainClasses.Autosar.V403.BswTimingEvent bswtimingevent = ((torneTec.DomainClasses.Autosar.V403.BswTimingEvent)(enumerator_Events.Current));
						xmlWriter.WriteStartElement("BSW-TIMING-EVENT", XmlFormatHelpers.NamespaceUrl);
						bswtimingevent.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.TriggerDirectImplementations.Count > 0))
			{
				xmlWriter.WriteStartElement("TRIGGER-DIRECT-IMPLEMENTATIONS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_TriggerDirectImplementations = this.TriggerDirectImplementations.GetEnumerator();
				while (enumerator_TriggerDirectImplementations.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V403.BswTriggerDirectImplementation bswtriggerdirectimplementation = ((torneTec.DomainClasses.Autosar.V403.BswTriggerDirectImplementation)(enumerator_TriggerDirectImplementations.Current));
					xmlWriter.WriteStartElement("BSW-TRIGGER-DIRECT-IMPLEMENTATION", XmlFormatHelpers.NamespaceUrl);
					bswtriggerdirectimplementation.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.ModeSenderPolicys.Count > 0))
			{
				xmlWriter.WriteStartElement("MODE-SENDER-POLICYS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_ModeSenderPolicys = this.ModeSenderPolicys.GetEnumerator();
				while (enumerator_ModeSenderPolicys.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V403.BswModeSenderPolicy bswmodesenderpolicy = ((torneTec.DomainClasses.Autosar.V403.BswModeSenderPolicy)(enumerator_ModeSenderPolicys.Current));
					xmlWriter.WriteStartElement("BSW-MODE-SENDER-POLICY", XmlFormatHelpers.NamespaceUrl);
					bswmodesenderpolicy.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.ModeReceiverPolicys.Count > 0))
			{
				xmlWriter.WriteStartElement("MODE-RECEIVER-POLICYS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_ModeReceiverPolicys = this.ModeReceiverPolicys.GetEnumerator();
				while (enumerator_ModeReceiverPolicys.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V403.BswModeReceiverPolicy bswmodereceiverpolicy = ((torneTec.DomainClasses.Autosar.V403.BswModeReceiverPolicy)(enumerator_ModeReceiverPolicys.Current));
					xmlWriter.WriteStartElement("BSW-MODE-RECEIVER-POLICY", XmlFormatHelpers.NamespaceUrl);
					bswmodereceiverpolicy.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.InternalTriggeringPoints.Count > 0))
			{
				xmlWriter.WriteStartElement("INTERNAL-TRIGGERING-POINTS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_InternalTriggeringPoints = this.InternalTriggeringPoints.GetEnumerator();
				while (enumerator_InternalTriggeringPoints.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V403.BswInternalTriggeringPoint bswinternaltriggeringpoint = ((torneTec.DomainClasses.Autosar.V403.BswInternalTriggeringPoint)(enumerator_InternalTriggeringPoints.Current));
					xmlWriter.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT", XmlFormatHelpers.NamespaceUrl);
					bswinternaltriggeringpoint.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.ServiceDependencys.Count > 0))
			{
				xmlWriter.WriteStartElement("SERVICE-DEPENDENCYS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_ServiceDependencys = this.ServiceDependencys.GetEnumerator();
				while (enumerator_ServiceDependencys.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V403.BswServiceDependency bswservicedependency = ((torneTec.DomainClasses.Autosar.V403.BswServiceDependency)(enumerator_ServiceDependencys.Current));
					xmlWriter.WriteStartElement("BSW-SERVICE-DEPENDENCY", XmlFormatHelpers.NamespaceUrl);
					bswservicedependency.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.PerInstanceParameters.Count > 0))
			{
				xmlWriter.WriteStartElement("PER-INSTANCE-PARAMETERS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_PerInstanceParameters = this.PerInstanceParameters.GetEnumerator();
				while (enumerator_PerInstanceParameters.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V403.ParameterDataPrototype parameterdataprototype = ((torneTec.DomainClasses.Autosar.V403.ParameterDataPrototype)(enumerator_PerInstanceParameters.Current));
					xmlWriter.WriteStartElement("PARAMETER-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
					parameterdataprototype.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
			if ((this.SchedulerNamePrefixs.Count > 0))
			{
				xmlWriter.WriteStartElement("SCHEDULER-NAME-PREFIXS", XmlFormatHelpers.NamespaceUrl);
				System.Collections.IEnumerator enumerator_SchedulerNamePrefixs = this.SchedulerNamePrefixs.GetEnumerator();
				while (enumerator_SchedulerNamePrefixs.MoveNext())
				{
					torneTec.DomainClasses.Autosar.V403.BswSchedulerNamePrefix bswschedulernameprefix = ((torneTec.DomainClasses.Autosar.V403.BswSchedulerNamePrefix)(enumerator_SchedulerNamePrefixs.Current));
					xmlWriter.WriteStartElement("BSW-SCHEDULER-NAME-PREFIX", XmlFormatHelpers.NamespaceUrl);
					bswschedulernameprefix.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}
		}
		
		/// <summary>
		/// Reads the object from XML.
		/// </summary>
		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
		{
			// Read XML attributes
			while (xmlReader.MoveToNextAttribute())
			{
				if ((xmlReader.LocalName == "S"))
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else if ((xmlReader.LocalName == "T"))
				{
					this.T = xmlReader.ReadContentAsString();
				}
				else if ((xmlReader.LocalName == "UUID"))
				{
					this.Uuid = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();

			// Read XML elements
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SHORT-NAME")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
								&& (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "LONG-NAME")))
			{
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "DESC")))
			{
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "CATEGORY")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
								&& (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					}
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "ADMIN-DATA")))
			{
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "INTRODUCTION")))
			{
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "ANNOTATIONS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "ANNOTATION")))
					{
						torneTec.DomainClasses.Autosar.V403.Annotation obj = new Annotation(this);
						this.Annotations.Add(obj);
						obj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "ANNOTATIONS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "CONSTANT-MEMORYS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "PARAMETER-DATA-PROTOTYPE")))
					{
						torneTec.DomainClasses.Autosar.V403.ParameterDataPrototype obj = new ParameterDataPrototype(this);
						this.ConstantMemorys.Add(obj);
						obj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "CONSTANT-MEMORYS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'CONSTANT-MEMORYS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REFS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "CONSTANT-VALUE-MAPPING-REF")))
					{
						torneTec.DomainClasses.Autosar.V403.ConstantSpecificationMappingSetObjectRef obj = new ConstantSpecificationMappingSetObjectRef(this);
						this.ConstantValueMappingRefs.Add(obj);
						obj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "CONSTANT-VALUE-MAPPING-REFS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'CONSTANT-VALUE-MAPPING-REFS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "DATA-TYPE-MAPPING-REFS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "DATA-TYPE-MAPPING-REF")))
					{
						torneTec.DomainClasses.Autosar.V403.DataTypeMappingSetObjectRef obj = new DataTypeMappingSetObjectRef(this);
						this.DataTypeMappingRefs.Add(obj);
						obj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "DATA-TYPE-MAPPING-REFS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'DATA-TYPE-MAPPING-REFS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "EXCLUSIVE-AREAS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "EXCLUSIVE-AREA")))
					{
						torneTec.DomainClasses.Autosar.V403.ExclusiveArea obj = new ExclusiveArea(this);
						this.ExclusiveAreas.Add(obj);
						obj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "EXCLUSIVE-AREAS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'EXCLUSIVE-AREAS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "STATIC-MEMORYS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "VARIABLE-DATA-PROTOTYPE")))
					{
						torneTec.DomainClasses.Autosar.V403.VariableDataPrototype obj = new VariableDataPrototype(this);
						this.StaticMemorys.Add(obj);
						obj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "STATIC-MEMORYS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'STATIC-MEMORYS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "ENTITYS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BSW-CALLED-ENTITY")))
						{
							torneTec.DomainClasses.Autosar.V403.BswCalledEntity obj = new BswCalledEntity(this);
							this.Entitys.Add(obj);
							obj.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BSW-INTERRUPT-ENTITY")))
						{
							torneTec.DomainClasses.Autosar.V403.BswInterruptEntity obj = new BswInterruptEntity(this);
							this.Entitys.Add(obj);
							obj.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BSW-SCHEDULABLE-ENTITY")))
						{
							torneTec.DomainClasses.Autosar.V403.BswSchedulableEntity obj = new BswSchedulableEntity(this);
							this.Entitys.Add(obj);
							obj.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							break;
						}
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "ENTITYS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ENTITYS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "EVENTS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (true)
					{
						if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BSW-BACKGROUND-EVENT")))
						{
							torneTec.DomainClasses.Autosar.V403.BswBackgroundEvent obj = new BswBackgroundEvent(this);
							this.Events.Add(obj);
							obj.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BSW-EXTERNAL-TRIGGER-OCCURRED-EVENT")))
						{
							torneTec.DomainClasses.Autosar.V403.BswExternalTriggerOccurredEvent obj = new BswExternalTriggerOccurredEvent(this);
							this.Events.Add(obj);
							obj.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BSW-INTERNAL-TRIGGER-OCCURRED-EVENT")))
						{
							torneTec.DomainClasses.Autosar.V403.BswInternalTriggerOccurredEvent obj = new BswInternalTriggerOccurredEvent(this);
							this.Events.Add(obj);
							obj.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BSW-MODE-SWITCH-EVENT")))
						{
							torneTec.DomainClasses.Autosar.V403.BswModeSwitchEvent obj = new BswModeSwitchEvent(this);
							this.Events.Add(obj);
							obj.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BSW-MODE-SWITCHED-ACK-EVENT")))
						{
							torneTec.DomainClasses.Autosar.V403.BswModeSwitchedAckEvent obj = new BswModeSwitchedAckEvent(this);
							this.Events.Add(obj);
							obj.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
									&& (xmlReader.LocalName == "BSW-TIMING-EVENT")))
						{
							torneTec.DomainClasses.Autosar.V403.BswTimingEvent obj = new BswTimingEvent(this);
							this.Events.Add(obj);
							obj.ReadFromXml(xmlReader);
							xmlReader.Read();
						}
						else
						{
							break;
						}
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "EVENTS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'EVENTS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "TRIGGER-DIRECT-IMPLEMENTATIONS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "BSW-TRIGGER-DIRECT-IMPLEMENTATION")))
					{
						torneTec.DomainClasses.Autosar.V403.BswTriggerDirectImplementation obj = new BswTriggerDirectImplementation(this);
						this.TriggerDirectImplementations.Add(obj);
						obj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "TRIGGER-DIRECT-IMPLEMENTATIONS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'TRIGGER-DIRECT-IMPLEMENTATIONS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "MODE-SENDER-POLICYS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "BSW-MODE-SENDER-POLICY")))
					{
						torneTec.DomainClasses.Autosar.V403.BswModeSenderPolicy obj = new BswModeSenderPolicy(this);
						this.ModeSenderPolicys.Add(obj);
						obj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "MODE-SENDER-POLICYS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'MODE-SENDER-POLICYS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "MODE-RECEIVER-POLICYS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "BSW-MODE-RECEIVER-POLICY")))
					{
						torneTec.DomainClasses.Autosar.V403.BswModeReceiverPolicy obj = new BswModeReceiverPolicy(this);
						this.ModeReceiverPolicys.Add(obj);
						obj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "MODE-RECEIVER-POLICYS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'MODE-RECEIVER-POLICYS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "INTERNAL-TRIGGERING-POINTS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "BSW-INTERNAL-TRIGGERING-POINT")))
					{
						torneTec.DomainClasses.Autosar.V403.BswInternalTriggeringPoint obj = new BswInternalTriggeringPoint(this);
						this.InternalTriggeringPoints.Add(obj);
						obj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "INTERNAL-TRIGGERING-POINTS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'INTERNAL-TRIGGERING-POINTS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SERVICE-DEPENDENCYS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "BSW-SERVICE-DEPENDENCY")))
					{
						torneTec.DomainClasses.Autosar.V403.BswServiceDependency obj = new BswServiceDependency(this);
						this.ServiceDependencys.Add(obj);
						obj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "SERVICE-DEPENDENCYS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'SERVICE-DEPENDENCYS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "PER-INSTANCE-PARAMETERS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "PARAMETER-DATA-PROTOTYPE")))
					{
						torneTec.DomainClasses.Autosar.V403.ParameterDataPrototype obj = new ParameterDataPrototype(this);
						this.PerInstanceParameters.Add(obj);
						obj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "PER-INSTANCE-PARAMETERS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'PER-INSTANCE-PARAMETERS\'.");
					}
				}
				xmlReader.Read();
			}
			if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
						&& (xmlReader.LocalName == "SCHEDULER-NAME-PREFIXS")))
			{
				if (!xmlReader.IsEmptyElement)
				{
					xmlReader.Read();
					while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
								&& (xmlReader.LocalName == "BSW-SCHEDULER-NAME-PREFIX")))
					{
						torneTec.DomainClasses.Autosar.V403.BswSchedulerNamePrefix obj = new BswSchedulerNamePrefix(this);
						this.SchedulerNamePrefixs.Add(obj);
						obj.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
								|| (xmlReader.LocalName != "SCHEDULER-NAME-PREFIXS")))
					{
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'SCHEDULER-NAME-PREFIXS\'.");
					}
				}
				xmlReader.Read();
			}
			if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
