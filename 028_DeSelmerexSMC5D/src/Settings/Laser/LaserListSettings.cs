/*
 * Keeps a list of LaserMaterial entries and reads or writes it as XML through XmlSerializer. Load
 * returns null when the file does not exist, Save writes to the given path, and Get looks up an
 * entry by ID.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

namespace De.Selmerex.SMC5D.Settings.Laser
{
 [Serializable()]
 public class LaserListSettings
 {
  private List<LaserMaterial> myList = new List<LaserMaterial>();

  public List<LaserMaterial> List
  {
   get { return myList; }
   set { myList = value; }
  }

  /// <summary>
  /// Scans the list in order and returns the first entry whose ID matches, or null. If two entries
  /// share an ID, the earlier one wins.
  /// </summary>
  public LaserMaterial Get(int aID) {
   foreach (LaserMaterial laserM in myList) {
    if (aID==laserM.ID) {
     return laserM;
    }
   }
   return null;
  }

  public static LaserListSettings Load(string aFullPath)
  {
				if (File.Exists(aFullPath))
				{
						XmlTextReader textReader = null;
						try
						{
								XmlSerializer xmlS = new XmlSerializer(typeof(LaserListSettings));
								textReader = new XmlTextReader(aFullPath);
								// DTD processing is prohibited, so a file that contains a DTD
								// makes the reader throw instead of processing it.
								textReader.DtdProcessing = DtdProcessing.Prohibit;
								LaserListSettings list = xmlS.Deserialize(textReader) as LaserListSettings;
								return list;
						}
						catch (Exception ex)
						{
								throw ex;
						}
						finally
						{
								if (textReader != null)
								{
										textReader.Close();
								}
								GC.Collect(GC.MaxGeneration);
						}
				}
				return null;
  }

  public void Save(string aFullPath)
  {
						XmlTextWriter textWriter = null;
						try
						{
								XmlSerializer xmlS = new XmlSerializer(typeof(LaserListSettings));
								// A null encoding makes XmlTextWriter write UTF-8.
								textWriter = new XmlTextWriter(aFullPath,null);
								textWriter.Formatting = System.Xml.Formatting.Indented;
                textWriter.IndentChar = ' ';
								xmlS.Serialize(textWriter, this);
						}

						catch (Exception ex)
						{
								throw ex;
						}
						finally
						{
								if (textWriter != null)
								{
										textWriter.Close();
								}
								GC.Collect(GC.MaxGeneration);
						}
		}
 }
}
