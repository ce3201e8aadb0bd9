/*
 * Describes one relay output with an on/off flag, a module, a relay number from 0 to 15, and two
 * command strings for switching it on and off. The command strings default to "70" and "71".
 * IsValueEqual is the only logic: it compares those five values. The parameterless constructor
 * keeps every default, which XmlSerializer needs, while the two-argument constructor replaces only
 * the command strings.
 */
using System;
using De.Selmerex.SMC5D.Basics;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.Utility.CNC
{
    /// <summary>
    /// Realtime-Modul für Relay: 
    /// HE 4 G70 " M70
    /// HA 4 G70 " M71
    /// </summary>
    [Serializable]
    public class Relay
    {
        private bool myOn = false;
        private Module myModule;
        /// <summary>
        /// Relay number 4 by default. myModule has no initializer and keeps the default value of
        /// its type.
        /// </summary>
        private byte myRelayNumber = 4;

        //HE
        private string myRCommandOn = "70";

        //HA
        private string myRCommandOff = "71";

        /// <summary>
        /// Sets only the two command strings. On stays false and RelayNumber stays 4.
        /// </summary>
        public Relay(string aRComOn, string aRComOff)
        {
            myRCommandOn = aRComOn;
            myRCommandOff = aRComOff;
        }

        /// <summary>
        /// Compares field by field and returns false at the first difference. The strings use
        /// ordinal value comparison, and a null argument throws NullReferenceException on the first
        /// access.
        /// </summary>
        public bool IsValueEqual(Relay aRelay)
        {
            if (aRelay.On != this.On)
            {
                return false;
            }
            if (aRelay.RelayNumber != this.RelayNumber)
            {
                return false;
            }
            if (aRelay.Module != this.Module)
            {
                return false;
            }
            if (aRelay.RComOn != this.RComOn)
            {
                return false;
            }
            if (aRelay.RComOff != this.RComOff)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Keeps all field defaults, so the commands are "70" and "71" and the number is 4.
        /// </summary>
        public Relay()
        {
        }

        #region Properties
        /// <summary>
        /// Eingabe für Ein/Aus
        /// </summary>
        public bool On
        {
            get
            {
                return myOn;
            }
            set
            {
                myOn = value;
            }
        }

        /// <summary>
        /// Nr des Ausgang 0-15
        /// </summary>
        public byte RelayNumber
        {
            get
            {
                return myRelayNumber;
            }
            set
            {
                myRelayNumber = value;
            }
        }

        /// <summary>
        /// Modulnummer ab 4 aufwärts
        /// </summary>
        public Module Module
        {
            get
            {
                return myModule;
            }
            set
            {
                myModule = value;
            }
        }

        /// <summary>
        /// Kommando für Relay ein
        /// </summary>
        public string RComOn
        {
            get
            {
                return myRCommandOn;
            }
            set
            {
                myRCommandOn = value;
            }
        }

        /// <summary>
        /// Kommando für Relay aus
        /// </summary>
        public string RComOff
        {
            get
            {
                return myRCommandOff;
            }
            set
            {
                myRCommandOff = value;
            }
        }

        #endregion Properties
    }
}
