using System.Runtime.CompilerServices;

// The main program reads the controller's INIT through Connector.Get(); the tests drive the job buffer path.
[assembly: InternalsVisibleTo("De.Selmerex.NorraRia")]
[assembly: InternalsVisibleTo("Tests")]
[assembly: InternalsVisibleTo("De.Selmerex.SMC5D.Dialogs")]
