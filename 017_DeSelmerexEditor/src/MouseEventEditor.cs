/*
 * Routes a mouse press on the editor's picture box to the first active edit mode and records
 * whether that press started an action. LeftButton tries the modes in a fixed order: insert,
 * rectangle selection, the three sequencing modes, bridge, start point, in/out, and finally a
 * mouse capture for a zoom window or a rectangle selection. The first mode that takes the click
 * ends the search. RightButton cancels insert and selector mode, and CncEditor forwards the flag
 * as MouseStartedProcedure.
 */
using System.Windows.Forms;

using De.Selmerex.Editor.Edit;
using De.Selmerex.Editor.Selector;
using De.Selmerex.Editor.View;

namespace De.Selmerex.Editor
{
	public class MouseEventEditor
	{
		private CncEditor myCncEditor;
		private bool myRunProcedure;

		public MouseEventEditor( CncEditor aCncEditor )
		{
			myCncEditor = aCncEditor;
		}

		public bool LeftButton(System.Windows.Forms.MouseEventArgs e, MouseCapture aMouseCapture)
		{
			// The reset happens even for other buttons. Because CncEditor calls LeftButton before
			// RightButton, the flag after a right press reflects only RightButton.
			myRunProcedure = false;

			if(e.Button == System.Windows.Forms.MouseButtons.Left)
			{
				if ( myCncEditor.Edit.Insert.Set( e.X, e.Y ) )
				{
					myRunProcedure = true;

					return true;
				}

				if ( myCncEditor.Edit.SelectorRectPreparer.DownSelected() )
				{
					myRunProcedure = true;
					myCncEditor.View.Draw( Drawing.Redraw );

					return true;
				}			

				// These modes and the ones below return without setting the flag, so
				// MouseStartedProcedure stays false.
				if ( myCncEditor.Edit.WorkSequencing.IsOn )
				{
					myCncEditor.Edit.WorkSequencing.NextSelect( e.Location );
					return true;
				}

				if ( myCncEditor.Edit.WorkPolySequencing.IsOn )
				{
					myCncEditor.Edit.WorkPolySequencing.NextSelect( e.Location );
					return true;
				}

				if ( myCncEditor.Edit.WorkPolyStartEndSequencing.IsOn )
				{
					myCncEditor.Edit.WorkPolyStartEndSequencing.NextSelect( e.Location );
					return true;
				}

				if ( myCncEditor.Edit.Bridge.IsOn() )
				{
					myCncEditor.Edit.Bridge.NextSet( e.Location );
					return true;
				}

				if ( myCncEditor.Edit.StartPoint.IsOn )
				{
					myCncEditor.Edit.StartPoint.NextSet( e.Location );
					return true;
				}

				if ( myCncEditor.Edit.SetInOut.IsOn() )
				{
					myCncEditor.Edit.SetInOut.CreateInOut( e.Location );
					return true;
				}

				// A capture starts only while selector mode is off; it either sets a zoom window
				// from the captured rectangle or turns it into a selection.
				if ( !myCncEditor.Edit.SelectorRectPreparer.Enabled &&
					  aMouseCapture.CreateMouseCapture( myCncEditor.PictureBox, myCncEditor.CreateGraphics(), e) )
				{
					myRunProcedure = true;

					if ( myCncEditor.View.IsZoomWindow )
					{
						// Beim ersten Click 
						myCncEditor.View.DelZoomWindow();
						// Setzen Mauskoordinaten
						myCncEditor.View.SetMaxMinMouseCapture( aMouseCapture );
						// Zeichnen Mineingabe
						myCncEditor.View.Draw( Drawing.ZoomWindow );
					}
					else if ( myCncEditor.View.MouseCapture.IsCaptured && !myCncEditor.Edit.SelectorRectPreparer.Enabled )
					{
						// siehe auch MouseCapture.OnMouseUp
						myCncEditor.Edit.SelectorRectPreparer.Select( aMouseCapture );
						myCncEditor.View.Draw( Drawing.Redraw );
					}
				}

				// Any left press returns true, even when no mode handled it.
				return true;
			}

			return false;
		}


		public bool RightButton(System.Windows.Forms.MouseEventArgs e, MouseCapture aMouseCapture)
		{
			if(e.Button == System.Windows.Forms.MouseButtons.Right)
			{
				// Both steps run, so one press can cancel insert and leave selector mode.
				myRunProcedure = false;

				if ( myCncEditor.Edit.Insert.Reset() )
				{
					myRunProcedure = true;
				}

				if ( myCncEditor.Edit.SelectorRectPreparer.DisableModus() )
				{
					myCncEditor.View.Draw( Drawing.Redraw );
					myRunProcedure = true;				
				}

				return true;
			}

			return false;
		}

		/// <summary>
		/// Löst eine Aktion nach dem Drücken der Maustaste aus.
		/// </summary>
		public bool MouseStartedProcedure
		{
			get
			{
				return myRunProcedure;
			}
		}
	}
}
