namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Xml;
   using torneTec.DomainClasses.Autosar.Foundation;

/// <summary>
/// Maps a set of interpolation routines to one record layout reference. The XML order is
/// INTERPOLATION-ROUTINES, then SW-RECORD-LAYOUT-REF.
/// </summary>
public class InterpolationRoutineMapping : AutosarObject, IInterpolationRoutineMapping
    {
    #region Fields
    private IInterpolationRoutineCollection _interpolationRoutines;
    private SwRecordLayoutObjectRef _swRecordLayoutRef;
    #endregion

   #region Constructors
   /// <summary>
   /// Default empty constructor of InterpolationRoutineMapping type.
   /// </summary>
   public InterpolationRoutineMapping ()
      : base()
   {
   }     
     
   /// <summary>
   /// Constructor of InterpolationRoutineMapping type.
   /// </summary>
   public InterpolationRoutineMapping (IAutosarObjectBase parent)
      : base(parent)
   {
   }     
     
   #endregion

   #region Properties
   /// <summary>
   /// Gets the InterpolationRoutines member of the InterpolationRoutineMapping type.
   /// </summary>
   public IInterpolationRoutineCollection InterpolationRoutines
   {
      // Created on first access with this mapping as parent, so callers never see null.
      get 
      {
         if (_interpolationRoutines == null)
         {
            _interpolationRoutines = new InterpolationRoutineCollection(this);
         }
         
         return _interpolationRoutines;
      }
   }   
     
   /// <summary>
   /// Gets the SwRecordLayoutRef member of the InterpolationRoutineMapping type.
   /// </summary>
   public SwRecordLayoutObjectRef SwRecordLayoutRef
   {
      get 
      {
         if (_swRecordLayoutRef == null)
         {
            _swRecordLayoutRef = new SwRecordLayoutObjectRef(this);
         }
         
         return _swRecordLayoutRef;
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
   
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (InterpolationRoutines.Count > 0))
      {
          InterpolationRoutines.AcceptVisitor(visitor);
      }
   
      if ((visitor.CurrentLevel < visitor.MaxLevel) && (SwRecordLayoutRef != null))
      {
          SwRecordLayoutRef.AcceptVisitor(visitor);
      }

      visitor.CurrentLevel--;
   }

   /// <summary>
   /// Persists the InterpolationRoutineMapping type in XML format.
   /// </summary>
   /// <param name="xmlWriter">The XmlWriter to use.</param>
   public override void WriteAsXml(XmlWriter xmlWriter)
   {
      // The base content is written first, followed by the routines wrapper and the layout
      // reference.
      base.WriteAsXml(xmlWriter);

      // With no routines, the wrapper element is omitted entirely.
      if (InterpolationRoutines.Count > 0)
      {
         xmlWriter.WriteStartElement("INTERPOLATION-ROUTINES", XmlFormatHelpers.NamespaceUrl);
         
         foreach (InterpolationRoutine i in this.InterpolationRoutines)
         {
            xmlWriter.WriteStartElement("INTERPOLATION-ROUTINE", XmlFormatHelpers.NamespaceUrl);
            i.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
         }

         xmlWriter.WriteEndElement();
      }

      // The reference is only written when it has a target path.
      if (SwRecordLayoutRef != null && !String.IsNullOrEmpty(this.SwRecordLayoutRef.TargetPath))
      {
         xmlWriter.WriteStartElement("SW-RECORD-LAYOUT-REF", XmlFormatHelpers.NamespaceUrl);
         SwRecordLayoutRef.WriteAsXml(xmlWriter);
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

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERPOLATION-ROUTINES") 
      {
         if (!xmlReader.IsEmptyElement)
         {
            xmlReader.Read();
         
            while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTERPOLATION-ROUTINE") 
            {
               // The routine is constructed with this mapping as parent. Add then sets its parent
               // to the collection.
               InterpolationRoutine obj = new InterpolationRoutine(this);
               this.InterpolationRoutines.Add(obj);
               obj.ReadFromXml(xmlReader);
               xmlReader.Read();
            }

            // Anything other than the matching end tag after the items is reported as a format
            // error.
            if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INTERPOLATION-ROUTINES")
            {
               XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'INTERPOLATION-ROUTINES\'.");
            }
         }

         xmlReader.Read();
      }

      if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-RECORD-LAYOUT-REF")
      {
         SwRecordLayoutRef.ReadFromXml(xmlReader);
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
