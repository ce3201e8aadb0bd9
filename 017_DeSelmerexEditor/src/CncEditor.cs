/*
 * A DevExpress user control that shows CNC polygon data in a docked picture box with two scroll
 * bars, and holds the vector, drill and radius lists, the settings and a Calculation. The
 * constructor builds the layout and a resource manager; InitializeEditor must run next, because it
 * creates the capture, view, edit and mouse helpers, starts the timer, computes the draw extents
 * and hooks the picture box events, and most handlers use these objects. A mouse press goes
 * through MouseEventEditor. A mouse move updates the stored position and coordinate text and
 * passes the position to the capture, in/out and selector drawing. The wheel, keys 1 and 2 and the
 * end of a scroll drag zoom or pan through the view. Timer ticks refresh the cursor look and the
 * scroll bars, and a cleared radius list is reported later through OnEditorEventHandler.
 */
using De.Selmerex.Editor.Settings;
using De.Selmerex.Editor.View;
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using Selector = De.Selmerex.Editor.Selector;
using System.Globalization;
using System.Reflection;
using System.Resources;
using System.Threading;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.Utils.Svg;

using De.Selmerex.Utility.CNC;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Editor;
using De.Selmerex.Editor.Edit;


namespace De.Selmerex.Editor
{
	public class CncEditor : XtraUserControl 
	{
		/// <summary>
		/// Signature of OnEditorEventHandler; CncEditor raises it with itself as source.
		/// </summary>
		public delegate void EditorEventHandler  (object source, EditorEventArgs e);
		/// <summary>
		/// UpdatePictureBox and SetCursor use these to call themselves again on the UI thread
		/// through Invoke.
		/// </summary>
		private delegate void UpdatePictureBoxCallback();
		private delegate void SetCursorCallback(Cursor aCursor);

		private CncView          myCncView;
		private CncEdit          myCncEdit;
		private bool             myMouseLeave;
		private MouseEventEditor myMouseEventEditor;

		/// <summary>
		/// Static, so every CncEditor instance shares this one lock in TimerTick, while the busy
		/// flag it guards belongs to each instance.
		/// </summary>
		private static Object myThisLock = new Object();

		public event EditorEventHandler OnEditorEventHandler;

		/// <summary>
		/// Get Capture for Vector selction
		/// </summary>
		private De.Selmerex.Editor.Selector.MouseCapture myMouseCapture;
		private System.Windows.Forms.ImageList imageSelectorList;
		private System.Windows.Forms.PictureBox pictureBox;
		private System.Windows.Forms.Timer timer;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraEditors.VScrollBar vScrollBar;
		private DevExpress.XtraEditors.HScrollBar hScrollBar;
		private System.Windows.Forms.ImageList imageListAgregat16;
		private DevExpress.Utils.SvgImageCollection svgImageCollection;

		private string myProjectName = "";

		public const int C_ToolNumber = 100;
		/// <summary>
		/// The vector list uses the default dimension and the drill and radius lists start as 2D.
		/// ResetVectors and ResetDrills replace the objects, so lists handed out earlier by
		/// GetVectors or GetDrills keep their old content.
		/// </summary>
		private PolygonList myVectorList = new PolygonList();
		private PolygonList myDrillList  = new PolygonList( Dimension.Level2D );
		private PolygonList myRadiusList = new PolygonList( Dimension.Level2D );

		Calculation myCalculation = new Calculation();

		/// <summary>
		/// Language String
		/// </summary>
		private string myCulture;
		/// <summary>
		/// Lade Resourcemanager.
		/// </summary>
		private System.Resources.ResourceManager myResourceManager;

		/// <summary>
		/// Resource Location
		/// </summary>
		private const string ResourceLink = "De.Selmerex.Editor.Res.WinFormStrings";

		private System.Drawing.Point myMouse;

		/// <summary>
		/// RadiusListClear sets this, and RadiusListDeletedEvent uses it once and clears it.
		/// </summary>
		private bool myRadiusListCleared = false;

		private EditorSettings mySettings;

