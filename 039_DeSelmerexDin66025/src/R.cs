/*
 * Evaluates arithmetic over numbers and R-parameters (R followed by a number). Set handles an
 * assignment such as R5=R3*2 and stores the result in an RMemory, while Get returns the value of
 * an expression without storing it. Both strip spaces and call CreateFormula, which splits the
 * text at + - / * into a token list of operands and operators. Calculate then resolves the
 * R-parameter tokens from the memory and reduces the list one operator kind at a time. The token
 * list is instance state shared by these steps, so CreateFormula must run before Calculate, and
 * each new expression replaces the previous one.
 */
using System;
using System.Collections.Generic;
using System.Globalization;

namespace De.Selmerex.Din66025
{
  public class R
  {
    /// <summary>
    /// Token list of the last parsed expression: operands (Value or RValue) with an Arithmetic
    /// between each neighbouring pair. CreateFormula rebuilds it, and Calculate reads it and writes
    /// the resolved values into its RValue tokens.
    /// </summary>
    private List<Object> myCalculationFormula = new List<Object>();

    #region Methods
    /// <summary>
    /// Evaluates the right side of an assignment and stores the result under the R number on the
    /// left; a line without '=' is ignored. For "R5 = R3*2" the spaces are removed and R5 gives
    /// number 5. R3*2 is evaluated against aRMemory, and the RValue holding that result goes to
    /// aRMemory.Set together with aExternRValues.
    /// </summary>
    public void Set(string aLine, De.Selmerex.Utility.CNC.Parameter.RMemory aRMemory, List<De.Selmerex.Utility.CNC.Parameter.RValue> aExternRValues)
    {
      int zIndex = aLine.IndexOf('=');
      if (zIndex == -1)
        return;

      string zLine = aLine.Replace(" ", "");
      // Only the first two parts are used, so in "R1=2=3" the right side is just 2.
      string[] zWords = zLine.Split('=');
      // A left side that is not an R-parameter gives null, and then nothing is calculated or
      // stored.
      De.Selmerex.Utility.CNC.Parameter.RValue zRValue = this.IsEqualToR(zWords[0]);

      if (zRValue != null)
      {
        this.CreateFormula(zWords[1]);
        zRValue.Value = this.Calculate(aRMemory);

        aRMemory.Set(zRValue, aExternRValues);
      }

      // When zRValue is null no formula was built in this call, so the tokens logged below are the
      // ones left by the previous Set or Get.
      String zResult = String.Empty;

      // Joins the tokens' ToString texts for the log; Debug.WriteLine output only appears in
      // builds where DEBUG is defined.
      for (int i = 0; i < myCalculationFormula.Count; i++)
        zResult += myCalculationFormula[i].ToString();

      if (zRValue == null)
      {
        if (zResult.Length > 0)
          System.Diagnostics.Debug.WriteLine("RECHNEN -> =" + zResult);
        else
          System.Diagnostics.Debug.WriteLine("RECHNEN -> error");
      }
      else
      {
        if (zResult.Length > 0)
          System.Diagnostics.Debug.WriteLine("RECHNEN -> " + zRValue.ToString() + "=" + zResult);
        else
          System.Diagnostics.Debug.WriteLine("RECHNEN -> error");
      }

      // Reads the value back from the memory by number, so the log shows what was actually stored.
      if (zRValue != null)
        System.Diagnostics.Debug.WriteLine("RECHNEN -> Ergebnis " + aRMemory.Get(zRValue.Nummer).Value + " !!!!");
    }

    /// <summary>
    /// Returns the value of an expression without storing anything. Spaces are removed and only the
    /// part before the first '=' is kept, so "R1+5 Y=2" becomes "R1+5Y". GetCharacter stops at the
    /// Y, so the result is R1 plus 5.
    /// </summary>
    public double Get(string aLine, De.Selmerex.Utility.CNC.Parameter.RMemory aRMemory)
    {
      string zLine = aLine.Replace(" ", "");

      int zIndex = zLine.IndexOf('=');
      if (zIndex != -1)
        zLine = zLine.Substring(0, zIndex);

      this.CreateFormula(zLine);

      return this.Calculate(aRMemory);
    }

