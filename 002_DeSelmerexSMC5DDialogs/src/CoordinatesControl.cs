/*
 * Shows up to six rows, each an axis letter beside a coordinate text, and hides the rows of axes
 * that are switched off in the connector's settings. Init stores the connector, applies the row
 * visibility through UpdateControl, and on its first call builds the layout admin for the inner
 * layout control. SetFont restyles all twelve labels at once, and the name properties change only
 * the axis letters. The coordinate setters X through C can be called from any thread: off the UI
 * thread they queue SetCoordinate through BeginInvoke, and on it they write the label directly.
 */
using System;

namespace De.Selmerex.SMC5D.Dialogs
{
	public partial class CoordinatesControl : DevExpress.XtraEditors.XtraUserControl
	{
		#region Methods

		//********************************************************************************
		/// <summary>
		/// Creates a new Instance of the CoordinatesControl
		/// </summary>
		//********************************************************************************
		public CoordinatesControl()
		{
			// InitializeComponent creates every label and layout item, so it must run before any
			// other member touches them, or those members would hit null fields.
			InitializeComponent();
		}

		//********************************************************************************
		/// <summary>
		/// Initializing the Instanze of the CoordinatesControl
		/// </summary>
		//********************************************************************************
		public void Init(Basics.Connector aConnector, global::De.Selmerex.SMC5D.Settings.SMC5dSettings aSMC5dSettings)
		{
			// The connector is stored before UpdateControl runs because UpdateControl reads it
			// from this field. A null connector leaves every row at the visibility it already has.
			myConnector = aConnector;

			// This runs on every Init call, so calling Init again with a connector whose axis
			// settings changed re-applies the row visibility.
			this.UpdateControl();

			// The admin is built only on the first Init. Later calls keep the existing admin, so a
			// different aSMC5dSettings passed later does not reach it, and its LayoutSettings are
			// read only on this first pass.
			if (myLayoutControlAdmin == null)
			{
				// The admin is tied to this control's layoutControl under the key
				// "CoordinatesControl". Init is then called on it once, right after it is created.
				myLayoutControlAdmin = new Layout.LayoutAdminHelper().Get(layoutControl, null, "CoordinatesControl", aSMC5dSettings.LayoutSettings);
				myLayoutControlAdmin.Init();
			}
		}

		//********************************************************************************
		/// <summary>
		/// Setting the Font for the X, Y ,Z, A, B, C labels
		/// </summary>
		//********************************************************************************
		public void SetFont(string aName, float aSize, bool aBold, int aFontArgbColor)
		{
			// A regular font is built first and replaced with a bold one of the same name and size
			// when aBold is set. That single Font instance is shared by all twelve labels, so the
			// letters and the coordinates end up with the same style. For example,
			// SetFont("Tahoma", 20f, false, c) also makes the axis letters regular, though the
			// designer drew them bold.
			System.Drawing.Font lFont = new System.Drawing.Font(aName, aSize, System.Drawing.FontStyle.Regular);
			if (aBold)
			{
				lFont = new System.Drawing.Font(aName, aSize, System.Drawing.FontStyle.Bold);
			}

			labelControlX.Appearance.Font = lFont;
			labelControlXCoord.Appearance.Font = lFont;
			// Color.FromArgb(int) takes the top byte as alpha. So -16776961 (0xFF0000FF) gives
			// opaque blue, while 255 (0x000000FF) has alpha 0 and gives a fully transparent color.
			labelControlX.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
			labelControlXCoord.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
			
			labelControlY.Appearance.Font = lFont;
			labelControlYCoord.Appearance.Font = lFont;
			labelControlY.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
			labelControlYCoord.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
			            
			labelControlZ.Appearance.Font = lFont;
			labelControlZCoord.Appearance.Font = lFont;
			labelControlZ.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
			labelControlZCoord.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
			
			labelControlA.Appearance.Font = lFont;
			labelControlACoord.Appearance.Font = lFont;
			labelControlA.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
			labelControlACoord.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
						
			labelControlB.Appearance.Font = lFont;
			labelControlBCoord.Appearance.Font = lFont;
			labelControlB.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
			labelControlBCoord.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
			           
			labelControlC.Appearance.Font = lFont;
			labelControlCCoord.Appearance.Font = lFont;
			labelControlC.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);
			labelControlCCoord.Appearance.ForeColor = System.Drawing.Color.FromArgb(aFontArgbColor);			
		}

		//********************************************************************************
		/// <summary>
		/// Shows only the Axis Labels and Coordinates of the switched on SMC5d Axes
		/// </summary>
		//********************************************************************************
		private void UpdateControl()
		{
			if (myConnector != null)
			{				
				// The letter item and the coordinate item of an axis are switched together between
				// Always and Never, so a row never shows a letter without its value or a value
				// without its letter. The same pattern repeats below for Y, Z, A, B and C.
				if (myConnector.SMCSettings.AxisX.On)
				{
					this.layoutControlItemX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					this.layoutControlItemXCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.layoutControlItemX.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					this.layoutControlItemXCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}

				if (myConnector.SMCSettings.AxisY.On)
				{
					this.layoutControlItemY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					this.layoutControlItemYCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.layoutControlItemY.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					this.layoutControlItemYCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}

				if (myConnector.SMCSettings.AxisZ.On)
				{
					this.layoutControlItemZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					this.layoutControlItemZCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.layoutControlItemZ.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					this.layoutControlItemZCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}

				if (myConnector.SMCSettings.AxisA.On)
				{
					this.layoutControlItemA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					this.layoutControlItemACoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.layoutControlItemA.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					this.layoutControlItemACoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}

				if (myConnector.SMCSettings.AxisB.On)
				{
					this.layoutControlItemB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					this.layoutControlItemBCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
				}
				else
				{
					this.layoutControlItemB.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
					this.layoutControlItemBCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
				}

                if (myConnector.SMCSettings.AxisC.On)
                {
                    this.layoutControlItemC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                    this.layoutControlItemCCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
                }
                else
                {
                    this.layoutControlItemC.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                    this.layoutControlItemCCoordinate.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
                }
            }
		}

