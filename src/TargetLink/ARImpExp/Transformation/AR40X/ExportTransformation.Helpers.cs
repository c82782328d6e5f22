using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.ARImpExp.Messages;
using AR = torneTec.DomainClasses.Autosar.V403;
using DD = torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ExportTransformation
    {
        /// <summary>
        /// The AUTOSAR identifier: a letter, then letters and digits, single underscores between
        /// them and at most one at the end.
        /// </summary>
        private static readonly Regex shortNameRegex = new Regex(@"^[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?$");

        /// <summary>
        /// The longest short name AUTOSAR allows.
        /// </summary>
        private const int MaxShortNameLength = 128;

        #region Identifiable

        /// <summary>
        /// Copies the identifying data of a Data Dictionary object onto its AUTOSAR element: short
        /// name, long name, description, category, UUID and admin data. This is the inverse of the
        /// import's TranslateIdentifiable and TranslateAdminData. A name that is no valid short name
        /// aborts the export; the object stays the processing object for the message.
        /// </summary>
        internal void TranslateIdentifiable(DD.DDObject srcObj, AR.IIdentifiable destObj)
        {
            TranslateIdentifiableShort(srcObj, destObj);

            string uuid = ReadProperty(srcObj, "Uuid");
            if (!string.IsNullOrEmpty(uuid))
            {
                destObj.Uuid = uuid;
            }
        }

        /// <summary>
        /// Like <see cref="TranslateIdentifiable"/> without the UUID, which the caller sets itself.
        /// </summary>
        internal void TranslateIdentifiableShort(DD.DDObject srcObj, AR.IIdentifiable destObj)
        {
            actualProcessingObject = srcObj;
            Diagnostic.Service.Trace("Exporting " + srcObj.Name + " [" + srcObj.GetType().Name + "] to [" + destObj.GetType().Name + "]");

            if (!IsShortNameValid(srcObj.Name))
            {
                throw new AutosarShortnameInvalidException("The name '" + srcObj.Name + "' is not a valid AUTOSAR short name.");
            }
            destObj.ShortName = srcObj.Name;

            string longName = ReadProperty(srcObj, "LongName");
            if (!string.IsNullOrEmpty(longName))
            {
                AR.ILLongName autosarLongName = destObj.CreateLongName().L4s.AddNew();
                autosarLongName.L = AR.LEnum.EN;
                autosarLongName.ValueAsString = longName;
            }

            string description = ReadProperty(srcObj, "Description");
            if (!string.IsNullOrEmpty(description))
            {
                destObj.SetDesc(description);
            }

            string category = ReadProperty(srcObj, "Category");
            if (!string.IsNullOrEmpty(category))
            {
                destObj.Category = category;
            }

            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Restores the admin data that the import stored as XML in the "AdminData" child of the
        /// object, under the property named after the AUTOSAR version. As on import, text that
        /// cannot be read is dropped without a message.
        /// </summary>
        private void TranslateAdminData(DD.DDObject srcObj, AR.IIdentifiable destObj)
        {
            DD.DDObject adminObj = srcObj.GetChildByPath("AdminData", false);
            if (adminObj == null || string.IsNullOrEmpty(Options.GetOptions().AutosarVersionString))
            {
                return;
            }
            string adminData = ReadProperty(adminObj, "AUTOSAR_" + Options.GetOptions().AutosarVersionString.Replace('.', '_').Replace('-', '_'));
            if (string.IsNullOrEmpty(adminData))
            {
                return;
            }
            XmlReaderSettings xmlSettings = new XmlReaderSettings();
            xmlSettings.ConformanceLevel = ConformanceLevel.Fragment;
            try
            {
                using (XmlReader reader = XmlReader.Create(new StringReader(adminData), xmlSettings))
                {
                    reader.MoveToContent();
                    AR.IAdminData autosarAdminData = destObj.AdminData ?? destObj.CreateAdminData();
                    autosarAdminData.ReadFromXml(reader);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Reads a property as text; an unset or unreadable property gives an empty string.
        /// </summary>
        private static string ReadProperty(DD.DDObject dsddObject, string propertyName)
        {
            string value = string.Empty;
            if (dsddObject.HasProperty(propertyName))
            {
                dsddObject.GetPropertyValue(propertyName, ref value);
            }
            return value ?? string.Empty;
        }

        /// <summary>
        /// Reads one entry of an indexed property as text; an unset entry gives an empty string.
        /// </summary>
        private static string ReadProperty(DD.DDObject dsddObject, string propertyName, int index)
        {
            string value = string.Empty;
            if (dsddObject.HasProperty(propertyName))
            {
                dsddObject.GetPropertyValue(propertyName, ref value, index);
            }
            return value ?? string.Empty;
        }

        /// <summary>
        /// Reads a numeric property; null when it is unset or not a number.
        /// </summary>
        private static double? ReadDoubleProperty(DD.DDObject dsddObject, string propertyName)
        {
            double value;
            if (double.TryParse(ReadProperty(dsddObject, propertyName), NumberStyles.Float, CultureInfo.InvariantCulture, out value))
            {
                return value;
            }
            return null;
        }

        /// <summary>
        /// Reads the object a reference property points to; null when the property is unset. A
        /// path that leads to no object of the expected kind is reported.
        /// </summary>
        private static T ReadReferenceTarget<T>(DD.DDObject dsddObject, string propertyName) where T : DD.DDObject, new()
        {
            string path = string.Empty;
            if (dsddObject.HasProperty(propertyName) && dsddObject.ReadRefPathFromDDK(propertyName, ref path) == 0 && !string.IsNullOrEmpty(path))
            {
                T target = new T();
                if (target.ConnectToDDObject(path, false) == 0)
                {
                    return target;
                }
                new ExportReferenceInvalidErrorMessage(dsddObject, propertyName).Submit();
            }
            return null;
        }

        /// <summary>
        /// Reads the targets of a reference list. The import writes the first entry to index 0
        /// and the further ones from index 2 on, so index 1 may be empty.
        /// </summary>
        private static List<T> ReadReferenceTargets<T>(DD.DDObject dsddObject, string propertyName) where T : DD.DDObject, new()
        {
            List<T> targets = new List<T>();
            if (!dsddObject.HasProperty(propertyName))
            {
                return targets;
            }
            for (int index = 0; ; index++)
            {
                string path = string.Empty;
                if (dsddObject.ReadRefPathFromDDK(propertyName, ref path, index) != 0 || string.IsNullOrEmpty(path))
                {
                    if (index > 1)
                    {
                        break;
                    }
                    continue;
                }
                T target = new T();
                if (target.ConnectToDDObject(path, false) == 0)
                {
                    targets.Add(target);
                }
            }
            return targets;
        }

        #endregion

        #region Names

        /// <summary>
        /// Turns any text into a valid short name: invalid characters become underscores,
        /// doubled and leading underscores are dropped, a leading digit gets a letter in front and
        /// the result is cut to 128 characters. A renamed name is reported as a warning; empty text
        /// stays empty.
        /// </summary>
        internal static string GetValidShortName(string name)
        {
            if (string.IsNullOrEmpty(name) || IsShortNameValid(name))
            {
                return name;
            }
            StringBuilder validName = new StringBuilder();
            foreach (char character in name)
            {
                bool isValidCharacter = (character >= 'a' && character <= 'z') || (character >= 'A' && character <= 'Z') || (character >= '0' && character <= '9');
                if (isValidCharacter)
                {
                    validName.Append(character);
                }
                else if (validName.Length > 0 && validName[validName.Length - 1] != '_')
                {
                    validName.Append('_');
                }
            }
            if (validName.Length == 0 || !char.IsLetter(validName[0]))
            {
                validName.Insert(0, 'N');
            }
            if (validName.Length > MaxShortNameLength)
            {
                validName.Length = MaxShortNameLength;
            }
            // A cut after an underscore could leave two of them at the end.
            string result = validName.ToString();
            while (result.EndsWith("__", StringComparison.Ordinal))
            {
                result = result.Substring(0, result.Length - 1);
            }
            new ExportShortnameInvalidWarningMessage(name, result).Submit();
            return result;
        }

        /// <summary>
        /// True when the text is a valid AUTOSAR short name.
        /// </summary>
        private static bool IsShortNameValid(string name)
        {
            return !string.IsNullOrEmpty(name) && name.Length <= MaxShortNameLength && shortNameRegex.IsMatch(name);
        }

        /// <summary>
        /// True when the short name read from a property of the object is valid; an empty name
        /// is not.
        /// </summary>
        internal bool IsShortNameValid(DD.DDObject dsddObject, string shortName)
        {
            return IsShortNameValid(shortName);
        }

        /// <summary>
        /// True when the package path read from a property of the object is not empty and each
        /// of its parts is a valid short name.
        /// </summary>
        internal bool IsPackageNameValid(DD.DDObject dsddObject, string packagePath)
        {
            string[] packageNames = (packagePath ?? string.Empty).Split(new char[] { '/' }, StringSplitOptions.RemoveEmptyEntries);
            return packageNames.Length > 0 && packageNames.All(IsShortNameValid);
        }

        #endregion

        #region Admin data, packages and components

        /// <summary>
        /// Returns the special data group with the given GID, adding it when the admin data has
        /// none.
        /// </summary>
        internal static AR.ISdg CheckIfGidInSdgsExist(AR.IAdminData adminData, string gid)
        {
            foreach (AR.ISdg sdg in adminData.Sdgs)
            {
                if (sdg.Gid == gid)
                {
                    return sdg;
                }
            }
            AR.ISdg newSdg = adminData.Sdgs.AddNew();
            newSdg.Gid = gid;
            return newSdg;
        }

        /// <summary>
        /// The group whose package holds an element of a software component: the group of the
        /// component, or for other objects the group they lie in.
        /// </summary>
        internal DD.DDObject GetPackageElementT(DD.DDObject dsddObject)
        {
            for (DD.DDObject current = dsddObject; current != null; current = current.Parent)
            {
                if (current.ObjectKind == DD.ObjectKindEnum.SoftwareComponent)
                {
                    return current.Parent;
                }
            }
            return dsddObject.Parent;
        }

        /// <summary>
        /// Finds the software component whose variable groups (per-instance memories,
        /// calibratables, per-instance calibratables, constant and static memories) hold the pool
        /// variable of a constant, or else the constant itself, directly or in a subgroup. Null when
        /// no component owns it; with <paramref name="reportMissingAssignment"/> that is reported.
        /// </summary>
        internal DD.SoftwareComponent GetSoftwareComponentForVariable(DD.Variable dsddVariable, DD.Variable dsddPoolVariable, bool reportMissingAssignment)
        {
            foreach (DD.SoftwareComponent dsddSoftwareComponent in new DD.DDTreeTraversator<DD.SoftwareComponent>(DDServer.GetServer().Dictionary))
            {
                ushort err = 0;
                DD.DDObject[] variableGroups = new DD.DDObject[]
                {
                    dsddSoftwareComponent.GetPerInstanceMemoriesRefTarget(0, ref err),
                    dsddSoftwareComponent.GetCalibratablesRefTarget(0, ref err),
                    dsddSoftwareComponent.GetPerInstanceCalibratablesRefTarget(0, ref err),
                    dsddSoftwareComponent.GetConstantMemoriesRefTarget(0, ref err),
                    dsddSoftwareComponent.GetStaticMemoriesRefTarget(0, ref err)
                };
                foreach (DD.DDObject variableGroup in variableGroups.Where(group => group != null))
                {
                    foreach (DD.Variable candidate in new DD.Variable[] { dsddPoolVariable, dsddVariable })
                    {
                        for (DD.DDObject parent = candidate.Parent; parent != null; parent = parent.Parent)
                        {
                            if (parent.Handle == variableGroup.Handle)
                            {
                                return dsddSoftwareComponent;
                            }
                        }
                    }
                }
            }
            if (reportMissingAssignment)
            {
                new ExportVariableAssignmentToSwcNotFoundErrorMessage(dsddVariable, dsddPoolVariable.Name).Submit();
            }
            return null;
        }

        #endregion

        #region NoUnit

        /// <summary>
        /// Fills the NoUnit element that unitless values refer to when the CreateNoUnitElement
        /// option is set, and its NoDimension: factor one, offset zero and all SI exponents zero.
        /// </summary>
        internal void TranslateNoUnit(AR.IUnit noUnit, AR.IPhysicalDimension noDimension)
        {
            AR.Unit unit = (AR.Unit)noUnit;
            unit.ShortName = "NoUnit";
            unit.FactorSiToUnit = 1.0;
            unit.OffsetSiToUnit = 0.0;
            unit.PhysicalDimensionRef.Target = (AR.PhysicalDimension)noDimension;

            AR.PhysicalDimension dimension = (AR.PhysicalDimension)noDimension;
            dimension.ShortName = "NoDimension";
            dimension.LengthExp = "0";
            dimension.MassExp = "0";
            dimension.TimeExp = "0";
            dimension.CurrentExp = "0";
            dimension.TemperatureExp = "0";
            dimension.MolarAmountExp = "0";
            dimension.LuminousIntensityExp = "0";
        }

        #endregion

        #region Constants

        /// <summary>
        /// Writes the value of a variable as the value specification of an implementation (IDT)
        /// constant. The Data Dictionary holds physical values; with
        /// <paramref name="convertToInternalValues"/> they are turned into internal values through
        /// the variable's scaling, (value - offset) / lsb. With <paramref name="checkWidths"/> a
        /// value count that does not match the widths is reported and no value is written.
        /// </summary>
        internal void MIP_TranslateIdtConstant(DD.Variable srcObj, AR.IConstantSpecification destObj, bool convertToInternalValues, bool checkWidths)
        {
            AR.IValueSpecification valueSpecification = CreateValueSpecification(srcObj, destObj.ShortName, convertToInternalValues, checkWidths, null);
            if (valueSpecification != null)
            {
                destObj.ValueSpec = (AR.IConstantSpecification_ValueSpec)valueSpecification;
            }
        }

        /// <summary>
        /// Writes the physical value of a variable as the value specification of an application
        /// (ADT) constant: each value an application value specification, which the import reads
        /// back unconverted (a numerical one of an application type it reads as internal value);
        /// curves, maps and types with axes as one, values of a text table as their text.
        /// </summary>
        internal void MIP_TranslateAdtConstant(DD.Variable srcObj, AR.IConstantSpecification destObj)
        {
            // A constant imported from a not-available value (AUTOSAR 4.2 and later) keeps its
            // default pattern, and is written back as a not-available value.
            string defaultPattern = ReadOptionalProperty(srcObj, "DefaultPattern");
            if (defaultPattern != null)
            {
                destObj.ValueSpec = new AR.NotAvailableValueSpecification { DefaultPattern = defaultPattern };
                return;
            }
            AR.IValueSpecification valueSpecification = CreateValueSpecification(srcObj, destObj.ShortName, false, true, srcObj.GetApplicationDataType());
            if (valueSpecification != null)
            {
                destObj.ValueSpec = (AR.IConstantSpecification_ValueSpec)valueSpecification;
            }
        }

        /// <summary>
        /// Builds the value specification of a variable: a record of its components (labelled with
        /// their names), or its values as a number, an array of numbers or an array of rows; values
        /// left physical are application values. Null when the variable holds no value. The
        /// implementation value of a not-available value is its default pattern.
        /// </summary>
        private AR.IValueSpecification CreateValueSpecification(DD.Variable dsddVariable, string constantName, bool convertToInternalValues, bool checkWidths, DD.ApplicationDataType dsddApplicationDataType)
        {
            DD.Variable[] components = dsddVariable.GetChilds();
            if (components.Length > 0)
            {
                DD.ApplicationDataTypeComponent[] applicationComponents = dsddApplicationDataType?.GetComponents() ?? new DD.ApplicationDataTypeComponent[0];
                AR.RecordValueSpecification recordValueSpecification = new AR.RecordValueSpecification();
                for (int i = 0; i < components.Length; i++)
                {
                    DD.ApplicationDataType componentApplicationDataType = i < applicationComponents.Length ? applicationComponents[i].GetApplicationDataType() : null;
                    AR.IValueSpecification field = CreateValueSpecification(components[i], constantName, convertToInternalValues, checkWidths, componentApplicationDataType);
                    if (field != null)
                    {
                        field.ShortLabel = components[i].Name;
                        recordValueSpecification.Fields.Add((AR.IRecordValueSpecification_Field)field);
                    }
                }
                return recordValueSpecification;
            }

            double[,] values = new double[0, 0];
            if (dsddVariable.GetValue(ref values, 0) != 0 || values == null || values.Length == 0)
            {
                return null;
            }
            List<double> flatValues = values.Cast<double>().ToList();
            if (convertToInternalValues && dsddVariable.GetLsbAndOffset(out double lsb, out double offset))
            {
                flatValues = flatValues.Select(value => Math.Round((value - offset) / lsb, 9)).ToList();
            }
            double? defaultPattern = ReadDoubleProperty(dsddVariable, "DefaultPattern");
            if (convertToInternalValues && defaultPattern.HasValue)
            {
                flatValues = flatValues.Select(value => defaultPattern.Value).ToList();
            }

            uint[] widths = dsddVariable.GetWidths();
            int count = widths.Length == 0 ? 1 : (int)widths.Aggregate(1u, (product, width) => product * width);
            if (flatValues.Count != count)
            {
                // A single value for an array is kept for every element.
                if (flatValues.Count == 1)
                {
                    flatValues = Enumerable.Repeat(flatValues[0], count).ToList();
                }
                else if (checkWidths)
                {
                    new ExportInvalidArrayWidthErrorMessage(dsddVariable, constantName, flatValues.Count.ToString(CultureInfo.InvariantCulture), string.Join(",", widths)).Submit();
                    return null;
                }
            }

            string category = string.Empty;
            dsddApplicationDataType?.GetCategory(ref category);
            bool hasAxes = dsddApplicationDataType?.GetChildByPath("/SwCalprmAxisSet", false) != null;
            if (category == "CURVE" || category == "MAP" || category == "COM_AXIS" || hasAxes)
            {
                AR.ApplicationValueSpecification applicationValueSpecification = new AR.ApplicationValueSpecification();
                applicationValueSpecification.Category = category;
                AR.SwValueCont swValueCont = applicationValueSpecification.AddNewSwValueCont();
                AR.ValueList arraySize = swValueCont.AddNewSwArraysize();
                // The sizes are given innermost first: the row length, then the row count.
                foreach (uint width in widths.Length > 0 ? widths.Reverse() : new[] { 1u })
                {
                    AR.NumericalValueVariationPoint size = new AR.NumericalValueVariationPoint();
                    size.Value = width.ToString(CultureInfo.InvariantCulture);
                    arraySize.ChoiceItems.Add(size);
                }
                AR.SwValues swValuesPhys = swValueCont.AddNewSwValuesPhys();
                foreach (double value in flatValues)
                {
                    AR.NumericalValueObject physValue = new AR.NumericalValueObject();
                    physValue.Value = value.ToString("R", CultureInfo.InvariantCulture);
                    swValuesPhys.ChoiceItems.Add(physValue);
                }
                return applicationValueSpecification;
            }

            if (widths.Length == 0)
            {
                // An application constant of a text table gives the text of its value.
                DD.Scaling dsddScaling = dsddApplicationDataType?.GetScaling();
                string scalingCategory = string.Empty;
                dsddScaling?.GetCategory(ref scalingCategory);
                if (scalingCategory == "TEXTTABLE")
                {
                    double[,] conversionTable = new double[0, 0];
                    List<string> strings = new List<string>();
                    dsddScaling.GetConversionTable(ref conversionTable);
                    dsddScaling.GetConversionStrings(ref strings);
                    int index = conversionTable.Cast<double>().ToList().IndexOf(flatValues[0]);
                    if (index >= 0 && ListItem(strings, index).Length > 0)
                    {
                        return CreateApplicationValueSpecification(flatValues[0], strings[index]);
                    }
                }
                return convertToInternalValues ? CreateNumericalValueSpecification(flatValues[0]) : CreateApplicationValueSpecification(flatValues[0], null);
            }
            AR.ArrayValueSpecification arrayValueSpecification = new AR.ArrayValueSpecification();
            int rowLength = widths.Length > 1 ? (int)widths[1] : count;
            for (int rowStart = 0; rowStart < count; rowStart += rowLength)
            {
                AR.ArrayValueSpecification row = widths.Length > 1 ? new AR.ArrayValueSpecification() : arrayValueSpecification;
                for (int i = rowStart; i < rowStart + rowLength; i++)
                {
                    row.Elements.Add(convertToInternalValues ? CreateNumericalValueSpecification(flatValues[i]) : CreateApplicationValueSpecification(flatValues[i], null));
                }
                if (row != arrayValueSpecification)
                {
                    arrayValueSpecification.Elements.Add(row);
                }
            }
            return arrayValueSpecification;
        }

        /// <summary>
        /// A numerical value specification holding the value in invariant notation.
        /// </summary>
        private static AR.NumericalValueSpecification CreateNumericalValueSpecification(double value)
        {
            AR.NumericalValueSpecification numericalValueSpecification = new AR.NumericalValueSpecification();
            numericalValueSpecification.AddNewValue().Value = value.ToString("R", CultureInfo.InvariantCulture);
            return numericalValueSpecification;
        }

        /// <summary>
        /// An application value specification of category VALUE holding one physical value, or
        /// the text of it when one is given.
        /// </summary>
        private static AR.ApplicationValueSpecification CreateApplicationValueSpecification(double value, string text)
        {
            AR.ApplicationValueSpecification applicationValueSpecification = new AR.ApplicationValueSpecification();
            applicationValueSpecification.Category = "VALUE";
            AR.SwValues swValuesPhys = applicationValueSpecification.AddNewSwValueCont().AddNewSwValuesPhys();
            if (text != null)
            {
                swValuesPhys.ChoiceItems.Add(new AR.VerbatimStringObject { Value = text });
            }
            else
            {
                swValuesPhys.ChoiceItems.Add(new AR.NumericalValueObject { Value = value.ToString("R", CultureInfo.InvariantCulture) });
            }
            return applicationValueSpecification;
        }

        #endregion

        #region Merge

        /// <summary>
        /// Folds elements and packages with the same short name and kind into the first of them,
        /// in every package of the model. Same-named root packages belong to different files and
        /// stay apart.
        /// </summary>
        internal static void MergeDuplicateElements(AR.IAutosar autosar)
        {
            foreach (AR.IArPackage package in autosar.ArPackages)
            {
                MergeDuplicateElements(package);
            }
        }

        /// <summary>
        /// Folds elements and subpackages with the same short name and kind into the first of
        /// them, in the package and all its subpackages.
        /// </summary>
        internal static void MergeDuplicateElements(AR.IArPackage package)
        {
            MergeDuplicates((IList)package.Elements);
            MergeDuplicates((IList)package.ArPackages);
        }

        /// <summary>
        /// Removes each later duplicate from the collection and merges its content into the first
        /// one; packages are then merged inside as well.
        /// </summary>
        private static void MergeDuplicates(IList collection)
        {
            for (int i = 0; i < collection.Count; i++)
            {
                IAutosarReferrableObject kept = collection[i] as IAutosarReferrableObject;
                if (kept == null)
                {
                    continue;
                }
                for (int j = collection.Count - 1; j > i; j--)
                {
                    IAutosarReferrableObject duplicate = collection[j] as IAutosarReferrableObject;
                    if (duplicate != null && duplicate.ShortName == kept.ShortName && duplicate.GetType() == kept.GetType())
                    {
                        collection.RemoveAt(j);
                        MergeInto(kept, duplicate);
                    }
                }
                if (kept is AR.IArPackage keptPackage)
                {
                    MergeDuplicateElements(keptPackage);
                }
            }
        }

        /// <summary>
        /// Merges the duplicate into the kept element: items of its collections that the kept
        /// element lacks (by short name and kind) are moved over, items both have are merged in
        /// turn, and parts the kept element does not have are taken over. What the kept element
        /// has wins.
        /// </summary>
        private static void MergeInto(IAutosarObjectBase kept, IAutosarObjectBase duplicate)
        {
            foreach (PropertyInfo property in kept.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Values (numbers, flags, enumerations) stay those of the kept element; the getters
                // of unset optional values even throw.
                if (!property.CanRead || property.PropertyType.IsValueType || property.GetIndexParameters().Length > 0 || property.Name == "ParentElement" || property.Name == "RootElement")
                {
                    continue;
                }
                object duplicateValue = property.GetValue(duplicate);
                if (duplicateValue == null)
                {
                    continue;
                }
                object keptValue = property.GetValue(kept);
                // Only the collections the elements own are merged; views onto them are skipped.
                if (keptValue is IList keptList && duplicateValue is IList duplicateList
                    && keptValue is IAutosarObjectBase keptCollection && keptCollection.ParentElement == kept)
                {
                    foreach (object item in duplicateList.Cast<object>().ToList())
                    {
                        IAutosarReferrableObject referrableItem = item as IAutosarReferrableObject;
                        IAutosarReferrableObject match = referrableItem == null ? null : keptList.OfType<IAutosarReferrableObject>()
                            .FirstOrDefault(keptItem => keptItem.ShortName == referrableItem.ShortName && keptItem.GetType() == referrableItem.GetType());
                        if (match != null)
                        {
                            MergeInto(match, referrableItem);
                        }
                        else if (referrableItem != null)
                        {
                            keptList.Add(item);
                            referrableItem.ParentElement = keptCollection;
                        }
                    }
                }
                else if (keptValue == null && property.CanWrite && !(duplicateValue is IList))
                {
                    property.SetValue(kept, duplicateValue);
                }
            }
        }

        #endregion
    }
}
