/*
 * Keeps the position list in EditorSettings, where Zero, Park and Measure entries share one list
 * and the Used flag marks the selected entry of a type. An entry of one type is addressed by its
 * 1-based number, counting only entries of that type in list order; Zero entries can also be
 * addressed by their G54 to G59 label. Those lookups split entries into calibrated ones
 * (ToolLength not 0) and uncalibrated ones (ToolLength exactly 0). The GetSelected family returns
 * Clone() results or a fresh zero Position, while Get(number, type) returns the stored entry
 * itself. The Update methods write into the first used Zero or Park entry in place. PositionRotate
 * and PositionValue hold plain int constants.
 */
using System;
using System.Collections.Generic;
using De.Selmerex.Utility.CNC;
using De.Selmerex.Editor.Settings;

namespace De.Selmerex.Editor.Positions
{
  public class PositionAdmin
  {
    private EditorSettings mySettings;
    public PositionAdmin(EditorSettings aSettings)
    {
      mySettings = aSettings;
    }
    /// <summary>
    /// Acts only if IndexOf finds the object in the list. It first clears Used on every entry of
    /// that type, so this entry ends up as the only used one.
    /// </summary>
    public void SetUsed(Position aPosition)
    {
      if (aPosition != null)
      {
        int index = mySettings.PositionList.IndexOf(aPosition);
        if (index != -1)
        {
          SetAllToNotUsed(aPosition.Type);
          ((Position)mySettings.PositionList[index]).Used = true;
        }
      }
    }
    /// <summary>
    /// Only Zero entries whose label is neither empty nor "-" qualify. Calibrated means ToolLength
    /// is not 0, and uncalibrated means it is exactly 0, so every labelled Zero entry falls into
    /// exactly one of the two results.
    /// </summary>
    public List<Position> GetZeroPositionsWithG54G59Commands(bool aCalibrated)
    {
      List<Position> list = new List<Position>();
      for (int x = 0; x < mySettings.PositionList.Count; x++)
      {
        if (((Position)mySettings.PositionList[x]).Type == PositionType.Zero)
        {
          if (aCalibrated)
          {
            if (((Position)mySettings.PositionList[x]).ToolLength != 0 &&
                ((Position)mySettings.PositionList[x]).G54_G59 != "" &&
                ((Position)mySettings.PositionList[x]).G54_G59 != "-")
            {
              list.Add((Position)((Position)mySettings.PositionList[x]).Clone());
            }
          }
          else
          {
            if (((Position)mySettings.PositionList[x]).ToolLength == 0 &&
                ((Position)mySettings.PositionList[x]).G54_G59 != "" &&
                ((Position)mySettings.PositionList[x]).G54_G59 != "-")
            {
              list.Add((Position)((Position)mySettings.PositionList[x]).Clone());
            }
          }
        }
      }
      return list;
    }
    /// <summary>
    /// Returns the index in the whole list, not the per-type number, of the first Zero entry that
    /// matches both the label and the calibration state, or -1 if there is none.
    /// </summary>
    public int GetIndexOffZeroPositionWithG54G59(string aG54G59, bool aCalibrated)
    {
      for (int x = 0; x < mySettings.PositionList.Count; x++)
      {
        if (((Position)mySettings.PositionList[x]).Type == PositionType.Zero)
        {
          if (aCalibrated &&
              ((Position)mySettings.PositionList[x]).ToolLength != 0 &&
              ((Position)mySettings.PositionList[x]).G54_G59 == aG54G59)
          {
            return x;
          }
          else if (!aCalibrated &&
              ((Position)mySettings.PositionList[x]).ToolLength == 0 &&
              ((Position)mySettings.PositionList[x]).G54_G59 == aG54G59)
          {
            return x;
          }
        }
      }
      return -1;
    }
    /// <summary>
    /// Returns null when nothing matches, unlike GetZero(string, bool), which returns a default
    /// Zero at 0.
    /// </summary>
    public Position GetZeroPosition(string aG54G59, bool aCalibrated)
    {
      int index = GetIndexOffZeroPositionWithG54G59(aG54G59, aCalibrated);
      if (index == -1)
        return null;
      else
        return (Position)((Position)mySettings.PositionList[index]).Clone();
    }
    /// <summary>
    /// Only the six labels G54 to G59 are probed, in that order, so any other label stored on an
    /// entry is never reported.
    /// </summary>
    public List<string> GetExistedG54G59AsList(bool aCalibrated)
    {
      List<string> predefinedG54G59 = new List<string>();
      predefinedG54G59.Add("G54");
      predefinedG54G59.Add("G55");
      predefinedG54G59.Add("G56");
      predefinedG54G59.Add("G57");
      predefinedG54G59.Add("G58");
      predefinedG54G59.Add("G59");
      List<string> existedG54G59 = new List<string>();
      foreach (string g54G59 in predefinedG54G59)
      {
        if (GetIndexOffZeroPositionWithG54G59(g54G59, aCalibrated) != -1)
          existedG54G59.Add(g54G59);
      }
      return existedG54G59;
    }
    /// <summary>
    /// Returns the index in the whole list of the first used entry of the type, or -1 if none is
    /// used.
    /// </summary>
    public int GetUsedIndex(PositionType aType)
    {
      for (int x = 0; x < mySettings.PositionList.Count; x++)
      {
        if (((Position)mySettings.PositionList[x]).Type == aType)
        {
          if (((Position)mySettings.PositionList[x]).Used)
          {
            return x;
          }
        }
      }
      return -1;
    }
    /// <summary>
    /// Returns the 1-based number of the first entry that Equals aPosition, counting only earlier
    /// entries of the same type. With the list [Zero, Park, Zero(match)] it returns 2, and it
    /// returns -1 if there is no match.
    /// </summary>
    public int IsExist(Position aPosition)
    {
      int same = 1;
      for (int x = 0; x < mySettings.PositionList.Count; x++)
      {
        Position position = (Position)mySettings.PositionList[x];
        if (position.Equals(aPosition))
        {
          return same;
        }
        else if (position.Type == aPosition.Type)
        {
          same++;
        }
      }
      return -1;
    }
    /// <summary>
    /// Numbers count only entries of aType. The numbered entry becomes used and all others of the
    /// type are cleared, so a number out of range leaves the whole type unused.
    /// </summary>
    public void SetUsed(int aNumber, PositionType aType)
    {
      int number = 1;
      for (int x = 0; x < mySettings.PositionList.Count; x++)
      {
        if (((Position)mySettings.PositionList[x]).Type == aType)
        {
          if (number == aNumber)
          {
            ((Position)mySettings.PositionList[x]).Used = true;
          }
          else
          {
            ((Position)mySettings.PositionList[x]).Used = false;
          }
          number++;
        }
      }
    }
    /// <summary>
    /// The first pass checks that a matching name exists, so an unknown name returns false without
    /// clearing anything. The second pass marks every entry in the same type and calibration group
    /// with that Text as used, duplicates included, and clears the rest of that group. Entries of
    /// the other calibration state keep their flags.
    /// </summary>
    public bool SetUsed(string aName, PositionType aType, bool aCalibrated)
    {
      bool is_exist = false;
      for (int x = 0; x < mySettings.PositionList.Count; x++)
      {
        if (aCalibrated)
        {
          if (((Position)mySettings.PositionList[x]).Type == aType &&
              ((Position)mySettings.PositionList[x]).ToolLength != 0 &&
              ((Position)mySettings.PositionList[x]).Text == aName)
            is_exist = true;
        }
        else
        {
          if (((Position)mySettings.PositionList[x]).Type == aType &&
              ((Position)mySettings.PositionList[x]).ToolLength == 0 &&
              ((Position)mySettings.PositionList[x]).Text == aName)
            is_exist = true;
        }
      }
      if (!is_exist)
        return false;

      for (int x = 0; x < mySettings.PositionList.Count; x++)
      {

        if (aCalibrated)
        {
          if (((Position)mySettings.PositionList[x]).Type == aType &&
              ((Position)mySettings.PositionList[x]).ToolLength != 0)
          {
            if (((Position)mySettings.PositionList[x]).Text == aName)
            {
              ((Position)mySettings.PositionList[x]).Used = true;
            }
            else
            {
              ((Position)mySettings.PositionList[x]).Used = false;
            }
          }
        }
        else
        {
          if (((Position)mySettings.PositionList[x]).Type == aType &&
              ((Position)mySettings.PositionList[x]).ToolLength == 0)
          {
            if (((Position)mySettings.PositionList[x]).Text == aName)
            {
              ((Position)mySettings.PositionList[x]).Used = true;
            }
            else
            {
              ((Position)mySettings.PositionList[x]).Used = false;
            }
          }
        }
      }
      return true;
    }
    /// <summary>
    /// Clears Used on every entry of the type.
    /// </summary>
    public void SetAllToNotUsed(PositionType aType)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == aType)
        {
          position.Used = false;
        }
      }
    }
    /// <summary>
    /// Matches on type and exact X, Y and Z, ignores Text, and clears every entry that matches.
    /// </summary>
    public void SetToNotUsed(Position aPosition)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == aPosition.Type &&
            position.X == aPosition.X &&
            position.Y == aPosition.Y &&
            position.Z == aPosition.Z)
        {
          position.Used = false;
        }
      }
    }
    /// <summary>
    /// Marks only the first unused entry with the same type, coordinates and Text. Other entries of
    /// the type are not cleared, so several can end up used.
    /// </summary>
    public void SetToUsed(Position aPosition)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == aPosition.Type &&
            position.Used == false &&
            position.X == aPosition.X &&
            position.Y == aPosition.Y &&
            position.Z == aPosition.Z &&
            position.Text == aPosition.Text)
        {
          position.Used = true;
          return;
        }
      }
    }
    /// <summary>
    /// aIndex counts the unused entries of the type, including those at other coordinates, and only
    /// the counted entry is checked for a coordinate match. For example, with unused A, B, C where
    /// only B matches, aIndex 1 marks B, but aIndex 0 marks nothing.
    /// </summary>
    public void SetToUsed(Position aPosition, int aIndex)
    {
      int index = 0;
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == aPosition.Type &&
            position.Used == false)
        {
          if (position.X == aPosition.X &&
            position.Y == aPosition.Y &&
            position.Z == aPosition.Z &&
            index == aIndex)
          {
            position.Used = true;
            return;
          }
          index++;
        }
      }
    }
    /// <summary>
    /// These checks use GetUsed, which returns null when nothing is used; GetSelected would return
    /// a default instead.
    /// </summary>
    public bool IsMeasureUsed()
    {
      if (GetUsed(PositionType.Measure) != null)
        return true;
      else
        return false;
    }
    public bool IsParkUsed()
    {
      if (GetUsed(PositionType.Park) != null)
        return true;
      else
        return false;
    }
    public bool IsZeroUsed()
    {
      if (GetUsed(PositionType.Zero) != null)
        return true;
      else
        return false;
    }
    /// <summary>
    /// Each UpdateZero method changes only the first used Zero entry and does nothing if no Zero
    /// entry is used.
    /// </summary>
    public void UpdateZeroX(double aX)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Zero && position.Used)
        {
          position.X = aX;
          return;
        }
      }
    }
    public void UpdateZeroY(double aY)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Zero && position.Used)
        {
          position.Y = aY;
          return;
        }
      }
    }
    public void UpdateZeroZ(double aZ)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Zero && position.Used)
        {
          position.Z = aZ;
          return;
        }
      }
    }
    public void UpdateZeroA(double aA)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Zero && position.Used)
        {
          position.A = aA;
          return;
        }
      }
    }
    public void UpdateZeroB(double aB)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Zero && position.Used)
        {
          position.B = aB;
          return;
        }
      }
    }
    public void UpdateZeroC(double aC)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Zero && position.Used)
        {
          position.C = aC;
          return;
        }
      }
    }
    public void UpdateZero(double aX, double aY, double aZ, double aA, double aB, double aC)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Zero && position.Used)
        {
          position.X = aX;
          position.Y = aY;
          position.Z = aZ;
          position.A = aA;
          position.B = aB;
          position.C = aC;
          return;
        }
      }
    }
    /// <summary>
    /// Sets X, Y, Z and A plus material height and tool length; B and C stay as they were.
    /// </summary>
    public void UpdateZeroToolLength(double aX, double aY, double aZ, double aA, double aMaterialHeight, double aToolLength)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Zero && position.Used)
        {
          position.X = aX;
          position.Y = aY;
          position.Z = aZ;
          position.A = aA;
          position.MaterialHeight = aMaterialHeight;
          position.ToolLength = aToolLength;
          return;
        }
      }
    }
    /// <summary>
    /// Returns false when no Zero entry is used, meaning nothing was written.
    /// </summary>
    public bool UpdateZeroToolLength(double aToolLength)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Zero && position.Used)
        {
          position.ToolLength = aToolLength;
          return true;
        }
      }
      return false;
    }
    /// <summary>
    /// Returns 0 when no Zero entry is used, which is the same value that marks an uncalibrated
    /// entry.
    /// </summary>
    public double GetZeroToolLength()
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Zero && position.Used)
        {
          return position.ToolLength;
        }
      }
      return 0;
    }
    public void UpdateZeroToolLength(double aX, double aY, double aZ, double aA, double aB, double aC, double aMaterialHeight, double aToolLength)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Zero && position.Used)
        {
          position.X = aX;
          position.Y = aY;
          position.Z = aZ;
          position.A = aA;
          position.B = aB;
          position.C = aC;
          position.MaterialHeight = aMaterialHeight;
          position.ToolLength = aToolLength;
          return;
        }
      }
    }
    /// <summary>
    /// Note the argument order: tool length comes first, then Z.
    /// </summary>
    public void UpdateZeroToolLength(double aToolLength, double aZ)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Zero && position.Used)
        {
          position.ToolLength = aToolLength;
          position.Z = aZ;
          return;
        }
      }
    }
    /// <summary>
    /// Clears only the first used Zero entry; any later used Zero entries stay used.
    /// </summary>
    public void DisableUsedZero()
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Zero && position.Used)
        {
          position.Used = false;
          return;
        }
      }
    }
    /// <summary>
    /// Updates X, Y, Z and A of the first used Park entry; B and C are left unchanged.
    /// </summary>
    public void UpdatePark(double aX, double aY, double aZ, double aA)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == PositionType.Park && position.Used)
        {
          position.X = aX;
          position.Y = aY;
          position.Z = aZ;
          position.A = aA;
          return;
        }
      }
    }
    /// <summary>
    /// The number counts every entry of the type, used or not. The result is true only if that
    /// numbered entry is used.
    /// </summary>
    public bool IsUsed(int aNumber, PositionType aType)
    {
      int number = 1;
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == aType)
        {
          if (position.Used)
          {
            if (number == aNumber)
              return true;
          }
          number++;
        }
      }
      return false;
    }
    private Position GetUsed(PositionType aType)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (position.Type == aType)
        {
          if (position.Used)
          {
            return position;
          }
        }
      }
      return null;
    }
    /// <summary>
    /// List.Remove takes out only the first entry equal to aPosition.
    /// </summary>
    public void Remove(Position aPosition)
    {
      mySettings.PositionList.Remove(aPosition);
    }
    public void RemoveZero(int aNumber)
    {
      Remove(aNumber, PositionType.Zero);
    }
    public void RemovePark(int aNumber)
    {
      Remove(aNumber, PositionType.Park);
    }
    public void RemoveMeasure(int aNumber)
    {
      Remove(aNumber, PositionType.Measure);
    }
    /// <summary>
    /// The 1-based number counts only entries of aType; a number out of range removes nothing.
    /// </summary>
    public void Remove(int aNumber, PositionType aType)
    {
      int number = 1;
      for (int x = 0; x < mySettings.PositionList.Count; x++)
      {
        if (((Position)mySettings.PositionList[x]).Type == aType)
        {
          if (number == aNumber)
          {
            mySettings.PositionList.RemoveAt(x);
            return;
          }
          number++;
        }
      }
    }
    public Position GetMeasure()
    {
      return GetSelected(PositionType.Measure);
    }
    public Position GetPark()
    {
      return GetSelected(PositionType.Park);
    }
    /// <summary>
    /// With Material.Centre set, the zero marks the material centre, so the corner lies half the
    /// size back. Zero (100,80) with size (60,40) gives (70,60).
    /// </summary>
    public Position GetZeroMaterial()
    {
      Position mZero = GetZero();
      if (mySettings.Material.Centre)
      {
        mZero.X -= mySettings.Material.Size.X / 2;
        mZero.Y -= mySettings.Material.Size.Y / 2;
      }
      return mZero;
    }
    public Position GetZero()
    {
      return GetSelected(PositionType.Zero);
    }
    /// <summary>
    /// Returns a Zero at 0,0,0,0 when the label is missing, so callers can't tell a missing entry
    /// from a real zero.
    /// </summary>
    public Position GetZero(string aG54G59, bool aCalibrated)
    {
      int index = GetIndexOffZeroPositionWithG54G59(aG54G59, aCalibrated);
      if (index != -1)
        return (Position)((Position)mySettings.PositionList[index]).Clone();
      else
        return new Position(PositionType.Zero, 0, 0, 0, 0);
    }
    /// <summary>
    /// Returns the stored object, so changes to it change the list directly; returns null if the
    /// number is out of range.
    /// </summary>
    public Position Get(int aNumber, PositionType aType)
    {
      int number = 1;
      foreach (Position position in mySettings.PositionList)
      {
        if (aType == position.Type)
        {
          if (aNumber == number)
          {
            return position;
          }
          number++;
        }
      }
      return null;
    }
    /// <summary>
    /// If the incoming position is used, all entries of its type are cleared first. Only Used,
    /// Type, Text, X, Y, Z and A are copied. Because the entry is found by aType but takes
    /// aPosition.Type, it can move to another type's numbering.
    /// </summary>
    public void Replace(Position aPosition, int aNumber, PositionType aType)
    {
      bool isUsed = aPosition.Used;
      if (isUsed)
      {
        SetAllToNotUsed(aPosition.Type);
      }
      Position position = Get(aNumber, aType);
      if(position != null)
      {
        position.Used = isUsed;
        position.Type = aPosition.Type;
        position.Text = aPosition.Text;
        position.X = aPosition.X;
        position.Y = aPosition.Y;
        position.Z = aPosition.Z;
        position.A = aPosition.A;
      }
    }
    /// <summary>
    /// Returns a clone of the first used entry, or a new position of the type at 0. It never
    /// returns null.
    /// </summary>
    public Position GetSelected(PositionType aType)
    {
      foreach (Position position in mySettings.PositionList)
      {
        if (aType == position.Type)
        {
          if (position.Used)
          {
            return (Position)position.Clone();
          }
        }
      }
      return new Position(aType, 0, 0, 0, 0);
    }
    /// <summary>
    /// Inserting at the front makes the new entry number 1 of its type and shifts every other
    /// number up by one. If it is used, the others of its type are cleared first.
    /// </summary>
    public void Save(Position aPosition)
    {
      if (aPosition.Used)
      {
        SetAllToNotUsed(aPosition.Type);
      }
      mySettings.PositionList.Insert(0, aPosition);
    }
  }
  public class PositionRotate
  {
    public const int C_No = 0;
    public const int C_X = 1;
    public const int C_Y = 2;
  }
  public class PositionValue
  {
    public const int C_Absolut = 2;
    public const int C_Relativ = 3;
  }

}
