using System.Windows.Forms;

namespace De.Selmerex.Help
{
	/// <summary>
	/// The compiled help file and the topic that a dialog opens.
	/// </summary>
	public class HelpSettings
	{
		public HelpSettings(string aCHMFile, string aTopic)
		{
			CHMFile = aCHMFile;
			Topic = aTopic;
		}

		public string CHMFile { get; }
		public string Topic { get; }
	}

	/// <summary>
	/// Shows a topic of the compiled help; a missing help file raises a FileNotFoundException (an IOException).
	/// </summary>
	public class CHM
	{
		public void Show(HelpSettings aHelpSettings, Control aOwner)
		{
			Show(aHelpSettings.CHMFile, aHelpSettings.Topic, aOwner);
		}

		public void Show(string aCHMFile, string aTopic, Control aOwner)
		{
			if (!System.IO.File.Exists(aCHMFile))
				throw new System.IO.FileNotFoundException(aCHMFile, aCHMFile);
			if (string.IsNullOrEmpty(aTopic))
				System.Windows.Forms.Help.ShowHelp(aOwner, aCHMFile);
			else
				System.Windows.Forms.Help.ShowHelp(aOwner, aCHMFile, HelpNavigator.Topic, aTopic);
		}
	}
}