		/// <summary>
		/// Text from the view for the latest mouse position, read through Coordinates.
		/// </summary>
		private string myCoordinates = "";
		/// <summary>
		/// True while the pointer hovers over the picture box, and TimerTick updates the cursor
		/// look only then; it starts true, so ticks before any hover update it as well.
		/// </summary>
		private bool mySetCursorLock = true;

		private bool myIsTimerStatusTick = false;


		public CncEditor( string aCulture, EditorSettings aSettings, string aProjectName )
		{
			myCulture    = aCulture;
			mySettings   = aSettings;
			myProjectName = aProjectName;

			InitializeComponent();

			InitRes();
		}


		/// <summary>
		/// Initialisiere Texte in der aktuellen Sprache
		/// </summary>
		private void InitRes()
		{
			try
			{

				// GetResourceString looks up each string per call, using the culture name given to
				// the constructor.
				myResourceManager = new System.Resources.ResourceManager( CncEditor.ResourceLink, typeof( CncEditor ).Assembly );
			}
			catch( Exception exc )
			{
				throw exc;
			}
		}

		internal string GetResourceString(string aName)
		{
			try
			{
				// GetString returns null for an unknown name, so the fallback text appears only
				// when the lookup throws, for example on an invalid culture name.
				return myResourceManager.GetString( aName, new CultureInfo( myCulture ) );
			}
			catch( Exception exc )
			{
				return "Resource error, string " + aName + " not found!";
			}

		}

		internal string ProjectName
		{
			get
			{
				return myProjectName;
			}
		}

		/// <summary>
		/// Creates the capture, view, edit and mouse helpers only when they are still null; each
		/// call still starts the timer, recomputes the extents and runs InitMyEvents.
		/// </summary>
		public void InitializeEditor()
		{
			if ( myMouseCapture == null)
			{
				myMouseCapture = new Editor.Selector.MouseCapture( this );
			}

			if ( myCncView == null)
			{
				myCncView = new CncView( this, myMouseCapture, new PointD3D( 0 , 0, 0 ) );
			}

			if ( myCncEdit == null)
			{
				myCncEdit = new CncEdit( this );
			}
			
			if ( myMouseEventEditor == null)
			{
				myMouseEventEditor = new MouseEventEditor( this );
			}

			// Runs TimerTick every 50 ms.
			this.timer.Start();

			// Extents come from the current vector and drill lists in the configured unit and
			// selected factor.
			myCalculation.SetDrawMaxMinXY( myVectorList, myDrillList, mySettings.Unit, mySettings.Factor.GetSelectedFactor() );

			InitMyEvents();
		}

		public void ResetDrills()
		{
			// Unlike the field initializer, this list is built without Dimension.Level2D.
			myDrillList = new PolygonList();
			GC.Collect();
			
		}

		public void ResetVectors()
		{
			myVectorList = new PolygonList();
			GC.Collect();
		}

		private void InitMyEvents()
		{
			pictureBox.MouseMove  += new System.Windows.Forms.MouseEventHandler(this.OnMouseMovePicture);
			pictureBox.MouseDown  += new System.Windows.Forms.MouseEventHandler(this.OnMouseDownPicture);
			pictureBox.MouseLeave += new System.EventHandler(this.PictureBoxMouseLeave);
			pictureBox.MouseHover += new System.EventHandler(this.PictureBoxMouseHover);

			this.MouseWheel       += new System.Windows.Forms.MouseEventHandler(OnMouseWheel);

			this.hScrollBar.GotFocus += new EventHandler(GotFocus);
			this.vScrollBar.GotFocus += new EventHandler(GotFocus);
		}	

		public System.Windows.Forms.PictureBox PictureBox
		{
			get
			{
				return pictureBox;
			}
		}

		public DevExpress.Utils.SvgImageCollection GetSvgImageCollection
		{
			get
			{
				return svgImageCollection;
			}
		}

		/// <summary>
		/// When called off the UI thread, this runs itself again on that thread through a blocking
		/// Invoke, and only there sets the picture box cursor.
		/// </summary>
		public void SetCursor( Cursor aCursor )
		{
			if (pictureBox.InvokeRequired)
			{
				SetCursorCallback d = new SetCursorCallback( this.SetCursor );
				this.Invoke(d, new object[] { aCursor });
			}
			else
			{
				pictureBox.Cursor = aCursor;

			}
		} 


