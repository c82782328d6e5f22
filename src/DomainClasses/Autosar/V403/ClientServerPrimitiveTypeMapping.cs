/*
 * Maps one operation argument to a system signal through two references, and reads and writes the
 * pair as XML. Both references are created on first access with the mapping as parent. WriteAsXml
 * skips either one whose target path is null or empty, and ReadFromXml fills them in place,
 * ARGUMENT-REF before SYSTEM-SIGNAL-REF.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region ClientServerPrimitiveTypeMapping

    public class ClientServerPrimitiveTypeMapping : AutosarObject, IClientServerPrimitiveTypeMapping
    {
        #region private Element Fields
		
		// argument-ref := ARGUMENT-DATA-PROTOTYPE-REF // 1:1
        private ArgumentDataPrototypeObjectRef _argumentRef;
		
		// system-signal-ref := SYSTEM-SIGNAL-REF // 1:1
        private SystemSignalObjectRef _systemSignalRef;
		
		#endregion
    
        #region Constructors

        public ClientServerPrimitiveTypeMapping()
          :base()
        { }

        /// <param name="parent">The parent.</param>      
        public ClientServerPrimitiveTypeMapping(IAutosarObjectBase parent)
          :base(parent)
        { }        
        #endregion

        #region Public Properties

		/// <summary>
        /// Reference to the argument that is mapped to a <xref linkend="CommonStructure_System_SystemSignal" />.
        /// </summary>	
        public ArgumentDataPrototypeObjectRef  ArgumentRef  
        {
            get 
            { 
                // Lazy creation keeps the getter from returning null; a fresh reference has no
                // target path.
                if(_argumentRef == null)
                {
                    _argumentRef = new ArgumentDataPrototypeObjectRef(this);
                }
                return _argumentRef; 
            }
        }
		
		/// <summary>
        /// Reference to the <xref linkend="CommonStructure_System_SystemSignal" /> that an argument is mapped to.
        /// </summary>	
        public SystemSignalObjectRef  SystemSignalRef  
        {
            get 
            { 
                if(_systemSignalRef == null)
                {
                    _systemSignalRef = new SystemSignalObjectRef(this);
                }
                return _systemSignalRef; 
            }
        }
        #endregion
        
        
        #region IVisitable Members
        
        /// <summary>
        /// Visits the mapping, then its two references only while the raised CurrentLevel stays
        /// below MaxLevel, and lowers the level again before returning.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            //accepting this object
            visitor.Visit(this);

            //update current execution level
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (ArgumentRef != null)
                {
                    ArgumentRef.AcceptVisitor(visitor);
                }
            }
			
            if(visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (SystemSignalRef != null)
                {
                    SystemSignalRef.AcceptVisitor(visitor);
                }
            }
			
            visitor.CurrentLevel -= 1;
        }
        #endregion

        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Only references with a target path are written, so a newly created mapping produces
            // no child elements here.
            base.WriteAsXml(xmlWriter);
  
			// handling of 'ArgumentRef'
			if(ArgumentRef != null && !String.IsNullOrEmpty(ArgumentRef.TargetPath))
			{
			     xmlWriter.WriteStartElement("ARGUMENT-REF", XmlFormatHelpers.NamespaceUrl);
                 ArgumentRef.WriteAsXml(xmlWriter);
                 xmlWriter.WriteEndElement();
			}
			
			// handling of 'SystemSignalRef'
			if(SystemSignalRef != null && !String.IsNullOrEmpty(SystemSignalRef.TargetPath))
			{
			     xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
                 SystemSignalRef.WriteAsXml(xmlWriter);
                 xmlWriter.WriteEndElement();
			}
        }

        /// <summary>
        /// Reads S and T, returns at once for an empty element, and otherwise expects ARGUMENT-REF
        /// then SYSTEM-SIGNAL-REF. A child in another order is left unread and reported by the
        /// final check.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S  = (xmlReader.ReadContentAsString());
                }
                else if (xmlReader.LocalName == "T")
                {
                    T  = (xmlReader.ReadContentAsString());
                }
            }
            
            // move to element and return if it is an empty element
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            
            // process child elements
            xmlReader.Read();
            
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENT-REF")
            {
                // Each reference reads its own attributes and path and stops on its end tag, which
                // the following Read steps over.
                ArgumentRef.ReadFromXml(xmlReader);				
                xmlReader.Read();
            }									
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
            {
                SystemSignalRef.ReadFromXml(xmlReader);				
                xmlReader.Read();
            }						
			
            // if not EndElement then node was not read
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
    #endregion
}
