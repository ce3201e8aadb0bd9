/*
 * Splits accumulated text into messages between start/end delimiter pairs, passes each to the
 * callback in order, and keeps only the unconsumed tail in the buffer; the return value is how
 * many characters were removed, 0 when no message was complete.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace De.Selmerex.Communication.TcpIp
{
    public static class MessageParser
    {
        /// <summary>
        /// Verarbeitet den im Puffer befindlichen rohen String und übergibt individuelle Nachrichten
        /// an den als Parameter übergebenen Message-Processor (Konsument/Verbraucher).
        /// </summary>
        /// <param name="buffer">Der Eingabepuffer mit den gesammelten Zeichen</param>
        /// <param name="delimiters">Liste der Trennzeichen-Paare</param>
        /// <param name="handleMessage">Callback für vollständige Nachrichten</param>
        public static int ProcessDelimitedMessages(
            StringBuilder buffer,
            List<(string Start, string Ende)> delimiters,
            Action<string> handleMessage)
        {
            string input = buffer.ToString();
            int searchFromIndex = 0;
            int lastConsumedIndex = 0;

            foreach (var (start, end) in delimiters)
            {
                if (start.Length == 0 && end.Length == 0) continue;

                // Of the pairs not skipped above, only the first whose start and end both appear
                // in the input is used; the break after the inner loop skips the rest.
                if (!input.Contains(start) || !input.Contains(end)) continue;

                while (true)
                {
                    int startIndex = (start.Length > 0) ? input.IndexOf(start, searchFromIndex) : searchFromIndex;
                    if (startIndex == -1) break;

                    startIndex += start.Length;

                    int endIndex = (end.Length > 0) ? input.IndexOf(end, startIndex) : input.Length;
                    if (endIndex == -1) break;

                    string message = input.Substring(startIndex, endIndex - startIndex);
                    handleMessage(message);

                    searchFromIndex = endIndex + end.Length;
                    // Everything up to the end delimiter is consumed, including any text before
                    // the start delimiter. Example with ("", "<EOF>") and "abc<EOF>de": "abc" is
                    // handled, 8 characters are consumed and "de" stays buffered.
                    lastConsumedIndex = searchFromIndex;
                }
                break;
            }

            if (lastConsumedIndex > 0)
            {
                buffer.Clear();
                buffer.Append(input.Substring(lastConsumedIndex));
            }
            return lastConsumedIndex;
        }
    }
}
