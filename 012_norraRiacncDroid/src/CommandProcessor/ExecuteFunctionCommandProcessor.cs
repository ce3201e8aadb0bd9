/*
 * Handles an execute-function request from a client. It casts the incoming command and answers
 * with an acknowledgment linked to the request through SourceId. It records that reply in the
 * caller's sent list, then passes the client and the button id to the module.
 */
using System;
using System.Collections.Generic;
using norraRia.cncDroid.Communication;
using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.CommandProcessor
{
    public class ExecuteFunctionCommandProcessor : ICommandProcessor {
        private readonly ICommandManager _commandManager;
        private readonly ICommunicationService _communicationService;

        public ExecuteFunctionCommandProcessor(ICommandManager commandManager, ICommunicationService communicationService) {
            _commandManager = commandManager;
            _communicationService = communicationService;
        }

        public Type CommandType {
            get { return typeof(ExecuteFunctionCommand); }
        }
        
        public bool RefreshClientInfoAfterProcessing {
            get { return false; }
        }

        /// <summary>
        /// The send result is captured before the module callback runs and is returned afterwards,
        /// so the module is notified whether or not the acknowledgment went out. A command of the
        /// wrong type returns SendUnknownError and nothing is sent.
        /// </summary>
        public SendCommandResult ProcessCommand(cncDroidClient client, cncDroidModule module, norraRia.cncDroid.Interop.InorraRiaStateProvider norraRiaStateProvider, BaseCommand cmd, IList<BaseCommand> sentCmd) {
            var myCmd = cmd as ExecuteFunctionCommand;
            if (myCmd == null) {
                return SendCommandResult.SendUnknownError;
            }
            var resCmd = _commandManager.GetOrCreateCommand<ExecuteFunctionResponseCommand>(client.ProtocolVersion);
            resCmd.SourceId = cmd.Id;

            var res = _communicationService.Send(client.CommunicationChannel, resCmd);
            sentCmd.Add(resCmd);

            module.onExecuteFunctionRecevied(client, myCmd.ButtonId);
            return res;
        }
    }
}
