/*
 * Decides line by line whether a program line is kept, following $IF, $ELSEIF, $ELSE and $ENDIF
 * markers. Check is called for each line in order and keeps two pieces of state across calls:
 * whether a block is open and whether lines are currently being added. Conditions are evaluated by
 * IsTrue, which turns each operand into a number through R against the given R memory. Blocks do
 * not nest: while one is open, a further $IF is not recognised.
 */
using System;
using De.Selmerex.Utility.CNC.Parameter;

namespace De.Selmerex.Din66025
{
    public class IfElse
    {
        enum Status
        {
            NoIf,
            If
        }

        /// <summary>
        /// True outside any block and inside a branch that is being taken.
        /// </summary>
        private bool myAddLines = true;
        private Status myStatus = Status.NoIf;

        /// <summary>
        /// Returns true if aLine is to be kept. Marker lines themselves always return false.
        /// </summary>
        public bool Check(string aLine, RMemory aRMemory)
        {
            if (myStatus == Status.NoIf)
            {
                int aStart = aLine.IndexOf("$IF");
                if (aStart != -1)
                {
                    myStatus = Status.If;
                    // The condition is all the text after $IF on this line.
                    myAddLines = IsTrue(aLine.Substring(aStart + "$IF".Length), aRMemory);
                    if (myAddLines == true)
                    {
                        return false;
                    }
                }
            }
            else
            {
                // The markers are checked in this order because "$ELSE" is also found inside
                // "$ELSEIF". Testing $ELSEIF first keeps it from being taken as $ELSE.
                int aStart = aLine.IndexOf("$ENDIF");
                if (aStart != -1)
                {
                    myStatus = Status.NoIf;
                    myAddLines = true;
                    return false;
                }
                aStart = aLine.IndexOf("$ELSEIF");
                if (aStart != -1)
                {
                    // If the previous branch was being added, this $ELSEIF only switches adding
                    // off; its own condition is not evaluated.
                    if (myAddLines == true)
                    {
                        myAddLines = false;
                        return false;
                    }
                    myStatus = Status.If;
                    myAddLines = IsTrue(aLine.Substring(aStart + "$ELSEIF".Length), aRMemory);
                    return false;
                }
                aStart = aLine.IndexOf("$ELSE");
                if (aStart != -1)
                {
                    // $ELSE inverts the state: a taken branch stops, and a branch not taken
                    // starts.
                    myAddLines = !myAddLines;
                    return false;
                }
            }
            return myAddLines;
        }

        /// <summary>
        /// Tries the operators in a fixed order and returns the result of the first one whose split
        /// gives the expected number of parts. If none fits, the result is false.
        /// </summary>
        private bool IsTrue(string aLine, RMemory aRMemory)
        {
            int aStart = aLine.IndexOf("==");
            if (aStart != -1)
            {
                // Splitting on '=' gives three parts for "==": "R1==5" becomes "R1", "", "5", so
                // parts 0 and 2 are compared.
                String[] aStrings = aLine.Split('=');
                if (aStrings.Length == 3)
                {
                    int aZahl = 2;
                    while (aZahl < aStrings.Length)
                    {
                        R aR = new R();
                        double aD1 = aR.Get(aStrings[0], aRMemory);
                        double aD2 = aR.Get(aStrings[aZahl], aRMemory);
                        if (aD1 == aD2)
                        {
                            return true;
                        }
                        aZahl++;
                    }
                    return false;

                }
            }
            aStart = aLine.IndexOf("!=");
            if (aStart != -1)
            {
                // Splitting on '=' leaves the '!' on the left part: "a!=b" gives "a!" and "b", and
                // both are passed to R.Get as they are.
                String[] aStrings = aLine.Split('=');
                if (aStrings.Length == 2)
                {
                    int aZahl = 1;
                    while (aZahl < aStrings.Length)
                    {
                        R aR = new R();
                        double aD1 = aR.Get(aStrings[0], aRMemory);
                        double aD2 = aR.Get(aStrings[aZahl], aRMemory);
                        if (aD1 != aD2)
                        {
                            return true;
                        }
                        aZahl++;
                    }
                    return false;
                }
            }
            aStart = aLine.IndexOf(">=");
            if (aStart != -1)
            {
                String[] aStrings = aLine.Split('=');
                if (aStrings.Length == 2)
                {
                    int aZahl = 1;
                    while (aZahl < aStrings.Length)
                    {
                        R aR = new R();
                        double aD1 = aR.Get(aStrings[0], aRMemory);
                        double aD2 = aR.Get(aStrings[aZahl], aRMemory);
                        if (aD1 >= aD2)
                        {
                            return true;
                        }
                        aZahl++;
                    }
                    return false;
                }
            }
            // The two-character forms are tested before "<" and ">" because those single
            // characters are also found inside "<=" and ">=".
            aStart = aLine.IndexOf("<=");
            if (aStart != -1)
            {
                String[] aStrings = aLine.Split('=');
                if (aStrings.Length == 2)
                {
                    int aZahl = 1;
                    while (aZahl < aStrings.Length)
                    {
                        R aR = new R();
                        double aD1 = aR.Get(aStrings[0], aRMemory);
                        double aD2 = aR.Get(aStrings[aZahl], aRMemory);
                        if (aD1 <= aD2)
                        {
                            return true;
                        }
                        aZahl++;
                    }
                    return false;
                }
            }
            aStart = aLine.IndexOf("<");
            if (aStart != -1)
            {
                String[] aStrings = aLine.Split('<');
                if (aStrings.Length == 2)
                {
                    int aZahl = 1;
                    while (aZahl < aStrings.Length)
                    {
                        R aR = new R();
                        double aD1 = aR.Get(aStrings[0], aRMemory);
                        double aD2 = aR.Get(aStrings[aZahl], aRMemory);
                        if (aD1 < aD2)
                        {
                            return true;
                        }
                        aZahl++;
                    }
                    return false;
                }
            }
            aStart = aLine.IndexOf(">");
            if (aStart != -1)
            {
                String[] aStrings = aLine.Split('>');
                if (aStrings.Length == 2)
                {
                    int aZahl = 1;
                    while (aZahl < aStrings.Length)
                    {
                        R aR = new R();
                        double aD1 = aR.Get(aStrings[0], aRMemory);
                        double aD2 = aR.Get(aStrings[aZahl], aRMemory);
                        if (aD1 > aD2)
                        {
                            return true;
                        }
                        aZahl++;
                    }
                    return false;
                }
            }
            // Reached when no operator is found or no split gives the expected count.
            return false;
        }
    }
}
