using De.Selmerex.Communication.Filter;
using S7.StructIO.Services;
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace De.Selmerex.Communication.TcpIp
{
    /// <summary>
    /// Base for TCP endpoints that hold the start and end marker pairs used to split messages.
    /// </summary>
    public abstract class TcpBasis
    {
        public readonly List<(string Start, string Ende)> _delimiters;

        public TcpBasis(List<(string Start, string Ende)> delimiters)
        {

            // Without a list, messages end at "<EOF>" and have no start marker.
            _delimiters = delimiters ?? new List<(string, string)> { ("", "<EOF>") };
            ClearDoubleBackslashes();
        }

        /// <summary>
        /// Beim Schreiben kann man keine Backslashes verwenden.
        ///\r\n wird als "\\\r\\\n" gespeichert. Also wandeln wir diese Zeichen in \r\n um, wenn sie in den Trennzeichen vorkommen.
        /// </summary>
        private void ClearDoubleBackslashes()
        {
            for (int i = 0; i < _delimiters.Count; i++)
            {
                var (Start, Ende) = _delimiters[i];

                // Only pairs whose start marker holds a backslash are converted; an escape that
                // appears only in the end marker stays literal.
                if (Start.IndexOf("\\") != -1)
                {
                    // \r und \n umwandeln
                    Start = Start.Replace("\\\\r", "\\r").Replace("\\\\n", "\\n"); // doppeltes Escape zuerst!
                    Start = Start.Replace("\\r", "\r").Replace("\\n", "\n");       // dann einfache Escape

                    Ende = Ende.Replace("\\\\r", "\\r").Replace("\\\\n", "\\n");
                    Ende = Ende.Replace("\\r", "\r").Replace("\\n", "\n");

                    _delimiters[i] = (Start, Ende);
                }
            }
        }

    }
}
