using System;
using System.IO;
using norraRia.cncDroid.Communication.Command;

namespace norraRia.cncDroid.Communication.Impl
{
	/// <summary>
	/// Frames a command as: magic string (3 bytes), type (1 byte), Id (UInt32), payload size (Int32),
	/// payload, CRC-16/CCITT (UInt16) of all the bytes before it. Numbers are little-endian.
	/// </summary>
	public class CALBEROProtocolService : IProtocolService
	{
		private const int HeaderSize = 12;
		private const int CrcSize = 2;

		private readonly ICommandManager _commandManager;

		public CALBEROProtocolService(ICommandManager commandManager)
		{
			_commandManager = commandManager;
		}

		public byte[] CreateData(BaseCommand cmd)
		{
			// A command gets its Id when it is first sent; responses are matched by it.
			if (cmd.Id == 0)
				cmd.Id = _commandManager.GetNextCommandId();

			using (var ms = new MemoryStream())
			using (var dst = new BinaryWriter(ms))
			{
				dst.Write(BaseCommand.MagicString);
				dst.Write(cmd.MsgType);
				dst.Write(cmd.Id);
				dst.Write(cmd.PayloadSize);
				cmd.WritePayloadData(dst);
				dst.Flush();
				dst.Write(crc(ms.GetBuffer(), 0, (int)ms.Length));
				dst.Flush();
				return ms.ToArray();
			}
		}

		public BaseCommand CreateCommand(byte[] data, int offset, int dataLength, int protoVersion, out int consumed)
		{
			// A negative count drops the rest of the read.
			consumed = -1;
			if (dataLength < HeaderSize + CrcSize)
				return error(ErrorType.WrongMsgSize, 0, protoVersion);

			for (int i = 0; i < BaseCommand.MagicString.Length; i++)
			{
				if (data[offset + i] != BaseCommand.MagicString[i])
					return null;
			}

			byte type = data[offset + 3];
			uint id = BitConverter.ToUInt32(data, offset + 4);
			int size = BitConverter.ToInt32(data, offset + 8);
			if (size < 0 || size > dataLength - HeaderSize - CrcSize)
				return error(ErrorType.WrongMsgSize, id, protoVersion);

			if (BitConverter.ToUInt16(data, offset + HeaderSize + size) != crc(data, offset, HeaderSize + size))
			{
				// The frame's bounds are known, so the bytes after it are still parsed.
				consumed = HeaderSize + size + CrcSize;
				return error(ErrorType.WrongCRC, id, protoVersion);
			}

			var cmd = _commandManager.GetOrCreateCommand(type, protoVersion);
			if (cmd == null)
				return error(ErrorType.UnknownCommandType, id, protoVersion);
			cmd.Id = id;

			using (var src = new BinaryReader(new MemoryStream(data, offset + HeaderSize, size)))
			{
				try
				{
					cmd.ReadPayloadData(src);
				}
				catch (Exception)
				{
					return error(ErrorType.WrongMsgSize, id, protoVersion);
				}
				if (src.BaseStream.Position != size)
					return error(ErrorType.WrongMsgSize, id, protoVersion);
			}

			consumed = HeaderSize + size + CrcSize;
			return cmd;
		}

		private BaseCommand error(ErrorType errorType, uint sourceId, int protoVersion)
		{
			var err = _commandManager.GetOrCreateCommand<ErrorCommand>(protoVersion);
			err.SourceId = sourceId;
			err.Error = errorType;
			return err;
		}

		private static ushort crc(byte[] data, int offset, int count)
		{
			ushort ret = 0xFFFF;
			for (int i = offset; i < offset + count; i++)
			{
				ret ^= (ushort)(data[i] << 8);
				for (int bit = 0; bit < 8; bit++)
					ret = (ret & 0x8000) != 0 ? (ushort)((ret << 1) ^ 0x1021) : (ushort)(ret << 1);
			}
			return ret;
		}
	}
}
