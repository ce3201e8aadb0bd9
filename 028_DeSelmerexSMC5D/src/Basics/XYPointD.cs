using De.Selmerex.SMC5D.Core;
using De.Selmerex.SMC5D.Core.Mill;
using System;
using De.Selmerex.Utility.Formulary;

namespace De.Selmerex.SMC5D.Basics {

    /// <summary>
    /// Simple point structure
    /// </summary>
    [Serializable]
    public class XYPointD : ICloneable
    {

        /// <summary>
        /// A point built with the parameterless constructor, for example by a serializer, starts at
        /// (100, 100), not at the origin.
        /// </summary>
        public double X { get; set; } = 100;
        public double Y { get; set; } = 100;

        /// <summary>
        /// Serializable Length
        /// </summary>
        public const int C_Length = 16;

        /// <summary>
        /// Ctor
        /// </summary>
        public XYPointD() { }

        /// <summary>
        /// Ctor with params
        /// </summary>
        /// <param name="aX"></param>
        /// <param name="aY"></param>
        public XYPointD(double aX, double aY)
        {
            X = aX;
            Y = aY;
        }

        /// <summary>
        /// Ctor for serialization
        /// </summary>
        /// <param name="aBytes"></param>
        /// <param name="aStartIndex"></param>
        public XYPointD(byte[] aBytes, int aStartIndex)
        {
            X = BitConverter.ToDouble(aBytes, aStartIndex);
            Y = BitConverter.ToDouble(aBytes, aStartIndex + 8);
        }

        /// <summary>
        /// serialize to byte array
        /// </summary>
        /// <returns></returns>
        public byte[] ToByteArray()
        {
            // The array always has C_Length bytes, eight per double.
            byte[] r = new byte[C_Length];
            De.Selmerex.Utility.Formulary.ByteArray.Set(0, X,r);
            ByteArray.Set(0 + 8, Y, r);
            return r;
        }

        public object Clone()
        {
            // Both properties are doubles, so the shallow copy is fully independent of the
            // original.
            return this.MemberwiseClone();
        }

    }

    /// <summary>
    /// Holds no state besides the two arrays; each Switch creates its own instance.
    /// </summary>
    public class Cons 
    {

        /// <summary>
        /// Ordered by pin number, not by bit value: Con2Pin4 (128) sits at index 3, before Con2Pin5
        /// (8), and Switch's Inputs arrays use this same index order.
        /// </summary>
        public readonly Input[] Inputs = {
                                             Input.Con2Pin1,
                                             Input.Con2Pin2,
                                             Input.Con2Pin3,
                                             Input.Con2Pin4,
                                             Input.Con2Pin5,
                                             Input.Con2Pin6,
                                             Input.Con2Pin7,
                                             Input.Con2Pin8,
                                             Input.Con3Pin9,
                                             Input.Con3Pin10,
                                             Input.Con3Pin11,
                                             Input.Con3Pin12,
                                             Input.Con3Pin13,
                                             Input.Con3Pin14,
                                             Input.Con3Pin15,
                                             Input.Con3Pin16,
                                             Input.Con4Pin17,
                                             Input.Con4Pin18,
                                             Input.Con4Pin19,
                                             Input.Con4Pin20,
                                             Input.Con4Pin21,
                                             Input.Con4Pin22,
                                             Input.Con4Pin23,
                                             Input.Con4Pin24
                                         };

        /// <summary>
        /// Lists the 24 connector pins in pin order. Con2Pin8MotorCurrent and the Mod1 to Mod5
        /// flags are not listed, so Switch.ResetAll and the ResetModN methods never switch them
        /// off.
        /// </summary>
        public readonly Output[] Outputs = {
                                              Output.Con2Pin1,
                                              Output.Con2Pin2,
                                              Output.Con2Pin3,
                                              Output.Con2Pin4,
                                              Output.Con3Pin5,
                                              Output.Con3Pin6,
                                              Output.Con3Pin7,
                                              Output.Con3Pin8,
                                              Output.Con3Pin9,
                                              Output.Con3Pin10,
                                              Output.Con3Pin11,
                                              Output.Con3Pin12,
                                              Output.Con3Pin13,
                                              Output.Con3Pin14,
                                              Output.Con4Pin15,
                                              Output.Con4Pin16,
                                              Output.Con4Pin17,
                                              Output.Con4Pin18,
                                              Output.Con4Pin19,
                                              Output.Con4Pin20,
                                              Output.Con4Pin21,
                                              Output.Con4Pin22,
                                              Output.Con4Pin23,
                                              Output.Con4Pin24
                                          };

        
          public Cons(){}

    }
    
}
