using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using DD = torneTec.TargetLink.DDAPI;

using System;
using System.Text;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
	/// <summary>
	/// Holds all demanded DD objects during the import.
	/// </summary>
	internal partial class ImportDemandingServer
	{
		#region methods for creating and referencing of DD data element DD.ApplicationDataType (AR40X)

		/// <summary>
		/// Creates an application data type.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <param name="parentHandle">
		/// The parent handle.
		/// </param>
		/// <returns>
		/// The created application data type. null if there was an error.
		/// </returns>
		internal DD.ApplicationDataType CreateApplicationDataType(IApplicationRecordDataType srcObj, UInt32 parentHandle)
		{
			UInt16 result = 0;
			DD.ApplicationDataType tmpDDObj = null;
			string name = string.Empty;
			// A null source or an empty short name falls back to a generated name, so every
			// created entry has a non-empty name.
			if (((IAutosarReferrableObject)srcObj) == null || string.IsNullOrEmpty(((IAutosarReferrableObject)srcObj).ShortName))
			{
				// The template receives the source kind and a GUID with hyphens turned into
				// underscores. Each call produces a new name, so importing the same unnamed object
				// again never finds the earlier entry.
				name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ApplicationRecordDataType", System.Guid.NewGuid().ToString().Replace('-', '_'));
			}
			else
			{
				 name = ((IAutosarReferrableObject)srcObj).ShortName;
			}
					
			// The parent is looked up only to read its path. The new entry is still created from
			// the raw parent handle.
			var parentObj = new DD.DDObject(parentHandle);

			StringBuilder strName = new StringBuilder();
			// The full path is the parent path, a slash and the name. For example, parent
			// "/Pool/Types" and name "Speed" give "/Pool/Types/Speed".
			strName.Append(parentObj.Path);
			strName.Append("/");
			strName.Append(name);

			tmpDDObj = new DD.ApplicationDataType();

			#region Check whether the ApplicationDataType does not yet exist or with the same name, but different handle

			// Connecting by path decides which branch runs. The result is 0 for a match of the
			// right kind, "not found" when the path is free, or "IDs different" when the path
			// holds another kind of object.
			result = tmpDDObj.ConnectToDDObject(strName.ToString(), true);

			// Object exists and the object IDs match?
			if (result == 0)
			{
				// Overwrite replaces a matching entry. Any other strategy keeps it as found, and
				// result stays 0, so the kept entry is catalogued.
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the object and create a new one.
					tmpDDObj.Delete();
					// The constructor reports its outcome through result. That value alone decides
					// whether the entry is catalogued or null is returned.
					tmpDDObj = new DD.ApplicationDataType(name, parentHandle, ref result, true);
				}

				// otherwise keep the object
			}
			// Object not found: 
			else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
			{
				// The path is free, so a new entry is created under the parent handle.
				tmpDDObj = new DD.ApplicationDataType(name, parentHandle, ref result, true);

			}
			// Object IDs do not match.
			// Two cases can arise here:
			// - A DD object with the same name already exists, but it has another type
			// - A DD object with a different name but an identical object ID is found
			else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
			{
				// Under Overwrite, an object of another kind at this path is removed so the typed
				// entry can take its place.
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the existing object
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					// A plain DDObject connects to whatever sits at the path. The typed connect
					// failed only because the kind did not match.
					result = tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					// If even the plain connect fails, result keeps that error and the method
					// returns null without deleting anything.
					if (result == 0)
					{
						tmpExistDDObj.Delete();
						tmpDDObj = new DD.ApplicationDataType(name, parentHandle, ref result, true);
					}

				}
				else
				{
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					// This connects only so the message can name the clashing object. The result
					// is ignored because result still holds "IDs different", which leads to a null
					// return.
					tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					// Create a message
					ImportARObjectAndDDObjectDoNotMatchErrorMessage errorMessage;
					errorMessage = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmpExistDDObj, srcObj.ShortName);
					errorMessage.Submit();
				}
			}
			#endregion

			// Any nonzero result gives null and leaves the catalog unchanged. This also covers
			// connect codes that none of the branches above handle.
			if (result != 0)
			{
				tmpDDObj = null;
			}
			else
			{
				// Add to the catalog
				DemandedDDObjects.Add(srcObj, tmpDDObj);
			}

			return tmpDDObj;
		}

		/// <summary>
		/// Gets an application data type.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <returns>
		/// The application data type. null if the object does not exist in the DD.
		/// </returns>
		internal DD.ApplicationDataType GetApplicationDataType(IApplicationRecordDataType srcObj)
		{
			DD.ApplicationDataType ddApplicationDataType = null;
			DD.DDObject ddObject = null;
			// A null source or an uncatalogued source gives null. Only objects that a Create call
			// stored successfully can be found here.
			if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out ddObject))
			{
				// "as" gives null when the catalog holds another kind for this key.
				ddApplicationDataType = ddObject as DD.ApplicationDataType;
			}
			return ddApplicationDataType;
		}

		#endregion 

		#region Methods for creation and referencing of DD basic types DD.Typedef <- ImplementationDataType (AR40X)

		/// <summary>
		/// Creates a typedef.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <param name="parentHandle">
		/// The parent handle.
		/// </param>
		/// <returns>
		/// The created typedef. null if there was an error.
		/// </returns>
		internal DD.Typedef CreateTypedef(IImplementationDataType srcObj, UInt32 parentHandle)
		{
			UInt16 result = 0;
			DD.Typedef tmpDDObj = null;
			string name = string.Empty;
			// Same naming rule as for application data types, with "ImplementationDataType" as the
			// kind label.
			if (((IAutosarReferrableObject)srcObj) == null || string.IsNullOrEmpty(((IAutosarReferrableObject)srcObj).ShortName))
			{
				// A GUID-based name is new on every call, so an existing entry from an earlier
				// import is never reused.
				name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ImplementationDataType", System.Guid.NewGuid().ToString().Replace('-', '_'));
			}
			else
			{
				name = ((IAutosarReferrableObject)srcObj).ShortName;
			}

			var parentObj = new DD.DDObject(parentHandle);

			StringBuilder strName = new StringBuilder();
			// The path is built from the parent path plus "/" plus the name, and it must match the
			// path the DD reports for the entry.
			strName.Append(parentObj.Path);
			strName.Append("/");
			strName.Append(name);

			tmpDDObj = new DD.Typedef();

			#region Check whether the DD basic type does not yet exist or with the same name, but different handle
			// The connect result selects between keep or replace, create, and clash handling.
			result = tmpDDObj.ConnectToDDObject(strName.ToString(), true);

			// Object exists and the object IDs match?
			if (result == 0)
			{
				// Only Overwrite deletes a matching typedef. Otherwise the existing one is
				// returned and catalogued.
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the object and create a new one.
					tmpDDObj.Delete();
					// The recreated typedef's status goes into result, and that status gates the
					// catalog entry.
					tmpDDObj = new DD.Typedef(name, parentHandle, ref result, true);
				}

				// otherwise keep the object
			}
			// Object not found: 
			else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
			{
				tmpDDObj = new DD.Typedef(name, parentHandle, ref result, true);

			}
			// Object IDs do not match.
			// Two cases can arise here:
			// - A DD object with the same name already exists, but it has another type
			// - A DD object with a different name but an identical object ID is found
			else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
			{
				// A clash with another object kind is resolved by deletion only under Overwrite.
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the existing object
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					// The untyped connect reaches the clashing object whatever its kind.
					result = tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					if (result == 0)
					{
						tmpExistDDObj.Delete();
						tmpDDObj = new DD.Typedef(name, parentHandle, ref result, true);
					}

				}
				else
				{
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					// The object is connected only to report it. result still holds the clash
					// code, so null is returned.
					tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					// Create a message
					ImportARObjectAndDDObjectDoNotMatchErrorMessage errorMessage;
					errorMessage = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmpExistDDObj, srcObj.ShortName);
					errorMessage.Submit();
				}
			}
			#endregion

			// A nonzero result from any step means no catalog entry and a null return.
			if (result != 0)
			{
				tmpDDObj = null;
			}
			else
			{
				// Add to the catalog
				DemandedDDObjects.Add(srcObj, tmpDDObj);
			}

			return tmpDDObj;
		}

		/// <summary>
		/// Gets a typedef.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <returns>
		/// The typedef. null if the object does not exist in the DD.
		/// </returns>
		internal DD.Typedef GetTypedef(IImplementationDataType srcObj)
		{
			DD.Typedef ddTypedef = null;
			DD.DDObject ddObject = null;
			// This returns only what CreateTypedef catalogued for this exact source object.
			if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out ddObject))
			{
				// A catalog entry of another DD kind gives null, not an exception.
				ddTypedef = ddObject as DD.Typedef;
			}
			return ddTypedef;
		}
		#endregion

		#region Methods for creation and referencing of DD basic C++ types DD.Typedef <- StdCppImplementationDataType (AR40X)

		/// <summary>
		/// Creates a typedef.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <param name="parentHandle">
		/// The parent handle.
		/// </param>
		/// <returns>
		/// The created typedef. null if there was an error.
		/// </returns>
		internal DD.Typedef CreateTypedef(IStdCppImplementationDataType srcObj, UInt32 parentHandle)
		{
			UInt16 result = 0;
			DD.Typedef tmpDDObj = null;
			string name = string.Empty;
			// Same fallback naming, with "StdCppImplementationDataType" as the kind label.
			if (((IAutosarReferrableObject)srcObj) == null || string.IsNullOrEmpty(((IAutosarReferrableObject)srcObj).ShortName))
			{
				name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "StdCppImplementationDataType", System.Guid.NewGuid().ToString().Replace('-', '_'));
			}
			else
			{
				name = ((IAutosarReferrableObject)srcObj).ShortName;
			}

			var parentObj = new DD.DDObject(parentHandle);

			StringBuilder strName = new StringBuilder();
			strName.Append(parentObj.Path);
			strName.Append("/");
			strName.Append(name);

			tmpDDObj = new DD.Typedef();

			#region Check whether the DD basic type does not yet exist or with the same name, but different handle
			// The same connect-and-branch flow as for implementation data types, producing a
			// DD.Typedef.
			result = tmpDDObj.ConnectToDDObject(strName.ToString(), true);

			// Object exists and the object IDs match?
			if (result == 0)
			{
				// Non-Overwrite strategies keep the existing typedef unchanged.
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the object and create a new one.
					tmpDDObj.Delete();
					tmpDDObj = new DD.Typedef(name, parentHandle, ref result, true);
				}

				// otherwise keep the object
			}
			// Object not found: 
			else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
			{
				tmpDDObj = new DD.Typedef(name, parentHandle, ref result, true);

			}
			// Object IDs do not match.
			// Two cases can arise here:
			// - A DD object with the same name already exists, but it has another type
			// - A DD object with a different name but an identical object ID is found
			else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
			{
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the existing object
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					// A failed untyped connect leaves result nonzero, so nothing is deleted or
					// catalogued.
					result = tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					if (result == 0)
					{
						tmpExistDDObj.Delete();
						tmpDDObj = new DD.Typedef(name, parentHandle, ref result, true);
					}

				}
				else
				{
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					// This is for the message only. The method still returns null in this branch.
					tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					// Create a message
					ImportARObjectAndDDObjectDoNotMatchErrorMessage errorMessage;
					errorMessage = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmpExistDDObj, srcObj.ShortName);
					errorMessage.Submit();
				}
			}
			#endregion

			// Only a zero result puts the typedef into the catalog.
			if (result != 0)
			{
				tmpDDObj = null;
			}
			else
			{
				// Add to the catalog
				DemandedDDObjects.Add(srcObj, tmpDDObj);
			}

			return tmpDDObj;
		}

		/// <summary>
		/// Gets a typedef.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <returns>
		/// The typedef. null if the object does not exist in the DD.
		/// </returns>
		internal DD.Typedef GetTypedef(IStdCppImplementationDataType srcObj)
		{
			DD.Typedef ddTypedef = null;
			DD.DDObject ddObject = null;
			// The lookup goes through the same catalog as CreateTypedef for implementation types.
			// The C++ source object is the key.
			if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out ddObject))
			{
				ddTypedef = ddObject as DD.Typedef;
			}
			return ddTypedef;
		}
		#endregion

		#region methods for generation and referencing of DD AP client-server ports
		#region methods for generation and referencing of DD sender port

		/// <summary>
		/// Creates a sender port.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <param name="parentHandle">
		/// The parent handle.
		/// </param>
		/// <returns>
		/// The created sender port. null if there was an error.
		/// </returns>
		internal DD.SenderPort CreateSenderPort(IPPortPrototype srcObj, UInt32 parentHandle)
		{
			UInt16 result = 0;
			DD.SenderPort tmpDDObj = null;
			string name = string.Empty;
			// Port prototypes without a short name get a generated "PPortPrototype" name.
			if (((IAutosarReferrableObject)srcObj) == null || string.IsNullOrEmpty(((IAutosarReferrableObject)srcObj).ShortName))
			{
				// All port kinds use the same label, so generated names show no difference between
				// sender, server, mode, calibration or NV ports.
				name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PPortPrototype", System.Guid.NewGuid().ToString().Replace('-', '_'));
			}
			else
			{
				name = ((IAutosarReferrableObject)srcObj).ShortName;
			}

			var parentObj = new DD.DDObject(parentHandle);

			var strName = new StringBuilder();
			strName.Append(parentObj.Path);
			strName.Append("/");
			strName.Append(name);

			tmpDDObj = new DD.SenderPort();


			#region Check whether the DD SenderPort does not yet exist or with the same name, but different handle

			// A sender port matches only if the object at the path is a sender port. Any other
			// kind reports "IDs different".
			result = tmpDDObj.ConnectToDDObject(strName.ToString(), true);

			// Object exists and the object IDs match?
			if (result == 0)
			{
				// Overwrite discards a matching sender port and rebuilds it under the same name
				// and parent.
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the object and create a new one.
					tmpDDObj.Delete();
					tmpDDObj = new DD.SenderPort(name, parentHandle, ref result, true);
				}

				// otherwise keep the object
			}
			// Object not found: 
			else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
			{
				tmpDDObj = new DD.SenderPort(name, parentHandle, ref result, true);
			}
			// Object IDs do not match.
			// Two cases can arise here:
			// - A DD object with the same name already exists, but it has another type
			// - A DD object with a different name but an identical object ID is found
			else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
			{
				// Under Overwrite, the object of another kind is deleted before the sender port is
				// created.
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the existing object
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					result = tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					if (result == 0)
					{
						tmpExistDDObj.Delete();
						tmpDDObj = new DD.SenderPort(name, parentHandle, ref result, true);
					}

				}
				else
				{
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					// The clashing object is connected only for the message, and null is returned.
					tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					// Create a message
					var errorMessage = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmpExistDDObj, srcObj.ShortName);
					errorMessage.Submit();
				}
			}
			#endregion


			// Failure anywhere leaves the prototype uncatalogued, so GetSenderPort returns null
			// for it.
			if (result != 0)
			{
				tmpDDObj = null;
			}
			else
			{
				// Add to the catalog
				DemandedDDObjects.Add(srcObj, tmpDDObj);
			}

			return tmpDDObj;
		}

		/// <summary>
		/// Gets a sender port.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <returns>
		/// The sender port. null if the object does not exist in the DD.
		/// </returns>
		internal DD.SenderPort GetSenderPort(IPPortPrototype srcObj)
		{
			DD.SenderPort ddSenderPort = null;
			DD.DDObject ddObject = null;
			if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out ddObject))
			{
				// The same prototype may be catalogued as another port kind, and then this gives
				// null.
				ddSenderPort = ddObject as DD.SenderPort;
			}
			return ddSenderPort;
		}
		#endregion

		#region methods for generation and referencing of DD server port
		/// <summary>
		/// Creates a server port.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <param name="parentHandle">
		/// The parent handle.
		/// </param>
		/// <returns>
		/// The created server port. null if there was an error.
		/// </returns>
		internal DD.ServerPort CreateServerPort(IPPortPrototype srcObj, UInt32 parentHandle)
		{
			UInt16 result = 0;
			DD.ServerPort tmpDDObj = null;
			string name = string.Empty;
			// Same naming fallback as for sender ports.
			if (((IAutosarReferrableObject)srcObj) == null || string.IsNullOrEmpty(((IAutosarReferrableObject)srcObj).ShortName))
			{
				name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PPortPrototype", System.Guid.NewGuid().ToString().Replace('-', '_'));
			}
			else
			{
				name = ((IAutosarReferrableObject)srcObj).ShortName;
			}

			var parentObj = new DD.DDObject(parentHandle);

			var strName = new StringBuilder();
			strName.Append(parentObj.Path);
			strName.Append("/");
			strName.Append(name);

			tmpDDObj = new DD.ServerPort();

			#region Check whether the DD ServerPort does not yet exist or with the same name, but different handle

			// This is a typed connect: a sender or other port at the same path counts as a clash,
			// not a match.
			result = tmpDDObj.ConnectToDDObject(strName.ToString(), true);
			
			if (result == 0)
			{
				// Overwrite rebuilds a matching server port. Other strategies keep it.
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the object and create a new one.
					tmpDDObj.Delete();
					tmpDDObj = new DD.ServerPort(name, parentHandle, ref result, true);
				}

				// otherwise keep the object
			}
			// Object not found: 
			else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
			{
				tmpDDObj = new DD.ServerPort(name, parentHandle, ref result, true);
			}
			// Object IDs do not match.
			// Two cases can arise here:
			// - A DD object with the same name already exists, but it has another type
			// - A DD object with a different name but an identical object ID is found
			else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
			{
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the existing object
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					// The existing object is fetched untyped so that it can be deleted whatever
					// its kind.
					result = tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					if (result == 0)
					{
						tmpExistDDObj.Delete();
						tmpDDObj = new DD.ServerPort(name, parentHandle, ref result, true);
					}

				}
				else
				{
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					// This branch never clears result, so the server port is neither created nor
					// catalogued.
					tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					// Create a message
					var errorMessage = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmpExistDDObj, srcObj.ShortName);
					errorMessage.Submit();
				}
			}
			#endregion

			// Only a zero result records the port for GetServerPort.
			if (result != 0)
			{
				tmpDDObj = null;
			}
			else
			{
				// Add to the catalog
				DemandedDDObjects.Add(srcObj, tmpDDObj);
			}

			return tmpDDObj;
		}

		/// <summary>
		/// Gets a server port.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <returns>
		/// The server port. null if the object does not exist in the DD.
		/// </returns>
		internal DD.ServerPort GetServerPort(IPPortPrototype srcObj)
		{
			DD.ServerPort ddServerPort = null;
			DD.DDObject ddObject = null;
			if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out ddObject))
			{
				// A catalog entry of another port kind for this prototype gives null.
				ddServerPort = ddObject as DD.ServerPort;
			}
			return ddServerPort;
		}
		#endregion
		#endregion

		#region methods for generation and referencing of DD mode sender port

		/// <summary>
		/// Creates a mode sender port.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <param name="parentHandle">
		/// The parent handle.
		/// </param>
		/// <returns>
		/// The created mode sender port. null if there was an error.
		/// </returns>
		internal DD.ModeSenderPort CreateModeSenderPort(IPPortPrototype srcObj, UInt32 parentHandle)
		{
			UInt16 result = 0;
			DD.ModeSenderPort tmpDDObj = null;
			string name = string.Empty;
			// Same naming fallback, with the shared "PPortPrototype" label.
			if (((IAutosarReferrableObject)srcObj) == null || string.IsNullOrEmpty(((IAutosarReferrableObject)srcObj).ShortName))
			{
				name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PPortPrototype", System.Guid.NewGuid().ToString().Replace('-', '_'));
			}
			else
			{
				name = ((IAutosarReferrableObject)srcObj).ShortName;
			}

			var parentObj = new DD.DDObject(parentHandle);

			var strName = new StringBuilder();
			strName.Append(parentObj.Path);
			strName.Append("/");
			strName.Append(name);

			tmpDDObj = new DD.ModeSenderPort();


			#region Check whether the DD ModeSenderPort does not yet exist or with the same name, but different handle

			// A mode sender port must match by kind, so a plain sender port at this path counts as
			// a clash.
			result = tmpDDObj.ConnectToDDObject(strName.ToString(), true);

			// Object exists and the object IDs match?
			if (result == 0)
			{
				// Other strategies keep the existing mode sender port.
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the object and create a new one.
					tmpDDObj.Delete();
					tmpDDObj = new DD.ModeSenderPort(name, parentHandle, ref result, true);

				}

				// otherwise keep the object
			}
			// Object not found: 
			else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
			{
				tmpDDObj = new DD.ModeSenderPort(name, parentHandle, ref result, true);
			}
			// Object IDs do not match.
			// Two cases can arise here:
			// - A DD object with the same name already exists, but it has another type
			// - A DD object with a different name but an identical object ID is found
			else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
			{
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the existing object
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					// If the untyped connect fails, the clash stays unresolved and null is
					// returned.
					result = tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					if (result == 0)
					{
						tmpExistDDObj.Delete();
						tmpDDObj = new DD.ModeSenderPort(name, parentHandle, ref result, true);
					}

				}
				else
				{
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					// This is used only to name the clashing object in the message.
					tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					// Create a message
					var errorMessage = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmpExistDDObj, srcObj.ShortName);
					errorMessage.Submit();
				}
			}
			#endregion


			// A nonzero result prevents the catalog entry.
			if (result != 0)
			{
				tmpDDObj = null;
			}
			else
			{
				// Add to the catalog
				DemandedDDObjects.Add(srcObj, tmpDDObj);
			}

			return tmpDDObj;
		}

		/// <summary>
		/// Gets a mode sender port.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <returns>
		/// The mode sender port. null if the object does not exist in the DD.
		/// </returns>
		internal DD.ModeSenderPort GetModeSenderPort(IPPortPrototype srcObj)
		{
			DD.ModeSenderPort ddModeSenderPort = null;
			DD.DDObject ddObject = null;
			if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out ddObject))
			{
				// A catalog entry of another kind for the prototype gives null here.
				ddModeSenderPort = ddObject as DD.ModeSenderPort;
			}
			return ddModeSenderPort;
		}

		#endregion

		#region methods for generation and referencing of DD provide calibration parameter port
		/// <summary>
		/// Creates a provide calibration parameter port.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <param name="parentHandle">
		/// The parent handle.
		/// </param>
		/// <returns>
		/// The created provide calibration parameter port. null if there was an error.
		/// </returns>
		internal DD.ProvideCalPrmPort CreateProvideCalPrmPort(IPPortPrototype srcObj, UInt32 parentHandle)
		{
			UInt16 result = 0;
			DD.ProvideCalPrmPort tmpDDObj = null;
			string name = string.Empty;
			// Same naming fallback for calibration parameter ports.
			if (((IAutosarReferrableObject)srcObj) == null || string.IsNullOrEmpty(((IAutosarReferrableObject)srcObj).ShortName))
			{
				name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PPortPrototype", System.Guid.NewGuid().ToString().Replace('-', '_'));
			}
			else
			{
				name = ((IAutosarReferrableObject)srcObj).ShortName;
			}

			var parentObj = new DD.DDObject(parentHandle);

			var strName = new StringBuilder();
			strName.Append(parentObj.Path);
			strName.Append("/");
			strName.Append(name);

			tmpDDObj = new DD.ProvideCalPrmPort();

			#region Check whether the DD ProvideCalPrmPort does not yet exist or with the same name, but different handle

			// Matching is by path and kind. Another port kind at the path counts as a clash.
			result = tmpDDObj.ConnectToDDObject(strName.ToString(), true);

			// Object exists and the object IDs match?
			if (result == 0)
			{
				// Overwrite deletes and recreates. Other strategies reuse the found port.
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the object and create a new one.
					tmpDDObj.Delete();
					tmpDDObj = new DD.ProvideCalPrmPort(name, parentHandle, ref result, true);
				}

				// otherwise keep the object
			}
			// Object not found: 
			else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
			{
				tmpDDObj = new DD.ProvideCalPrmPort(name, parentHandle, ref result, true);
			}
			// Object IDs do not match.
			// Two cases can arise here:
			// - A DD object with the same name already exists, but it has another type
			// - A DD object with a different name but an identical object ID is found
			else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
			{
				if (ImportStrategy == ImportStrategyOption.Overwrite)
				{
					// Delete the existing object
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					// An untyped connect is used so the object of another kind can be deleted.
					result = tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					if (result == 0)
					{
						tmpExistDDObj.Delete();
						tmpDDObj = new DD.ProvideCalPrmPort(name, parentHandle, ref result, true);
					}

				}
				else
				{
					DD.DDObject tmpExistDDObj = new DD.DDObject();
					// The clash is only reported. The method returns null in this branch.
					tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
					// Create a message
					var errorMessage = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmpExistDDObj, srcObj.ShortName);
					errorMessage.Submit();
				}
			}
			#endregion


			// Catalogued only when every step ended with 0.
			if (result != 0)
			{
				tmpDDObj = null;
			}
			else
			{
				// Add to the catalog
				DemandedDDObjects.Add(srcObj, tmpDDObj);
			}

			return tmpDDObj;
		}

		/// <summary>
		/// Gets a provide calibration parameter port.
		/// </summary>
		/// <param name="srcObj">
		/// The source object.
		/// </param>
		/// <returns>
		/// The provide calibration parameter port. null if the object does not exist in the DD.
		/// </returns>
		internal DD.ProvideCalPrmPort GetProvideCalPrmPort(IPPortPrototype srcObj)
		{
			DD.ProvideCalPrmPort ddProvideCalPrmPort = null;
			DD.DDObject ddObject = null;
			if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out ddObject))
			{
				// A catalog entry of another port kind gives null.
				ddProvideCalPrmPort = ddObject as DD.ProvideCalPrmPort;
			}
			return ddProvideCalPrmPort;
		}
		#endregion

        #region methods for generation and referencing of DD NV sender port

        /// <summary>
        /// Creates a NV sender port.
        /// </summary>
        /// <param name="srcObj">
        /// The source object.
        /// </param>
        /// <param name="parentHandle">
        /// The parent handle.
        /// </param>
        /// <returns>
        /// The created NV sender port. null if there was an error.
        /// </returns>
        internal DD.NvSenderPort CreateNvSenderPort(IPPortPrototype srcObj, UInt32 parentHandle)
        {
            UInt16 result = 0;
            DD.NvSenderPort tmpDDObj = null;
            string name = string.Empty;
            // Same naming fallback for NV sender ports.
            if (((IAutosarReferrableObject)srcObj) == null || string.IsNullOrEmpty(((IAutosarReferrableObject)srcObj).ShortName))
            {
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PPortPrototype", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = ((IAutosarReferrableObject)srcObj).ShortName;
            }

            var parentObj = new DD.DDObject(parentHandle);

            var strName = new StringBuilder();
            strName.Append(parentObj.Path);
            strName.Append("/");
            strName.Append(name);

            tmpDDObj = new DD.NvSenderPort();

            #region Check whether the DD NvSenderPort does not yet exist or with the same name, but different handle

            // The typed connect decides between reuse, creation and clash handling.
            result = tmpDDObj.ConnectToDDObject(strName.ToString(), true);

            // Object exists and the object IDs match?
            if (result == 0)
            {
                // Other strategies keep the existing NV sender port.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Delete the object and create a new one.
                    tmpDDObj.Delete();
                    tmpDDObj = new DD.NvSenderPort(name, parentHandle, ref result, true);
                }

                // otherwise keep the object
            }
            // Object not found: 
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                tmpDDObj = new DD.NvSenderPort(name, parentHandle, ref result, true);
            }
            // Object IDs do not match.
            // Two cases can arise here:
            // - A DD object with the same name already exists, but it has another type
            // - A DD object with a different name but an identical object ID is found
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Delete the existing object
                    DD.DDObject tmpExistDDObj = new DD.DDObject();
                    // The existing object is reached untyped so that it can be removed.
                    result = tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
                    if (result == 0)
                    {
                        tmpExistDDObj.Delete();
                        tmpDDObj = new DD.NvSenderPort(name, parentHandle, ref result, true);
                    }

                }
                else
                {
                    DD.DDObject tmpExistDDObj = new DD.DDObject();
                    // This is for the message only, and null follows.
                    tmpExistDDObj.ConnectToDDObject(strName.ToString(), true);
                    // Create a message
                    var errorMessage = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmpExistDDObj, srcObj.ShortName);
                    errorMessage.Submit();
                }
            }
            #endregion


            // Any failure code leaves the port out of the catalog.
            if (result != 0)
            {
                tmpDDObj = null;
            }
            else
            {
                // Add to the catalog
                DemandedDDObjects.Add(srcObj, tmpDDObj);
            }

            return tmpDDObj;
        }

        /// <summary>
        /// Gets a NV sender port.
        /// </summary>
        /// <param name="srcObj">
        /// The source object.
        /// </param>
        /// <returns>
        /// The NV sender port. null if the object does not exist in the DD.
        /// </returns>
        internal DD.NvSenderPort GetNvSenderPort(IPPortPrototype srcObj)
        {
            DD.NvSenderPort ddNvSenderPort = null;
            DD.DDObject ddObject = null;
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out ddObject))
            {
                // A catalog entry of another kind for this prototype gives null.
                ddNvSenderPort = ddObject as DD.NvSenderPort;
            }
            return ddNvSenderPort;
        }
        #endregion

    }
}
