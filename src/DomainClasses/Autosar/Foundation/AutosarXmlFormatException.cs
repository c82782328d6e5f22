using System;
using System.Runtime.Serialization;

namespace torneTec.DomainClasses.Autosar.Foundation
{
	/// <summary>
	/// This exception indicates an invalid AUTOSAR xml format
	/// </summary>
	public class AutosarXmlFormatException : AutosarBaseException
	{
		/// <summary>
		/// Constructs a new exception
		/// </summary>
		public AutosarXmlFormatException()
		{
		}
		/// <summary>
		/// Constructs a new exception with an error message
		/// </summary>
		public AutosarXmlFormatException(string message) 
			: base(message)
		{
	
		}
		/// <summary>
		/// Constructs a new exception with serialization infos - only intended for internal use by serialization mechanisms.
		/// </summary>
		protected AutosarXmlFormatException(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{

		}
		/// <summary>
		/// Constructs a new exception with an error message and an inner exception
		/// </summary>
		public AutosarXmlFormatException(string message, Exception innerException) 
			: base(message, innerException)
		{

		}
	}
}
