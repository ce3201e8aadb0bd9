/*
 * Holds a user name and a code as strings that start empty rather than null.
 */
namespace De.Selmerex.NorraRia.Settings
{
  public class FunctionalitySettings
  {
    private string myUser = "";
    private string myCode = "";
    private bool myReduceFunctions;

    public string User
    {
      get { return myUser; }
      set { myUser = value; }
    }
    public string Code
    {
      get { return myCode; }
      set { myCode = value; }
    }
  }
}
