/*
 * Extracts values from incoming text by running it through configured filter chains, and reports
 * each chain whose result is not empty. AddUserPattern adds patterns in order. ProcessData runs
 * every pattern's DataReceiveFilters in sequence, and each step passes its output through
 * GetStringAfterFilter to the next step. It then raises NameValueFound with the pattern, the
 * extracted text and the original input. A step that does not match returns an empty string, and
 * later steps receive that empty string as their input.
 */
using De.Selmerex.Communication.TcpIp;
using System;
using System.Collections.Generic;

namespace De.Selmerex.Communication.Filter
{
    public class DataFilter
    {
        /// <summary>
        /// Arguments are the matching pattern, the text left after its filters, and the unmodified
        /// input given to ProcessData.
        /// </summary>
        public event Action<De.Selmerex.Communication.TcpIp.DataFilterSettings,string,string> NameValueFound;

        private List<De.Selmerex.Communication.TcpIp.DataFilterSettings> _patterns;

        public DataFilter()
        {
            _patterns = new List<De.Selmerex.Communication.TcpIp.DataFilterSettings>();
        }

        public void AddUserPattern(De.Selmerex.Communication.TcpIp.DataFilterSettings aDataFilterSettings)
        {
            _patterns.Add(aDataFilterSettings);
        }

        /// <summary>
        /// Example: input "ID=42;" with RemoveInitialString "ID=" and then RemoveLastString ";"
        /// becomes "42;" and then "42", and the event fires with "42".
        /// </summary>
        public void ProcessData(string data)
        {            
            for (int i = 0; i < _patterns.Count; i++)
            { 
                String aString = data;
                for (int n =0; n<_patterns[i].DataReceiveFilters.Count; n++)
                {
                    aString = GetStringAfterFilter(aString, _patterns[i].DataReceiveFilters[n]);
                }
                // A pattern without filters never reports, even though its text would be the whole
                // input. An empty end result counts as no match.
                if (aString.Length > 0 && _patterns[i].DataReceiveFilters.Count > 0)
                {
                    NameValueFound?.Invoke(_patterns[i],aString,data);
                }               
            }
        }
        /// <summary>
        /// Applies one filter step. Returns the new text, or "" when the step's condition fails or
        /// the filter type is unknown. For the count and index filters, P1 or P2 is parsed as an
        /// integer, and a non-numeric value counts as failure.
        /// </summary>
        public string GetStringAfterFilter(String aData, De.Selmerex.Communication.TcpIp.DataReceiveFilter aDataReceiveFilter)
        {
            int myindexOfP1;
            int myValueP1;
            switch (aDataReceiveFilter.EditFilterNumber)
            {
                case De.Selmerex.Communication.TcpIp.DataReceiveFilter.EditFilter.None:
                    return aData;
                case De.Selmerex.Communication.TcpIp.DataReceiveFilter.EditFilter.RemoveInitialString:
                    // P1 is removed only when it starts at index 0: "ID=42" with P1 "ID=" gives
                    // "42", while "xID=42" gives "".
                    myindexOfP1 = aData.IndexOf(aDataReceiveFilter.P1);
                    if (myindexOfP1 == 0)
                    {
                        return aData.Substring( aDataReceiveFilter.P1.Length);
                    }
                    break;
                case De.Selmerex.Communication.TcpIp.DataReceiveFilter.EditFilter.RemoveLastString:
                    myindexOfP1 = aData.IndexOf(aDataReceiveFilter.P1);
                    // The first occurrence of P1 must end exactly at the end of the text: "42;"
                    // with P1 ";" gives "42".
                    if (myindexOfP1 != -1 && (myindexOfP1 + aDataReceiveFilter.P1.Length == aData.Length))
                    {
                        return aData.Substring(0, myindexOfP1);
                    }
                    break;                
                case De.Selmerex.Communication.TcpIp.DataReceiveFilter.EditFilter.RemoveIndexOfFirst:
                    myindexOfP1 = aData.IndexOf(aDataReceiveFilter.P1);
                    if (myindexOfP1 != -1)
                    {
                        // Keeps the first P1 and everything after it, and drops the prefix: "T:21"
                        // with P1 ":" gives ":21".
                        return aData.Substring(myindexOfP1);
                    }
                    break;
                case De.Selmerex.Communication.TcpIp.DataReceiveFilter.EditFilter.RemoveIndexOfLast:
                    myindexOfP1 = aData.IndexOf(aDataReceiveFilter.P1);
                    if (myindexOfP1 != -1)
                    {
                        // Keeps the text up to and including the first P1: "21:T" with P1 ":"
                        // gives "21:".
                        return aData.Substring(0, myindexOfP1 + aDataReceiveFilter.P1.Length);
                    }
                    break;
                case De.Selmerex.Communication.TcpIp.DataReceiveFilter.EditFilter.RemoveFirstStringCount:
                    if (int.TryParse(aDataReceiveFilter.P1, out myValueP1)) {
                        // The text must be longer than the count: "abcdef" with P1 "2" gives
                        // "cdef".
                        if (aData.Length > myValueP1)
                        {
                            return aData.Substring(myValueP1);
                        }
                    }
                    break;
                case De.Selmerex.Communication.TcpIp.DataReceiveFilter.EditFilter.RemoveLastStringCount:
                    if (int.TryParse(aDataReceiveFilter.P1, out myValueP1))
                    {
                        if (aData.Length > myValueP1)
                        {
                            // "abcdef" with P1 "2" gives "abcd".
                            return aData.Substring(0, aData.Length - myValueP1);
                        }
                    }
                    break;
                case De.Selmerex.Communication.TcpIp.DataReceiveFilter.EditFilter.SplitStringAndSelectNumber:
                    // Only a single-character P1 is accepted as the delimiter, and P2 is a 1-based
                    // field number: "a;b;c" with P1 ";" and P2 "2" gives "b", while P2 "0" or "4"
                    // gives "".
                    if (aDataReceiveFilter.P1.Length == 1)
                    {
                        char[] delimiters = aDataReceiveFilter.P1.ToCharArray();
                        String[] mySplitList = aData.Split(delimiters);
                        int mySplitIndex;
                        if (int.TryParse(aDataReceiveFilter.P2, out mySplitIndex))
                        {
                            if (mySplitIndex >= 1 && mySplitIndex - 1 < mySplitList.Length)
                            {
                                return mySplitList[mySplitIndex - 1];
                            }
                        }
                    }
                    break;
                case De.Selmerex.Communication.TcpIp.DataReceiveFilter.EditFilter.OnlyIfBeginsWithParameterP1:
                    // Works as a gate: the text passes unchanged only if it starts with P1.
                    if(aData.StartsWith(aDataReceiveFilter.P1))
                    {
                        return aData;
                    }
                    break;
                default:
                    break;
            }            
            return "";
        }
    }
}
