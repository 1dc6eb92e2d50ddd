using System;
using System.IO;

using TeldaLin;
using System.Xml.Serialization;

namespace BLAidFolderExtractor
{
  /// <summary>
  /// Manage the version of the data structure
  /// </summary>
  public class ExtractVersion
  {
    #region Properties

    /// <summary>
    /// Get or set the version number of the structure
    /// </summary>
    public int Number { get; set; }

    #endregion

    #region ctor

    /// <summary>
    /// Create a new version object
    /// </summary>
    public ExtractVersion() 
    {
      // A new or missing version counts as 1, the oldest layout, which makes an update happen.
      Number = 1;
    }

    #endregion

    #region Methods

    /// <summary>
    /// Serialize to an XML file
    /// </summary>
    /// <param name="root">The root folder where the file will be saved</param>
    public void Serialize(string root)
    {
      // The argument is a folder; the data goes to version.xml inside it.
      string fileRoot = root + "\\version.xml";
      try
      {
        // Create an XmlSerializer for the ExtractVersion type. 
        XmlSerializer ser = new XmlSerializer(typeof(ExtractVersion));

        // The folder is created first, since StreamWriter cannot create a missing directory.
        if (!Directory.Exists(root))
        {
          Directory.CreateDirectory(root);
        }

        using (TextWriter writer = new StreamWriter(fileRoot))
        {
          ser.Serialize(writer, this);
        }
      }
      catch (Exception ex)
      {
        // Failures are only reported to diagnostics, so callers cannot tell that the save did not
        // happen.
        DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to save version file '" + fileRoot + "': " + ex.Message);
      }
    }
    
    /// <summary>
    /// Deserialize this object from an XML file
    /// </summary>
    /// <param name="root">The root folder where the XML file will be found</param>
    /// <returns>the loaded version, or a default one</returns>
    public static ExtractVersion Deserialize(string root)
    {
      // A missing file, or any read or parse error, leaves the default of version 1 in place.
      string fileRoot = root + "\\version.xml";
      ExtractVersion version = new ExtractVersion();
      try
      {
        if (File.Exists(fileRoot))
        {
          // Create an XmlSerializer for the ExtractVersion type. 
          XmlSerializer ser = new XmlSerializer(typeof(ExtractVersion));

          using (TextReader reader = new StreamReader(fileRoot))
          {
            version = (ExtractVersion)ser.Deserialize(reader);
          }
        }
      }
      catch (Exception ex)
      {
        DiagnosticsMediator.Instance.SetDiagnosticsMessage("Unable to load version file '" + fileRoot + "': " + ex.Message);
      }
      return version;
    }
    #endregion
  }
}
