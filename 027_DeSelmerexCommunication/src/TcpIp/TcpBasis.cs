/*
 * Shared base for client and server that stores the delimiter pairs used both to frame outgoing
 * text and to parse incoming text; a null list becomes the single pair ('', '<EOF>').
 */
using System.Collections.Generic;
using System.Net.Sockets;
using System;

namespace De.Selmerex.Communication.TcpIp
{
    public abstract class TcpBasis
    {
        public readonly List<(string start, string end)> _delimiters; // e.g. <start>""</end>
        public TcpBasis(List<(string start, string end)> delimiters)
        {
            _delimiters = delimiters ?? new List<(string start, string end)>() { { ("", "<EOF>") } };
            ClearDoubleBackslashes();
        }
        /// <summary>
        /// Turns escape text typed into settings into control characters: '\\r\\n' becomes the text
        /// '\r\n' and then CR LF. It runs only if start holds '\\r', and it rewrites the caller's
        /// list in place.
        /// </summary>
        void ClearDoubleBackslashes()
        {
            for (int i = 0; i < _delimiters.Count; i++)
            {
                var d = _delimiters[i];
                // Ersetze doppelt escapte Newlines in start und end
                string start = d.start;
                string end = d.end;
                if (start.IndexOf("\\\\r") != -1)
                {
                    start = start.Replace("\\\\r", "\\r").Replace("\\\\n", "\\n");
                    start = start.Replace("\\r", "\r").Replace("\\n", "\n");

                    end = end.Replace("\\\\r", "\\r").Replace("\\\\n", "\\n");
                    end = end.Replace("\\r", "\r").Replace("\\n", "\n");

                    _delimiters[i] = (start, end); // Update the stored delimiter
                }
            }
        }
    }
}
