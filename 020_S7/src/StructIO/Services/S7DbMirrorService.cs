/*
 * Copies a block of bytes from one PLC data block into another on a fixed cycle, on a background
 * task. StartAsync or StartStructMirrorAsync validates the settings, links a cancellation source
 * to the caller's token and starts one of two worker loops. StopAsync cancels that source, awaits
 * the worker, then disconnects and clears the state. Both loops share one connection in _plc:
 * EnsureConnected opens it when needed, and SafeDisconnectNoThrow drops it. After a failure the
 * loop reports it, drops the connection, and then either stops or waits ReconnectDelay before it
 * retries.
 */
using System;
using System.Diagnostics;
using System.Threading;
using System.Threading.Tasks;
using S7.Net;
using S7.StructIO.Serialization;

namespace S7.StructIO.Services
{
    public sealed class S7DbMirrorService : IDisposable
    {
        /// <summary>
        /// Guards the start and stop transitions; the worker loops never take this lock.
        /// </summary>
        private readonly object _sync = new object();

        /// <summary>
        /// Holds the current connection, or null while disconnected.
        /// </summary>
        private Plc _plc;
        /// <summary>
        /// Linked to the caller's token, so cancelling either one stops the worker.
        /// </summary>
        private CancellationTokenSource _cts;
        private Task _worker;

        /// <summary>
        /// With these defaults the service copies 192 bytes from DB1 offset 0 to DB2 offset 0 every
        /// 100 ms. It writes on every cycle and stops at the first error.
        /// </summary>
        public S7DbMirrorService()
        {
            CpuType = CpuType.S71200;
            IpAddress = "192.168.0.1";
            Rack = 0;
            Slot = 1;

            DbReadNumber = 1;
            DbWriteNumber = 2;

            DbReadStartByte = 0;
            DbWriteStartByte = 0;

            DbSize = 192;

            CycleTime = TimeSpan.FromMilliseconds(100);

            WriteOnlyOnChange = false;
            AutoReconnect = false;
            ReconnectDelay = TimeSpan.FromSeconds(2);
        }

        public bool IsRunning { get; private set; }

        public bool IsConnected
        {
            get { return _plc != null && _plc.IsConnected; }
        }

        public CpuType CpuType { get; set; }
        public string IpAddress { get; set; }
        public short Rack { get; set; }
        public short Slot { get; set; }

        public int DbReadNumber { get; set; }
        public int DbWriteNumber { get; set; }

        public int DbReadStartByte { get; set; }
        public int DbWriteStartByte { get; set; }

        /// <summary>
        /// Sets how many bytes the byte mirror reads on each cycle; the struct mirror uses the size
        /// of T instead.
        /// </summary>
        public int DbSize { get; set; }

        public TimeSpan CycleTime { get; set; }

        /// <summary>
        /// When true, a cycle skips the write if the bytes equal the last bytes it wrote.
        /// </summary>
        public bool WriteOnlyOnChange { get; set; }
        public bool AutoReconnect { get; set; }
        public TimeSpan ReconnectDelay { get; set; }

        /// <summary>
        /// Error and Log are raised on the worker's thread, once for each failed pass.
        /// </summary>
        public event EventHandler<string> Log;
        public event EventHandler<Exception> Error;
        public event EventHandler<bool> RunningChanged;

        /// <summary>
        /// Throws before it creates a worker if the service is already running or a setting is
        /// invalid. The returned task is already complete and does not follow the mirroring.
        /// </summary>
        public Task StartAsync(CancellationToken cancellationToken)
        {
            lock (_sync)
            {
                if (IsRunning) throw new InvalidOperationException("Service is already running.");

                ValidateSettings();

                _cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
                // The worker reads the DB numbers, offsets, DbSize and CycleTime from the
                // properties on every pass, not from a copy taken at start.
                _worker = Task.Run(() => WorkerLoopBytes(_cts.Token), _cts.Token);
                IsRunning = true;
            }

            RaiseRunningChanged(true);
            return Task.FromResult(0);
        }

        public Task StartAsync()
        {
            return StartAsync(CancellationToken.None);
        }

