using System;
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Basics
{
    /// <summary>
    /// SMC Exception
    /// </summary>
    public class SMCException : Exception
    {
        /// <summary>
        /// Constructors without a status leave it as NotFound.
        /// </summary>
        private SMCStatus mySMCStatus = SMCStatus.NotFound;
        private Dictionary<String, object> myExceptionData = new Dictionary<string, object>();

        /// <summary>
        /// Ctor
        /// </summary>
        public SMCException()
            : base()
        {
        }
            
        /// <summary>
        /// Return the sender Status code
        /// </summary>
        public SMCStatus Status
        {
            get { return mySMCStatus; }
        }

        /// <summary>
        /// Save Exception data
        /// </summary>
        public Dictionary<string, object> ExceptionData
        {
            get { return myExceptionData; }
            protected set { myExceptionData = value; }
        }


        /// <summary>
        /// Ctor SMCStatus
        /// </summary>
        /// <param name="aSMCStatus">Status code</param>
        public SMCException(SMCStatus aSMCStatus)
            : base()
        {
            this.mySMCStatus = aSMCStatus;
        }

        /// <summary>
        /// Ctor Message and Status
        /// </summary>
        /// <param name="message">Exception Mesage</param>
        /// <param name="aSMCStatus">Status code</param>
        public SMCException(string message, SMCStatus aSMCStatus)
        : base(message)
        {
            this.mySMCStatus = aSMCStatus;
        }


        /// <summary>
        /// Ctor Message, Status and Exceptioninformations
        /// </summary>
        /// <param name="message">Exception Mesage</param>
        /// <param name="aExceptionData">Exceptioninfomrations e.q. step number</param>
        /// <param name="aSMCStatus">Status code</param>
        public SMCException(string message, Dictionary<String, object> aExceptionData, 
            SMCStatus aSMCStatus)
            : base(message)
        {
            // The data is copied, so later changes to the caller's dictionary do not affect the
            // exception. A duplicate key cannot occur because the source is itself a dictionary.
            this.ExceptionData = new Dictionary<string, object>();

            //Copy ExceptionData
            if ((aExceptionData != null) && (aExceptionData.Count > 0))
            {
                foreach (var pair in aExceptionData)
                {
                    this.ExceptionData.Add(pair.Key, pair.Value);
                }
            }
            
            this.mySMCStatus = aSMCStatus;
        }

        /// <summary>
        /// Ctor Message and Innerexception
        /// </summary>
        /// <param name="message">Exception Mesage</param>
        /// <param name="innerException">Inner Exception</param>
        /// <param name="aSMCStatus">Status code</param>
        public SMCException(string message, Exception innerException, SMCStatus aSMCStatus):
                base(message, innerException)
        {
            this.mySMCStatus = aSMCStatus;
        }

    }
}
