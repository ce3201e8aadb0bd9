/*
 * Keeps a most-recently-used list of documents, newest first, capped by MaxLastFiles, and persists
 * it as XML. UpdateDocumentList moves or inserts the current document at the front, refreshes its
 * info and date, and saves the application's DocumentList under a news folder in the document's
 * current directory. SetInfo copies a matching entry back into the document. Entries are matched
 * by exact, case-sensitive full path.
 */
using De.Selmerex.NorraRia.Settings;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace De.Selmerex.NorraRia.Settings.Start
{
  public class DocumentList
  {
    public int MaxLastFiles { get; set; } = 128;

    public List<LastFileInfo> Documents { get; set; } = new List<LastFileInfo>();

    /// <summary>
    /// Does nothing when the document has no path. Example: with 128 entries and a new path, the
    /// entry at index 127 is dropped and the new one goes in at index 0. A known path is taken out
    /// of its slot and reinserted at the front, and its stored info object is kept.
    /// </summary>
    public void UpdateDocumentList(NorraRiaApp aParent)
    {
      if (aParent.Document.FullPath.Length > 0)
      {
        LastFileInfo aInfo = new LastFileInfo(aParent.Document.FullPath, aParent.Document.FileType);
        int aIndex = SearchExist(aInfo);
        if (aIndex == -1)
        {
          if (Documents.Count >= MaxLastFiles)
          {
            Documents.RemoveAt(MaxLastFiles - 1);
          }
        }
        else
        {
          aInfo = Documents[aIndex];
          Documents.RemoveAt(aIndex);
        }

        aInfo.Description = aParent.Document.Info.Description;
        aInfo.Title = aParent.Document.Info.Title;
        aInfo.Author = aParent.Document.Info.Author;
        // Every update assigns a new GUID, even to an entry that already existed.
        aInfo.Guid = System.Guid.NewGuid().ToString();
        DateTime aDate = System.DateTime.Now;
        aInfo.Day = aDate.Day;
        aInfo.Month = aDate.Month;
        aInfo.Year = aDate.Year;

        Documents.Insert(0, aInfo);

        if (!Directory.Exists(aParent.Document.CurrentDirectory + @"\news"))
        {
          Directory.CreateDirectory(aParent.Document.CurrentDirectory + @"\news");
        }
        aParent.DocumentList.Save(aParent.Document.CurrentDirectory + @"\news\documents.xml");
      }
    }

    /// <summary>
    /// Replaces the document's Info with the stored entry for its path, or with a fresh
    /// LastFileInfo when no entry matches. A document without a path keeps its current Info.
    /// </summary>
    public void SetInfo(NorraRiaApp aParent)
    {
      if (aParent.Document.FullPath.Length > 0)
      {
        LastFileInfo aInfo = new LastFileInfo(aParent.Document.FullPath, aParent.Document.FileType);
        int aIndex = SearchExist(aInfo);
        if (aIndex == -1)
        {
          aParent.Document.Info = new LastFileInfo();
          return;
        }

        aParent.Document.Info = Documents[aIndex];
      }
    }

    private int SearchExist(LastFileInfo aFileInfo)
    {
      for (int i = 0; i < Documents.Count; i++)
      {
        if (Documents[i].FullPath.Equals(aFileInfo.FullPath) == true)
        {
          return i;
        }
      }

      return -1;
    }

    public static DocumentList Load(string aFullPath)
    {
      DocumentList aSettings = null;
      if (File.Exists(aFullPath) == true)
      {
        XmlTextReader aReader = null;
        try
        {
          XmlSerializer aXml = new XmlSerializer(typeof(DocumentList));
          aReader = new XmlTextReader(aFullPath);
          aReader.XmlResolver = null;
          aSettings = aXml.Deserialize(aReader) as DocumentList;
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
        XmlSerializer aXml = new XmlSerializer(typeof(DocumentList));
        aWriter = new XmlTextWriter(aFullPath, null);
        aWriter.Formatting = System.Xml.Formatting.Indented;
        aWriter.IndentChar = ' ';
        aXml.Serialize(aWriter, this);
      }
      catch (Exception)
      {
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
