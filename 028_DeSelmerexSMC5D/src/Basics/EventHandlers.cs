/*
 * Declares the delegate signature for handlers receiving SMCStatusEventArgs.
 */
namespace De.Selmerex.SMC5D.Basics
{
    public delegate void SMCStatusEventHandler(object source, SMCStatusEventArgs e);
}
