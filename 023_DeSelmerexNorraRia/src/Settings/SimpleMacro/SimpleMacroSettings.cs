/*
 * Represents a named macro as a list of SimpleCommand entries with a GUID string, and loads or
 * saves it as an XML file through XmlSerializer. Each new instance gets a fresh GUID, which
 * deserialization overwrites when the file holds one. IsLinked has only a getter and nothing in
 * this class sets it, so XmlSerializer neither writes nor reads it.
 */
using De.Selmerex.NorraRia.SimpleMacro;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Settings.SimpleMacro
{
  public class SimpleMacroSettings
  {
    private bool myIsLinked = false;

    private string myName = "";

    private string myGuid = "";

    private List<SimpleCommand> mySimpleCommand = new List<SimpleCommand>();

    public SimpleMacroSettings()
    {
      Guid = System.Guid.NewGuid().ToString();
    }

    public string Name
    {
      get => myName;

      set => myName = value;
    }

    public bool IsLinked
    {
      get => myIsLinked;
    }

    public string Guid
    {
      get { return myGuid; }
      set { myGuid = value; }
    }

    public List<SimpleCommand> SimpleCommands
    {
      get { return mySimpleCommand; }
      set { mySimpleCommand = value; }
    }

    /// <summary>
    /// Returns null when no file exists at the path. Exceptions from reading propagate to the
    /// caller, but first the reader is closed and a full garbage collection runs in finally.
    /// </summary>
    public static SimpleMacroSettings Load(string aFullPath)
    {
      SimpleMacroSettings aSettings = null;
      if (File.Exists(aFullPath) == true)
      {
        XmlTextReader aReader = null;
        try
        {
          XmlSerializer aXml = new XmlSerializer(typeof(SimpleMacroSettings));
          aReader = new XmlTextReader(aFullPath);
          aReader.XmlResolver = null;
          aSettings = aXml.Deserialize(aReader) as SimpleMacroSettings;
        }
        finally
        {
          if (aReader != null)
          {
            aReader.Close();
          }
          GC.Collect(GC.MaxGeneration);
        }
      }
      return aSettings;
    }

    public void Save(string aFullPath)
    {
      XmlTextWriter aWriter = null;
      try
      {
        XmlSerializer aXml = new XmlSerializer(typeof(SimpleMacroSettings));
        aWriter = new XmlTextWriter(aFullPath, null);
        aWriter.Formatting = System.Xml.Formatting.Indented;
        aWriter.IndentChar = ' ';
        aXml.Serialize(aWriter, this);
      }
      finally
      {
        if (aWriter != null)
        {
          aWriter.Close();
        }
      }
    }
  }
}
