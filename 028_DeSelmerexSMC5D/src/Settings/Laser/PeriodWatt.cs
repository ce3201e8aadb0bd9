/*
 * Groups an integer period with a list of DutyWatt pairs, and the list starts empty rather than
 * null.
 */
using System.Collections.Generic;

namespace De.Selmerex.SMC5D.Settings.Laser
{
 public class PeriodWatt
 {
  private int myPeriod;

  public int Period
  {
   get { return myPeriod; }
   set { myPeriod = value; }
  }

  private List<DutyWatt> myDutyWatt = new List<DutyWatt>();

  public List<DutyWatt> List
  {
   get { return myDutyWatt; }
   set { myDutyWatt = value; }
  }
 }
}
