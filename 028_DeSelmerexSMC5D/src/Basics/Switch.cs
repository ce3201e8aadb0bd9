/*
 * Switches the SMC controller's digital outputs and spindle PWM, and reads its inputs, on the
 * controller itself and on expansion modules 1 to 5, all through the Connector passed in. Most
 * setters follow one pattern: refresh the connector's cached hardware data, build a new output
 * word from GetDefaultOut, compare it with the unchanged cache, and send SET_RELAY only when
 * something differs. After sending they refresh again, so later calls see the new state. Several
 * setters then pause for SMCSettings.WaitAfterSwitch milliseconds unless LaserOn is set. Readers
 * either refresh first, test the cache as it stands, or test a GlobPosition snapshot handed in by
 * the caller.
 */
using System.Collections.Generic;
using System.Threading;

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// Switches outputs and reads inputs of the SMC and its expansion modules
    /// </summary>
    public class Switch
    {
        /// <summary>
        /// Source of the cached state (ODCZYTAJ_DANE, GlobPosition, LockedOutputs) and of every
        /// SET_RELAY, SET_PWM and CHANGE_PWM call made here.
        /// </summary>
        private Connector myConnector;
        /// <summary>
        /// Fixed lists of the 24 connector inputs and outputs in pin order. ResetAll, the ResetModN
        /// methods and the Inputs properties walk these lists, so a flag that is not listed is
        /// never touched by them.
        /// </summary>
        private Cons myCons = new Cons();

        /// <summary>
        /// Ctor
        /// </summary>
        /// <param name="aConnector"></param>
        public Switch(Connector aConnector)
        {
            // The connector is stored as given; a null value shows up only when a method first
            // dereferences it.
            myConnector = aConnector;
        }

        /// <summary>
        /// Controller-only shorthand that also steps the spindle PWM by one in the direction of
        /// aPlus.
        /// </summary>
        public void SetPin(Output aPin, bool aOn, bool aPlus)
        {
            SetPin(aPin, Module.SMC5DMod0InOut, aOn, aPlus);
        }

        /// <summary>
        /// Sets or clears one output and nudges the spindle PWM by one step, then sends both in a
        /// single SET_RELAY.
        /// </summary>
        public void SetPin(Output aPin, Module aModule, bool aOn, bool aPlus)
        {
            // This setter refreshes through RefreshData before reading the cache, where the other
            // setters call RefreshGlobPos.
            myConnector.RefreshData();
            uint outputs = GetDefaultOut(aModule);
            // The flag is added only when it is reported off and subtracted only when it is
            // reported on, so the plain arithmetic causes no carry or borrow into neighbouring
            // bits.
            bool isOn = ControlByte.IsOne((uint)aPin, outputs);
            if (aOn)
            {
                if (!isOn)
                    outputs += (uint)aPin;
            }
            else if (isOn)
            {
                outputs -= (uint)aPin;
            }

            // PWM moves by exactly one and stays within 0 to 255; the bounds checks stop the byte
            // from wrapping, e.g. 255 with aPlus stays 255 and 0 without it stays 0.
            byte pwm = myConnector.ODCZYTAJ_DANE.PWM_spindle;
            if (aPlus)
            {
                if (pwm < 255)
                    pwm++;
            }
            else if (pwm > 0)
            {
                pwm--;
            }

            // GetDefaultOut rereads the same cache, which has not been refreshed since, so it
            // yields the old word; nothing is sent when neither the outputs nor the PWM changed.
            if (outputs != GetDefaultOut(aModule) || pwm != myConnector.ODCZYTAJ_DANE.PWM_spindle)
            {
                myConnector.Get().SET_RELAY(outputs, pwm, aModule);
                myConnector.RefreshGlobPos();
            }
        }

        /// <summary>
        /// Sets or clears several outputs at once from a bit mask, using the SET_RELAY overload
        /// that takes no PWM argument.
        /// </summary>
        public void SetPins(int aPins, Module aModule, bool aOn)
        {
            myConnector.RefreshGlobPos();
            int outputs = (int)GetDefaultOut(aModule);
            if (aOn)
            {
                outputs |= aPins;
            }
            else
            {
                // Clearing subtracts only the bits that are actually set: with outputs 1011 and
                // aPins 0110, common is 0010 and the result is 1001, whereas setting would give
                // 1111.
                int common = outputs & aPins;
                outputs -= common;
            }

            // Nothing is sent when the mask changes no bit.
            if (outputs != GetDefaultOut(aModule))
            {
                myConnector.Get().SET_RELAY((uint)outputs, aModule);
                myConnector.RefreshGlobPos();
            }
        }

        /// <summary>
        /// Passes the mask and the on/off flag straight to SET_RELAY_PERMANENTLY without reading or
        /// comparing the current state.
        /// </summary>
        public void SetPinsPermanently(int aPins, Module aModule, bool aOn)
        {
            myConnector.Get().SET_RELAY_PERMANENTLY((uint)aPins, aOn, aModule);
        }

        /// <summary>
        /// Returns a module's current output word from the cache without refreshing. For the
        /// controller it is WYJSCIA unchanged; for modules 1 to 5 it is that module's OutputsModN
        /// plus the lowest five bits of WYJSCIA.
        /// </summary>
        private uint GetDefaultOut(Module aModule)
        {
            uint outputs = myConnector.ODCZYTAJ_DANE.WYJSCIA;
            uint lowBits = myConnector.ODCZYTAJ_DANE.WYJSCIA;
            // Shifting a uint left and then right by 27 keeps only bits 0 to 4: a WYJSCIA of 37
            // (100101) gives 5 (00101).
            lowBits <<= 27;
            lowBits >>= 27;
            switch (aModule)
            {
                case Module.Mod1InOut:
                    // These five low bits are the controller flags Con2Pin1, Con2Pin2,
                    // Con2Pin8MotorCurrent, Con2Pin3 and Con2Pin4, so they travel with every
                    // module's word; the sum equals a bitwise OR only while OutputsModN has none
                    // of those bits set.
                    outputs = myConnector.ODCZYTAJ_DANE.OutputsMod1 + lowBits;
                    break;
                case Module.Mod2InOut:
                    outputs = myConnector.ODCZYTAJ_DANE.OutputsMod2 + lowBits;
                    break;
                case Module.Mod3InOut:
                    outputs = myConnector.ODCZYTAJ_DANE.OutputsMod3 + lowBits;
                    break;
                case Module.Mod4InOut:
                    outputs = myConnector.ODCZYTAJ_DANE.OutputsMod4 + lowBits;
                    break;
                case Module.Mod5InOut:
                    outputs = myConnector.ODCZYTAJ_DANE.OutputsMod5 + lowBits;
                    break;
            }
            return outputs;
        }

        /// <summary>
        /// The permanent variants hand the pin to SET_RELAY_PERMANENTLY without consulting the
        /// cached state.
        /// </summary>
        public void SetPinPermanently(Output aPin, Module aModule, bool aOn)
        {
            myConnector.Get().SET_RELAY_PERMANENTLY((uint)aPin, aOn, aModule);
        }

        public void SetPinPermanently(Output aPin, bool aOn)
        {
            myConnector.Get().SET_RELAY_PERMANENTLY((uint)aPin, aOn, Module.SMC5DMod0InOut);
        }

        /// <summary>
        /// Steps the spindle PWM by ten on the controller while resending the current output word.
        /// Upward it clamps at 255 (240 becomes 250, 250 becomes 255); downward the floor is 1 (15
        /// becomes 5, 11 becomes 1), and a PWM of 0 or 1 stays as it is.
        /// </summary>
        public void SetPWMSpindle(bool aPlus)
        {
            myConnector.RefreshGlobPos();
            uint outputs = GetDefaultOut(Module.SMC5DMod0InOut);
            byte pwm = myConnector.ODCZYTAJ_DANE.PWM_spindle;
            if (aPlus)
            {
                // pwm + 10 and pwm - 10 are computed as int, so the comparisons cannot wrap the
                // byte.
                if (pwm + 10 < 255)
                    pwm += 10;
                else if (pwm < 255)
                    pwm = 255;
            }
            else if (pwm - 10 > 1)
            {
                pwm -= 10;
            }
            else if (pwm > 1)
            {
                pwm = 1;
            }

            // Sent only if the PWM actually changed, so a call at a bound does nothing.
            if (pwm != myConnector.ODCZYTAJ_DANE.PWM_spindle)
            {
                myConnector.Get().SET_RELAY(outputs, pwm, Module.SMC5DMod0InOut);
                myConnector.RefreshGlobPos();
            }
        }

        public void SetPin(Output aPin, bool aOn, byte aPWM)
        {
            SetPin(aPin, Module.SMC5DMod0InOut, aOn, aPWM);
        }

        /// <summary>
        /// Works like the aPlus variant, but sets the PWM to the given absolute value; SET_RELAY
        /// goes out when either the output word or the PWM differs from the cache.
        /// </summary>
        public void SetPin(Output aPin, Module aModule, bool aOn, byte aPWM)
        {
            myConnector.RefreshGlobPos();
            uint outputs = GetDefaultOut(aModule);
            bool isOn = ControlByte.IsOne((uint)aPin, outputs);
            if (aOn)
            {
                if (!isOn)
                    outputs += (uint)aPin;
            }
            else if (isOn)
            {
                outputs -= (uint)aPin;
            }

            if (outputs != GetDefaultOut(aModule) || aPWM != myConnector.ODCZYTAJ_DANE.PWM_spindle)
            {
                myConnector.Get().SET_RELAY(outputs, aPWM, aModule);
                myConnector.RefreshGlobPos();
                // The pause after a switch, taken from WaitAfterSwitch in milliseconds, is skipped
                // when LaserOn is set.
                if (!myConnector.SMCSettings.LaserOn)
                    Thread.Sleep((int)myConnector.SMCSettings.WaitAfterSwitch);
            }
        }

        /// <summary>
        /// Sends the pin's own bit as the whole controller output word, with the cached PWM. It
        /// does not refresh first, merge with the current outputs or pause afterwards.
        /// </summary>
        public void SetPinNoDelay(Output aPin)
        {
            myConnector.Get().SET_RELAY((uint)aPin, myConnector.ODCZYTAJ_DANE.PWM_spindle, Module.SMC5DMod0InOut);
        }

        public void SetPinNoDelay(Output aPin, Module aModule)
        {
            myConnector.Get().SET_RELAY((uint)aPin, myConnector.ODCZYTAJ_DANE.PWM_spindle, aModule);
        }

        /// <summary>
        /// Passes the PWM value and the channel number straight through, with no range check.
        /// </summary>
        public void SetPWM(byte aPWM, byte aNumber)
        {
            myConnector.Get().SET_PWM(aPWM, aNumber);
        }

        /// <summary>
        /// Channel numbers above 7 are ignored without any signal to the caller.
        /// </summary>
        public void SelectPWM(byte aNumber)
        {
            if (aNumber <= 7)
                myConnector.Get().CHANGE_PWM(aNumber);
        }

        public byte GetPWM()
        {
            return myConnector.ODCZYTAJ_DANE.PWM_spindle;
        }

        public void SetPWMPercent(byte aPercent, byte aNumber)
        {
            if (aPercent > 100)
                aPercent = 100;
            // The percentage is clamped to 100 and scaled with integer division: 50 gives
            // 12750/100 = 127, 100 gives 255, and 1 gives 2.
            byte pwm = (byte)(aPercent * 255 / 100);
            myConnector.Get().SET_PWM(pwm, aNumber);
        }

        public void SetPin(Output aPin, bool aOn)
        {
            SetPin(aPin, Module.SMC5DMod0InOut, aOn);
        }

        /// <summary>
        /// Sets or clears one output while keeping the cached spindle PWM, and pauses after a
        /// change unless LaserOn is set; ResetAll and the ResetModN methods switch pins off through
        /// this method.
        /// </summary>
        public void SetPin(Output aPin, Module aModule, bool aOn)
        {
            myConnector.RefreshGlobPos();
            uint outputs = GetDefaultOut(aModule);
            bool isOn = ControlByte.IsOne((uint)aPin, outputs);
            if (aOn)
            {
                if (!isOn)
                    outputs += (uint)aPin;
            }
            else if (isOn)
            {
                outputs -= (uint)aPin;
            }

            if (outputs != GetDefaultOut(aModule))
            {
                myConnector.Get().SET_RELAY(outputs, myConnector.ODCZYTAJ_DANE.PWM_spindle, aModule);
                myConnector.RefreshGlobPos();
                if (!myConnector.SMCSettings.LaserOn)
                    Thread.Sleep((int)myConnector.SMCSettings.WaitAfterSwitch);
            }
        }

        /// <summary>
        /// Toggles one controller output. Because the flag is always either added or subtracted,
        /// the word changes and is sent for any nonzero pin; Output.Default leaves it unchanged.
        /// </summary>
        public void InvertPin(Output aPin)
        {
            myConnector.RefreshGlobPos();
            uint outputs = GetDefaultOut(Module.SMC5DMod0InOut);
            if (ControlByte.IsOne((uint)aPin, outputs))
                outputs -= (uint)aPin;
            else
                outputs += (uint)aPin;

            if (outputs != GetDefaultOut(Module.SMC5DMod0InOut))
            {
                myConnector.Get().SET_RELAY(outputs, Module.SMC5DMod0InOut);
                myConnector.RefreshGlobPos();
                if (!myConnector.SMCSettings.LaserOn)
                    Thread.Sleep((int)myConnector.SMCSettings.WaitAfterSwitch);
            }
        }

        /// <summary>
        /// Tests against a GlobPosition snapshot supplied by the caller, so there is no hardware
        /// access and the answer is only as fresh as the snapshot.
        /// </summary>
        public bool IsOutputOn(Output aPin, GlobPosition aGlobPosition)
        {
            return ControlByte.IsOne((uint)aPin, (uint)aGlobPosition.Out);
        }

        public bool IsOutputOn(Output aPin)
        {
            return IsOutputOn(aPin, Module.SMC5DMod0InOut);
        }

        /// <summary>
        /// Refreshes and then reads through GetDefaultOut, so for a module the tested word includes
        /// the controller's five low bits.
        /// </summary>
        public bool IsOutputOn(Output aPin, Module aModule)
        {
            myConnector.RefreshGlobPos();
            uint outputs = GetDefaultOut(aModule);
            return ControlByte.IsOne((uint)aPin, outputs);
        }

        /// <summary>
        /// When aRefresData is false, the cache is tested as it stands.
        /// </summary>
        public bool IsOutputOn(Output aPin, Module aModule, bool aRefresData)
        {
            if (aRefresData)
                myConnector.RefreshGlobPos();
            uint outputs = GetDefaultOut(aModule);
            return ControlByte.IsOne((uint)aPin, outputs);
        }

        /// <summary>
        /// The mask goes to ControlByte.IsOne as a single value; how several bits are judged is
        /// decided by that method.
        /// </summary>
        public bool IsOutputOn(int aPins, Module aModule, bool aRefresData)
        {
            if (aRefresData)
                myConnector.RefreshGlobPos();
            uint outputs = GetDefaultOut(aModule);
            return ControlByte.IsOne((uint)aPins, outputs);
        }

        /// <summary>
        /// Tests PermanentOutputs0; the private overload used here only tests the bit in whatever
        /// word it is given.
        /// </summary>
        public bool IsOutputPermanentlyAtMod0On(Output aPin, bool aRefreshData)
        {
            if (aRefreshData)
                myConnector.RefreshGlobPos();
            return IsOutputAtMod1On(aPin, myConnector.ODCZYTAJ_DANE.PermanentOutputs0);
        }

        /// <summary>
        /// Reads OutputsMod1 directly, without the controller low bits that GetDefaultOut would
        /// add.
        /// </summary>
        public bool IsOutputAtMod1On(Output aPin)
        {
            myConnector.RefreshGlobPos();
            return ControlByte.IsOne((uint)aPin, myConnector.ODCZYTAJ_DANE.OutputsMod1);
        }

        public bool IsOutputAtMod1On(Output aPin, bool aRefreshData)
        {
            if (aRefreshData)
                myConnector.RefreshGlobPos();
            return ControlByte.IsOne((uint)aPin, myConnector.ODCZYTAJ_DANE.OutputsMod1);
        }

        public bool IsOutputPermanentlyAtMod1On(Output aPin, bool aRefreshData)
        {
            if (aRefreshData)
                myConnector.RefreshGlobPos();
            return IsOutputAtMod1On(aPin, myConnector.ODCZYTAJ_DANE.PermanentOutputs1);
        }

        /// <summary>
        /// Plain bit test shared by every IsOutputPermanently method; the word passed in decides
        /// which module is checked.
        /// </summary>
        private bool IsOutputAtMod1On(Output aPin, uint aODCZYTAJ_DANEOutputs)
        {
            return ControlByte.IsOne((uint)aPin, aODCZYTAJ_DANEOutputs);
        }

        public bool IsOutputAtMod1On(Output aPin, GlobPosition aGlobPosition)
        {
            return ControlByte.IsOne((uint)aPin, (uint)aGlobPosition.OutMod1);
        }

        /// <summary>
        /// The Mod2 to Mod5 groups repeat the Mod1 pattern: always refresh, refresh on request,
        /// test the permanent word, or test a GlobPosition snapshot.
        /// </summary>
        public bool IsOutputAtMod2On(Output aPin)
        {
            myConnector.RefreshGlobPos();
            return ControlByte.IsOne((uint)aPin, myConnector.ODCZYTAJ_DANE.OutputsMod2);
        }

        public bool IsOutputAtMod2On(Output aPin, bool aRefreshData)
        {
            if (aRefreshData)
                myConnector.RefreshGlobPos();
            return ControlByte.IsOne((uint)aPin, myConnector.ODCZYTAJ_DANE.OutputsMod2);
        }

        public bool IsOutputPermanentlyAtMod2On(Output aPin, bool aRefreshData)
        {
            if (aRefreshData)
                myConnector.RefreshGlobPos();
            return IsOutputAtMod1On(aPin, myConnector.ODCZYTAJ_DANE.PermanentOutputs2);
        }

        public bool IsOutputAtMod2On(Output aPin, GlobPosition aGlobPosition)
        {
            return ControlByte.IsOne((uint)aPin, (uint)aGlobPosition.OutMod2);
        }

        public bool IsOutputAtMod3On(Output aPin)
        {
            myConnector.RefreshGlobPos();
            return ControlByte.IsOne((uint)aPin, myConnector.ODCZYTAJ_DANE.OutputsMod3);
        }

        public bool IsOutputAtMod3On(Output aPin, bool aRefreshData)
        {
            if (aRefreshData)
                myConnector.RefreshGlobPos();
            return ControlByte.IsOne((uint)aPin, myConnector.ODCZYTAJ_DANE.OutputsMod3);
        }

        public bool IsOutputPermanentlyAtMod3On(Output aPin, bool aRefreshData)
        {
            if (aRefreshData)
                myConnector.RefreshGlobPos();
            return IsOutputAtMod1On(aPin, myConnector.ODCZYTAJ_DANE.PermanentOutputs3);
        }

        public bool IsOutputAtMod3On(Output aPin, GlobPosition aGlobPosition)
        {
            return ControlByte.IsOne((uint)aPin, (uint)aGlobPosition.OutMod3);
        }

        public bool IsOutputAtMod4On(Output aPin)
        {
            myConnector.RefreshGlobPos();
            return ControlByte.IsOne((uint)aPin, myConnector.ODCZYTAJ_DANE.OutputsMod4);
        }

        public bool IsOutputAtMod4On(Output aPin, bool aRefreshData)
        {
            if (aRefreshData)
                myConnector.RefreshGlobPos();
            return ControlByte.IsOne((uint)aPin, myConnector.ODCZYTAJ_DANE.OutputsMod4);
        }

        public bool IsOutputPermanentlyAtMod4On(Output aPin, bool aRefreshData)
        {
            if (aRefreshData)
                myConnector.RefreshGlobPos();
            return IsOutputAtMod1On(aPin, myConnector.ODCZYTAJ_DANE.PermanentOutputs4);
        }

        public bool IsOutputAtMod4On(Output aPin, GlobPosition aGlobPosition)
        {
            return ControlByte.IsOne((uint)aPin, (uint)aGlobPosition.OutMod4);
        }

        public bool IsOutputAtMod5On(Output aPin)
        {
            myConnector.RefreshGlobPos();
            return ControlByte.IsOne((uint)aPin, myConnector.ODCZYTAJ_DANE.OutputsMod5);
        }

        public bool IsOutputAtMod5On(Output aPin, bool aRefrehData)
        {
            if (aRefrehData)
                myConnector.RefreshGlobPos();
            return ControlByte.IsOne((uint)aPin, myConnector.ODCZYTAJ_DANE.OutputsMod5);
        }

        public bool IsOutputPermanentlyAtMod5On(Output aPin, bool aRefreshData)
        {
            if (aRefreshData)
                myConnector.RefreshGlobPos();
            return IsOutputAtMod1On(aPin, myConnector.ODCZYTAJ_DANE.PermanentOutputs5);
        }

        public bool IsOutputAtMod5On(Output aPin, GlobPosition aGlobPosition)
        {
            return ControlByte.IsOne((uint)aPin, (uint)aGlobPosition.OutMod5);
        }

        /// <summary>
        /// Switches off all outputs that are not locked and resets the PWM
        /// </summary>
        public void ResetAll()
        {
            myConnector.RefreshGlobPos();
            // For SMC5D_M4 every module is cleared. For other types only the controller is
            // cleared, and only when its output word is nonzero.
            if (myConnector.SMCSettings.SMCType == De.Selmerex.SMC5D.Settings.SMC.SMC5D_M4)
            {
                // The controller goes first, then modules 1 to 5; each SetPin inside refreshes, so
                // later checks see the earlier switches.
                ResetMod0();
                ResetMod1();
                ResetMod2();
                ResetMod3();
                ResetMod4();
                ResetMod5();
            }
            else if ((uint)myConnector.GlobPosition.Out != 0u)
            {
                foreach (Output output in myCons.Outputs)
                {
                    // Locked outputs are left on. Each switch-off waits here in addition to the
                    // wait inside SetPin, so a pin costs two pauses unless LaserOn is set.
                    if (ControlByte.IsOne(output, myConnector.GlobPosition.Out) && !ControlByte.IsOne(output, myConnector.LockedOutputs))
                    {
                        SetPin(output, Module.SMC5DMod0InOut, false);
                        if (!myConnector.SMCSettings.LaserOn)
                            Thread.Sleep((int)myConnector.SMCSettings.WaitAfterSwitch);
                    }
                }
            }
            // The PWM is reset after the outputs in both branches.
            ResetPWM();
            myConnector.RefreshGlobPos();
        }

        /// <summary>
        /// Only the controller reset honours LockedOutputs; ResetMod1 to ResetMod5 switch off every
        /// set pin found in myCons.Outputs.
        /// </summary>
        private void ResetMod0()
        {
            foreach (Output output in myCons.Outputs)
            {
                if (ControlByte.IsOne(output, myConnector.GlobPosition.Out) && !ControlByte.IsOne(output, myConnector.LockedOutputs))
                    SetPin(output, Module.SMC5DMod0InOut, false);
            }
        }

        private void ResetMod1()
        {
            foreach (Output output in myCons.Outputs)
            {
                if (ControlByte.IsOne(output, myConnector.GlobPosition.OutMod1))
                    SetPin(output, Module.Mod1InOut, false);
            }
        }

        private void ResetMod2()
        {
            foreach (Output output in myCons.Outputs)
            {
                if (ControlByte.IsOne(output, myConnector.GlobPosition.OutMod2))
                    SetPin(output, Module.Mod2InOut, false);
            }
        }

        private void ResetMod3()
        {
            foreach (Output output in myCons.Outputs)
            {
                if (ControlByte.IsOne(output, myConnector.GlobPosition.OutMod3))
                    SetPin(output, Module.Mod3InOut, false);
            }
        }

        private void ResetMod4()
        {
            foreach (Output output in myCons.Outputs)
            {
                if (ControlByte.IsOne(output, myConnector.GlobPosition.OutMod4))
                    SetPin(output, Module.Mod4InOut, false);
            }
        }

        private void ResetMod5()
        {
            foreach (Output output in myCons.Outputs)
            {
                if (ControlByte.IsOne(output, myConnector.GlobPosition.OutMod5))
                    SetPin(output, Module.Mod5InOut, false);
            }
        }

        /// <summary>
        /// Sets the spindle PWM to 0 while resending the controller's current output word,
        /// addressed to myConnector.ActiveIOModule; nothing is sent if the PWM is already 0.
        /// </summary>
        public void ResetPWM()
        {
            myConnector.RefreshGlobPos();
            uint outputs = GetDefaultOut(Module.SMC5DMod0InOut);
            byte pwm = 0;
            if (pwm != myConnector.ODCZYTAJ_DANE.PWM_spindle)
            {
                myConnector.Get().SET_RELAY(outputs, pwm, myConnector.ActiveIOModule);
                myConnector.RefreshGlobPos();
            }
        }

        /// <summary>
        /// Only refreshes the connector's cache; input queries made afterwards go through the
        /// connector.
        /// </summary>
        public void ReadInputs()
        {
            myConnector.RefreshGlobPos();
        }

        public bool IsInputOn(Input aPin, bool aInvert)
        {
            return myConnector.IsInputOn(aPin, aInvert);
        }

        public bool IsInputOn(Input aPin, bool aInvert, Module aModule)
        {
            return myConnector.IsInputModOn(aPin, aInvert, aModule);
        }

        public bool AreInputsOn(Input aPin, bool aInvert, Module aModule)
        {
            // Splits the flag mask into single inputs and requires each one to be on, stopping at
            // the first that is off; an empty list yields true.
            List<Input> inputs = InputConverter.GetInputs((uint)aPin);
            for (int i = 0; i < inputs.Count; i++)
            {
                if (!myConnector.IsInputModOn(inputs[i], aInvert, aModule))
                    return false;
            }
            return true;
        }

        public bool IsInputOn(Input aPin, bool aInvert, int aDelay)
        {
            // Sleeps in 10 ms steps until at least aDelay ms have passed, then reads once: 25
            // waits 30 ms, and 0 or a negative value does not wait at all.
            for (int waited = 0; waited < aDelay; waited += 10)
                Thread.Sleep(10);
            return myConnector.IsInputOn(aPin, aInvert);
        }

        /// <summary>
        /// Each get builds a new array by querying all 24 inputs. Index i matches myCons.Inputs[i],
        /// so index 3 is Con2Pin4 even though its bit value is 128.
        /// </summary>
        public bool[] Inputs
        {
            get { return GetInputStatus(); }
        }

        public bool[] InputsMod1
        {
            get { return GetInputMod1Status(); }
        }

        public bool[] InputsMod2
        {
            get { return GetInputMod2Status(); }
        }

        public bool[] InputsMod3
        {
            get { return GetInputMod3Status(); }
        }

        public bool[] InputsMod4
        {
            get { return GetInputMod4Status(); }
        }

        public bool[] InputsMod5
        {
            get { return GetInputMod5Status(); }
        }

        /// <summary>
        /// Reports the raw state, since aInvert is false for every pin.
        /// </summary>
        private bool[] GetInputStatus()
        {
            bool[] status = new bool[myCons.Inputs.Length];
            for (int i = 0; i < status.Length; i++)
                status[i] = IsInputOn(myCons.Inputs[i], false);
            return status;
        }

        private bool[] GetInputMod1Status()
        {
            bool[] status = new bool[myCons.Inputs.Length];
            for (int i = 0; i < status.Length; i++)
                status[i] = IsInputOn(myCons.Inputs[i], false, Module.Mod1InOut);
            return status;
        }

        private bool[] GetInputMod2Status()
        {
            bool[] status = new bool[myCons.Inputs.Length];
            for (int i = 0; i < status.Length; i++)
                status[i] = IsInputOn(myCons.Inputs[i], false, Module.Mod2InOut);
            return status;
        }

        private bool[] GetInputMod3Status()
        {
            bool[] status = new bool[myCons.Inputs.Length];
            for (int i = 0; i < status.Length; i++)
                status[i] = IsInputOn(myCons.Inputs[i], false, Module.Mod3InOut);
            return status;
        }

        private bool[] GetInputMod4Status()
        {
            bool[] status = new bool[myCons.Inputs.Length];
            for (int i = 0; i < status.Length; i++)
                status[i] = IsInputOn(myCons.Inputs[i], false, Module.Mod4InOut);
            return status;
        }

        private bool[] GetInputMod5Status()
        {
            bool[] status = new bool[myCons.Inputs.Length];
            for (int i = 0; i < status.Length; i++)
                status[i] = IsInputOn(myCons.Inputs[i], false, Module.Mod5InOut);
            return status;
        }
    }
}
