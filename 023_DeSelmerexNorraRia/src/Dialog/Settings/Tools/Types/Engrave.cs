/*
 * Defines an engraving tool that adds a side angle and a flat diameter to the ToolBase data, which
 * is created with ToolTyp.Engrave; GetCopy clones the tool and GetInfo formats it as one line of
 * text.
 */
namespace De.Selmerex.NorraRia.Dialog.Settings.Tools.Types
{
    [System.Serializable]
    public class Engrave: ToolBase,ITool
    {
        /// <summary>
        /// Defaults of 30 and 0.2 stay in place until the properties are set.
        /// </summary>
        decimal mySideAngle =     30;
        decimal myFlatDiameter =     (decimal)0.2;

        public Engrave() : base(ToolTyp.Engrave)
        {
        }


        public decimal SideAngle
        {

            get
            {
                return this.mySideAngle;
            }

            set
            {
                this.mySideAngle = value;
            }
        }

        public decimal FlatDiameter
        {

            get
            {
                return this.myFlatDiameter;
            }

            set
            {
                this.myFlatDiameter = value;
            }
        }


        public object GetCopy()
        {
            // The copy gets only these four properties from this instance.
            return new Engrave() {Text=Text, Diameter=Diameter, SideAngle=SideAngle, FlatDiameter=FlatDiameter };
        }

        public string GetInfo()
        {
            // With Diameter 6 and the defaults, under an English culture, the text ends "(d= 6mm,
            // d= 30mm, f= 0.2)".
            return TypeName + " (d= " + Diameter.ToString() + "mm, d= " + SideAngle.ToString() + "mm, f= " + FlatDiameter.ToString()+")";
        }

    }
}
