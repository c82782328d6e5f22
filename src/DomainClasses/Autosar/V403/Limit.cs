namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;


    /// <summary>
    /// Object model of a limit value with optional attributes. The value is held as text so that
    /// the written string is kept as it was read. The class also provides numeric comparison for
    /// interval bounds.
    /// </summary>
    public class Limit : AutosarObject, ILimit, IVariationPointProxy_ValueAcces
    {
        private BindingTimeEnum _bindingTime;
        private bool _hasBindingTime;
        private string _blueprintValue;
        private string _sd;
        private string _shortLabel;
        private IntervalTypeEnum _intervalType;
        private bool _hasIntervalType;
        private string _value;


        /// <summary>Default constructor.</summary>
        public Limit()
            :
            base()
        {
        }

        /// <summary>Constructor taking a parent object as argument.</summary>
        /// <param name="parent">The parent for the new instance.</param>
        public Limit(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }


        /// <summary>
        /// Gets or sets the value for the BindingTime attribute.
        /// </summary>
        public BindingTimeEnum BindingTime
        {
            get
            {
                // BindingTime is optional. Check HasBindingTime before reading it, otherwise the
                // getter throws.
                if (!this.HasBindingTime)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Limit.BindingTime' failed. A value must be assigned first.");
                }

                return _bindingTime;
            }
            set {
                _bindingTime = value;
                this.HasBindingTime = true;
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating whether a value for the optional BindingTime attribute was set.
        /// </summary>
        public bool HasBindingTime
        {
            get
            {
                return _hasBindingTime;
            }
            set
            {
                _hasBindingTime = value;
            }
        }


        /// <summary>
        /// Gets or sets the value for the BlueprintValue attribute.
        /// </summary>
        public string BlueprintValue
        {
            get
            {
                return _blueprintValue;
            }
            set {
                _blueprintValue = value;
            }
        }


        /// <summary>
        /// Gets or sets the value for the Sd attribute.
        /// </summary>
        public string Sd
        {
            get
            {
                return _sd;
            }
            set {
                _sd = value;
            }
        }


        /// <summary>
        /// Gets or sets the value for the ShortLabel attribute.
        /// </summary>
        public string ShortLabel
        {
            get
            {
                return _shortLabel;
            }
            set
            {

                // Every assignment is checked, including the one made while reading XML. A label
                // that fails the check throws, and the previous value is kept.
                if (!DomainClassHelpers.CheckIdentifierFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property Limit.ShortLabel is invalid or out of range.");
                }

                _shortLabel = value;
            }
        }


        /// <summary>
        /// Gets or sets the value for the IntervalType attribute.
        /// </summary>
        public IntervalTypeEnum IntervalType
        {
            get
            {
                // Throws while unset. The comparison methods avoid this by checking
                // HasIntervalType and treating an unset type as CLOSED.
                if (!this.HasIntervalType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'Limit.IntervalType' failed. A value must be assigned first.");
                }

                return _intervalType;
            }
            set {
                _intervalType = value;
                this.HasIntervalType = true;
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating whether a value for the optional IntervalType attribute was set.
        /// </summary>
        public bool HasIntervalType
        {
            get
            {
                return _hasIntervalType;
            }
            set
            {
                _hasIntervalType = value;
            }
        }


        /// <summary>
        /// Gets or sets the value for the Value attribute.
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            set {
                _value = value;
            }
        }


        /// <override></override>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.HasBindingTime)
            {
                xmlWriter.WriteStartAttribute("BINDING-TIME");
                // Underscores in the enum name are written as hyphens. The reader reverses this.
                xmlWriter.WriteString(this.BindingTime.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            if (this.BlueprintValue != null)
            {
                xmlWriter.WriteStartAttribute("BLUEPRINT-VALUE");
                xmlWriter.WriteString(this.BlueprintValue);
                xmlWriter.WriteEndAttribute();
            }

            if (this.Sd != null)
            {
                xmlWriter.WriteStartAttribute("SD");
                xmlWriter.WriteString(this.Sd);
                xmlWriter.WriteEndAttribute();
            }

            if (this.ShortLabel != null)
            {
                xmlWriter.WriteStartAttribute("SHORT-LABEL");
                xmlWriter.WriteString(this.ShortLabel);
                xmlWriter.WriteEndAttribute();
            }

            if (this.HasIntervalType)
            {
                xmlWriter.WriteStartAttribute("INTERVAL-TYPE");
                // Unlike BINDING-TIME, the value is written and parsed without any underscore or
                // hyphen conversion.
                xmlWriter.WriteString(this.IntervalType.ToString());
                xmlWriter.WriteEndAttribute();
            }

            // The value is written as the element's text content, after all attributes, because an
            // attribute cannot be written once content has started.
            xmlWriter.WriteString(this.Value);
        }

        /// <override></override>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BINDING-TIME")
                {
                    this.BindingTime = (BindingTimeEnum)System.Enum.Parse(typeof(BindingTimeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                else if (xmlReader.LocalName == "BLUEPRINT-VALUE")
                {
                    this.BlueprintValue = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "SD")
                {
                    this.Sd = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "SHORT-LABEL")
                {
                    this.ShortLabel = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INTERVAL-TYPE")
                {
                    this.IntervalType = (IntervalTypeEnum)System.Enum.Parse(typeof(IntervalTypeEnum), xmlReader.ReadContentAsString());
                }
            }

            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            // The element's text becomes Value. If there is no text node, Value keeps its previous
            // content.
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Text) && (!xmlReader.IsEmptyElement))
            {
                this.Value = xmlReader.ReadContentAsString();
            }

            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        /// <summary>
        /// Gets or sets the current value of a limit or min, max as double value.
        /// </summary>
        /// <value>The value as double value.</value>
        public double ValueAsDouble
        {
            get
            {
                // An INFINITE interval reads as positive infinity, whatever text Value holds.
                if (this.HasIntervalType && this.IntervalType == IntervalTypeEnum.INFINITE)
                {
                    return double.PositiveInfinity;
                }

                double result = 0.0;

                // If parsing fails, the result is 0.0. For example, null, "" or "abc" all give
                // 0.0, so callers cannot tell a failure from an actual zero.
                DomainClassHelpers.TryParseDouble(this.Value, out result);

                return result;
            }

            set
            {
                // Writing replaces the text. It does not change IntervalType, so an INFINITE limit
                // still reads as positive infinity.
                this.Value = DomainClassHelpers.Float64ToString(value);
            }
        }

        /// <summary>
        /// Compares the current limit object to another limit. The other limit represents
        /// the lower limit of the interval.
        /// </summary>
        /// <returns>
        ///     <list type="bullet">
        ///         <item>
        ///             <description>-1 if the interval is smaller than otherLimit</description>
        ///         </item>
        ///         <item>
        ///             <description>0 if the interval equals otherLimit</description>
        ///         </item>
        ///         <item>
        ///             <description>1 if the interval is bigger than otherLimit</description>
        ///         </item>
        ///     </list>
        /// </returns>
        public int CompareToLowerLimit(Limit otherLimit)
        {
            // A missing interval type counts as CLOSED.
            IntervalTypeEnum thisIntervalType = IntervalTypeEnum.CLOSED;
            IntervalTypeEnum otherIntervalType = IntervalTypeEnum.CLOSED;

            if (this.HasIntervalType)
            {
                thisIntervalType = this.IntervalType;
            }

            if (otherLimit.HasIntervalType)
            {
                otherIntervalType = otherLimit.IntervalType;
            }

            if (thisIntervalType == IntervalTypeEnum.INFINITE && otherIntervalType == IntervalTypeEnum.INFINITE)
            {
                return 0;
            }

            // Here this limit is INFINITE and the other is not. As a lower bound, INFINITE stands
            // for an unbounded low end, so it ranks below any finite bound.
            if (thisIntervalType == IntervalTypeEnum.INFINITE)
            {
                return -1;
            }

            if (otherIntervalType == IntervalTypeEnum.INFINITE)
            {
                return 1;
            }

            // A value that is missing or cannot be parsed makes the result 0. Callers cannot tell
            // this from a real tie.
            if (string.IsNullOrEmpty(this.Value) || string.IsNullOrEmpty(otherLimit.Value))
            {
                return 0;
            }

            double value;
            double otherValue;

            bool parsedValue = DomainClassHelpers.TryParseDouble(this.Value, out value);
            bool parsedOtherValue = DomainClassHelpers.TryParseDouble(otherLimit.Value, out otherValue);

            if (!parsedValue || !parsedOtherValue)
            {
                return 0;
            }

            // When the numbers are equal, an OPEN lower bound excludes the value, so the interval
            // starts later. For example, (5 against [5 gives 1, and [5 against (5 gives -1.
            if (value == otherValue)
            {
                if (thisIntervalType == otherIntervalType)
                {
                    return 0;
                }
                if (thisIntervalType == IntervalTypeEnum.OPEN)
                {
                    return 1;
                }
                return -1;
            }

            // Exact double equality is used. Values that differ only by rounding fall through to
            // CompareTo here.
            return value.CompareTo(otherValue);
        }

        /// <summary>
        /// Compares the current limit object to another limit. The other limit represents
        /// the upper limit of the interval.
        /// </summary>
        /// <returns>
        ///     <list type="bullet">
        ///         <item>
        ///             <description>-1 if the interval is smaller than otherLimit</description>
        ///         </item>
        ///         <item>
        ///             <description>0 if the interval equals otherLimit</description>
        ///         </item>
        ///         <item>
        ///             <description>1 if the interval is bigger than otherLimit</description>
        ///         </item>
        ///     </list>
        /// </returns>
        public int CompareToUpperLimit(Limit otherLimit)
        {
            IntervalTypeEnum thisIntervalType = IntervalTypeEnum.CLOSED;
            IntervalTypeEnum otherIntervalType = IntervalTypeEnum.CLOSED;

            if (this.HasIntervalType)
            {
                thisIntervalType = this.IntervalType;
            }

            if (otherLimit.HasIntervalType)
            {
                otherIntervalType = otherLimit.IntervalType;
            }

            if (thisIntervalType == IntervalTypeEnum.INFINITE && otherIntervalType == IntervalTypeEnum.INFINITE)
            {
                return 0;
            }

            // For an upper bound, INFINITE means no upper end, so it ranks above any finite bound.
            // This is the mirror of CompareToLowerLimit.
            if (thisIntervalType == IntervalTypeEnum.INFINITE)
            {
                return 1;
            }

            if (otherIntervalType == IntervalTypeEnum.INFINITE)
            {
                return -1;
            }

            if (string.IsNullOrEmpty(this.Value) || string.IsNullOrEmpty(otherLimit.Value))
            {
                return 0;
            }

            double value;
            double otherValue;

            bool parsedValue = DomainClassHelpers.TryParseDouble(this.Value, out value);
            bool parsedOtherValue = DomainClassHelpers.TryParseDouble(otherLimit.Value, out otherValue);

            if (!parsedValue || !parsedOtherValue)
            {
                return 0;
            }

            // When the numbers are equal, an OPEN upper bound ends the interval earlier. For
            // example, 5) against 5] gives -1.
            if (value == otherValue)
            {
                if (thisIntervalType == otherIntervalType)
                {
                    return 0;
                }
                if (thisIntervalType == IntervalTypeEnum.OPEN)
                {
                    return -1;
                }

                return 1;
            }

            return value.CompareTo(otherValue);
        }

        /// <summary>
        /// Compares the current instance with another object of the same type. 
        /// This default implementation uses the <see cref="CompareToUpperLimit"/> method.
        /// </summary>
        /// <param name="obj">An object to compare with this instance.</param>
        /// <returns>
        ///     <list type="bullet">
        ///         <item>
        ///             <description>-1 if this instance is smaller than obj.</description>
        ///         </item>
        ///         <item>
        ///             <description>0 if this instance equals obj.</description>
        ///         </item>
        ///         <item>
        ///             <description>1 if this instance is greater than obj.</description>
        ///         </item>
        ///     </list>
        /// </returns>
        public override int CompareTo(object obj)
        {
            // A non-Limit argument becomes null through the as cast, and CompareToUpperLimit then
            // fails when it reads otherLimit.HasIntervalType.
            return this.CompareToUpperLimit(obj as Limit);
        }

        /// <summary>
        /// The text of this element; the same as <see cref="Value" />.
        /// </summary>
        public string ValueAsString
        {
            get { return Value; }
            set { Value = value; }
        }
    }
}