    /// <summary>
    /// Returns a new RValue carrying the number at the end of aLine when the digits are preceded by
    /// R; otherwise it returns null. The loop walks backwards from the last character down to index
    /// 1, prepending digits, ending at an R once a digit was seen, and returning null on any other
    /// character. For "R12" it collects 2, then 1, and parses 12; the character at index 0 is never
    /// compared.
    /// </summary>
    private De.Selmerex.Utility.CNC.Parameter.RValue IsEqualToR(string aLine)
    {
      if (aLine.Length == 0)
        return null;

      String zNumber = String.Empty;

      for (int i = aLine.Length - 1; i > 0; i--)
      {
        if (char.IsNumber(aLine[i]))
        {
          if (zNumber.Length == 0)
            zNumber += aLine[i].ToString();
          else
            zNumber = zNumber.Insert(0, aLine.Substring(i, 1));
        }
        else
          if (aLine[i] == 'R' && zNumber.Length > 0)
            break;
          else
            return null;
      }

      De.Selmerex.Utility.CNC.Parameter.RValue zRValue = new De.Selmerex.Utility.CNC.Parameter.RValue();
      zRValue.Nummer = int.Parse(zNumber);
      return zRValue;
    }

    /// ----------------------------------------------------
    /// <summary>
    /// Erzeuge aus dem Formell-String die Calculation Liste.
    /// </summary>
    /// ----------------------------------------------------
    private void CreateFormula(string aWord)
    {
      // Previous tokens are dropped so the list describes only aWord.
      myCalculationFormula.Clear();

      char[] zSplit = new char[] { '+', '-', '/', '*' };
      // Splitting on the four operator characters leaves the operand texts; a leading sign
      // produces an empty first word, e.g. "-R3*2" gives "", "R3", "2".
      string[] zWords = aWord.Split(zSplit);

      int zArithmeticSymbol = 0;

      // Operators are read before the loop below rewrites zWords, so GetArithmetics works with the
      // original word lengths.
      List<De.Selmerex.Utility.CNC.Parameter.Arithmetic> zArithmetics = this.GetArithmetics(aWord, zWords);
      Object zObject;
      for (int i = 0; i < zWords.Length; i++)
      {
        // An empty first word means aWord starts with an operator; a leading - or + is moved onto
        // the second word (giving "-R3") so it becomes that operand's sign, and the empty word is
        // skipped.
        if (i == 0 && zWords[i].Length == 0)
        {
          if (zWords.Length > 1)
          {
            switch (aWord[0])
            {
              case '-':
                zWords[1] = zWords[1].Insert(0, "-");
                break;

              case '+':
                zWords[1] = zWords[1].Insert(0, "+");
                break;
            }
          }

          continue;
        }
        // An operator is inserted only after an operand is already in the list, taking operators
        // in text order; for "-R3*2" the list becomes -R3, *, 2.
        if (myCalculationFormula.Count > 0 && zArithmetics.Count > zArithmeticSymbol)
          myCalculationFormula.Add(zArithmetics[zArithmeticSymbol++]);

        // An operand GetCharacter cannot read comes back as null and is left out.
        zObject = this.GetCharacter(zWords[i]);
        if (zObject != null)
          myCalculationFormula.Add(zObject);
      }
    }

    /// <summary>
    /// Lists the operators of aWord in order by reading the character that follows each word except
    /// the last. zSkip is the offset in aWord where the current word starts. For "R1+2*R3" the
    /// words are R1, 2, R3: aWord[2] is '+' and zSkip becomes 3, then aWord[1+3] is '*'. An empty
    /// first word (leading sign) sets zSkip to 1, so that sign is not listed as an operator.
    /// </summary>
    private List<De.Selmerex.Utility.CNC.Parameter.Arithmetic> GetArithmetics(string aWord, String[] aWords)
    {
      List<De.Selmerex.Utility.CNC.Parameter.Arithmetic> zArithmetics = new List<De.Selmerex.Utility.CNC.Parameter.Arithmetic>();

      int zSkip = 0;
      for (int i = 0; i < aWords.Length; i++)
      {
        if (i == 0 && aWords[i].Length == 0)
        {
          zSkip = 1;
          continue;
        }

        // The last word has no operator after it.
        if (aWords.Length > i + 1)
        {
          switch (aWord[aWords[i].Length + zSkip])
          {
            case '-':
              zSkip += aWords[i].Length + 1;
              zArithmetics.Add(new De.Selmerex.Utility.CNC.Parameter.Arithmetic() { Symbol = De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol.Minus });
              break;

            case '+':
              zSkip += aWords[i].Length + 1;
              zArithmetics.Add(new De.Selmerex.Utility.CNC.Parameter.Arithmetic() { Symbol = De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol.Plus });
              break;

            case '/':
              zSkip += aWords[i].Length + 1;
              zArithmetics.Add(new De.Selmerex.Utility.CNC.Parameter.Arithmetic() { Symbol = De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol.Divide });
              break;

            case '*':
              zSkip += aWords[i].Length + 1;
              zArithmetics.Add(new De.Selmerex.Utility.CNC.Parameter.Arithmetic() { Symbol = De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol.Multiply });
              break;
          }
        }
      }

      return zArithmetics;
    }

