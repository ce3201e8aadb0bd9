/*
 * Request of type 0x0B with a fixed 3-byte payload: State, MoveDir and MoveSpeedId, each sent as
 * one raw byte.
 */
using System.IO;

namespace norraRia.cncDroid.Communication.Command
{
    public class SetManualMoveStateCommand : BaseCommand
    {
        /// <summary>
        /// State
        /// </summary>
        public byte State { get; set; }

        /// <summary>
        /// Direction
        /// </summary>
        public byte MoveDir { get; set; }

        /// <summary>
        /// Move Velocity ID
        /// </summary>
        public byte MoveSpeedId { get; set; }

        public override int PayloadSize => 3;

        public SetManualMoveStateCommand() : base(0x0B)
        {
        }

        public override void ReadPayloadData(BinaryReader src)
        {
            // The fields carry no tags, so the byte order State, MoveDir, MoveSpeedId must match
            // WritePayloadData exactly.
            State = src.ReadByte();
            MoveDir = src.ReadByte();
            MoveSpeedId = src.ReadByte();
        }
        public override void WritePayloadData(BinaryWriter dst)
        {
            // No range checks are made: any value from 0 to 255 is sent as it is.
            dst.Write(State);
            dst.Write(MoveDir);
            dst.Write(MoveSpeedId);
        }

        public override string ToString()
        {
            return composeString(base.ToString(),
                "State: " + State,
                "MoveDir: " + MoveDir,
                "Move Speed ID: " + MoveSpeedId);
        }
    }
}
