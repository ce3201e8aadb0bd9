/*
 * Stores scanned points, each with coordinates, an axes value and a creation time in ticks, and
 * reads or writes the whole list as XML with XmlSerializer. Load and Save use the same serializer
 * type, so a saved file loads back into a ScanResultList.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml;

namespace De.Selmerex.NorraRia.SMC5D.Scan
{
	public class ScanPoint
    {
        public ScanPoint()
        {
            // Set from the local clock at construction; when loading, the deserializer's setter
            // overwrites it with the stored value.
            Time = DateTime.Now.Ticks;
        }  
        public decimal X { get; set; }
        public decimal Y { get; set; }
        public decimal Z { get; set; }
        public ScanResult.Axes Axes { get; set; }
        public long Time { get; set; }
    }

	public class ScanResultList
    {
        public List<ScanPoint> Data { get; set; } = new List<ScanPoint>();

        public void Add(ScanPoint data)
        {
            Data.Add(data);
        }

        public static ScanResultList Load(string aFullPath)
        {
            // Stays null when the file does not exist or the root object is not a ScanResultList.
            // Parse errors propagate after the reader is closed.
            ScanResultList aScanResultList = null;
			if (File.Exists(aFullPath))
			{
				XmlTextReader textReader = null;
				try
				{
					var serializer = new System.Xml.Serialization.XmlSerializer(typeof(ScanResultList));
					textReader = new XmlTextReader(aFullPath); 
					// With no resolver and DTDs ignored, no external resources are fetched while
					// reading.
					textReader.XmlResolver = null;
					textReader.DtdProcessing = DtdProcessing.Ignore;
					object aObject = serializer.Deserialize(textReader);
                    aScanResultList = aObject as ScanResultList;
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
			return (aScanResultList);
        }

        public void Save(string aFullPath)
        {
            XmlTextWriter textWriter = null;
            try
            {
                var serializer = new System.Xml.Serialization.XmlSerializer(typeof(ScanResultList));
                // A null encoding writes UTF-8, and an existing file is overwritten.
                textWriter = new XmlTextWriter(aFullPath, null);
                textWriter.Formatting = Formatting.Indented;
                textWriter.IndentChar = ' ';
                serializer.Serialize(textWriter, this);
            }
            finally
            {
                if (textWriter != null)
                {
                    textWriter.Close();
                }
            }
        }
	}
}
