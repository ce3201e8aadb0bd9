/*
 * Keeps the keypad function list in the document settings in step with built-in functions and
 * macro files, and maps input events to entries in it. CreateFunctionKeys ensures there are
 * entries for the C_Function functions. UpdateMacroList treats every entry from index
 * Functions.Length on as a macro entry and matches those against the .macro files on disk. The
 * Update methods bind a digital input, gamepad button or keyboard key to one entry and clear that
 * binding from the others. The Get methods return the index of the first entry holding a binding,
 * or -1. All changes go straight into the shared FunctionList.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.SMC5D.Basics;
using System.Windows.Forms;
using static De.Selmerex.NorraRia.SMC5D.Keypad.KeyFunction;
using De.Selmerex.Utility.File;
using DevExpress.XtraPdfViewer;


namespace De.Selmerex.NorraRia.SMC5D.Keypad
{
    public class KeyManager
    {
        #region member
        /// <summary>
        /// The document whose Settings.Keypad.FunctionList every method reads and changes in place.
        /// </summary>
        private NorraRiaDoc myDocument;
        #endregion
        #region constructor
        public KeyManager(NorraRiaDoc aDocument)
        {
            myDocument = aDocument;

            // Must run before UpdateMacroList, because the macro passes treat everything from
            // index C_Function.Functions.Length on as macro entries, so the built-in entries have
            // to be present first.
            CreateFunctionKeys();

            UpdateMacroList();
        }
        #endregion
        #region properties
        #endregion
        #region public
        /// <summary>
        /// Three passes over the macro entries: drop entries whose macro file is gone, drop later
        /// duplicates by name, and append entries for new files. Example: macro entries [a, b, a,
        /// c] with files a, c and d. Pass one drops b, giving [a, a, c]. Pass two drops the second
        /// a, giving [a, c]. Pass three appends d, giving [a, c, d].
        /// </summary>
        public void UpdateMacroList()
        {
            //Abgleich der Tastatur
            bool myFound;

            // Files are looked up in the macros folder under CurrentDirectory; names are later
            // compared with string Equals, an exact case-sensitive match.
            List<string> myMacros = DirectoryFiles.GetFiles($"{myDocument.CurrentDirectory}\\macros", "*.macro");

            //entferne alle Test-Makros, die es nicht mehr gibt
            for (int i = C_Function.Functions.Length; i < myDocument.Settings.Keypad.FunctionList.Count; i++)
            {
                // An entry is kept when its MacroName matches a file or is empty. Because the test
                // sits inside the loop over files, when there are no macro files at all every
                // macro entry is removed, unnamed ones too.
                KeyFunction myFunction = myDocument.Settings.Keypad.FunctionList[i];
                myFound = false;
                foreach (string myName in myMacros)
                {
                    if (myFunction.MacroName.Equals(myName) || myFunction.MacroName.Length == 0)
                    {
                        myFunction.Function = 100;      //Testtyp Function
                        myFound = true;
                        break;
                    }
                }

                if (!myFound)
                {
                    myDocument.Settings.Keypad.FunctionList.RemoveAt(i);
                    // Steps back so the entry that moved into slot i after RemoveAt is checked as
                    // well.
                    i -= 1;
                }
            }

            //entferne doppelte
            for (int i = C_Function.Functions.Length; i < myDocument.Settings.Keypad.FunctionList.Count; i++)
            {
                // Keeps the first entry for each MacroName and removes later ones; j -= 1
                // re-checks the slot that shifted down.
                KeyFunction myFunction1 = myDocument.Settings.Keypad.FunctionList[i];

                for (int j = i + 1; j < myDocument.Settings.Keypad.FunctionList.Count; j++)
                {
                    KeyFunction myFunction2 = myDocument.Settings.Keypad.FunctionList[j];

                    if (myFunction1.MacroName.Equals(myFunction2.MacroName))
                    {
                        myDocument.Settings.Keypad.FunctionList.RemoveAt(j);
                        j -= 1;
                    }
                }
            }

            //fuege neue Funktionen hinzu
            for (int myNewMacro = 0; myNewMacro < myMacros.Count; myNewMacro++)
            {
                myFound = false;

                // Only files with no macro entry of the same name get a new entry.
                string myMacroName = myMacros[myNewMacro];

                for (int i = C_Function.Functions.Length; i < myDocument.Settings.Keypad.FunctionList.Count; i++)
                {
                    if (myDocument.Settings.Keypad.FunctionList[i].MacroName.Equals(myMacroName))
                    {
                        myFound = true;
                        break;
                    }
                }

                if (!myFound)
                {
                    KeyFunction myNewFunction = new KeyFunction(100);   //Testtype Function
                    myNewFunction.MacroName = myMacroName;

                    myDocument.Settings.Keypad.FunctionList.Add(myNewFunction);
                }
            }
        }

        /// <summary>
        /// Zuordnung zu Paket
        /// </summary>
        /// <param name="aIndex"></param>
        /// <param name="aInputs"></param>
        /// <param name="aSetDefaultIfSame"></param>
        public void UpdateInputSignals(int aIndex, Input aInputs, bool aSetDefaultIfSame)
        {
            // Indices outside the list are ignored. Assigning a new input first sets it to 0 on
            // every other entry that holds it, so one input belongs to at most one entry.
            // Assigning the input an entry already has resets that entry to 0, but only when
            // aSetDefaultIfSame is true.
            if ((aIndex >= 0) && (aIndex < myDocument.Settings.Keypad.FunctionList.Count))
            {
                if (myDocument.Settings.Keypad.FunctionList[aIndex].InputSignal.Input != aInputs)
                {
                    for (int i = 0; i < myDocument.Settings.Keypad.FunctionList.Count; i++)
                    {
                        if ((myDocument.Settings.Keypad.FunctionList[i].InputSignal.Input == aInputs) && (aIndex != i))
                        {
                            myDocument.Settings.Keypad.FunctionList[i].InputSignal.Input = 0;
                        }
                    }

                    myDocument.Settings.Keypad.FunctionList[aIndex].InputSignal.Input = aInputs;
                }
                else
                {
                    if (aSetDefaultIfSame)
                    {
                        myDocument.Settings.Keypad.FunctionList[aIndex].InputSignal.Input = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Index des Inputs
        /// </summary>
        /// <param name="aInputs"></param>
        /// <returns></returns>
        public int GetInputIndex(Input aInputs)
        {
            // Returns the first entry whose input is nonzero and for which ControlByte.IsOne holds
            // against aInputs, or -1; entries with input 0 never match.
            for (int i = 0; i < myDocument.Settings.Keypad.FunctionList.Count; i++)
            {
                if (myDocument.Settings.Keypad.FunctionList[i].InputSignal.Input != 0)
                {
                    if (ControlByte.IsOne((uint)myDocument.Settings.Keypad.FunctionList[i].InputSignal.Input, (uint)aInputs))
                    {
                        return i;
                    }
                }
            }

            return -1;
        }

        /// <summary>
        /// Felder zuordnen
        /// </summary>
        /// <param name="aIndex"></param>
        /// <param name="aButton"></param>
        public void UpdateJoystick(int aIndex, int aButton)
        {
            // -1 means no button. A new button is taken away from any other entry before it is
            // assigned. Choosing the button an entry already has always unbinds it, so a second
            // assignment of the same button acts as a toggle.
            if ((aIndex >= 0) && (aIndex < myDocument.Settings.Keypad.FunctionList.Count))
            {
                if (myDocument.Settings.Keypad.FunctionList[aIndex].GamepadKey != aButton)
                {
                    for (int i = 0; i < myDocument.Settings.Keypad.FunctionList.Count; i++)
                    {
                        if ((myDocument.Settings.Keypad.FunctionList[i].GamepadKey == aButton) && (aIndex != i))
                        {
                            myDocument.Settings.Keypad.FunctionList[i].GamepadKey = -1;
                        }
                    }

                    myDocument.Settings.Keypad.FunctionList[aIndex].GamepadKey = aButton;
                }
                else
                {
                    myDocument.Settings.Keypad.FunctionList[aIndex].GamepadKey = -1;
                }
            }
        }

        /// <summary>
        /// Index der Taste
        /// </summary>
        /// <param name="aJoystickKey"></param>
        /// <returns></returns>
        public int GetJoystickIndex(int aJoystickKey)
        {
            // First entry bound to the button, or -1.
            for (int i = 0; i < myDocument.Settings.Keypad.FunctionList.Count; i++)
            {
                if (myDocument.Settings.Keypad.FunctionList[i].GamepadKey == aJoystickKey)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Keypad
        /// </summary>
        /// <param name="aIndex"></param>
        /// <param name="aKeyValue"></param>
        /// <param name="aControl"></param>
        /// <param name="aAlt"></param>
        /// <param name="aShift"></param>
        public void UpdateKeypad(int aIndex, int aKeyValue, bool aControl, bool aAlt, bool aShift, string aKeyName)
        {
            // When value, name and all three modifiers already match the request, the key is
            // unbound (KeyValue -1, KeyName empty) while the modifier flags stay as they are.
            // Otherwise every entry with the same value and modifiers is unbound, whatever its
            // name, and the request is written to aIndex. Example: a key with Control requested
            // for entry 3 while entry 7 holds the same key and Control clears entry 7 and binds
            // entry 3.
            if ((aIndex >= 0) && (aIndex < myDocument.Settings.Keypad.FunctionList.Count))
            {
                if ((myDocument.Settings.Keypad.FunctionList[aIndex].KeyValue == aKeyValue) &&
                    (myDocument.Settings.Keypad.FunctionList[aIndex].KeyName == aKeyName) &&
                    (myDocument.Settings.Keypad.FunctionList[aIndex].Control == aControl) &&
                    (myDocument.Settings.Keypad.FunctionList[aIndex].Alt == aAlt) &&
                    (myDocument.Settings.Keypad.FunctionList[aIndex].Shift == aShift))
                {
                    myDocument.Settings.Keypad.FunctionList[aIndex].KeyValue = -1;
                    myDocument.Settings.Keypad.FunctionList[aIndex].KeyName = "";
                }
                else
                {
                    for (int i = 0; i < myDocument.Settings.Keypad.FunctionList.Count; i++)
                    {
                        KeyFunction myKey = myDocument.Settings.Keypad.FunctionList[i];

                        if ((myKey.KeyValue == aKeyValue) && (myKey.Control == aControl) && (myKey.Alt == aAlt) && (myKey.Shift == aShift))
                        {
                            myKey.KeyValue = -1;
                            myKey.KeyName = "";
                        }
                    }

                    myDocument.Settings.Keypad.FunctionList[aIndex].KeyValue = aKeyValue;
                    myDocument.Settings.Keypad.FunctionList[aIndex].KeyName = aKeyName;
                    myDocument.Settings.Keypad.FunctionList[aIndex].Alt = aAlt;
                    myDocument.Settings.Keypad.FunctionList[aIndex].Control = aControl;
                    myDocument.Settings.Keypad.FunctionList[aIndex].Shift = aShift;
                }
            }
        }

        /// <summary>
        /// Index der Taste
        /// </summary>
        /// <param name="aKeyValue"></param>
        /// <returns></returns>
        public int GetKeyIndex(int aKeyValue, bool aControl, bool aAlt, bool aShift)
        {
            // Matches the key value and the three modifiers; KeyName is not compared. Returns the
            // first hit or -1.
            for (int i = 0; i < myDocument.Settings.Keypad.FunctionList.Count; i++)
            {
                if ((myDocument.Settings.Keypad.FunctionList[i].KeyValue == aKeyValue) &&
                    (myDocument.Settings.Keypad.FunctionList[i].Control == aControl) &&
                    (myDocument.Settings.Keypad.FunctionList[i].Alt == aAlt) &&
                    (myDocument.Settings.Keypad.FunctionList[i].Shift == aShift))
                {
                    return i;
                }
            }

            return -1;
        }

        public int GetIndex(HardwareKey aHandWheelKey)
        {
            // HandWheel stores the key as an int, so the enum is cast before comparing; returns
            // the first hit or -1.
            for (int i = 0; i < myDocument.Settings.Keypad.FunctionList.Count; i++)
            {
                if (myDocument.Settings.Keypad.FunctionList[i].HandWheel == (int)aHandWheelKey)
                {
                    return i;
                }
            }

            return -1;
        }

        public int GetCncDroidIndex(byte aKey)
        {
            // Compares the byte with each entry's CncDroid value; returns the first hit or -1.
            for (int i = 0; i < myDocument.Settings.Keypad.FunctionList.Count; i++)
            {
                if (myDocument.Settings.Keypad.FunctionList[i].CncDroid == aKey)
                {
                    return i;
                }
            }

            return -1;
        }

        /// <summary>
        /// Ist Tastaturbelegung
        /// </summary>
        /// <param name="aName"></param>
        /// <returns></returns>
        public KeyFunction IsKeyFunction(string aName)
        {
            // Looks up by MacroName with exact Equals and returns the entry itself, or null when
            // no entry has that name.
            for (int i = 0; i < myDocument.Settings.Keypad.FunctionList.Count; i++)
            {
                if (myDocument.Settings.Keypad.FunctionList[i].MacroName.Equals(aName))
                {
                    return myDocument.Settings.Keypad.FunctionList[i];
                }
            }

            return null;
        }
        #endregion
        #region private
        /// <summary>
        /// Makes sure each built-in function in C_Function.Functions has an entry. The match is by
        /// Function value, so an existing entry anywhere in the list counts. A missing one is
        /// inserted at its own index i when the list has more than i + 1 entries, and appended
        /// otherwise. Example: with 5 entries, a missing function at i = 3 goes to index 3 (5 &gt;
        /// 4), while one at i = 4 is appended at index 5 (5 &gt; 5 fails).
        /// </summary>
        private void CreateFunctionKeys()
        {
            for (int i = 0; i < C_Function.Functions.Length; i++)
            {
                if (!IsInList(new KeyFunction(C_Function.Functions[i].Number)))
                {
                    if (myDocument.Settings.Keypad.FunctionList.Count > (i + 1))
                    {
                        myDocument.Settings.Keypad.FunctionList.Insert(i, new KeyFunction(C_Function.Functions[i].Number));
                    }
                    else
                    {
                        myDocument.Settings.Keypad.FunctionList.Add(new KeyFunction(C_Function.Functions[i].Number));
                    }
                }
            }
        }

        /// <summary>
        /// Compares only the Function value; all other fields of the argument are ignored.
        /// </summary>
        private bool IsInList(KeyFunction aKeyFunction)
        {
            foreach (KeyFunction myKeyFunction in myDocument.Settings.Keypad.FunctionList)
            {
                if (myKeyFunction.Function == aKeyFunction.Function)
                {
                    return true;
                }
            }

            return false;
        }
        #endregion
    }
}
