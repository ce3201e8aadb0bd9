/*
 * Base for edit classes: SendEvent raises OnButtonOkEventHandler with this object as source, but
 * only when a handler is subscribed.
 */
namespace De.Selmerex.NorraRia.Creator.Edit 
{
	public abstract class AEdit 
	{		
		public delegate void ButtonOkEventHandler(object source);
		public event ButtonOkEventHandler OnButtonOkEventHandler;
		
		public void SendEvent() 
		{
			if (OnButtonOkEventHandler != null) 
			{
				OnButtonOkEventHandler(this);
			}	
		}
	}
}
