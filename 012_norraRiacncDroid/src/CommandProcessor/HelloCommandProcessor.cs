/*
 * Replies to a client's hello by sending a HelloResponseCommand. The reply is built for the
 * client's protocol version and linked to the request through SourceId.
 */
using System;
using System.Collections.Generic;
using norraRia.cncDroid.Communication;
using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.CommandProcessor
{
    public class HelloCommandProcessor : ICommandProcessor {
        private readonly ICommandManager _commandManager;
        private readonly ICommunicationService _communicationService;

        public HelloCommandProcessor(ICommandManager commandManager, ICommunicationService communicationService) {
            _commandManager = commandManager;
            _communicationService = communicationService;
        }

        public Type CommandType {
            get { return typeof(HelloCommand); }
        }
        
        public bool RefreshClientInfoAfterProcessing {
            get { return false; }
        }

        /// <summary>
        /// The incoming command is not type-checked. The reply is appended to sentCmd regardless of
        /// the send outcome, and that outcome is what the caller receives.
        /// </summary>
        public SendCommandResult ProcessCommand(cncDroidClient client, cncDroidModule module, norraRia.cncDroid.Interop.InorraRiaStateProvider norraRiaStateProvider, BaseCommand cmd, IList<BaseCommand> sentCmd) {
            var resCmd = _commandManager.GetOrCreateCommand<HelloResponseCommand>(client.ProtocolVersion);
            resCmd.SourceId = cmd.Id;

            var res = _communicationService.Send(client.CommunicationChannel, resCmd);
            sentCmd.Add(resCmd);
            return res;
        }
    }
}
