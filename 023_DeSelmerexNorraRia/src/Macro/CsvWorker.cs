/*
 * Reads a CSV file into one flat list of field strings, and writes a flat list back as records
 * with a fixed number of fields, using CsvHelper with the invariant culture and no header record.
 */
using System.Collections.Generic;
using System.IO;
using System.Globalization;

namespace De.Selmerex.NorraRia.Macro
{
	public class CsvWorker
	{



		public bool IsFileExists(string aFile)
		{
			if (File.Exists(aFile))
			{
				return true;
			}
			return false;
		}




		public List<string> ReadInCsv(string aAbsolutePath)
		{
			List<string> myCsv = new List<string>();

			using (var reader = File.OpenText(aAbsolutePath))
			{
				var config = new CsvHelper.Configuration.CsvConfiguration(CultureInfo.InvariantCulture);
				config.HasHeaderRecord = false;

				var csvReader = new CsvHelper.CsvReader(reader, config, false);

				while (csvReader.Read())
				{
					string value;
					// The field index counts up from 0 until TryGetField fails, so rows of any
					// length are read, but row boundaries are lost in the returned list.
					for (var i = 0; csvReader.TryGetField<string>(i, out value); i++)
					{
						myCsv.Add(value);
					}
				}
			}
			return myCsv;
		}

		public void WriteToCsv(string aAbsolutePath, List<string> aList, int aFields)
		{
			using (var writer = new StreamWriter(aAbsolutePath))
			using (var csv = new CsvHelper.CsvWriter(writer, CultureInfo.InvariantCulture))
			{
				int myfield = 0;
				foreach (var item in aList)
				{
					myfield++;
					csv.WriteField(item);
					// With aFields 3 and five items, the first three form one record and the last
					// two get no NextRecord call here; an aFields of 0 or less never matches, so
					// every item stays in one record.
					if (myfield == aFields)
					{
						myfield = 0;
						csv.NextRecord();
					}
				}
			}
		}
	}
}
