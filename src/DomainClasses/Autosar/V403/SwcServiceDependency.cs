using System;
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403 {
  /// <summary>
  /// Each typed needs property on this interface is a typed view onto ServiceNeeds, and only one
  /// kind can be set at a time.
  /// </summary>
  public interface ISwcServiceDependency : IAutosarIdentifiableObject {
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter("torneTec.DomainClasses.PropertyGridUIObjectListBoxTypeConverter")]
    IRoleBasedDataAssignmentCollection AssignedDatas { get;}
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter("torneTec.DomainClasses.PropertyGridUIObjectListBoxTypeConverter")]
    IRoleBasedPortAssignmentCollection AssignedPorts { get;}
    /// <summary>
    /// References the &lt;b&gt;FlatInstanceDescriptor&lt;/b&gt; that represents the referenced &lt;b&gt;PortGroup&lt;/b&gt;. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpStatus:atpUndefined , , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    PortGroupObjectRef RepresentedPortGroupRef { get;}
    /// <summary>
    /// Associates a &lt;b&gt;SwcServiceDependency&lt;/b&gt; to the needs of a specific software module or functional group. E.g. BswMgrNeeds to model the service needs of the BswManager, ComMgrUserNeeds to model the needs of the ComManager. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:ARElement , , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    ISwcServiceDependency_ServiceNeed ServiceNeeds { get; set; }
    /// <summary>
    /// The class aggregates the BswManger service needs. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    BswMgrNeeds BswMgrNeeds { get; set; }
    /// <summary>
    /// The class aggregates the ComManager user service needs. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    ComMgrUserNeeds ComMgrUserNeeds { get; set; }
    /// <summary>
    /// This class represents the Crypto Service Needs Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    CryptoServiceNeeds CryptoServiceNeeds { get; set; }
    /// <summary>
    /// This class represents the specific service needs of the Diagnostic Communication Manager. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    DiagnosticCommunicationManagerNeeds DiagnosticCommunicationManagerNeeds { get; set; }
    /// <summary>
    /// This class describes the specific service needs provided by the Diagnostic Event Manager. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    DiagnosticEventManagerNeeds DiagnosticEventManagerNeeds { get; set; }
    /// <summary>
    /// This class represents the specific service needs of a Diagnostic Event. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    DiagnosticEventNeeds DiagnosticEventNeeds { get; set; }
    /// <summary>
    /// This class represents the specific service needs of the Diagnostic IoControl mechanisms.. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    DiagnosticIoControlNeeds DiagnosticIoControlNeeds { get; set; }
    /// <summary>
    /// This class represents the specific service needs of the Diagnostic Routine mechanisms. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    DiagnosticRoutineNeeds DiagnosticRoutineNeeds { get; set; }
    /// <summary>
    /// This class represents the specific service needs of the Diagnostic Value mechanisms. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    DiagnosticValueNeeds DiagnosticValueNeeds { get; set; }
    /// <summary>
    /// The class aggregates the Dlt user service needs. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    DltUserNeeds DltUserNeeds { get; set; }
    /// <summary>
    /// The class aggregates the ComManager user service needs. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    EcuStateMgrUserNeeds EcuStateMgrUserNeeds { get; set; }
    /// <summary>
    /// This class represents the specific service needs of the Function Inhibition service Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    FunctionInhibitionNeeds FunctionInhibitionNeeds { get; set; }
    /// <summary>
    /// This class represents the specific service needs of the Nv Manager. . Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    NvBlockNeeds NvBlockNeeds { get; set; }
    /// <summary>
    /// This class represents the Obd Control Service Service needs Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    ObdControlServiceNeeds ObdControlServiceNeeds { get; set; }
    /// <summary>
    /// This class represents the Obd Info Service Service needs Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    ObdInfoServiceNeeds ObdInfoServiceNeeds { get; set; }
    /// <summary>
    /// This class represents the Obd Monitor Service Service needs Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    ObdMonitorServiceNeeds ObdMonitorServiceNeeds { get; set; }
    /// <summary>
    /// This class represents the Obd PID Service Service needs Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    ObdPidServiceNeeds ObdPidServiceNeeds { get; set; }
    /// <summary>
    /// This class represents the Obd Ratio Service Service needs Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    ObdRatioServiceNeeds ObdRatioServiceNeeds { get; set; }
    /// <summary>
    /// This class represents the SupervisedEntity service needs. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    SupervisedEntityNeeds SupervisedEntityNeeds { get; set; }
    /// <summary>
    /// This class represents the specific service needs of the Sync Time Base Manager user. Stereotypes:
    /// &lt;ul&gt;
    /// &lt;li&gt;atpMixedString:ADMIN-DATA , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:ANNOTATIONS , ARRAY , &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:LONG-NAME , ARRAY ,36 &lt;/li&gt;
    /// &lt;li&gt;atpMixedString:DESC , ARRAY ,37 &lt;/li&gt;
    /// &lt;li&gt;atpSplitable:atpSplitable , , &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:AtpBlueprintable ISaxObject , ARRAY ,AUTOSAR 3.2 &lt;/li&gt;
    /// &lt;li&gt;atpStructureElement:Identifiable IPdxObject , ARRAY , &lt;/li&gt;
    /// &lt;/ul&gt;
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    [System.ComponentModel.TypeConverter(typeof(ExpandableObjectConverter))]
    SyncTimeBaseMgrUserNeeds SyncTimeBaseMgrUserNeeds { get; set; }
    /// <summary>
    /// Associates a description of the variation point.
    /// 
    /// Attributes:
    /// 
    /// L-1: Language: en
    /// L-2: Language: de
    /// 
    /// --
    /// Available languages: en, de
    /// </summary>
    [System.ComponentModel.Category("Attributes")]
    VariationPoint VariationPoint { get; set; }
    /// <summary>
    /// Adds a new &lt;b&gt;BswMgrNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    BswMgrNeeds AddNewBswMgrNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;ComMgrUserNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    ComMgrUserNeeds AddNewComMgrUserNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;CryptoServiceNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    CryptoServiceNeeds AddNewCryptoServiceNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;DiagnosticCommunicationManagerNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    DiagnosticCommunicationManagerNeeds AddNewDiagnosticCommunicationManagerNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;DiagnosticEventManagerNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    DiagnosticEventManagerNeeds AddNewDiagnosticEventManagerNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;DiagnosticEventNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    DiagnosticEventNeeds AddNewDiagnosticEventNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;DiagnosticIoControlNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    DiagnosticIoControlNeeds AddNewDiagnosticIoControlNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;DiagnosticRoutineNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    DiagnosticRoutineNeeds AddNewDiagnosticRoutineNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;DiagnosticValueNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    DiagnosticValueNeeds AddNewDiagnosticValueNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;DltUserNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    DltUserNeeds AddNewDltUserNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;EcuStateMgrUserNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    EcuStateMgrUserNeeds AddNewEcuStateMgrUserNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;FunctionInhibitionNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    FunctionInhibitionNeeds AddNewFunctionInhibitionNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;NvBlockNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    NvBlockNeeds AddNewNvBlockNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;ObdControlServiceNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    ObdControlServiceNeeds AddNewObdControlServiceNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;ObdInfoServiceNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    ObdInfoServiceNeeds AddNewObdInfoServiceNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;ObdMonitorServiceNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    ObdMonitorServiceNeeds AddNewObdMonitorServiceNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;ObdPidServiceNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    ObdPidServiceNeeds AddNewObdPidServiceNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;ObdRatioServiceNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    ObdRatioServiceNeeds AddNewObdRatioServiceNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;SupervisedEntityNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    SupervisedEntityNeeds AddNewSupervisedEntityNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;SyncTimeBaseMgrUserNeeds&lt;/b&gt; referenced by the &lt;b&gt;ServiceNeeds&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    SyncTimeBaseMgrUserNeeds AddNewSyncTimeBaseMgrUserNeeds(string shortName);
    /// <summary>
    /// Adds a new &lt;b&gt;VariationPoint&lt;/b&gt; referenced by the &lt;b&gt;VariationPoint&lt;/b&gt; of the &lt;b&gt;SwcServiceDependency&lt;/b&gt;.
    /// </summary>
    VariationPoint AddNewVariationPoint();
  }
  /// <summary>
  /// A software-component service dependency that carries assigned data and ports, an optional
  /// port-group reference, a single service-needs object and an optional variation point. Its XML
  /// form follows the element order used by WriteAsXml and ReadFromXml.
  /// </summary>
  public class SwcServiceDependency : AutosarIdentifiableObject, ISwcServiceDependency {
    private IRoleBasedDataAssignmentCollection _assignedDatas;
    private IRoleBasedPortAssignmentCollection _assignedPorts;
    private PortGroupObjectRef _representedPortGroupRef;
    private ISwcServiceDependency_ServiceNeed _serviceNeeds;
    private VariationPoint _variationPoint;
    public SwcServiceDependency() {
    }
    public SwcServiceDependency(IAutosarObjectBase parent) : base (parent) {
    }
    public SwcServiceDependency(string shortName) : base (shortName) {
    }
    /// <summary>
    /// Created lazily on first access, so this property never returns null. The collection is owned
    /// by, and parented to, this element.
    /// </summary>
    public IRoleBasedDataAssignmentCollection AssignedDatas {
      get { 
        // Container creation logic
        if (_assignedDatas == null) {
          _assignedDatas = new RoleBasedDataAssignmentCollection((IAutosarObjectBase)this);
        }
        return _assignedDatas;
      }
    }
    public IRoleBasedPortAssignmentCollection AssignedPorts {
      get { 
        // Container creation logic
        if (_assignedPorts == null) {
          _assignedPorts = new RoleBasedPortAssignmentCollection((IAutosarObjectBase)this);
        }
        return _assignedPorts;
      }
    }
    /// <summary>
    /// Created on first access with this element as its parent. Callers can set its target in place
    /// without assigning the property, which has no setter.
    /// </summary>
    public PortGroupObjectRef RepresentedPortGroupRef {
      get { 
        // Container creation logic
        if (_representedPortGroupRef == null) {
          _representedPortGroupRef = new PortGroupObjectRef((IAutosarObjectBase)this);
        }
        return _representedPortGroupRef;
      }
    }
    /// <summary>
    /// Holds the single needs object for this dependency. All of the typed properties below read
    /// from it and write to it. The setter makes this object the parent of the new value. Assigning
    /// null clears the field without touching the parent of the old value.
    /// </summary>
    public ISwcServiceDependency_ServiceNeed ServiceNeeds {
      get { 
        return _serviceNeeds;
      }
      set { 
        _serviceNeeds = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }
    /// <summary>
    /// Each typed property is a view onto the one ServiceNeeds slot. The getter returns null when
    /// the stored object is of a different kind. Setting any typed property replaces whatever kind
    /// was stored before, so only one kind can be present at a time.
    /// </summary>
    public BswMgrNeeds BswMgrNeeds {
      get { 
        return ServiceNeeds as BswMgrNeeds;
      }
      set { 
        // Setting this property to null clears ServiceNeeds, even when the stored object is of
        // another kind.
        ServiceNeeds = value;
      }
    }
    public ComMgrUserNeeds ComMgrUserNeeds {
      get { 
        return ServiceNeeds as ComMgrUserNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public CryptoServiceNeeds CryptoServiceNeeds {
      get { 
        return ServiceNeeds as CryptoServiceNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public DiagnosticCommunicationManagerNeeds DiagnosticCommunicationManagerNeeds {
      get { 
        return ServiceNeeds as DiagnosticCommunicationManagerNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public DiagnosticEventManagerNeeds DiagnosticEventManagerNeeds {
      get { 
        return ServiceNeeds as DiagnosticEventManagerNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public DiagnosticEventNeeds DiagnosticEventNeeds {
      get { 
        return ServiceNeeds as DiagnosticEventNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public DiagnosticIoControlNeeds DiagnosticIoControlNeeds {
      get { 
        return ServiceNeeds as DiagnosticIoControlNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public DiagnosticRoutineNeeds DiagnosticRoutineNeeds {
      get { 
        return ServiceNeeds as DiagnosticRoutineNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public DiagnosticValueNeeds DiagnosticValueNeeds {
      get { 
        return ServiceNeeds as DiagnosticValueNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public DltUserNeeds DltUserNeeds {
      get { 
        return ServiceNeeds as DltUserNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public EcuStateMgrUserNeeds EcuStateMgrUserNeeds {
      get { 
        return ServiceNeeds as EcuStateMgrUserNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public FunctionInhibitionNeeds FunctionInhibitionNeeds {
      get { 
        return ServiceNeeds as FunctionInhibitionNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public NvBlockNeeds NvBlockNeeds {
      get { 
        return ServiceNeeds as NvBlockNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public ObdControlServiceNeeds ObdControlServiceNeeds {
      get { 
        return ServiceNeeds as ObdControlServiceNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public ObdInfoServiceNeeds ObdInfoServiceNeeds {
      get { 
        return ServiceNeeds as ObdInfoServiceNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public ObdMonitorServiceNeeds ObdMonitorServiceNeeds {
      get { 
        return ServiceNeeds as ObdMonitorServiceNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public ObdPidServiceNeeds ObdPidServiceNeeds {
      get { 
        return ServiceNeeds as ObdPidServiceNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public ObdRatioServiceNeeds ObdRatioServiceNeeds {
      get { 
        return ServiceNeeds as ObdRatioServiceNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public SupervisedEntityNeeds SupervisedEntityNeeds {
      get { 
        return ServiceNeeds as SupervisedEntityNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    public SyncTimeBaseMgrUserNeeds SyncTimeBaseMgrUserNeeds {
      get { 
        return ServiceNeeds as SyncTimeBaseMgrUserNeeds;
      }
      set { 
        ServiceNeeds = value;
      }
    }
    /// <summary>
    /// Optional, and null until it is set or read from XML. The setter assigns the parent only for
    /// a non-null value.
    /// </summary>
    public VariationPoint VariationPoint {
      get { 
        return _variationPoint;
      }
      set { 
        _variationPoint = value;
        if (value != null) {
          value.ParentElement = this;
        }
      }
    }
    /// <summary>
    /// Looking up a child by short name finds only the service-needs object. It returns null when
    /// no needs object is set or when the names differ, for example when ServiceNeeds has the short
    /// name "A" and the lookup asks for "B".
    /// </summary>
    public override IAutosarReferrableObject this[System.String shortName] {
      get {
        if (ServiceNeeds != null && ServiceNeeds.ShortName == shortName) {
          return this.ServiceNeeds;
        }
        return null;
      }
    }
    /// <summary>
    /// Replaces any existing needs object of any kind with a new one that has the given short name.
    /// It returns the new object through the typed getter, which matches because the object was
    /// just stored.
    /// </summary>
    public BswMgrNeeds AddNewBswMgrNeeds(string shortName) {
      BswMgrNeeds = new BswMgrNeeds(shortName);
      return BswMgrNeeds;
    }
    public ComMgrUserNeeds AddNewComMgrUserNeeds(string shortName) {
      ComMgrUserNeeds = new ComMgrUserNeeds(shortName);
      return ComMgrUserNeeds;
    }
    public CryptoServiceNeeds AddNewCryptoServiceNeeds(string shortName) {
      CryptoServiceNeeds = new CryptoServiceNeeds(shortName);
      return CryptoServiceNeeds;
    }
    public DiagnosticCommunicationManagerNeeds AddNewDiagnosticCommunicationManagerNeeds(string shortName) {
      DiagnosticCommunicationManagerNeeds = new DiagnosticCommunicationManagerNeeds(shortName);
      return DiagnosticCommunicationManagerNeeds;
    }
    public DiagnosticEventManagerNeeds AddNewDiagnosticEventManagerNeeds(string shortName) {
      DiagnosticEventManagerNeeds = new DiagnosticEventManagerNeeds(shortName);
      return DiagnosticEventManagerNeeds;
    }
    public DiagnosticEventNeeds AddNewDiagnosticEventNeeds(string shortName) {
      DiagnosticEventNeeds = new DiagnosticEventNeeds(shortName);
      return DiagnosticEventNeeds;
    }
    public DiagnosticIoControlNeeds AddNewDiagnosticIoControlNeeds(string shortName) {
      DiagnosticIoControlNeeds = new DiagnosticIoControlNeeds(shortName);
      return DiagnosticIoControlNeeds;
    }
    public DiagnosticRoutineNeeds AddNewDiagnosticRoutineNeeds(string shortName) {
      DiagnosticRoutineNeeds = new DiagnosticRoutineNeeds(shortName);
      return DiagnosticRoutineNeeds;
    }
    public DiagnosticValueNeeds AddNewDiagnosticValueNeeds(string shortName) {
      DiagnosticValueNeeds = new DiagnosticValueNeeds(shortName);
      return DiagnosticValueNeeds;
    }
    public DltUserNeeds AddNewDltUserNeeds(string shortName) {
      DltUserNeeds = new DltUserNeeds(shortName);
      return DltUserNeeds;
    }
    public EcuStateMgrUserNeeds AddNewEcuStateMgrUserNeeds(string shortName) {
      EcuStateMgrUserNeeds = new EcuStateMgrUserNeeds(shortName);
      return EcuStateMgrUserNeeds;
    }
    public FunctionInhibitionNeeds AddNewFunctionInhibitionNeeds(string shortName) {
      FunctionInhibitionNeeds = new FunctionInhibitionNeeds(shortName);
      return FunctionInhibitionNeeds;
    }
    public NvBlockNeeds AddNewNvBlockNeeds(string shortName) {
      NvBlockNeeds = new NvBlockNeeds(shortName);
      return NvBlockNeeds;
    }
    public ObdControlServiceNeeds AddNewObdControlServiceNeeds(string shortName) {
      ObdControlServiceNeeds = new ObdControlServiceNeeds(shortName);
      return ObdControlServiceNeeds;
    }
    public ObdInfoServiceNeeds AddNewObdInfoServiceNeeds(string shortName) {
      ObdInfoServiceNeeds = new ObdInfoServiceNeeds(shortName);
      return ObdInfoServiceNeeds;
    }
    public ObdMonitorServiceNeeds AddNewObdMonitorServiceNeeds(string shortName) {
      ObdMonitorServiceNeeds = new ObdMonitorServiceNeeds(shortName);
      return ObdMonitorServiceNeeds;
    }
    public ObdPidServiceNeeds AddNewObdPidServiceNeeds(string shortName) {
      ObdPidServiceNeeds = new ObdPidServiceNeeds(shortName);
      return ObdPidServiceNeeds;
    }
    public ObdRatioServiceNeeds AddNewObdRatioServiceNeeds(string shortName) {
      ObdRatioServiceNeeds = new ObdRatioServiceNeeds(shortName);
      return ObdRatioServiceNeeds;
    }
    public SupervisedEntityNeeds AddNewSupervisedEntityNeeds(string shortName) {
      SupervisedEntityNeeds = new SupervisedEntityNeeds(shortName);
      return SupervisedEntityNeeds;
    }
    public SyncTimeBaseMgrUserNeeds AddNewSyncTimeBaseMgrUserNeeds(string shortName) {
      SyncTimeBaseMgrUserNeeds = new SyncTimeBaseMgrUserNeeds(shortName);
      return SyncTimeBaseMgrUserNeeds;
    }
    /// <summary>
    /// Replaces any existing variation point rather than adding a second one. The setter makes this
    /// element the parent of the new variation point.
    /// </summary>
    public VariationPoint AddNewVariationPoint() {
      VariationPoint = new VariationPoint();
      return VariationPoint;
    }
    /// <summary>
    /// Visits this element first, then its children one level deeper. Each child is visited only
    /// while CurrentLevel stays below MaxLevel. The increment before the children must be matched
    /// by the decrement at the end, or later siblings would see the wrong depth.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor) {
      visitor.Visit(this);
      visitor.CurrentLevel++;
      if (visitor.CurrentLevel < visitor.MaxLevel) {
        if (this.LongName != null) {
          this.LongName.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel) {
        if (this.Desc != null) {
          this.Desc.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel) {
        if (this.AdminData != null) {
          this.AdminData.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel) {
        if (this.Introduction != null) {
          this.Introduction.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel) {
        // Children are visited in the same order in which they are written to XML. Collections are
        // skipped when they have no items.
        if (this.Annotations.Count > 0) {
          this.Annotations.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel) {
        // Reading AssignedDatas here creates the collection if it does not exist yet. Visiting
        // therefore has the side effect of allocating empty collections.
        if (this.AssignedDatas.Count > 0) {
          this.AssignedDatas.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel) {
        if (this.AssignedPorts.Count > 0) {
          this.AssignedPorts.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel) {
        // RepresentedPortGroupRef is never null once its getter has run. This means it is always
        // visited, even when its target path is unset.
        if (this.RepresentedPortGroupRef != null) {
          this.RepresentedPortGroupRef.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel) {
        if (this.ServiceNeeds != null) {
          this.ServiceNeeds.AcceptVisitor(visitor);
        }
      }
      if (visitor.CurrentLevel < visitor.MaxLevel) {
        if (this.VariationPoint != null) {
          this.VariationPoint.AcceptVisitor(visitor);
        }
      }
      // Restores the depth that was raised above, so that the visitor returns to this element's
      // level for its siblings.
      visitor.CurrentLevel--;
    }
    /// <summary>
    /// The caller writes this element's start and end tags, and this method writes only the content
    /// between them. The base content comes first, then the children in the same order that
    /// ReadFromXml consumes them. Reordering the children here would make the reader skip them.
    /// </summary>
    public override void WriteAsXml(System.Xml.XmlWriter xmlWriter) {
      base.WriteAsXml(xmlWriter);
      // Empty collections are left out entirely rather than written as empty wrapper elements. The
      // getter creates the collection on first use, so these Count checks never see null.
      if ((this.AssignedDatas.Count > 0)) {
        xmlWriter.WriteStartElement("ASSIGNED-DATAS", XmlFormatHelpers.NamespaceUrl);
        foreach (RoleBasedDataAssignment aggregatedElement in this.AssignedDatas) {
          xmlWriter.WriteStartElement("ROLE-BASED-DATA-ASSIGNMENT", XmlFormatHelpers.NamespaceUrl);
          aggregatedElement.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if ((this.AssignedPorts.Count > 0)) {
        xmlWriter.WriteStartElement("ASSIGNED-PORTS", XmlFormatHelpers.NamespaceUrl);
        foreach (RoleBasedPortAssignment aggregatedElement in this.AssignedPorts) {
          xmlWriter.WriteStartElement("ROLE-BASED-PORT-ASSIGNMENT", XmlFormatHelpers.NamespaceUrl);
          aggregatedElement.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      // The reference is written only when its target path is non-null and non-empty. Because the
      // getter always creates the reference object, the null check alone never stops output, so
      // the TargetPath test is what leaves out an unset reference.
      if ((this.RepresentedPortGroupRef != null)) {
        if ((this.RepresentedPortGroupRef.TargetPath != null)) {
          if ((this.RepresentedPortGroupRef.TargetPath != System.String.Empty)) {
            xmlWriter.WriteStartElement("REPRESENTED-PORT-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
            this.RepresentedPortGroupRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
        }
      }
      // At most one of the type checks below matches, because ServiceNeeds holds a single object.
      // The chosen wrapper tag is what ReadFromXml later uses to pick the concrete class. If the
      // object's type matches none of these checks, an empty SERVICE-NEEDS element is written.
      if ((this.ServiceNeeds != null)) {
        xmlWriter.WriteStartElement("SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
        if ((this.ServiceNeeds is BswMgrNeeds)) {
          xmlWriter.WriteStartElement("BSW-MGR-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is ComMgrUserNeeds)) {
          xmlWriter.WriteStartElement("COM-MGR-USER-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is CryptoServiceNeeds)) {
          xmlWriter.WriteStartElement("CRYPTO-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is DiagnosticCommunicationManagerNeeds)) {
          xmlWriter.WriteStartElement("DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is DiagnosticEventManagerNeeds)) {
          xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-MANAGER-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is DiagnosticEventNeeds)) {
          xmlWriter.WriteStartElement("DIAGNOSTIC-EVENT-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is DiagnosticIoControlNeeds)) {
          xmlWriter.WriteStartElement("DIAGNOSTIC-IO-CONTROL-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is DiagnosticRoutineNeeds)) {
          xmlWriter.WriteStartElement("DIAGNOSTIC-ROUTINE-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is DiagnosticValueNeeds)) {
          xmlWriter.WriteStartElement("DIAGNOSTIC-VALUE-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is DltUserNeeds)) {
          xmlWriter.WriteStartElement("DLT-USER-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is EcuStateMgrUserNeeds)) {
          xmlWriter.WriteStartElement("ECU-STATE-MGR-USER-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is FunctionInhibitionNeeds)) {
          xmlWriter.WriteStartElement("FUNCTION-INHIBITION-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is NvBlockNeeds)) {
          xmlWriter.WriteStartElement("NV-BLOCK-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is ObdControlServiceNeeds)) {
          xmlWriter.WriteStartElement("OBD-CONTROL-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is ObdInfoServiceNeeds)) {
          xmlWriter.WriteStartElement("OBD-INFO-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is ObdMonitorServiceNeeds)) {
          xmlWriter.WriteStartElement("OBD-MONITOR-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is ObdPidServiceNeeds)) {
          xmlWriter.WriteStartElement("OBD-PID-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is ObdRatioServiceNeeds)) {
          xmlWriter.WriteStartElement("OBD-RATIO-SERVICE-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is SupervisedEntityNeeds)) {
          xmlWriter.WriteStartElement("SUPERVISED-ENTITY-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        if ((this.ServiceNeeds is SyncTimeBaseMgrUserNeeds)) {
          xmlWriter.WriteStartElement("SYNC-TIME-BASE-MGR-USER-NEEDS", XmlFormatHelpers.NamespaceUrl);
          this.ServiceNeeds.WriteAsXml(xmlWriter);
          xmlWriter.WriteEndElement();
        }
        xmlWriter.WriteEndElement();
      }
      if ((this.VariationPoint != null)) {
        xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
        this.VariationPoint.WriteAsXml(xmlWriter);
        xmlWriter.WriteEndElement();
      }
    }
    /// <summary>
    /// Reads the element in the fixed order that WriteAsXml and the base writer produce:
    /// attributes, SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS,
    /// then this class's own children. Each optional child is checked only once, at its place in
    /// that order. A child that appears out of order is not matched, falls through, and reaches the
    /// final EndElement check. The reader is expected to be on the start tag of this element on
    /// entry. On return it rests on the matching end tag, so the caller performs the Read that
    /// moves past it.
    /// </summary>
    public override void ReadFromXml(System.Xml.XmlReader xmlReader) {
      // Only the S, T and UUID attributes are read. Any other attribute is skipped without an
      // error.
      while (xmlReader.MoveToNextAttribute()) {
        if ((xmlReader.LocalName == "S")) {
          S = xmlReader.ReadContentAsString();
        }
        else if ((xmlReader.LocalName == "T")) {
          T = xmlReader.ReadContentAsString();
        }
        else if ((xmlReader.LocalName == "UUID")) {
          Uuid = xmlReader.ReadContentAsString();
        }
      }
      xmlReader.MoveToElement();
      // A self-closing element has no children to read. The reader is already on the node that the
      // caller expects.
      if (xmlReader.IsEmptyElement) {
        return;
      }
      xmlReader.Read();
      // SHORT-NAME is optional here. If it is missing, ShortName stays unchanged and reading moves
      // on to the next expected child.
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "SHORT-NAME"))) {
        // An empty SHORT-NAME element leaves ShortName unchanged. Either way, the Read below moves
        // past the element.
        if (!(xmlReader.IsEmptyElement)) {
          xmlReader.Read();
          // A non-empty element must contain text, or be closed right away. Any other node is
          // reported through the format-error handler.
          if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                      && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.ShortName = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "LONG-NAME"))) {
        this.LongName = new MultilanguageLongName();
        this.LongName.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "DESC"))) {
        this.Desc = new MultiLanguageOverviewParagraph();
        this.Desc.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "CATEGORY"))) {
        if (!(xmlReader.IsEmptyElement)) {
          xmlReader.Read();
          if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                      && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
          }
          this.Category = xmlReader.ReadContentAsString();
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "ADMIN-DATA"))) {
        this.AdminData = new AdminData();
        this.AdminData.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "INTRODUCTION"))) {
        this.Introduction = new torneTec.DomainClasses.Autosar.V403.DocumentationBlock();
        this.Introduction.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "ANNOTATIONS"))) {
        if (!(xmlReader.IsEmptyElement)) {
          xmlReader.Read();
          while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                      && (xmlReader.LocalName == "ANNOTATION"))) {
            // Each annotation is added to the collection before it reads its own content. It is
            // parented to this element from the start.
            Annotation aggregatedElement = new Annotation((IAutosarObjectBase)this);
            this.Annotations.Add(aggregatedElement);
            aggregatedElement.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                      || (xmlReader.LocalName != "ANNOTATIONS"))) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
          }
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "ASSIGNED-DATAS"))) {
        if (!(xmlReader.IsEmptyElement)) {
          xmlReader.Read();
          while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                      && (xmlReader.LocalName == "ROLE-BASED-DATA-ASSIGNMENT"))) {
            // Each assignment is created with this element as its parent. It is added to the
            // collection before reading, so it stays in the collection even if reading its content
            // reports an error.
            RoleBasedDataAssignment aggregatedElement = new RoleBasedDataAssignment((IAutosarObjectBase)this);
            this.AssignedDatas.Add(aggregatedElement);
            aggregatedElement.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                      || (xmlReader.LocalName != "ASSIGNED-DATAS"))) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ASSIGNED-DATAS\'.");
          }
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "ASSIGNED-PORTS"))) {
        if (!(xmlReader.IsEmptyElement)) {
          xmlReader.Read();
          while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                      && (xmlReader.LocalName == "ROLE-BASED-PORT-ASSIGNMENT"))) {
            RoleBasedPortAssignment aggregatedElement = new RoleBasedPortAssignment((IAutosarObjectBase)this);
            this.AssignedPorts.Add(aggregatedElement);
            aggregatedElement.ReadFromXml(xmlReader);
            xmlReader.Read();
          }
          if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                      || (xmlReader.LocalName != "ASSIGNED-PORTS"))) {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ASSIGNED-PORTS\'.");
          }
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "REPRESENTED-PORT-GROUP-REF"))) {
        // The reference object is filled in place, and the getter creates it first if it does not
        // exist yet.
        RepresentedPortGroupRef.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // SERVICE-NEEDS is a wrapper that holds at most one concrete needs element. Each of the
      // checks below first tests the current node, and a successful branch moves the reader past
      // the element it read. So when the wrapper holds two recognised children, the later one in
      // this check order overwrites ServiceNeeds. An unrecognised child matches nothing and is
      // caught by the end-tag check below.
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "SERVICE-NEEDS"))) {
        // The code never checks whether the wrapper is empty, so an empty SERVICE-NEEDS leaves the
        // reader on a node that is not its end tag.
        xmlReader.Read();
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "BSW-MGR-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.BswMgrNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "COM-MGR-USER-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.ComMgrUserNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "CRYPTO-SERVICE-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.CryptoServiceNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "DIAGNOSTIC-COMMUNICATION-MANAGER-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.DiagnosticCommunicationManagerNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "DIAGNOSTIC-EVENT-MANAGER-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.DiagnosticEventManagerNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "DIAGNOSTIC-EVENT-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.DiagnosticEventNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "DIAGNOSTIC-IO-CONTROL-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.DiagnosticIoControlNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "DIAGNOSTIC-ROUTINE-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.DiagnosticRoutineNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "DIAGNOSTIC-VALUE-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.DiagnosticValueNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "DLT-USER-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.DltUserNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "ECU-STATE-MGR-USER-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.EcuStateMgrUserNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "FUNCTION-INHIBITION-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.FunctionInhibitionNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "NV-BLOCK-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.NvBlockNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "OBD-CONTROL-SERVICE-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.ObdControlServiceNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "OBD-INFO-SERVICE-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.ObdInfoServiceNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "OBD-MONITOR-SERVICE-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.ObdMonitorServiceNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "OBD-PID-SERVICE-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.ObdPidServiceNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "OBD-RATIO-SERVICE-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.ObdRatioServiceNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "SUPERVISED-ENTITY-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.SupervisedEntityNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                    && (xmlReader.LocalName == "SYNC-TIME-BASE-MGR-USER-NEEDS"))) {
          this.ServiceNeeds = new torneTec.DomainClasses.Autosar.V403.SyncTimeBaseMgrUserNeeds();
          this.ServiceNeeds.ReadFromXml(xmlReader);
          xmlReader.Read();
        }
        // This is reached after at most one needs element has been consumed. Any remaining node
        // other than the SERVICE-NEEDS end tag is reported as a format error.
        if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                    || (xmlReader.LocalName != "SERVICE-NEEDS"))) {
          XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'SERVICE-NEEDS\'.");
        }
        xmlReader.Read();
      }
      if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                  && (xmlReader.LocalName == "VARIATION-POINT"))) {
        this.VariationPoint = new torneTec.DomainClasses.Autosar.V403.VariationPoint();
        this.VariationPoint.ReadFromXml(xmlReader);
        xmlReader.Read();
      }
      // Every optional child has now had its single chance. The only node left should be this
      // element's own end tag, so anything else is reported as an error.
      if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }
    }
  }
}
