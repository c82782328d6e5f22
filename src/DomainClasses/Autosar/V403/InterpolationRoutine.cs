namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;

/// <summary>
/// Interpolation routine entry made of an optional short label, an optional default flag and a
/// reference to a BSW module entry.
/// </summary>
public class InterpolationRoutine : AutosarObject, IInterpolationRoutine
    {
    #region Fields
    private string _shortLabel;
    private string _isDefault;
    private BswModuleEntryObjectRef _interpolationRoutineRef;
    #endregion

   #region Constructors
   /// <summary>
   /// Default empty constructor of InterpolationRoutine type.
   /// </summary>
   public InterpolationRoutine ()
      : base()
   {
   }     
     
   /// <summary>
   /// Constructor of InterpolationRoutine type.
   /// </summary>
   public InterpolationRoutine (IAutosarObjectBase parent)
      : base(parent)
   {
   }     
     
   #endregion

   #region Properties
   /// <summary>
   /// Gets or sets the ShortLabel of the InterpolationRoutine type.
   /// </summary>
   public string ShortLabel
   {
      get
      { 
         return _shortLabel;
      }
      set
      {
         // Both the setter and ReadFromXml go through this check, so an invalid label from a file
         // throws while loading.
         if (!DomainClassHelpers.CheckIdentifierFacets(value))
         {
            throw new AutosarArgumentOutOfRangeException("The value for property InterpolationRoutine.ShortLabel is invalid or out of range.");
         }

         _shortLabel = value;
      }
   }
     
   /// <summary>
   /// Gets or sets the IsDefault of the InterpolationRoutine type.
   /// </summary>
   public string IsDefault
   {
      get
      { 
         return _isDefault;
      }
      set
      {
         // The value is stored as a string rather than a bool so that it round-trips exactly. It
         // must still pass the boolean facet check.
         if (!DomainClassHelpers.CheckBooleanFacets(value))
         {
            throw new AutosarArgumentOutOfRangeException("The value for property InterpolationRoutine.IsDefault is invalid or out of range.");
         }

         _isDefault = value;
      }
   }
     
   /// <summary>
   /// Gets the InterpolationRoutineRef member of the InterpolationRoutine type.
   /// </summary>
   public BswModuleEntryObjectRef InterpolationRoutineRef
   {
      get 
      {
         if (_interpolationRoutineRef == null)
         {
            _interpolationRoutineRef = new BswModuleEntryObjectRef(this);
         }
         
         return _interpolationRoutineRef;
      }
   }   
     
   #endregion

   #region Methods

   /// <summary>
   /// Accepts a visitor by calling its right visiting method.
   /// </summary>
   /// <param name="visitor">The visitor.</param>
   public override void AcceptVisitor (IVisitor visitor)
   {
      visitor.Visit(this);

      visitor.CurrentLevel++;
   
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (InterpolationRoutineRef != null))
      {
          InterpolationRoutineRef.AcceptVisitor(visitor);
      }

      visitor.CurrentLevel--;
   }

   /// <summary>
   /// Persists the InterpolationRoutine type in XML format.
   /// </summary>
   /// <param name="xmlWriter">The XmlWriter to use.</param>
   public override void WriteAsXml(XmlWriter xmlWriter)
   {
      base.WriteAsXml(xmlWriter);

      // The backing fields are tested so that unset values are omitted, while an empty string that
      // was set is still written.
      if (_shortLabel != null)
      {
         xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
         xmlWriter.WriteString(this.ShortLabel);
         xmlWriter.WriteEndElement();
      }
      if (_isDefault != null)
      {
         xmlWriter.WriteStartElement("IS-DEFAULT", XmlFormatHelpers.NamespaceUrl);
         xmlWriter.WriteString(this.IsDefault);
         xmlWriter.WriteEndElement();
      }
      if (InterpolationRoutineRef != null && !String.IsNullOrEmpty(this.InterpolationRoutineRef.TargetPath))
      {
         xmlWriter.WriteStartElement("INTERPOLATION-ROUTINE-REF", XmlFormatHelpers.NamespaceUrl);
         InterpolationRoutineRef.WriteAsXml(xmlWriter);
         xmlWriter.WriteEndElement();
      }
   }

   /// <summary>
   /// Loads the object state from the xml format.
   /// </summary>
   /// <param name="xmlReader">The XmlReader to use.</param>
   public override void ReadFromXml(XmlReader xmlReader)
   {
      // Read the attributes if there are any.
      while (xmlReader.MoveToNextAttribute())
      {
         // This type has no UUID attribute, so only S and T are taken.
         if (xmlReader.LocalName == "S")
         {
            S = xmlReader.ReadContentAsString();
         }
         else if (xmlReader.LocalName == "T")
         {
            T = xmlReader.ReadContentAsString();
         }
      }

      // Force the reader back to the element (if there were attributes).
      xmlReader.MoveToElement();

      // Return if this is an empty element.
      if (xmlReader.IsEmptyElement)
      {
         return;
      }

      xmlReader.Read();

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
      {
         if (!xmlReader.IsEmptyElement)
         {
            // Move to the text node child.
            xmlReader.Read();

            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }

            // Goes through the validating setter, which can throw
            // AutosarArgumentOutOfRangeException.
            ShortLabel = xmlReader.ReadContentAsString();
         }

         xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-DEFAULT")
      {
         if (!xmlReader.IsEmptyElement)
         {
            // Move to the text node child.
            xmlReader.Read();

            if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
            {
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
            }

            IsDefault = xmlReader.ReadContentAsString();
         }

         xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERPOLATION-ROUTINE-REF")
      {
         // The reference is filled in place, and the reader is left on its end tag before
         // advancing.
         InterpolationRoutineRef.ReadFromXml(xmlReader);
         xmlReader.Read();
      }

      // Check for the EndElement node.
      if (xmlReader.NodeType != XmlNodeType.EndElement)
      {
         XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
      }            
   }

   #endregion
   }
}
