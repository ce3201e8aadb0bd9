/*
 * Runs the TCP server and the client wrapper against each other on the loopback interface. The
 * first test sends a delimited text message from client to server, passes it through a DataFilter
 * and queues a reply back. The second plays a Modbus TCP device with a bare TcpListener: it checks
 * the request bytes the client sends and returns a hand-built response for the client to parse.
 * Both tests wait on TaskCompletionSource objects that event handlers set, with a ten-second
 * limit.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using De.Selmerex.Communication.Filter;
using De.Selmerex.Communication.TcpIp;
using Xunit;

namespace Tests.Comm
{
    public class TcpTests
    {
        private static int FreePort()
        {
            // Port 0 lets the system pick a free port, and the probe is stopped again so the
            // server under test can bind that port.
            var probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            return port;
        }

        private static T Wait<T>(TaskCompletionSource<T> tcs)
        {
            // A task still unfinished after ten seconds fails the test with "timed out" instead of
            // hanging it; Result is read only after that check.
            Assert.True(tcs.Task.Wait(TimeSpan.FromSeconds(10)), "timed out");
            return tcs.Task.Result;
        }

        [Fact]
        public async Task ServerFiltersReceivedMessageAndQueuesReplyToClient()
        {
            int port = FreePort();
            var delimiters = new List<(string, string)> { ("<A>", "</A>") };
            var server = new TcpServer("127.0.0.1", port, delimiters);

            // Wired as the program does: each message cut out by the delimiters goes through the filter.
            var filter = new DataFilter();
            var pattern = new DataFilterSettings();
            pattern.DataReceiveFilters.Add(new DataReceiveFilter { EditFilterNumber = DataReceiveFilter.EditFilter.RemoveInitialString, P1 = "ID=" });
            filter.AddUserPattern(pattern);
            var found = new TaskCompletionSource<string>();
            // TrySetResult ignores any later message instead of throwing, so only the first result
            // counts.
            filter.NameValueFound += (settings, value, original) => found.TrySetResult(value + "|" + original);
            // The filter is attached before Start, so it is in place for the first message.
            server.MessageReceived += filter.ProcessData;
            server.Start();

            var client = new TcpClientWrapper("127.0.0.1", port, new List<(string, string)> { ("<A>", "</A>") }, TcpClientMode.DelimitedText, 1);
            var reply = new TaskCompletionSource<object>();
            client.MessageReceived += (message, sender) => reply.TrySetResult(message);
            try
            {
                Assert.True(await client.ConnectAsync());
                Assert.True(await client.SendMessageAsync("ID=42"));
                // RemoveInitialString with P1 "ID=" turns "ID=42" into "42", and the handler joins
                // value and original as "42|ID=42".
                Assert.Equal("42|ID=42", Wait(found));

                Assert.True(server.QueueMessage("OK"));
                Assert.Equal("OK", Wait(reply));
            }
            finally
            {
                client.Dispose();
                server.Stop();
            }
        }

        [Fact]
        public async Task ModbusReadHoldingRegistersRequestIsBuiltAndResponseParsed()
        {
            var peer = new TcpListener(IPAddress.Loopback, 0);
            peer.Start();
            int port = ((IPEndPoint)peer.LocalEndpoint).Port;
            var client = new TcpClientWrapper("127.0.0.1", port, null, TcpClientMode.ModbusTcp, 2);
            var response = new TaskCompletionSource<object>();
            client.MessageReceived += (message, sender) => response.TrySetResult(message);
            try
            {
                Assert.True(await client.ConnectAsync());
                // ConnectAsync has already returned true, so the connection is waiting in the
                // listener to be accepted.
                using (var socket = peer.AcceptTcpClient())
                {
                    // Siemens addressing halves the start address: 100 becomes register 50.
                    byte[] request = ModbusMessageBuilder.BuildReadHoldingRegistersRequest(0x0102, 1, 100, 2, ModbusAddressMode.SiemensStartAddress);
                    Assert.True(await client.SendModbusRequestAsync(request));

                    var stream = socket.GetStream();
                    var received = new byte[12];
                    // Read may return fewer bytes than asked for, so the loop goes on until all 12
                    // request bytes have arrived.
                    for (int n = 0; n < 12; ) n += stream.Read(received, n, 12 - n);
                    // Transaction 0x0102, protocol 0, length 6 for the six bytes after it, unit 1,
                    // function 3, start register 50 and count 2.
                    Assert.Equal(new byte[] { 0x01, 0x02, 0, 0, 0, 6, 1, 0x03, 0, 50, 0, 2 }, received);

                    // MBAP header, function 3, byte count 4, registers 300 and 10.
                    byte[] answer = { 0x01, 0x02, 0, 0, 0, 7, 1, 0x03, 4, 0x01, 0x2C, 0x00, 0x0A };
                    // Length 7 covers unit, function, byte count and the four data bytes; 0x012C
                    // is 300 and 0x000A is 10.
                    stream.Write(answer, 0, answer.Length);

                    var parsed = Assert.IsType<HoldingRegisterResponse>(Wait(response));
                    // The transaction id sent in the request comes back in the parsed response.
                    Assert.Equal((ushort)0x0102, parsed.TransactionId);
                    Assert.Equal(new ushort[] { 300, 10 }, parsed.Registers);
                }
            }
            finally
            {
                client.Dispose();
                peer.Stop();
            }
        }
    }
}
