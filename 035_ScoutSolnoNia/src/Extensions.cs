/*
 * Returns the machine identifier: forceControllerSN when it is not blank, null when there is no
 * connector, otherwise connector.SN, or an empty string if reading SN throws.
 */
using De.Selmerex.SMC5D.Basics;
using Scout.SolnoNia.Data;

namespace Scout.SolnoNia {
    public static class Extensions {
        public static string GetMachineID(this Connector connector, string forceControllerSN) {
            if (!string.IsNullOrWhiteSpace(forceControllerSN)) {
                return forceControllerSN;
            }
            if (connector == null) {
                return null;
            }
            var cid = "";
            try {
                cid = connector.SN;
            }
            catch
            {
                // nothing
            }

            return cid;
        }
    }

}
