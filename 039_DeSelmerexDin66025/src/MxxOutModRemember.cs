using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.Din66025
{
	/// <summary>
	/// Keeps the last relay output word for each controller module so that switching modules
	/// restores that module's relays.
	/// </summary>
	public class MxxOutModRemember
	{
		private Module myModule = Module.SMC5D_0;
		private Output OutputMod0 = Output.Nothing;
		private Output OutputMod1 = Output.Nothing;
		private Output OutputMod2 = Output.Nothing;
		private Output OutputMod3 = Output.Nothing;
		private Output OutputMod4 = Output.Nothing;
		private Output OutputMod5 = Output.Nothing;

		/// <summary>
		/// Only on a module change is the stored word for the new module returned; otherwise
		/// aOutput passes through unchanged.
		/// </summary>
		public Output Get(Output aOutput,Module aModule)
		{
			if (myModule != aModule)
			{
				myModule = aModule;
				switch(aModule)
				{
					case Module.SMC5D_0: 
						return OutputMod0;
					
					case Module.SMC5D_1: 
						return OutputMod1;
					
					case Module.SMC5D_2: 
						return OutputMod2;
					
					case Module.SMC5D_3: 
						return OutputMod3;
					
					case Module.SMC5D_4: 
						return OutputMod4;
					
					case Module.SMC5D_5: 
						return OutputMod5;
				}
			}
			return aOutput;
		}

		/// <summary>
		/// Stores under the module selected by the last Get.
		/// </summary>
		public void Set(Output aOutput)
		{
			switch(myModule)
			{
				case Module.SMC5D_0: 
				{
					OutputMod0 = aOutput;
					break;
				}

				case Module.SMC5D_1: 
				{
					OutputMod1 = aOutput;
					break;
				}

				case Module.SMC5D_2: 
				{
					OutputMod2 = aOutput;
					break;
				}

				case Module.SMC5D_3: 
				{
					OutputMod3 = aOutput;
					break;
				}

				case Module.SMC5D_4: 
				{
					OutputMod4 = aOutput;
					break;
				}

				case Module.SMC5D_5: 
				{
					OutputMod5 = aOutput;
					break;
				}
			}
		}
	}
}
