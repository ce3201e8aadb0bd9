/*
 * Holds one tool's settings in the GRF4 binary layout and converts them to and from a 108-byte
 * record. Create decodes the fields in a fixed order and ToByteArray writes them back in that same
 * order, so a change to one must be mirrored in the other. The properties expose each field so the
 * reader can convert the record to the newer tool type.
 */
using System;
using System.Drawing;
using System.Xml.Serialization;

namespace De.Selmerex.Utility.CNC
{
  [Serializable]
  public class ToolPropertyGRF4 : ICloneable
  {
    const byte C_Active = 0x00;
    const byte C_Txx = 0x00;
    const int C_Argb = 0x02;
    const int C_NameLength = 40;

    /// <summary>
    /// 1 active flag + 1 tool number + 4 colour + 40 name + five 8-byte doubles + 4 repetitions + 8
    /// immersion correction + 4 radius type = 102 bytes, plus six single-byte fields = 108.
    /// </summary>
    public const int Length = 108;

    byte myT;
    string myName;
    /// <summary>
    /// These initialisers are the values of a tool built with the parameterless constructor, and of
    /// the trailing fields that a short record does not contain.
    /// </summary>
    bool myActiv = true;
    int myArgb = Color.Black.ToArgb();
    double myWorkingSpeedXY = 1;
    double myWorkingSpeedZ = 1;
    double mySpeedOfPullingOutTheTool = 1;
    double myDepth = 1;
    double myDiameter = 1;
    RadiusType myRadiusType;
    bool myRadiusCorrection = true;
    int myRepetitionOfProcessing;
    double myCorrectionOfImmersionDepth;
    Z2EmbossingPenBothEnum myZ2EmbossingPenBoth;
    byte myNumberOfRevolutions = 1;
    byte myRelay;
    bool myAddToEditing = true;
    byte myClockwise;

    /// <summary>
    /// Stored as one byte: 0 Z2, 1 EmbossingPen, 2 Both.
    /// </summary>
    public enum Z2EmbossingPenBothEnum : byte
    {
      Z2,
      EmbossingPen,
      Both
    }

    public ToolPropertyGRF4()
    {
    }

    public ToolPropertyGRF4(byte[] aBytes, int aStartIndex, int aCount)
    {
      Create(aBytes, aStartIndex, aCount);
    }

    public ToolPropertyGRF4(byte[] aBytes, int aStartIndex)
    {
      Create(aBytes, aStartIndex, Length);
    }

    /// <summary>
    /// Reads fields in sequence from aStartIndex with BitConverter, which uses the machine's byte
    /// order. Everything up to RadiusType is read without checks, so an array that ends sooner
    /// throws. Each later single-byte field is read only while the array is long enough; otherwise
    /// it keeps its default.
    /// </summary>
    private void Create(byte[] aBytes, int aStartIndex, int aCount)
    {
      int index = aStartIndex;
      myActiv = BitConverter.ToBoolean(aBytes, index);
      index++;
      myT = aBytes[index];
      index++;
      myArgb = BitConverter.ToInt32(aBytes, index);
      index += 4;
      // The name always occupies a fixed 40-byte slot, whatever its length.
      myName = Formulary.ByteArray.GetString(aBytes, index, C_NameLength);
      index += C_NameLength;
      myWorkingSpeedXY = BitConverter.ToDouble(aBytes, index);
      index += 8;
      myWorkingSpeedZ = BitConverter.ToDouble(aBytes, index);
      index += 8;
      mySpeedOfPullingOutTheTool = BitConverter.ToDouble(aBytes, index);
      index += 8;
      myDepth = BitConverter.ToDouble(aBytes, index);
      index += 8;
      myDiameter = BitConverter.ToDouble(aBytes, index);
      index += 8;
      myRepetitionOfProcessing = BitConverter.ToInt32(aBytes, index);
      index += 4;
      myCorrectionOfImmersionDepth = BitConverter.ToDouble(aBytes, index);
      index += 8;
      myRadiusType = (RadiusType)BitConverter.ToInt32(aBytes, index);
      if (aBytes.Length > index + 1)
      {
        index += 4;
        myRadiusCorrection = aBytes[index] == 1;
      }

      if (aBytes.Length > index + 1)
      {
        index++;
        // A byte outside 0 to 2 leaves the current value in place.
        switch (aBytes[index])
        {
          case 0:
            myZ2EmbossingPenBoth = Z2EmbossingPenBothEnum.Z2;
            break;
          case 1:
            myZ2EmbossingPenBoth = Z2EmbossingPenBothEnum.EmbossingPen;
            break;
          case 2:
            myZ2EmbossingPenBoth = Z2EmbossingPenBothEnum.Both;
            break;
        }
      }

      if (aBytes.Length > index + 1)
      {
        index++;
        myNumberOfRevolutions = aBytes[index];
      }

      if (aBytes.Length > index + 1)
      {
        index++;
        myRelay = aBytes[index];
      }

      if (aBytes.Length > index + 1)
      {
        index++;
        myAddToEditing = BitConverter.ToBoolean(aBytes, index);
      }

      if (aBytes.Length > index + 1)
      {
        index++;
        myClockwise = aBytes[index];
      }
    }

