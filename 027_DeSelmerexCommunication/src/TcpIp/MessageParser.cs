/*
 * Splits accumulated stream text into complete messages using start/end delimiter pairs and passes
 * each one to a callback. It then trims the consumed text from the buffer, so an incomplete tail
 * waits for more data.
 */
using System.Collections.Generic;
using System.Text;

namespace De.Selmerex.Communication.TcpIp
{
    public static class MessageParser
    {
        public static int ProcessDelimitedMessages(StringBuilder buffer, List<(string start, string end)> delimiters, System.Action<string> handleMessage)
        {
            string fullString = buffer.ToString();

            int search_index = 0;
            int lastProcessedIndex = 0;


            // Only the first pair whose start and end both occur in the text is used; an empty
            // start counts as present, so ('', '<EOF>') needs only the end.
            foreach (var delimiter in delimiters)
            {
                string startNeedle = delimiter.start;
                string endNeedle = delimiter.end;

                if ((startNeedle.Length==0 && endNeedle.Length==0) 
                    || (fullString.Contains(startNeedle) && fullString.Contains(endNeedle)))
                {

                    while (true)
                    {
                        int startIndex = startNeedle.Length > 0 ? fullString.IndexOf(startNeedle, search_index) : search_index;
                        if (startIndex == -1) break;

                        startIndex += startNeedle.Length;
                        int endIndex = endNeedle.Length > 0 ? fullString.IndexOf(endNeedle, startIndex) : fullString.Length;

                        if (endIndex == -1) break;

                        // With ('', '<EOF>') and the buffer 'a<EOF>b<EOF>c', the messages 'a' and
                        // 'b' are handled, 12 is returned and 'c' stays buffered; text before a
                        // non-empty start is dropped along with the consumed part.
                        string completeMessage = fullString.Substring(startIndex, endIndex - startIndex);

                        handleMessage(completeMessage);

                        search_index = endIndex + endNeedle.Length;
                        lastProcessedIndex = search_index;
                    }
                    break;
                }

            }
            // Remove the processed part from the buffer
            if (lastProcessedIndex > 0)
            {
                buffer.Clear();
                buffer.Append(fullString.Substring(lastProcessedIndex));
            }


            return lastProcessedIndex;
        }
    }
}
