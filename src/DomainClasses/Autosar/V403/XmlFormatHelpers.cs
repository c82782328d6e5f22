using System.Xml.Schema;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Static settings shared by every export in the process; each getter falls back to a built-in
  /// default while its field is unset, so assigning null or an empty string restores the default.
  /// </summary>
  public class XmlFormatHelpers
  {
    static string _namespacePrefix;
    static string _namespaceUrl;
    static string _rootElementName;
    static string _schemaFile;

    static System.Text.Encoding _xmlEncoding;

    public static string NamespacePrefix
    {
      get
      { //If value has nat been set, return default value
        // An empty string counts as unset here, so the prefix can never be blank.
        if (string.IsNullOrEmpty(_namespacePrefix))
          return "AR" ;
        else
          return _namespacePrefix;
      }
      set { _namespacePrefix = value; }
    }

    public static string NamespaceUrl
    {
      get
      { //If value has nat been set, return default value
        if (string.IsNullOrEmpty(_namespaceUrl))
          return "http://autosar.org/schema/r4.0";
        else
          return _namespaceUrl;
      }
      set { _namespaceUrl = value; }
    }

    public static string RootElementName
    {
      get
      { //If value has nat been set, return default value
        if (string.IsNullOrEmpty(_rootElementName))
          return "AUTOSAR";
        else
          return _rootElementName;
      }
      set { _rootElementName = value; }
    }

    public static string SchemaFile
    {
      get
      { //If value has nat been set, return default value
        if (string.IsNullOrEmpty(_schemaFile))
          return "AUTOSAR_4-0-3.xsd";
        else
          return _schemaFile;
      }
      set { _schemaFile = value; }
    }

    public static System.Text.Encoding XmlEncoding
    {
      get
      { //If value has nat been set, return default value
        // Null is the only unset state for the encoding; any non-null value set here is returned
        // as is.
        if (_xmlEncoding == null)
          return System.Text.Encoding.UTF8;
        else
          return _xmlEncoding;
      }
      set { _xmlEncoding = value; }
    }

    /// <summary>
    /// Maps a reader handed to the parsing code onto the text reader underneath it, so errors can
    /// report line and column; an entry must be added by whoever creates the reader pair.
    /// </summary>
    static IDictionary<System.Xml.XmlReader, System.Xml.XmlTextReader> _xmlReaderMappings = new Dictionary<System.Xml.XmlReader, System.Xml.XmlTextReader>() ;
    public static IDictionary<System.Xml.XmlReader, System.Xml.XmlTextReader> XmlReaderMappings
    {
      get { return _xmlReaderMappings; }
    }


    /// <summary>
    /// Throw a AutosarXmlFormatException for the  node given by nodeType/nodeName attrib and a specific XmlReader
    /// </summary>
    /// <param name="xmlReader">The Xml reader</param>
    /// <param name="message">message to be fed to the ctor of the exeption instance</param>
    public static void HandleXmlFormatError(System.Xml.XmlReader xmlReader, string message)
    {
      // Always ends in a throw; callers never continue past this method.
      string errorString;
      // For .NET XmlReader determine the file name and Line and Colum of the previous call. 
      if (XmlReaderMappings.ContainsKey(xmlReader))
      {
        System.Xml.XmlTextReader tr = XmlReaderMappings[xmlReader];
        // Position comes from the mapped text reader, not from the reader passed in, because only
        // that one carries line information.
        errorString = string.Format("XML format error at {0} node '{1}' (Line {2}, Column {3}).", tr.NodeType.ToString(), tr.Name, tr.LineNumber, tr.LinePosition);
      }
      else
      {
        errorString = string.Format("XML format error at {0} node '{1}'.", xmlReader.NodeType.ToString(), xmlReader.Name);
      }
      // A null or empty message leaves the error text as just the node description.
      if (!string.IsNullOrEmpty(message))
      {
        errorString += System.Environment.NewLine + message;
      }
      throw new AutosarXmlFormatException(errorString);
    }
  }
}