        /// <summary>
        /// Does nothing when the service is not running. State is cleaned up and
        /// RunningChanged(false) is raised even if awaiting the worker throws; any exception other
        /// than cancellation then reaches the caller.
        /// </summary>
        public async Task StopAsync()
        {
            Task worker;

            lock (_sync)
            {
                if (!IsRunning) return;

                if (_cts != null) _cts.Cancel();
                // Copied under the lock so the await below still has the task after the fields are
                // cleared.
                worker = _worker;
            }

            // If the token was already cancelled, the task never ran; awaiting it throws
            // TaskCanceledException, which the catch below swallows.
            try
            {
                if (worker != null)
                    await worker.ConfigureAwait(false);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                lock (_sync)
                {
                    // The worker disconnects when it exits; this call also covers a worker that
                    // never started.
                    SafeDisconnectNoThrow();

                    if (_cts != null)
                    {
                        _cts.Dispose();
                        _cts = null;
                    }

                    _worker = null;
                    IsRunning = false;
                }

                RaiseRunningChanged(false);
            }
        }

        /// <summary>
        /// The struct size is computed once here, so DbSize is ignored. If GetSize throws, the
        /// exception reaches the caller before _cts or _worker is set.
        /// </summary>
        public Task StartStructMirrorAsync<T>(CancellationToken cancellationToken) where T : new()
        {
            int structSize;

            lock (_sync)
            {
                if (IsRunning) throw new InvalidOperationException("Service is already running.");

                ValidateSettings();

                structSize = S7StructSerializer.GetSize<T>();

                _cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken);
                _worker = Task.Run(() => WorkerLoopStruct<T>(structSize, _cts.Token), _cts.Token);
                IsRunning = true;
            }

            RaiseRunningChanged(true);
            return Task.FromResult(0);
        }

        public Task StartStructMirrorAsync<T>() where T : new()
        {
            return StartStructMirrorAsync<T>(CancellationToken.None);
        }

        /// <summary>
        /// Each pass connects if needed, reads DbSize bytes, writes them to the write DB unless
        /// they are unchanged, and then sleeps until the next tick. Ticks are spaced on a
        /// stopwatch, so the time spent on I/O counts toward the cycle: with a 100 ms cycle and a
        /// 30 ms pass, the delay is 70 ms.
        /// </summary>
        private async Task WorkerLoopBytes(CancellationToken token)
        {
            // Null until the first write, so the first pass always writes.
            byte[] lastData = null;

            var sw = Stopwatch.StartNew();
            var nextTick = sw.Elapsed;

            while (!token.IsCancellationRequested)
            {
                try
                {
                    EnsureConnected();

                    var data = _plc.ReadBytes(DataType.DataBlock, DbReadNumber, DbReadStartByte, DbSize);

                    if (!WriteOnlyOnChange || lastData == null || !ByteArrayEquals(data, lastData))
                    {
                        _plc.WriteBytes(DataType.DataBlock, DbWriteNumber, DbWriteStartByte, data);
                        // Updated only after a write, so the check compares against what the
                        // target last received.
                        lastData = data;
                    }

                    nextTick += CycleTime;
                    var delay = nextTick - sw.Elapsed;

                    // An overrun restarts the schedule from now rather than running catch-up
                    // passes. With a 100 ms cycle, a 250 ms pass gives a negative delay, so the
                    // next pass starts at once and later ticks count from that point.
                    if (delay > TimeSpan.Zero) await Task.Delay(delay, token).ConfigureAwait(false);
                    else nextTick = sw.Elapsed;
                }
                catch (OperationCanceledException)
                {
                    // Cancellation raised by Task.Delay ends the loop here.
                    break;
                }
                catch (Exception ex)
                {
                    // Every other failure, a failed connect included, is reported, and the
                    // connection is dropped so that the next pass reconnects.
                    RaiseError(ex);
                    SafeDisconnectNoThrow();

                    if (!AutoReconnect) break;
                    try { await Task.Delay(ReconnectDelay, token).ConfigureAwait(false); }
                    catch (OperationCanceledException) { break; }
                }
            }

            // Runs on every exit from the loop.
            SafeDisconnectNoThrow();
        }

