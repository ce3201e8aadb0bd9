/*
 * Relays a client's working-mode action to the module as an interop WorkingModeAction. It then
 * acknowledges the request with a response bound to the request's Id through SourceId.
 */
using System;
using System.Collections.Generic;
using norraRia.cncDroid.Communication;
using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.CommandProcessor
{
    public class SetWorkingModeActionCommandProcessor : ICommandProcessor {
        private readonly ICommandManager _commandManager;
        private readonly ICommunicationService _communicationService;

        public SetWorkingModeActionCommandProcessor(ICommandManager commandManager, ICommunicationService communicationService) {
            _commandManager = commandManager;
            _communicationService = communicationService;
        }

        public Type CommandType {
            get { return typeof(SetWorkingModeActionCommand); }
        }
        
        public bool RefreshClientInfoAfterProcessing {
            get { return false; }
        }

        /// <summary>
        /// The module is called before the reply is created, so the acknowledgment is sent only
        /// once onWorkingModeActionChanged has returned. A mismatched command type returns
        /// SendUnknownError with no callback and no reply.
        /// </summary>
        public SendCommandResult ProcessCommand(cncDroidClient client, cncDroidModule module, norraRia.cncDroid.Interop.InorraRiaStateProvider norraRiaStateProvider, BaseCommand cmd, IList<BaseCommand> sentCmd) {
            var myCmd = cmd as SetWorkingModeActionCommand;
            if (myCmd == null) {
                return SendCommandResult.SendUnknownError;
            }

            // The cast to WorkingModeAction does not check range, so an undefined numeric action
            // is passed through as is.
            module.onWorkingModeActionChanged(client, (Interop.WorkingModeAction)myCmd.Action);
            
            var resCmd = _commandManager.GetOrCreateCommand<SetWorkingModeActionResponseCommand>(client.ProtocolVersion);
            resCmd.SourceId = cmd.Id;

            var res = _communicationService.Send(client.CommunicationChannel, resCmd);
            sentCmd.Add(resCmd);
            return res;
        }
    }
}
