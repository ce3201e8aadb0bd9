/*
 * Reads and writes two kinds of XML file. News holds a version announcement: a version string, a
 * download location, a text and a list of ShortMessage items. NewsConfig holds whether remote news
 * should be loaded. Each class has a static Load, which returns null when the file is absent, and
 * an instance Save, which writes indented XML through XmlSerializer. The public read-write
 * properties therefore define the file layout.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Dialog.Start
{
  /**
 * \brief RSS information for norraRia
 * This class is used to handle news about norraRia from the internet
 */


  public class ShortMessage
  {
    /// <summary>
    /// These initializers are defaults: a new message, or one whose element is missing from the
    /// XML, keeps these placeholder texts.
    /// </summary>
    public string Title { get; set; } = "Titel der Nachricht";


    public string Link { get; set; } = "Link zu der kompletten Nachricht";


    public string Description { get; set; } = "Kurzbeschreibung der Nachricht";


    public string Date { get; set; } = "11.02.2021";
  }

  public class News
  {
    /// <summary>
    /// Returns null when the file does not exist. There is no catch, so malformed XML or read
    /// errors reach the caller after the reader has been closed.
    /// </summary>
    public static News Load(string aFullPath)
    {
      News res = null;

      if (System.IO.File.Exists(aFullPath))
      {
        XmlTextReader myXmlReader = null;
        try
        {
          XmlSerializer serializer = new XmlSerializer(typeof(News));
          // Read object from XML
          myXmlReader = new XmlTextReader(aFullPath);
          // Clearing the resolver stops the reader from fetching external DTDs or entities that
          // the file refers to.
          myXmlReader.XmlResolver = null;
          res = serializer.Deserialize(myXmlReader) as News;
        }
        finally
        {
          if (myXmlReader != null)
          {
            // Close XmlReader
            myXmlReader.Close();
          }

          // Runs a full garbage collection after every load attempt, whether or not
          // deserialization succeeded.
          GC.Collect(GC.MaxGeneration);
        }
      }
      return res;
    }

    /// <summary>
    /// Any exception while creating or writing the file is swallowed, so a failed save gives no
    /// signal; the writer is still closed in finally. A null encoding makes XmlTextWriter write
    /// UTF-8.
    /// </summary>
    public void Save(string aFullPath)
    {
      XmlTextWriter myXmlWriter = null;
      try
      {
        XmlSerializer serializer = new XmlSerializer(typeof(News));
        // Write object to XML
        myXmlWriter = new XmlTextWriter(aFullPath, null);
        myXmlWriter.Formatting = Formatting.Indented;
        myXmlWriter.IndentChar = ' ';
        serializer.Serialize(myXmlWriter, this);
      }
      catch (Exception)
      {
      }
      finally
      {
        if (myXmlWriter != null)
        {
          // Close XmlWriter
          myXmlWriter.Close();
        }
      }
    }
    public string Version { get; set; } = "8.0.000";

    public string Download { get; set; } = "http://downloads.example/download/norraria/701/norraria7.1.053.setup.exe";
    public string Text { get; set; } = "Beschreibung der neuen Version. Was ist neu?";
    /// <summary>
    /// Written as a Message element with one ShortMessage child per item. It starts as an empty
    /// list, so callers can add to it without a null check.
    /// </summary>
    public System.Collections.Generic.List<ShortMessage> Message { get; set; } = new System.Collections.Generic.List<ShortMessage>();
  }
  // ----------------------------------------------------------------------------------------

  // news configuration class
  // ----------------------------------------------------------------------------------------
  [Serializable()]
  public class NewsConfig
  {
    /// <summary>
    /// The only setting stored in the file; it is false for a new instance or when the element is
    /// missing.
    /// </summary>
    public bool LoadRemoteNews { get; set; }
    /// <summary>
    /// XmlIgnore keeps this out of the file, so every loaded instance carries this built-in value
    /// rather than a stored one.
    /// </summary>
    [XmlIgnore] public string RemoteNewsUri { get; set; } = @"http://downloads.example/download/news/";

    /// <summary>
    /// Returns null both when the file is missing and when reading fails, because every exception
    /// is ignored.
    /// </summary>
    public static NewsConfig Load(string aFullPath)
    {
      NewsConfig res = null;

      if (System.IO.File.Exists(aFullPath))
      {
        XmlTextReader myXmlReader = null;
        try
        {
          XmlSerializer serializer = new XmlSerializer(typeof(NewsConfig));
          // Read object from XML
          myXmlReader = new XmlTextReader(aFullPath);
          myXmlReader.XmlResolver = null;
          res = serializer.Deserialize(myXmlReader) as NewsConfig;
        }
        catch
        {
          // ignored
        }
        finally
        {
          if (myXmlReader != null)
          {
            // Close XmlReader
            myXmlReader.Close();
          }

          GC.Collect(GC.MaxGeneration);
        }
      }
      return res;
    }

    /// <summary>
    /// Same writing steps as News.Save, with the same silent handling of errors.
    /// </summary>
    public void Save(string aFullPath)
    {
      XmlTextWriter myXmlWriter = null;
      try
      {
        XmlSerializer serializer = new XmlSerializer(typeof(NewsConfig));
        // Write object to XML
        myXmlWriter = new XmlTextWriter(aFullPath, null);
        myXmlWriter.Formatting = Formatting.Indented;
        myXmlWriter.IndentChar = ' ';
        serializer.Serialize(myXmlWriter, this);
      }
      catch (Exception)
      {
      }
      finally
      {
        if (myXmlWriter != null)
        {
          // Close XmlWriter
          myXmlWriter.Close();
        }
      }
    }

  }
  // ----------------------------------------------------------------------------------------

}