    /// <summary>
    /// Reads one operand: an optional leading sign, an optional R at index 0 or 1, then digits and
    /// dots. Reading stops at the first other character once something was collected; if nothing
    /// was collected yet, null is returned. With an R the digits become an RValue number and a
    /// leading '-' sets Minus, so "-R3" gives Nummer 3 with Minus. Otherwise the text is parsed as
    /// a double with the invariant culture, so '.' is the decimal separator and "-2.5" gives -2.5.
    /// </summary>
    private object GetCharacter(String aWord)
    {
      bool zMinus = false;
      string zFormel = String.Empty;
      bool zRValue = false;

      for (int i = 0; i < aWord.Length; i++)
      {
        if (i == 0 && aWord[0] == 'R')
        {
          zRValue = true;
          continue;
        }

        // An R after a sign discards the sign already collected in zFormel; a '-' survives only as
        // the Minus flag.
        if (i == 1 && aWord[1] == 'R')
        {
          zRValue = true;
          zFormel = String.Empty;
          if (aWord[0] == '-')
            zMinus = true;

          continue;
        }

        if (aWord[i] == '.' || (i == 0 && (aWord[i] == '-' || aWord[i] == '+')) || char.IsNumber(aWord[i]))
          zFormel += aWord[i].ToString();
        else
        {
          // Trailing text after the operand, such as the Y in "5Y", is ignored.
          if (zFormel.Length > 0)
            break;
          else
            return null;
        }
      }

      if (zRValue)
      {
        De.Selmerex.Utility.CNC.Parameter.RValue zReturn = new De.Selmerex.Utility.CNC.Parameter.RValue();
        zReturn.Nummer = int.Parse(zFormel, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
        zReturn.Minus = zMinus;
        return zReturn;
      }

      De.Selmerex.Utility.CNC.Parameter.Value zArithmeticValue = new De.Selmerex.Utility.CNC.Parameter.Value();
      zArithmeticValue.DValue = double.Parse(zFormel, System.Globalization.CultureInfo.InvariantCulture.NumberFormat);
      return zArithmeticValue;
    }



