/*
 * Extracts values from received text by running each registered DataFilterSettings pattern as a
 * chain of DataReceiveFilter steps. AddUserPattern keeps patterns in insertion order. ProcessData
 * starts every pattern from the same raw text and feeds each step the previous step's output
 * through GetStringAfterFilter. A pattern whose chain ends in a non-empty string raises
 * NameValueFound, so one input can raise the event once per matching pattern.
 */
using De.Selmerex.Communication.TcpIp;
using System;
using System.Collections.Generic;

namespace De.Selmerex.Communication.Filter
{
    public class DataFilter
    {
        private List<DataFilterSettings> _patterns;

        public event Action<DataFilterSettings, string, string> NameValueFound; // settings, value, raw data

        public DataFilter()
        {
            _patterns = new List<DataFilterSettings>();
        }

        public void AddUserPattern(DataFilterSettings aDataFilterSettings)
        {
            _patterns.Add(aDataFilterSettings);
        }

        /// <summary>
        /// A step that does not match returns an empty string, which the later steps then receive
        /// as input; patterns with no steps never raise the event.
        /// </summary>
        public void ProcessData(string data)
        {
            for (int j = 0; j < _patterns.Count; j++)
            {
                string result = data;
                for (int i = 0; i < _patterns[j].DataReceiveFilters.Count; i++)
                {
                    result = GetStringAfterFilter(result, _patterns[j].DataReceiveFilters[i]);
                }
                if(result.Length > 0 && _patterns[j].DataReceiveFilters.Count > 0)
                {
                    NameValueFound?.Invoke(_patterns[j], result, data);
                }
            }
        }

        public string GetStringAfterFilter(string aData, DataReceiveFilter aDataReceiveFilter)
        {
            int index;
            switch (aDataReceiveFilter.EditFilterNumber)
            {
                case DataReceiveFilter.EditFilter.None:
                    return aData;

                case DataReceiveFilter.EditFilter.RemoveInitialString: // "123<EOF>"
                    // Keeps the text after P1 only when the data starts with P1: P1 'ID:' turns
                    // 'ID:42' into '42'.
                    index = aData.IndexOf(aDataReceiveFilter.P1);
                    if (index == 0)
                    {
                        return aData.Substring(aDataReceiveFilter.P1.Length);
                    }
                    break;
                case DataReceiveFilter.EditFilter.RemoveLastString: // "123<EOF>"
                    // Only the first occurrence of P1 is checked, and it must end exactly at the
                    // end of the data: '42<EOF>' with P1 '<EOF>' gives '42'.
                    index = aData.IndexOf(aDataReceiveFilter.P1);
                    if (index != -1 && index + aDataReceiveFilter.P1.Length == aData.Length)
                    {
                        return aData.Substring(0, index);
                    }
                    break;
                case DataReceiveFilter.EditFilter.RemoveIndexOfLast:
                    // Keeps everything up to and including the first P1: 'abc;def' with ';' gives
                    // 'abc;'.
                    index = aData.IndexOf(aDataReceiveFilter.P1);
                    if (index != -1)
                    {
                        return aData.Substring(0, index + aDataReceiveFilter.P1.Length);
                    }
                    break;
                case DataReceiveFilter.EditFilter.RemoveIndexOfFirst:
                    // Keeps the first P1 and everything after it: 'abc;def' with ';' gives ';def'.
                    index = aData.IndexOf(aDataReceiveFilter.P1);
                    if (index != -1)
                    {
                        return aData.Substring(index);
                    }
                    break;
                case DataReceiveFilter.EditFilter.SetValueFromP2IfIndexOf:
                    // Replaces the whole text with P2 when P1 occurs anywhere in it.
                    index = aData.IndexOf(aDataReceiveFilter.P1);
                    if (index != -1)
                    {
                        return aDataReceiveFilter.P2;
                    }
                    break;

                case DataReceiveFilter.EditFilter.RemoveFirstStringCount:
                    // P1 holds the count, and the data must be longer than it: 'abcdef' with '2'
                    // gives 'cdef', while 'ab' with '2' gives an empty string.
                    if (int.TryParse(aDataReceiveFilter.P1, out int p3) && aData.Length > p3)
                    {
                        return aData.Substring(p3);
                    }
                    break;
                case DataReceiveFilter.EditFilter.RemoveLastStringCount:
                    // Same rule counted from the end: 'abcdef' with '2' gives 'abcd'.
                    if (int.TryParse(aDataReceiveFilter.P1, out int p4) && aData.Length > p4)
                    {
                        return aData.Substring(0, aData.Length - p4);
                    }
                    break;
                case DataReceiveFilter.EditFilter.SplitStringAndSelectNumber:
                    // (,) -> (2) >> value2
                    if (aDataReceiveFilter.P1.Length == 1)
                    {
                        char[] chars = aDataReceiveFilter.P1.ToCharArray();
                        string[] words = aData.Split(chars);
                        // P2 is a 1-based position: 'a,b,c' split on ',' with P2 '2' gives 'b'. A
                        // position outside 1 to the word count gives an empty string.
                        if (int.TryParse(aDataReceiveFilter.P2, out int p2) && p2 - 1 < words.Length && p2 >= 1)
                        {
                            return words[p2 - 1];
                        }
                    }
                    break;
            }
            return "";
        }
    }
}
