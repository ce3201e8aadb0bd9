/*
 * Handles a client's answer to a message box by forwarding the pressed button id to the module. It
 * sends nothing back to the client.
 */
using System;
using System.Collections.Generic;
using norraRia.cncDroid.Communication;
using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.CommandProcessor
{
    public class MessageBoxResponseCommandProcessor : ICommandProcessor {
        private readonly ICommandManager _commandManager;
        private readonly ICommunicationService _communicationService;

        public MessageBoxResponseCommandProcessor(ICommandManager commandManager, ICommunicationService communicationService) {
            _commandManager = commandManager;
            _communicationService = communicationService;
        }

        public Type CommandType {
            get { return typeof(ShowMessageBoxResponseCommand); }
        }
        
        public bool RefreshClientInfoAfterProcessing {
            get { return false; }
        }

        /// <summary>
        /// No acknowledgment is built or sent, and sentCmd is left unchanged, so the result is
        /// Success whenever the cast succeeds. A command of another type yields SendUnknownError
        /// and the module is not called.
        /// </summary>
        public SendCommandResult ProcessCommand(cncDroidClient client, cncDroidModule module, norraRia.cncDroid.Interop.InorraRiaStateProvider norraRiaStateProvider, BaseCommand cmd, IList<BaseCommand> sentCmd) {
            var myCmd = cmd as ShowMessageBoxResponseCommand;
            if (myCmd == null) {
                return SendCommandResult.SendUnknownError;
            }

            module.onMessageBoxResponseRecevied(client, myCmd.ButtonId);

            return SendCommandResult.Success;
        }
    }
}