    /// <summary>
    /// Evaluates the token list against aRMemory. A single token is returned directly, with an
    /// R-parameter read from memory and negated when Minus is set. Otherwise each RValue token gets
    /// its value from memory, and a copy of the list is reduced one operator kind at a time. Each
    /// step applies the first matching operator to its neighbours and replaces all three tokens by
    /// the result. For "2+3*4" the * pass leaves 2+12 and the + pass gives 14. An empty list
    /// returns 0.
    /// </summary>
    private double Calculate(De.Selmerex.Utility.CNC.Parameter.RMemory aRMemory)
    {
      if (myCalculationFormula.Count == 1)
      {
        if (myCalculationFormula[0] is De.Selmerex.Utility.CNC.Parameter.Value)
          return ((De.Selmerex.Utility.CNC.Parameter.Value)myCalculationFormula[0]).DValue;
        else if (myCalculationFormula[0] is De.Selmerex.Utility.CNC.Parameter.RValue)
        {
          double zResult = aRMemory.Get(((De.Selmerex.Utility.CNC.Parameter.RValue)myCalculationFormula[0]).Nummer).Value;
          if (((De.Selmerex.Utility.CNC.Parameter.RValue)myCalculationFormula[0]).Minus)
            zResult = -zResult;

          return zResult;
        }
      }

      for (int i = 0; i < myCalculationFormula.Count; i++)
      {

        if (myCalculationFormula[i] is De.Selmerex.Utility.CNC.Parameter.RValue)
        {
          // Resolving writes into the RValue tokens of myCalculationFormula, with Minus already
          // applied to the stored value.
          De.Selmerex.Utility.CNC.Parameter.RValue zRValue = aRMemory.Get(((De.Selmerex.Utility.CNC.Parameter.RValue)myCalculationFormula[i]).Nummer);

          if (((De.Selmerex.Utility.CNC.Parameter.RValue)myCalculationFormula[i]).Minus)
            ((De.Selmerex.Utility.CNC.Parameter.RValue)myCalculationFormula[i]).Value = -zRValue.Value;
          else
            ((De.Selmerex.Utility.CNC.Parameter.RValue)myCalculationFormula[i]).Value = zRValue.Value;
        }
      }

      // Reducing a copy keeps myCalculationFormula intact for the log in Set.
      List<Object> zCalculationFormula = new List<Object>();

      for (int i = 0; i < myCalculationFormula.Count; i++)
        zCalculationFormula.Add(myCalculationFormula[i]);

      // The pass order *, /, -, + is fixed by this list, not by position: in "8/2*2" the
      // multiplication runs first, giving 8/4 = 2, and "2+3-1" gives 2+2 = 4.
      List<De.Selmerex.Utility.CNC.Parameter.Arithmetic> zArithmetics = new List<De.Selmerex.Utility.CNC.Parameter.Arithmetic>();
      zArithmetics.Add(new De.Selmerex.Utility.CNC.Parameter.Arithmetic() { Symbol = De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol.Multiply });
      zArithmetics.Add(new De.Selmerex.Utility.CNC.Parameter.Arithmetic() { Symbol = De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol.Divide });
      zArithmetics.Add(new De.Selmerex.Utility.CNC.Parameter.Arithmetic() { Symbol = De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol.Minus });
      zArithmetics.Add(new De.Selmerex.Utility.CNC.Parameter.Arithmetic() { Symbol = De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol.Plus });

      double zNumber = 0;

      for (int i = 0; i < zArithmetics.Count; i++)
      {
        int zIndex;

        do
        {
          zIndex = this.IsArithmetic(zArithmetics[i].Symbol, zCalculationFormula);
          if (zIndex != -1)
          {
            zNumber = this.Calculate(zCalculationFormula[zIndex - 1], zArithmetics[i].Symbol, zCalculationFormula[zIndex + 1]);
            // Removing the operator and the right operand leaves the left operand at zIndex - 1,
            // which is then replaced by the partial result.
            zCalculationFormula.RemoveRange(zIndex, 2);
            zCalculationFormula[zIndex - 1] = new De.Selmerex.Utility.CNC.Parameter.Value() { DValue = zNumber };
          }
        }
        while (zIndex != -1);
      }

      // The last computed partial result is the value of the whole expression.
      return zNumber;
    }

    /// <summary>
    /// Returns the index of the first Arithmetic token with aSymbol, or -1 when there is none.
    /// </summary>
    private int IsArithmetic(De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol aSymbol, List<Object> aCalculationFormula)
    {
      for (int i = 0; i < aCalculationFormula.Count; i++)
      {
        if (aCalculationFormula[i] is De.Selmerex.Utility.CNC.Parameter.Arithmetic)
        {
          if (((De.Selmerex.Utility.CNC.Parameter.Arithmetic)aCalculationFormula[i]).Symbol == aSymbol)
            return i;
        }
      }
      return -1;
    }

    /// <summary>
    /// Applies aSymbol to two operands, taking DValue from a Value and the resolved Value from an
    /// RValue; any other object counts as 0. Division follows double arithmetic, so dividing by
    /// zero gives infinity or NaN instead of throwing.
    /// </summary>
    private double Calculate(Object aObject1, De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol aSymbol, Object aObject2)
    {
      double zNumber1 = 0.0;
      if (aObject1 is De.Selmerex.Utility.CNC.Parameter.Value)
        zNumber1 = ((De.Selmerex.Utility.CNC.Parameter.Value)aObject1).DValue;
      if (aObject1 is De.Selmerex.Utility.CNC.Parameter.RValue)
        zNumber1 = ((De.Selmerex.Utility.CNC.Parameter.RValue)aObject1).Value;

      double zNumber2 = 0.0;
      if (aObject2 is De.Selmerex.Utility.CNC.Parameter.Value)
        zNumber2 = ((De.Selmerex.Utility.CNC.Parameter.Value)aObject2).DValue;
      if (aObject2 is De.Selmerex.Utility.CNC.Parameter.RValue)
        zNumber2 = ((De.Selmerex.Utility.CNC.Parameter.RValue)aObject2).Value;

      switch (aSymbol)
      {
        case De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol.Divide:
          return zNumber1 / zNumber2;

        case De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol.Multiply:
          return zNumber1 * zNumber2;

        case De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol.Plus:
          return zNumber1 + zNumber2;

        case De.Selmerex.Utility.CNC.Parameter.Arithmetic.ArithmeticSymbol.Minus:
          return zNumber1 - zNumber2;

        default:
          return 0.0;
      }
    }
    #endregion
  }
}