        /// <summary>
        /// Follows the same cycle as the byte loop, but the bytes it writes are T decoded by
        /// FromBytes and re-encoded by ToBytes. The change check compares those re-encoded bytes.
        /// </summary>
        private async Task WorkerLoopStruct<T>(int size, CancellationToken token) where T : new()
        {
            byte[] lastData = null;

            var sw = Stopwatch.StartNew();
            var nextTick = sw.Elapsed;

            while (!token.IsCancellationRequested)
            {
                try
                {
                    EnsureConnected();

                    var raw = _plc.ReadBytes(DataType.DataBlock, DbReadNumber, DbReadStartByte, size);
                    var obj = S7StructSerializer.FromBytes<T>(raw);
                    var data = S7StructSerializer.ToBytes(obj);

                    if (!WriteOnlyOnChange || lastData == null || !ByteArrayEquals(data, lastData))
                    {
                        _plc.WriteBytes(DataType.DataBlock, DbWriteNumber, DbWriteStartByte, data);
                        lastData = data;
                    }

                    nextTick += CycleTime;
                    var delay = nextTick - sw.Elapsed;

                    if (delay > TimeSpan.Zero) await Task.Delay(delay, token).ConfigureAwait(false);
                    else nextTick = sw.Elapsed;
                }
                catch (OperationCanceledException)
                {
                    break;
                }
                catch (Exception ex)
                {
                    RaiseError(ex);
                    SafeDisconnectNoThrow();

                    if (!AutoReconnect) break;
                    try { await Task.Delay(ReconnectDelay, token).ConfigureAwait(false); }
                    catch (OperationCanceledException) { break; }
                }
            }

            SafeDisconnectNoThrow();
        }

        /// <summary>
        /// Keeps a connected _plc. Otherwise it discards the stale one and opens a new Plc from the
        /// current CpuType, IpAddress, Rack and Slot, so changes to these apply at the next
        /// reconnect. Errors from Open go to the loop's catch.
        /// </summary>
        private void EnsureConnected()
        {
            if (_plc != null && _plc.IsConnected) return;

            SafeDisconnectNoThrow();

            _plc = new Plc(CpuType, IpAddress, Rack, Slot);
            _plc.Open();

            // Turns an Open that returns without a connection into an error the loop can handle.
            if (!_plc.IsConnected) throw new InvalidOperationException("Failed to connect to PLC.");
        }

        /// <summary>
        /// Never throws; even if Close fails, _plc ends up null, so the next EnsureConnected starts
        /// fresh.
        /// </summary>
        private void SafeDisconnectNoThrow()
        {
            try
            {
                if (_plc != null)
                {
                    if (_plc.IsConnected) _plc.Close();
                    _plc = null;
                }
            }
            catch
            {
                _plc = null;
            }
        }

        /// <summary>
        /// CpuType, Rack and Slot are not checked. A DbSize of zero or less is set to 1 instead of
        /// being rejected.
        /// </summary>
        private void ValidateSettings()
        {
            if (string.IsNullOrWhiteSpace(IpAddress)) throw new ArgumentException("IpAddress is required.", "IpAddress");
            if (DbReadNumber <= 0) throw new ArgumentOutOfRangeException("DbReadNumber");
            if (DbWriteNumber <= 0) throw new ArgumentOutOfRangeException("DbWriteNumber");
            if (DbReadStartByte < 0) throw new ArgumentOutOfRangeException("DbReadStartByte");
            if (DbWriteStartByte < 0) throw new ArgumentOutOfRangeException("DbWriteStartByte");
            if (CycleTime <= TimeSpan.Zero) throw new ArgumentOutOfRangeException("CycleTime");
            if (DbSize <= 0) DbSize = 1;
        }

        /// <summary>
        /// Two arrays are equal when they are the same reference, or have the same length and
        /// identical bytes; null equals only null.
        /// </summary>
        private static bool ByteArrayEquals(byte[] a, byte[] b)
        {
            if (ReferenceEquals(a, b)) return true;
            if (a == null || b == null) return false;
            if (a.Length != b.Length) return false;

            for (int i = 0; i < a.Length; i++)
                if (a[i] != b[i]) return false;

            return true;
        }

        /// <summary>
        /// Error is raised before Log. If an Error handler throws, Log is skipped, and the
        /// exception leaves the loop's catch block and ends the worker.
        /// </summary>
        private void RaiseError(Exception ex)
        {
            var h = Error;
            if (h != null) h(this, ex);

            var l = Log;
            if (l != null) l(this, "S7 error: " + ex.Message);
        }

        private void RaiseRunningChanged(bool running)
        {
            var h = RunningChanged;
            if (h != null) h(this, running);
        }

        /// <summary>
        /// Cancels the worker and drops the connection without waiting for the worker to end.
        /// Unlike StopAsync, it leaves IsRunning as it is and does not raise RunningChanged.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (_cts != null) _cts.Cancel();
            }
            catch
            {
            }

            SafeDisconnectNoThrow();

            if (_cts != null) _cts.Dispose();
        }
    }
}