		public DevExpress.XtraEditors.HScrollBar HScrollBar
		{
			get
			{
				return hScrollBar;
			}
		}

		public DevExpress.XtraEditors.VScrollBar VScrollBar
		{
			get
			{
				return vScrollBar;
			}
		}


		public void ScrollbarsEnable( bool aEnable )
		{
    			myCncView.VHScrollBar.Enable( aEnable );
		}
		
		public System.Windows.Forms.ImageList ImageSelectorList
		{
			get
			{
				return imageSelectorList;
			}
		}

		/// <summary>
		/// Flushes pending picture box painting and refreshes the scroll bars before the base
		/// raises Paint.
		/// </summary>
		protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
		{
  			this.UpdatePictureBox();
			this.myCncView.VHScrollBar.Update();

			base.OnPaint( e );
		}

		private void UpdatePictureBox()
		{
			if (this.pictureBox.InvokeRequired)
			{
				UpdatePictureBoxCallback d = new UpdatePictureBoxCallback( this.UpdatePictureBox );
				this.Invoke(d );
			}
			else
			{
				pictureBox.Update();
			}
		}

		public Point Mouse
		{
			get
			{
				return myMouse;
			}
		}

		public PolygonList GetVectors()
		{
			return myVectorList;
		}

		/// <summary>
		/// Stores the given list as it is, so later changes the caller makes to it show in the
		/// editor.
		/// </summary>
		public void SetVectors( PolygonList aVectors )
		{
			myVectorList = aVectors;
		}

		public PolygonList GetDrills()
		{
			return myDrillList;
		}

		public void SetDrills( PolygonList aDrills )
		{
			myDrillList = aDrills;
		}

		public PolygonList GetRadius()
		{
			return myRadiusList;
		}


		public void SetRadius( PolygonList aRadius )
		{
			myRadiusList = aRadius;
		}

		/// <summary>
		/// Does nothing for an empty list, so no deleted event follows; otherwise it empties the
		/// list in place and sets the flag for RadiusListDeletedEvent.
		/// </summary>
		public void RadiusListClear()
		{
			if ( myRadiusList.List.Count > 0 )
			{
				myRadiusList.Clear();
				myRadiusListCleared = true;
				GC.Collect();
			}
		}

		/// <summary>
		/// Raises RadiusListDeleted at most once per clear: two clears followed by one call give
		/// one event, and a second call with no new clear raises nothing.
		/// </summary>
		public void RadiusListDeletedEvent()
		{
			if ( myRadiusListCleared )
			{
				EditorEventArgs args = new EditorEventArgs( EditorStatus.RadiusListDeleted );
				if (OnEditorEventHandler != null) OnEditorEventHandler(this, args); 

				myRadiusListCleared = false;
			}
		}

		/// <summary>
		/// Empties the three current lists in place and the undo history, so Edit must already
		/// exist. Unlike RadiusListClear, this sets no deleted flag.
		/// </summary>
		public void Clear()
		{
			myVectorList.Clear();
			myDrillList. Clear();
			myRadiusList.Clear();

			Edit.Undo.Clear();
			GC.Collect();
		}

		public EditorSettings Settings
		{
			get
			{
				return mySettings;
			}
			set
			{
				mySettings = value;
			}
		}
		[Description("Zugriff auf mathematische Funktionen der Anzeige")]
		[Category("Apperance")]
		public Calculation Calculation
		{
			get
			{
				return myCalculation;
			}
		}

		public CncView View
		{
			get
			{
				return myCncView;
			}
		}

		public CncEdit Edit
		{
			get
			{
				return myCncEdit;
			}
		}

