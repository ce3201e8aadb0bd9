namespace TxtEditor
{
    using ActiproSoftware.Text.Languages.CSharp;
    using ActiproSoftware.Text.Languages.CSharp.Implementation;
    using ActiproSoftware.Text.Languages.DotNet.Reflection.Implementation;
    using System.ComponentModel;

    /// <summary>
    /// Represents the reflection information for the current CSharp source file.
    /// </summary>
    public class CSharpAssembly
    {

        //  Private members

        private bool myLoaded;
        private CSharpProjectAssembly projectAssembly = new CSharpProjectAssembly("C# Texteditor");

        /// <summary>
        /// Initializes a new instance of the <see cref="CSharpAssembly"/> class.
        /// </summary>
        public CSharpAssembly()
        {

        }

        /// <summary>
        /// Gets the <see cref="CSharpProjectAssembly"/>.
        /// </summary>
        /// <value>The <see cref="CSharpProjectAssembly"/>.</value>
        public CSharpProjectAssembly CSharpProjectAssembly
        {
            get
            {
                // Returns at once: references are added on a background thread, so early callers
                // can get the assembly before its reference list is complete.
                LoadReferences();
                return this.projectAssembly;
            }
        }

        private void LoadReferences()
        {
            // myLoaded becomes true only after the worker body has finished, not when the worker
            // starts.
            if (myLoaded == false)
            {
                BackgroundWorker bw = new BackgroundWorker();

                bw.DoWork += (sender, e) =>
                {

                    // This logic will execute on a background thread.
                    // Add references to the assembly
                    projectAssembly.AssemblyReferences.AddMsCorLib();
                    projectAssembly.AssemblyReferences.Add("System");
                    projectAssembly.AssemblyReferences.Add("System.Core");
                    projectAssembly.AssemblyReferences.Add("System.Xml");
                    projectAssembly.AssemblyReferences.Add("System.Windows.Forms");

                    projectAssembly.AssemblyReferences.Add("System.Collections.Generic");
                    projectAssembly.AssemblyReferences.Add("System.IO");
                    projectAssembly.AssemblyReferences.Add("System.Runtime");

                    // Adds every assembly already loaded in the current AppDomain, after the named
                    // references above.
                    projectAssembly.AssemblyReferences.AddAllInAppDomain();
                    myLoaded = true;
                };
                bw.RunWorkerAsync();
            }
        }
    }
}
