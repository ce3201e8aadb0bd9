/*
 * Holds one motion step: target coordinates for six axes, speeds, wait time, output bits, command
 * bits and bookkeeping indices. From builds a step from a global position using the settings'
 * conversion, while GetCopy and IsEqual duplicate and compare steps. The output helpers set or
 * clear bits in Out, with SetOutModule and SetOutSafe treating five spindle flag bits specially.
 * GetTitle and ToString produce matching fixed-width text rows, one header and one line per step,
 * with column edges at the same character offsets.
 */
using System;
using System.Collections.Generic;
using System.Text;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Move
{
    /// <summary>
    /// Krok
    /// </summary>
    public class Step
    {
        /// <summary>
        /// Five single-bit flags inside Out; SetOutModule clears them, and SetOutSafe changes how
        /// it writes bits whenever any of them is set.
        /// </summary>
        private const uint C_Spindle1On = 0x02000000u;
        private const uint C_Spindle2On = 0x04000000u;
        private const uint C_Spindle3On = 0x08000000u;
        private const uint C_Spindle4On = 0x10000000u;
        private const uint C_Spindle5On = 0x20000000u;
        /// <summary>
        /// C_LowOutputsMask selects the lowest five bits of Out and C_HighOutputsMask is its exact
        /// complement, so together they split every bit of the value into two disjoint groups.
        /// </summary>
        private const uint C_LowOutputsMask = 0x0000001Fu;
        private const uint C_HighOutputsMask = 0xFFFFFFE0u;

        /// <summary>
        /// Długość.
        /// </summary>
        public static int Length
        {
            // A constant 92 that does not depend on any property of the step.
            get { return 92; }
        }


        /// <summary>
        /// Pobiera globalną pozycje jako krok.
        /// </summary>
        /// <param name="aGlobPosition">Globalna pozycja.</param>
        /// <param name="aSMCSettings">Ustawienia.</param>
        /// <returns>Krok.</returns>
        public static Step From(GlobPosition aGlobPosition, SMCSettings aSMCSettings)
        {
            // Only the coordinates, Speed, Out and SpindleSpeed are filled in; Down, Wait, Repeat,
            // Index, LineIndex, ID, Commands and Tool keep their default values.
            Step lStep = new Step();
            // Each coordinate comes from the position's GetMM method for that axis using the
            // settings, and is narrowed to float before landing in a double property, so it keeps
            // only single precision.
            lStep.X = (float)aGlobPosition.GetMMX(aSMCSettings);
            lStep.Y = (float)aGlobPosition.GetMMY(aSMCSettings);
            lStep.Z = (float)aGlobPosition.GetMMZ(aSMCSettings);
            lStep.A = (float)aGlobPosition.GetMMA(aSMCSettings);
            lStep.B = (float)aGlobPosition.GetMMB(aSMCSettings);
            lStep.C = (float)aGlobPosition.GetMMC(aSMCSettings);
            // Speed is always the settings' maximum XY speed, never a value taken from the
            // position.
            lStep.Speed = aSMCSettings.MaximumSpeedXY;
            lStep.Out = aGlobPosition.Out;
            lStep.SpindleSpeed = aGlobPosition.SpindleSpeed;

            return lStep;
        }

        /// <summary>
        /// Czy narzędzie znajduje się na dole.
        /// </summary>
        public bool Down { get; set; }
        
        /// <summary>
        /// Pozycja w osi X. [mm]
        /// </summary>
        public double X { get; set; }
        
        /// <summary>
        /// Pozycja w osi Y. [mm]
        /// </summary>
        public double Y { get; set; }
        
        /// <summary>
        /// Pozycja w osi Z. [mm]
        /// </summary>
        public double Z { get; set; }
        
        /// <summary>
        /// Pozycja w osi A. [stopnie]
        /// </summary>
        public double A {get; set;}
        
        /// <summary>
        /// Pozycja w osi B. [stopnie]
        /// </summary>
        public double B {get; set;}
        
        /// <summary>
        /// Pozycja w osi C. [mm]
        /// </summary>
        public double C {get; set;}
        
        /// <summary>
        /// Prędkość ruchu w X i Y.
        /// </summary>
        public double Speed { get; set; }

        /// <summary>
        /// Prędkość obrotu wrzeciona [obr/min] lub [%] dla VFD_RS485.
        /// </summary>
        public double SpindleSpeed { get; set; }

        /// <summary>
        /// Czekanie po zakończeniu ruchu [ms].
        /// </summary>
        public int Wait { get; set; }
        
        /// <summary>
        /// Bity sterujące wyjściami.
        /// </summary>
        public Output Out { get; set; }
        
        /// <summary>
        /// Ile razy jest wykonywane PID.
        /// </summary>
        public int Repeat { get; set; }

        /// <summary>
        /// Globalny indeks PID.
        /// </summary>
        public int Index { get; set; }

        /// <summary>
        /// Globalny indeks wiersza gcode.
        /// </summary>
        public int LineIndex { get; set; }
        
        ///<summary>
        /// ID PID.
        ///</summary>
        public int ID { get; set; }

        ///<summary>
        ///Bity sterujące.
        ///</summary>
        public UInt16 Commands { get; set; }

        /// <summary>
        /// Narzędzie.
        /// </summary>
        public byte Tool {get; set;}

        /// <summary>
        /// Tworzy instancję Step.
        /// </summary>
        public Step() { }

        /// <summary>
        /// Tworzy instancję Step.
        /// </summary>
        /// <param name="aX">Pozycja w osi X. [mm]</param>
        /// <param name="aY">Pozycja w osi Y. [mm]</param>
        /// <param name="aZ">Pozycja w osi Z. [mm]</param>
        /// <param name="aA">Pozycja w osi A. [stopnie]</param>
        public Step(float aX, float aY, float aZ, float aA)
        {
            X = aX;
            Y = aY;
            Z = aZ;
            A = aA;
        }

        /// <summary>
        /// Ustawia wyjście.
        /// </summary>
        /// <param name="aOutput">Numer wyjścia.</param>
        /// <param name="aOn">True ustawia wyjscie na 1.</param>
        public void SetOut(Output aOutput, bool aOn)
        {
            // Setting ORs in every bit of aOutput at once; clearing ANDs with uint.MaxValue XOR
            // aOutput, which is its bitwise complement, so for Out 0b1011 and aOutput 0b0010 the
            // result is 0b1001 and all other bits stay.
            if (aOn)
            {
                Out |= aOutput;
            }
            else
            {
                uint lNOT = uint.MaxValue ^ (uint)aOutput;
                Out = (Output)(((uint)Out) & lNOT);
            }
        }

        /// <summary>
        /// Ustawia wyjścia dla modułu.
        /// </summary>
        /// <param name="aModule"></param>
        public void SetOutModule(Module aModule)
        {
            // Each of the five spindle flags is cleared if present before the switch adds the
            // module's output bit; a module with no case here, such as SMC5DMod0InOut, only gets
            // the flags cleared.
            if (ControlByte.IsOne((uint)Out, C_Spindle1On)) Out = (Output)ControlByte.Reset(C_Spindle1On, (uint)Out);
            if (ControlByte.IsOne((uint)Out, C_Spindle2On)) Out = (Output)ControlByte.Reset(C_Spindle2On, (uint)Out);
            if (ControlByte.IsOne((uint)Out, C_Spindle3On)) Out = (Output)ControlByte.Reset(C_Spindle3On, (uint)Out);
            if (ControlByte.IsOne((uint)Out, C_Spindle4On)) Out = (Output)ControlByte.Reset(C_Spindle4On, (uint)Out);
            if (ControlByte.IsOne((uint)Out, C_Spindle5On)) Out = (Output)ControlByte.Reset(C_Spindle5On, (uint)Out);
            switch (aModule)
            {
                case Module.Mod1InOut:
                    Out |= Output.Mod1;
                    break;
                case Module.Mod2InOut:
                    Out |= Output.Mod2;
                    break;
                case Module.Mod3InOut:
                    Out |= Output.Mod3;
                    break;
                case Module.Mod4InOut:
                    Out |= Output.Mod4;
                    break;
                case Module.Mod5InOut:
                    Out |= Output.Mod5;
                    break;
            }
        }

        /// <summary>
        /// Ustawia wyjście.
        /// </summary>
        /// <param name="aOutput">Numer wyjścia.</param>
        /// <param name="aValue">Wartość.</param>
        public void SetOutSafe(Output aOutput, bool aValue)
        {
            //Ustawia wartość wyjścia.
            uint lOutputValue = (uint)aOutput;
            uint lStepOutValue = (uint)Out;
            // When any spindle flag is set, the low five bits of Out are copied through unchanged,
            // so aOutput can only set or clear bits in the high group.
            if (ControlByte.IsOne(C_Spindle1On, lStepOutValue) ||
                ControlByte.IsOne(C_Spindle2On, lStepOutValue) ||
                ControlByte.IsOne(C_Spindle3On, lStepOutValue) ||
                ControlByte.IsOne(C_Spindle4On, lStepOutValue) ||
                ControlByte.IsOne(C_Spindle5On, lStepOutValue))
            {
                if (aValue)
                {
                    // Example: Out 0x02000001 with aOutput 0x00000003 stays 0x02000001, because
                    // the 0x2 bit lies in the low group and is ignored.
                    Out = (Output)((lStepOutValue & C_LowOutputsMask) |
                        (lOutputValue & C_HighOutputsMask) |
                        (lStepOutValue & C_HighOutputsMask));
                }
                else
                {
                    // Since & binds tighter than |, this is the low bits of Out OR the high bits
                    // of Out with aOutput's bits removed; bits in the low group are never cleared
                    // on this path.
                    Out = (Output)((lStepOutValue & C_LowOutputsMask) |
                        (lStepOutValue & C_HighOutputsMask) & (~lOutputValue));
                }
            }
            else
            {
                // With no spindle flag set, every bit of aOutput is set or cleared directly.
                if (aValue)
                {
                    Out = (Output)(lStepOutValue | lOutputValue);
                }
                else
                {
                    Out = (Output)(lStepOutValue & (~lOutputValue));
                }
            }
        }

        /// <summary>
        /// Czy wyjście ustawione. 
        /// </summary>
        /// <param name="aOutput">Wyjście.</param>
        /// <returns>TRUE jeżeli ustawione.</returns>
        public bool IsOutOn(Output aOutput)
        {
            return ControlByte.IsOne(aOutput, Out);
        }

        /// <summary>
        /// Kopiuje instacnję Step.
        /// </summary>
        /// <returns></returns>
        public Step GetCopy()
        {
            // Copies every property of the step one by one; a property added to the class is not
            // copied unless it is also added here.
            Step lStep = new Step();
            lStep.Down = this.Down;
            lStep.X = this.X;
            lStep.Y = this.Y;
            lStep.Z = this.Z;
            lStep.A = this.A;
            lStep.B = this.B;
            lStep.C = this.C;
            lStep.Wait = this.Wait;
            lStep.Speed = this.Speed;
            lStep.SpindleSpeed = this.SpindleSpeed;
            lStep.Out = this.Out;
            lStep.Repeat = this.Repeat;
            lStep.Index = this.Index;
            lStep.LineIndex = this.LineIndex;
            lStep.ID = this.ID;
            lStep.Commands = this.Commands;
            lStep.Tool = this.Tool;
            return lStep;
        }

        /// <summary>
        /// Czy krok równy.
        /// </summary>
        /// <param name="aStep">Krok.</param>
        /// <param name="aCompareOutputs">Czy porównywać wyjścia.</param>
        /// <returns>Rezultat porównania.</returns>
        public bool IsEqual(Step aStep, bool aCompareOutputs)
        {
            // Uses exact floating-point equality on all six coordinates plus Wait, Commands and
            // SpindleSpeed; Speed, Down, Repeat, Index, LineIndex, ID and Tool are never compared,
            // and a null aStep throws NullReferenceException.
            if (X == aStep.X && Y == aStep.Y && Z == aStep.Z &&
                A == aStep.A && B == aStep.B && C == aStep.C &&
                Wait == aStep.Wait && Commands == aStep.Commands &&
                SpindleSpeed == aStep.SpindleSpeed)
            {
                // Out matters only when aCompareOutputs is true; otherwise two steps differing
                // only in their outputs count as equal.
                if (!aCompareOutputs)
                    return true;
                if (Out == aStep.Out)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Czy krok zawiera wartości dla X Y Z A B C lub Wait.
        /// </summary>
        /// <returns>Rezultata sprawdzenia.</returns>
        public bool IsValue_XYZAB_Wait()
        {
            // Returns false only when all six coordinates, C included, and Wait are exactly zero;
            // Speed, SpindleSpeed, Out and Commands are not considered.
            if (X == 0.0 && Y == 0.0 && Z == 0.0 && A == 0.0 && B == 0.0 && C == 0.0 && Wait == 0)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Tytuł kolumn.
        /// </summary>
        /// <returns>Tytuły kolumn.</returns>
        public string GetTitle()
        {
            // Each column is built by appending a label followed by dashes and then cutting the
            // builder back to the column's right edge, giving 15-character columns up to offset
            // 120 and 20-character columns up to 240; this first entry, 29 characters long, is cut
            // to 15.
            StringBuilder sb = new StringBuilder("X ---------------------------");
            // Remove needs the builder to reach the target edge, so every appended text must be
            // long enough to get there; otherwise the count goes negative and Remove throws
            // ArgumentOutOfRangeException.
            sb.Remove(15, sb.Length - 15);
            sb.Append("Y ------------------------------");
            sb.Remove(30, sb.Length - 30);
            sb.Append("Z ------------------------------");
            sb.Remove(45, sb.Length - 45);
            sb.Append("A ------------------------------");
            sb.Remove(60, sb.Length - 60);
            sb.Append("B ------------------------------");
            sb.Remove(75, sb.Length - 75);
            sb.Append("C --------------------------------------");
            sb.Remove(90, sb.Length - 90);
            sb.Append("Wait ---------------------------");
            sb.Remove(105, sb.Length - 105);
            // The label and its trailing space take 14 of this column's 15 characters, leaving a
            // single dash before the cut.
            sb.Append("Working Speed ------------------");
            sb.Remove(120, sb.Length - 120);
            // From here the columns widen to 20 characters, matching the wider value columns in
            // ToString.
            sb.Append("Spindle Speed ----------------------------------");
            sb.Remove(140, sb.Length - 140);
            sb.Append("Out -------------------------------------------------------------------------------------------------------------------------------------------------------------------");
            sb.Remove(160, sb.Length - 160);
            sb.Append("Down ------------------------------------");
            sb.Remove(180, sb.Length - 180);
            sb.Append("Commands --------------------------------");
            sb.Remove(200, sb.Length - 200);
            sb.Append("ID --------------------------------------");
            sb.Remove(220, sb.Length - 220);
            sb.Append("T --------------------------------------");
            sb.Remove(240, sb.Length - 240);
            return sb.ToString();
        }

        /// <summary>
        /// Kroki.
        /// </summary>
        /// <returns>Kroki.</returns>
        public override string ToString()
        {
            // Uses the same edges as GetTitle so headers and values line up; each value is padded
            // with spaces and then truncated at its edge, for example X = 12.5 gives "12.5" plus
            // 21 spaces, 25 characters, cut to 15, while a value whose text exceeds its column is
            // silently shortened.
            StringBuilder sb = new StringBuilder(System.Math.Round(X, 9).ToString() + "                     "); //21
            sb.Remove(15, sb.Length - 15); //15
            // Coordinates are rounded to nine decimals and Speed to three before formatting, and
            // double.ToString follows the current culture, so the decimal separator can differ
            // between machines.
            sb.Append(System.Math.Round(Y, 9).ToString() + "                              "); //30
            sb.Remove(30, sb.Length - 30); //15
            sb.Append(System.Math.Round(Z, 9).ToString() + "                              "); //45
            sb.Remove(45, sb.Length - 45); //15
            sb.Append(System.Math.Round(A, 9).ToString() + "                              "); //60
            sb.Remove(60, sb.Length - 60); //15
            sb.Append(System.Math.Round(B, 9).ToString() + "                              "); //75
            sb.Remove(75, sb.Length - 75); //15
            sb.Append(System.Math.Round(C, 9).ToString() + "                                              "); //90
            sb.Remove(90, sb.Length - 90); //15
            sb.Append(Wait.ToString() + "                                          "); //105
            sb.Remove(105, sb.Length - 105); //15
            sb.Append(System.Math.Round(Speed, 3).ToString() + "                                         "); //120
            sb.Remove(120, sb.Length - 120); //15
            sb.Append(SpindleSpeed.ToString() + "                                  "); //140
            sb.Remove(140, sb.Length - 140); //20
            // Out is written through the enum's own ToString text and cut to its 20-character
            // column ending at offset 160, so a long name or combination text is shortened.
            sb.Append(Out.ToString() + "                                                                                                                                                                     "); //160
            sb.Remove(160, sb.Length - 160); //20
            sb.Append(Down.ToString() + "                                          "); //180
            sb.Remove(180, sb.Length - 180); //20
            sb.Append(Commands.ToString() + "                                                    "); //200
            sb.Remove(200, sb.Length - 200); //20
            sb.Append(ID.ToString() + "                                                          "); //220
            sb.Remove(220, sb.Length - 220); //20
            sb.Append(Tool.ToString() + "                                                          "); //240
            sb.Remove(240, sb.Length - 240); //20
            return sb.ToString();
        }
    }
}