		/// <summary>
		/// Creates the view and edit objects only if they are absent. After InitializeEditor the
		/// view already exists at the origin, so the cross location given here is not applied and
		/// only Pause.Position is cleared.
		/// </summary>
		public void Init( PointF3D aCrossLocation)
		{
			if ( myCncView == null)
			{
				myCncView = new CncView( this, myMouseCapture, myCalculation.GetPointFromMMToFile( mySettings.Unit, aCrossLocation.X, aCrossLocation.Y, aCrossLocation.Z ) );
			}

			if ( myCncEdit == null)
			{
				myCncEdit = new CncEdit( this );
			}

			mySettings.Pause.Position = null;
		}

		/// <summary>
		/// Abbruch der Animation, wenn diese noch aktiv ist
		/// </summary>
		public void KillDraw()
		{
			if (myCncView != null)
			{
				myCncView.KillThreadRedraw();
			}
		}
	
		/// <summary>
		/// Both button handlers run, and each acts only on its own button. LeftButton first resets
		/// the started-procedure flag.
		/// </summary>
		private void OnMouseDownPicture(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			UpdateMousePosition( e );
			myMouseEventEditor.LeftButton( e, myMouseCapture);
			myMouseEventEditor.RightButton( e, myMouseCapture);
			base.OnMouseDown( e );
		}

		/// <summary>
		/// Wenn der Mauseditor etwas unternommen hat, ist diese Variable auf true.
		/// Zweck: Das FormCncDataView kann somit den CncEditor nicht dauernd das Focus holen
		///        und Daten Umrechen lassen.
		/// </summary>
		public bool MouseStartedProcedure
		{
			get
			{
				return myMouseEventEditor.MouseStartedProcedure;
			}
		}

		/// <summary>
		/// Turning the wheel down (negative delta) zooms out and turning it up zooms in;
		/// ReverseZoomDirection swaps the two, and a zero delta takes the else branch.
		/// </summary>
		private void OnMouseWheel(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			Point mouse = this.GetMouseWheel();

			if ( e.Delta < 0 )
			{
				if ( mySettings.ReverseZoomDirection )
				{
					myCncView.Draw( Drawing.ZoomPlus,  mouse );
				}
				else
				{
					myCncView.Draw( Drawing.ZoomMinus, mouse );
				}
			}
			else
			{
				if ( mySettings.ReverseZoomDirection )
				{
					myCncView.Draw( Drawing.ZoomMinus, mouse );
				}
				else
				{
					myCncView.Draw( Drawing.ZoomPlus,  mouse );
				}

			}
		}

		/// <summary>
		/// Erzeugt eine Position wo hingezoomt werden kann
		/// </summary>
		public Point GetMouseWheel()
		{
			// Moves the zoom point 50 pixels from the picture centre toward the mouse on each
			// axis. For a 376 by 295 box the centre is (188, 147), and a mouse at (300, 100) gives
			// (238, 97); a coordinate equal to the centre's stays unchanged.
			int My = 50;

			Point mouse = new Point(pictureBox.Size.Width / 2, pictureBox.Size.Height / 2 );

			if ( myMouse.Y > mouse.Y )
			{
				mouse.Y += My;
			}
			else if ( myMouse.Y < mouse.Y )
			{
				mouse.Y -= My;
			}

			if ( myMouse.X > mouse.X )
			{
				mouse.X += My;
			}
			else if ( myMouse.X < mouse.X )
			{
				mouse.X -= My;
			}

			return mouse;
		}

		/// <summary>
		/// Übernehme die Größe
		/// </summary>
		/// <param name="e"></param>
		protected override void OnSizeChanged(EventArgs e)
		{
			// The base lays out the docked picture box first, so the drawing takes its new size.
			base.OnSizeChanged( e );

			if ( myCncView != null && this.Created )
			{
				myCncView.Draw();
			}
		}

		/// <summary>
		/// Resets the view to empty before the base creates the control; before InitializeEditor
		/// the view is null and this step is skipped.
		/// </summary>
		protected override void OnCreateControl()
		{
			if ( myCncView != null )
			{
				myCncView.SetEmpty();
			}
			
			base.OnCreateControl();
		}


