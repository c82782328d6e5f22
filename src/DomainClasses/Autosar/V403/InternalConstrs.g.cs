#pragma warning disable 1591

namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Collections;
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>
   /// This element describes the limits of internal variables in an application.
   /// Element "SwVariableRefProxy" is not supported.
   /// </summary>
   public class  InternalConstrs : AutosarObject, IInternalConstrs
   {
      private Limit _lowerLimit;
      private Limit _upperLimit;
      private IScaleConstrCollection _scaleConstrs;
      private System.String _maxGradient;
      private System.String _maxDiff;
      private MonotonyEnum _monotony;
      private bool _hasMonotony;
      public InternalConstrs()
      {
      }
      public InternalConstrs(IAutosarObjectBase parent) : base(parent)
      {
      }
      /// <summary>
      /// Lower limit of the internal sent variable.
      /// </summary>
      public Limit LowerLimit
      {
         get
         {
            return _lowerLimit;
         }
         set
         {
            _lowerLimit = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Upper limit of the internal sent variable.
      /// </summary>
      public Limit UpperLimit
      {
         get
         {
            return _upperLimit;
         }
         set
         {
            _upperLimit = value;
            if (value != null)
            {
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Reference to the scale constraints. Aggregation is kept for compatibility with AUTOSAR 3.x.
      /// </summary>
      public IScaleConstrCollection ScaleConstrs
      {
         get
         {
            if (_scaleConstrs == null)
            {
               _scaleConstrs = new ScaleConstrCollection(this);
            }
            return _scaleConstrs;
         }
      }
      /// <summary>
      /// Specifies the maximum change of the value of the internal signal between two calls of the runnables that access this signal.
      /// </summary>
      public System.String MaxGradient
      {
         get
         {
            return _maxGradient;
         }
         set
         {
            if (!DomainClassHelpers.CheckNumericalValueFacets(value))
            {
               throw new AutosarArgumentOutOfRangeException("The value for property InternalConstrs.MaxGradient is invalid or out of range.");
            }
            _maxGradient = value;
         }
      }
      /// <summary>
      /// Specifies the maximum change of the value of an internal signal between two calls of the runnables which access this signal.
      /// </summary>
      public System.String MaxDiff
      {
         get
         {
            return _maxDiff;
         }
         set
         {
            if (!DomainClassHelpers.CheckNumericalValueFacets(value))
            {
               throw new AutosarArgumentOutOfRangeException("The value for property InternalConstrs.MaxDiff is invalid or out of range.");
            }
            _maxDiff = value;
         }
      }
      /// <summary>
      /// Specifies the monotony of the variable.
      /// </summary>
      public MonotonyEnum Monotony
      {
         get
         {
            if (!HasMonotony)
            {
               throw new AutosarPropertyValueNotSetException("Getter for optional property 'InternalConstrs.Monotony' failed. A value must be assigned first.");
            }
            return _monotony;
         }
         set
         {
            _monotony = value;
            this.HasMonotony = true;
         }
      }
      /// <summary>
      /// Gets or sets the flag for optional property Monotony.
      /// </summary>
      public bool HasMonotony
      {
         get
         {
            return _hasMonotony;
         }
         set
         {
            _hasMonotony = value;
         }
      }
      public Limit AddNewLowerLimit()
      {
         this.LowerLimit = new Limit();
         return this.LowerLimit;
      }
      public Limit AddNewUpperLimit()
      {
         this.UpperLimit = new Limit();
         return this.UpperLimit;
      }
      /// <summary>
      /// Implement the visitor pattern for this instance.
      /// </summary>
      /// <param name="visitor">Visitor object.</param>
      public override void AcceptVisitor(IVisitor visitor)
      {
         visitor.Visit(this);
         visitor.CurrentLevel++;
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (LowerLimit != null))
         {
            LowerLimit.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (UpperLimit != null))
         {
            UpperLimit.AcceptVisitor(visitor);
         }
         if ((visitor.CurrentLevel < visitor.MaxLevel) && (ScaleConstrs.Count > 0))
         {
            ScaleConstrs.AcceptVisitor(visitor);
         }
         visitor.CurrentLevel--;
      }
      /// <summary>
      /// Write subordinates elements of the Autosar object to the given System.Xml.XmlWriter object.
      /// </summary>
      /// <param name="xmlWriter">System.Xml.XmlWriter object.</param>
      /// <remarks>Method is executed by WriteAsXml() method.</remarks>
      public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
      {
         base.WriteAsXml(xmlWriter);
         if (LowerLimit != null)
         {
            xmlWriter.WriteStartElement("LOWER-LIMIT", XmlFormatHelpers.NamespaceUrl);
            LowerLimit.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (UpperLimit != null)
         {
            xmlWriter.WriteStartElement("UPPER-LIMIT", XmlFormatHelpers.NamespaceUrl);
            UpperLimit.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }
         if (ScaleConstrs.Count > 0)
         {
            xmlWriter.WriteStartElement("SCALE-CONSTRS", XmlFormatHelpers.NamespaceUrl);
            IEnumerator enumerator = ScaleConstrs.GetEnumerator();
            while (enumerator.MoveNext())
            {
               ScaleConstr item = ((ScaleConstr)(enumerator.Current));
               xmlWriter.WriteStartElement("SCALE-CONSTR", XmlFormatHelpers.NamespaceUrl);
               item.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
         }
         if (_maxGradient != null)
         {
            xmlWriter.WriteStartElement("MAX-GRADIENT", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.MaxGradient);
            xmlWriter.WriteEndElement();
         }
         if (_maxDiff != null)
         {
            xmlWriter.WriteStartElement("MAX-DIFF", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.MaxDiff);
            xmlWriter.WriteEndElement();
         }
         if (this.HasMonotony)
         {
            xmlWriter.WriteStartElement("MONOTONY", XmlFormatHelpers.NamespaceUrl);
            xmlWriter.WriteString(this.Monotony.ToString().Replace("_", "-"));
            xmlWriter.WriteEndElement();
         }
      }
      /// <summary>
      /// Reads from an XML format including subordinates elements.
      /// </summary>
      /// <param name="xmlReader">XML format stream reader.</param>
      public override void ReadFromXml(System.Xml.XmlReader xmlReader)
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
         }
         xmlReader.MoveToElement();
         if (xmlReader.IsEmptyElement)
         {
            return;
         }
         xmlReader.Read();
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LOWER-LIMIT")))
         {
            LowerLimit = new Limit();
            LowerLimit.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "UPPER-LIMIT")))
         {
            UpperLimit = new Limit();
            UpperLimit.ReadFromXml(xmlReader);
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SCALE-CONSTRS")))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SCALE-CONSTR")))
               {
                  ScaleConstr item = new ScaleConstr(this);
                  this.ScaleConstrs.Add(item);
                  item.ReadFromXml(xmlReader);
                  xmlReader.Read();
               }
               if (!(((xmlReader.NodeType == System.Xml.XmlNodeType.EndElement) && (xmlReader.LocalName == "SCALE-CONSTRS"))))
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SCALE-CONSTRS'.");
               }
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MAX-GRADIENT")))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               MaxGradient = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MAX-DIFF")))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               MaxDiff = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
         }
         if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MONOTONY")))
         {
            if (!xmlReader.IsEmptyElement)
            {
               xmlReader.Read();
               if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
               {
                  XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
               }
               Monotony = ((MonotonyEnum)(Enum.Parse(typeof(MonotonyEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
            }
            xmlReader.Read();
         }
         if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
         {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
         }
      }

      /// <summary>
      /// Creates the child element LowerLimit and returns it, as <see cref="AddNewLowerLimit" /> does.
      /// </summary>
      public Limit CreateLowerLimit()
      {
         return AddNewLowerLimit();
      }

      /// <summary>
      /// Creates the child element UpperLimit and returns it, as <see cref="AddNewUpperLimit" /> does.
      /// </summary>
      public Limit CreateUpperLimit()
      {
         return AddNewUpperLimit();
      }
   }
}
#pragma warning restore 1591
