/*
 * Holds the TCP server and client configuration together with the live connections built from it,
 * and moves data between those connections and data channels. The start methods create a TcpServer
 * and TcpClientWrapper objects from the settings and subscribe to their MessageReceived events,
 * and the close methods undo this. Incoming text runs through per-connection DataFilter objects
 * built by InitDataFilters. Incoming Modbus responses are matched by transaction id. In both cases
 * the extracted values are written into the receive-side channels of DataChannelLinks. SendChanges
 * pushes send-side channel values out, first to the server and then to each connected client, with
 * at most one Modbus request per client per call in round-robin order.
 */
using De.Selmerex.NorraRia;
using De.Selmerex.Communication.Filter;
using De.Selmerex.Communication.TcpIp;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Filter = De.Selmerex.Communication.Filter;

namespace De.Selmerex.NorraRia.Settings
{
    public class TcpServerClientSettings
    {
        /// <summary>
        /// Configuration for the single server; it also carries the live TcpServer through
        /// GetServer and SetServer.
        /// </summary>
        public TcpServerSettings Server { get; set; } = new TcpServerSettings();

        /// <summary>
        /// One entry per outgoing connection. The list index is also the index into the
        /// received-client filter list and the key of the Modbus position dictionary, so reordering
        /// entries without rerunning InitDataFilters misaligns the filters.
        /// </summary>
        public List<TcpClientSettings> Clients { get; set; } = new List<TcpClientSettings>();
        public int TimerIntervalMs { get; set; } = 100;
        /// <summary>
        /// Set while StartClientsAsync runs, so an overlapping call returns at once instead of
        /// opening duplicate connections; it is reset on each exit of that method.
        /// </summary>
        private bool _isRunning = false;

        /// <summary>
        /// Built by InitDataFilters from Server.DataFilters; it stays null until then, and incoming
        /// server text is ignored meanwhile.
        /// </summary>
        private Filter.DataFilter myReceivedServerFilter;

        /// <summary>
        /// Guards only the check-and-set of _isRunning in StartClientsAsync.
        /// </summary>
        private readonly object _lock = new object();

        /// <summary>
        /// Last error from starting the server or a client, shared by both; a successful start
        /// resets it to empty, so it reflects only the most recent attempt.
        /// </summary>
        private string _ClientErrorText = "";

        /// <summary>
        /// Links between data channels and their transmission mode; receive-side links collect
        /// incoming values and send-side links supply outgoing ones.
        /// </summary>
        public List<DataChannelLink> DataChannelLinks = new List<DataChannelLink>();

        // Filter für empfangene Daten von den Clients
        private List<Filter.DataFilter> myReceivedClientFilter = new List<Filter.DataFilter>();

        // Nächster zu sendender Modbus-Filter je Client
        private readonly Dictionary<int, int> _nextModbusIndexPerClient = new Dictionary<int, int>();

        /// <summary>
        /// Liefert die Trennzeichen.
        /// </summary>
        /// <param name="input">Trennzeichen</param>
        /// <returns></returns>
        public static List<(string, string)> ParseDelimiters(string input)
        {
            // Splits on ';' into pairs and each pair on ',' into start and end, trimmed; for
            // example "<, >; {, }" gives ("<", ">") and ("{", "}"). Every part needs a comma, so
            // an empty string or a part like "<" makes parts[1] throw IndexOutOfRangeException,
            // and text after a second comma is dropped.
            return input.Split(';')
                .Select(part => part.Split(','))
                .Select(parts => (parts[0].Trim(), parts[1].Trim()))
                .ToList();
        }

        /// <summary>
        /// Liefert die passenden TcpClientSettings aus den Clients.
        /// </summary>
        /// <param name="aClient"></param>
        /// <returns></returns>
        public TcpClientSettings GetTcpClientSettings(TcpClientWrapper aClient)
        {
            // Only entries with a live connection can match, and the first entry whose Uid equals
            // the wrapper's Uid wins; returns null when no connected entry has that Uid.
            int i = 0;
            while (i < Clients.Count)
            {
                if (Clients[i].GetClient() != null && Clients[i].Uid == aClient.Uid)
                {
                    return Clients[i];
                }
                i++;
            }
            return null;
        }

