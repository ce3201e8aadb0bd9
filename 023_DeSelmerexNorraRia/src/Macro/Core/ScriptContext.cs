namespace De.Selmerex.NorraRia.Macro.Core
{
	using System;
	using System.Windows;
	using De.Selmerex.SMC5D.Basics;

	/// <summary>
	/// ScriptContext
	/// </summary>
	[Serializable]
	public class ScriptContext : MarshalByRefObject
	{
		/// <summary>
		/// UserName
		/// </summary>
		public string UserName { get; set; }

		/// <summary>
		/// Parent
		/// </summary>
		public NorraRiaApp Parent { get; set; }

		/// <summary>
		/// Connector
		/// </summary>
		public Connector Connector { get; set; }

		/// <summary>
		/// delegate
		/// </summary>
		public StringDelegate WriteLineDelegate { get; set; }

		/// <summary>
		/// Support for "WriteLine" method
		/// </summary>
		/// <param name="text">the text</param>
		public virtual void WriteLine(string text)
		{
			if (this.WriteLineDelegate != null)
			{
				this.WriteLineDelegate(text);
			}
		}
	}
}
