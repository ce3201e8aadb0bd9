/*
 * Holds the license mode letters and three negative status codes as shared constants.
 */
using System;

namespace De.Selmerex.SMC5D.License
{
    internal class C_License
    {
        public const Char LicenseMode_DateLimit = 'D';
        public const Char LicenseMode_WithoutLimit = 'E';
        public const Char LicenseMode_None = 'N';

        public const Int32 LicenseFinish = -1;
        public const Int32 LicenseNotFound = -2;
        public const Int32 LicenseWithoutLimit = -3;


        public C_License()
        {
        }
    }
}
