/*
 * Stores the SMCSettings it is given and has no other members.
 */
namespace De.Selmerex.SMC5D.Settings {
 public class SpeedIncrementConverter {
  private SMCSettings mySMCSettings;

  public SpeedIncrementConverter(SMCSettings aSettings) {
   mySMCSettings=aSettings;
  }
 }
}
