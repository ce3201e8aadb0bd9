using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace De.Selmerex.Material
{
    /// <summary>
    /// One stock material of the material list (material.xml): size, colour and whether it is the one in use.
    /// </summary>
    public class Material
    {
        public bool Used { get; set; }
        public int Argb { get; set; }
        public string Name { get; set; } = "";
        public decimal X { get; set; }
        public decimal Y { get; set; }
        public decimal Z { get; set; }
        public string Notice { get; set; } = "";
    }

    /// <summary>
    /// The material list as stored in material.xml.
    /// </summary>
    public class MaterialSettings
    {
        public List<Material> Materials { get; set; } = new List<Material>();

        public static MaterialSettings Load(string aFile)
        {
            using (FileStream lStream = new FileStream(aFile, FileMode.Open, FileAccess.Read))
            {
                return (MaterialSettings)new XmlSerializer(typeof(MaterialSettings)).Deserialize(lStream);
            }
        }

        public void Save(string aFile)
        {
            using (FileStream lStream = new FileStream(aFile, FileMode.Create))
            {
                new XmlSerializer(typeof(MaterialSettings)).Serialize(lStream, this);
            }
        }

        /// <summary>The material marked as used, or null.</summary>
        public Material GetSelected()
        {
            return Materials.Find(m => m.Used);
        }
    }
}
