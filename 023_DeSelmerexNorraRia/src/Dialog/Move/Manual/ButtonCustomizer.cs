/*
 * Adapts two DevExpress controls to Windows pointer messages. CustomSvgImageBox and
 * CustomSimpleButton both override WndProc to turn pointer-down and pointer-up messages into calls
 * to their own mouse-down and mouse-up handling. CustomSimpleButton also uses a view info that
 * turns off animation.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.ViewInfo;
using System.Windows.Forms;

namespace De.Selmerex.NorraRia.Dialog.Move.Manual
{
	#region CustomSvgImageBox
	public class CustomSvgImageBox : SvgImageBox
	{
		public event PointerDownDelegate PointerDown = null;
		public event PointerUpDelegate PointerUp = null;
		public event PointerUpdateDelegate PointerUpdate = null;
		public delegate void PointerDownDelegate(object aConnector, MouseEventArgs aMe);
		public delegate void PointerUpDelegate(object aConnector, MouseEventArgs aMe);
		public delegate void PointerUpdateDelegate(object aConnector, MouseEventArgs aMe);

		public CustomSvgImageBox()
		{
		}

		protected override void WndProc(ref System.Windows.Forms.Message msg)
		{
			var pointerId = Win32.GET_POINTER_ID(msg.WParam);
			var pointerInfo = new Win32.POINTER_INFO();
			var ptScreen = pointerInfo.PtPixelLocation.ToPoint();
			var ptClient = this.PointToClient(ptScreen);

			// Each pointer message is reported as a single left-button click, with coordinates
			// taken from pointerInfo's pixel location mapped into client coordinates. Pointer
			// updates trigger no mouse call.
			var me = new MouseEventArgs(MouseButtons.Left, 1, ptClient.X, ptClient.Y, 0);
			switch (msg.Msg)
			{
				case (int)Win32.WM.POINTERDOWN:
					this.OnMouseDown(me);
					break;

				case (int)Win32.WM.POINTERUP:
					this.OnMouseUp(me);
					break;

				case (int)Win32.WM.POINTERUPDATE:
					break;

			}
			// The message is always passed on to the base handler, so the control's default
			// processing still runs after the mouse call.
			base.WndProc(ref msg);
		}
    }
	#endregion

	#region SimplePressButtonViewInfo
	// Create a custom button painter without mouse animation.
	public class SimplePressButtonViewInfo : SimpleButtonViewInfo
	{
		public SimplePressButtonViewInfo(SimpleButton owner) : base(owner) { }
		/// <summary>
		/// Returning false keeps the painter from animating its state changes.
		/// </summary>
		public override bool AllowAnimation
		{
			get { return false; }
		}
	}
	#endregion

	#region CustomSimpleButton
	public class CustomSimpleButton : SimpleButton
	{
		public CustomSimpleButton() : base() { }

		/// <summary>
		/// Returning the non-animating view info makes this button paint without transition
		/// effects.
		/// </summary>
		protected override DevExpress.XtraEditors.ViewInfo.BaseStyleControlViewInfo CreateViewInfo()
		{
			return new SimplePressButtonViewInfo(this);
		}

		protected override void WndProc(ref System.Windows.Forms.Message msg)
		{
			var pointerId = Win32.GET_POINTER_ID(msg.WParam);
			var pointerInfo = new Win32.POINTER_INFO();
			var ptScreen = pointerInfo.PtPixelLocation.ToPoint();
			var ptClient = this.PointToClient(ptScreen);

			// This is the same translation as in CustomSvgImageBox: down and up become left-button
			// mouse calls, and the message is still forwarded to the base handler.
			var me = new MouseEventArgs(MouseButtons.Left, 1, ptClient.X, ptClient.Y, 0);
			switch (msg.Msg)
			{
				case (int)Win32.WM.POINTERDOWN:    // Pointer down.
					this.OnMouseDown(me);
					break;

				case (int)Win32.WM.POINTERUP:      // Pointer up.
					this.OnMouseUp(me);
					break;

				case (int)Win32.WM.POINTERUPDATE:      // Pointer update
					break;
			}
			base.WndProc(ref msg);
		}
	}
	#endregion
}
