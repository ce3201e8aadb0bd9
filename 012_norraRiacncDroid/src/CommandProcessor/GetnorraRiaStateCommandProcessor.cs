/*
 * Answers a client's state query with a snapshot of the machine state, taken from the state
 * provider passed in with each call. It sends one response and adds it to the caller's
 * sent-command list.
 */
using System;
using System.Collections.Generic;
using norraRia.cncDroid.Communication;
using norraRia.cncDroid.Communication.Command;
using norraRia.cncDroid.Interop;

namespace norraRia.cncDroid.CommandProcessor
{
    public class GetnorraRiaStateCommandProcessor : ICommandProcessor {
        private readonly ICommandManager _commandManager;
        private readonly ICommunicationService _communicationService;

        public GetnorraRiaStateCommandProcessor(ICommandManager commandManager, ICommunicationService communicationService) {
            _commandManager = commandManager;
            _communicationService = communicationService;
        }

        public Type CommandType {
            get { return typeof(GetnorraRiaStateCommand); }
        }
        
        public bool RefreshClientInfoAfterProcessing {
            get { return false; }
        }

        /// <summary>
        /// The incoming command is never cast. Only its Id is read, to tie the reply to the request
        /// through SourceId, so any BaseCommand routed here gets a state reply.
        /// </summary>
        public SendCommandResult ProcessCommand(cncDroidClient client, cncDroidModule module, norraRia.cncDroid.Interop.InorraRiaStateProvider norraRiaStateProvider, BaseCommand cmd, IList<BaseCommand> sentCmd) {
            var resCmd = _commandManager.GetOrCreateCommand<GetnorraRiaStateResponseCommand>(client.ProtocolVersion);
            resCmd.SourceId = cmd.Id;

            // The provider is asked only once, and every response field below is copied from that
            // single returned object.
            var curState = norraRiaStateProvider.GetCurrentState();
            resCmd.CurrentFileName = curState.CurrentFileName;
            resCmd.CurrentLine = curState.CurrentLine;
            resCmd.CurrentPositionX = curState.CurrentPositionX;
            resCmd.CurrentPositionY = curState.CurrentPositionY;
            resCmd.CurrentPositionZ = curState.CurrentPositionZ;
            resCmd.CurrentTool = curState.CurrentTool;
            resCmd.EstimatedWorkLeftTime = curState.EstimatedWorkLeftTime;
            resCmd.WorkProgress = curState.WorkProgress;
            // The response carries the working mode as a byte, so the provider's value is
            // explicitly cast; the readable text travels separately in WorkingModeDescription.
            resCmd.WorkingMode = (byte)curState.WorkingMode;
            resCmd.WorkingModeDescription = curState.WorkingModeDescription;

            // The reply is added to sentCmd even when sending fails, and the caller receives the
            // send result unchanged.
            var res = _communicationService.Send(client.CommunicationChannel, resCmd);
            sentCmd.Add(resCmd);
            return res;
        }
    }
}
