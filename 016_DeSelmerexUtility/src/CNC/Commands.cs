using System;

namespace De.Selmerex.Utility.CNC;

public enum DeviationAxis
  {
  None,
  AToX,
  AToY,
  }


/// <summary>
/// Single-bit flags meant to be combined. G28P is bit 19, which still fits within uint.
/// </summary>
[Flags]
public enum Commands : uint
  {
  SpindleOn = 0b1,
  PumpOn = 0b10,
  StopOn = 0b100,
  Pause =  0b1000,
  Selected = 0b10000,
  Down = 0b100000,
  G40 = 0b1000000,
  G41 = 0b10000000,
  G42 = 0b100000000,
  M995 = 0b1000000000,
  M996 = 0b10000000000,
  M997 = 0b100000000000,
  M998 = 0b1000000000000,
  M49 = 0b10000000000000,
  AD0 = 0b100000000000000,
  AD1 = 0b1000000000000000,
  AD2 = 0b10000000000000000,
  G28Z = 0b100000000000000000,
  AD3 = 0b1000000000000000000,
  G28P = 0b10000000000000000000,
  }

/// <summary>
/// Commands
/// </summary>
public enum C_Commands1 : uint
  {
  SpindleOn = 0b1 /*  1 */,
  PumpOn = 0b10 /*  2 */,

  Relay3 = 0b100 /*  4 */,
  Relay4 = 0b1000 /*  8 */,
  Relay5 = 0b10000 /* 16 */,
  Relay6 = 0b100000 /* 32 */,
  Relay7 = 0b1000000 /* 64 */,
  Relay8 = 0b10000000 /* 128 */,
  /// <summary>
  /// The bit sequence goes straight from Relay8 to Relay10, so there is no Relay9 member.
  /// </summary>
  Relay10 = 0b100000000 /* 256 */,
  Relay11 = 0b1000000000 /* 512 */,
  Relay12 = 0b10000000000 /* 1024 */,
  Relay13 = 0b100000000000 /* 2048 */,
  Relay14 = 0b1000000000000 /* 4096 */,
  Relay15 = 0b10000000000000 /* 8192 */,
  Relay16 = 0b100000000000000 /* 16384 */,
  Relay17 = 0b1000000000000000 /* 32768 */,
  }

/// <summary>
/// Dimension
/// </summary>
public enum Dimension
  {
  /// <summary>
  /// die Datei ist nicht von Geosys3D (05,06) oder kein Origin GCode
  /// </summary>
  Unknown = 0,

  /// <summary>
  /// die Grafik ist planar als Grundebene
  /// </summary>
  Level2D = 1,

  /// <summary>
  /// die Grafik ist planar als Körper unterteilt in XYZ
  /// </summary>
  Level3D = 2,

  /// <summary>
  /// die Grafik ist planar als Körper unterteilt in XYZ-A
  /// </summary>
  Level4D = 3,

  /// <summary>
  /// die Grafik ist planar als Körper unterteilt in XYZ-AB
  /// </summary>
  Level5D = 4,

  /// <summary>
  /// 2D- und 3D-Grafiken (die Dateifilter beider)
  /// </summary>
  D23 = 5,
  }

public enum DataFrom
  {
  /// <summary>
  /// Übernehmen der Daten war nicht möglich
  /// </summary>
  Undefined = 0,
  Din66025 = 2,
  }
