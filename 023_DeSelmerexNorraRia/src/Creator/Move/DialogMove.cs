using System.Collections.Generic;
using De.Selmerex.NorraRia.Dialog.Move;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.Creator.Move
{
	/// <summary>
	/// Summary description for DialogMove.
	/// </summary>
	public class DialogMove
	{
		private NorraRiaApp myParent;
		private Position myPosition;

		private List<string> myG54G59List;
		/// <summary>
		/// The list is kept by reference, and the same instance goes to every dialog created.
		/// </summary>
		public DialogMove(NorraRiaApp aParent, Position aPosition , List<string> aG54G59List )
		{
			myParent = aParent;
			myPosition = aPosition;
			myG54G59List = aG54G59List;
		}
		/// <summary>
		/// The title comes from the resource key "norraRia_" plus aNumber, for example "5" gives
		/// "norraRia_5". Settings are read on each call.
		/// </summary>
		public object Create( string aNumber )
		{
			return new DlgXYZA( myParent , myParent.Document.GetResourceString( "norraRia_" + aNumber ) , myParent.Document.Settings.SMC , myPosition , myG54G59List );
		}
 
	} 
}
