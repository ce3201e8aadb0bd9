/*
 * Generates the probe positions for a surface scan on a serpentine path over a (DivX + 1) by (DivY
 * + 1) grid. The start is the material zero, or the origin when FixTheScanAreaAtZeroPointXY is
 * set, plus the effective left and bottom borders and the height sensor offset. Each Next call
 * moves one cell along X, or at a row end moves one row up in Y and reverses direction. Position,
 * Current and XDirection report the resulting state.
 */
using System.Drawing;

using De.Selmerex.Editor.Settings;
using De.Selmerex.NorraRia.Document;
using De.Selmerex.Utility.Formulary;
using De.Selmerex.Utility.CNC;

namespace De.Selmerex.NorraRia.SMC5D.Scan.Area
{
    public class ScanLocation
    {
        public ScanLocation(NorraRiaDoc aDocument)
        {
            myDocument = aDocument;
            myScanSettings = myDocument.Settings.Editor.ScanSettings;
            CalculateStepSize();
            InitXYNumber();
            myPosition = GetStartPosition();
        }

        private void InitXYNumber()
        {
            myNumbers.X = myScanSettings.DivX + 1;
            myNumbers.Y = myScanSettings.DivY + 1;
        }

        /// <summary>
        /// Total number of grid points, which Next uses as its limit.
        /// </summary>
        public int GetScanNumbers()
        {
            return myNumbers.X * myNumbers.Y;
        }

        private void CalculateStepSize()
        {
            ScanSettings aScanSettings = myDocument.Settings.Editor.ScanSettings;
            
            //Unterteilung der Messpunkte (Scanpunkte)
                        
            myStepSize.X = (aScanSettings.AreaX - aScanSettings.EffectiveBorderLeft -
                aScanSettings.EffectiveBorderRight) / aScanSettings.DivX;
                        
            myStepSize.Y = (aScanSettings.AreaY - aScanSettings.EffectiveBorderBottom -
                aScanSettings.EffectiveBorderTop) / aScanSettings.DivY;
        }

        /// <summary>
        /// Returns false once Current reaches the total, because Current starts at 1 for the start
        /// position. With DivX = 2 and DivY = 1, the visits are columns 1, 2, 3 in the first row,
        /// then columns 3, 2, 1 in the second, six positions in all. The row change keeps X, so the
        /// end column is also the first point of the new row.
        /// </summary>
        public bool Next()
        {
            if (myCurrent < myNumbers.X * myNumbers.Y)
            {
                myCurrent++;
                if (myXNumber <= myNumbers.X && myXDirection)
                {
                    if (myXNumber == myNumbers.X)
                    {
                        myXDirection = false;
                        myPosition.Y += myStepSize.Y;
                    }
                    else
                    {
                        myPosition.X += myStepSize.X;
                        myXNumber++;
                    }
                }
                else
                {
                    if (myXNumber == 1)
                    {
                        myXDirection = true;
                        myPosition.Y += myStepSize.Y;
                    }
                    else
                    {
                        myPosition.X -= myStepSize.X;
                        myXNumber--;
                    }
                }
                return true;
            }
            return false;
        }

        public PointD Position
        {
            get { return myPosition; }
        }

        public int Current
        {
            get { return myCurrent; }
        }

        public bool XDirection
        {
            get { return myXDirection; }
        }
        
        private PointD GetStartPosition()
        {
            Position aZeroMaterial = myDocument.CncEditor.Edit.Positions.GetZeroMaterial();

            if (myDocument.Settings.Editor.ScanSettings.FixTheScanAreaAtZeroPointXY)
            {
                aZeroMaterial = new Position() { X = 0, Y = 0, Z = 0 };
            }

            return new PointD(
                aZeroMaterial.X + myScanSettings.EffectiveBorderLeft + myDocument.Settings.SMC.HeightSensor.SensorOffsetX,
                aZeroMaterial.Y + myScanSettings.EffectiveBorderBottom + myDocument.Settings.SMC.HeightSensor.SensorOffsetY);
        }

        private NorraRiaDoc myDocument;
        
        private ScanSettings myScanSettings;
        
        private PointF myStepSize = new PointF(0, 0);

        private Point myNumbers = new Point(0, 0);
        
        private bool myXDirection = true;
        
        /// <summary>
        /// One-based column of the current position.
        /// </summary>
        private int myXNumber = 1;

        private PointD myPosition = new PointD(0, 0);

        /// <summary>
        /// One-based index of the current position, with the start position counted as 1.
        /// </summary>
        private int myCurrent = 1;
    }
}