    /// <summary>
    /// Writes every field at the same offset and width that Create reads it; Clockwise lands at
    /// offset 107, the last byte. Booleans are written as 0x01 or 0x00.
    /// </summary>
    public byte[] ToByteArray()
    {
      int index = 0;
      byte[] result = new byte[Length];
      Formulary.ByteArray.Set(index, myActiv, result);
      index++;

      result[index] = myT;
      index++;
      Formulary.ByteArray.Set(index, myArgb, result);
      index += 4;
      Formulary.ByteArray.Set(index, myName, result);
      index += C_NameLength;
      Formulary.ByteArray.Set(index, myWorkingSpeedXY, result);
      index += 8;
      Formulary.ByteArray.Set(index, myWorkingSpeedZ, result);
      index += 8;
      Formulary.ByteArray.Set(index, mySpeedOfPullingOutTheTool, result);
      index += 8;
      Formulary.ByteArray.Set(index, myDepth, result);
      index += 8;
      Formulary.ByteArray.Set(index, myDiameter, result);
      index += 8;
      Formulary.ByteArray.Set(index, myRepetitionOfProcessing, result);
      index += 4;
      Formulary.ByteArray.Set(index, myCorrectionOfImmersionDepth, result);
      index += 8;
      Formulary.ByteArray.Set(index, (int)myRadiusType, result);
      index += 4;
      if (myRadiusCorrection) result[index] = 0x01;
      else result[index] = 0x00;
      index++;
      switch (myZ2EmbossingPenBoth)
      {
        case Z2EmbossingPenBothEnum.Z2:
          result[index] = (byte)0x00;
          break;
        case Z2EmbossingPenBothEnum.EmbossingPen:
          result[index] = (byte)0x01;
          break;
        case Z2EmbossingPenBothEnum.Both:
          result[index] = (byte)0x02;
          break;
      }

      index++;
      result[index] = myNumberOfRevolutions;
      index++;
      result[index] = myRelay;
      index++;
      if (myAddToEditing) result[index] = 0x01;
      else result[index] = 0x00;
      index++;
      result[index] = myClockwise;
      return result;
    }

    /// <summary>
    /// The only reference field is the name string, and strings are immutable, so the member-wise
    /// copy does not share mutable state.
    /// </summary>
    public object Clone()
    {
      return MemberwiseClone();
    }

    /// <summary>
    /// XmlIgnore leaves this flag out of XML serialisation; it is still stored in the binary
    /// record.
    /// </summary>
    [XmlIgnore]
    public bool Activ
    {
      get { return myActiv; }
      set { myActiv = value; }
    }

    public byte T
    {
      get { return myT; }
      set { myT = value; }
    }

    public int Argb
    {
      get { return myArgb; }
      set { myArgb = value; }
    }

    public string Name
    {
      get { return myName; }
      set { myName = value; }
    }

    public double WorkingSpeedXY
    {
      get { return myWorkingSpeedXY; }
      set { myWorkingSpeedXY = value; }
    }

    public double WorkingSpeedZ
    {
      get { return myWorkingSpeedZ; }
      set { myWorkingSpeedZ = value; }
    }

    public double SpeedOfPullingOutTheTool
    {
      get { return mySpeedOfPullingOutTheTool; }
      set { mySpeedOfPullingOutTheTool = value; }
    }

    public double Depth
    {
      get { return myDepth; }
      set { myDepth = value; }
    }

    public double Diameter
    {
      get { return myDiameter; }
      set { myDiameter = value; }
    }

    public RadiusType RadiusType
    {
      get { return myRadiusType; }
      set { myRadiusType = value; }
    }

    public bool RadiusCorrection
    {
      get { return myRadiusCorrection; }
      set { myRadiusCorrection = value; }
    }

    public int RepetitionOfProcessing
    {
      get { return myRepetitionOfProcessing; }
      set { myRepetitionOfProcessing = value; }
    }

    public double CorrectionOfImmersionDepth
    {
      get { return myCorrectionOfImmersionDepth; }
      set { myCorrectionOfImmersionDepth = value; }
    }

    public Z2EmbossingPenBothEnum Z2EmbossingPenBoth
    {
      get { return myZ2EmbossingPenBoth; }
      set { myZ2EmbossingPenBoth = value; }
    }

    public byte NumberOfRevolutions
    {
      get { return myNumberOfRevolutions; }
      set { myNumberOfRevolutions = value; }
    }

    public byte Relay
    {
      get { return myRelay; }
      set { myRelay = value; }
    }

    public bool AddToEditing
    {
      get { return myAddToEditing; }
      set { myAddToEditing = value; }
    }

    public byte Clockwise
    {
      get { return myClockwise; }
      set { myClockwise = value; }
    }
  }
}
