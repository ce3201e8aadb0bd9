/*
 * Minimal contract for an entry that can be shown and closed.
 */
namespace De.Selmerex.NorraRia.Entries
{
    interface I_Entry
    {
        void Show();
        void Close();
    }
}
