/*
 * Animates an SVG hourglass: a 200 ms timer steps the image box through the first five collection
 * images, and once Finish sets its flag, the next tick shows the last image and stops the timer.
 * Start re-enables the image box, clears the flag and restarts the timer, but does not reset the
 * frame index.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Utils;

namespace De.Selmerex.SMC5D.Dialogs
{
	public class HourglassControl : XtraUserControl
	{
		private const int C_MaxIndex = 5;
		
		int myIndex = 0;
		object LockThis = new object();
		bool myFinish = false;
		bool myIsTimerStatusTick = false;

		private IContainer components;
		private SvgImageCollection svgImageCollection;
		private SvgImageBox svgImageBox;
		private Timer timer;

		public HourglassControl()
		{
			InitializeComponent();
		}

		public void Start()
		{
			svgImageBox.Enabled = true;
			myFinish = false;
			
			timer.Start();
		}

		public void Finish()
		{
			myFinish = true;
		}
		
		private void timer_Tick(object sender, System.EventArgs e)
		{
			lock (LockThis)
			{
				// A tick that arrives while another is still running returns at once, and the flag
				// is cleared on both exits below.
				if (myIsTimerStatusTick)
				{
					return;
				}
				
				myIsTimerStatusTick = true;
			}
			
			if (timer.Enabled)
			{
				if (myFinish)
				{
					svgImageBox.SvgImage = svgImageCollection[svgImageCollection.Count - 1];
					
					timer.Stop();
					myIsTimerStatusTick = false;
					
					return;
				}
				
				// With C_MaxIndex 5, the index runs 1, 2, 3, 4 and then wraps to 0, so the sixth
				// image appears only after Finish.
				if (myIndex < C_MaxIndex - 1)
				{
					svgImageBox.SvgImage = svgImageCollection[++myIndex];
				}
				else
				{
					myIndex = 0;
					svgImageBox.SvgImage = svgImageCollection[myIndex];
				}
			}
			
			myIsTimerStatusTick = false;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(HourglassControl));
			svgImageCollection = new SvgImageCollection(components);
			svgImageBox = new SvgImageBox();
			timer = new Timer(components);
			((ISupportInitialize)svgImageCollection).BeginInit();
			((ISupportInitialize)svgImageBox).BeginInit();
			SuspendLayout();
			// 
			// svgImageCollection
			// 
			svgImageCollection.ImageSize = new Size(32, 32);
			svgImageCollection.Add("klepsydra1", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection.klepsydra1"));
			svgImageCollection.Add("klepsydra2", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection.klepsydra2"));
			svgImageCollection.Add("klepsydra3", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection.klepsydra3"));
			svgImageCollection.Add("klepsydra4", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection.klepsydra4"));
			svgImageCollection.Add("klepsydra5", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection.klepsydra5"));
			svgImageCollection.Add("klepsydraFinished", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection.klepsydraFinished"));
			// 
			// svgImageBox
			// 
			svgImageBox.Dock = DockStyle.Fill;
			svgImageBox.Location = new Point(0, 0);
			svgImageBox.Name = "svgImageBox";
			svgImageBox.Size = new Size(150, 150);
			svgImageBox.SizeMode = SvgImageSizeMode.Stretch;
			svgImageBox.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageBox.SvgImage");
			svgImageBox.TabIndex = 0;
			svgImageBox.Text = "hourglass";
			// 
			// timer
			// 
			timer.Interval = 200;
			timer.Tick += new EventHandler(timer_Tick);
			// 
			// HourglassControl
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.None;
			Controls.Add(svgImageBox);
			Enabled = false;
			Name = "HourglassControl";
			((ISupportInitialize)svgImageCollection).EndInit();
			((ISupportInitialize)svgImageBox).EndInit();
			ResumeLayout(false);
		}
	}
}
