namespace De.Selmerex.SMC5D.Basics
{

    /// <summary>
    /// SMC5D Inupts
    /// </summary>
     [System.Flags]
    public enum Input : uint 
    {
        /// <summary>
        /// default
        /// </summary>
        Default          = 0,
        /// <summary>
        /// Connector 2 Pin 1
        /// </summary>
        Con2Pin1         = 1,
        /// <summary>
        /// Connector 2 Pin 2
        /// </summary>
        Con2Pin2         = 2,
        /// <summary>
        /// Connector 2 Pin 3
        /// </summary>
        Con2Pin3         = 4,
        /// <summary>
        /// Connector 2 Pin 4
        /// </summary>
        Con2Pin4         = 128,
        /// <summary>
        /// Connector 2 Pin 5
        /// </summary>
        Con2Pin5         = 8,
        /// <summary>
        /// Connector 2 Pin 6
        /// </summary>
        Con2Pin6         = 16,
        /// <summary>
        /// Connector 2 Pin 7
        /// </summary>
        Con2Pin7         = 32,
        /// <summary>
        /// Connector 2 Pin 8
        /// </summary>
        Con2Pin8         = 64,
        /// <summary>
        /// Connector 3 Pin 9
        /// </summary>
        Con3Pin9         = 65536,
        /// <summary>
        /// Connector 3 Pin 10
        /// </summary>
        Con3Pin10        = 131072,
        /// <summary>
        /// Connector 3 Pin 11
        /// </summary>
        Con3Pin11        = 262144,
        /// <summary>
        /// Connector 3 Pin 12
        /// </summary>
        Con3Pin12        = 524288,
        /// <summary>
        /// Connector 3 Pin 13
        /// </summary>
        Con3Pin13        = 1048576,
        /// <summary>
        /// Connector 3 Pin 14
        /// </summary>
        Con3Pin14        = 2097152,
        /// <summary>
        /// Connector 3 Pin 15
        /// </summary>
        Con3Pin15        = 4194304,
        /// <summary>
        /// Connector 3 Pin 16
        /// </summary>
        Con3Pin16        = 8388608,
        /// <summary>
        /// Connector 4 Pin 17
        /// </summary>
        Con4Pin17        = 256,
        /// <summary>
        /// Connector 4 Pin 18
        /// </summary>
        Con4Pin18        = 512,
        /// <summary>
        /// Connector 4 Pin 19
        /// </summary>
        Con4Pin19        = 1024,
        /// <summary>
        /// Connector 4 Pin 20
        /// </summary>
        Con4Pin20        = 2048,
        /// <summary>
        /// Connector 4 Pin 21
        /// </summary>
        Con4Pin21        = 4096,
        /// <summary>
        /// Connector 4 Pin 22
        /// </summary>
        Con4Pin22        = 8192,
        /// <summary>
        /// Connector 4 Pin 23
        /// </summary>
        Con4Pin23        = 16384,
        /// <summary>
        /// Connector 4 Pin 24
        /// </summary>
        Con4Pin24        = 32768,

    }
}
