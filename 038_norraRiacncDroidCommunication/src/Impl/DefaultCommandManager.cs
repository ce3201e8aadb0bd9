/*
 * Hands out request Ids and builds command objects, either by type or by wire message type. The
 * registered commands are used only as prototypes for the lookups. Each build makes a new instance
 * with its ProtocolVersion set, so callers never share command objects.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.Communication.Impl
{
    public class DefaultCommandManager : ICommandManager
    {
        private readonly IEnumerable<ICommunicationCommand> _allCommands;
        private long _lastCommandSentId;

        public DefaultCommandManager(
            IEnumerable<ICommunicationCommand> allCommands)
        {
            _allCommands = allCommands;
        }

        public uint GetNextCommandId()
        {
            // Interlocked gives concurrent callers distinct values. The first Id is 1, and the
            // cast to uint keeps only the low 32 bits of the long.
            return (uint)Interlocked.Increment(ref _lastCommandSentId);
        }

        public T GetOrCreateCommand<T>(int protoVersion) where T : BaseCommand
        {
            return (T)GetOrCreateCommand(typeof(T), protoVersion);
        }

        public BaseCommand GetOrCreateCommand(Type ofType, int protoVersion)
        {
            // Creates a new object on every call despite the name; a type that is not a
            // BaseCommand gives null.
            var ret = Activator.CreateInstance(ofType) as BaseCommand;

            if (ret == null)
            {
                return null;
            }

            // Zero means unset and maps to DefaultProtocolVersion (1); any other value is kept as
            // it is.
            ret.ProtocolVersion = protoVersion == 0
                ? (int)BaseCommand.DefaultProtocolVersion
                : protoVersion;
            return ret;
        }

        public BaseCommand GetOrCreateCommand(byte cmdType, int protoVersion)
        {
            // Takes the first registered command whose MsgType matches; only its runtime type is
            // used.
            var comm = _allCommands.FirstOrDefault(el => el.MsgType == cmdType);

            if (comm == null)
            {
                return null;
            }

            return GetOrCreateCommand(comm.GetType(), protoVersion);
        }

        public bool HasDoneCommand(string sendCommandName)
        {
            // Builds the name to look for, for example "HelloCommand" becomes "HelloDoneCommand".
            var doneCommandName = sendCommandName.Replace("Command", "DoneCommand");
            var comm = _allCommands.FirstOrDefault(el => el.CommandName == doneCommandName);

            if (comm == null)
            {
                return false;
            }

            return true;
        }
    }
}
