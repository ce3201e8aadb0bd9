/*
 * Keeps one saved Output word for each of six modules, plus which module was used last. This lets
 * SetRelay restore a module's own bits when it switches modules, instead of carrying over the
 * previous module's bits. Get swaps words only on a module change, and Set stores into the slot of
 * the module Get last selected, so Get must be called first.
 */
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.Din66025
{
	public class MxxOutModRemember
	{
		private Module myModule = Module.SMC5DMod0InOut;
		private Output OutputMod0 = Output.Default;
		private Output OutputMod1 = Output.Default;
		private Output OutputMod2 = Output.Default;
		private Output OutputMod3 = Output.Default;
		private Output OutputMod4 = Output.Default;
		private Output OutputMod5 = Output.Default;

		/// <summary>
		/// When the module differs from the last one, this records the new module and returns that
		/// module's saved word, dropping aOutput. For a repeat of the same module, aOutput is
		/// returned unchanged.
		/// </summary>
		public Output Get(Output aOutput,Module aModule)
		{
			if (myModule != aModule)
			{
				myModule = aModule;
				switch(aModule)
				{
					case Module.SMC5DMod0InOut: 
						return OutputMod0;
					
					case Module.Mod1InOut: 
						return OutputMod1;
					
					case Module.Mod2InOut: 
						return OutputMod2;
					
					case Module.Mod3InOut: 
						return OutputMod3;
					
					case Module.Mod4InOut: 
						return OutputMod4;
					
					case Module.Mod5InOut: 
						return OutputMod5;
				}
			}
			return aOutput;
		}

		public void Set(Output aOutput)
		{
			switch(myModule)
			{
				case Module.SMC5DMod0InOut: 
				{
					OutputMod0 = aOutput;
					break;
				}

				case Module.Mod1InOut: 
				{
					OutputMod1 = aOutput;
					break;
				}

				case Module.Mod2InOut: 
				{
					OutputMod2 = aOutput;
					break;
				}

				case Module.Mod3InOut: 
				{
					OutputMod3 = aOutput;
					break;
				}

				case Module.Mod4InOut: 
				{
					OutputMod4 = aOutput;
					break;
				}

				case Module.Mod5InOut: 
				{
					OutputMod5 = aOutput;
					break;
				}
			}
		}
	}
}
