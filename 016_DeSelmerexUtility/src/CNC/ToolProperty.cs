/*
 * Holds every setting of one tool in a private DataV2 struct plus a separate Name, and converts
 * the tool to and from bytes. ToByteArray writes the struct's raw bytes followed by a 40-byte name
 * field. The byte[] constructor reads that form back only when the length matches exactly; any
 * other length is parsed field by field by CreateFrom(byte[]), which accepts shorter records by
 * leaving missing trailing fields unset. All properties read and write the struct directly, except
 * that the WorkingSpeedXY getter prefers a laser material once SetLaser has supplied one.
 * CreateFrom(DataV1) copies a DataV1 struct, which lacks Sequence, into DataV2.
 */
using System;

using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.Parser;
using De.Selmerex.SMC5D.Settings.Laser;
using De.Selmerex.SMC5D.Core;

namespace De.Selmerex.Utility.CNC
  {
  /// <summary>
  /// Werkzeug Eigenschaften 
  /// </summary>
  [Serializable]
  public class ToolProperty : ICloneable
    {
    /// <summary>
    /// The same fields in the same order as DataV2, without the trailing Sequence byte;
    /// CreateFrom(DataV1) copies each of them into DataV2.
    /// </summary>
    private struct DataV1
      {
      public bool Active;
      public byte T;
      public Int32 Argb;

      public double WorkingSpeedXY;
      public double WorkingSpeedZ;
      public double SpeedOfPullingOutTheTool;
      public double Depth;
      public double Diameter;
      public RadiusType RadiusType;
      public bool RadiusCorrection;
      public int RepetitionOfProcessing;
      public int MaterialID;
      public double CorrectionOfImmersionDepth;
      public bool Z2EmbossingOut;
      public byte NumberOfRevolutions;
      public int NumberOfRevolutionsRMin;
      public int Relay;
      public bool AddToEditing;
      public byte Clockwise;
      public double OffsetX;
      public double OffsetY;

      public double OffsetZ;
      public double OffsetA;
      public double OffsetB;
      public double OffsetC;
      public double ToolLength;

      public byte Commands;
      public byte Type;
      public double SideAngle;
      public double FlatDiameter;
      public double BodyLength;
      public double ZMinHeight;
      public double MeasureOffsetX;
      public double MeasureOffsetY;
      public short RelaysOnWaitAfterSwitch;
      public bool RelaysOnForPU;
      public bool RelayOnForMeasure;
      public double WorkingSpeedA;
      }

    /// <summary>
    /// The in-memory and serialized form of every property except Name. The constructor compares
    /// record length against Marshal.SizeOf of this struct. Adding, removing or resizing a field
    /// therefore changes the expected length, and records of the old length fall through to
    /// CreateFrom(byte[]), whose offsets are fixed in code and do not follow this struct.
    /// </summary>
    private struct DataV2
      {
      public bool Active;
      public byte T;
      public Int32 Argb;

      public double WorkingSpeedXY;
      public double WorkingSpeedZ;
      public double SpeedOfPullingOutTheTool;
      public double Depth;
      public double Diameter;
      public RadiusType RadiusType;
      public bool RadiusCorrection;
      public int RepetitionOfProcessing;
      public int MaterialID;
      public double CorrectionOfImmersionDepth;
      public bool Z2EmbossingOut;
      public byte NumberOfRevolutions;
      public int NumberOfRevolutionsRMin;
      public int Relay;
      public bool AddToEditing;
      public byte Clockwise;
      public double OffsetX;
      public double OffsetY;

      public double OffsetZ;
      public double OffsetA;
      public double OffsetB;
      public double OffsetC;
      public double ToolLength;

      public byte Commands;
      public byte Type;
      public double SideAngle;
      public double FlatDiameter;
      public double BodyLength;
      public double ZMinHeight;
      public double MeasureOffsetX;
      public double MeasureOffsetY;
      public short RelaysOnWaitAfterSwitch;
      public bool RelaysOnForPU;
      public bool RelayOnForMeasure;
      public double WorkingSpeedA;

      /// <summary>
      /// The only field DataV2 adds to DataV1. Neither CreateFrom overload sets it, so on those
      /// paths it keeps its prior value, which is 0 on a new instance.
      /// </summary>
      public byte Sequence;
      }

    #region Members

    DataV1 myDataV1;
    /// <summary>
    /// Backing store for nearly every property, and the exact content ToByteArray serializes ahead
    /// of the name.
    /// </summary>
    DataV2 myDataV2;
    /// <summary>
    /// Width in bytes of the name field in both layouts: the raw layout puts it after the struct,
    /// and the parsed layout puts it at offset 6.
    /// </summary>
    private const int C_NameLength = 40;
    /// <summary>
    /// Null until SetLaser is called. While it is set, WorkingSpeedXY reads its speed from here
    /// instead of from myDataV2.
    /// </summary>
    private LaserMaterial myLaserMaterial;

    #endregion


    #region Public methods

    /// <summary>
    /// Leaves every struct field at 0 or false and Name null.
    /// </summary>
    public ToolProperty()
      {
      }

    /// <summary>
    /// Reads a record written by ToByteArray (the raw DataV2 bytes and the name); a record of any
    /// other length is read in the layout CreateFrom(byte[]) parses.
    /// </summary>
    public ToolProperty(byte[] aBytes)
      {
      // Marshal.SizeOf gives the struct's unmanaged size, padding included; a raw record must be
      // exactly this many bytes plus C_NameLength.
      int length = System.Runtime.InteropServices.Marshal.SizeOf(typeof(DataV2));
      // Only an exact match takes the raw path; a record even one byte longer or shorter goes to
      // CreateFrom(byte[]). A null aBytes throws here on .Length.
      if (aBytes.Length == length + C_NameLength)
        {
        myDataV2 = (DataV2)StructByteArray.RawDeserializeEx(aBytes, typeof(DataV2));
        // The name is read from the bytes that follow the struct, starting at offset length and
        // spanning C_NameLength bytes.
        this.Name = ByteArray.GetString(aBytes, length, C_NameLength);
        }
      else
        CreateFrom(aBytes);
      }

    public string ToString()
      {
      // Numbers use the current culture, so Depth 2.5 prints as "2.5" or "2,5" depending on the
      // decimal separator. The XY speed shown is the laser material's when one is set.
      return "T:" + this.T.ToString() + " Z:" + Depth.ToString() + " WS X/Y:" + WorkingSpeedXY.ToString() + " WS Z:" + WorkingSpeedZ.ToString() + " RofP:" + RepetitionOfProcessing.ToString() + " CofID:" + CorrectionOfImmersionDepth.ToString() + "";
      }


    void CreateFrom( DataV1 aDataV1 )
      {
      // Each field is assigned by name, so the order of these lines does not matter. Sequence and
      // Name are left untouched.
      myDataV2.Active = aDataV1.Active;
      myDataV2.T = aDataV1.T;
      myDataV2.Argb = aDataV1.Argb;

      myDataV2.WorkingSpeedXY = aDataV1.WorkingSpeedXY;
      myDataV2.WorkingSpeedZ = aDataV1.WorkingSpeedZ;
      myDataV2.SpeedOfPullingOutTheTool = aDataV1.SpeedOfPullingOutTheTool;
      myDataV2.Depth = aDataV1.Depth;
      myDataV2.Diameter = aDataV1.Diameter;
      myDataV2.RadiusType = aDataV1.RadiusType;
      myDataV2.RadiusCorrection = aDataV1.RadiusCorrection;
      myDataV2.RepetitionOfProcessing = aDataV1.RepetitionOfProcessing;
      myDataV2.MaterialID = aDataV1.MaterialID;
      myDataV2.CorrectionOfImmersionDepth = aDataV1.CorrectionOfImmersionDepth;
      myDataV2.Z2EmbossingOut = aDataV1.Z2EmbossingOut;
      myDataV2.NumberOfRevolutions = aDataV1.NumberOfRevolutions;
      myDataV2.NumberOfRevolutionsRMin = aDataV1.NumberOfRevolutionsRMin;
      myDataV2.Relay = aDataV1.Relay;
      myDataV2.AddToEditing = aDataV1.AddToEditing;
      myDataV2.Clockwise = aDataV1.Clockwise;
      myDataV2.OffsetX = aDataV1.OffsetX;
      myDataV2.OffsetY = aDataV1.OffsetY;
      myDataV2.OffsetZ = aDataV1.OffsetZ;
      myDataV2.OffsetA = aDataV1.OffsetA;
      myDataV2.OffsetB = aDataV1.OffsetB;
      myDataV2.OffsetC = aDataV1.OffsetC;
      myDataV2.ToolLength = aDataV1.ToolLength;
      myDataV2.ZMinHeight = aDataV1.ZMinHeight;

      myDataV2.Commands = aDataV1.Commands;
      myDataV2.Type = aDataV1.Type;
      myDataV2.MeasureOffsetX = aDataV1.MeasureOffsetX;
      myDataV2.MeasureOffsetY = aDataV1.MeasureOffsetY;
      myDataV2.SideAngle = aDataV1.SideAngle;
      myDataV2.BodyLength = aDataV1.BodyLength;
      myDataV2.FlatDiameter = aDataV1.FlatDiameter;
      myDataV2.RelaysOnForPU = aDataV1.RelaysOnForPU;
      myDataV2.RelaysOnWaitAfterSwitch = aDataV1.RelaysOnWaitAfterSwitch;
      myDataV2.RelayOnForMeasure = aDataV1.RelayOnForMeasure;
      myDataV2.WorkingSpeedA = aDataV1.WorkingSpeedA;
      }

    void CreateFrom( byte[] aBytes )
      {
      int I = 0;

      // File header
      this.Activ = BitConverter.ToBoolean(aBytes, I);
      I++;
      this.T = aBytes[I];
      I++;
      this.Argb = BitConverter.ToInt32(aBytes, I);
      I += 4;

      // The name sits right after the 6 byte header, before the speeds.
      this.Name = ByteArray.GetString(aBytes, I, C_NameLength);
      I += C_NameLength;

      // Speeds start at 46 (6 + 40). The five doubles end at 86; RepetitionOfProcessing takes
      // 86–89, CorrectionOfImmersionDepth 90–97 and RadiusType 98–101. Everything up to here is
      // read unconditionally, so an array shorter than 102 bytes makes BitConverter throw.
      WorkingSpeedXY = BitConverter.ToDouble(aBytes, I); I += 8;
      WorkingSpeedZ = BitConverter.ToDouble(aBytes, I); I += 8;
      SpeedOfPullingOutTheTool = BitConverter.ToDouble(aBytes, I); I += 8;
      Depth = BitConverter.ToDouble(aBytes, I); I += 8;
      Diameter = BitConverter.ToDouble(aBytes, I); I += 8;
      RepetitionOfProcessing = BitConverter.ToInt32(aBytes, I); I += 4;
      CorrectionOfImmersionDepth = BitConverter.ToDouble(aBytes, I); I += 8;
      this.RadiusPType = (RadiusType)BitConverter.ToInt32(aBytes, I); I += 4;
      // From here each field is optional: it is read only when the array reaches past the current
      // offset by the margin in the test, and otherwise the property keeps its current value.
      // RadiusCorrection sits at offset 102 and needs a length of at least 104.
      if (aBytes.Length > I + 1)
        {
        // Only a byte equal to 1 counts as true, so 2 or 255 give false. BitConverter.ToBoolean,
        // used for Activ and AddToEditing, treats any nonzero byte as true.
        if (aBytes[I] == 1)
          RadiusCorrection = true;
        else
          RadiusCorrection = false;
        }
      I++;
      if (aBytes.Length > I + 1)
        {
        // Z2 maps to the struct's Z2EmbossingOut flag, read from offset 103.
        if (aBytes[I] == 1)
          this.Z2 = true;
        else
          this.Z2 = false;
        }
      I++;
      if (aBytes.Length > I + 1)
        this.NumberOfRevolutions = aBytes[I];
      I++;
      // Relay is a 4-byte int at offsets 105–108, after NumberOfRevolutions at 104.
      if (aBytes.Length > I + 1)
        Relay = BitConverter.ToInt32(aBytes, I);
      I += 4;
      // AddToEditing is the byte at offset 109, and Clockwise follows at 110.
      if (aBytes.Length > I + 4)
        AddToEditing = BitConverter.ToBoolean(aBytes, I);
      I++;
      if (aBytes.Length > I + 1)
        this.Clockwise = aBytes[I];
      I++;
      // MaterialID takes 111–114. OffsetX, OffsetY and ToolLength follow as doubles spanning
      // 115–138.
      if (aBytes.Length > I + 1)
        MaterialID = BitConverter.ToInt32(aBytes, I);
      I += 4;
      if (aBytes.Length > I + 8)
        OffsetX = BitConverter.ToDouble(aBytes, I);
      I += 8;
      if (aBytes.Length > I + 8)
        OffsetY = BitConverter.ToDouble(aBytes, I);
      I += 8;
      if (aBytes.Length > I + 8)
        this.ToolLength = BitConverter.ToDouble(aBytes, I);
      I += 8;
      // Commands is the single byte at 139; its test requires a length of at least 148. Type
      // follows at 140.
      if (aBytes.Length > I + 8)
        Commands = aBytes[I];
      I++;
      if (aBytes.Length > I + 1)
        this.Type = aBytes[I];
      I++;
      // SideAngle, FlatDiameter, OffsetZ and BodyLength follow as doubles from 141 to 172, so here
      // OffsetZ comes after the angle fields, unlike its place in DataV2.
      if (aBytes.Length > I + 8)
        this.SideAngle = BitConverter.ToDouble(aBytes, I);
      I += 8;
      if (aBytes.Length > I + 8)
        this.FlatDiameter = BitConverter.ToDouble(aBytes, I);
      I += 8;
      if (aBytes.Length > I + 8)
        this.OffsetZ = BitConverter.ToDouble(aBytes, I);
      I += 8;
      if (aBytes.Length > I + 8)
        this.BodyLength = BitConverter.ToDouble(aBytes, I);
      I += 8;
      // NumberOfRevolutionsRmin is a 4-byte int at 173–176. OffsetA then starts at 177 and OffsetB
      // at 185.
      if (aBytes.Length > I + 8)
        this.NumberOfRevolutionsRmin = BitConverter.ToInt32(aBytes, I);
      I += 4;
      if (aBytes.Length > I + 4)
        this.OffsetA = BitConverter.ToDouble(aBytes, I);
      I += 8;
      if (aBytes.Length > I + 8)
        this.OffsetB = BitConverter.ToDouble(aBytes, I);
      I += 8;
      // ZMinHeight is at 193 and MeasureOffsetX at 201.
      if (aBytes.Length > I + 8)
        this.ZMinHeight = BitConverter.ToDouble(aBytes, I);
      I += 8;
      if (aBytes.Length > I + 8)
        this.MeasureOffsetX = BitConverter.ToDouble(aBytes, I);
      I += 8;
      // MeasureOffsetY is at 209 and needs a length of at least 218, the size of a record that
      // fills every field here. OffsetC, WorkingSpeedA, the three relay-on settings and Sequence
      // have no slot in this layout and keep their current values.
      if (aBytes.Length > I + 8)
        this.MeasureOffsetY = BitConverter.ToDouble(aBytes, I);
      }



    /// <summary>
    /// Output is the raw DataV2 bytes followed by the name padded to C_NameLength, the layout that
    /// ToolProperty(byte[]) reads back.
    /// </summary>
    public byte[] ToByteArray()
      {
      // Name is not inside the struct, so it is written separately into the 40-byte buffer A.
      byte[] TheByte = StructByteArray.RawSerializeEx(myDataV2);
      byte[] A = new byte[C_NameLength];

      ByteArray.Set(0, this.Name, A);
      // When RawSerializeEx returns Marshal.SizeOf bytes, Result has exactly the length the byte[]
      // constructor checks for, so a round trip takes the raw path and skips the field parser.
      byte[] Result = new byte[TheByte.Length + C_NameLength];
      Array.Copy(TheByte, 0, Result, 0, TheByte.Length);
      Array.Copy(A, 0, Result, TheByte.Length, A.Length);

      return Result;
      }

    #region public methods

    public object Clone()
      {
      // MemberwiseClone copies myDataV2 by value, so the clone's settings change independently.
      // myLaserMaterial is a reference and stays shared with the original.
      return (this.MemberwiseClone());
      }
    #endregion

    #endregion




    #region Public properties

    public Boolean Activ
      {
      set
        {
        myDataV2.Active = value;
        }
      get
        {
        return myDataV2.Active;
        }
      }

    /// <summary>
    /// A single byte, so tool numbers run from 0 to 255; the parsed layout reads it from offset 1.
    /// </summary>
    public byte T
      {
      get
        {
        return myDataV2.T;
        }
      set
        {
        myDataV2.T = value;
        }
      }

    public int Argb
      {
      get
        {
        return myDataV2.Argb;
        }
      set
        {
        myDataV2.Argb = value;
        }
      }


    /// <summary>
    /// Not part of DataV2. ToByteArray and the byte[] constructor carry it in a separate 40-byte
    /// field, and Clone shares the same string.
    /// </summary>
    public String Name { get; set; }
    
    public double WorkingSpeedXY
      {
      set
        {
        // The setter always writes myDataV2, but the getter returns the laser material's speed
        // once SetLaser has supplied a non-null one, so a value just assigned may not read back.
        // ToByteArray still stores the assigned value, not the laser's.
        myDataV2.WorkingSpeedXY = value;
        }
      get
        {
        if (myLaserMaterial != null)
          return myLaserMaterial.WorkingSpeedXY;
        return myDataV2.WorkingSpeedXY;
        }
      }

    public double WorkingSpeedZ
      {
      set
        {
        myDataV2.WorkingSpeedZ = value;
        }
      get
        {
        return myDataV2.WorkingSpeedZ;
        }
      }

    /// <summary>
    /// StartSpeed für Wechsel zum nächsten Offset Punkt. Geschieht eine Beschleunigung wird dieser Wert überschrieben und Acc verwendet.
    /// </summary>
    public double SpeedOfPullingOutTheTool
      {
      set
        {
        myDataV2.SpeedOfPullingOutTheTool = value;
        }
      get
        {
        return myDataV2.SpeedOfPullingOutTheTool;
        }
      }

    public double WorkingSpeedA
      {
      set
        {
        myDataV2.WorkingSpeedA = value;
        }
      get
        {
        return myDataV2.WorkingSpeedA;
        }
      }


    public double Depth
      {
      set
        {
        myDataV2.Depth = value;
        }
      get
        {
        return myDataV2.Depth;
        }
      }

    public double Diameter
      {
      set
        {
        myDataV2.Diameter = value;
        }
      get
        {
        return myDataV2.Diameter;
        }
      }

    public byte Sequence
      {
      set
        {
        // Present only in DataV2 and never set by either CreateFrom overload, so a stored value
        // survives only through the raw byte path.
        myDataV2.Sequence = value;
        }
      get
        {
        return myDataV2.Sequence;
        }
      }

    public RadiusType RadiusPType
      {
      set
        {
        // Stored in DataV2.RadiusType; the parsed layout reads it as a 4-byte int at offset 98 and
        // casts it.
        myDataV2.RadiusType = value;
        }
      get
        {
        return myDataV2.RadiusType;
        }
      }

    public bool RadiusCorrection
      {
      set
        {
        myDataV2.RadiusCorrection = value;
        }
      get
        {
        return myDataV2.RadiusCorrection;
        }
      }

    public int RepetitionOfProcessing
      {
      set
        {
        myDataV2.RepetitionOfProcessing = value;
        }
      get
        {
        return myDataV2.RepetitionOfProcessing;
        }
      }

    public int MaterialID
      {
      set
        {
        myDataV2.MaterialID = value;
        }
      get
        {
        return myDataV2.MaterialID;
        }
      }

    public double CorrectionOfImmersionDepth
      {
      set
        {
        myDataV2.CorrectionOfImmersionDepth = value;
        }
      get
        {
        return myDataV2.CorrectionOfImmersionDepth;
        }
      }

    public bool Z2
      {
      set
        {
        myDataV2.Z2EmbossingOut = value;
        }
      get
        {
        return myDataV2.Z2EmbossingOut;
        }
      }

    public byte NumberOfRevolutions
      {
      set
        {
        myDataV2.NumberOfRevolutions = value;
        }
      get
        {
        return myDataV2.NumberOfRevolutions;
        }
      }

    public int NumberOfRevolutionsRmin
      {
      set
        {
        // Separate from the byte NumberOfRevolutions: this is a 4-byte int, read at offset 173 in
        // the parsed layout, while NumberOfRevolutions is one byte at offset 104.
        myDataV2.NumberOfRevolutionsRMin = value;
        }
      get
        {
        return myDataV2.NumberOfRevolutionsRMin;
        }
      }

    public int Relay
      {
      set
        {
        myDataV2.Relay = value;
        }
      get
        {
        return myDataV2.Relay;
        }
      }

    public bool AddToEditing
      {
      set
        {
        myDataV2.AddToEditing = value;
        }
      get
        {
        return myDataV2.AddToEditing;
        }
      }

    public byte Clockwise
      {
      set
        {
        myDataV2.Clockwise = value;
        }
      get
        {
        return myDataV2.Clockwise;
        }
      }

    public double OffsetX
      {
      set
        {
        myDataV2.OffsetX = value;
        }
      get
        {
        return myDataV2.OffsetX;
        }
      }

    public double OffsetY
      {
      set
        {
        myDataV2.OffsetY = value;
        }
      get
        {
        return myDataV2.OffsetY;
        }
      }

    public double OffsetZ
      {
      set
        {
        myDataV2.OffsetZ = value;
        }
      get
        {
        return myDataV2.OffsetZ;
        }
      }

    public double OffsetA
      {
      set
        {
        myDataV2.OffsetA = value;
        }
      get
        {
        return myDataV2.OffsetA;
        }
      }

    public double OffsetB
      {
      set
        {
        myDataV2.OffsetB = value;
        }
      get
        {
        return myDataV2.OffsetB;
        }
      }

    public double OffsetC
      {
      set
        {
        // Only the raw layout and CreateFrom(DataV1) carry this value.
        myDataV2.OffsetC = value;
        }
      get
        {
        return myDataV2.OffsetC;
        }
      }

    public double ToolLength
      {
      set
        {
        myDataV2.ToolLength = value;
        }
      get
        {
        return myDataV2.ToolLength;
        }
      }

    public double ZMinHeight
      {
      set
        {
        myDataV2.ZMinHeight = value;
        }
      get
        {
        return myDataV2.ZMinHeight;
        }
      }

    public byte Commands
      {
      set
        {
        myDataV2.Commands = value;
        }
      get
        {
        return myDataV2.Commands;
        }
      }

    public byte Type
      {
      set
        {
        myDataV2.Type = value;
        }
      get
        {
        return myDataV2.Type;
        }
      }

    public double MeasureOffsetX
      {
      set
        {
        myDataV2.MeasureOffsetX = value;
        }
      get
        {
        return myDataV2.MeasureOffsetX;
        }
      }

    public double MeasureOffsetY
      {
      set
        {
        myDataV2.MeasureOffsetY = value;
        }
      get
        {
        return myDataV2.MeasureOffsetY;
        }
      }

    public bool RelaysOnForPU
      {
      set
        {
        myDataV2.RelaysOnForPU = value;
        }
      get
        {
        return myDataV2.RelaysOnForPU;
        }
      }

    public short RelaysOnWaitAfterSwitch
      {
      set
        {
        // Like RelaysOnForPU and RelayOnForMeasure, this 16-bit value is kept only through the raw
        // byte path or a DataV1 copy.
        myDataV2.RelaysOnWaitAfterSwitch = value;
        }
      get
        {
        return myDataV2.RelaysOnWaitAfterSwitch;
        }
      }

    public bool RelayOnForMeasure
      {
      set
        {
        myDataV2.RelayOnForMeasure = value;
        }
      get
        {
        return myDataV2.RelayOnForMeasure;
        }
      }

    public double SideAngle
      {
      set
        {
        myDataV2.SideAngle = value;
        }
      get
        {
        return myDataV2.SideAngle;
        }
      }

    public double BodyLength
      {
      set
        {
        myDataV2.BodyLength = value;
        }
      get
        {
        return myDataV2.BodyLength;
        }
      }

    public double FlatDiameter
      {
      set
        {
        myDataV2.FlatDiameter = value;
        }
      get
        {
        return myDataV2.FlatDiameter;
        }
      }

    /// <summary>
    /// Zuweisung der Laser Eigenschaften
    /// </summary>
    /// <param name="aLaserMaterial"></param>
    public void SetLaser(LaserMaterial aLaserMaterial)
      {
      // Passing null removes the override, after which WorkingSpeedXY reads the stored value
      // again. No other property consults the laser material.
      myLaserMaterial = aLaserMaterial;
      }
    #endregion

    }
  }
