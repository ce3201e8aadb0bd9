/*
 * Turns the inversion flags held in an SMCSettings object into 16-bit words, and reads or edits
 * single bits of those words. GetCon2 builds one word from the axis direction flags, TACT, motor
 * current and the four Con2 relay outputs, while GetCon3 and GetCon4 return the INIT words as
 * stored. The query methods test one output's bit in INIT, in OutputsInvert, or in a pair of
 * module masks the caller passes in. The setters change that bit in OutputsInvert or in one of
 * five modules' Con3/Con4 pairs. One pin-to-bit layout is used throughout: Con2 pins sit at bits
 * 11, 12, 14 and 15 with motor current at 13, Con3 pins 5–14 at bits 0–9, and Con4 pins 15–24 at
 * bits 0–9.
 */
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.SMC5D.Settings;

namespace De.Selmerex.SMC5D.Core
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of settings objects. Each call works
    /// only on the SMCSettings or mask values passed to it.
    /// </summary>
    public class OutputDirection
    {
        /// <summary>
        /// Builds the word by adding one distinct power of two per flag. Bits 0–4 are the X, Y, Z,
        /// A, B drive direction inverts and bits 5–9 the same axes' reference drive inverts. Bit 10
        /// is TACT and bit 13 motor current, while bits 11, 12, 14 and 15 come from GetRelCon2 for
        /// Con2 relays 1–4. No two terms share a bit, so the additions act like a bitwise OR. With
        /// all sixteen bits the sum is 65535, which still fits the ushort.
        /// </summary>
        public ushort GetCon2(SMCSettings aSettings)
        {
            // Starts at zero. If every flag is false and ControlByte.IsOne reports all four relay
            // bits of OutputsOfCon2 as one, the word stays 0.
            ushort result = 0;

            // Aktor 1: Achse X
            if (aSettings.AxisX.DriveDirectionInvert) result += 1;
            // Aktor 2: Achse Y
            if (aSettings.AxisY.DriveDirectionInvert) result += 2;
            // Aktor 3: Achse Z
            if (aSettings.AxisZ.DriveDirectionInvert) result += 4;
            // Aktor 4: Achse A
            if (aSettings.AxisA.DriveDirectionInvert) result += 8;
            // Aktor 5: Achse B
            if (aSettings.AxisB.DriveDirectionInvert) result += 16;

            // Bezugsfahrt 1: Achse X
            if (aSettings.AxisX.ReferenceDriveDirectionInvert) result += 32;
            // Bezugsfahrt 2: Achse Y
            if (aSettings.AxisY.ReferenceDriveDirectionInvert) result += 64;
            // Bezugsfahrt 3: Achse Z
            if (aSettings.AxisZ.ReferenceDriveDirectionInvert) result += 128;
            // Bezugsfahrt 4: Achse A
            if (aSettings.AxisA.ReferenceDriveDirectionInvert) result += 256;
            // Bezugsfahrt 5: Achse B
            if (aSettings.AxisB.ReferenceDriveDirectionInvert) result += 512;
            // TACT
            if (aSettings.Tact.Invert) result += 1024;

            // Output Relais Con2 1
            result += GetRelCon2(Output.Con2Pin1, aSettings.OutputsInvert.OutputsOfCon2);
            // Output Relais Con2 2
            result += GetRelCon2(Output.Con2Pin2, aSettings.OutputsInvert.OutputsOfCon2);
            // Output Relais Con2 3
            result += GetRelCon2(Output.Con2Pin3, aSettings.OutputsInvert.OutputsOfCon2);
            // Output Relais Con2 4
            result += GetRelCon2(Output.Con2Pin4, aSettings.OutputsInvert.OutputsOfCon2);

            // Motorstrom
            if (aSettings.MotorCurrent.Invert) result += 8192;

            // Example: X drive invert and Y reference invert are set, TACT and motor current are
            // not, and OutputsOfCon2 = 0 so no relay bit is reported as one. That gives 1 + 64 +
            // 2048 + 4096 + 16384 + 32768 = 55361.
            return result;
        }

        /// <summary>
        /// Returns the GetCon2 bit for one Con2 relay pin, or 0. The bit is returned only when
        /// ControlByte.IsOne does not report that same bit as one in aCON2, so the sense is
        /// reversed relative to OutputsInvert.OutputsOfCon2. Marking a pin inverted in the settings
        /// therefore removes its bit from GetCon2's word, and clearing the mark puts it back.
        /// </summary>
        private ushort GetRelCon2(Basics.Output aOutput, uint aCON2)
        {
            // Remains 0 for a pin whose bit is already one in aCON2 and for any output not in the
            // relay list.
            ushort result = 0;
            // Only the four relay pins are mapped. Con2Pin8MotorCurrent reaches the default
            // branch, and GetCon2 supplies bit 13 separately from MotorCurrent.Invert.
            switch (aOutput)
            {
                // Pins 1 and 2 use bits 11 and 12 (2048, 4096). Pins 3 and 4 skip bit 13 and use
                // bits 14 and 15.
                case Output.Con2Pin1:
                    // Example: aCON2 = 2048 marks pin 1 as inverted in the settings. The test is
                    // then false, control falls to the break and the final return, and pin 1 adds
                    // nothing to the word.
                    if (!ControlByte.IsOne((uint)2048, aCON2)) return 2048;
                    break;
                case Output.Con2Pin2:
                    // Same test for pin 2 on 4096. A value of aCON2 with only bit 11 set still
                    // lets this pin return 4096.
                    if (!ControlByte.IsOne((uint)4096, aCON2)) return 4096;
                    break;
                case Output.Con2Pin3:
                    // Uses bit 14, not 13, because the motor current flag occupies the slot
                    // between pin 2 and pin 3.
                    if (!ControlByte.IsOne((uint)16384, aCON2)) return 16384;
                    break;
                case Output.Con2Pin4:
                    // The top bit of the 16-bit word (32768), which is why the word needs unsigned
                    // 16-bit storage.
                    if (!ControlByte.IsOne((uint)32768, aCON2)) return 32768;
                    break;

                // Any other output, including every Con3 and Con4 pin, contributes nothing.
                default:
                    return result;
            }
            // Reached through each break, meaning the pin's bit was already one in aCON2. The
            // untouched 0 is returned.
            return result;
        }

        /// <summary>
        /// Hands back the INIT Con3 word unchanged. Unlike GetCon2 it does not consult
        /// OutputsInvert, so edits made to Con3 pins through SetOutputsInvertToSettings do not
        /// appear in this value.
        /// </summary>
        public ushort GetCon3(SMCSettings aSettings)
        {
            // Returned as is, with no masking: any bit above bit 9 in CON3_OUTPUTS is passed along
            // too.
            return aSettings.INIT.CON3_OUTPUTS;
        }

        /// <summary>
        /// Same as GetCon3 for the Con4 word. Settings edits to Con4 pins are likewise not
        /// reflected here.
        /// </summary>
        public ushort GetCon4(SMCSettings aSettings)
        {
            return aSettings.INIT.CON4_OUTPUTS;
        }

        /// <summary>
        /// Reports whether one output's bit is one in the INIT words. Con2 outputs test
        /// CON2_OUTPUTS at bits 11–15, Con3 pins 5–14 test CON3_OUTPUTS bits 0–9, and Con4 pins
        /// 15–24 test CON4_OUTPUTS bits 0–9. The masks match those used by
        /// IsOutputInvertInSettings, so the two answers for one output can be compared directly.
        /// </summary>
        public bool IsOutputInvertInInit(Basics.Output aOutput, SMCSettings aSettings)
        {
            // Each case picks both the mask and which INIT word to test. The same mask value, such
            // as 1, means different pins depending on the word.
            switch (aOutput)
            {
                // Con2 relay pins 1 and 2 use bits 11 and 12, as in GetRelCon2.
                case Output.Con2Pin1:
                    return ControlByte.IsOne((ushort)2048, aSettings.INIT.CON2_OUTPUTS);
                case Output.Con2Pin2:
                    return ControlByte.IsOne((ushort)4096, aSettings.INIT.CON2_OUTPUTS);
                // Motor current is bit 13 of CON2_OUTPUTS here, the same position GetCon2 fills
                // from MotorCurrent.Invert.
                case Output.Con2Pin8MotorCurrent:
                    return ControlByte.IsOne((ushort)8192, aSettings.INIT.CON2_OUTPUTS);
                // Pins 3 and 4 resume at bits 14 and 15, above the motor current bit.
                case Output.Con2Pin3:
                    return ControlByte.IsOne((ushort)16384, aSettings.INIT.CON2_OUTPUTS);
                case Output.Con2Pin4:
                    return ControlByte.IsOne((ushort)32768, aSettings.INIT.CON2_OUTPUTS);

                // Con3 pin n maps to bit n−5. For example, Con3Pin9 tests 16, which is bit 4.
                case Output.Con3Pin5:
                    return ControlByte.IsOne((ushort)1, aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin6:
                    return ControlByte.IsOne((ushort)2, aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin7:
                    return ControlByte.IsOne((ushort)4, aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin8:
                    return ControlByte.IsOne((ushort)8, aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin9:
                    return ControlByte.IsOne((ushort)16, aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin10:
                    return ControlByte.IsOne((ushort)32, aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin11:
                    return ControlByte.IsOne((ushort)64, aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin12:
                    return ControlByte.IsOne((ushort)128, aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin13:
                    return ControlByte.IsOne((ushort)256, aSettings.INIT.CON3_OUTPUTS);
                case Output.Con3Pin14:
                    return ControlByte.IsOne((ushort)512, aSettings.INIT.CON3_OUTPUTS);

                // Con4 pin n maps to bit n−15. For example, Con4Pin20 tests 32, which is bit 5.
                // The Con4 word reuses the low ten bits instead of continuing after Con3.
                case Output.Con4Pin15:
                    return ControlByte.IsOne((ushort)1, aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin16:
                    return ControlByte.IsOne((ushort)2, aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin17:
                    return ControlByte.IsOne((ushort)4, aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin18:
                    return ControlByte.IsOne((ushort)8, aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin19:
                    return ControlByte.IsOne((ushort)16, aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin20:
                    return ControlByte.IsOne((ushort)32, aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin21:
                    return ControlByte.IsOne((ushort)64, aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin22:
                    return ControlByte.IsOne((ushort)128, aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin23:
                    return ControlByte.IsOne((ushort)256, aSettings.INIT.CON4_OUTPUTS);
                case Output.Con4Pin24:
                    return ControlByte.IsOne((ushort)512, aSettings.INIT.CON4_OUTPUTS);

                // An output without a listed bit reads as not inverted, and no error is raised.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Same switch as IsOutputInvertInInit, but tested against the OutputsInvert words that the
        /// setters write. Comparing the two results for one output shows whether the settings
        /// differ from INIT for that pin.
        /// </summary>
        public bool IsOutputInvertInSettings(Basics.Output aOutput, SMCSettings aSettings)
        {
            switch (aOutput)
            {
                // Returns the raw settings bit. For the four relay pins, GetCon2 emits the
                // opposite of this value.
                case Output.Con2Pin1:
                    return ControlByte.IsOne((ushort)2048, aSettings.OutputsInvert.OutputsOfCon2);
                case Output.Con2Pin2:
                    return ControlByte.IsOne((ushort)4096, aSettings.OutputsInvert.OutputsOfCon2);
                // Bit 13 here is only the OutputsOfCon2 flag. GetCon2 takes its motor current bit
                // from MotorCurrent.Invert, so the two can disagree.
                case Output.Con2Pin8MotorCurrent:
                    return ControlByte.IsOne((ushort)8192, aSettings.OutputsInvert.OutputsOfCon2);
                case Output.Con2Pin3:
                    return ControlByte.IsOne((ushort)16384, aSettings.OutputsInvert.OutputsOfCon2);
                case Output.Con2Pin4:
                    return ControlByte.IsOne((ushort)32768, aSettings.OutputsInvert.OutputsOfCon2);

                // Con3 and Con4 outputs read the separate OutputsOfCon3 and OutputsOfCon4 words,
                // each using bits 0–9.
                case Output.Con3Pin5:
                    return ControlByte.IsOne((ushort)1, aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin6:
                    return ControlByte.IsOne((ushort)2, aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin7:
                    return ControlByte.IsOne((ushort)4, aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin8:
                    return ControlByte.IsOne((ushort)8, aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin9:
                    return ControlByte.IsOne((ushort)16, aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin10:
                    return ControlByte.IsOne((ushort)32, aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin11:
                    return ControlByte.IsOne((ushort)64, aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin12:
                    return ControlByte.IsOne((ushort)128, aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin13:
                    return ControlByte.IsOne((ushort)256, aSettings.OutputsInvert.OutputsOfCon3);
                case Output.Con3Pin14:
                    return ControlByte.IsOne((ushort)512, aSettings.OutputsInvert.OutputsOfCon3);

                // Con4 pin 15 starts again at mask 1, on the Con4 word.
                case Output.Con4Pin15:
                    return ControlByte.IsOne((ushort)1, aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin16:
                    return ControlByte.IsOne((ushort)2, aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin17:
                    return ControlByte.IsOne((ushort)4, aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin18:
                    return ControlByte.IsOne((ushort)8, aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin19:
                    return ControlByte.IsOne((ushort)16, aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin20:
                    return ControlByte.IsOne((ushort)32, aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin21:
                    return ControlByte.IsOne((ushort)64, aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin22:
                    return ControlByte.IsOne((ushort)128, aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin23:
                    return ControlByte.IsOne((ushort)256, aSettings.OutputsInvert.OutputsOfCon4);
                case Output.Con4Pin24:
                    return ControlByte.IsOne((ushort)512, aSettings.OutputsInvert.OutputsOfCon4);

                // Unlisted outputs report false.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Module variant: the caller passes one module's Con3 and Con4 masks, for example the
        /// OutputsOfMod1Con3/Con4 pair, so one method serves all five modules. Only Con3 and Con4
        /// pins are mapped, so any Con2 output, including motor current, returns false.
        /// </summary>
        public bool IsOutputModInvertInSettings(Basics.Output aOutput, ushort aOutputsOfModCon3, ushort aOutputsOfModCon4)
        {
            // Uses the same Con3 n−5 and Con4 n−15 layouts as the base words. A mask read from a
            // module pair can therefore be checked with the same pin enumeration.
            switch (aOutput)
            {
                // Example: aOutputsOfModCon3 = 6 makes Con3Pin6 (mask 2) and Con3Pin7 (mask 4)
                // report true, and Con3Pin5 report false.
                case Output.Con3Pin5:
                    return ControlByte.IsOne((ushort)1, aOutputsOfModCon3);
                case Output.Con3Pin6:
                    return ControlByte.IsOne((ushort)2, aOutputsOfModCon3);
                case Output.Con3Pin7:
                    return ControlByte.IsOne((ushort)4, aOutputsOfModCon3);
                case Output.Con3Pin8:
                    return ControlByte.IsOne((ushort)8, aOutputsOfModCon3);
                case Output.Con3Pin9:
                    return ControlByte.IsOne((ushort)16, aOutputsOfModCon3);
                case Output.Con3Pin10:
                    return ControlByte.IsOne((ushort)32, aOutputsOfModCon3);
                case Output.Con3Pin11:
                    return ControlByte.IsOne((ushort)64, aOutputsOfModCon3);
                case Output.Con3Pin12:
                    return ControlByte.IsOne((ushort)128, aOutputsOfModCon3);
                case Output.Con3Pin13:
                    return ControlByte.IsOne((ushort)256, aOutputsOfModCon3);
                case Output.Con3Pin14:
                    return ControlByte.IsOne((ushort)512, aOutputsOfModCon3);

                // Con4 pins are tested against the second mask argument. Con4Pin15 checks bit 0 of
                // aOutputsOfModCon4.
                case Output.Con4Pin15:
                    return ControlByte.IsOne((ushort)1, aOutputsOfModCon4);
                case Output.Con4Pin16:
                    return ControlByte.IsOne((ushort)2, aOutputsOfModCon4);
                case Output.Con4Pin17:
                    return ControlByte.IsOne((ushort)4, aOutputsOfModCon4);
                case Output.Con4Pin18:
                    return ControlByte.IsOne((ushort)8, aOutputsOfModCon4);
                case Output.Con4Pin19:
                    return ControlByte.IsOne((ushort)16, aOutputsOfModCon4);
                case Output.Con4Pin20:
                    return ControlByte.IsOne((ushort)32, aOutputsOfModCon4);
                case Output.Con4Pin21:
                    return ControlByte.IsOne((ushort)64, aOutputsOfModCon4);
                case Output.Con4Pin22:
                    return ControlByte.IsOne((ushort)128, aOutputsOfModCon4);
                case Output.Con4Pin23:
                    return ControlByte.IsOne((ushort)256, aOutputsOfModCon4);
                case Output.Con4Pin24:
                    return ControlByte.IsOne((ushort)512, aOutputsOfModCon4);

                // Unmapped outputs report false, regardless of the mask values passed.
                default:
                    return false;
            }
        }

        /// <summary>
        /// Writes one output's invert flag into aSettings.OutputsInvert in place, changing only
        /// that output's bit. Setting ORs the mask in; clearing hands the mask to ControlByte.Reset
        /// and stores its return. There is no default branch, so an unlisted output leaves the
        /// settings untouched.
        /// </summary>
        public void SetOutputsInvertToSettings(Basics.Output aOutput, bool aInvert, SMCSettings aSettings)
        {
            // Each case chooses the target word (OutputsOfCon2, OutputsOfCon3 or OutputsOfCon4)
            // and the mask in one step. The mask values mirror IsOutputInvertInSettings, so a
            // value written here reads back through that method.
            switch (aOutput)
            {
                // Example: OutputsOfCon2 = 4096 and aInvert true gives 4096 | 2048 = 6144.
                // IsOutputInvertInSettings(Con2Pin1) then tests bit 11, and GetCon2 stops adding
                // 2048 for this pin.
                case Output.Con2Pin1:
                    if (aInvert)
                    {
                        // ORing a bit that is already set changes nothing, so repeating the call
                        // with true leaves the word as it was.
                        aSettings.OutputsInvert.OutputsOfCon2 |= 2048;
                    }
                    else
                    {
                        // The return value of ControlByte.Reset is assigned back; without the
                        // assignment the field would not change.
                        aSettings.OutputsInvert.OutputsOfCon2 = ControlByte.Reset((ushort)2048, aSettings.OutputsInvert.OutputsOfCon2);
                    }
                    break;
                case Output.Con2Pin2:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon2 |= 4096;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon2 = ControlByte.Reset((ushort)4096, aSettings.OutputsInvert.OutputsOfCon2);
                    }
                    break;
                // Changing bit 13 here affects only IsOutputInvertInSettings. GetCon2 reads motor
                // current from MotorCurrent.Invert, not from this word.
                case Output.Con2Pin8MotorCurrent:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon2 |= 8192;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon2 = ControlByte.Reset((ushort)8192, aSettings.OutputsInvert.OutputsOfCon2);
                    }
                    break;
                case Output.Con2Pin3:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon2 |= 16384;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon2 = ControlByte.Reset((ushort)16384, aSettings.OutputsInvert.OutputsOfCon2);
                    }
                    break;
                case Output.Con2Pin4:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon2 |= 32768;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon2 = ControlByte.Reset((ushort)32768, aSettings.OutputsInvert.OutputsOfCon2);
                    }
                    break;

                // Con3 pins write bits 0–9 of OutputsOfCon3, using the n−5 mapping of the query
                // methods.
                case Output.Con3Pin5:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 |= 1;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((ushort)1, aSettings.OutputsInvert.OutputsOfCon3);
                    }
                    break;
                case Output.Con3Pin6:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 |= 2;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((ushort)2, aSettings.OutputsInvert.OutputsOfCon3);
                    }
                    break;
                case Output.Con3Pin7:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 |= 4;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((ushort)4, aSettings.OutputsInvert.OutputsOfCon3);
                    }
                    break;
                case Output.Con3Pin8:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 |= 8;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((ushort)8, aSettings.OutputsInvert.OutputsOfCon3);
                    }
                    break;
                case Output.Con3Pin9:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 |= 16;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((ushort)16, aSettings.OutputsInvert.OutputsOfCon3);
                    }
                    break;
                case Output.Con3Pin10:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 |= 32;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((ushort)32, aSettings.OutputsInvert.OutputsOfCon3);
                    }
                    break;
                case Output.Con3Pin11:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 |= 64;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((ushort)64, aSettings.OutputsInvert.OutputsOfCon3);
                    }
                    break;
                case Output.Con3Pin12:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 |= 128;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((ushort)128, aSettings.OutputsInvert.OutputsOfCon3);
                    }
                    break;
                case Output.Con3Pin13:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 |= 256;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((ushort)256, aSettings.OutputsInvert.OutputsOfCon3);
                    }
                    break;
                case Output.Con3Pin14:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 |= 512;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon3 = ControlByte.Reset((ushort)512, aSettings.OutputsInvert.OutputsOfCon3);
                    }
                    break;

                // Con4 pins write OutputsOfCon4 with the same low ten-bit layout, n−15.
                case Output.Con4Pin15:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 |= 1;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((ushort)1, aSettings.OutputsInvert.OutputsOfCon4);
                    }
                    break;
                case Output.Con4Pin16:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 |= 2;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((ushort)2, aSettings.OutputsInvert.OutputsOfCon4);
                    }
                    break;
                case Output.Con4Pin17:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 |= 4;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((ushort)4, aSettings.OutputsInvert.OutputsOfCon4);
                    }
                    break;
                case Output.Con4Pin18:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 |= 8;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((ushort)8, aSettings.OutputsInvert.OutputsOfCon4);
                    }
                    break;
                case Output.Con4Pin19:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 |= 16;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((ushort)16, aSettings.OutputsInvert.OutputsOfCon4);
                    }
                    break;
                case Output.Con4Pin20:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 |= 32;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((ushort)32, aSettings.OutputsInvert.OutputsOfCon4);
                    }
                    break;
                case Output.Con4Pin21:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 |= 64;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((ushort)64, aSettings.OutputsInvert.OutputsOfCon4);
                    }
                    break;
                case Output.Con4Pin22:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 |= 128;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((ushort)128, aSettings.OutputsInvert.OutputsOfCon4);
                    }
                    break;
                case Output.Con4Pin23:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 |= 256;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((ushort)256, aSettings.OutputsInvert.OutputsOfCon4);
                    }
                    break;
                case Output.Con4Pin24:
                    if (aInvert)
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 |= 512;
                    }
                    else
                    {
                        aSettings.OutputsInvert.OutputsOfCon4 = ControlByte.Reset((ushort)512, aSettings.OutputsInvert.OutputsOfCon4);
                    }
                    break;
            }
        }

        /// <summary>
        /// Carries the pair of masks out of SetModOutputsInvertToSettings. That helper receives its
        /// ushort arguments by value, so edits to the parameters are invisible to the caller and
        /// must be returned through this struct.
        /// </summary>
        private struct OutputsOfMod34
        {
            /// <summary>
            /// Updated Con3 mask of the module.
            /// </summary>
            public ushort Mod3;
            /// <summary>
            /// Updated Con4 mask of the module.
            /// </summary>
            public ushort Mod4;
        };
        /// <summary>
        /// Shared edit step for the five module setters: changes one bit in one of two copied masks
        /// and returns both. On any call, at most one of Mod3 and Mod4 can differ from its input;
        /// the other passes through unchanged.
        /// </summary>
        private OutputsOfMod34 SetModOutputsInvertToSettings(Basics.Output aOutput, ushort aOutputsOfMod3, ushort aOutputsOfMod4, bool aInvert)
        {
            // Starts as zeros, but both fields are overwritten before the return, so those zeros
            // never reach the caller.
            OutputsOfMod34 result = new OutputsOfMod34();
            
            // No default branch: a Con2 output or any unlisted one falls through, and both masks
            // come back exactly as given.
            switch (aOutput)
            {
                // Edits only the local copy aOutputsOfMod3; the caller's field is unchanged until
                // the module setter assigns result.Mod3.
                case Output.Con3Pin5:
                    if (aInvert)
                    {
                        aOutputsOfMod3 |= 1;
                    }
                    else
                    {
                        aOutputsOfMod3 = ControlByte.Reset((ushort)1, aOutputsOfMod3);
                    }
                    break;
                // Example: aOutputsOfMod3 = 5 (bits 0 and 2) and aInvert true give 5 | 2 = 7,
                // while aOutputsOfMod4 is returned untouched.
                case Output.Con3Pin6:
                    if (aInvert)
                    {
                        aOutputsOfMod3 |= 2;
                    }
                    else
                    {
                        aOutputsOfMod3 = ControlByte.Reset((ushort)2, aOutputsOfMod3);
                    }
                    break;
                case Output.Con3Pin7:
                    if (aInvert)
                    {
                        aOutputsOfMod3 |= 4;
                    }
                    else
                    {
                        aOutputsOfMod3 = ControlByte.Reset((ushort)4, aOutputsOfMod3);
                    }
                    break;
                case Output.Con3Pin8:
                    if (aInvert)
                    {
                        aOutputsOfMod3 |= 8;
                    }
                    else
                    {
                        aOutputsOfMod3 = ControlByte.Reset((ushort)8, aOutputsOfMod3);
                    }
                    break;
                case Output.Con3Pin9:
                    if (aInvert)
                    {
                        aOutputsOfMod3 |= 16;
                    }
                    else
                    {
                        aOutputsOfMod3 = ControlByte.Reset((ushort)16, aOutputsOfMod3);
                    }
                    break;
                case Output.Con3Pin10:
                    if (aInvert)
                    {
                        aOutputsOfMod3 |= 32;
                    }
                    else
                    {
                        aOutputsOfMod3 = ControlByte.Reset((ushort)32, aOutputsOfMod3);
                    }
                    break;
                case Output.Con3Pin11:
                    if (aInvert)
                    {
                        aOutputsOfMod3 |= 64;
                    }
                    else
                    {
                        aOutputsOfMod3 = ControlByte.Reset((ushort)64, aOutputsOfMod3);
                    }
                    break;
                case Output.Con3Pin12:
                    if (aInvert)
                    {
                        aOutputsOfMod3 |= 128;
                    }
                    else
                    {
                        aOutputsOfMod3 = ControlByte.Reset((ushort)128, aOutputsOfMod3);
                    }
                    break;
                case Output.Con3Pin13:
                    if (aInvert)
                    {
                        aOutputsOfMod3 |= 256;
                    }
                    else
                    {
                        aOutputsOfMod3 = ControlByte.Reset((ushort)256, aOutputsOfMod3);
                    }
                    break;
                case Output.Con3Pin14:
                    if (aInvert)
                    {
                        aOutputsOfMod3 |= 512;
                    }
                    else
                    {
                        aOutputsOfMod3 = ControlByte.Reset((ushort)512, aOutputsOfMod3);
                    }
                    break;

                // Con4 pins edit the second mask, again at bits 0–9, with Con4Pin15 at bit 0.
                case Output.Con4Pin15:
                    if (aInvert)
                    {
                        aOutputsOfMod4 |= 1;
                    }
                    else
                    {
                        aOutputsOfMod4 = ControlByte.Reset((ushort)1, aOutputsOfMod4);
                    }
                    break;
                case Output.Con4Pin16:
                    if (aInvert)
                    {
                        aOutputsOfMod4 |= 2;
                    }
                    else
                    {
                        aOutputsOfMod4 = ControlByte.Reset((ushort)2, aOutputsOfMod4);
                    }
                    break;
                case Output.Con4Pin17:
                    if (aInvert)
                    {
                        aOutputsOfMod4 |= 4;
                    }
                    else
                    {
                        aOutputsOfMod4 = ControlByte.Reset((ushort)4, aOutputsOfMod4);
                    }
                    break;
                case Output.Con4Pin18:
                    if (aInvert)
                    {
                        aOutputsOfMod4 |= 8;
                    }
                    else
                    {
                        aOutputsOfMod4 = ControlByte.Reset((ushort)8, aOutputsOfMod4);
                    }
                    break;
                case Output.Con4Pin19:
                    if (aInvert)
                    {
                        aOutputsOfMod4 |= 16;
                    }
                    else
                    {
                        aOutputsOfMod4 = ControlByte.Reset((ushort)16, aOutputsOfMod4);
                    }
                    break;
                case Output.Con4Pin20:
                    if (aInvert)
                    {
                        aOutputsOfMod4 |= 32;
                    }
                    else
                    {
                        aOutputsOfMod4 = ControlByte.Reset((ushort)32, aOutputsOfMod4);
                    }
                    break;
                case Output.Con4Pin21:
                    if (aInvert)
                    {
                        aOutputsOfMod4 |= 64;
                    }
                    else
                    {
                        aOutputsOfMod4 = ControlByte.Reset((ushort)64, aOutputsOfMod4);
                    }
                    break;
                case Output.Con4Pin22:
                    if (aInvert)
                    {
                        aOutputsOfMod4 |= 128;
                    }
                    else
                    {
                        aOutputsOfMod4 = ControlByte.Reset((ushort)128, aOutputsOfMod4);
                    }
                    break;
                case Output.Con4Pin23:
                    if (aInvert)
                    {
                        aOutputsOfMod4 |= 256;
                    }
                    else
                    {
                        aOutputsOfMod4 = ControlByte.Reset((ushort)256, aOutputsOfMod4);
                    }
                    break;
                case Output.Con4Pin24:
                    if (aInvert)
                    {
                        aOutputsOfMod4 |= 512;
                    }
                    else
                    {
                        aOutputsOfMod4 = ControlByte.Reset((ushort)512, aOutputsOfMod4);
                    }
                    break;
            }

            // Copies back both masks, including the one left untouched, so callers can assign both
            // fields without checking which one changed.
            result.Mod3 = aOutputsOfMod3;
            result.Mod4 = aOutputsOfMod4;
            return result;
        }
        /// <summary>
        /// Read-modify-write for module 1. It reads the module's Con3 and Con4 masks, lets the
        /// shared helper change one bit, and stores both results. Passing a Con2 output results in
        /// the same values being written back.
        /// </summary>
        public void SetMod1OutputsInvertToSettings(Basics.Output aOutput, bool aInvert, SMCSettings aSettings)
        {
            // The two fields are passed by value, which is why the result has to be captured and
            // assigned afterwards.
            OutputsOfMod34 result = SetModOutputsInvertToSettings(aOutput, 
                                                                  aSettings.OutputsInvert.OutputsOfMod1Con3, 
                                                                  aSettings.OutputsInvert.OutputsOfMod1Con4, aInvert);
            // Both fields are stored even though at most one changed; the unchanged one simply
            // receives the value it already held.
            aSettings.OutputsInvert.OutputsOfMod1Con3 = result.Mod3;
            aSettings.OutputsInvert.OutputsOfMod1Con4 = result.Mod4;
        }
        /// <summary>
        /// Same steps as the module 1 setter, applied to the OutputsOfMod2Con3/Con4 pair.
        /// </summary>
        public void SetMod2OutputsInvertToSettings(Basics.Output aOutput, bool aInvert, SMCSettings aSettings)
        {
            OutputsOfMod34 result = SetModOutputsInvertToSettings(aOutput, 
                                                                  aSettings.OutputsInvert.OutputsOfMod2Con3, 
                                                                  aSettings.OutputsInvert.OutputsOfMod2Con4, aInvert);
            // Write-back of both module 2 fields, mirroring module 1.
            aSettings.OutputsInvert.OutputsOfMod2Con3 = result.Mod3;
            aSettings.OutputsInvert.OutputsOfMod2Con4 = result.Mod4;
        }
        /// <summary>
        /// Same steps, applied to the OutputsOfMod3Con3/Con4 pair.
        /// </summary>
        public void SetMod3OutputsInvertToSettings(Basics.Output aOutput, bool aInvert, SMCSettings aSettings)
        {
            OutputsOfMod34 result = SetModOutputsInvertToSettings(aOutput, 
                                                                  aSettings.OutputsInvert.OutputsOfMod3Con3, 
                                                                  aSettings.OutputsInvert.OutputsOfMod3Con4, aInvert);
            aSettings.OutputsInvert.OutputsOfMod3Con3 = result.Mod3;
            aSettings.OutputsInvert.OutputsOfMod3Con4 = result.Mod4;
        }
        /// <summary>
        /// Same steps, applied to the OutputsOfMod4Con3/Con4 pair.
        /// </summary>
        public void SetMod4OutputsInvertToSettings(Basics.Output aOutput, bool aInvert, SMCSettings aSettings)
        {
            OutputsOfMod34 result = SetModOutputsInvertToSettings(aOutput, 
                                                                  aSettings.OutputsInvert.OutputsOfMod4Con3, 
                                                                  aSettings.OutputsInvert.OutputsOfMod4Con4, aInvert);
            aSettings.OutputsInvert.OutputsOfMod4Con3 = result.Mod3;
            aSettings.OutputsInvert.OutputsOfMod4Con4 = result.Mod4;
        }
        /// <summary>
        /// Same steps, applied to the OutputsOfMod5Con3/Con4 pair. This is the last of the five
        /// module setters.
        /// </summary>
        public void SetMod5OutputsInvertToSettings(Basics.Output aOutput, bool aInvert, SMCSettings aSettings)
        {
            OutputsOfMod34 result = SetModOutputsInvertToSettings(aOutput, 
                                                                  aSettings.OutputsInvert.OutputsOfMod5Con3, 
                                                                  aSettings.OutputsInvert.OutputsOfMod5Con4, aInvert);
            aSettings.OutputsInvert.OutputsOfMod5Con3 = result.Mod3;
            aSettings.OutputsInvert.OutputsOfMod5Con4 = result.Mod4;
        }
    }
}