        /// <summary>
        /// Liefert die passenden TcpClientSettings aus den Clients.
        /// </summary>
        /// <param name="aClient"></param>
        /// <returns></returns>
        public TcpClientSettings GetTcpClientSettings(object aClient)
        {
            // Any object that is not a TcpClientWrapper, null included, yields null instead of an
            // exception.
            if (aClient is TcpClientWrapper)
            {
                return GetTcpClientSettings(aClient as TcpClientWrapper);
            }
            return null;
        }
        /// <summary>
        /// Closes the entries in list order; CloseClient skips entries without a live connection.
        /// </summary>
        public void CloseClients()
        {
            int i = 0;
            while (i < Clients.Count)
            {
                CloseClient(i);
                i++;
            }
        }
        public void CloseClient(int aTcpClientIndex)
        {
            // Out-of-range indexes and entries without a connection are ignored.
            if (aTcpClientIndex >= 0 && aTcpClientIndex < Clients.Count)
            {
                TcpClientWrapper mClient = Clients[aTcpClientIndex].GetClient();
                if (mClient != null)
                {
                    // Unsubscribing before Dispose keeps late messages from reaching the filters
                    // through this handler, and clearing the stored client lets StartClient or
                    // StartClientsAsync open a new connection for this entry.
                    mClient.MessageReceived -= TheTcpClientWrapper_MessageReceived;
                    mClient.Dispose();
                    mClient = null;
                    Clients[aTcpClientIndex].SetClient(null);
                }
            }
        }

        public void CloseServer()
        {
            TcpServer mServer = Server.GetServer();
            if (mServer != null)
            {
                // Unsubscribes before stopping and then clears the stored server, so StartServer
                // can create a new one afterwards.
                mServer.MessageReceived -= TheTcpServer_MessageReceived;
                mServer.Stop();
                mServer = null;
                Server.SetServer(null);
            }
        }
        public bool StartServer()
        {
            // A server is created only when AutoRun is set and none is stored. Otherwise the
            // method just reports whether one exists: a second call returns true without
            // restarting, and AutoRun false with no server returns false without touching the
            // error text.
            if (Server.AutoRun && Server.GetServer() == null)
            {
                try
                {
                    // A malformed DelimitersString throws here and is reported through the catch
                    // like a failed start.
                    List<(string startDelimiter, string endDelimiter)> delimitersList = ParseDelimiters(Server.DelimitersString);
                    TcpServer theServer = new TcpServer(Server.IP, Server.Port, delimitersList) { Timeout = Server.TimeOut };
                    theServer.Start();

                    // Blocks the calling thread for 500 ms after Start; the server is stored and
                    // subscribed only after this pause.
                    System.Threading.Thread.Sleep(500);
                    Server.SetServer(theServer);
                    theServer.MessageReceived += TheTcpServer_MessageReceived;
                    _ClientErrorText = "";
                }
                catch (System.Exception aExp)
                {
                    // On failure nothing is stored, so the next call tries again.
                    _ClientErrorText = aExp.Message;
                    return false;
                }
            }
            if (Server.GetServer() == null)
            {
                return false;
            }
            return true;
        }

        public async Task StartClientsAsync()
        {
            // Prüfe ob der Client bereits aktiv ist -> Client kommt aus dem Betrieb
            lock (_lock)
            {
                // The check and the set happen under the lock, so two overlapping calls cannot
                // both pass; the second returns at once rather than waiting for the first.
                if (_isRunning)
                {
                    return; // Client ist bereits aktiv, Verbindung wird nicht neu aufgebaut
                }
                _isRunning = true;
            }

            int i = 0;
            while (i < Clients.Count)
            {
                // Only entries that are on, not ListenOnly and not yet connected get a new
                // connection here.
                if (Clients[i].On && Clients[i].TcpClientMode != TcpClientMode.ListenOnly && Clients[i].GetClient() == null)
                {
                    // Duplicates are judged against live connections only, so of two entries with
                    // the same IP and port, the second only records an error.
                    if (ClientWithIPAddressAlreadyInUse(Clients[i].IP, Clients[i].Port))
                    {
                        _ClientErrorText = "A TcpClient with the IP address " + Clients[i].IP + " Port " + Clients[i].Port + " is already running.";
                    }
                    else
                    {
                        // The wrapper takes IP, port, parsed delimiters, mode and Uid from the
                        // entry; the Uid later ties received messages back to this entry.
                        TcpClientWrapper theTcpClient = new TcpClientWrapper(Clients[i].IP, Clients[i].Port, ParseDelimiters(Clients[i].DelimitersString), Clients[i].TcpClientMode, Clients[i].Uid) { Timeout = Clients[i].TimeOut };
                        bool connected = false;

                        try
                        {
                            // Connections are awaited one at a time, so entries connect in list
                            // order.
                            connected = await theTcpClient.ConnectAsync();
                            if (connected)
                            {
                                // The client is stored and subscribed only after a successful
                                // connect, so a failed wrapper is never registered.
                                Clients[i].SetClient(theTcpClient);
                                theTcpClient.MessageReceived += TheTcpClientWrapper_MessageReceived;
                                _ClientErrorText = "";
                            }
                            else
                            {
                                _ClientErrorText = "Verbindung zum Server konnte nicht hergestellt werden.";
                            }
                        }
                        catch (System.Exception aExp)
                        {
                            _ClientErrorText = aExp.Message;
                        }

                        // A failed connect resets _isRunning and ends the call, so later entries
                        // wait for the next call.
                        if (!connected)
                        {
                            _isRunning = false;
                            return;
                        }
                    }
                }

                // Entries skipped above also reach this check, whether off, ListenOnly or
                // duplicate. Any entry still without a connection ends the call, so an entry is
                // started only when every earlier entry is connected.
                if (Clients[i].GetClient() == null)
                {
                    _isRunning = false;
                    return;
                }

                i++;
            }

            // Reset so the next call can run.
            _isRunning = false;
        }

