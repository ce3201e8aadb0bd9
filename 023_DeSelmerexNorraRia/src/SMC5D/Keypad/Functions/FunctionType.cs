
namespace De.Selmerex.NorraRia.SMC5D.Keypad.Functions
{
    /// <summary>
    /// Funktions Id bei Referenz laden interne Verwendung
    /// </summary>
    public readonly struct FunctionType
    {
        public int Number { get; }
        public int Group { get; }

        public FunctionType(int aNumber, int aGroup)
        { 
            Number = aNumber;
            Group = aGroup;
        }
    }
}
