/*
 * Declares an internal attribute class with no members besides an empty constructor.
 */
using System;

namespace De.Selmerex.SMC5D.Settings
{
    class XMLIgnoreAttribute :System.Attribute
    {
         public XMLIgnoreAttribute()
        {
        }
    }
}
