using System;
using System.Runtime.Serialization;

namespace torneTec.DomainClasses.Autosar.Foundation
{
	/// <summary>
	/// Base class for all AutosarExceptions
	/// </summary>
	public class AutosarBaseException : Exception
	{
		/// <summary>
		/// Constructs a new exception
		/// </summary>
		public AutosarBaseException()
		{
		}
		/// <summary>
		/// Constructs a new exception with an error message
		/// </summary>
		public AutosarBaseException(string message) 
			: base(message)
		{
	
		}
		/// <summary>
		/// Constructs a new exception with serialization infos - only intended for internal use by serialization mechanisms.
		/// </summary>
		protected AutosarBaseException(SerializationInfo info, StreamingContext context) 
			: base(info, context)
		{

		}
		/// <summary>
		/// Constructs a new exception with an error message and an inner exception
		/// </summary>
		public AutosarBaseException(string message, Exception innerException) 
			: base(message, innerException)
		{

		}
	}
}
