/*
 * Reads a text file line by line into a list of strings, with spaces removed and letters
 * upper-cased.
 */
namespace De.Selmerex.SiebMaier
{
	using System;
	using System.Collections;
	using System.Windows.Forms;

	using De.Selmerex.Utility.File.Txt; 
	

  public class SiebMaierParser
  {
    //-----------------------------------------
    //-- Attribute
    //-----------------------------------------
    //-- Daten
    private ArrayList myElements = new ArrayList();

    public SiebMaierParser()
    {
    }
    public void Read(string aFile)
    {
      // Clearing first means each Read replaces earlier results rather than appending to them.
      myElements.Clear();
      
      TxtFile   myTxtFile   =new TxtFile(aFile);
      while(myTxtFile.ReadLine())
      {
        string s=myTxtFile.Current;
        // Only space characters are removed, not tabs; " g1 x10 " becomes "G1X10".
        s=s.Replace(" ","");
        myElements.Add(s.ToUpper());
      }
    }
    
    //-----------------------------------------
    //-- Access-Methoden
    //-----------------------------------------
    public ArrayList GetArrayList()
    {
      // Returns the internal list itself, so changes by callers alter the parser's data.
      return myElements;
    }


  }
}
