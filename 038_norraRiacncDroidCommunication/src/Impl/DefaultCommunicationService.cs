/*
 * Sends commands over a channel and can block a caller until a reply tied to the request Id
 * arrives or a timeout passes. A send-and-wait call registers a waitData entry keyed by the
 * command Id, subscribes to the channel's CommandReceived event and waits on that entry's
 * AutoResetEvent. The handler routes each incoming BaseResponseCommand to the entry whose key
 * equals its SourceId and signals it. Pending response waits and pending done waits are kept in
 * two dictionaries, each guarded by its own lock object.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.Communication.Impl
{
    public class DefaultCommunicationService : ICommunicationService
    {
        /// <summary>
        /// Taken by handleResponse as well as by the send-and-wait path.
        /// </summary>
        protected object _waitForResponseListMutex;
        /// <summary>
        /// Guards _waitForDoneIdsList for SendAndWaitForDone.
        /// </summary>
        protected object _waitForDoneListMutex;
        protected Dictionary<uint, waitData> _waitForResponseIdsList;
        protected Dictionary<uint, waitData> _waitForDoneIdsList;

        /// <summary>
        /// Per-request wait state. HasReceivedResponse lets a reply that arrived before the wait
        /// started still count.
        /// </summary>
        protected class waitData
        {
            public AutoResetEvent WaitEvent;
            public bool HasReceivedResponse;
            public BaseCommand ReceivedCommand;
        }

        public DefaultCommunicationService()
        {
            _waitForResponseListMutex = new object();
            _waitForDoneListMutex = new object();
            _waitForResponseIdsList = new Dictionary<uint, waitData>();
            _waitForDoneIdsList = new Dictionary<uint, waitData>();
        }

        /// <summary>
        /// Sends without waiting; any failure from sendCommand, including NoConnection, is reported
        /// as SendUnknownError.
        /// </summary>
        public virtual SendCommandResult Send(ISocketCommunicationChannel channel, BaseCommand cmd)
        {
            if (cmd == null)
            {
                return SendCommandResult.NoCommand;
            }

            var res = sendCommand(channel, cmd);
            var ok = res == SendCommandResult.Success;
            if (ok)
            {
                return SendCommandResult.Success;
            }

            return SendCommandResult.SendUnknownError;
        }

        public SendCommandResult SendAndWaitForResponse(ISocketCommunicationChannel channel, BaseCommand cmd, int waitForResponseMs, ref BaseCommand receivedCommand)
        {
            if (cmd == null)
            {
                return SendCommandResult.NoCommand;
            }

            var sendOk = false;

            // The handler is attached and the entry is added while this lock is held.
            // handleResponse takes the same lock, so it cannot look up the Id before the entry is
            // registered.
            lock (_waitForResponseListMutex)
            {
                channel.CommandReceived += channel_CommandReceived;
                var res = sendCommand(channel, cmd);
                sendOk = res == SendCommandResult.Success;

                // A zero timeout registers nothing, so the wait below finds no entry and returns
                // SendSuccessNoResponse at once.
                if (sendOk && waitForResponseMs != 0)
                {
                    addWaitForResponseId(cmd.Id);
                }
            }

            SendCommandResult retStatus = SendCommandResult.Unknown;

            if (sendOk)
            {
                // The caller must set cmd.Id beforehand; it is the key that the reply's SourceId
                // is matched against.
                retStatus = waitForResponseId(channel, cmd.Id, waitForResponseMs, ref receivedCommand);
            }
            else
            {
                retStatus = SendCommandResult.SendUnknownError;
            }

            // Detached here whether the send succeeded or not, so handlers do not pile up on the
            // channel.
            channel.CommandReceived -= channel_CommandReceived;
            return retStatus;
        }

        public SendCommandResult SendAndWaitForDone(ISocketCommunicationChannel channel, BaseCommand cmd, int waitForDoneMs, ref BaseCommand receivedCommand)
        {
            if (cmd == null)
            {
                return SendCommandResult.NoCommand;
            }

            var sendOk = false;

            // Same pattern as SendAndWaitForResponse, but the entry goes into the done list and
            // the results are SendSuccessDoneReceived or SendSuccessNoDone.
            lock (_waitForDoneListMutex)
            {
                channel.CommandReceived += channel_CommandReceived;
                var res = sendCommand(channel, cmd);
                sendOk = res == SendCommandResult.Success;

                if (sendOk && waitForDoneMs != 0)
                {
                    addWaitForDoneId(cmd.Id);
                }
            }

            SendCommandResult retStatus = SendCommandResult.Unknown;

            if (sendOk)
            {
                retStatus = waitForDoneId(channel, cmd.Id, waitForDoneMs, ref receivedCommand);
            }
            else
            {
                retStatus = SendCommandResult.SendUnknownError;
            }

            channel.CommandReceived -= channel_CommandReceived;
            return retStatus;
        }

        /// <summary>
        /// Returns NoConnection when the channel is not connected, and CommunicationError when Send
        /// returns false or throws; otherwise it returns Success.
        /// </summary>
        protected virtual SendCommandResult sendCommand(ISocketCommunicationChannel channel, BaseCommand cmd)
        {
            if (!channel.IsConnected)
            {
                return SendCommandResult.NoConnection;
            }

            try
            {
                if (!channel.Send(cmd))
                {
                    return SendCommandResult.CommunicationError;
                }
            }
            catch (Exception)
            {
                return SendCommandResult.CommunicationError;
            }

            return SendCommandResult.Success;
        }

        private void channel_CommandReceived(object sender, CommandReceivedArgs e)
        {
            if (e.ReceivedCommand == null)
            {
                return;
            }

            handleResponse(e.ReceivedCommand);
        }

        protected virtual void addWaitForResponseId(uint id)
        {
            var newList = new waitData
            {
                HasReceivedResponse = false,
                ReceivedCommand = null,
                WaitEvent = new AutoResetEvent(false)
            };
            // Dictionary.Add throws if the Id is already waiting, so two waits cannot register the
            // same Id.
            _waitForResponseIdsList.Add(id, newList);
        }

        /// <summary>
        /// Shared wait routine for both lists. Under the lock it first returns the no-reply result
        /// if the entry is missing, and returns at once if a reply is already stored. Otherwise it
        /// waits outside the lock so that handleResponse can take the lock and signal. It then
        /// removes the entry, disposes the event and reports whether a reply arrived.
        /// </summary>
        private SendCommandResult waitForResponseEvent(ISocketCommunicationChannel channel, Dictionary<uint, waitData> srcIdsList, object listMutex, uint id, int waitMs, SendCommandResult successResult, SendCommandResult noReceviedResponseResult, ref BaseCommand receviedCmd)
        {
            AutoResetEvent queryEvent = null;

            lock (listMutex)
            {
                if (!srcIdsList.ContainsKey(id))
                {
                    return noReceviedResponseResult;
                }

                var waitData = srcIdsList[id];

                if (waitData.HasReceivedResponse)
                {
                    receviedCmd = waitData.ReceivedCommand;
                    waitData.WaitEvent.Dispose();
                    srcIdsList.Remove(id);
                    return successResult;
                }

                queryEvent = waitData.WaitEvent;
            }

            // The return value is ignored and HasReceivedResponse decides the result, so a reply
            // stored just as the timeout expires still counts. A wait of -1 blocks until the event
            // is signaled.
            queryEvent.WaitOne(waitMs);

            lock (listMutex)
            {
                var waitData = srcIdsList[id];
                waitData.WaitEvent.Dispose();
                srcIdsList.Remove(id);

                if (waitData.HasReceivedResponse)
                {
                    receviedCmd = waitData.ReceivedCommand;
                    return successResult;
                }

                receviedCmd = null;
                return noReceviedResponseResult;
            }
        }

        protected virtual SendCommandResult waitForResponseId(ISocketCommunicationChannel channel, uint id, int waitForResponseMs, ref BaseCommand receviedCmd)
        {
            return waitForResponseEvent(
                channel,
                _waitForResponseIdsList, _waitForResponseListMutex,
                id,
                waitForResponseMs,
                SendCommandResult.SendSuccessResponseReceived,
                SendCommandResult.SendSuccessNoResponse,
                ref receviedCmd);
        }

        protected virtual void addWaitForDoneId(uint id)
        {
            var newList = new waitData
            {
                HasReceivedResponse = false,
                ReceivedCommand = null,
                WaitEvent = new AutoResetEvent(false)
            };
            _waitForDoneIdsList.Add(id, newList);
        }

        protected virtual SendCommandResult waitForDoneId(ISocketCommunicationChannel channel, uint id, int waitForDoneMs, ref BaseCommand receivedCmd)
        {
            return waitForResponseEvent(
                channel,
                _waitForDoneIdsList, _waitForDoneListMutex,
                id,
                waitForDoneMs,
                SendCommandResult.SendSuccessDoneReceived,
                SendCommandResult.SendSuccessNoDone,
                ref receivedCmd);
        }

        /// <summary>
        /// Only BaseResponseCommand instances are matched, by SourceId against pending response
        /// waits. A reply with no entry, such as one that arrives after its waiter timed out and
        /// removed the entry, is dropped.
        /// </summary>
        protected void handleResponse(BaseCommand cmd)
        {
            if (cmd is BaseResponseCommand)
            {
                var responseCmd = (BaseResponseCommand)cmd;
                var srcId = responseCmd.SourceId;

                lock (_waitForResponseListMutex)
                {
                    if (_waitForResponseIdsList.ContainsKey(srcId))
                    {
                        var waitData = _waitForResponseIdsList[srcId];
                        waitData.ReceivedCommand = cmd;
                        waitData.HasReceivedResponse = true;
                        // Signaled after the fields are set; the woken waiter takes the lock again
                        // before reading them.
                        waitData.WaitEvent.Set();
                    }
                }
            }
        }
    }
}
