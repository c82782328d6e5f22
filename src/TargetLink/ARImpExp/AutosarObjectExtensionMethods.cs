/*
 * Extension and helper methods for an AUTOSAR import and export. They resolve references between
 * AUTOSAR objects, turn AUTOSAR value specifications into scaled double scalars, vectors and
 * matrices for data dictionary objects, and build upper-case hyphenated element paths for
 * messages. They also read and write the AUTOSAR XML file with an optional XSLT step, and get or
 * set the text of mixed-content values. Import problems are not thrown: they are reported by
 * building a message object and calling Submit, after which most methods return false, null, 0.0
 * or an empty array. The value readers call each other recursively: arrays are read row by row
 * through Values1D, constant references are followed to their target's value specification, and
 * rule-based values are padded to the first width of the data dictionary object.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using ARVersion = torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;

namespace torneTec.TargetLink.ARImpExp
{
    /// <summary>
    /// All members are static extension or helper methods with no fields, so nothing is shared or
    /// cached between calls; the two nested enums configure reference resolution and classify
    /// constants.
    /// </summary>
    internal static class AutosarObjectExtensionMethods
    {
        /// <summary>
        /// Walks up ParentElement links and returns the first object that is a T. The start object
        /// itself is tested first, so a T passed in is returned unchanged.
        /// </summary>
        internal static T GetParent<T>(this IAutosarObjectBase autosarObject) where T : class
        {
            // The loop stops at null or at an object that is its own parent. An object is tested
            // only while it still has a parent, so a T at the root (no parent, or a self-parent)
            // is never returned, and the result is then null.
            while ((autosarObject != null) && (autosarObject.ParentElement != null) && (autosarObject != autosarObject.ParentElement))
            {
                T parent = autosarObject as T;
                if (parent != null)
                {
                    return parent;
                }
                autosarObject = autosarObject.ParentElement;
            }

            return null;
        }

        /// <summary>
        /// Reports that a reference has no target. The container kind and object name come from the
        /// nearest referrable ancestor of the reference when one is found: its runtime class name
        /// in hyphenated form and its ShortName. Otherwise both fall back to the data dictionary
        /// object's Name.
        /// </summary>
        private static void DoImportMissingAutosarElementPropertyUnsetErrorMessage<T>(IAutosarObjectRef reference, DDObject dsddObject, string dsddUnsetPropertyName, string autosarMissingElementRelativePath)
        {
            string objectName = dsddObject.Name;

            string containerKindName = dsddObject.Name;

            string elementPath;
            // The reference may be null here, because TryGetTarget reports null references through
            // this method. GetParentReferrableElement then returns null with an empty path, so the
            // fallbacks set above stay in effect.
            IAutosarReferrableObject autosarParentReferrableElement = GetParentReferrableElement(reference, out elementPath);
            if (autosarParentReferrableElement != null)
            {
                // A runtime class named ApplicationPrimitiveDataType, for example, gives the kind
                // APPLICATION-PRIMITIVE-DATA-TYPE.
                containerKindName = GetAutosarPath(autosarParentReferrableElement.GetType().Name);
                objectName = autosarParentReferrableElement.ShortName;

                // A relative path passed in by the caller wins over the path walked up from the
                // reference; either one is converted to the hyphenated form before it goes into
                // the message.
                if (string.IsNullOrEmpty(autosarMissingElementRelativePath))
                {
                    autosarMissingElementRelativePath = GetAutosarPath(elementPath);
                }
                else
                {
                    autosarMissingElementRelativePath = GetAutosarPath(autosarMissingElementRelativePath);
                }
            }

            string elementKindName = dsddObject.GetType().Name;
            // With no property name the plain missing-element message is used. Otherwise the
            // variant is used that also names the unset property and the data dictionary object's
            // runtime type name.
            if (string.IsNullOrEmpty(dsddUnsetPropertyName))
            {
                new ImportMissingAutosarElementErrorMessage(dsddObject, containerKindName, objectName,
                    autosarMissingElementRelativePath).Submit();
            }
            else
            {
                new ImportMissingAutosarElementPropertyUnsetErrorMessage(dsddObject, containerKindName, objectName,
                    autosarMissingElementRelativePath, elementKindName, dsddUnsetPropertyName).Submit();
            }
        }

        /// <summary>
        /// Reports that a resolved reference points at an object of the wrong kind. The message
        /// quotes the found object's runtime type name, the name of T as the expected type, the
        /// path from the nearest referrable ancestor down to the reference, and the reference's
        /// target path.
        /// </summary>
        private static void DoImportReferenceWrongTypeErrorMessage<T>(IAutosarObjectRef reference, DDObject dsddObject, string dsddUnsetPropertyName, string autosarMissingElementRelativePath)
        {
            // TargetAsReferrable must be non-null here. The generic TryGetTarget calls this only
            // inside its check for a found target, so reading the type cannot fail from that
            // caller.
            string type = reference.TargetAsReferrable.GetType().Name;

            string destinationType = typeof(T).Name;

            string elementPath;
            IAutosarReferrableObject autosarParentReferrableElement = GetParentReferrableElement(reference, out elementPath);
            if (autosarParentReferrableElement != null)
            {
                if (string.IsNullOrEmpty(autosarMissingElementRelativePath))
                {
                    autosarMissingElementRelativePath = GetAutosarPath(autosarParentReferrableElement);
                }
                else
                {
                    autosarMissingElementRelativePath = GetAutosarPath(autosarMissingElementRelativePath);
                }
            }

            // The message class is chosen only by whether a property name was given; the expected
            // type text is the same in both.
            if (string.IsNullOrEmpty(dsddUnsetPropertyName))
            {
                new ImportReferenceWrongTypeErrorMessage(dsddObject, elementPath, reference.TargetPath, type,
                    destinationType).Submit();
            }
            else
            {
                new ImportReferenceWrongTypePropertyUnsetErrorMessage(dsddObject, elementPath, reference.TargetPath,
                    dsddUnsetPropertyName, type, destinationType).Submit();
            }
        }

        /// <summary>
        /// Same path gathering as the wrong-type reports. Here the expected destination arrives as
        /// ready-made text, such as DEST= followed by a name, and one message class is used whether
        /// or not a property name is given.
        /// </summary>
        private static void DoImportReferenceWrongDestErrorMessage(IAutosarObjectRef reference, DDObject dsddObject, string typeNameDestination, string dsddUnsetPropertyName, string autosarMissingElementRelativePath)
        {
            string type = reference.TargetAsReferrable.GetType().Name;

            string elementPath;
            IAutosarReferrableObject autosarParentReferrableElement = GetParentReferrableElement(reference, out elementPath);
            if (autosarParentReferrableElement != null)
            {
                if (string.IsNullOrEmpty(autosarMissingElementRelativePath))
                {
                    autosarMissingElementRelativePath = GetAutosarPath(autosarParentReferrableElement);
                }
                else
                {
                    autosarMissingElementRelativePath = GetAutosarPath(autosarMissingElementRelativePath);
                }
            }

            new ImportReferenceWrongDestErrorMessage(dsddObject, elementPath, reference.TargetPath,
                   dsddUnsetPropertyName, type, typeNameDestination).Submit();
        }

        /// <summary>
        /// Variant of the wrong-type report for callers that accept more than one target type. The
        /// expected type arrives as free text, for example a list of alternatives, instead of as a
        /// type parameter.
        /// </summary>
        private static void DoImportReferenceWrongTypeErrorMessage(IAutosarObjectRef reference, DDObject dsddObject, string typeNameDestination, string dsddUnsetPropertyName, string autosarMissingElementRelativePath)
        {
            string type = reference.TargetAsReferrable.GetType().Name;

            string elementPath;
            IAutosarReferrableObject autosarParentReferrableElement = GetParentReferrableElement(reference, out elementPath);
            if (autosarParentReferrableElement != null)
            {
                if (string.IsNullOrEmpty(autosarMissingElementRelativePath))
                {
                    autosarMissingElementRelativePath = GetAutosarPath(autosarParentReferrableElement);
                }
                else
                {
                    autosarMissingElementRelativePath = GetAutosarPath(autosarMissingElementRelativePath);
                }
            }

            if (string.IsNullOrEmpty(dsddUnsetPropertyName))
            {
                new ImportReferenceWrongTypeErrorMessage(dsddObject, elementPath, reference.TargetPath, type,
                    typeNameDestination).Submit();
            }
            else
            {
                new ImportReferenceWrongTypePropertyUnsetErrorMessage(dsddObject, elementPath, reference.TargetPath,
                    dsddUnsetPropertyName, type, typeNameDestination).Submit();
            }
        }

        /// <summary>
        /// Reports a reference whose target path is set but did not resolve. When no data
        /// dictionary object is given, the message constructors without one are used, so this can
        /// also be reported from contexts that have no destination object.
        /// </summary>
        private static void DoImportReferenceInvalidErrorMessage<T>(IAutosarObjectRef reference, DDObject dsddObject, string dsddUnsetPropertyName, string autosarMissingElementRelativePath)
        {
            string elementPath;
            IAutosarReferrableObject autosarParentReferrableElement = GetParentReferrableElement(reference, out elementPath);

            if (dsddObject == null)
            {
                if (string.IsNullOrEmpty(dsddUnsetPropertyName))
                {
                    new ImportReferenceInvalidErrorMessage(elementPath, reference.TargetPath).Submit();
                }
                else
                {
                    new ImportReferenceInvalidPropertyUnsetErrorMessage(elementPath, reference.TargetPath, dsddUnsetPropertyName).Submit();
                }
            }
            else
            {
                if (string.IsNullOrEmpty(dsddUnsetPropertyName))
                {
                    new ImportReferenceInvalidErrorMessage(dsddObject, elementPath, reference.TargetPath).Submit();
                }
                else
                {
                    new ImportReferenceInvalidPropertyUnsetErrorMessage(dsddObject, elementPath, reference.TargetPath, dsddUnsetPropertyName).Submit();
                }
            }
        }

        #region private helper functions

        /// <summary>
        /// Resolves a data type reference in three checks: the generic resolver must find a
        /// referrable target, that target must be an AUTOSAR data type, and its runtime class name
        /// must match the reference's DEST. Each failure reports unless the mode is NotHere, and
        /// returns false with a null output.
        /// </summary>
        internal static bool TryGetTarget(this ARVersion::IAutosarDataTypeObjectRef reference, out ARVersion::IAutosarDataType autosarDataTypeTarget, TryGetTargetRaiseErrorMessages raiseErrorMessages, DDObject dsddObject, string dsddUnsetPropertyName)
        {
            IAutosarReferrableObject autosarReferrableObject;
            // The generic resolver reports missing and unresolved targets itself under the same
            // mode, using the fixed property name Type.
            if (!TryGetTarget(reference, out autosarReferrableObject, raiseErrorMessages, dsddObject, "Type"))
            {
                autosarDataTypeTarget = null;
                return false;
            }

            // The found target is known to be referrable. This cast narrows it to a data type, and
            // a failure raises the same wrong-type message as a DEST mismatch does.
            autosarDataTypeTarget = autosarReferrableObject as ARVersion::IAutosarDataType;
            if (autosarDataTypeTarget == null)
            {
                if (raiseErrorMessages != TryGetTargetRaiseErrorMessages.NotHere)
                {
                    AutosarObjectExtensionMethods.DoImportReferenceWrongTypeErrorMessage(
                        reference,
                        dsddObject,
                        "ImplementationDataType or ApplicationDataType",
                        "Type' and 'ApplicationDataTypeRef",
                        string.Empty);
                }

                autosarDataTypeTarget = null;
                return false;
            }

            // The DEST enum name loses its underscores and both sides are upper-cased. For
            // example, a DEST named IMPLEMENTATION_DATA_TYPE matches only a target whose class
            // name upper-cases to IMPLEMENTATIONDATATYPE; any other class is reported as a wrong
            // type.
            string destReference = reference.Dest.ToString().Replace("_", string.Empty).ToUpper();
            string destAutosar = autosarDataTypeTarget.GetType().Name.ToUpper();

            if (destReference != destAutosar)
            {
                if (raiseErrorMessages != TryGetTargetRaiseErrorMessages.NotHere)
                {
                    AutosarObjectExtensionMethods.DoImportReferenceWrongTypeErrorMessage(
                        reference,
                        dsddObject,
                        "ImplementationDataType or ApplicationDataType",
                        "Type' and 'ApplicationDataTypeRef",
                        string.Empty);
                }

                autosarDataTypeTarget = null;
                return false;
            }

            // Target is checked after TargetAsReferrable has already resolved. When Target is
            // null, the message quotes the DEST as DEST= followed by the enum name with its
            // underscores turned into hyphens.
            if (reference.Target == null)
            {
                if (raiseErrorMessages != TryGetTargetRaiseErrorMessages.NotHere)
                {
                    string typeNameDestination = "DEST=" + reference.Dest.ToString().Replace('_', '-');
                    AutosarObjectExtensionMethods.DoImportReferenceWrongDestErrorMessage(
                        reference,
                        dsddObject,
                        typeNameDestination,
                        "Type",
                        string.Empty);
                }

                autosarDataTypeTarget = null;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Convenience overload whose mode is WhenReferenceInvalid: it reports wrong-type and
        /// unresolved targets, but not null references or empty paths. An optional element path is
        /// forwarded for the message.
        /// </summary>
        [ContractVerification(false)]
        internal static bool TryGetTarget<T>(this IAutosarObjectRef reference, out T targetObject, DDObject dsddObject = null, string propertyName = null, string elementPath = null) where T : class, IAutosarObject
        {
            return TryGetTarget(reference, out targetObject,
                TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, dsddObject, propertyName, elementPath);
        }

        /// <summary>
        /// Overload without a relative element path; messages then use the path walked up from the
        /// reference.
        /// </summary>
        internal static bool TryGetTarget<T>(this IAutosarObjectRef reference, out T targetObject, TryGetTargetRaiseErrorMessages raiseErrorMessages, DDObject dsddObject, string dsddUnsetPropertyName = null) where T : class, IAutosarObject
        {
            return TryGetTarget(reference, out targetObject, raiseErrorMessages, dsddObject, dsddUnsetPropertyName,
                null);
        }

        /// <summary>
        /// Core resolver used by the other overloads. Its checks run in this order: null reference,
        /// empty target path, one ignored path, found target, unresolved target. On true,
        /// targetObject is the reference's TargetAsReferrable cast to T; on every false path it is
        /// null.
        /// </summary>
        [Pure]
        [ContractVerification(false)]
        [SuppressMessage("Microsoft.Contracts", "Ensures-49-121",
            Justification =
                "It is not necessary to check the return parameter when the invariant already checks that the generic type T is a subclass of IAutosarObject, and thus is not null if the method returns true.")]
        [SuppressMessage("Microsoft.Contracts", "Ensures-54-121",
            Justification =
                "It is not necessary to check the return parameter when the invariant already checks that the generic type T is a subclass of IAutosarObject, and thus is not null if the method returns true.")]
        internal static bool TryGetTarget<T>(this IAutosarObjectRef reference, out T targetObject, TryGetTargetRaiseErrorMessages raiseErrorMessages, DDObject dsddObject, string dsddUnsetPropertyName, string autosarTestingElementRelativePath) where T : class, IAutosarObject
        {
            // A null reference counts as a missing target. It is reported only in
            // WhenTargetMissing mode, and the report then falls back to the data dictionary
            // object's name.
            if (reference == null)
            {
                if (raiseErrorMessages == TryGetTargetRaiseErrorMessages.WhenTargetMissing)
                {
                    AutosarObjectExtensionMethods.DoImportMissingAutosarElementPropertyUnsetErrorMessage<T>(
                        reference, dsddObject, dsddUnsetPropertyName, autosarTestingElementRelativePath);
                }

                targetObject = null;
                return false;
            }

            // An empty target path is also treated as missing rather than invalid, so it produces
            // no message in the default mode.
            if (string.IsNullOrEmpty(reference.TargetPath))
            {
                if (raiseErrorMessages == TryGetTargetRaiseErrorMessages.WhenTargetMissing)
                {
                    AutosarObjectExtensionMethods.DoImportMissingAutosarElementPropertyUnsetErrorMessage<T>(
                        reference, dsddObject, dsddUnsetPropertyName, autosarTestingElementRelativePath);
                }

                targetObject = null;
                return false;
            }

            // Workaround to ignore faulty reference target paths
            if (reference.TargetPath == "/AUTOSAR_Platform/CompuMethods/boolean")
            {
                // A reference with exactly this path, compared case-sensitively, fails silently in
                // every mode, before any lookup of its target.
                targetObject = null;
                return false;
            }
            // end of workaround

            if (reference.TargetAsReferrable != null)
            {
                // The as-cast gives null when the target exists but is not a T. That case is told
                // apart from an unresolved target by the non-null TargetAsReferrable checked just
                // above.
                targetObject = reference.TargetAsReferrable as T;
                if (targetObject == null)
                {
                    if (raiseErrorMessages != TryGetTargetRaiseErrorMessages.NotHere)
                    {
                        AutosarObjectExtensionMethods.DoImportReferenceWrongTypeErrorMessage<T>(
                            reference, dsddObject, dsddUnsetPropertyName, autosarTestingElementRelativePath);
                    }

                    return false;
                }
                return true;
            }

            // Reaching this point means the path is set but TargetAsReferrable is null, that is,
            // the path did not resolve to an object.
            if (raiseErrorMessages != TryGetTargetRaiseErrorMessages.NotHere)
            {
                AutosarObjectExtensionMethods.DoImportReferenceInvalidErrorMessage<T>(
                    reference,
                    dsddObject,
                    dsddUnsetPropertyName,
                    autosarTestingElementRelativePath);
            }

            targetObject = null;
            return false;
        }

        /// <summary>
        /// Builds a hyphenated path from the nearest referrable ancestor down to this element, then
        /// appends the extra name if one is given. For example, an element held in property
        /// CompuMethodRef of a parent that is held in property SwDataDefProps of a referrable
        /// object gives SW-DATA-DEF-PROPS/COMPU-METHOD-REF.
        /// </summary>
        internal static string GetRelativePathToParentReferrableElement(this IAutosarObjectBase autosarElement, string additionalElementName)
        {
            // With no element, only the extra name is converted; with neither an element nor an
            // extra name the result is empty.
            if (autosarElement == null)
            {
                if (!string.IsNullOrEmpty(additionalElementName))
                {
                    return GetAutosarPath(additionalElementName);
                }
                else
                {
                    return string.Empty;
                }
            }

            string path = string.Empty;

            IAutosarReferrableObject parentReferrableElement = null;
            // The do-while body runs at least once, so the element's own name is always part of
            // the path, even when its direct parent is referrable.
            do
            {
                // The runtime class name is the fallback step name. It is replaced by the name of
                // the parent's property that holds the element when reflection finds one.
                string elementName = GetAutosarPath(autosarElement);
                // Reflection is skipped when the parent is a List of IAutosarObjectBase, because
                // the list's own properties do not hold its items; the type-derived name is kept
                // and an index is added below.
                if ((autosarElement.ParentElement != null) && !(autosarElement.ParentElement is List<IAutosarObjectBase>))
                {
                    foreach (PropertyInfo propertyInfo in autosarElement.ParentElement.GetType().GetProperties())
                    {
                        // Getters that throw are skipped by the empty catch, so one failing
                        // property does not stop the search. This includes indexers, because
                        // GetValue with no index arguments throws for them.
                        try
                        {
                            // This is a reference comparison, so a property holding an equal but
                            // distinct object does not match. The first match in the order
                            // GetProperties returns wins.
                            if (propertyInfo.GetValue(autosarElement.ParentElement, null) == autosarElement)
                            {
                                elementName = GetAutosarPath(propertyInfo.Name);
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                IAutosarObjectBase parentElement = autosarElement.ParentElement;
                List<IAutosarObjectBase> parentElementList = parentElement as List<IAutosarObjectBase>;
                if (parentElementList != null)
                {
                    // i counts one-based positions, so the third item gives [3]. If the element is
                    // not found in the list, i ends at the list's count.
                    int i = 0;
                    foreach (IAutosarObjectBase item in parentElementList)
                    {
                        i++;
                        if ((item != null) && (item == autosarElement))
                        {
                            break;
                        }
                    }
                    elementName = elementName + "[" + i.ToString() + "]";
                }
                // Names are prepended, so the path reads from ancestor to element. The trailing
                // slash left by the first step is trimmed after the loop.
                path = elementName + "/" + path;
                autosarElement = parentElement;
                // The loop ends at a referrable ancestor, at null, or at an object that is its own
                // parent. The object where it stops is never given a name in the path.
                parentReferrableElement = autosarElement as IAutosarReferrableObject;
            }
            while ((autosarElement != null) && (autosarElement != autosarElement.ParentElement) && (parentReferrableElement == null));

            path = path.Trim('/');

            // The path and the extra name are converted separately. Because a hyphenated text is
            // returned unchanged, only names that still contain lower-case letters are
            // reformatted.
            if (!string.IsNullOrEmpty(additionalElementName))
            {
                return GetAutosarPath(path) + "/" + GetAutosarPath(additionalElementName);
            }
            else
            {
                return GetAutosarPath(path);
            }
        }

        /// <summary>
        /// Same upward walk as GetRelativePathToParentReferrableElement, but it starts at the
        /// reference itself, returns the referrable ancestor where the walk stopped, and hands the
        /// path out through autosarRelativePath. The result is null when the walk ends at null or
        /// at a self-parent object without meeting a referrable one; the path is filled in even
        /// then.
        /// </summary>
        internal static IAutosarReferrableObject GetParentReferrableElement(IAutosarObjectRef reference, out string autosarRelativePath)
        {
            // A null reference gives null and an empty path, which the message helpers above rely
            // on when they report a missing reference.
            if (reference == null)
            {
                autosarRelativePath = string.Empty;
                return null;
            }

            string path = string.Empty;

            // The reference is the first step, so the path ends with the name of the property
            // holding the reference; a property named TypeTref, for example, ends it with
            // TYPE-TREF.
            IAutosarObjectBase element = reference;
            IAutosarReferrableObject parentReferrableElement;
            do
            {
                string elementName = GetAutosarPath(element);
                if ((element.ParentElement != null) && !(element.ParentElement is List<IAutosarObjectBase>))
                {
                    foreach (PropertyInfo propertyInfo in element.ParentElement.GetType().GetProperties())
                    {
                        try
                        {
                            if (propertyInfo.GetValue(element.ParentElement, null) == element)
                            {
                                elementName = GetAutosarPath(propertyInfo.Name);
                                break;
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // List parents get the same one-based index suffix as in the path builder above.
                IAutosarObjectBase parentElement = element.ParentElement;
                List<IAutosarObjectBase> parentElementList = parentElement as List<IAutosarObjectBase>;
                if (parentElementList != null)
                {
                    int i = 0;
                    foreach (IAutosarObjectBase item in parentElementList)
                    {
                        i++;
                        if ((item != null) && (item == element))
                        {
                            break;
                        }
                    }
                    elementName = elementName + "[" + i.ToString() + "]";
                }
                path = elementName + "/" + path;
                element = parentElement;
                parentReferrableElement = element as IAutosarReferrableObject;
            }
            while ((element != null) && (element != element.ParentElement) && (parentReferrableElement == null));

            // The trailing slash is trimmed before conversion; the result has no leading or
            // trailing slash.
            autosarRelativePath = GetAutosarPath(path.Trim('/'));
            return parentReferrableElement;
        }

        /// <summary>
        /// Converts the runtime class name, not an interface name, so the result depends on the
        /// concrete class behind the object. A null argument throws, because GetType is called on
        /// it.
        /// </summary>
        internal static string GetAutosarPath(IAutosarObjectBase autosarElement)
        {
            return GetAutosarPath(autosarElement.GetType().Name);
        }

        /// <summary>
        /// Turns a CamelCase name or slash path into the upper-case hyphenated form. A hyphen goes
        /// before each upper-case letter, the text is upper-cased and outer hyphens are trimmed,
        /// then fixed substitutions tidy separators and names. ApplicationDataType becomes
        /// APPLICATION-DATA-TYPE; ComSpecsCollection becomes COM-SPECS-COLLECTION, then COM-SPECSS,
        /// then COM-SPECS.
        /// </summary>
        internal static string GetAutosarPath(this string path)
        {
            // Any hyphen makes the text count as already converted, so it is returned unchanged;
            // converting a result a second time leaves it as it is.
            if (path.Contains("-"))
                return path;

            bool containsLowerChars = false;
            StringBuilder stringBuilder = new StringBuilder();

            foreach (char c in path)
            {
                if (char.IsLower(c))
                {
                    containsLowerChars = true;
                }

                // Digits and other characters get no hyphen, so Foo2Bar becomes FOO2-BAR.
                if (char.IsUpper(c))
                {
                    stringBuilder.Append("-");
                }
                stringBuilder.Append(c);
            }

            // Text with no lower-case letter, such as ARRAY or an index like [2], is returned as
            // it was, without any hyphens added.
            if (!containsLowerChars)
            {
                return path;
            }

            // An upper-case letter after a slash, underscore or dot leaves /-, _- or .- behind,
            // and all three become a slash, so ArrayValueSpecification_Element becomes
            // ARRAY-VALUE-SPECIFICATION/ELEMENT. Every -OBJECT and -DECLARATION part is removed,
            // so NumericalValueObject becomes NUMERICAL-VALUE, and -COLLECTION becomes a plural S.
            return stringBuilder.ToString().ToUpperInvariant().Trim('-').Replace("/-", "/").Replace("_-", "/").Replace(".-", "/").Replace("-OBJECT", string.Empty).Replace("-DECLARATION", string.Empty).Replace("-COLLECTION", "S").Replace("COM-SPECSS", "COM-SPECS").Replace("MODE-GROUP-PROTOTYPE-REF", "MODE-GROUP-REF").Replace("AUTOSAR-DATA-TYPE-REF", "TYPE-TREF").Replace("SW-DATA-DEF-PROPS-CONDITIONALS", "SW-DATA-DEF-PROPS-VARIANTS");
        }

        #endregion

        #region InvalidValue methods

        /// <summary>
        /// Reads a data type's invalid value as a number or as a text token. A numerical value
        /// specification, or an application value specification holding exactly one numerical
        /// value, is parsed into invalidValue. Otherwise a single verbatim string or a text value
        /// specification is copied into invalidValueToken. Every false result comes with
        /// invalidValue 0 and the token left as the caller passed it.
        /// </summary>
        internal static bool TryGetInvalidValue(this ARVersion::ISwDataDefPropsConditional autosarSwDataDefPropsConditional, out double invalidValue,
            ref string invalidValueToken, DDObject dsddObject, string shortName)
        {
            // With no invalid value at all, the method returns false without a message.
            if (autosarSwDataDefPropsConditional.InvalidValue != null)
            {
                ARVersion::INumericalValueSpecification numericalValueSpecification
                    = autosarSwDataDefPropsConditional.InvalidValue as ARVersion::INumericalValueSpecification;

                ARVersion::IApplicationValueSpecification applicationValueSpecification
                    = autosarSwDataDefPropsConditional.InvalidValue as ARVersion::IApplicationValueSpecification;

                ARVersion::ITextValueSpecification textValueSpecification =
                    autosarSwDataDefPropsConditional.InvalidValue as ARVersion::ITextValueSpecification;

                // When the numerical value is present but does not parse, the method returns false
                // without adding a warning of its own, since the warning below sits only in the
                // final else branch.
                if ((numericalValueSpecification != null) && (numericalValueSpecification.Value != null) && (!string.IsNullOrEmpty(numericalValueSpecification.Value.GetValueAsString())))
                {
                    if (ImportTransformation.DoubleTryParse(dsddObject, "InvalidValue", "INVALID-VALUE/NUMERICAL-VALUE-SPECIFICATION/VALUE",
                        numericalValueSpecification.Value.GetValueAsString(), out invalidValue, false))
                    {
                        return true;
                    }
                }
                else if (applicationValueSpecification != null && applicationValueSpecification.SwValueCont != null && applicationValueSpecification.SwValueCont.SwValuesPhys != null && applicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems != null && applicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.GetSubcollection<ARVersion::INumericalValueObject>().Count == 1 && (!string.IsNullOrEmpty(applicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.GetSubcollection<ARVersion::INumericalValueObject>()[0].Value)))
                {
                    // The application branch is taken only for exactly one numerical value. Two or
                    // more numerical values fall through to the else branch, where they end in the
                    // warning unless a verbatim string or text specification matches.
                    ARVersion::INumericalValueObject tempNumericalValueObject = applicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.GetSubcollection<ARVersion::INumericalValueObject>()[0];

                    if (tempNumericalValueObject != null && ImportTransformation.DoubleTryParse(dsddObject, "InvalidValue", "INVALID-VALUE/APPLICATION-VALUE-SPECIFICATION/SW-VALUE-CONT", tempNumericalValueObject.Value, out invalidValue, false))
                    {
                        return true;
                    }
                }
                else
                {
                    // get invalid value from verbatim string
                    if (applicationValueSpecification != null && applicationValueSpecification.SwValueCont != null && applicationValueSpecification.SwValueCont.SwValuesPhys != null && applicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems != null && applicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.GetSubcollection<ARVersion::IVerbatimString>().Count == 1 && (!string.IsNullOrEmpty(applicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.GetSubcollection<ARVersion::IVerbatimString>()[0].Value)))
                    {
                        // A single verbatim string becomes the token and is checked before the
                        // text value specification. The number returned with it is 0.0, so callers
                        // must read the token for the result.
                        ARVersion::IVerbatimString tempVerbatimString = applicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.GetSubcollection<ARVersion::IVerbatimString>()[0];
                        invalidValueToken = tempVerbatimString.Value;
                        invalidValue = 0.0;
                        return true;
                    }

                    if (textValueSpecification != null && textValueSpecification.Value != null && !string.IsNullOrEmpty(textValueSpecification.Value))
                    {
                        invalidValueToken = textValueSpecification.Value;
                        invalidValue = 0.0;
                        return true;
                    }

                    // The warning names the AUTOSAR element kind that matches the data dictionary
                    // object kind: variables map to ApplicationDataType, typedefs to
                    // ImplementationDataType and network elements to NetworkRepresentation. Any
                    // other kind leaves the name empty.
                    string localDDUInitObject = string.Empty;
                    if (dsddObject.ObjectKind == ObjectKindEnum.DD_VARIABLE)
                    {
                        localDDUInitObject = "ApplicationDataType";
                    }
                    else if (dsddObject.ObjectKind == ObjectKindEnum.DD_TYPEDEF)
                    {
                        localDDUInitObject = "ImplementationDataType";
                    }
                    else if (dsddObject.ObjectKind == ObjectKindEnum.DD_NETWORK_ELEMENT)
                    {
                        localDDUInitObject = "NetworkRepresentation";
                    }
                    new ImportInvalidValueWarningMessage(dsddObject, localDDUInitObject, shortName).Submit();
                }
            }

            invalidValue = 0;
            return false;
        }

        /// <summary>
        /// Reads an array-shaped invalid value of a typedef into values1D or values2D, using scale
        /// 1, offset 0 and the typedef's widths. At most one of the two ref arrays is written per
        /// call; the other keeps what the caller passed. Returns false without a message when no
        /// invalid value is set, and false after a warning when it cannot be read.
        /// </summary>
        internal static bool TryGetMatrixInvalidValue(this ARVersion::ISwDataDefPropsConditional autosarSwDataDefPropsConditional, ref double[] values1D, ref double[,] values2D, Typedef dsddTypedef, string shortName)
        {
            if (autosarSwDataDefPropsConditional.InvalidValue != null)
            {
                ushort applicationId = 0;
                // The typedef's scaling is passed on so that text values inside the array can be
                // looked up in its conversion table.
                Scaling dsddScaling = dsddTypedef.GetCompiledConstraintsScalingRefTarget(ref applicationId);

                // Only array values and constant references are handled; any other kind of invalid
                // value goes straight to the warning.
                ARVersion::IArrayValueSpecification arrayValueSpecification = autosarSwDataDefPropsConditional.InvalidValue as ARVersion::IArrayValueSpecification;
                ARVersion::IConstantReference constantReference = autosarSwDataDefPropsConditional.InvalidValue as ARVersion::IConstantReference;

                if (arrayValueSpecification != null && arrayValueSpecification.Elements.Count > 0)
                {
                    // A record among the elements, or among the elements of a directly nested
                    // array, clears the flag, and the method then falls through to the warning.
                    // Deeper nesting is not inspected.
                    bool checkFor2DValues = true;
                    foreach (ARVersion::IArrayValueSpecification_Element element in arrayValueSpecification.Elements)
                    {
                        if (element is ARVersion::IRecordValueSpecification)
                        {
                            checkFor2DValues = false;
                        }
                        ARVersion::IArrayValueSpecification tempArrayValuesSpecification = element as ARVersion::IArrayValueSpecification;
                        if (tempArrayValuesSpecification != null && tempArrayValuesSpecification.Elements.Count > 0)
                        {
                            foreach (ARVersion::IArrayValueSpecification_Element elementTemp in tempArrayValuesSpecification.Elements)
                            {
                                if (elementTemp is ARVersion::IRecordValueSpecification)
                                {
                                    checkFor2DValues = false;
                                }
                            }
                        }
                    }

                    if (checkFor2DValues)
                    {
                        // Any nested array among the elements makes the value 2D; otherwise it is
                        // read as a flat list.
                        if ((arrayValueSpecification.Elements.GetSubcollection<ARVersion::IArrayValueSpecification>() != null) && (arrayValueSpecification.Elements.GetSubcollection<ARVersion::IArrayValueSpecification>().Count > 0))
                        {
                            // 2D
                            values2D = Values2D(arrayValueSpecification,
                                1, 0, dsddTypedef, dsddTypedef.GetWidths(false), dsddScaling);
                        }
                        else
                        {
                            // 1D
                            values1D = Values1D(arrayValueSpecification,
                                1, 0, dsddTypedef, dsddTypedef.GetWidths(false), false, dsddScaling);
                        }

                        // true does not mean values were found: an array whose elements all fail
                        // to read still returns true with an empty result.
                        return true;
                    }
                }
                else if (constantReference != null)
                {
                    ARVersion::IConstantSpecification constantSpecification;
                    // The constant is resolved with NotHere, so an unresolved or wrongly typed
                    // reference produces no reference message and ends in the generic warning
                    // below.
                    if (constantReference.ConstantRef.TryGetTarget(out constantSpecification, TryGetTargetRaiseErrorMessages.NotHere, dsddTypedef, "InitValueRef"))
                    {
                        ARVersion::IArrayValueSpecification arrayValueSpecificationViaReference = constantSpecification.ValueSpec as ARVersion::IArrayValueSpecification;
                        if ((arrayValueSpecificationViaReference != null) && (arrayValueSpecificationViaReference.Elements.Count > 0))
                        {
                            IEnumerable<ARVersion::IArrayValueSpecification> arrayValueSpecificationSubcollections = arrayValueSpecificationViaReference.Elements.GetSubcollection<ARVersion::IArrayValueSpecification>();
                            // The same rule as for a direct array decides between 2D and 1D: any
                            // nested array among the constant's elements makes it 2D.
                            if (arrayValueSpecificationSubcollections != null && arrayValueSpecificationSubcollections.Count() > 0)
                            {
                                // 2D
                                values2D = Values2D(arrayValueSpecificationViaReference,
                                    1, 0, dsddTypedef, dsddTypedef.GetWidths(false), dsddScaling);
                            }
                            else
                            {
                                // 1D
                                values1D = Values1D(arrayValueSpecificationViaReference,
                                    1, 0, dsddTypedef, dsddTypedef.GetWidths(false), false, dsddScaling);
                            }
                            return true;
                        }
                    }
                }

                // Reached for an empty array, an array holding records, an unresolved constant, a
                // constant without array elements, and any other kind of value.
                new ImportInvalidValueWarningMessage(dsddTypedef, "ImplementationDataType", shortName).Submit();
            }

            return false;
        }

        #endregion

        #region FromAR40X helper methods

        /// <summary>
        /// Returns the compu method referenced by the first SwDataDefProps variant; later variants
        /// are not looked at. A missing step returns null without a message, while an unresolved or
        /// wrongly typed reference is reported in the default mode and also yields null.
        /// </summary>
        internal static ARVersion::ICompuMethod GetCompuMethod(this ARVersion::IAutosarDataType autosarDataType, DDObject dsddObject, string dsddUnsetPropertyName)
        {
            if (autosarDataType.SwDataDefProps == null) return null;
            if (autosarDataType.SwDataDefProps.SwDataDefPropsVariants == null) return null;
            if (!(autosarDataType.SwDataDefProps.SwDataDefPropsVariants.Count > 0)) return null;
            if (autosarDataType.SwDataDefProps.SwDataDefPropsVariants[0] == null) return null;
            if (autosarDataType.SwDataDefProps.SwDataDefPropsVariants[0].CompuMethodRef == null) return null;

            ARVersion::ICompuMethod result;
            autosarDataType.SwDataDefProps.SwDataDefPropsVariants[0].CompuMethodRef
                .TryGetTarget(out result, TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, dsddObject, dsddUnsetPropertyName);
            return result;
        }

        /// <summary>
        /// Collects array sizes from the outer dimension inward by following the element type while
        /// it is an application array. For an ARRAY of 3 elements whose element type is an ARRAY of
        /// 4, the result is {3, 4}. A size that does not parse or is not positive is left out, but
        /// the recursion still continues.
        /// </summary>
        internal static uint[] GetWidths(this ARVersion::IApplicationArrayDataType autosarApplicationArrayDataType)
        {
            List<uint> widths = new List<uint>();
            // The category is compared case-sensitively, and any category other than ARRAY gives
            // an empty array, which ends the list at that level.
            if (autosarApplicationArrayDataType.Category == "ARRAY")
            {
                int size = 0;
                if (int.TryParse(autosarApplicationArrayDataType.Element.MaxNumberOfElements.GetValueAsString(), out size) && size > 0)
                {
                    widths.Add((uint)size);
                }
                if (autosarApplicationArrayDataType.Element.TypeTref.TargetAsApplicationArrayDataType != null)
                {
                    widths.AddRange(autosarApplicationArrayDataType.Element.TypeTref.TargetAsApplicationArrayDataType.GetWidths());
                }
            }
            return widths.ToArray();
        }

        /// <summary>
        /// Same idea for implementation data types. The size and the element type come from the
        /// first sub-element and the first variant of its SwDataDefProps, and the inner type is
        /// followed only when its reference resolves to an implementation data type.
        /// </summary>
        internal static uint[] GetWidths(this ARVersion::IImplementationDataType autosarImplementationDataType)
        {
            List<uint> widths = new List<uint>();
            if (autosarImplementationDataType.Category == "ARRAY")
            {
                int size = 0;
                if (int.TryParse(autosarImplementationDataType.SubElements[0].ArraySize.GetValueAsString(), out size) && size > 0)
                {
                    widths.Add((uint)size);
                }
                if (autosarImplementationDataType.SubElements[0].SwDataDefProps.SwDataDefPropsVariants[0].ImplementationDataTypeRef != null && autosarImplementationDataType.SubElements[0].SwDataDefProps.SwDataDefPropsVariants[0].ImplementationDataTypeRef.Target != null)
                {
                    ARVersion::IImplementationDataType typedef = autosarImplementationDataType.SubElements[0].SwDataDefProps.SwDataDefPropsVariants[0].ImplementationDataTypeRef.TargetAsReferrable as ARVersion::IImplementationDataType;
                    if (typedef != null)
                    {
                        widths.AddRange(typedef.GetWidths());
                    }
                }
            }
            return widths.ToArray();
        }

        #endregion


        #region ToAR40X helper methods

        /// <summary>
        /// Finds the port API option of a port. It climbs to the enclosing atomic software
        /// component and scans the options of its first internal behavior for one whose port
        /// reference resolves to this very object. Returns null when there is no such component, it
        /// has no internal behavior, or no option matches.
        /// </summary>
        internal static ARVersion::IPortApiOption GetPortApiOption(this ARVersion::IPortPrototype autosarIPortPrototype)
        {
            IAutosarObjectBase currentElement = autosarIPortPrototype;
            if (currentElement == null) return null;

            ARVersion::IAtomicSwComponentType iAtomicSwComponentType = currentElement.GetParent<ARVersion::IAtomicSwComponentType>();
            if (iAtomicSwComponentType == null || iAtomicSwComponentType.InternalBehaviors.Count < 1) return null;


            foreach (ARVersion::IPortApiOption iPortApiOption in iAtomicSwComponentType.InternalBehaviors[0].PortApiOptions)
            {
                // This is a reference comparison; an option whose reference does not resolve has a
                // null Target and does not match a port.
                if (iPortApiOption.PortRef.Target == autosarIPortPrototype) return iPortApiOption;
            }

            return null;
        }

        /// <summary>
        /// Same lookup for exclusive areas: the policies of the component's first internal behavior
        /// are matched by their ExclusiveAreaRef target, and the first match or null is returned.
        /// </summary>
        internal static ARVersion::ISwcExclusiveAreaPolicy GetSwcExclusiveAreaPolicys(this ARVersion::IExclusiveArea autosarExclusiveArea)
        {
            if (autosarExclusiveArea == null) return null;

            ARVersion::IAtomicSwComponentType iAtomicSwComponentType = autosarExclusiveArea.GetParent<ARVersion::IAtomicSwComponentType>();
            if (iAtomicSwComponentType == null || iAtomicSwComponentType.InternalBehaviors.Count < 1) return null;


            foreach (ARVersion::ISwcExclusiveAreaPolicy swcExclusiveAreaPolicy in iAtomicSwComponentType.InternalBehaviors[0].ExclusiveAreaPolicys)
            {
                if (swcExclusiveAreaPolicy.ExclusiveAreaRef.Target == autosarExclusiveArea)
                    return swcExclusiveAreaPolicy;
            }
            return null;
        }

        /// <summary>
        /// Converts a numerical value specification to a double. Its text is tried as a boolean
        /// first, where true gives 1.0 and false 0.0, unscaled. Then it is tried as a double in the
        /// current culture and scaled as value * lsb + offset, so with lsb 0.5 and offset 10 the
        /// text 4 gives 12. A null specification gives 0.0 silently.
        /// </summary>
        [ContractVerification(false)]
        internal static double Values(this ARVersion::INumericalValueSpecification autosarNumericalValueSpecification,
            double lsb, double offset)
        {
            if (autosarNumericalValueSpecification == null)
            {
                return 0.0;
            }

            // A missing or empty value is reported as a missing element and gives 0.0.
            if ((autosarNumericalValueSpecification.Value == null) || string.IsNullOrEmpty(autosarNumericalValueSpecification.Value.GetValueAsString()))
            {
                new ImportMissingAutosarElementErrorMessage(
                    "NumericalValueSpecification",
                    string.Empty,
                    "NUMERICAL-VALUE-SPECIFICATION/VALUE/VALUE").Submit();
                return 0.0;
            }

            bool bValue = false;
            Double value = 0.0;
            if (bool.TryParse(autosarNumericalValueSpecification.Value.GetValueAsString(), out bValue))
            {
                return ((bValue == true) ? 1.0 : 0.0);
            }
            else if (Double.TryParse(autosarNumericalValueSpecification.Value.GetValueAsString(), out value))
            {
                return ((value * lsb) + offset);
            }
            else
            {
                // Text that fails both parses, such as 0x1F, goes through Int64TryParse and is
                // returned raw as 31, without lsb and offset applied. If that parse also fails,
                // the value is reported as invalid and 0.0 is returned.
                long? longValue = Int64TryParse(autosarNumericalValueSpecification.Value.GetValueAsString());
                if (longValue.HasValue)
                {
                    return longValue.Value;
                }

                new ImportValueInvalidErrorMessage("NumericalValueSpecification.Value",
                    string.Empty, "double").Submit();
                return 0.0;
            }
        }

        /// <summary>
        /// Converts a text value to a number. With a usable scaling, the text is looked up in the
        /// scaling's symbols, then its strings, then its short labels, and the first list
        /// containing it gives the index into the conversion table. Without a usable scaling, a
        /// variable of BOOLEAN base type accepts true and false as 1 and 0. Most other cases give
        /// 0.0 after a message.
        /// </summary>
        internal static double Values(this ARVersion::ITextValueSpecification autosarTextValueSpecification, Scaling dsddScaling, DDObject dsddDestinationObject)
        {
            if (autosarTextValueSpecification == null)
            {
                return 0.0;
            }

            if ((autosarTextValueSpecification.Value == null) || string.IsNullOrEmpty(autosarTextValueSpecification.Value))
            {
                new ImportMissingAutosarElementErrorMessage(
                    "TextValueSpecification",
                    string.Empty,
                    "TEXT-VALUE-SPECIFICATION/VALUE").Submit();
                return 0.0;
            }

            bool bValue = false;

            // A scaling named VOID_SCALING is treated the same as no scaling, so only the boolean
            // rule below applies to it.
            if ((dsddScaling != null) && (dsddScaling.Name != "VOID_SCALING" /*VOID*/))
            {
                ConversionTypeEnum conversionTypeEnum = ConversionTypeEnum.LINEAR_FORM;
                dsddScaling.GetConversionType(ref conversionTypeEnum);
                string scalingCategoryValue = string.Empty;
                dsddScaling.GetCategory(ref scalingCategoryValue);

                bool usesConversionSymbolsValues = false;
                List<string> scalingSymbolValues = new List<string>();

                // Symbol values only count as present when the getter returns 0 and yields a
                // non-empty list.
                if (dsddScaling.GetConversionSymbolValues(ref scalingSymbolValues) == 0)
                {
                    if (scalingSymbolValues != null && scalingSymbolValues.Count > 0)
                    {
                        usesConversionSymbolsValues = true;
                    }
                }

                // The table lookup needs a TABULATION conversion whose category is not
                // BITFIELD_TEXTTABLE.
                if ((conversionTypeEnum == ConversionTypeEnum.TABULATION) && scalingCategoryValue != "BITFIELD_TEXTTABLE")
                {
                    bValue = true;
                    List<string> scalingSymbols = new List<string>();
                    dsddScaling.GetConversionSymbols(ref scalingSymbols);

                    List<string> scalingStrings = new List<string>();
                    dsddScaling.GetConversionStrings(ref scalingStrings);

                    List<string> shortLabels = new List<string>();
                    dsddScaling.GetConversionShortLabels(ref shortLabels);

                    double[,] conversionTable = new double[0, 0];
                    dsddScaling.GetConversionTable(ref conversionTable);

                    string textValueSpecificationValue = autosarTextValueSpecification.Value;

                    int index = -1;

                    // The lookup is exact and case-sensitive, and a later list is searched only
                    // while no earlier list matched.
                    if (scalingSymbols.Any())
                    {
                        index = scalingSymbols.IndexOf(textValueSpecificationValue);
                    }

                    if (index == -1)
                    {
                        if (scalingStrings.Any())
                        {
                            index = scalingStrings.IndexOf(textValueSpecificationValue);
                        }
                    }

                    if (index == -1)
                    {
                        if (shortLabels.Any())
                        {
                            index = shortLabels.IndexOf(textValueSpecificationValue);
                        }
                    }

                    // When the index lies past the last cell, nothing is returned here and the
                    // method ends with 0.0 without a message, because bValue is already true.
                    if (index > -1)
                    {
                        int count = 0;
                        // Enumerating a two-dimensional array visits it row by row, so the index
                        // picks the cell at that position in row-major order. With the table
                        // {{0},{1}} and symbols OFF and ON, the text ON has index 1 and gives 1.
                        foreach (double conversionTableValue in conversionTable)
                        {
                            if (count == index)
                            {
                                return conversionTableValue;
                            }
                            count++;
                        }
                    }
                    else
                    {
                        new ImportConstantValueSpecificationInvalidMessage(dsddDestinationObject, dsddDestinationObject.Name, "The value of the TextValueSpecification could not be found in the corresponding DD Scaling object").Submit();
                        return 0.0;
                    }

                }
                else if (conversionTypeEnum == ConversionTypeEnum.TABULATION & usesConversionSymbolsValues)
                {
                    new ImportConstantValueSpecificationInvalidMessage(dsddDestinationObject, dsddDestinationObject.Name, "The value is defined as TextValueSpecification but the corresponding DD Scaling object is with category BITFIELD_TEXTTABLE. This is not supported").Submit();
                    return 0.0;
                }
                else
                {
                    // Covers a BITFIELD_TEXTTABLE tabulation without symbol values and every
                    // conversion type other than TABULATION.
                    new ImportConstantValueSpecificationInvalidMessage(dsddDestinationObject, dsddDestinationObject.Name, "The value is defined as TextValueSpecification but the corresponding DD Scaling object is not supported").Submit();
                    return 0.0;
                }
            }
            else if (dsddDestinationObject is Variable)
            {
                // Only reached when there is no scaling or a VOID_SCALING one; the variable's base
                // type decides whether true or false text is accepted.
                Variable dsddVariable = dsddDestinationObject as Variable;
                BaseTypeEnum baseType = new BaseTypeEnum();
                dsddVariable.GetTypeBaseType(ref baseType);
                if (baseType == BaseTypeEnum.BOOLEAN)
                {
                    string textValueSpecificationValue = autosarTextValueSpecification.Value;
                    // ToLower uses the current culture. Any text other than true or false falls
                    // through to the message below.
                    if (textValueSpecificationValue.ToLower() == "false")
                    {
                        return 0;
                    }
                    else if (textValueSpecificationValue.ToLower() == "true")
                    {
                        return 1;
                    }

                }
            }


            // bValue is true only after the TABULATION lookup ran, so only that path skips this
            // message. A destination that is not a variable, or a boolean text other than true or
            // false, is reported here.
            if (!bValue)
            {
                new ImportConstantValueSpecificationInvalidMessage(dsddDestinationObject, dsddDestinationObject.Name, "The value is defined as TextValueSpecification but no corresponding DD Scaling object with TEXTTABLE information is defined").Submit();

            }
            return 0.0;
        }

        /// <summary>
        /// Reads the first argument list of an application rule-based value as physical values.
        /// Each value is converted back with (value - offset) / lsb and the list is padded to the
        /// first width. Argument lists after the first are not read.
        /// </summary>
        internal static double[] Values1D(this ARVersion::IApplicationRuleBasedValueSpecification autosarApplicationRuleBasedValueSpecification,
            double lsb, double offset, DDObject dsddObject, uint[] dsddObjectsWidths)
        {
            if (autosarApplicationRuleBasedValueSpecification == null ||
                autosarApplicationRuleBasedValueSpecification.SwValueCont == null ||
                autosarApplicationRuleBasedValueSpecification.SwValueCont.RuleBasedValues == null ||
                autosarApplicationRuleBasedValueSpecification.SwValueCont.RuleBasedValues.Argumentss == null ||
                autosarApplicationRuleBasedValueSpecification.SwValueCont.RuleBasedValues.Argumentss.Count < 1)
            {
                return new double[0];
            }

            ARVersion::IRuleArguments iRuleArguments = autosarApplicationRuleBasedValueSpecification.SwValueCont.RuleBasedValues.Argumentss[0];

            // Argument lists holding variation points, numerical-or-text items or verbatim strings
            // are reported as unsupported and give an empty array. The checks run in this order,
            // so only the first kind found is reported.
            if (iRuleArguments.ChoiceItems.GetSubcollection<ARVersion::INumericalValueVariationPoint>().Count > 0)
            {
                new ImportUnsupportedAutosarObject(dsddObject, "VF").Submit();
                return new double[0];
            }
            if (iRuleArguments.ChoiceItems.GetSubcollection<ARVersion::INumericalOrText>().Count > 0)
            {
                new ImportUnsupportedAutosarObject(dsddObject, "VTF").Submit();
                return new double[0];
            }
            if (iRuleArguments.ChoiceItems.GetSubcollection<ARVersion::IVerbatimString>().Count > 0)
            {
                new ImportUnsupportedAutosarObject(dsddObject, "VT").Submit();
                return new double[0];
            }

            return RuleBasedValueSpecificationValues(iRuleArguments,
                lsb, offset, dsddObject, dsddObjectsWidths, autosarApplicationRuleBasedValueSpecification.GetType().Name, true);
        }

        /// <summary>
        /// Same as the application variant, but the values are treated as raw and scaled forward
        /// with value * lsb + offset.
        /// </summary>
        internal static double[] Values1D(this ARVersion::INumericalRuleBasedValueSpecification autosarNumericalRuleBasedValueSpecification,
            double lsb, double offset, DDObject dsddObject, uint[] dsddObjectsWidths)
        {
            if (autosarNumericalRuleBasedValueSpecification == null ||
                autosarNumericalRuleBasedValueSpecification.RuleBasedValues == null ||
                autosarNumericalRuleBasedValueSpecification.RuleBasedValues.Argumentss == null ||
                autosarNumericalRuleBasedValueSpecification.RuleBasedValues.Argumentss.Count < 1)
            {
                return new double[0];
            }

            ARVersion::IRuleArguments iRuleArguments = autosarNumericalRuleBasedValueSpecification.RuleBasedValues.Argumentss[0];

            if (iRuleArguments.ChoiceItems.GetSubcollection<ARVersion::INumericalValueVariationPoint>().Count > 0)
            {
                new ImportUnsupportedAutosarObject(dsddObject, "VF").Submit();
                return new double[0];
            }
            if (iRuleArguments.ChoiceItems.GetSubcollection<ARVersion::INumericalOrText>().Count > 0)
            {
                new ImportUnsupportedAutosarObject(dsddObject, "VTF").Submit();
                return new double[0];
            }
            if (iRuleArguments.ChoiceItems.GetSubcollection<ARVersion::IVerbatimString>().Count > 0)
            {
                new ImportUnsupportedAutosarObject(dsddObject, "VT").Submit();
                return new double[0];
            }

            return RuleBasedValueSpecificationValues(iRuleArguments,
                lsb, offset, dsddObject, dsddObjectsWidths, autosarNumericalRuleBasedValueSpecification.GetType().Name, false);
        }

        /// <summary>
        /// Parses the numerical items of one argument list, converts each in the direction chosen
        /// by isAdtConst, and fills up to the first width by repeating the last value. With width 5
        /// and items 1 and 2 the result is 1, 2, 2, 2, 2; with no parsable item it is five zeros.
        /// </summary>
        internal static double[] RuleBasedValueSpecificationValues(ARVersion::IRuleArguments ruleArguments,
            double lsb, double offset, DDObject dsddObject, uint[] dsddObjectsWidths, string arElementName,
            bool isAdtConst)
        {
            // With no widths the target is not an array, and nothing is read.
            if (dsddObjectsWidths.Length == 0)
            {
                return new double[0];
            }
            uint width = dsddObjectsWidths[0];
            var values = new List<double>();
            foreach (ARVersion::INumericalValueObject item in ruleArguments.ChoiceItems.GetSubcollection<ARVersion::INumericalValueObject>())
            {
                // The limit uses the count of values already kept, so items that failed to parse
                // do not use up the width. The first item over the width is reported once and all
                // later items are dropped.
                if (values.Count + 1 > width)
                {
                    new ImportRuleBasedConstantArgumentsInvalidMessage(dsddObject, arElementName, dsddObject.Name).Submit();
                    break;
                }
                double value;
                if (ImportTransformation.DoubleTryParse(null, "Value", "VALUE", item.Value, out value, false))
                {
                    if (isAdtConst)
                    {
                        // Inverse scaling: with lsb 0.5 and offset 10 the physical 12 becomes 4.
                        // An lsb of 0 gives an infinite or NaN value rather than an exception,
                        // since this is double arithmetic.
                        value = (value - offset) / lsb;
                    }
                    else
                    {
                        // Forward scaling: with lsb 0.5 and offset 10 the raw 4 becomes 12.
                        value = (value * lsb) + offset;
                    }
                    values.Add(value);
                }
            }

            if (dsddObjectsWidths.Length != 0)
            {
                double lastValue = 0.0;
                // lastValue is captured when i is the index of the last parsed value, and every
                // later slot gets that value. If nothing parsed, every slot gets 0.0.
                for (int i = 0; i < width; i++)
                {
                    if (values.Count == i + 1)
                    {
                        lastValue = values[i];
                    }
                    else if (values.Count < i + 1)
                    {
                        values.Add(lastValue);
                    }
                }
            }

            if (values.Count > 0) return values.ToArray();
            return new double[0];
        }

        /// <summary>
        /// Flattens an array value specification into one list: one entry per scalar element and
        /// all entries of rule-based elements, following constant references to their target's
        /// value specification. Elements of any other kind, including nested arrays and records,
        /// add nothing.
        /// </summary>
        internal static double[] Values1D(this ARVersion::IArrayValueSpecification autosarArrayValueSpecification,
            double lsb, double offset, DDObject dsddObject, uint[] dsddObjectsWidths, bool raiseWarning, Scaling dsddScaling)
        {
            if (autosarArrayValueSpecification == null) return new double[0];

            List<double> values = new List<double>();

            foreach (ARVersion::IArrayValueSpecification_Element element in autosarArrayValueSpecification.Elements)
            {
                ARVersion::INumericalValueSpecification numericalValueSpecification = element as ARVersion::INumericalValueSpecification;

                ARVersion::ITextValueSpecification textValueSpecification = element as ARVersion::ITextValueSpecification;

                ARVersion::IApplicationValueSpecification applicationValueSpecification =
                    element as ARVersion::IApplicationValueSpecification;

                ARVersion::IApplicationRuleBasedValueSpecification applicationRuleBasedValueSpecification =
                    element as ARVersion::IApplicationRuleBasedValueSpecification;

                ARVersion::INumericalRuleBasedValueSpecification numericalRuleBasedValueSpecification =
                    element as ARVersion::INumericalRuleBasedValueSpecification;

                ARVersion::IConstantReference tempConstantConstantReference = element as ARVersion::IConstantReference;

                // Each element takes at most one branch, tested in this order; a class
                // implementing several of these interfaces takes the first that matches.
                if (numericalValueSpecification != null)
                {
                    // Numerical elements use the given lsb and offset.
                    double value = Values(numericalValueSpecification,
                        lsb, offset);
                    values.Add(value);
                }
                else if (textValueSpecification != null)
                {
                    // Text elements are matched against the scaling passed in, and any message
                    // names the data dictionary object.
                    double value = Values(textValueSpecification, dsddScaling, dsddObject);
                    values.Add(value);
                }
                else if (applicationValueSpecification != null)
                {
                    // Application elements are read with scale 1 and offset 0 whatever lsb and
                    // offset were given, and only their first value is kept.
                    double value = Values(applicationValueSpecification,
                        1, 0, dsddScaling, dsddObject);
                    values.Add(value);
                }
                else if (applicationRuleBasedValueSpecification != null)
                {
                    // Application rule-based elements also ignore lsb and offset. All of their
                    // padded values are appended, so one element can add width entries.
                    double[] localValues = Values1D(applicationRuleBasedValueSpecification,
                        1, 0, dsddObject, dsddObjectsWidths);
                    if (localValues.Length != 0)
                    {
                        foreach (double localValue in localValues)
                        {
                            values.Add(localValue);
                        }
                    }
                }
                else if (numericalRuleBasedValueSpecification != null)
                {
                    // Numerical rule-based elements keep lsb and offset, and all of their padded
                    // values are appended.
                    double[] localValues = Values1D(numericalRuleBasedValueSpecification,
                        lsb, offset, dsddObject, dsddObjectsWidths);
                    if (localValues.Length != 0)
                    {
                        foreach (double localValue in localValues)
                        {
                            values.Add(localValue);
                        }
                    }
                }
                else if (tempConstantConstantReference != null && tempConstantConstantReference.ConstantRef.Target != null)
                {
                    // The constant is read through Target directly, so an unresolved reference is
                    // skipped without any message, and a referenced array or another constant
                    // reference adds nothing.
                    ARVersion::INumericalValueSpecification valueSpecification = tempConstantConstantReference.ConstantRef.Target.ValueSpec as ARVersion::INumericalValueSpecification;
                    ARVersion::IApplicationValueSpecification applicationValueSpecification2 = tempConstantConstantReference.ConstantRef.Target.ValueSpec as ARVersion::IApplicationValueSpecification;
                    ARVersion::ITextValueSpecification textValueSpecification2 = tempConstantConstantReference.ConstantRef.Target.ValueSpec as ARVersion::ITextValueSpecification;
                    ARVersion::IApplicationRuleBasedValueSpecification applicationRuleBasedValueSpecification2 = tempConstantConstantReference.ConstantRef.Target.ValueSpec as ARVersion::IApplicationRuleBasedValueSpecification;
                    ARVersion::INumericalRuleBasedValueSpecification numericalRuleBasedValueSpecification2 = tempConstantConstantReference.ConstantRef.Target.ValueSpec as ARVersion::INumericalRuleBasedValueSpecification;

                    if (valueSpecification != null)
                    {
                        double value = Values(valueSpecification,
                            lsb, offset);
                        values.Add(value);
                    }
                    else if (applicationValueSpecification2 != null)
                    {
                        double value = Values(applicationValueSpecification2,
                            1, 0, dsddScaling, dsddObject);
                        values.Add(value);
                    }
                    else if (textValueSpecification2 != null)
                    {
                        double value = Values(textValueSpecification2, dsddScaling, dsddObject);
                        values.Add(value);
                    }
                    else if (applicationRuleBasedValueSpecification2 != null)
                    {
                        double[] localValues = Values1D(applicationRuleBasedValueSpecification2,
                            1, 0, dsddObject, dsddObjectsWidths);
                        if (localValues.Length != 0)
                        {
                            foreach (double localValue in localValues)
                            {
                                values.Add(localValue);
                            }
                        }
                    }
                    else if (numericalRuleBasedValueSpecification2 != null)
                    {
                        double[] localValues = Values1D(numericalRuleBasedValueSpecification2,
                            lsb, offset, dsddObject, dsddObjectsWidths);
                        if (localValues.Length != 0)
                        {
                            foreach (double localValue in localValues)
                            {
                                values.Add(localValue);
                            }
                        }
                    }
                }
            }
            if (values.Count > 0) return values.ToArray();
            return new double[0];
        }

        /// <summary>
        /// Builds a matrix with one row per nested array, per row produced by a composite
        /// rule-based element, and per row reached through a constant reference, in element order.
        /// The first row's length fixes the column count. Later rows of another length are only
        /// traced: shorter rows are padded with 0 and longer ones cut, so rows [1,2,3] and [4,5]
        /// give {{1,2,3},{4,5,0}}.
        /// </summary>
        internal static double[,] Values2D(this ARVersion::IArrayValueSpecification autosarArrayValueSpecification,
            double lsb, double offset, DDObject dsddObject, uint[] dsddObjectsWidths, Scaling dsddScaling)
        {
            if (autosarArrayValueSpecification == null) return new double[0, 0];

            int length2ndDimension = -1;

            List<double[]> valuesList = new List<double[]>();
            foreach (ARVersion::IArrayValueSpecification_Element element in autosarArrayValueSpecification.Elements)
            {
                ARVersion::IArrayValueSpecification arrayValueSpecification_SubElement = element as ARVersion::IArrayValueSpecification;
                if (arrayValueSpecification_SubElement != null)
                {
                    double[] values = Values1D(arrayValueSpecification_SubElement,
                        lsb, offset, dsddObject, dsddObjectsWidths, false, dsddScaling);
                    // length2ndDimension starts at -1 to mean unset. An empty first row sets it to
                    // 0, which makes the result empty whatever follows.
                    if (length2ndDimension < 0)
                    {
                        length2ndDimension = values.Length;
                    }
                    else if (length2ndDimension != values.Length)
                    {
                        Diagnostic.Service.Trace("No consistent length in 2nd Dimension");
                    }
                    valuesList.Add(values);
                }

                ARVersion::ICompositeRuleBasedValueSpecification iCompositeRuleBasedValueSpecification = element as ARVersion::ICompositeRuleBasedValueSpecification;
                if (iCompositeRuleBasedValueSpecification != null)
                {
                    // The helper appends to valuesList and updates length2ndDimension through ref,
                    // so its rows and the direct rows share one list and one column count.
                    GetValuesFromCompositeRuleBasedValueSpec(iCompositeRuleBasedValueSpecification,
                        lsb, offset, dsddObject, dsddObjectsWidths, ref length2ndDimension, ref valuesList, dsddScaling);
                }

                ARVersion::IConstantReference constantReference = element as ARVersion::IConstantReference;
                if (constantReference != null && constantReference.ConstantRef.Target != null)
                {
                    // A constant's value is used as a row only if it is an array; a composite
                    // rule-based value in the constant adds rows through the helper.
                    ARVersion::IArrayValueSpecification valueSpecification = constantReference.ConstantRef.Target.ValueSpec as ARVersion::IArrayValueSpecification;
                    if (valueSpecification != null)
                    {
                        double[] values = Values1D(valueSpecification,
                            lsb, offset, dsddObject, dsddObjectsWidths, false, dsddScaling);
                        if (length2ndDimension < 0)
                        {
                            length2ndDimension = values.Length;
                        }
                        else if (length2ndDimension != values.Length)
                        {
                            Diagnostic.Service.Trace("No consistent length in 2nd Dimension");
                        }
                        valuesList.Add(values);
                    }

                    ARVersion::ICompositeRuleBasedValueSpecification compositeRuleBasedValueSpecification = constantReference.ConstantRef.Target.ValueSpec as ARVersion::ICompositeRuleBasedValueSpecification;
                    if (compositeRuleBasedValueSpecification != null)
                    {
                        GetValuesFromCompositeRuleBasedValueSpec(compositeRuleBasedValueSpecification,
                            lsb, offset, dsddObject, dsddObjectsWidths, ref length2ndDimension, ref valuesList, dsddScaling);
                    }
                }
            }

            // No rows, or a first row without values, gives a 0 by 0 matrix.
            if (length2ndDimension < 1) return new double[0, 0];

            double[,] values2D = new double[valuesList.Count, length2ndDimension];
            int index = 0;
            foreach (var valueArray in valuesList)
            {
                for (int i = 0; i < length2ndDimension; i++)
                {
                    if (i < valueArray.Length)
                    {
                        values2D[index, i] = valueArray[i];
                    }
                }
                index++;
            }
            return values2D;
        }

        /// <summary>
        /// Appends one row per array argument of a composite rule-based value and updates the
        /// shared column count the same way Values2D does. With more than one width, the list is
        /// then filled up to the first width by repeating the last row: width 4 and two rows give
        /// r1, r2, r2, r2. dsddObjectsWidths must not be empty, since its first item is read.
        /// </summary>
        internal static void GetValuesFromCompositeRuleBasedValueSpec(ARVersion::ICompositeRuleBasedValueSpecification autosarCompositeRuleBasedValueSpec,
            double lsb, double offset, DDObject dsddObject, uint[] dsddObjectsWidths, ref int length2ndDimension, ref List<double[]> valuesList, Scaling dsddScaling)
        {
            uint width = dsddObjectsWidths[0];
            foreach (ARVersion::IArrayValueSpecification item in autosarCompositeRuleBasedValueSpec.Arguments.GetSubcollection<ARVersion::IArrayValueSpecification>())
            {
                // valuesList already holds rows added by the caller for earlier elements, and
                // these count against the width. The first argument over the limit is reported
                // once and the remaining arguments are dropped.
                if (valuesList.Count + 1 > width)
                {
                    new ImportRuleBasedConstantArgumentsInvalidMessage(dsddObject, autosarCompositeRuleBasedValueSpec.GetType().Name, dsddObject.Name).Submit();
                    break;
                }
                double[] values = Values1D(item,
                    lsb, offset, dsddObject, dsddObjectsWidths, false, dsddScaling);
                if (length2ndDimension < 0)
                {
                    length2ndDimension = values.Length;
                }
                else if (length2ndDimension != values.Length)
                {
                    Diagnostic.Service.Trace("No consistent length in 2nd Dimension");
                }
                valuesList.Add(values);
            }

            // Padding happens only for multi-dimensional targets; with a single width the rows are
            // kept as read.
            if (dsddObjectsWidths.Length > 1)
            {
                // The repeated entries are the same array object, not copies. If the list was
                // empty, the padding rows are empty arrays.
                double[] lastValues = new double[0];
                for (int i = 0; i < width; i++)
                {
                    if (valuesList.Count == i + 1)
                    {
                        lastValues = valuesList[i];
                    }
                    else if (valuesList.Count < i + 1)
                    {
                        valuesList.Add(lastValues);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the first value of the application value's list, or 0.0 when it yields none; any
        /// further values are dropped.
        /// </summary>
        internal static double Values(this ARVersion::IApplicationValueSpecification autosarApplicationValueSpecification,
            double lsb, double offset, Scaling dsddScaling, DDObject dsddDestinationObject)
        {
            double[] values = autosarApplicationValueSpecification.Values1D(lsb, offset, dsddScaling, dsddDestinationObject);
            if (values != null && values.Length > 0)
            {
                return values[0];
            }
            return 0.0;
        }


        /// <summary>
        /// Reads the physical values of an application value. Numbers are converted back with
        /// (value - offset) / lsb, and verbatim strings are looked up in the scaling's text table.
        /// All numbers come first and text values after them, whatever their order in the document.
        /// </summary>
        internal static double[] Values1D(this ARVersion::IApplicationValueSpecification autosarApplicationValueSpecification,
            double lsb, double offset, Scaling dsddScaling, DDObject dsddDestinationObject)
        {
            if (autosarApplicationValueSpecification == null ||
                autosarApplicationValueSpecification.SwValueCont == null ||
                autosarApplicationValueSpecification.SwValueCont.SwValuesPhys == null ||
                autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems == null ||
                autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.Count < 1)
            {
                return new double[0];
            }

            List<double> values = new List<double>();
            foreach (ARVersion::INumericalValueObject numericalValueObject in autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.GetSubcollection<ARVersion::INumericalValueObject>())
            {
                double value = 0;
                // Numbers that do not parse are skipped, so they shorten the list rather than
                // adding 0.
                if (ImportTransformation.DoubleTryParse(null, "Value", "VALUE", numericalValueObject.Value, out value, false))
                {
                    value = (value - offset) / lsb;
                    values.Add(value);
                }
            }

            // Verbatim strings are ignored when no scaling is given, which leaves only the
            // numbers.
            if (autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.GetSubcollection<ARVersion::IVerbatimString>().Count > 0 && dsddScaling != null)
            {

                ConversionTypeEnum conversionTypeEnum = ConversionTypeEnum.LINEAR_FORM;
                dsddScaling.GetConversionType(ref conversionTypeEnum);
                string scalingCategoryValue = string.Empty;
                dsddScaling.GetCategory(ref scalingCategoryValue);

                bool usesConversionSymbolsValues = false;
                List<string> scalingSymbolValues = new List<string>();

                if (dsddScaling.GetConversionSymbolValues(ref scalingSymbolValues) == 0)
                {
                    if (scalingSymbolValues != null && scalingSymbolValues.Count > 0)
                    {
                        usesConversionSymbolsValues = true;
                    }
                }

                // A LINEAR conversion of category SCALE_LINEAR_AND_TEXTTABLE is accepted here,
                // unlike in the text value conversion above, which needs TABULATION; any other
                // conversion empties the whole result.
                if (conversionTypeEnum == ConversionTypeEnum.TABULATION || (conversionTypeEnum == ConversionTypeEnum.LINEAR && scalingCategoryValue == "SCALE_LINEAR_AND_TEXTTABLE"))
                {

                    // A scaling with symbol values is not used for verbatim strings, and the
                    // result is then empty, including the numbers already read.
                    if (!usesConversionSymbolsValues)
                    {
                        List<string> scalingSymbol = new List<string>();
                        dsddScaling.GetConversionSymbols(ref scalingSymbol);

                        List<string> scalingStrings = new List<string>();
                        dsddScaling.GetConversionStrings(ref scalingStrings);

                        List<string> shortLabels = new List<string>();
                        dsddScaling.GetConversionShortLabels(ref shortLabels);

                        double[,] conversionTable = new double[0, 0];
                        dsddScaling.GetConversionTable(ref conversionTable);

                        foreach (ARVersion::IVerbatimString verbatimString in            
                            autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.GetSubcollection<ARVersion::IVerbatimString>())
                        {
                            string textValueSpecificationValue = verbatimString.Value;

                            int index = -1;

                            // Lookup order and rules are the same as for text value
                            // specifications: symbols, then strings, then short labels, exact and
                            // case-sensitive.
                            if (scalingSymbol.Any())
                            {
                                index = scalingSymbol.IndexOf(textValueSpecificationValue);
                            }

                            if (index == -1)
                            {
                                if (scalingStrings.Any())
                                {
                                    index = scalingStrings.IndexOf(textValueSpecificationValue);
                                }
                            }

                            if (index == -1)
                            {
                                if (shortLabels.Any())
                                {
                                    index = shortLabels.IndexOf(textValueSpecificationValue);
                                }
                            }

                            if (index > -1)
                            {
                                int count = 0;
                                // Cells are visited row by row, and exactly the cell at the found
                                // index is added; an index past the last cell adds nothing.
                                foreach (double conversionTableValue in conversionTable)
                                {
                                    if (count == index)
                                    {
                                        values.Add(conversionTableValue);
                                    }
                                    count++;
                                }
                            }
                            else
                            {
                                // One unmatched text empties the whole result, numbers included.
                                return new double[0];
                            }

                        }
                    }
                    else
                    {
                        return new double[0];
                    }
                }
                else
                {
                    return new double[0];
                }
            }

            if (values.Count > 0) return values.ToArray();
            return new double[0];
        }

        /// <summary>
        /// Reads a map-shaped application value into a matrix. The first number of SW-ARRAYSIZE is
        /// the row length and the second the row count. Values are collected in document order,
        /// descending into value groups, and cut into rows by count alone. With sizes 3 and 2,
        /// values 1 to 6, lsb 1 and offset 0, the result is {{1,2,3},{4,5,6}}.
        /// </summary>
        internal static double[,] ValuesMap(this ARVersion::IApplicationValueSpecification autosarApplicationValueSpecification,
            double lsb, double offset, Variable dsddVariable)
        {
            if (autosarApplicationValueSpecification == null) return new double[0, 0];

            if ((autosarApplicationValueSpecification.SwValueCont == null) ||
                (autosarApplicationValueSpecification.SwValueCont.SwValuesPhys == null) ||
                (autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems == null) ||
                (autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems.Count < 1) ||
                (autosarApplicationValueSpecification.SwValueCont.SwArraysize == null) ||
                (autosarApplicationValueSpecification.SwValueCont.SwArraysize.ChoiceItems == null) ||
                (autosarApplicationValueSpecification.SwValueCont.SwArraysize.ChoiceItems.Count < 1))
            {
                // Messages name the variable's init constant when it has one, otherwise the
                // variable itself. Only a missing container, values element or size element gets a
                // message; empty item lists return silently.
                string initConstantName = string.Empty;
                if (dsddVariable.GetInitConstantName(ref initConstantName) != 0 || string.IsNullOrEmpty(initConstantName))
                {
                    initConstantName = dsddVariable.Name;
                }

                if (autosarApplicationValueSpecification.SwValueCont == null)
                {
                    new ImportRequiredElementMissingErrorMessage(dsddVariable, "SW-VALUE-CONT", "parent element", initConstantName, "Value").Submit();
                }
                else if (autosarApplicationValueSpecification.SwValueCont.SwValuesPhys == null)
                {
                    new ImportRequiredElementMissingErrorMessage(dsddVariable, "SW-VALUES-PHYS", "parent element", initConstantName, "Value").Submit();
                }
                else if (autosarApplicationValueSpecification.SwValueCont.SwArraysize == null)
                {
                    new ImportRequiredElementMissingErrorMessage(dsddVariable, "SW-ARRAYSIZE", "parent element", initConstantName, "Value").Submit();
                }

                return new double[0, 0];
            }

            int elementNumber = 1;
            int length2ndDimension = -1;
            int length1stDimension = -1;

            // Variation points in the size are not supported and give an empty matrix.
            if (autosarApplicationValueSpecification.SwValueCont.SwArraysize.ChoiceItems.GetSubcollection<ARVersion::INumericalValueVariationPoint>().Count > 0)
            {
                new ImportUnsupportedAutosarObject(dsddVariable, "VF").Submit();
                return new double[0, 0];
            }

            foreach (ARVersion::INumericalValueObject iNumericalValueObject in autosarApplicationValueSpecification.SwValueCont.SwArraysize.ChoiceItems.GetSubcollection<ARVersion::INumericalValueObject>())
            {
                int size;
                // A size that does not parse becomes 0 and leads to the missing-size error below;
                // numbers after the second are ignored.
                int.TryParse(iNumericalValueObject.Value.ToString(), out size);
                if (elementNumber == 1)
                {
                    length1stDimension = size;
                }
                if (elementNumber == 2)
                {
                    length2ndDimension = size;
                }
                elementNumber++;
            }

            if (length2ndDimension < 1 || length1stDimension < 1)
            {
                new ImportRequiredElementMissingErrorMessage(dsddVariable, "SW-VALUE-CONT/SW-ARRAYSIZE/V", "APPLICATION-VALUE-SPECIFICATION", dsddVariable.Name, "Value").Submit();
                return new double[0, 0];
            }

            // valueListGroup is the row being filled; valuesListMap holds the finished rows.
            List<double[]> valuesListMap = new List<double[]>();
            List<double> valueListGroup = new List<double>();

            foreach (ARVersion::ISwValues_ChoiceItem choiceItem in autosarApplicationValueSpecification.SwValueCont.SwValuesPhys.ChoiceItems)
            {

                if (choiceItem is ARVersion::IValueGroup)
                {
                    // Value groups are handled by TransformValueGroupElements with the same row
                    // buffers, so the end of a group does not end a row. A rejected group ends the
                    // whole read with an empty matrix.
                    if (TransformValueGroupElements(choiceItem as ARVersion::IValueGroup, dsddVariable, ref valuesListMap, ref valueListGroup, lsb, offset, length1stDimension))
                    {
                        continue;
                    }
                    return new double[0, 0];
                }

                if (choiceItem is ARVersion::INumericalValueObject)
                {
                    ARVersion::INumericalValueObject iNumericalValueObject = choiceItem as ARVersion::INumericalValueObject;
                    bool valueIsBool = false;
                    // A value that parses as a boolean adds 1 for "true" and 0 for "false".
                    // Other values are scaled as raw * lsb + offset.
                    if (bool.TryParse(iNumericalValueObject.Value.ToString(), out valueIsBool))
                    {
                        // bool.TryParse accepts only True or False text, in any case, so 1 and 0
                        // go through the number branch and are scaled.
                        valueListGroup.Add(valueIsBool ? 1 : 0);
                    }
                    else
                    {
                        double numValue = 0.0;
                        // Parsing uses the current culture, unlike the invariant culture of
                        // Int64TryParse. A failure ends the whole read with an empty matrix.
                        if (Double.TryParse(iNumericalValueObject.Value.ToString(), out numValue))
                        {
                            valueListGroup.Add((numValue * lsb) + offset);
                        }
                        else
                        {
                            new ImportValueInvalidErrorMessage("NumericalValueSpecification.Value", string.Empty, "double").Submit();
                            return new double[0, 0];
                        }
                    }

                    // A full row is moved into valuesListMap and the buffer is cleared, so the
                    // next item starts a new row.
                    if (valueListGroup.Count == length1stDimension)
                    {
                        valuesListMap.Add(valueListGroup.ToArray());
                        valueListGroup.Clear();
                    }
                    continue;
                }

                // These checks reject unsupported item kinds met directly among the values.
                if (choiceItem is ARVersion::INumericalValueVariationPoint)
                {
                    new ImportUnsupportedAutosarObject(dsddVariable, "VF").Submit();
                    return new double[0, 0];
                }

                if (choiceItem is ARVersion::INumericalOrText)
                {
                    new ImportUnsupportedAutosarObject(dsddVariable, "VTF").Submit();
                    return new double[0, 0];
                }

                if (choiceItem is ARVersion::IVerbatimString)
                {
                    new ImportUnsupportedAutosarObject(dsddVariable, "VT").Submit();
                    return new double[0, 0];
                }
            }

            // A trailing partial row is kept so that the count check below can report the
            // shortfall.
            if (valueListGroup.Count > 0)
            {
                valuesListMap.Add(valueListGroup.ToArray());
                valueListGroup.Clear();
            }

            // count adds up the values row by row, capped at the row length. With sizes 3 and 2 it
            // must reach 6, so five values and seven values both give the mismatch error.
            int count = 0;
            foreach (double[] valArray in valuesListMap)
            {
                for (int i = 0; i < length1stDimension; i++)
                {
                    if (i < valArray.Length)
                    {
                        count++;
                    }
                }
            }

            if (count != length2ndDimension * length1stDimension)
            {
                new ImportMapConstantElementMismatchErrorMessage(dsddVariable, dsddVariable.Name, (length2ndDimension * length1stDimension).ToString(), count.ToString()).Submit();
                return new double[0, 0];
            }

            // After the count check every row is full and the number of rows equals
            // length2ndDimension, so every index fits.
            double[,] values2D = new double[length2ndDimension, length1stDimension];
            int index = 0;
            foreach (var valueArray in valuesListMap)
            {
                for (int i = 0; i < length1stDimension; i++)
                {
                    if (i < valueArray.Length)
                    {
                        values2D[index, i] = valueArray[i];
                    }
                }
                index++;
            }
            return values2D;
        }

        /// <summary>
        /// Recursive helper of ValuesMap for one value group. It appends the group's numbers to the
        /// shared row buffer and flushes a row into valuesListMap whenever the buffer reaches
        /// length2NdDimension, which ValuesMap fills with the row length. Returns false after
        /// reporting the first unsupported or unparsable item, and the caller then gives up the
        /// whole map.
        /// </summary>
        internal static bool TransformValueGroupElements(ARVersion::IValueGroup valueGroup, Variable dsddVariable, ref List<double[]> valuesListMap, ref List<double> valueListGroup, double lsb, double offset, int length2NdDimension)
        {

            // The group's own items are checked for unsupported kinds before any value is added;
            // nested groups are checked when they are reached.
            if (valueGroup.ChoiceItems.GetSubcollection<ARVersion::INumericalValueVariationPoint>().Count > 0)
            {
                new ImportUnsupportedAutosarObject(dsddVariable, "VF").Submit();
                return false;
            }

            if (valueGroup.ChoiceItems.GetSubcollection<ARVersion::INumericalOrText>().Count > 0)
            {
                new ImportUnsupportedAutosarObject(dsddVariable, "VTF").Submit();
                return false;
            }

            if (valueGroup.ChoiceItems.GetSubcollection<ARVersion::IVerbatimString>().Count > 0)
            {
                new ImportUnsupportedAutosarObject(dsddVariable, "VT").Submit();
                return false;
            }

            foreach (ARVersion::IValueGroup_ChoiceItem choiceItem in valueGroup.ChoiceItems)
            {
                if (choiceItem is ARVersion::IValueGroup)
                {
                    if (TransformValueGroupElements(choiceItem as ARVersion::IValueGroup, dsddVariable, ref valuesListMap, ref valueListGroup, lsb, offset, length2NdDimension))
                    {
                        continue;
                    }
                    return false;
                }

                if (choiceItem is ARVersion::INumericalValueObject)
                {
                    ARVersion::INumericalValueObject iNumericalValueObject = choiceItem as ARVersion::INumericalValueObject;
                    bool valueIsBool = false;
                    // The boolean and scaling rules are the same as in ValuesMap: True or False
                    // text gives 1 or 0 unscaled, and other numbers become value * lsb + offset.
                    if (bool.TryParse(iNumericalValueObject.Value.ToString(), out valueIsBool))
                    {
                        valueListGroup.Add(valueIsBool ? 1 : 0);
                    }
                    else
                    {
                        double numValue = 0.0;
                        if (Double.TryParse(iNumericalValueObject.Value.ToString(), out numValue))
                        {
                            valueListGroup.Add((numValue * lsb) + offset);
                        }
                        else
                        {
                            new ImportValueInvalidErrorMessage("NumericalValueSpecification.Value", string.Empty, "double").Submit();
                            return false;
                        }
                    }

                    // Because the buffer is shared, a row may start in one group and end in the
                    // next.
                    if (valueListGroup.Count == length2NdDimension)
                    {
                        valuesListMap.Add(valueListGroup.ToArray());
                        valueListGroup.Clear();
                    }
                    continue;
                }

                if (choiceItem is ARVersion::INumericalValueVariationPoint)
                {
                    new ImportUnsupportedAutosarObject(dsddVariable, "VF").Submit();
                    return false;
                }

                if (choiceItem is ARVersion::INumericalOrText)
                {
                    new ImportUnsupportedAutosarObject(dsddVariable, "VTF").Submit();
                    return false;
                }

                if (choiceItem is ARVersion::IVerbatimString)
                {
                    new ImportUnsupportedAutosarObject(dsddVariable, "VT").Submit();
                    return false;
                }
            }

            return true;
        }

        #region ImplementationValueSpecification

        /// <summary>
        /// Classifies a constant by the kinds of values inside it. A constant without a value
        /// specification is Undefined, and the argument itself must not be null, since its
        /// ValueSpec is read.
        /// </summary>
        [ContractVerification(false)]
        internal static ConstantTypes ConstantType(this ARVersion::IConstantSpecification autosarConstantSpecification)
        {
            ARVersion::IConstantSpecification_ValueSpec constantSpecificationValueSpecification = autosarConstantSpecification.ValueSpec;
            if (constantSpecificationValueSpecification == null)
            {
                return ConstantTypes.Undefined;
            }

            return constantSpecificationValueSpecification.ConstantType();
        }

        /// <summary>
        /// Scalars decide directly: numerical, text and numerical rule-based values count as Idt,
        /// while application, not-available and application rule-based values count as Adt.
        /// Composite, array and record values OR together the flags of their parts, and a constant
        /// reference follows its target. An array holding one numerical and one application value
        /// gives Idt | Adt, which is Mixed.
        /// </summary>
        [ContractVerification(false)]
        private static ConstantTypes ConstantType(this ARVersion::IConstantSpecification_ValueSpec autosarValueSpec)
        {
            if (autosarValueSpec is ARVersion::INumericalValueSpecification)
            {
                return ConstantTypes.Idt;
            }
            if (autosarValueSpec is ARVersion::ITextValueSpecification)
            {
                return ConstantTypes.Idt;
            }
            if (autosarValueSpec is ARVersion::IApplicationValueSpecification)
            {
                return ConstantTypes.Adt;
            }
            if (autosarValueSpec is ARVersion::INotAvailableValueSpecification)
            {
                return ConstantTypes.Adt;
            }
            if (autosarValueSpec is ARVersion::IApplicationRuleBasedValueSpecification)
            {
                return ConstantTypes.Adt;
            }
            if (autosarValueSpec is ARVersion::INumericalRuleBasedValueSpecification)
            {
                return ConstantTypes.Idt;
            }

            ConstantTypes constantType = ConstantTypes.Undefined;

            ARVersion::ICompositeRuleBasedValueSpecification compositeRuleBasedValueSpecification = autosarValueSpec as ARVersion::ICompositeRuleBasedValueSpecification;
            if (compositeRuleBasedValueSpecification != null)
            {
                foreach (ARVersion::ICompositeRuleBasedValueSpecification_Argument argument in compositeRuleBasedValueSpecification.Arguments)
                {
                    // Each argument must also be a value specification of the constant kind; the
                    // explicit cast throws InvalidCastException otherwise. The same holds for
                    // array elements and record fields below.
                    ARVersion::IConstantSpecification_ValueSpec tempValueSpecification = (ARVersion::IConstantSpecification_ValueSpec)argument;
                    constantType |= tempValueSpecification.ConstantType();
                }
                // An empty composite, array or record gives Undefined, since nothing is ORed in.
                return constantType;
            }

            ARVersion::IArrayValueSpecification arrayValueSpecification = autosarValueSpec as ARVersion::IArrayValueSpecification;
            if (arrayValueSpecification != null)
            {
                foreach (ARVersion::IArrayValueSpecification_Element element in arrayValueSpecification.Elements)
                {
                    ARVersion::IConstantSpecification_ValueSpec tempValueSpecification = (ARVersion::IConstantSpecification_ValueSpec)element;
                    constantType |= tempValueSpecification.ConstantType();
                }
                return constantType;
            }

            ARVersion::IRecordValueSpecification recordValueSpecification = autosarValueSpec as ARVersion::IRecordValueSpecification;
            if (recordValueSpecification != null)
            {
                foreach (ARVersion::IRecordValueSpecification_Field field in recordValueSpecification.Fields)
                {
                    ARVersion::IConstantSpecification_ValueSpec nestedValueSpecification = (ARVersion::IConstantSpecification_ValueSpec)field;
                    constantType |= nestedValueSpecification.ConstantType();
                }
                return constantType;
            }

            ARVersion::IConstantReference constantReference = autosarValueSpec as ARVersion::IConstantReference;
            // An unresolved reference falls through to Undefined. A resolved target without a
            // value specification also gives Undefined, because the extension call on null matches
            // none of the type tests.
            if (constantReference != null && constantReference.ConstantRef != null && constantReference.ConstantRef.Target != null)
            {
                ARVersion::IConstantSpecification_ValueSpec nestedValueSpecification = constantReference.ConstantRef.Target.ValueSpec;
                constantType |= nestedValueSpecification.ConstantType();
                return constantType;
            }

            // Any other kind of value is Undefined.
            return ConstantTypes.Undefined;

        }

        #endregion

        #endregion

        /// <summary>
        /// Sets the text of a mixed-content value. When the content is exactly one string item, its
        /// value is overwritten only if it differs; otherwise all items are removed and one new
        /// string item is added. After the call the content is a single string item holding value.
        /// </summary>
        internal static void SetValueAsString(this ARVersion::IBooleanValueVariationPoint autosarBooleanValueVariationPoint, string value)
        {
            // Checking for the single string item first keeps the existing string object when only
            // its text changes.
            if (autosarBooleanValueVariationPoint.MixedContentItems.Count == 1 &&
                autosarBooleanValueVariationPoint.MixedContentItems[0] is ARVersion.IStringObject)
            {
                if ((autosarBooleanValueVariationPoint.MixedContentItems[0]
                        as ARVersion.IStringObject).Value != value)
                {
                    (autosarBooleanValueVariationPoint.MixedContentItems[0]
                        as ARVersion.IStringObject).Value = value;
                }
            }
            else
            {
                autosarBooleanValueVariationPoint.MixedContentItems.Clear();
                autosarBooleanValueVariationPoint.MixedContentItems.AddNewStringObject().Value = value;
            }
        }

        /// <summary>
        /// Joins the values of all string items in order. Empty content gives an empty string, and
        /// any item that is not a string makes the result null, dropping what was joined so far.
        /// </summary>
        internal static string GetValueAsString(this ARVersion::IBooleanValueVariationPoint autosarBooleanValueVariationPoint)
        {
            string result = string.Empty;
            foreach (ARVersion::IBooleanValueVariationPoint_MixedContentItem item in autosarBooleanValueVariationPoint.MixedContentItems)
            {
                if (item is ARVersion.IStringObject)
                {
                    result += (item as ARVersion.IStringObject).Value;
                }
                else
                {
                    result += "!!MixedContentItemNotImplemented:" + item.GetType().Name + "!!";
                    return null;
                }
            }
            return result;
        }

        /// <summary>
        /// Same set rule for numerical variation points: an existing single string item is updated
        /// in place, any other content is replaced by one new string item.
        /// </summary>
        internal static void SetValueAsString(this ARVersion::INumericalValueVariationPoint autosarNumericalValueVariationPoint, string value)
        {
            if (autosarNumericalValueVariationPoint.MixedContentItems.Count == 1 &&
                autosarNumericalValueVariationPoint.MixedContentItems[0] is ARVersion.IStringObject)
            {
                if ((autosarNumericalValueVariationPoint.MixedContentItems[0]
                        as ARVersion.IStringObject).Value != value)
                {
                    (autosarNumericalValueVariationPoint.MixedContentItems[0]
                        as ARVersion.IStringObject).Value = value;
                }
            }
            else
            {
                autosarNumericalValueVariationPoint.MixedContentItems.Clear();
                autosarNumericalValueVariationPoint.MixedContentItems.AddNewStringObject().Value = value;
            }
        }

        /// <summary>
        /// Same join rule for numerical variation points; the numerical value readers above test
        /// this text for null or empty before they parse it.
        /// </summary>
        internal static string GetValueAsString(this ARVersion::INumericalValueVariationPoint autosarNumericalValueVariationPoint)
        {
            string result = string.Empty;
            foreach (ARVersion::INumericalValueVariationPoint_MixedContentItem item in autosarNumericalValueVariationPoint.MixedContentItems)
            {
                if (item is ARVersion.IStringObject)
                {
                    result += (item as ARVersion.IStringObject).Value;
                }
                else
                {
                    result += "!!MixedContentItemNotImplemented:" + item.GetType().Name + "!!";
                    return null;
                }
            }
            return result;
        }

        /// <summary>
        /// Same set rule for positive integer variation points.
        /// </summary>
        internal static void SetValueAsString(this ARVersion::IPositiveIntegerValueVariationPoint autosarPositiveIntegerValueVariationPoint, string value)
        {
            if (autosarPositiveIntegerValueVariationPoint.MixedContentItems.Count == 1 &&
                autosarPositiveIntegerValueVariationPoint.MixedContentItems[0] is ARVersion.IStringObject)
            {
                if ((autosarPositiveIntegerValueVariationPoint.MixedContentItems[0]
                        as ARVersion.IStringObject).Value != value)
                {
                    (autosarPositiveIntegerValueVariationPoint.MixedContentItems[0]
                        as ARVersion.IStringObject).Value = value;
                }
            }
            else
            {
                autosarPositiveIntegerValueVariationPoint.MixedContentItems.Clear();
                autosarPositiveIntegerValueVariationPoint.MixedContentItems.AddNewStringObject().Value = value;
            }
        }

        /// <summary>
        /// Same join rule for positive integer variation points: string items are joined, and a
        /// non-string item gives null.
        /// </summary>
        internal static string GetValueAsString(this ARVersion::IPositiveIntegerValueVariationPoint autosarPositiveIntegerValueVariationPoint)
        {
            string result = string.Empty;
            foreach (ARVersion::IPositiveIntegerValueVariationPoint_MixedContentItem item in autosarPositiveIntegerValueVariationPoint.MixedContentItems)
            {
                if (item is ARVersion.IStringObject)
                {
                    result += (item as ARVersion.IStringObject).Value;
                }
                else
                {
                    result += "!!MixedContentItemNotImplemented:" + item.GetType().Name + "!!";
                    return null;
                }
            }
            return result;
        }



        /// <summary>
        /// Same set rule for integer variation points.
        /// </summary>
        internal static void SetValueAsString(this ARVersion::IIntegerValueVariationPoint autosarIntegerValueVariationPoint, string value)
        {
            if (autosarIntegerValueVariationPoint.MixedContentItems.Count == 1 &&
                autosarIntegerValueVariationPoint.MixedContentItems[0] is ARVersion.IStringObject)
            {
                if ((autosarIntegerValueVariationPoint.MixedContentItems[0]
                        as ARVersion.IStringObject).Value != value)
                {
                    (autosarIntegerValueVariationPoint.MixedContentItems[0]
                        as ARVersion.IStringObject).Value = value;
                }
            }
            else
            {
                autosarIntegerValueVariationPoint.MixedContentItems.Clear();
                autosarIntegerValueVariationPoint.MixedContentItems.AddNewStringObject().Value = value;
            }
        }

        /// <summary>
        /// Same join rule for integer variation points.
        /// </summary>
        internal static string GetValueAsString(this ARVersion::IIntegerValueVariationPoint autosarIntegerValueVariationPoint)
        {
            string result = string.Empty;
            foreach (ARVersion::IIntegerValueVariationPoint_MixedContentItem item in autosarIntegerValueVariationPoint.MixedContentItems)
            {
                if (item is ARVersion.IStringObject)
                {
                    result += (item as ARVersion.IStringObject).Value;
                }
                else
                {
                    result += "!!MixedContentItemNotImplemented:" + item.GetType().Name + "!!";
                    return null;
                }
            }
            return result;
        }

        /// <summary>
        /// Same set rule for single-language unit names.
        /// </summary>
        internal static void SetValueAsString(this ARVersion::ISingleLanguageUnitNames autosarSingleLanguageUnitNames, string value)
        {
            if (autosarSingleLanguageUnitNames.MixedContentItems.Count == 1 &&
                autosarSingleLanguageUnitNames.MixedContentItems[0] is ARVersion.IStringObject)
            {
                if ((autosarSingleLanguageUnitNames.MixedContentItems[0]
                        as ARVersion.IStringObject).Value != value)
                {
                    (autosarSingleLanguageUnitNames.MixedContentItems[0]
                        as ARVersion.IStringObject).Value = value;
                }
            }
            else
            {
                autosarSingleLanguageUnitNames.MixedContentItems.Clear();
                autosarSingleLanguageUnitNames.MixedContentItems.AddNewStringObject().Value = value;
            }
        }

        /// <summary>
        /// Same join rule for single-language unit names: string items are joined in order, and a
        /// non-string item gives null.
        /// </summary>
        internal static string GetValueAsString(this ARVersion::ISingleLanguageUnitNames autosarSingleLanguageUnitNames)
        {
            string result = string.Empty;
            foreach (ARVersion::ISingleLanguageUnitNames_MixedContentItem item in autosarSingleLanguageUnitNames.MixedContentItems)
            {
                if (item is ARVersion.IStringObject)
                {
                    result += (item as ARVersion.IStringObject).Value;
                }
                else
                {
                    result += "!!MixedContentItemNotImplemented:" + item.GetType().Name + "!!";
                    return null;
                }
            }
            return result;
        }

        /// <summary>
        /// Writes the document to its XmlFile. Without a transformation file in the options, it
        /// writes straight to the file; with one, it writes to memory first, loads that into an
        /// XmlDocument and writes the XSLT output to the file. Both paths write the XML
        /// declaration, the document's comments, its processing instructions, and then the root
        /// element with its namespace and schema location.
        /// </summary>
        internal static void WriteXmlTransformFile(this IAutosarXmlDocument autosarXmlDocument)
        {
            XmlWriter writer = null;
            XmlTextWriter writerText = null;
            try
            {
                // if a custom xslt file name is specified then use its content as transformation
                string customXsltFileName = Options.GetOptions().TransformationFile;
                // An empty option means the file is written directly, without a transformation.
                if (string.IsNullOrEmpty(customXsltFileName))
                {
                    // FileMode.Create replaces an existing file of the same name.
                    using (FileStream fileStream = new FileStream(autosarXmlDocument.XmlFile, FileMode.Create, FileAccess.Write))
                    {
                        // The encoding comes from the schema descriptor; output is indented by two
                        // spaces, with attribute values in double quotes.
                        writerText = new XmlTextWriter(fileStream, autosarXmlDocument.SchemaDescriptor.XmlEncoding);

                        writerText.Formatting = Formatting.Indented;
                        writerText.Indentation = 2;
                        writerText.QuoteChar = '"';

                        writerText.WriteStartDocument();

                        // write comments
                        foreach (string comment in autosarXmlDocument.Comments)
                        {
                            writerText.WriteComment(comment);
                        }

                        // write processing instructions
                        foreach (KeyValuePair<string, string> instruction in autosarXmlDocument.ProcessingInstructions)
                        {
                            writerText.WriteProcessingInstruction(instruction.Key, instruction.Value);
                        }

                        // Global namespace URLs are set just before the root element is written
                        // and reset in the finally block, so they are restored even when writing
                        // fails.
                        autosarXmlDocument.SchemaDescriptor.SetGlobalNamespaceUrls();

                        writerText.WriteStartElement(
                            autosarXmlDocument.SchemaDescriptor.NamespacePrefix,
                            SchemaManager.RootElementName,
                            autosarXmlDocument.SchemaDescriptor.NamespaceUrl);

                        // With a namespace, the xsi:schemaLocation attribute holds the namespace
                        // and, if set, the schema file, separated by a space as XML Schema
                        // instances expect. Without a namespace but with a schema file,
                        // xsi:noNamespaceSchemaLocation names the file alone.
                        if (!string.IsNullOrEmpty(autosarXmlDocument.SchemaDescriptor.NamespaceUrl))
                        {
                            string value = autosarXmlDocument.SchemaDescriptor.NamespaceUrl;
                            if (!string.IsNullOrEmpty(autosarXmlDocument.SchemaDescriptor.SchemaFile))
                            {
                                value = value + " " + autosarXmlDocument.SchemaDescriptor.SchemaFile;
                            }
                            writerText.WriteAttributeString(
                                "xsi",
                                "schemaLocation",
                                "http://www.w3.org/2001/XMLSchema-instance",
                                value);
                        }
                        else if (!string.IsNullOrEmpty(autosarXmlDocument.SchemaDescriptor.SchemaFile))
                        {
                            writerText.WriteAttributeString(
                                "xsi",
                                "noNamespaceSchemaLocation",
                                "http://www.w3.org/2001/XMLSchema-instance",
                                autosarXmlDocument.SchemaDescriptor.SchemaFile);
                        }

                        // The root object writes its own content into the open root element, which
                        // the next call closes.
                        autosarXmlDocument.RootElement.WriteAsXml(writerText);

                        writerText.WriteEndElement();

                        if (writerText != null)
                        {
                            writerText.Close();
                        }
                    }
                }
                else
                {
                    // OmitXmlDeclaration false keeps the XML declaration, and the same settings
                    // serve the intermediate and the final writer.
                    XmlWriterSettings settings = new XmlWriterSettings();
                    settings.OmitXmlDeclaration = false;
                    settings.Indent = true;
                    settings.Encoding = autosarXmlDocument.SchemaDescriptor.XmlEncoding;

                    // A missing transformation file is reported and nothing is written; the
                    // finally block still runs on this early return.
                    if (!File.Exists(customXsltFileName))
                    {
                        new InternalErrorOccuredErrorMessage("IE0108", "Transformation file for the export not found.").Submit();
                        return;
                    }

                    // The untransformed XML goes to memory first, because the transform reads a
                    // loaded XmlDocument rather than a writer.
                    MemoryStream memoryStream = new MemoryStream();
                    writer = XmlWriter.Create(memoryStream, settings);

                    // write comments
                    writer.WriteStartDocument();
                    foreach (string comment in autosarXmlDocument.Comments)
                    {
                        writer.WriteComment(comment);
                    }

                    // write processing instructions
                    foreach (KeyValuePair<string, string> instruction in autosarXmlDocument.ProcessingInstructions)
                    {
                        writer.WriteProcessingInstruction(instruction.Key, instruction.Value);
                    }

                    autosarXmlDocument.SchemaDescriptor.SetGlobalNamespaceUrls();

                    writer.WriteStartElement(
                        autosarXmlDocument.SchemaDescriptor.NamespacePrefix,
                        SchemaManager.RootElementName,
                        autosarXmlDocument.SchemaDescriptor.NamespaceUrl);

                    if (!string.IsNullOrEmpty(autosarXmlDocument.SchemaDescriptor.NamespaceUrl))
                    {
                        string value = autosarXmlDocument.SchemaDescriptor.NamespaceUrl;
                        if (!string.IsNullOrEmpty(autosarXmlDocument.SchemaDescriptor.SchemaFile))
                        {
                            value = value + " " + autosarXmlDocument.SchemaDescriptor.SchemaFile;
                        }
                        writer.WriteAttributeString(
                            "xsi",
                            "schemaLocation",
                            "http://www.w3.org/2001/XMLSchema-instance",
                            value);
                    }
                    else if (!string.IsNullOrEmpty(autosarXmlDocument.SchemaDescriptor.SchemaFile))
                    {
                        writer.WriteAttributeString(
                            "xsi",
                            "noNamespaceSchemaLocation",
                            "http://www.w3.org/2001/XMLSchema-instance",
                            autosarXmlDocument.SchemaDescriptor.SchemaFile);
                    }

                    autosarXmlDocument.RootElement.WriteAsXml(writer);

                    //close xml elements and don't write filestream
                    writer.WriteEndElement();
                    writer.Flush();
                    // Flushing and rewinding the stream are needed before loading; otherwise
                    // buffered output would be missing or reading would start at the end.
                    memoryStream.Position = 0;

                    XmlDocument intermediateResultAsXml = new XmlDocument();
                    intermediateResultAsXml.Load(memoryStream);
                    // The memory writer is closed and cleared, so the finally block closes only
                    // the file writer created next.
                    writer.Close();
                    writer = null;

                    //transform
                    XslCompiledTransform xslCompiledTransform = new XslCompiledTransform();
                    xslCompiledTransform.Load(customXsltFileName);

                    // XmlWriter.Create overwrites an existing file and uses the same indentation
                    // and encoding as the intermediate step.
                    writer = XmlWriter.Create(autosarXmlDocument.XmlFile, settings);
                    // The transform reads the intermediate document and writes through the file
                    // writer; null means no XSLT arguments are passed.
                    xslCompiledTransform.Transform(intermediateResultAsXml, null, writer);

                    writer.Flush();
                    writer.Close();
                    writer = null;
                }

                return;
            }
            catch (Exception exc)
            {
                // Only the part after the last slash or backslash goes into the message. The
                // exception text is traced, and throw rethrows the original exception with its
                // stack trace.
                string fileName = autosarXmlDocument.XmlFile;
                if (fileName.Replace('\\', '/').LastIndexOf("/") != -1)
                {
                    int index = fileName.Replace('\\', '/').LastIndexOf("/");
                    fileName = fileName.Remove(0, index + 1);
                }
                new ExportFileCreationExceptionErrorMessage(fileName, exc.Message).Submit();
                Diagnostic.Service.TraceListener.WriteLine(exc.Message);
                throw;
            }
            finally
            {
                if (writer != null)
                {
                    writer.Close();
                }
                // Runs on every exit, including the early return for a missing transformation
                // file, so namespace URLs are reset even on paths that never set them.
                autosarXmlDocument.SchemaDescriptor.ResetGlobalNamespaceUrls();
            }
        }

        /// <summary>
        /// Reads the document either directly, or first through the custom XSLT file set in the
        /// options into a temporary file, which is then read in place of the document's file. A
        /// missing XSLT file is reported, nothing is read and the answer is false. The document
        /// keeps its own file name, and the temporary file is deleted after reading.
        /// </summary>
        internal static bool ReadXmlTransformFile(this IAutosarXmlDocument autosarXmlDocument)
        {
            string customXsltFileName = Options.GetOptions().TransformationFile;
            if (string.IsNullOrEmpty(customXsltFileName))
            {
                autosarXmlDocument.ReadXmlFile();
                return true;
            }

            if (!File.Exists(customXsltFileName))
            {
                new InternalErrorOccuredErrorMessage("IE0109", "Transformation file for the import not found.").Submit();
                return false;
            }

            string xmlFile = autosarXmlDocument.XmlFile;
            // GetTempFileName creates an empty, uniquely named file, which the transform then
            // overwrites.
            string transformedFile = Path.GetTempFileName();
            try
            {
                XslCompiledTransform xslCompiledTransform = new XslCompiledTransform();
                xslCompiledTransform.Load(customXsltFileName);
                xslCompiledTransform.Transform(xmlFile, transformedFile);

                // XmlFile points at the transformed copy only while ReadXmlFile runs.
                autosarXmlDocument.XmlFile = transformedFile;
                autosarXmlDocument.ReadXmlFile();
                return true;
            }
            finally
            {
                // The finally block restores the name and deletes the copy also when loading the
                // XSLT, the transform or the read throws; the exception still reaches the caller.
                autosarXmlDocument.XmlFile = xmlFile;
                File.Delete(transformedFile);
            }
        }

        /// <summary>
        /// Handler for schema compilation events. Warnings are passed to the document's validator
        /// with event arguments created by CreateValidationStartedEventArgs for the schema file.
        /// Anything that is not a warning throws a FormatException giving the file name, the line
        /// and column from the exception, and the message on a new line.
        /// </summary>
        internal static void SchemaValidationCallback(this IAutosarXmlDocument autosarXmlDocument,
            object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            if (args.Severity == XmlSeverityType.Warning)
            {
                // Warnings whose text starts with this sentence are dropped without being
                // forwarded; StartsWith here compares in the current culture.
                if (args.Message.StartsWith("Empty choice cannot be satisfied if 'minOccurs' is not equal to 0."))
                {
                    return;
                }
                autosarXmlDocument.Validator.SubmitMessage(sender,
                    DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreateValidationStartedEventArgs(
                        autosarXmlDocument.SchemaDescriptor.SchemaFile));
            }
            else
            {
                throw new FormatException(string.Format(
                    "Error while compiling XML schema {0} (line={1},col={2}):" + Environment.NewLine + "{3}",
                    autosarXmlDocument.XmlFile, args.Exception.LineNumber, args.Exception.LinePosition, args.Message));
            }
        }

        /// <summary>
        /// Handler for events while the XML file itself is validated. Unlike the schema handler it
        /// forwards every warning, and errors throw a FormatException with the same layout.
        /// </summary>
        internal static void XmlFileValidationCallback(this IAutosarXmlDocument autosarXmlDocument,
            object sender, System.Xml.Schema.ValidationEventArgs args)
        {
            if (args.Severity == XmlSeverityType.Warning)
            {
                autosarXmlDocument.Validator.SubmitMessage(sender,
                    DomainClasses.Autosar.Foundation.FoundationMain.ValidatorFactory.CreateValidationStartedEventArgs(
                        autosarXmlDocument.SchemaDescriptor.SchemaFile));
            }
            else
            {
                throw new FormatException(string.Format(
                    "Error while reading XML file {0} (line={1},col={2}):" + Environment.NewLine + "{3}",
                    autosarXmlDocument.XmlFile, args.Exception.LineNumber, args.Exception.LinePosition, args.Message));
            }

        }

        #region helper functions

        /// <summary>
        /// Creates the description through CreateDesc and adds one paragraph to it holding the
        /// given text.
        /// </summary>
        internal static void SetDesc(this ARVersion::IIdentifiable autosarIIdentifiable, string description)
        {
            autosarIIdentifiable.CreateDesc();
            ARVersion::ILOverviewParagraph iLOverviewParagraph = autosarIIdentifiable.Desc.L2s.AddNew();
            // The paragraph language is set to EN whatever the text is.
            iLOverviewParagraph.L = ARVersion::LEnum.EN;
            iLOverviewParagraph.ValueAsString = description;
            IsValidXmlString(description);
        }

        /// <summary>
        /// True when every character is allowed in XML. VerifyXmlChars throws for other characters
        /// and for null, and any exception gives false.
        /// </summary>
        internal static bool IsValidXmlString(string text)
        {
            try
            {
                XmlConvert.VerifyXmlChars(text);
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Chooses which failures TryGetTarget reports. WhenTargetMissing reports every failure,
        /// including a null reference or an empty target path; WhenReferenceInvalid reports only
        /// wrong-type and unresolved targets; NotHere reports nothing, so the caller can report in
        /// its own way.
        /// </summary>
        internal enum TryGetTargetRaiseErrorMessages
        {
            WhenTargetMissing,
            WhenReferenceInvalid,
            NotHere
        }

        /// <summary>
        /// A flag set, so that ConstantType can OR together the kinds of nested values. Mixed is
        /// the union of Idt and Adt, and Undefined is the empty set, so ORing it in changes
        /// nothing.
        /// </summary>
        [Flags]
        internal enum ConstantTypes
        {
            Undefined = 0,
            Idt = 1,
            Adt = 2,
            Mixed = 1 | 2
        }

        /// <summary>
        /// Parses integer text in several notations and returns null instead of throwing on any
        /// failure, including null input. 0x takes hexadecimal, so 0x1F gives 31, and 0b takes
        /// binary, so 0b101 gives 5. A leading 0 followed by 0 to 7 takes octal, so 017 gives 15,
        /// while text starting with 08 or 09 gives null.
        /// </summary>
        internal static long? Int64TryParse(string valueString)
        {
            try
            {
                // Text shorter than two characters cannot hold a prefix and is parsed as decimal.
                // An empty string makes Parse throw, and a null string throws on Length; both are
                // caught and give null.
                if (valueString.Length < 2)
                    return Int64.Parse(valueString, NumberStyles.Any, CultureInfo.InvariantCulture);

                // The first two characters pick the notation, and the cases are case-sensitive:
                // 0X1F goes to the decimal parse, which fails and gives null.
                switch (valueString.Substring(0, 2))
                {
                    case "0x":
                        return Int64.Parse(valueString.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
                    case "0b":
                        // Convert.ToInt64 with base 2 throws for any digit other than 0 or 1, and
                        // that also ends in null.
                        return Convert.ToInt64(valueString.Substring(2), 2);
                    case "00":
                    case "01":
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                    case "06":
                    case "07":
                        // Only the first zero is removed, so any further leading zeros stay as
                        // octal digits: 0017 gives 15.
                        return Convert.ToInt64(valueString.Substring(1), 8);
                    case "08":
                    case "09":
                        return null;
                    default:
                        // NumberStyles.Any also allows a sign, surrounding white space and a
                        // thousands separator in the invariant culture, so -1,000 gives -1000.
                        return Int64.Parse(valueString, NumberStyles.Any, CultureInfo.InvariantCulture);
                }
            }
            catch { }

            return null;
        }
        #endregion
    }

}