		private void OnMouseMovePicture(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			UpdateMousePosition( e );

			// Clearing the leave flag lets keys 1 and 2 zoom again once the pointer is back over
			// the picture.
			myMouseLeave = false;

			myCoordinates = myCncView.GetCoordinates( myMouse ) ;

			// An open capture rectangle follows the pointer, in/out mode previews at the pointer,
			// and the selector drawing then gets the position for moving and rotating.
			if (myMouseCapture.IsCaptured)
			{
				myMouseCapture.MoveMouseCapture( pictureBox, this.CreateGraphics(), e );
			}

			if ( myCncEdit.SetInOut.IsOn() )
			{
				myCncEdit.SetInOut.DrawInOut( pictureBox, this.CreateGraphics(), e.Location );
			}

			myCncView.SelectorDrawing.Move( myMouse );
			myCncView.SelectorDrawing.Rotate( myMouse );
		}

		private void UpdateMousePosition( System.Windows.Forms.MouseEventArgs e )
		{
			myMouse = new System.Drawing.Point(e.X, e.Y);

			myCoordinates = myCncView.GetCoordinates( myMouse ) ;
		}

		protected override void OnKeyUp(System.Windows.Forms.KeyEventArgs e)
		{
			// Key 1 zooms in and key 2 zooms out around the last pointer position, after any
			// capture is ended. Both are ignored after the pointer has left the control, until it
			// moves over the picture again.
			if (e.KeyCode == System.Windows.Forms.Keys.D1 ||
				e.KeyCode == System.Windows.Forms.Keys.D2  )
			{
					if ( !myMouseLeave )
					{
						myMouseCapture.Capture( false );

						if ( e.KeyCode ==  System.Windows.Forms.Keys.D1)
						{
							myCncView.Draw( Drawing.ZoomPlus, myMouse );
						}
						else
						{
							myCncView.Draw( Drawing.ZoomMinus, myMouse );
						}
					}
			}

			base.OnKeyUp( e );
		}

		public string Coordinates
		{
			get
			{
				return myCoordinates;
			}
		}

		protected override void OnMouseLeave(EventArgs e)
		{
			myMouseLeave = true;
			
			base.OnMouseLeave (e);
		}

