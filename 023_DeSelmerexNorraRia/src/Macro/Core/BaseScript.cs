namespace De.Selmerex.NorraRia.Macro.Core
{
	using System;

	/// <summary>
	/// BaseScript
	/// </summary>
	[Serializable]
	public abstract class BaseScript : MarshalByRefObject
	{
		/// <summary>
		/// Execute
		/// </summary>
		public abstract void Execute();

		/// <summary>
		/// Initialize
		/// </summary>
		/// <param name="context">context</param>
		public void Initialize(ScriptContext context)
		{
			this.Context = context;
		}

		/// <summary>
		/// Gets or sets Context
		/// </summary>
		public ScriptContext Context { get; protected set; }
	}
}
