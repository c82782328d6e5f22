/*
 * Resolves AUTOSAR model references, walks the model's parent chain, and reads array widths,
 * computation methods, invalid values and initial values during import, reporting problems as
 * submitted messages tied to a DDObject. The TryGetTarget overloads funnel into one generic
 * resolver whose TryGetTargetRaiseErrorMessages argument decides which failures produce a message.
 * The message builders find the nearest referrable ancestor of the failing reference with
 * GetParentReferrableElement and describe the route to it in AUTOSAR XML-style names produced by
 * GetAutosarPath. The value helpers convert numbers with an lsb and offset, and ConstantType
 * classifies constants as Idt, Adt or both; the class keeps no state of its own.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Reflection;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  internal static class AutosarObjectExtensionMethods
  {
    /// <summary>
    /// Returns the object itself if it is a T, otherwise the nearest ancestor that is, or null when
    /// none is found.
    /// </summary>
    internal static T GetParent<T>(this IAutosarObjectBase autosarObject) where T : class
    {
      // The walk stops at an object whose ParentElement is null or is the object itself, so such a
      // topmost object is never tested against T and never returned.
      while (autosarObject != null && autosarObject.ParentElement != null && !ReferenceEquals(autosarObject, autosarObject.ParentElement))
      {
        T ret = autosarObject as T;

        if (ret != null)
        {
          return ret;
        }

        autosarObject = autosarObject.ParentElement;
      }

      return null;
    }

    /// <summary>
    /// Resolves a data type reference in three stages: generic resolution as a referrable object, a
    /// check that the target is an IAutosarDataType, and a check of the typed Target. Each failing
    /// stage sets the out value to null and returns false; messages follow the same
    /// raiseErrorMessages rule as the generic resolver.
    /// </summary>
    internal static bool TryGetTarget(this AutosarDataTypeObjectRef reference, out IAutosarDataType autosarDataTypeTarget, TryGetTargetRaiseErrorMessages raiseErrorMessages, torneTec.TargetLink.DDAPI.DDObject dsddObject, string dsddUnsetPropertyName)
    {
      AutosarReferrableObject referrableTarget;

      // The generic resolution reports its own missing, invalid or wrong-type messages, with
      // "Type" as the unset property name.
      if (!reference.TryGetTarget(out referrableTarget, raiseErrorMessages, dsddObject, "Type"))
      {
        autosarDataTypeTarget = null;

        return false;
      }

      // A target that resolved but is not a data type gets a wrong-type message naming both
      // accepted data type kinds.
      autosarDataTypeTarget = referrableTarget as IAutosarDataType;

      if (autosarDataTypeTarget == null)
      {
        if (raiseErrorMessages != TryGetTargetRaiseErrorMessages.NotHere)
        {
          DoImportReferenceWrongTypeErrorMessage(reference, dsddObject, "ImplementationDataType or ApplicationDataType", "Type' and 'ApplicationDataTypeRef", string.Empty);
        }

        autosarDataTypeTarget = null;

        return false;
      }

      // The path resolved to a data type, but the reference's typed Target is still null, so the
      // DEST value is reported as not matching the target.
      if (reference.Target == null)
      {
        if (raiseErrorMessages != TryGetTargetRaiseErrorMessages.NotHere)
        {
          // The Dest enum name is shown in AUTOSAR spelling, so a member named A_B is reported as
          // "DEST=A-B".
          string typeName = "DEST=" + reference.Dest.ToString().Replace('_', '-');

          DoImportReferenceWrongDestErrorMessage(reference, dsddObject, typeName, "Type", string.Empty);
        }

        autosarDataTypeTarget = null;

        return false;
      }

      return true;
    }

    /// <summary>
    /// Uses WhenReferenceInvalid, so a null reference or an empty path fails silently, while a
    /// dangling or wrongly typed reference is reported.
    /// </summary>
    internal static bool TryGetTarget<T>(this AutosarObjectRef reference, out T targetObject, DDAPI.DDObject dsddObject, string propertyName, string elementPath) where T : AutosarObject
    {
      return reference.TryGetTarget<T>(out targetObject, TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, dsddObject, propertyName, elementPath);
    }

    internal static bool TryGetTarget<T>(this AutosarObjectRef reference, out T targetObject, TryGetTargetRaiseErrorMessages raiseErrorMessages, torneTec.TargetLink.DDAPI.DDObject dsddObject, string dsddUnsetPropertyName) where T : AutosarObject
    {
      return reference.TryGetTarget(out targetObject, raiseErrorMessages, dsddObject, dsddUnsetPropertyName, null);
    }

    /// <summary>
    /// Central resolver: a null reference or an empty TargetPath is reported only with
    /// WhenTargetMissing; a target of the wrong type or a path that resolves to nothing is reported
    /// unless NotHere is given. On every failure the out value is null and the result is false.
    /// </summary>
    internal static bool TryGetTarget<T>(this AutosarObjectRef reference, out T targetObject, TryGetTargetRaiseErrorMessages raiseErrorMessages, torneTec.TargetLink.DDAPI.DDObject dsddObject, string dsddUnsetPropertyName, string autosarTestingElementRelativePath) where T : AutosarObject
    {
      // With a null reference the message builder finds no parent element and falls back to
      // dsddObject.Name, so dsddObject must be non-null when WhenTargetMissing is used.
      if (reference == null)
      {
        if (raiseErrorMessages == TryGetTargetRaiseErrorMessages.WhenTargetMissing)
        {
          DoImportMissingAutosarElementPropertyUnsetErrorMessage<T>(reference, dsddObject, dsddUnsetPropertyName, autosarTestingElementRelativePath);
        }

        targetObject = null;

        return false;
      }

      if (string.IsNullOrEmpty(reference.TargetPath))
      {
        if (raiseErrorMessages == TryGetTargetRaiseErrorMessages.WhenTargetMissing)
        {
          DoImportMissingAutosarElementPropertyUnsetErrorMessage<T>(reference, dsddObject, dsddUnsetPropertyName, autosarTestingElementRelativePath);
        }

        targetObject = null;

        return false;
      }

      // The target resolved; the cast to T decides between success and a wrong-type report.
      if (reference.TargetAsReferrable != null)
      {
        targetObject = reference.TargetAsReferrable as T;

        // The "as" cast has already left targetObject null here, which is the documented failure
        // value.
        if (targetObject == null)
        {
          if (raiseErrorMessages != TryGetTargetRaiseErrorMessages.NotHere)
          {
            DoImportReferenceWrongTypeErrorMessage<T>(reference, dsddObject, dsddUnsetPropertyName, autosarTestingElementRelativePath);
          }

          return false;
        }

        return true;
      }

      // A non-empty path with no resolved target means the referenced element does not exist in
      // the model.
      if (raiseErrorMessages != TryGetTargetRaiseErrorMessages.NotHere)
      {
        DoImportReferenceInvalidErrorMessage<T>(reference, dsddObject, dsddUnsetPropertyName, autosarTestingElementRelativePath);
      }

      targetObject = null;

      return false;
    }

    /// <summary>
    /// Builds the missing-element message. Names default to dsddObject.Name; when the reference has
    /// a referrable ancestor, its AUTOSAR type name and ShortName are used instead and the missing
    /// element path comes from the caller or, if none is given, from the route between ancestor and
    /// reference.
    /// </summary>
    private static void DoImportMissingAutosarElementPropertyUnsetErrorMessage<T>(AutosarObjectRef reference, torneTec.TargetLink.DDAPI.DDObject dsddObject, string dsddUnsetPropertyName, string autosarMissingElementRelativePath)
    {
      string dsddPropertyOwnerName = dsddObject.Name;
      string autosarParentElementName = dsddObject.Name;
      string autosarParentElementRelativePath = string.Empty;

      IAutosarReferrableObject autosarParentElement = GetParentReferrableElement(reference, out autosarParentElementRelativePath);

      if (autosarParentElement != null)
      {
        autosarParentElementName = GetAutosarPath(autosarParentElement.GetType().Name);
        dsddPropertyOwnerName = autosarParentElement.ShortName;

        // The caller's relative path wins; only an empty one is replaced by the path computed by
        // GetParentReferrableElement.
        if (string.IsNullOrEmpty(autosarMissingElementRelativePath))
        {
          autosarMissingElementRelativePath = GetAutosarPath(autosarParentElementRelativePath);
        }
        else
        {
          autosarMissingElementRelativePath = GetAutosarPath(autosarMissingElementRelativePath);
        }
      }

      string dsddClassName = dsddObject.GetType().Name;

      // Without a property name the message cannot name an unset DDObject property, so the shorter
      // message type is used.
      if (string.IsNullOrEmpty(dsddUnsetPropertyName))
      {
        new ImportMissingAutosarElementErrorMessage(dsddObject, autosarParentElementName, dsddPropertyOwnerName, autosarMissingElementRelativePath).Submit();
      }
      else
      {
        new ImportMissingAutosarElementPropertyUnsetErrorMessage(dsddObject, autosarParentElementName, dsddPropertyOwnerName, autosarMissingElementRelativePath, dsddClassName, dsddUnsetPropertyName).Submit();
      }
    }

    /// <summary>
    /// Reports a resolved target whose runtime type is not T, naming both the actual runtime type
    /// and the expected typeof(T) name.
    /// </summary>
    private static void DoImportReferenceWrongTypeErrorMessage<T>(AutosarObjectRef reference, torneTec.TargetLink.DDAPI.DDObject dsddObject, string dsddUnsetPropertyName, string autosarMissingElementRelativePath)
    {
      string dsddPropertyOwnerName = dsddObject.Name;
      string autosarParentElementRelativePath = string.Empty;
      string autosarParentElementName = dsddObject.Name;
      // Callers reach this only after TargetAsReferrable resolved; with it null, GetType would
      // throw.
      string actualTypeName = reference.TargetAsReferrable.GetType().Name;
      string expectedTypeName = typeof(T).Name;

      IAutosarReferrableObject autosarParentElement = GetParentReferrableElement(reference, out autosarParentElementRelativePath);

      if (autosarParentElement != null)
      {
        if (string.IsNullOrEmpty(autosarMissingElementRelativePath))
        {
          autosarMissingElementRelativePath = GetAutosarPath(autosarParentElement);
        }
        else
        {
          autosarMissingElementRelativePath = GetAutosarPath(autosarMissingElementRelativePath);
        }

        autosarParentElementName = autosarParentElement.ShortName;
      }

      // The submitted message carries the relative path from the reference to its referrable
      // ancestor and the reference's TargetPath.
      if (string.IsNullOrEmpty(dsddUnsetPropertyName))
      {
        new ImportReferenceWrongTypeErrorMessage(dsddObject, autosarParentElementRelativePath, reference.TargetPath, actualTypeName, expectedTypeName).Submit();
      }
      else
      {
        new ImportReferenceWrongTypePropertyUnsetErrorMessage(dsddObject, autosarParentElementRelativePath, reference.TargetPath, dsddUnsetPropertyName, actualTypeName, expectedTypeName).Submit();
      }
    }

    /// <summary>
    /// Reports a reference whose path resolved but whose DEST did not fit; typeNameDestination is
    /// the preformatted "DEST=..." text, and TargetAsReferrable must be non-null.
    /// </summary>
    private static void DoImportReferenceWrongDestErrorMessage(AutosarObjectRef reference, torneTec.TargetLink.DDAPI.DDObject dsddObject, string typeNameDestination, string dsddUnsetPropertyName, string autosarMissingElementRelativePath)
    {
      string dsddPropertyOwnerName = dsddObject.Name;
      string autosarParentElementRelativePath = string.Empty;
      string autosarParentElementName = dsddObject.Name;
      string actualTypeName = reference.TargetAsReferrable.GetType().Name;

      IAutosarReferrableObject autosarParentElement = GetParentReferrableElement(reference, out autosarParentElementRelativePath);

      if (autosarParentElement != null)
      {
        if (string.IsNullOrEmpty(autosarMissingElementRelativePath))
        {
          autosarMissingElementRelativePath = GetAutosarPath(autosarParentElement);
        }
        else
        {
          autosarMissingElementRelativePath = GetAutosarPath(autosarMissingElementRelativePath);
        }

        autosarParentElementName = autosarParentElement.ShortName;
      }

      new torneTec.TargetLink.ARImpExp.Messages.ImportReferenceWrongDestErrorMessage(dsddObject, autosarParentElementRelativePath, reference.TargetPath, dsddUnsetPropertyName, actualTypeName, typeNameDestination).Submit();
    }

    /// <summary>
    /// Same wrong-type report as the generic version, but the expected type is given as text, so a
    /// description of several accepted types can be shown.
    /// </summary>
    private static void DoImportReferenceWrongTypeErrorMessage(AutosarObjectRef reference, torneTec.TargetLink.DDAPI.DDObject dsddObject, string typeNameDestination, string dsddUnsetPropertyName, string autosarMissingElementRelativePath)
    {
      string dsddPropertyOwnerName = dsddObject.Name;
      string autosarParentElementRelativePath = string.Empty;
      string autosarParentElementName = dsddObject.Name;
      string actualTypeName = reference.TargetAsReferrable.GetType().Name;

      IAutosarReferrableObject autosarParentElement = GetParentReferrableElement(reference, out autosarParentElementRelativePath);

      if (autosarParentElement != null)
      {
        if (string.IsNullOrEmpty(autosarMissingElementRelativePath))
        {
          autosarMissingElementRelativePath = GetAutosarPath(autosarParentElement);
        }
        else
        {
          autosarMissingElementRelativePath = GetAutosarPath(autosarMissingElementRelativePath);
        }

        autosarParentElementName = autosarParentElement.ShortName;
      }

      if (string.IsNullOrEmpty(dsddUnsetPropertyName))
      {
        new ImportReferenceWrongTypeErrorMessage(dsddObject, autosarParentElementRelativePath, reference.TargetPath, actualTypeName, typeNameDestination).Submit();
      }
      else
      {
        new ImportReferenceWrongTypePropertyUnsetErrorMessage(dsddObject, autosarParentElementRelativePath, reference.TargetPath, dsddUnsetPropertyName, actualTypeName, typeNameDestination).Submit();
      }
    }

    /// <summary>
    /// Reports a TargetPath that resolved to nothing. The message type is picked from whether a
    /// DDObject is available and whether a property name is given, giving four combinations.
    /// </summary>
    private static void DoImportReferenceInvalidErrorMessage<T>(AutosarObjectRef reference, torneTec.TargetLink.DDAPI.DDObject dsddObject, string dsddUnsetPropertyName, string autosarMissingElementRelativePath)
    {
      string autosarParentElementRelativePath = string.Empty;

      IAutosarReferrableObject autosarParentElement = GetParentReferrableElement(reference, out autosarParentElementRelativePath);

      // Unlike the other builders this one accepts a null dsddObject and uses the message
      // constructors without one.
      if (dsddObject == null)
      {
        if (string.IsNullOrEmpty(dsddUnsetPropertyName))
        {
          new ImportReferenceInvalidErrorMessage(autosarParentElementRelativePath, reference.TargetPath).Submit();

          return;
        }

        new ImportReferenceInvalidPropertyUnsetErrorMessage(autosarParentElementRelativePath, reference.TargetPath, dsddUnsetPropertyName).Submit();
      }
      else
      {
        if (string.IsNullOrEmpty(dsddUnsetPropertyName))
        {
          new ImportReferenceInvalidErrorMessage(dsddObject, autosarParentElementRelativePath, reference.TargetPath).Submit();

          return;
        }

        new ImportReferenceInvalidPropertyUnsetErrorMessage(dsddObject, autosarParentElementRelativePath, reference.TargetPath, dsddUnsetPropertyName).Submit();
      }
    }

    /// <summary>
    /// Builds a slash-separated AUTOSAR-style path from autosarElement up to, but not including,
    /// its nearest referrable ancestor, optionally followed by additionalElementName. For example,
    /// with item X of type Foo at position 2 in a collection held in property Elements of
    /// referrable R, the steps give "FOO[2]" and then "ELEMENTS", so the result is
    /// "ELEMENTS/FOO[2]".
    /// </summary>
    internal static string GetRelativePathToParentReferrableElement(IAutosarObjectBase autosarElement, string additionalElementName)
    {
      // With no element, only the converted extra name, or an empty string, is returned.
      if (autosarElement == null)
      {
        if (!string.IsNullOrEmpty(additionalElementName))
        {
          return GetAutosarPath(additionalElementName);
        }

        return string.Empty;
      }

      string autosarRelativePath = string.Empty;
      IAutosarReferrableObject autosarReferrableElement = null;

      // The loop ends when the parent is null, when the parent is its own parent, or when the
      // parent is referrable; the referrable ancestor itself adds no segment.
      do
      {
        // The segment defaults to the element's runtime type name and is replaced below by the
        // name of the property holding it, when the parent is not a collection.
        string autosarElementPath = GetAutosarPath(autosarElement); // in case the object itxself is not a collection but contained in a collection.

        if (autosarElement.ParentElement != null)
        {
          // check whether we have a collection and add the child index r.e. its position and its container name
          List<IAutosarObjectBase> autosarCollection = autosarElement.ParentElement as List<IAutosarObjectBase>;

          // Inside a collection the element's name stays its type name, with the position added
          // below; the collection itself gets its property name on the next step.
          if (autosarCollection == null)
          {
            // ADT: SW.-DATA-DEF-PROPS/SwDataDefPropsConditional/CompuMethod with children CompuContents
            // IDT: COMPU-METHODS.../COMPU-METHOD.../COMPU-CONTENT.../COMPU-INVERSE-VALUE
            PropertyInfo[] properties = autosarElement.ParentElement.GetType().GetProperties();
            foreach (PropertyInfo item in properties)
            {
              // Some property getters throw when called this way, for example indexers invoked
              // with no index, so such properties are skipped and the search continues.
              try
              {
                if (ReferenceEquals(item.GetValue(autosarElement.ParentElement, null), autosarElement))
                {
                  autosarElementPath = GetAutosarPath(item.Name);

                  break;
                }
              }
              catch
              { }
            }
          }
        }

        IAutosarObjectBase originalAutosarElement = autosarElement;

        autosarElement = originalAutosarElement.ParentElement;

        List<IAutosarObjectBase> autosarElementList = autosarElement as List<IAutosarObjectBase>;

        // The position is 1-based: the counter is raised before the comparison, so the first item
        // gives "[1]".
        if (autosarElementList != null)
        {
          int itemCounter = 0;

          foreach (IAutosarObjectBase item in autosarElementList)
          {
            itemCounter++;

            if (ReferenceEquals(item, originalAutosarElement))
            {
              break;
            }
          }

          autosarElementPath += "[" + itemCounter.ToString() + "]";
        }

        // Segments are prepended because the walk goes from child to ancestor; the trailing slash
        // left by the first step is trimmed after the loop.
        autosarRelativePath = autosarElementPath + "/" + autosarRelativePath;
        autosarReferrableElement = autosarElement as IAutosarReferrableObject;
      }
      while (autosarElement != null && !ReferenceEquals(autosarElement, autosarElement.ParentElement) && autosarReferrableElement == null);

      autosarRelativePath = autosarRelativePath.Trim(new char[] { '/' });

      if (!string.IsNullOrEmpty(additionalElementName))
      {
        return GetAutosarPath(autosarRelativePath) + "/" + GetAutosarPath(additionalElementName);
      }

      return GetAutosarPath(autosarRelativePath);
    }

    /// <summary>
    /// Walks from the reference up its parent chain and returns the nearest referrable ancestor, or
    /// null if the walk ends without one; autosarRelativePath receives the route from that ancestor
    /// down to the reference, built the same way as in GetRelativePathToParentReferrableElement.
    /// </summary>
    internal static IAutosarReferrableObject GetParentReferrableElement(AutosarObjectRef reference, out string autosarRelativePath)
    {
      if (reference == null)
      {
        autosarRelativePath = string.Empty;

        return null;
      }

      string autosarRelativePath2 = string.Empty;
      // The walk starts at the reference, but only parents are tested, so the reference itself is
      // never returned even if it is referrable.
      IAutosarObjectBase autosarElement = (IAutosarObjectBase)reference;
      IAutosarReferrableObject autosarReferrableElement = null;

      do
      {
        string autosarElementPath = GetAutosarPath(autosarElement); // in case the object itxself is not a collection but contained in a collection.

        if (autosarElement.ParentElement != null)
        {
          // check whether we have a collection and add the child index r.e. its position and its container name
          List<IAutosarObjectBase> autosarCollection = autosarElement.ParentElement as List<IAutosarObjectBase>;

          if (autosarCollection == null)
          {
            // ADT: SW.-DATA-DEF-PROPS/SwDataDefPropsConditional/CompuMethod with children CompuContents
            // IDT: COMPU-METHODS.../COMPU-METHOD.../COMPU-CONTENT.../COMPU-INVERSE-VALUE
            PropertyInfo[] properties = autosarElement.ParentElement.GetType().GetProperties();
            foreach (PropertyInfo item in properties)
            {
              try
              {
                if (ReferenceEquals(item.GetValue(autosarElement.ParentElement, null), autosarElement))
                {
                  autosarElementPath = GetAutosarPath(item.Name);

                  break;
                }
              }
              catch
              { }
            }
          }
        }

        IAutosarObjectBase originalAutosarElement = autosarElement;

        autosarElement = originalAutosarElement.ParentElement;

        List<IAutosarObjectBase> autosarElementList = autosarElement as List<IAutosarObjectBase>;

        if (autosarElementList != null)
        {
          int itemCounter = 0;

          foreach (IAutosarObjectBase item in autosarElementList)
          {
            itemCounter++;

            if (ReferenceEquals(item, originalAutosarElement))
            {
              break;
            }
          }

          autosarElementPath += "[" + itemCounter.ToString() + "]";
        }

        autosarRelativePath2 = autosarElementPath + "/" + autosarRelativePath2;
        autosarReferrableElement = autosarElement as IAutosarReferrableObject;
      }
      while (autosarElement != null && !ReferenceEquals(autosarElement, autosarElement.ParentElement) && autosarReferrableElement == null);

      // With no referrable ancestor the path still holds every segment collected before the walk
      // stopped.
      autosarRelativePath = GetAutosarPath(autosarRelativePath2.Trim(new char[] { '/' }));

      return autosarReferrableElement;
    }

    /// <summary>
    /// Uses the runtime type name; autosarElement must be non-null.
    /// </summary>
    internal static string GetAutosarPath(IAutosarObjectBase autosarElement)
    {
      return GetAutosarPath(autosarElement.GetType().Name);
    }

    /// <summary>
    /// Turns a .NET-style name into AUTOSAR XML spelling: a hyphen before each capital, all upper
    /// case, then fixed renames. For "SwDataDefProps/CompuMethod" this gives
    /// "-Sw-Data-Def-Props/-Compu-Method", then "SW-DATA-DEF-PROPS/COMPU-METHOD". The path must not
    /// be null.
    /// </summary>
    internal static string GetAutosarPath(string path)
    {
      // A hyphen shows the text is already in AUTOSAR spelling, so converting again is a no-op.
      if (path.Contains("-"))
      {
        return path;
      }

      bool hasLowerCase = false;
      StringBuilder sb = new StringBuilder();

      foreach (char c in path.ToCharArray())
      {
        if (char.IsLower(c))
        {
          hasLowerCase = true;
        }

        if (char.IsUpper(c))
        {
          sb.Append("-");
        }

        sb.Append(c);
      }

      // Text with no lower-case letter, such as an already converted path like "ELEMENTS/FOO[2]",
      // is returned as is; digits and brackets count as neither case.
      if (!hasLowerCase)
      {
        return path;
      }

      // Trimming removes the hyphen placed before the leading capital.
      string autosarPath = sb.ToString().ToUpperInvariant().Trim(new char[] { '-' });

      // A capital right after a separator got a hyphen that must go; "_" and "." are also turned
      // into "/" here.
      autosarPath = autosarPath.Replace("/-", "/");
      autosarPath = autosarPath.Replace("_-", "/");
      autosarPath = autosarPath.Replace(".-", "/");

      // Removes these type-name suffixes so that, for example, a name ending in "Object" maps to
      // the bare element name.
      autosarPath = autosarPath.Replace("-OBJECT", string.Empty);
      autosarPath = autosarPath.Replace("-DECLARATION", string.Empty);

      // A collection type name becomes the plural, e.g. "SwDataDefPropsConditionalCollection"
      // becomes "SW-DATA-DEF-PROPS-CONDITIONALS" and then, by the rename below,
      // "SW-DATA-DEF-PROPS-VARIANTS".
      autosarPath = autosarPath.Replace("-COLLECTION", "S");
      // A name already ending in "S" before "Collection" gets a doubled S from the rule above;
      // this undoes it for COM-SPECS.
      autosarPath = autosarPath.Replace("COM-SPECSS", "COM-SPECS");
      autosarPath = autosarPath.Replace("MODE-GROUP-PROTOTYPE-REF", "MODE-GROUP-REF");
      // Maps type names to the XML tag names, so "AutosarDataTypeRef" ends as "TYPE-TREF".
      autosarPath = autosarPath.Replace("AUTOSAR-DATA-TYPE-REF", "TYPE-TREF");
      autosarPath = autosarPath.Replace("SW-DATA-DEF-PROPS-CONDITIONALS", "SW-DATA-DEF-PROPS-VARIANTS");

      return autosarPath;
    }

    /// <summary>
    /// Reads the invalid value only when it is a NumericalValueSpecification with non-empty text.
    /// Another kind of value, or an empty one, gets a warning; in every failing case the result is
    /// false with invalidValue 0.0.
    /// </summary>
    internal static bool TryGetInvalidValue(this SwDataDefPropsConditional autosarSwDataDefPropsConditional, out double invalidValue, DDAPI.DDObject dsddObject, string shortName)
    {
      if (autosarSwDataDefPropsConditional.InvalidValue != null)
      {
        NumericalValueSpecification numericalValueSpec = autosarSwDataDefPropsConditional.InvalidValue as NumericalValueSpecification;

        // A null InvalidValue skips this whole block and returns false with no warning.
        if (numericalValueSpec == null || numericalValueSpec.Value == null || string.IsNullOrEmpty(numericalValueSpec.Value.Value))
        {
          new ImportAdtInvalidValueWarningMessage(dsddObject, shortName).Submit();
        }
        else
        {
          if (ImportTransformation.DoubleTryParse(dsddObject, "InvalidValue", "INVALID-VALUE/NUMERICAL-VALUE-SPECIFICATION/VALUE", numericalValueSpec.Value.Value, out invalidValue, false))
          {
            return true;
          }
        }
      }

      // Also reached when DoubleTryParse fails, so the out value is reset to 0.0 after the failed
      // parse.
      invalidValue = 0.0;

      return false;
    }

    /// <summary>
    /// Only the first entry of SwDataDefPropsVariants is looked at; any missing link in the chain
    /// gives null without a message.
    /// </summary>
    internal static CompuMethod GetCompuMethod(this IAutosarDataType autosarDataType, torneTec.TargetLink.DDAPI.DDObject dsddObject, string dsddUnsetPropertyName)
    {
      if (autosarDataType.SwDataDefProps == null || autosarDataType.SwDataDefProps.SwDataDefPropsVariants == null || autosarDataType.SwDataDefProps.SwDataDefPropsVariants.Count < 1 || autosarDataType.SwDataDefProps.SwDataDefPropsVariants[0] == null || autosarDataType.SwDataDefProps.SwDataDefPropsVariants[0].CompuMethodRef == null)
      {
        return null;
      }

      CompuMethod compuMethod;

      // WhenReferenceInvalid means an empty CompuMethodRef path stays silent, while a dangling or
      // non-CompuMethod target is reported; either way compuMethod is null.
      autosarDataType.SwDataDefProps.SwDataDefPropsVariants[0].CompuMethodRef.TryGetTarget(out compuMethod, TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, dsddObject, dsddUnsetPropertyName);

      return compuMethod;
    }

    /// <summary>
    /// Collects array dimensions from the outermost inward by recursing into element types that are
    /// themselves application arrays. A dimension of 4 holding an array of 3 gives [4, 3]; a
    /// dimension of 1 holding an array of 5 gives [5]. Element, MaxNumberOfElements and TypeTref
    /// must be non-null.
    /// </summary>
    internal static uint[] GetWidths(this ApplicationArrayDataType autosarApplicationArrayDataType)
    {
      List<uint> widths = new List<uint>();

      if (autosarApplicationArrayDataType.Category == "ARRAY")
      {
        int atp;

        // Sizes of 1, non-positive or non-numeric text add no dimension, but recursion still
        // continues.
        if (int.TryParse(autosarApplicationArrayDataType.Element.MaxNumberOfElements.Value, out atp) && atp > 1)
        {
          widths.Add((uint)atp);
        }

        if (autosarApplicationArrayDataType.Element.TypeTref.TargetAsApplicationArrayDataType != null)
        {
          widths.AddRange(autosarApplicationArrayDataType.Element.TypeTref.TargetAsApplicationArrayDataType.GetWidths());
        }
      }

      return widths.ToArray();
    }

    /// <summary>
    /// Same dimension walk for implementation types, using only the first sub-element's ArraySize
    /// and the BaseTypeRef of its first variant; these must all exist when the category is "ARRAY".
    /// </summary>
    internal static uint[] GetWidths(this ImplementationDataType autosarImplementationDataType)
    {
      List<uint> widths = new List<uint>();

      if (autosarImplementationDataType.Category == "ARRAY")
      {
        int atp;

        if (int.TryParse(autosarImplementationDataType.SubElements[0].ArraySize.Value, out atp) && atp > 1)
        {
          widths.Add((uint)atp);
        }

        // Recursion happens only when the base type target is again an ImplementationDataType;
        // other targets end the walk.
        if (autosarImplementationDataType.SubElements[0].SwDataDefProps.SwDataDefPropsVariants[0].BaseTypeRef.Target != null)
        {
          ImplementationDataType atpImplementationDataType = autosarImplementationDataType.SubElements[0].SwDataDefProps.SwDataDefPropsVariants[0].BaseTypeRef.TargetAsReferrable as ImplementationDataType;

          if (atpImplementationDataType != null)
          {
            widths.AddRange(atpImplementationDataType.GetWidths());
          }
        }
      }

      return widths.ToArray();
    }

    /// <summary>
    /// Finds the PortApiOption of the first internal behavior of the enclosing atomic software
    /// component whose PortRef targets this very port object; null when there is no component, no
    /// behavior or no matching option.
    /// </summary>
    internal static PortApiOption GetPortApiOption(this IPortPrototype autosarIPortPrototype)
    {
      IAutosarObjectBase autosarPortPrototype = autosarIPortPrototype;

      if (autosarPortPrototype == null)
      {
        return null;
      }

      // GetParent checks the port first and then its ancestors until it meets an
      // IAtomicSwComponentType.
      IAtomicSwComponentType autosarSwComponentType = autosarPortPrototype.GetParent<IAtomicSwComponentType>();

      if (autosarSwComponentType == null || autosarSwComponentType.InternalBehaviors.Count < 1)
      {
        return null;
      }

      // Matching is by object identity of the resolved target, not by name or path.
      foreach (PortApiOption item in autosarSwComponentType.InternalBehaviors[0].PortApiOptions)
      {
        if (ReferenceEquals(item.PortRef.Target, autosarIPortPrototype))
        {
          return item;
        }
      }

      return null;
    }

    /// <summary>
    /// Converts a numerical value from raw to physical form as value * lsb + offset; for "10" with
    /// lsb 0.5 and offset 2 the result is 7. A null specification gives 0.0; a missing value or
    /// unparsable text is reported and gives 0.0.
    /// </summary>
    internal static double Values(this NumericalValueSpecification autosarNumericalValueSpecification, double lsb, double offset)
    {
      if (autosarNumericalValueSpecification == null)
      {
        return 0.0;
      }

      if (autosarNumericalValueSpecification.Value == null || autosarNumericalValueSpecification.Value.Value == null)
      {
        new ImportMissingAutosarElementErrorMessage("NumericalValueSpecification", string.Empty, "NUMERICAL-VALUE-SPECIFICATION/VALUE/VALUE").Submit();

        return 0.0;
      }

      bool booleanValue;
      // Boolean text, in any letter case, maps to 1.0 or 0.0 and is not scaled by lsb or offset.
      if (bool.TryParse(autosarNumericalValueSpecification.Value.Value, out booleanValue))
      {
        if (booleanValue)
        {
          return 1.0;
        }

        return 0.0;
      }

      double doubleValue;
      // Parsed with the current culture's number format.
      if (double.TryParse(autosarNumericalValueSpecification.Value.Value, out doubleValue))
      {
        return (doubleValue * lsb) + offset;
      }

      new ImportValueInvalidErrorMessage("NumericalValueSpecification.Value", string.Empty, "double").Submit();

      return 0.0;
    }

    /// <summary>
    /// Flattens the elements of an array specification into doubles: numerical elements give their
    /// scaled value, application elements only their first converted value, and any other element,
    /// such as a nested array, is skipped. An empty or null input gives an empty array.
    /// </summary>
    internal static double[] Values1D(this ArrayValueSpecification autosarArrayValueSpecification, double lsb, double offset)
    {
      if (autosarArrayValueSpecification == null)
      {
        return new double[] { };
      }

      List<double> values = new List<double>();

      foreach (IArrayValueSpecification_Element item in autosarArrayValueSpecification.Elements)
      {
        NumericalValueSpecification autosarNumericalValueSpecification = item as NumericalValueSpecification;

        if (autosarNumericalValueSpecification != null)
        {
          double value = autosarNumericalValueSpecification.Values(lsb, offset);

          values.Add(value);
        }
        else
        {
          ApplicationValueSpecification autosarApplicationValueSpecification = item as ApplicationValueSpecification;

          if (autosarApplicationValueSpecification != null)
          {
            double value = autosarApplicationValueSpecification.Values(lsb, offset);

            values.Add(value);
          }
        }
      }

      if (values.Count > 0)
      {
        return values.ToArray();
      }

      return new double[] { };
    }

    /// <summary>
    /// Builds a matrix from the nested array elements, one row per element via Values1D; elements
    /// that are not arrays are ignored.
    /// </summary>
    internal static double[,] Values2D(this ArrayValueSpecification autosarArrayValueSpecification, double lsb, double offset)
    {
      if (autosarArrayValueSpecification == null)
      {
        return new double[0, 0];
      }

      int secondDimMax = -1;
      List<double[]> tempValues = new List<double[]>();

      foreach (IArrayValueSpecification_Element item in autosarArrayValueSpecification.Elements)
      {
        ArrayValueSpecification autosarArrayValueSpecification2 = item as ArrayValueSpecification;

        if (autosarArrayValueSpecification2 != null)
        {
          double[] values = autosarArrayValueSpecification2.Values1D(lsb, offset);

          // The first row fixes the column count; later rows of another length only produce a
          // trace message.
          if (secondDimMax < 0)
          {
            secondDimMax = values.Length;
          }
          else if (secondDimMax != values.Length)
          {
            Diagnostic.Service.Trace("No consistent length in 2nd Dimension");
          }

          tempValues.Add(values);
        }
      }

      // An empty first row gives a 0x0 result even if later rows have values.
      if (secondDimMax < 1)
      {
        return new double[0, 0];
      }

      double[,] values2 = new double[tempValues.Count, secondDimMax];
      int i = 0;

      foreach (double[] item1 in tempValues)
      {
        for (int j = 0; j < secondDimMax; j++)
        {
          // Shorter rows are padded with the default 0.0 and longer ones are cut, so rows [1,2,3]
          // and [4,5] give a 2x3 matrix whose second row is 4, 5, 0.
          if (j < item1.Length)
          {
            values2[i, j] = item1[j];
          }
        }

        i++;
      }

      return values2;
    }

    /// <summary>
    /// Returns the first converted value, or 0.0 when there is none.
    /// </summary>
    internal static double Values(this ApplicationValueSpecification autosarApplicationValueSpecification, double lsb, double offset)
    {
      double[] values = autosarApplicationValueSpecification.Values1D(lsb, offset);

      if (values != null && values.Length > 0)
      {
        return values[0];
      }

      return 0.0;
    }

    /// <summary>
    /// Converts each physical numerical value back to raw form as (value - offset) / lsb; with lsb
    /// 0.5 and offset 2, the value 7 gives 10. Values that fail to parse are skipped; an lsb of 0
    /// gives infinity or NaN rather than an exception.
    /// </summary>
    internal static double[] Values1D(this ApplicationValueSpecification autosarApplicationValueSpecification, double lsb, double offset)
    {
      if (autosarApplicationValueSpecification == null || autosarApplicationValueSpecification.SwValueCont == null || autosarApplicationValueSpecification.SwValueCont.SwValuesPhys == null || autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems == null || autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.Count < 1)
      {
        return new double[] { };
      }

      List<double> values = new List<double>();

      foreach (NumericalValueObject item in autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.NumericalValueObjects)
      {
        double doubleValue = 0.0;

        if (ImportTransformation.DoubleTryParse(null, "Value", "VALUE", item.Value, out doubleValue, false))
        {
          doubleValue = (doubleValue - offset) / lsb;

          values.Add(doubleValue);
        }
      }

      if (values.Count > 0)
      {
        return values.ToArray();
      }

      return new double[] { };
    }

    /// <summary>
    /// Classifies a constant by its value specification; a constant without one is Undefined.
    /// </summary>
    internal static ConstantTypes ConstantType(this ConstantSpecification autosarConstantSpecification)
    {
      IConstantSpecification_ValueSpec autosarValueSpec = autosarConstantSpecification.ValueSpec;

      if (autosarValueSpec == null)
      {
        return ConstantTypes.Undefined;
      }

      return autosarValueSpec.ConstantType();
    }

    /// <summary>
    /// Numerical values count as Idt, application values as Adt, and array and record values OR
    /// together the types of their members, recursively. An array holding one numerical and one
    /// application value gives 1 | 2, which is Mixed; an empty array or record gives Undefined.
    /// </summary>
    private static ConstantTypes ConstantType(this IConstantSpecification_ValueSpec autosarValueSpec)
    {
      if (autosarValueSpec is NumericalValueSpecification)
      {
        return ConstantTypes.Idt;
      }

      if (autosarValueSpec is ApplicationValueSpecification)
      {
        return ConstantTypes.Adt;
      }

      // Starts at 0 so the OR below only collects flags found among the members.
      ConstantTypes constantTypes = ConstantTypes.Undefined;

      {
        ArrayValueSpecification autosarArrayValueSpecification = autosarValueSpec as ArrayValueSpecification;

        if (autosarArrayValueSpecification != null)
        {
          foreach (IConstantSpecification_ValueSpec item in autosarArrayValueSpecification.Elements)
          {
            constantTypes |= item.ConstantType();
          }

          return constantTypes;
        }
      }

      {
        RecordValueSpecification autosarRecordValueSpecification = autosarValueSpec as RecordValueSpecification;

        if (autosarRecordValueSpecification != null)
        {
          foreach (IConstantSpecification_ValueSpec item in autosarRecordValueSpecification.Fields)
          {
            constantTypes |= item.ConstantType();
          }

          return constantTypes;
        }
      }

      return ConstantTypes.Undefined;
    }

    /// <summary>
    /// Flag values let Idt and Adt be combined with OR; Mixed equals Idt | Adt.
    /// </summary>
    [Flags]
    internal enum ConstantTypes
    {
      Undefined = 0,
      Idt = 1,
      Adt = 2,
      Mixed = 3
    }

    /// <summary>
    /// Chooses which failures TryGetTarget reports: WhenTargetMissing reports all of them,
    /// WhenReferenceInvalid skips null or empty references, and NotHere reports none.
    /// </summary>
    internal enum TryGetTargetRaiseErrorMessages
    {
      WhenTargetMissing = 0,
      WhenReferenceInvalid = 1,
      NotHere = 2
    }
  }
}