		/// <summary>
		/// Hides Control.CreateGraphics, so drawing lands on the picture box; returns null once
		/// that box is disposed. The caller owns the returned Graphics.
		/// </summary>
		public Graphics CreateGraphics()
		{
			if ( pictureBox != null && !pictureBox.IsDisposed )
			{
				return pictureBox.CreateGraphics();
			}

			return null;
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void HScrollBarScroll( object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Acts only at EndScroll, not at each drag step. Integer division removes the scroll
			// bar sizes: a width of 376 with an 11-pixel bar gives (376-11)/2 = 182, the
			// SetXPosition offset is added, and the view pans along X.
			if (e.Type == ScrollEventType.EndScroll)
			{
				PointF mittelpunkt = new PointF((pictureBox.Size.Width  - hScrollBar.Height) / 2 ,  ((pictureBox.Size.Height - vScrollBar.Width) / 2 ));
				mittelpunkt.X += myCncView.VHScrollBar.SetXPosition( e.NewValue );

				myCncView.Draw( Drawing.ZoomPanX , mittelpunkt);
			}
		}

		private void VScrollBarScroll(object sender, System.Windows.Forms.ScrollEventArgs e)
		{
			// Works like the horizontal case on Y: a height of 295 with a 14-pixel bar gives 140
			// before the SetYPosition offset.
			if (e.Type == ScrollEventType.EndScroll)
			{
				PointF mittelpunkt = new PointF((pictureBox.Size.Width  - hScrollBar.Height) / 2 ,  ((pictureBox.Size.Height - vScrollBar.Width) / 2 ));
				mittelpunkt.Y += myCncView.VHScrollBar.SetYPosition( e.NewValue );

				myCncView.Draw( Drawing.ZoomPanY , mittelpunkt);
			}
		}
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();

			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CncEditor));
			this.imageSelectorList = new System.Windows.Forms.ImageList(components);
			this.pictureBox = new System.Windows.Forms.PictureBox();
			this.timer = new System.Windows.Forms.Timer(components);
			this.vScrollBar = new DevExpress.XtraEditors.VScrollBar();
			this.hScrollBar = new DevExpress.XtraEditors.HScrollBar();
			this.imageListAgregat16 = new System.Windows.Forms.ImageList(components);
			this.svgImageCollection = new DevExpress.Utils.SvgImageCollection(components);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).BeginInit();
			this.SuspendLayout();
			// 
			// imageSelectorList
			// 
			this.imageSelectorList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageSelectorList.ImageStream")));
			this.imageSelectorList.TransparentColor = System.Drawing.Color.White;
			this.imageSelectorList.Images.SetKeyName(0, "");
			this.imageSelectorList.Images.SetKeyName(1, "");
			this.imageSelectorList.Images.SetKeyName(2, "");
			// 
			// pictureBox
			// 
			this.pictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pictureBox.ImeMode = ImeMode.NoControl;
			this.pictureBox.Location = new System.Drawing.Point(0, 0);
			this.pictureBox.Name = "pictureBox";
			this.pictureBox.Size = new System.Drawing.Size(376, 295);
			this.pictureBox.TabIndex = 0;
			this.pictureBox.TabStop = false;
			// 
			// timer
			// 
			this.timer.Interval = 50;
			this.timer.Tick += new System.EventHandler(this.TimerTick);
			// 
			// vScrollBar
			// 
			this.vScrollBar.Dock = System.Windows.Forms.DockStyle.Right;
			this.vScrollBar.Location = new System.Drawing.Point(362, 0);
			this.vScrollBar.Name = "vScrollBar";
			this.vScrollBar.Size = new System.Drawing.Size(14, 295);
			this.vScrollBar.TabIndex = 2;
			this.vScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.VScrollBarScroll);
			// 
			// hScrollBar
			// 
			this.hScrollBar.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.hScrollBar.Location = new System.Drawing.Point(0, 284);
			this.hScrollBar.Name = "hScrollBar";
			this.hScrollBar.Size = new System.Drawing.Size(362, 11);
			this.hScrollBar.TabIndex = 3;
			this.hScrollBar.Scroll += new System.Windows.Forms.ScrollEventHandler(this.HScrollBarScroll);
			// 
			// imageListAgregat16
			// 
			this.imageListAgregat16.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListAgregat16.ImageStream")));
			this.imageListAgregat16.TransparentColor = System.Drawing.Color.Transparent;
			this.imageListAgregat16.Images.SetKeyName(0, "agregat.png");
			// 
			// svgImageCollection
			// 
			this.svgImageCollection.Add("move-to-measure-point", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.move-to-measure-point"))));
			this.svgImageCollection.Add("move-to-park-point", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.move-to-park-point"))));
			this.svgImageCollection.Add("move-to-measure-point-shadow", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.move-to-measure-point-shadow"))));
			this.svgImageCollection.Add("zero-point", ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("svgImageCollection.zero-point"))));
			// 
			// CncEditor
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoScroll = true;
			this.Controls.Add(this.hScrollBar);
			this.Controls.Add(this.vScrollBar);
			this.Controls.Add(this.pictureBox);
			this.Name = "CncEditor";
			this.Size = new System.Drawing.Size(376, 295);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.svgImageCollection)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Passes focus from either scroll bar to the picture box.
		/// </summary>
		private void GotFocus(object sender, System.EventArgs e)
		{
			this.pictureBox.Focus();
		}

		private void TimerTick( object sender, System.EventArgs e )
		{
			// Skips a tick while an earlier one is still marked busy; the flag is set inside the
			// lock and cleared outside it.
			lock(myThisLock)
			{
				if ( myIsTimerStatusTick )
				{
					return;
				}
				myIsTimerStatusTick = true;
			}

			// The cursor look changes only while the pointer counts as over the picture box.
			if ( mySetCursorLock ) 
			{
				myCncView.CursorLook.SetCursorLook();
			}

			myCncView.VHScrollBar.Update();

			myIsTimerStatusTick = false;
		}

		private void PictureBoxMouseHover( object sender, System.EventArgs e )
		{
			mySetCursorLock = true;
		}

		private void PictureBoxMouseLeave( object sender, System.EventArgs e )
		{
			mySetCursorLock = false;
		}

	}
}
