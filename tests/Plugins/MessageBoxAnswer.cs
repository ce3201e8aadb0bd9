using System;
using System.Linq;
using System.Windows.Forms;

namespace Tests.Plugins
{
    /// <summary>
    /// Answers the message boxes that a plug-in shows on this thread, as a user would.
    /// </summary>
    internal sealed class MessageBoxAnswer : IDisposable
    {
        private readonly Timer myTimer = new Timer { Interval = 50 };

        public MessageBoxAnswer(DialogResult aAnswer)
        {
            myTimer.Tick += (s, e) =>
            {
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToList())
                    form.DialogResult = aAnswer;
            };
            myTimer.Start();
        }

        public void Dispose()
        {
            myTimer.Dispose();
        }
    }
}
