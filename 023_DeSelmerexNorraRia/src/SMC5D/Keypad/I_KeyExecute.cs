/*
 * Keypad action contract: execute, terminate, and report whether it owns a given index.
 */
namespace De.Selmerex.NorraRia.SMC5D.Keypad
{
    interface I_KeyExecute
    {
        void Execute();
        bool Terminate();
        bool IsIndex(int aIndex);
    }
}
