/*
 * Applies a client's manual-move request. The received state and direction values are cast to the
 * interop ManualMoveState and ManualMoveDir enums and passed to the module with the speed id.
 * After that, an acknowledgment is sent.
 */
using System;
using System.Collections.Generic;
using norraRia.cncDroid.Communication;
using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.CommandProcessor
{
    public class SetManualMoveStateCommandProcessor : ICommandProcessor {
        private readonly ICommandManager _commandManager;
        private readonly ICommunicationService _communicationService;

        public SetManualMoveStateCommandProcessor(ICommandManager commandManager, ICommunicationService communicationService) {
            _commandManager = commandManager;
            _communicationService = communicationService;
        }

        public Type CommandType {
            get { return typeof(SetManualMoveStateCommand); }
        }
        
        public bool RefreshClientInfoAfterProcessing {
            get { return false; }
        }

        public SendCommandResult ProcessCommand(cncDroidClient client, cncDroidModule module, norraRia.cncDroid.Interop.InorraRiaStateProvider norraRiaStateProvider, BaseCommand cmd, IList<BaseCommand> sentCmd) {
            var myCmd = cmd as SetManualMoveStateCommand;
            if (myCmd == null) {
                return SendCommandResult.SendUnknownError;
            }

            // Enum casts do not check range, so a numeric value with no matching enum member still
            // reaches the module as that raw number.
            module.onManualMoveStateRecevied(client, (Interop.ManualMoveState)myCmd.State, (Interop.ManualMoveDir)myCmd.MoveDir, myCmd.MoveSpeedId);
            
            var resCmd = _commandManager.GetOrCreateCommand<SetManualMoveStateResponseCommand>(client.ProtocolVersion);
            resCmd.SourceId = cmd.Id;

            // The reply is recorded in sentCmd whatever the send result is, and that result
            // becomes the return value.
            var res = _communicationService.Send(client.CommunicationChannel, resCmd);
            sentCmd.Add(resCmd);
            return res;
        }
    }
}
