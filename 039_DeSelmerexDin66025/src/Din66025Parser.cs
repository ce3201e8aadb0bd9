/*
 * Reduces text lines from a TxtFile to their content: blank lines and whole-line comments give an
 * empty Current, while other lines are uppercased and have bracketed spans and anything after a
 * semicolon removed. File must be set and Open called before Read, ReadBatch, Position or Length
 * are used. Read also keeps up to 30 trimmed lines in Comments. It returns a line containing the
 * identifier unaltered and sets IdentifierM00Found.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using De.Selmerex.Utility.File.Txt;

namespace De.Selmerex.Din66025
{
	/// <summary>
	/// Reads a text file line by line and cleans each line of comments.
	/// </summary>
	public class Din66025Parser
	{
		string myLine = "";

		public List<string> Comments { get; protected set; } = new List<string>();

		public bool Read(string aM00_Identifier)
		{
			myReadLines          = 0;
			IdentifierM00Found = false;

            while (myTxtFile.ReadPLine())
			{
				// Adds ReadPLines on every call, so ReadLines is a running total since the last
				// Read entry reset.
				myReadLines += myTxtFile.ReadPLines;

				myLine = myTxtFile.Current;
				if (myLine.Length == 0)
				{
					myCurrent = "";
					return true;
				}

				myLine = myLine.Trim();
				if (myLine.Length == 0)
				{
					myCurrent = "";
					return true;
				}

				if (!string.IsNullOrEmpty(aM00_Identifier))
				{
					// The match is a case-insensitive substring test, and the matched line is
					// returned trimmed but not uppercased or stripped.
					if (myLine.IndexOf(aM00_Identifier, StringComparison.OrdinalIgnoreCase) >= 0)
					{
						myCurrent            = myLine;
						IdentifierM00Found = true;
						return true;
					}
				}

				if (Comments.Count < 30)
				{
					Comments.Add(myLine);
				}

				char e = myLine[0];
				char z = myLine[myLine.Length-1];
				// A line that starts with ';' or '%', or is fully wrapped in () or [], gives an
				// empty Current; "(TOOL)" is one example.
				if (e == ';' || e == '%' || (e == '(' && z == ')') || (e == '[' && z == ']'))
				{
					myCurrent = "";
					return true;
				}

				myCurrent = myLine.ToUpper();

				// A '(' wins over '['. The cut runs from the first opener to the last matching
				// closer, so "G01 (A) X5 (B) Y2" becomes "G01  Y2".
				int klaP = myCurrent.IndexOf('(');
				if (klaP == -1)
				{
					klaP = myCurrent.IndexOf('[');
				}

				if (klaP != -1)
				{
					char geEndeB = (myCurrent[klaP] == '(') ? ')' : ']';
					int geE      = myCurrent.LastIndexOf(geEndeB);
                    // With no closer after the opener, the line is kept unchanged.
                    if (geE > klaP)
                    {
                        mySb.Clear();
                        mySb.Append(myCurrent, 0, klaP);
                        if (geE < myCurrent.Length-1)
						{
                            mySb.Append(myCurrent, geE+1, myCurrent.Length-geE-1);
						}

                        myCurrent = mySb.ToString().Trim();
					}
				}

				int sem = myCurrent.IndexOf(';');
				if (sem != -1)
				{
					myCurrent = myCurrent.Substring(0, sem);
				}

                myCurrent = myCurrent.Trim();
                return true;
			}

			return false;
		}

		public bool IdentifierM00Found { get; private set; }

		int myReadLines;
		public int ReadLines
		{
			get { return myReadLines; }
		}

		public long Position
		{
			get { return myTxtFile.Position; }
			set { myTxtFile.Position = value; }
		}

		string myFile = "";
		public string File
		{
			get { return myFile; }
			set { myFile = value; }
		}

		string myCurrent = "";
		public string Current
		{
			get { return myCurrent; }
		}

		public string OriginalLine
		{
			get { return myLine; }
		}

		public long Counter
		{
			get { return myTxtFile?.Counter ?? 0; }
		}

		public long Length
		{
			get { return myTxtFile.Length; }
		}

		TxtFile myTxtFile;

		public void Open()
		{
            myTxtFile = new TxtFile(myFile);
		}

		public void Close()
		{
			myTxtFile?.Close();
			myTxtFile?.ClearPLineBuffer();
        }

		private StringBuilder mySb = new StringBuilder(256);

        /// <summary>
        /// Returns raw lines without filtering and leaves Current, Comments and ReadLines
        /// untouched; the list is shorter than batchSize at end of file.
        /// </summary>
        public List<string> ReadBatch(int batchSize = 100)
        {
            var result = new List<string>(batchSize);
            for (int i = 0; i < batchSize && myTxtFile.ReadPLine(); i++)
            {
                result.Add(myTxtFile.Current);
            }
            return result;
        }
    }
}
