/*
 * Contract for per-command handlers: CommandType names the command class handled, and
 * ProcessCommand handles one received instance and reports a send outcome.
 */
using System;
using System.Collections.Generic;
using norraRia.cncDroid.Communication;
using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.CommandProcessor
{
    public interface ICommandProcessor {
        Type CommandType { get; }
        SendCommandResult ProcessCommand(cncDroidClient client, cncDroidModule module, Interop.InorraRiaStateProvider norraRiaStateProvider, BaseCommand cmd, IList<BaseCommand> sentCmds);
    }
}
