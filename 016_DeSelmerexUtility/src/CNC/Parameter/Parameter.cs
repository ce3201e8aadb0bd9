/*
 * Models R parameters: RValue holds a numbered value with an optional minus sign, and RMemory
 * keeps one value per number, filling new numbers from an external list. Arithmetic renders an
 * operator symbol as text, and Value wraps a plain double.
 */
using System;
using System.Collections.Generic;

namespace De.Selmerex.Utility.CNC.Parameter
  {
  public class Arithmetic
    {
    public ArithmeticSymbol Symbol { get; set; } = ArithmeticSymbol.NotDefined;


    public override string ToString() {
      // NotDefined and any out-of-range value cast to ArithmeticSymbol have no case and fall
      // through to "not defined".
      switch (Symbol) {
        case ArithmeticSymbol.Plus:
          return "+";
        case ArithmeticSymbol.Minus:
          return "-";
        case ArithmeticSymbol.Divide:
          return "/";
        case ArithmeticSymbol.Multiply:
          return "*";
        }

      return "not defined";
      }

    public enum ArithmeticSymbol
      {
      Plus = 0,
      Minus = 1,
      Divide = 2,
      Multiply = 3,
      NotDefined = 4,
      }
    }


  public class RValue
    {
    public int Nummer { get; set; }

    public Boolean Minus { get; set; }

    public double Value { get; set; }


    /// <summary>
    /// Prints the name only, never Value. For example, Nummer 5 with Minus set gives "-R5".
    /// </summary>
    public override string ToString()
      {
      if (Minus)
        return "-R" + Nummer.ToString();
      
      return "R" + Nummer.ToString();
      }

    }


  public class RMemory
    {
    public List<RValue> RValues { get; protected set; } = new List<RValue>();



    /// <summary>
    /// If an entry with the same number exists, its value is overwritten in place. Otherwise the
    /// external list decides: if it holds that number, its value is stored and aRValue.Value is
    /// ignored; if not, aRValue.Value is stored. Minus is not copied in any case. Example: with
    /// memory empty and the extern list holding R3 = 7, Set(R3 = 2) stores 7, and a second Set(R3 =
    /// 2) then stores 2.
    /// </summary>
    public void Set(RValue aRValue, List<RValue> aExternRValues )
      {
      for (int I = 0; I < RValues.Count; I++) {
        if (RValues[I].Nummer == aRValue.Nummer) {
          RValues[I].Value = aRValue.Value;
          return;
          }
        }

      // aExternRValues is used only for a new number, so a null list is passed over for known
      // numbers but throws for a new one.
      RValue TheRValue = aExternRValues.Find(RValue => RValue.Nummer == aRValue.Nummer);
      if (TheRValue != null) {
        RValues.Add(new RValue { Nummer = aRValue.Nummer, Value = TheRValue.Value });
        return;
        }

      RValues.Add(new RValue { Nummer = aRValue.Nummer, Value = aRValue.Value });
      }


    public RValue Get(int aNumber)
      {
      for (int I = 0; I < RValues.Count; I++)
        {
        if (RValues[I].Nummer == aNumber)
          {
          // Returns a fresh RValue, so changing it leaves memory unchanged. A missing number gives
          // Value 0, which cannot be told apart from a stored 0.
          return new RValue { Nummer = aNumber, Value = RValues[I].Value };
          }
        }
      return new RValue { Nummer = aNumber, Value = 0 };
      }


    public void Clear()
      {
      RValues.Clear();
      }
    }


  public class Value
    {
    public double DValue { get; set; }
    
    
    public override string ToString()
      {
      return DValue.ToString();
      }
    }

  }
