namespace De.Selmerex.PolygonRoute.Correction
{
    /// <summary>
    /// Enthaelt die Konstanten für dieses Projekt
    /// </summary>
    public class C_Constants
    {
        /// <summary>
        /// Referenz auf die Ressourcen
        /// </summary>
        public const string ResourceLink = "De.Selmerex.PolygonRoute.Res.WinFormStrings";

        /// <summary>
        /// Allgemeine Konstanten
        /// </summary>
        public const int NEG_VALUE = -1;
    }
}