		#endregion

		#region Properties

		/// <summary>
		/// Sets the name for the X-Axis
		/// </summary>
		public string XName
		{
			set
			{
				// Only the letter label's text changes. The layout item keeps its own Text, which
				// is hidden anyway because TextVisible is false.
				this.labelControlX.Text = value;
			}
		}

		/// <summary>
		/// Sets the name for the Y-Axis
		/// </summary>
		public string YName
		{
			set
			{
				this.labelControlY.Text = value;
			}
		}

		/// <summary>
		/// Sets the name for the Z-Axis
		/// </summary>
		public string ZName
		{
			set
			{
				this.labelControlZ.Text = value;
			}
		}

		/// <summary>
		/// Sets the name for the A-Axis
		/// </summary>
		public string AName
		{
			set
			{
				this.labelControlA.Text = value;
			}
		}

		/// <summary>
		/// Sets the name for the B-Axis
		/// </summary>
		public string BName
		{
			set
			{
				this.labelControlB.Text = value;
			}
		}

		/// <summary>
		/// Sets the coordinates for the X-Axis
		/// </summary>
		public string X
		{
			set
			{
				// InvokeRequired is true when the caller is not on the thread that owns the
				// control's handle. BeginInvoke then queues SetCoordinate and returns at once, so
				// the label changes after this setter returns. Values set in a row from one thread
				// are queued in call order, so the last one set is what stays on screen.
				if (InvokeRequired)
				{
					BeginInvoke(new Action<string, char>(SetCoordinate), value, 'X');					
				}
				else
					this.labelControlXCoord.Text = value;
			}
		}

		/// <summary>
		/// Sets the coordinates for the Y-Axis
		/// </summary>
		public string Y
		{
			set
			{
				if (InvokeRequired)
				{
					// Same marshalling as X. The character 'Y' picks the label inside
					// SetCoordinate.
					BeginInvoke(new Action<string, char>(SetCoordinate), value, 'Y');
				}
				else
					this.labelControlYCoord.Text = value;
			}
		}

		/// <summary>
		/// Sets the coordinates for the Z-Axis
		/// </summary>
		public string Z
		{
			set
			{
				if (InvokeRequired)
				{
					BeginInvoke(new Action<string, char>(SetCoordinate), value, 'Z');
				}
				else
					this.labelControlZCoord.Text = value;
			}
		}

		/// <summary>
		/// Sets the coordinates for the A-Axis
		/// </summary>
		public string A
		{
			set
			{
				if (InvokeRequired)
				{
					BeginInvoke(new Action<string, char>(SetCoordinate), value, 'A');
				}
				else
					this.labelControlACoord.Text = value;
			}
		}

		/// <summary>
		/// Sets the coordinates for the B-Axis
		/// </summary>
		public string B
		{
			set
			{
				if (InvokeRequired)
				{
					BeginInvoke(new Action<string, char>(SetCoordinate), value, 'B');
				}
				else
					this.labelControlBCoord.Text = value;
			}
		}

        /// <summary>
        /// Sets the coordinates for the C-Axis
        /// </summary>
        public string C
        {
            set
            {
                if (InvokeRequired)
                {
                    // Same marshalling as X. The character 'C' picks the label inside
                    // SetCoordinate.
                    BeginInvoke(new Action<string, char>(SetCoordinate), value, 'C');
                }
                else
                    this.labelControlCCoord.Text = value;
            }
        }

        /// <summary>
        /// This is the UI-thread target of the queued calls from the coordinate setters, and the
        /// char selects which label gets the text. Only the six uppercase letters match a case:
        /// lowercase 'x' or any other char falls to default and changes nothing, without an error.
        /// </summary>
        private void SetCoordinate(string aValue, char aAxis)
        {
            switch (aAxis)
            {
                case 'X':
                    this.labelControlXCoord.Text = aValue;
                    break;
                case 'Y':
                    this.labelControlYCoord.Text = aValue;
                    break;
                case 'Z':
                    this.labelControlZCoord.Text = aValue;
                    break;
                case 'A':
                    this.labelControlACoord.Text = aValue;
                    break;
                case 'B':
                    this.labelControlBCoord.Text = aValue;
                    break;
                case 'C':
                    this.labelControlCCoord.Text = aValue;
                    break;
                default:
                    break;
            }
        }
        #endregion

        #region Members

        /// <summary>
        /// This stays null until Init runs. UpdateControl checks it for null before reading the
        /// axis settings.
        /// </summary>
        private Basics.Connector myConnector = null;
		/// <summary>
		/// This is created lazily by the first Init and reused on every later call.
		/// </summary>
		private Layout.LayoutControlAdmin myLayoutControlAdmin = null;

		#endregion

	} // End Of Class
} // End of Namespace