        public bool StartClient(int aTcpClientIndex)
        {
            if (aTcpClientIndex >= 0 && aTcpClientIndex < Clients.Count)
            {
                // Unlike StartClientsAsync, this connects synchronously and does not skip
                // ListenOnly entries; an entry that is already connected is left as is and counts
                // as success.
                if (Clients[aTcpClientIndex].On && Clients[aTcpClientIndex].GetClient() == null)
                {
                    if (ClientWithIPAddressAlreadyInUse(Clients[aTcpClientIndex].IP, Clients[aTcpClientIndex].Port))
                    {
                        _ClientErrorText = "A TcpClient with the IP address " + Clients[aTcpClientIndex].IP + " Port " + Clients[aTcpClientIndex].Port + " is already running.";
                        return false;
                    }
                    else
                    {
                        TcpClientWrapper theTcpClient = new TcpClientWrapper(Clients[aTcpClientIndex].IP, Clients[aTcpClientIndex].Port, ParseDelimiters(Clients[aTcpClientIndex].DelimitersString), Clients[aTcpClientIndex].TcpClientMode, Clients[aTcpClientIndex].Uid) { Timeout = Clients[aTcpClientIndex].TimeOut };
                        try
                        {
                            // Connect failures throw into the catch, so the client is stored and
                            // subscribed only once Connect returns without throwing.
                            theTcpClient.Connect();
                            Clients[aTcpClientIndex].SetClient(theTcpClient);
                            theTcpClient.MessageReceived += TheTcpClientWrapper_MessageReceived;
                            _ClientErrorText = "";
                        }
                        catch (System.Exception aExp)
                        {
                            _ClientErrorText = aExp.Message;
                            return false;
                        }
                    }
                }

                // An entry that is off and not connected ends up here and returns false.
                if (Clients[aTcpClientIndex].GetClient() == null)
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Prüfe ob eine Client mit der angegebenen IP Adresse und Port bereits betriebbereit ist.
        /// </summary>
        /// <param name="aServerIpAddress">IP Adresse von Case</param>
        /// <param name="aPort">Port von Case</param>
        /// <returns>"true": Client ist bereits ready, "false": Client ist nicht betriebsbereit</returns>
        private bool ClientWithIPAddressAlreadyInUse(string aServerIpAddress, int aPort)
        {
            // Compares against the address and port held by each live wrapper, not the entry
            // settings, so disconnected entries never count as in use. The address test is an
            // exact string match, so two spellings of one host count as different.
            int i = 0;
            while (i < Clients.Count)
            {
                if (Clients[i].GetClient() != null && Clients[i].GetClient().ServerIpAddress == aServerIpAddress && Clients[i].GetClient().Port == aPort)
                {
                    return true;
                }
                i++;
            }
            return false;
        }

        public string GetClientServerError()
        {
            return _ClientErrorText;
        }
        private void TheTcpServer_MessageReceived(string obj)
        {
            // Server text is dropped until InitDataFilters has built the server filter.
            if (myReceivedServerFilter != null)
            {
                myReceivedServerFilter.ProcessData(obj);
            }
        }

        private void TheTcpClientWrapper_MessageReceived(object obj, object aClient)
        {
            // Finds the entry whose live wrapper has the sender's Uid; aClient must be a
            // TcpClientWrapper or the cast throws.
            int i = 0;
            while (i < Clients.Count)
            {
                if (Clients[i].GetClient() != null && Clients[i].GetClient().Uid == ((TcpClientWrapper)aClient).Uid)
                {
                    // InitDataFilters builds the filter list in the same order as Clients; until
                    // the list covers this index, both text and Modbus responses for this entry
                    // are dropped.
                    if (myReceivedClientFilter.Count > i)
                    {
                        // Prüfe zuerst auf String, dann auf IModbusResponse
                        if (obj is string)
                        {
                            // Text goes through the entry's DataFilter, whose NameValueFound event
                            // leads to MyReceivedClientFilter_NameValueFound.
                            myReceivedClientFilter[i].ProcessData((string)obj);
                        }

                        if (obj is IModbusResponse)
                        {
                            // The response is tied to a filter by TransactionId; Find takes the
                            // first filter with that id, so ids need to be unique within one
                            // entry.
                            DataFilterModbusSettings theDataFilterModbus = Clients[i].DataFilterModbus.Find(dfmodbus => dfmodbus.TransactionId == ((IModbusResponse)obj).TransactionId);
                            if (theDataFilterModbus != null)
                            {
                                // Die passende Extraktion prüfen
                                if (obj is CoilResponse tempCoilResponse)
                                {
                                    // Only the first coil bit is read, whatever Count the request
                                    // asked for: set gives "1" and clear gives "0".
                                    string theValueString = "0";
                                    if (tempCoilResponse.IsCoilSet(0))
                                    {
                                        theValueString = "1";
                                    }
                                    // The target list holds only receive-side channels, taken from
                                    // GetReceivedDataChannels.
                                    DataChannelAdmin.SetValue(GetReceivedDataChannels(), theDataFilterModbus.DataChannelGuid, theValueString);
                                    // Returning here stops the scan once a Modbus response has
                                    // been handled.
                                    return;
                                }
                                else if (obj is HoldingRegisterResponse tempHoldingRegisterResponse)
                                {
                                    // Register contents are turned into text with this entry's
                                    // Endianness, the same setting used when building write
                                    // requests.
                                    DataChannelAdmin.SetValue(GetReceivedDataChannels(), theDataFilterModbus.DataChannelGuid, ModbusMessageBuilder.GetStringFromRegisters(tempHoldingRegisterResponse.Registers, Clients[i].Endianness));
                                    return;
                                }
                            }
                        }
                    }
                }
                i++;
            }
        }
        public List<Filter.DataChannel> GetDataChannels()
        {
            // Returns every linked channel, send and receive side, and skips links without a
            // channel.
            return DataChannelLinks.Where(link => link.DataChannel != null).Select(link => link.DataChannel).ToList();
        }

        public void InitDataFilters()
        {
            // Unhooks and drops the old filters first, so repeated calls do not leave duplicate
            // NameValueFound subscriptions.
            DeleteDataFilters();
            myReceivedClientFilter.Clear();
            int i = 0;
            while (i < Clients.Count)
            {
                // One filter per entry, added in list order, so the filter at index i serves
                // Clients[i].
                Filter.DataFilter theDataFilter = new Filter.DataFilter();
                myReceivedClientFilter.Add(theDataFilter);
                InitClientReceivedDataFilter(Clients[i].DataFilters, theDataFilter);
                theDataFilter.NameValueFound += MyReceivedClientFilter_NameValueFound;
                i++;
            }
            // The server filter is rebuilt the same way from Server.DataFilters.
            myReceivedServerFilter = new Filter.DataFilter();
            InitClientReceivedDataFilter(Server.DataFilters, myReceivedServerFilter);
            myReceivedServerFilter.NameValueFound += MyReceivedServerFilter_NameValueFound;
        }

        public void DeleteDataFilters()
        {
            int i = 0;
            while (i < myReceivedClientFilter.Count)
            {
                // Each filter is unhooked before it is dropped, so it no longer calls back into
                // this object.
                myReceivedClientFilter[i].NameValueFound -= MyReceivedClientFilter_NameValueFound;
                myReceivedClientFilter[i] = null;
                i++;
            }
            myReceivedClientFilter.Clear();
            if (myReceivedServerFilter != null)
            {
                myReceivedServerFilter.NameValueFound -= MyReceivedServerFilter_NameValueFound;
                myReceivedServerFilter = null;
            }
        }
        private void InitClientReceivedDataFilter(List<DataFilterSettings> aDataFilters, Filter.DataFilter aDataFilter)
        {
            int i = 0;
            while (i < aDataFilters.Count)
            {
                // A pattern is added only when its Guid has a link and that link is receive-side.
                // Patterns without a link and send-side patterns are left out; SendChanges handles
                // the send side.
                DataChannelLink theDataChannelLink = DataChannelLinks.Find(channel => channel.DataChannel.Guid == aDataFilters[i].DataChannelGuid);
                if (theDataChannelLink != null && theDataChannelLink.IsSendCommand() == false)
                {
                    aDataFilter.AddUserPattern(aDataFilters[i]);
                }
                i++;
            }
        }
        private void MyReceivedClientFilter_NameValueFound(DataFilterSettings aDataFilterSettings, string extractedValue, string originalString)
        {
            // Writes the extracted value into the receive-side channel named by the pattern's
            // Guid; the original string is not used.
            DataChannelAdmin.SetValue(GetReceivedDataChannels(), aDataFilterSettings.DataChannelGuid, extractedValue);
        }
        private void MyReceivedServerFilter_NameValueFound(DataFilterSettings aDataFilterSettings, string extractedValue, string originalString)
        {
            DataChannelAdmin.SetValue(GetReceivedDataChannels(), aDataFilterSettings.DataChannelGuid, extractedValue);
        }
        public void SendChanges(List<DataChannelLink> aDataChannelLinks)
        {
            // The server is served before the clients. For OnValueChange, UpdateVariable consumes
            // a change, so a channel linked on both sides sends only to the server. For OnAction,
            // a value the server has queued and cleared is empty by the time the clients are
            // checked.
            SendPerServer(aDataChannelLinks);
            SendPerClient(aDataChannelLinks);
        }
        /// <summary>
        /// Hilfsmethode: Konvertiert einen Hex-String (z.B. "1A 2B" oder "1A2B") in ein Byte-Array.
        /// </summary>
        private byte[] ConvertStringToHexBytes(string hexString)
        {
            // Null or empty input, and an odd digit count after prefix and space removal, give an
            // empty array rather than an error. For example "0x1A 2B" becomes "1A2B" and then the
            // bytes 0x1A, 0x2B, while "ABC" gives nothing.
            if (string.IsNullOrEmpty(hexString)) return new byte[0];

            // Entferne ein potenzielles 0x-Präfix
            if (hexString.StartsWith("0x", StringComparison.OrdinalIgnoreCase)) hexString = hexString.Substring(2);

            // Leerzeichen entfernen
            string cleanHex = hexString.Replace(" ", "");

            // Ungültigkeit prüfen (ungerade Anzahl an Zeichen)
            if (cleanHex.Length % 2 != 0) return new byte[0];

            byte[] payload = new byte[cleanHex.Length / 2];
            // Only spaces are stripped, so any other separator or non-hex character makes
            // Convert.ToByte throw FormatException, which is not caught here.
            for (int i = 0; i < payload.Length; i++)
            {
                // Jedes Byte aus dem String extrahieren (z.B. "1A" -> 0x1A)
                payload[i] = Convert.ToByte(cleanHex.Substring(i * 2, 2), 16);
            }
            return payload;
        }
        private string UnescapeString(string input)
        {
            if (string.IsNullOrEmpty(input)) return input;

            // Turns the two-character sequences \r, \n and \t typed in settings into a real
            // carriage return, line feed and tab; other backslash sequences stay as typed, and
            // null or empty input comes back unchanged.
            return input.Replace(@"\r", "\r")
                        .Replace(@"\n", "\n")
                        .Replace(@"\t", "\t");
        }
        /// <summary>
        /// Hilfsmethode: Baut die Struktur Global-Start + Filter-Start + Hex-Wert + Filter-Ende + Global-End.
        /// </summary>
        private byte[] BuildMixedPayload(string globalStart, string filterStart, string hexValue, string filterEnd, string globalEnd)
        {
            // Only the hex value is decoded as hex; the pieces around it are unescaped and encoded
            // as UTF-8 text. For example "<" + "V=" + "1A2B" + ";" + ">" gives the bytes of "<V=",
            // then 0x1A 0x2B, then the bytes of ";>", seven bytes in all. Unescaping runs on the
            // joined strings, so a trailing backslash and a leading "n" form a line feed.
            string s = UnescapeString(globalStart + filterStart);
            string e = UnescapeString(filterEnd + globalEnd);

            byte[] startB = System.Text.Encoding.UTF8.GetBytes(s);
            byte[] endB = System.Text.Encoding.UTF8.GetBytes(e);
            // An invalid hex value decodes to nothing, leaving only the start and end bytes.
            byte[] hexB = ConvertStringToHexBytes(hexValue);

            byte[] completePayload = new byte[startB.Length + hexB.Length + endB.Length];
            Buffer.BlockCopy(startB, 0, completePayload, 0, startB.Length);
            Buffer.BlockCopy(hexB, 0, completePayload, startB.Length, hexB.Length);
            Buffer.BlockCopy(endB, 0, completePayload, startB.Length + hexB.Length, endB.Length);
            return completePayload;
        }

        private void SendPerServer(List<DataChannelLink> aDataChannelLinks)
        {
            if (Server.GetServer() != null)
            {
                // Only the first delimiter pair is used, and only for hex payloads; text payloads
                // are queued as StartString + value + EndString without delimiters here.
                var delimiters = ParseDelimiters(Server.DelimitersString);
                string sDelimiter = delimiters.Count > 0 ? delimiters[0].Item1 : "";
                string eDelimiter = delimiters.Count > 0 ? delimiters[0].Item2 : "";

                for (int i = 0; i < Server.DataFilters.Count; i++)
                {
                    // Filters are matched to the passed links by Guid, and filters without a
                    // send-side link are skipped.
                    DataChannelLink theDataChannelLink = aDataChannelLinks.Find(channel => channel.DataChannel.Guid == Server.DataFilters[i].DataChannelGuid);

                    if (theDataChannelLink != null && theDataChannelLink.DataChannel != null && theDataChannelLink.IsSendCommand())
                    {
                        bool isHex = Server.DataFilters[i].IsHex;
                        string stringStart = Server.DataFilters[i].StartString;
                        string stringEnd = Server.DataFilters[i].EndString;
                        string value = theDataChannelLink.DataChannel.Value;

                        string originalPayload = stringStart + value + stringEnd;

                        // ExecuteAtIntervals sends on every call. OnValueChange sends only when
                        // UpdateVariable reports a change, and the short-circuit keeps
                        // UpdateVariable from running for other modes.
                        if (theDataChannelLink.TransmissionType == TransmissionType.ExecuteAtIntervals || (theDataChannelLink.TransmissionType == TransmissionType.OnValueChange && UpdateVariable(theDataChannelLink)))
                        {
                            if (isHex)
                            {
                                // Hex filters treat the channel value as hex digits and wrap the
                                // decoded bytes in text, as BuildMixedPayload shows.
                                byte[] payload = BuildMixedPayload(sDelimiter, stringStart, value, stringEnd, eDelimiter);
                                // Nutze die QueueMessage-Methode für byte[]
                                Server.GetServer().QueueMessage(payload);
                            }
                            else
                            {
                                // Nutze die QueueMessage-Methode für string
                                Server.GetServer().QueueMessage(originalPayload);
                            }
                        }

                        // Bei Aktion: Wert senden und nach erfolgreichem Einreihen löschen
                        if (theDataChannelLink.TransmissionType == TransmissionType.OnAction)
                        {
                            // OnAction works as a one-shot: an empty value means nothing is
                            // pending, and the value is cleared only when QueueMessage returns
                            // true, so a refused value is tried again on the next call.
                            if (value.Length > 0)
                            {
                                bool cleared = false;

                                if (isHex)
                                {
                                    byte[] payload = BuildMixedPayload(sDelimiter, stringStart, value, stringEnd, eDelimiter);
                                    cleared = Server.GetServer().QueueMessage(payload);
                                }
                                else
                                {
                                    cleared = Server.GetServer().QueueMessage(originalPayload);
                                }

                                if (cleared)
                                {
                                    theDataChannelLink.DataChannel.Value = "";
                                }
                            }
                        }
                    }
                }
            }
        }

        private void SendPerClient(List<DataChannelLink> aDataChannelLinks)
        {
            for (int i = 0; i < Clients.Count; i++)
            {
                TcpClientWrapper client = Clients[i].GetClient();
                if (client != null)
                {
                    // Delimiters come from the entry's own settings. As on the server side, only
                    // the first pair is used, and only for hex payloads.
                    var delimiters = ParseDelimiters(Clients[i].DelimitersString);
                    string sDelimiter = delimiters.Count > 0 ? delimiters[0].Item1 : "";
                    string eDelimiter = delimiters.Count > 0 ? delimiters[0].Item2 : "";

                    // ==========================================
                    // 1. TEXT FILTER
                    // ==========================================
                    for (int j = 0; j < Clients[i].DataFilters.Count; j++)
                    {
                        DataChannelLink dataChannelLink = aDataChannelLinks.Find(channel => channel.DataChannel.Guid == Clients[i].DataFilters[j].DataChannelGuid);

                        if (dataChannelLink != null && dataChannelLink.DataChannel != null && dataChannelLink.IsSendCommand())
                        {
                            bool isHex = Clients[i].DataFilters[j].IsHex;
                            string stringStart = Clients[i].DataFilters[j].StartString;
                            string stringEnd = Clients[i].DataFilters[j].EndString;
                            string value = dataChannelLink.DataChannel.Value;

                            string originalPayload = stringStart + value + stringEnd;

                            // Text filters follow the server-side rules, except that sends are
                            // started without being awaited, so a failed send is not noticed here.
                            if (dataChannelLink.TransmissionType == TransmissionType.ExecuteAtIntervals || (dataChannelLink.TransmissionType == TransmissionType.OnValueChange && UpdateVariable(dataChannelLink)))
                            {
                                if (isHex)
                                {
                                    byte[] payload = BuildMixedPayload(sDelimiter, stringStart, value, stringEnd, eDelimiter);
                                    client.SendMessageAsync(payload);
                                }
                                else
                                {
                                    client.SendMessageAsync(originalPayload);
                                }
                            }

                            if (dataChannelLink.TransmissionType == TransmissionType.OnAction)
                            {
                                // FireAndClearTcpAsync clears the OnAction value only after the
                                // send completes, so the value stays set while the send is in
                                // flight.
                                if (value.Length > 0)
                                {
                                    if (isHex)
                                    {
                                        byte[] payload = BuildMixedPayload(sDelimiter, stringStart, value, stringEnd, eDelimiter);
                                        FireAndClearTcpAsync(client, payload, dataChannelLink);
                                    }
                                    else
                                    {
                                        FireAndClearTcpAsync(client, originalPayload, dataChannelLink);
                                    }
                                }
                            }
                        }
                    }

                    // ==========================================
                    // 2. MODBUS FILTER
                    // ==========================================
                    int n = Clients[i].DataFilterModbus.Count;
                    // With no Modbus filters the stored position is dropped, so filters added
                    // later start from their first entry.
                    if (n == 0)
                    {
                        _nextModbusIndexPerClient.Remove(i);
                    }
                    else
                    {
                        // Start-Index aus Wörterbuch holen (Standard = 0)
                        if (!_nextModbusIndexPerClient.TryGetValue(i, out int startMb))
                            startMb = 0;

                        // At most one Modbus request is sent per entry per call. These hold the
                        // first request found, its filter index and, for a one-shot write, the
                        // link to clear after sending.
                        byte[] requestToSend = null;
                        int sendingFilterIndex = -1;
                        DataChannelLink linkToClear = null;

                        // Scanne alle Filter der Reihe nach ab Startmb
                        for (int mb = 0; mb < n; mb++)
                        {
                            // Walks all n filters once, starting at the stored position and
                            // wrapping around. The modulo also keeps a stale position valid after
                            // the list shrinks: n = 3 with startMb = 5 visits 2, 0, 1.
                            int currentModbusFilterIndex = (startMb + mb + n) % n;
                            DataFilterModbusSettings modbusSetting = Clients[i].DataFilterModbus[currentModbusFilterIndex];

                            // Filters without a matching link are skipped and send nothing.
                            var link = aDataChannelLinks.Find(channel => channel.DataChannel.Guid == modbusSetting.DataChannelGuid);
                            if (link != null && link.DataChannel != null)
                            {
                                // Coil filters always produce a read request, whatever the link's
                                // direction.
                                if (modbusSetting.Type == DataFilterModbusSettings.DataType.Coils)
                                {
                                    requestToSend = ModbusMessageBuilder.BuildReadCoilsRequest(modbusSetting.TransactionId, 1, modbusSetting.StartAddress, modbusSetting.Count);
                                    sendingFilterIndex = currentModbusFilterIndex;
                                }
                                else if (modbusSetting.Type == DataFilterModbusSettings.DataType.HoldingRegisters)
                                {
                                    // Holding registers are written when the link is send-side and
                                    // read otherwise.
                                    if (link.IsSendCommand())
                                    {
                                        // A one-shot write counts only while the channel holds a
                                        // non-empty value.
                                        bool isOneTime = link.TransmissionType == TransmissionType.OnAction;
                                        bool hasOnetimeValue = isOneTime && link.DataChannel.Value.Length > 0;

                                        // These are the same send rules as for text filters. A
                                        // write filter whose mode gives no reason to send produces
                                        // no request, and the scan moves on.
                                        if (link.TransmissionType == TransmissionType.ExecuteAtIntervals ||
                                            (link.TransmissionType == TransmissionType.OnValueChange && UpdateVariable(link)) ||
                                            hasOnetimeValue)
                                        {
                                            // The register payload is StartString + value +
                                            // EndString, packed into Count registers with the
                                            // entry's Endianness.
                                            string fullProtocolString = modbusSetting.StartString + link.DataChannel.Value + modbusSetting.EndString;
                                            ushort[] registers = ModbusMessageBuilder.GetFromString(fullProtocolString, Clients[i].Endianness, modbusSetting.Count);
                                            requestToSend = ModbusMessageBuilder.BuildWriteMultipleRegistersRequest(modbusSetting.TransactionId, 1, modbusSetting.StartAddress, registers, Clients[i].ModbusAddressMode);
                                            sendingFilterIndex = currentModbusFilterIndex;
                                            // Only one-shot writes are cleared after sending;
                                            // reads and repeated writes pass null.
                                            if (hasOnetimeValue) linkToClear = link;
                                        }
                                    }
                                    else
                                    {
                                        requestToSend = ModbusMessageBuilder.BuildReadHoldingRegistersRequest(modbusSetting.TransactionId, 1, modbusSetting.StartAddress, modbusSetting.Count, Clients[i].ModbusAddressMode);
                                        sendingFilterIndex = currentModbusFilterIndex;
                                    }
                                }
                            }

                            if (requestToSend != null) break; // Filter gefunden -> Schleife verlassen
                        }

                        if (requestToSend != null)
                        {
                            // Fire & Forget Sendung
                            FireAndClearModbusAsync(client, requestToSend, linkToClear);

                            // Index eine Stufe weiter rücken für den NÄCHSTEN Durchlauf
                            int nextIdx = (sendingFilterIndex + 1) % Clients[i].DataFilterModbus.Count;
                            // The next call starts just after the filter that sent. For example,
                            // with n = 3 and startMb = 2, filter 2 is skipped and filter 0 sends,
                            // so the next call starts at 1. When nothing sends, the position still
                            // moves one past startMb.
                            _nextModbusIndexPerClient[i] = nextIdx;
                        }
                        else
                        {
                            // Kein Filter hat gesendet (z.B. Write-Only Daten unverändert), Index trotzdem weiterdrehen!
                            _nextModbusIndexPerClient[i] = (startMb + 1) % Clients[i].DataFilterModbus.Count;
                        }
                    }
                }
            }
        }

        private async void FireAndClearTcpAsync(TcpClientWrapper client, string msg, DataChannelLink link)
        {
            try
            {
                // async void, so the caller never waits and any exception is swallowed; the value
                // then stays set and is sent again on the next SendChanges.
                var task = client.SendMessageAsync(msg);
                await task;

                // Wert nur löschen, wenn die Zeile erfolgreich versendet wurde!
                if (task is Task<bool> tBool && !tBool.Result) return;

                // Reached after a completed send unless the send reports false through a
                // Task<bool>; a plain Task counts as success.
                link.DataChannel.Value = "";
            }
            catch { }
        }
        private async void FireAndClearTcpAsync(TcpClientWrapper client, byte[] payload, DataChannelLink link)
        {
            try
            {
                // Same clearing rule as the text overload, for hex payloads.
                var task = client.SendMessageAsync(payload);
                await task;

                // Wert nur löschen, wenn die Zeile erfolgreich versendet wurde!
                if (task is Task<bool> tBool && !tBool.Result) return;

                link.DataChannel.Value = "";
            }
            catch { }
        }
        private async void FireAndClearModbusAsync(TcpClientWrapper client, byte[] request, DataChannelLink linkToClear)
        {
            try
            {
                // Modbus requests go through SendModbusRequestAsync; with linkToClear null, as for
                // reads, nothing is cleared after sending.
                var task = client.SendModbusRequestAsync(request);
                await task;

                // Wert nur löschen, wenn die Zeile erfolgreich versendet wurde!
                if (task is Task<bool> tBool && !tBool.Result) return;

                if (linkToClear != null) linkToClear.DataChannel.Value = "";
            }
            catch { }
        }
        private List<Filter.DataChannel> GetSendDataChannels()
        {
            // Send-side channels only, the counterpart of GetReceivedDataChannels.
            return DataChannelLinks.Where(link => link.DataChannel != null && link.IsSendCommand()).Select(link => link.DataChannel).ToList();
        }

        private List<Filter.DataChannel> GetReceivedDataChannels()
        {
            // Receive-side channels only; this is the target list for every value written from
            // incoming data.
            return DataChannelLinks.Where(link => link.DataChannel != null && link.IsSendCommand() == false).Select(link => link.DataChannel).ToList();
        }
        /// <summary>
        /// Prüft ob der Wert sich geändert hat, der Anlass ist ein anstehendes Senden unter der Bedingung, das sich der Wert geändert haben soll.
        /// </summary>
        /// <param name="aDataChannelLink"></param>
        /// <returns></returns>
        private bool UpdateVariable(DataChannelLink aDataChannelLink)
        {
            // Reports a change and records it in one step. With Value "5" and OldValue "4" it
            // returns true and sets OldValue to "5", so a second call before Value changes again
            // returns false. A link without a channel never counts as changed.
            if (aDataChannelLink.DataChannel != null)
            {
                if (aDataChannelLink.DataChannel.Value != aDataChannelLink.DataChannel.OldValue)
                {
                    aDataChannelLink.DataChannel.OldValue = aDataChannelLink.DataChannel.Value;
                    return true;
                }
            }
            return false;
        }
    }
}
