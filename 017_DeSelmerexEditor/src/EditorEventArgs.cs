/*
 * Immutable carrier of the EditorStatus passed with OnEditorEventHandler.
 */
namespace De.Selmerex.Editor
{
	public class EditorEventArgs
	{
		private EditorStatus myStatus;

		public EditorEventArgs( EditorStatus aStatus )
		{
			myStatus = aStatus;
		}

		public EditorStatus Status
		{
			get
			{
				return myStatus;
			}
		}
	}
}
