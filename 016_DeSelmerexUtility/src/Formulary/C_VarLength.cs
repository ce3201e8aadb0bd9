/*
 * Holds the size in bytes of each listed primitive type as a constant, matching what C# sizeof
 * gives (Double = 8, Short = 2).
 */
using System;

namespace De.Selmerex.Utility.Formulary
{
    public class C_VarLength
    {
        public C_VarLength()
        { 
        
        }
        
        #region const
        public const int Double = 8;
        public const int Float = 4;
        public const int Int = 4;
        public const int UInt = 4;
        public const int Short = 2;
        public const int Byte = 1;
        public const int Bool = 1;
        #endregion


    }
}
