/*
 * Writes text lines to log files and, optionally, to the console. An instance keeps one writer on
 * a single file. That writer is opened in append mode on the first Write and kept open until
 * Close. Each line gets a date-and-level prefix chosen by the level and the SetDate flag. Each
 * static WriteLine overload opens, writes and closes a file per call, most of them in a monthly
 * file named from the path, an optional name prefix, the year and the month. All but
 * WriteLineWithoutDateTime swallow write errors.
 */
using System;
using System.IO;

namespace De.Selmerex.SMC5D.Core
{
  /// <summary>
  /// Contains methods for string logging
  /// </summary>
  class Log
  {
    /// <summary>
    /// The numeric values matter: 0 is the default of myLevel, so an instance built without a level
    /// writes lines with no prefix at all.
    /// </summary>
    public enum LogLevel
    {
      NoneLevelAndTime = 0,
      Low = 1,
      Standard = 2,
      High = 3,
      VeryHigh = 4
    }
    private bool myOutToConsole;
    private Log.LogLevel myLevel;
    private StreamWriter myStreamWriter;
    private bool myDate = true;

    /// <summary>
    /// This is the target when no file is given: Log.txt, joined to the working directory with a
    /// backslash separator.
    /// </summary>
    private string myFile = Directory.GetCurrentDirectory() + "\\Log.txt";

