/*
 * Takes a batch of commands sent by a client under a file name and hands them to the module. It
 * then acknowledges receipt with a response linked to the request's Id.
 */
using System;
using System.Collections.Generic;
using norraRia.cncDroid.Communication;
using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.CommandProcessor
{
    public class SendCommandsCommandProcessor : ICommandProcessor {
        private readonly ICommandManager _commandManager;
        private readonly ICommunicationService _communicationService;

        public SendCommandsCommandProcessor(ICommandManager commandManager, ICommunicationService communicationService) {
            _commandManager = commandManager;
            _communicationService = communicationService;
        }

        public Type CommandType {
            get { return typeof(SendCommandsCommand); }
        }

        public bool RefreshClientInfoAfterProcessing {
            get { return false; }
        }

        /// <summary>
        /// The module callback runs before the acknowledgment is built, so the client gets its
        /// reply only after onCommandsRecevied returns. If that callback throws, no reply is sent.
        /// A wrong command type returns SendUnknownError and nothing is forwarded.
        /// </summary>
        public SendCommandResult ProcessCommand(cncDroidClient client, cncDroidModule module, norraRia.cncDroid.Interop.InorraRiaStateProvider norraRiaStateProvider, BaseCommand cmd, IList<BaseCommand> sentCmd) {
            var myCmd = cmd as SendCommandsCommand;
            if (myCmd == null) {
                return SendCommandResult.SendUnknownError;
            }

            module.onCommandsRecevied(client, myCmd.FileName, myCmd.Commands);
            
            var resCmd = _commandManager.GetOrCreateCommand<SendCommandsResponseCommand>(client.ProtocolVersion);
            resCmd.SourceId = cmd.Id;

            var res = _communicationService.Send(client.CommunicationChannel, resCmd);
            sentCmd.Add(resCmd);
            return res;
        }
    }
}