    public Log(bool aOutToConsole)
    {
      myOutToConsole = aOutToConsole;
    }
    public Log(string aFile, LogLevel aLevel, bool aOutToConsole)
    {
      myFile = aFile;
      myLevel = aLevel;
      myOutToConsole = aOutToConsole;
    }
    public Log(string aFile, bool aOutToConsole)
    {
      myFile = aFile;
      myOutToConsole = aOutToConsole;
    }
    public Log(Log.LogLevel aLevel, bool aOutToConsole)
    {
      myLevel = aLevel;
      myOutToConsole = aOutToConsole;
    }
    public void SetFile(string aFile)
    {
      myFile = aFile;
    }
    /// <summary>
    /// Builds the line, echoes it to the console if asked, then appends it to myFile. The writer is
    /// created on the first call and reused, so a SetFile after the first Write does not move the
    /// output. Each line is flushed so it reaches the file before the next call, and errors while
    /// opening or writing are not caught here.
    /// </summary>
    public void Write(string aString)
    {
      string str;
      // With myDate true, the prefix depends on the level. NoneLevelAndTime adds nothing. Every
      // other level adds the current time and a level label followed by the enum name.
      if (myDate)
      {
        switch (myLevel)
        {
          case Log.LogLevel.NoneLevelAndTime:
            str = aString;
            break;
          case Log.LogLevel.Low:
            str = "<Date: " + DateTime.Now.ToString() + " Level: Low" + myLevel.ToString() + "> " + aString;
            break;
          case Log.LogLevel.Standard:
            str = "<Date: " + DateTime.Now.ToString() + " Level: Standard" + myLevel.ToString() + "> " + aString;
            break;
          case Log.LogLevel.High:
            str = "<Date: " + DateTime.Now.ToString() + " Level: High" + myLevel.ToString() + "> " + aString;
            break;
          default:
            str = "<Date: " + DateTime.Now.ToString() + " Level: Very High" + myLevel.ToString() + "> " + aString;
            break;
        }
      }
      else
        str = aString;
      if (myOutToConsole)
        Console.WriteLine(str);
      if (myStreamWriter == null)
      {
        FileStream stream = new FileStream(myFile, FileMode.Append, FileAccess.Write);
        myStreamWriter = new StreamWriter(stream);
      }
      myStreamWriter.WriteLine(str);
      myStreamWriter.Flush();
    }
    public void SetDate(bool aDate)
    {
      myDate = aDate;
    }
    /// <summary>
    /// Deletes myFile by path; the writer that Write keeps open is not closed here.
    /// </summary>
    public void RemoveLogFile()
    {
      File.Delete(myFile);
    }
    /// <summary>
    /// Writes a Log-File without DateTime.Now. File-Names includes DateTime.Now
    /// </summary>
    public static void WriteLineWithoutDateTime(string aPath, string aString)
    {
      string str = aString;
      // aPath is joined by plain concatenation, so it needs a trailing separator. Month has no
      // leading zero, so month 3 yields a name ending in _3.txt.
      string path = aPath + "Log_" + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString() + ".txt";
      if (!Directory.Exists(aPath))
        Directory.CreateDirectory(aPath);
      FileStream stream;
      if (File.Exists(path))
        stream = new FileStream(path, FileMode.Append, FileAccess.Write);
      else
        stream = new FileStream(path, FileMode.Create, FileAccess.Write);
      StreamWriter streamWriter = new StreamWriter(stream);
      streamWriter.WriteLine(str);
      streamWriter.Close();
    }
    /// <summary>
    /// Writes a Log-File when a set Path existed and a File with an own FileName-Begin
    /// </summary>
    public static void WriteLine(string aPath, string aFileBeginName, string aString)
    {
      if (aPath == null)
        return;
      string str1 = "<" + DateTime.Now.ToString() + ">: " + aString;
      string path = aPath + aFileBeginName + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString() + ".txt";
      if (!Directory.Exists(aPath))
        Directory.CreateDirectory(aPath);
      StreamWriter streamWriter = null;
      try
      {
        FileStream stream;
        if (File.Exists(path))
          stream = new FileStream(path, FileMode.Append, FileAccess.Write);
        else
          stream = new FileStream(path, FileMode.Create, FileAccess.Write);
        streamWriter = new StreamWriter(stream);
        streamWriter.WriteLine(str1);
      }
      catch
      {
      }
      finally
      {
        streamWriter?.Close();
      }
    }
    /// <summary>
    /// Writes a Log-File when a set Path existed and a File with an own FileName-Begin. Paramter aArray for Arrays, ect.
    /// </summary>
    public static void WriteLine(string aPath, string aFileBeginName, string aString, byte[] aArray)
    {
      if (aPath == null)
        return;
      string str1 = "<" + DateTime.Now.ToString() + ">: " + aString;
      string path = aPath + aFileBeginName + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString() + ".txt";
      if (aArray != null && aArray.Length != 0)
      {
        foreach (byte num in aArray)
          str1 = str1 + " " + num.ToString();
      }
      if (!Directory.Exists(aPath))
        Directory.CreateDirectory(aPath);
      StreamWriter streamWriter = null;
      try
      {
        FileStream stream;
        if (File.Exists(path))
          stream = new FileStream(path, FileMode.Append, FileAccess.Write);
        else
          stream = new FileStream(path, FileMode.Create, FileAccess.Write);
        streamWriter = new StreamWriter(stream);
        streamWriter.WriteLine(str1);
      }
      catch
      {
      }
      finally
      {
        streamWriter?.Close();
      }
    }
    /// <summary>
    /// Uses the fixed Log_ prefix, and it is the only overload here that also returns on an empty
    /// path.
    /// </summary>
    public static void WriteLine(string aPath, string aString)
    {
      if (aPath == null || aPath.Length == 0)
        return;
      string str2 = "<" + DateTime.Now.ToString() + ">: " + aString;
      string path = aPath + "Log_" + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString() + ".txt";
      if (!Directory.Exists(aPath))
        Directory.CreateDirectory(aPath);
      StreamWriter streamWriter = null;
      try
      {
        FileStream stream;
        if (File.Exists(path))
          stream = new FileStream(path, FileMode.Append, FileAccess.Write);
        else
          stream = new FileStream(path, FileMode.Create, FileAccess.Write);
        streamWriter = new StreamWriter(stream);
        streamWriter.WriteLine(str2);
      }
      catch
      {
      }
      finally
      {
        streamWriter?.Close();
      }
    }
    /// <summary>
    /// Creates the directory inside the try, so a failure there is swallowed too, unlike in the
    /// overloads above.
    /// </summary>
    public static void WriteLine(string aPath, string aString, byte[] aArray)
    {
      if (aPath == null)
        return;
      string str1 = "<" + DateTime.Now.ToString() + ">: " + aString;
      string path = aPath + "Log_" + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString() + ".txt";
      if (aArray != null && aArray.Length != 0)
      {
        foreach (byte num in aArray)
          str1 = str1 + " " + num.ToString();
      }
      StreamWriter streamWriter = null;
      try
      {
        if (!Directory.Exists(aPath))
          Directory.CreateDirectory(aPath);
        FileStream stream;
        if (File.Exists(path))
          stream = new FileStream(path, FileMode.Append, FileAccess.Write);
        else
          stream = new FileStream(path, FileMode.Create, FileAccess.Write);
        streamWriter = new StreamWriter(stream);
        streamWriter.WriteLine(str1);
      }
      catch
      {
      }
      finally
      {
        streamWriter?.Close();
      }
    }
    /// <summary>
    /// Writes a text with date and level to the given file
    /// </summary>
    /// <param name="aString">To string for write to log-file</param>
    /// <param name="aFullPath">full path of the log-file</param>
    /// <param name="aOutToConsole">output to console</param>
    public static void WriteLine(string aString, string aFullPath, bool aOutToConsole)
    {
      string str = "<" + DateTime.Now.ToString() + " Level: Standard> " + aString;
      if (aOutToConsole)
        Console.WriteLine(str);
      StreamWriter streamWriter = null;
      try
      {
        streamWriter = new StreamWriter(new FileStream(aFullPath, FileMode.Append, FileAccess.Write));
        streamWriter.WriteLine(str);
        streamWriter.Close();
      }
      catch
      {
      }
      finally
      {
        streamWriter?.Close();
      }
    }
    /// <summary>
    /// Writes a text to log. The file-name for write is Log_<year>_<month>.txt in aPath
    /// </summary>
    /// <param name="aString">To string for write to log-file</param>
    /// <param name="aPath">path for log-file</param>
    /// <param name="aOutToConsole">not used</param>
    /// <param name="aDateTime">with timestamp</param>
    public static void WriteLine(string aPath, string aString, bool aOutToConsole, bool aDateTime)
    {
      if (aPath == null)
        return;
      string str1 = aString;
      string path = aPath + "Log_" + DateTime.Now.Year.ToString() + "_" + DateTime.Now.Month.ToString() + ".txt";
      if (aDateTime)
        str1 = "<" + DateTime.Now.ToString() + " Level: Standard> " + aString;
      if (!Directory.Exists(aPath))
        Directory.CreateDirectory(aPath);
      StreamWriter streamWriter = null;
      try
      {
        FileStream stream;
        if (File.Exists(path))
          stream = new FileStream(path, FileMode.Append, FileAccess.Write);
        else
          stream = new FileStream(path, FileMode.Create, FileAccess.Write);
        streamWriter = new StreamWriter(stream);
        streamWriter.WriteLine(str1);
        streamWriter.Close();
      }
      catch
      {
      }
      finally
      {
        streamWriter?.Close();
      }
    }
    /// <summary>
    /// Does nothing if Write never opened the file.
    /// </summary>
    public void Close()
    {
      if (myStreamWriter == null)
        return;
      myStreamWriter.Close();
    }
  }

}
