/*
 * Turns a macro script into a compiled class and runs it. Execute first asks the document's
 * MacroTypeManager for a type stored under the same script text. Otherwise it wraps the text as
 * the body of an Execute override in a generated class, compiles that to a DLL under the Cache
 * folder and stores the type. Progress, compiler messages and the outcome go out through
 * StatusChanged together with the document's MacroData, whose SMCStatus and CompilationFailed the
 * engine sets along the way. Scripts are created in the current AppDomain, or, with UseSandbox, in
 * a new AppDomain with a reduced permission set.
 */
using Microsoft.VisualBasic;
using Microsoft.CSharp;
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Reflection;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.IO;
using De.Selmerex.SMC5D.Basics;

namespace De.Selmerex.NorraRia.Macro.Core
{
    public class ScriptEngine
    {
        /// <summary>
        /// Its Document supplies the current directory, the MacroTypeManager and the MacroData, and
        /// the app itself shows the macro icon.
        /// </summary>
        private NorraRiaApp myParent;

        /// <summary>
        /// Makes sure the Cache and macros folders exist under the document's current directory
        /// before anything is compiled into them.
        /// </summary>
        public ScriptEngine(NorraRiaApp aParent, ScriptLanguage language, string script, ScriptContext context)
        {
            myParent = aParent;
            Language = language;
            Script = script;
            Context = context;
            CreateDir(aParent);
        }

        /// <summary>
        /// Each path is CurrentDirectory plus a backslash and the folder name, and a folder is
        /// created only when missing, so repeated calls change nothing.
        /// </summary>
        public static void CreateDir(NorraRiaApp aParent)
        {
            if (!System.IO.Directory.Exists(aParent.Document.CurrentDirectory + @"\Cache"))
            {
                System.IO.Directory.CreateDirectory(aParent.Document.CurrentDirectory + @"\Cache");
            }
            if (!System.IO.Directory.Exists(aParent.Document.CurrentDirectory + @"\macros"))
            {
                System.IO.Directory.CreateDirectory(aParent.Document.CurrentDirectory + @"\macros");
            }
        }

        public ScriptLanguage Language { get; protected set; }
        public string Script { get; protected set; }
        public ScriptContext Context { get; protected set; }
        /// <summary>
        /// Read by CreateScriptInstance; while false, which is the default, the script is created
        /// in the current AppDomain.
        /// </summary>
        public bool UseSandbox { get; set; }
        public event System.EventHandler<ScriptEngineStatusEventArgs> StatusChanged;

        protected virtual void OnStatusChanged(ScriptEngineStatusEventArgs e)
        {
            if (StatusChanged != null)
                StatusChanged(this, e);
        }

        protected virtual void SetStatus(string status)
        {
            // Every message carries the document's MacroData object, so handlers can read
            // SMCStatus next to the text.
            OnStatusChanged(new ScriptEngineStatusEventArgs(status, myParent.Document.MacroData));
        }

        public virtual void Execute()
        {
            // The script text is the lookup key, both here and in the Set call below.
            MacroType type = myParent.Document.MacroTypeManager.Get(Script);
            if (type != null)
            {
                // The cached path skips CompileType, so SMCStatus and CompilationFailed keep the
                // values they already had.
                ExecuteScript(type.Type);
            }
            else
            {
                CodeCompileUnit unit = GenerateCompileUnit();

                if (unit != null)
                {
                    System.Type compiledType = CompileType(unit);

                    if (compiledType != null)
                    {
                        ExecuteScript(compiledType);
                        // Stored after the run even when the script threw, because ExecuteScript
                        // catches its exceptions. A failed compile stores nothing, so the next
                        // Execute compiles again.
                        myParent.Document.MacroTypeManager.Set(compiledType, Script);
                    }
                }
            }
        }

        /// <summary>
        /// Builds namespace De.Selmerex.NorraRia.Script with fixed imports and one public class
        /// deriving from BaseScript.
        /// </summary>
        protected virtual CodeCompileUnit GenerateCompileUnit()
        {
            SetStatus("Generating compile unit");

            CodeCompileUnit unit = new CodeCompileUnit();
            CodeNamespace ns = new CodeNamespace("De.Selmerex.NorraRia.Script");
            unit.Namespaces.Add(ns);

            ns.Imports.Add(new CodeNamespaceImport("System"));
            ns.Imports.Add(new CodeNamespaceImport("System.Windows.Forms"));
            ns.Imports.Add(new CodeNamespaceImport("System.Collections.Generic"));
            ns.Imports.Add(new CodeNamespaceImport("System.IO"));
            ns.Imports.Add(new CodeNamespaceImport("System.Runtime"));
            ns.Imports.Add(new CodeNamespaceImport("De.Selmerex.NorraRia.Macro"));
            ns.Imports.Add(new CodeNamespaceImport("De.Selmerex.SMC5D.Basics"));
            ns.Imports.Add(new CodeNamespaceImport("De.Selmerex.SMC5D.Move"));
            ns.Imports.Add(new CodeNamespaceImport("De.Selmerex.SMC5D.Settings"));

            // CompileType looks this type up by the exact namespace and name
            // "De.Selmerex.NorraRia.Script.GeneratedScript". Renaming either one makes the lookup
            // return null.
            CodeTypeDeclaration jobType = new CodeTypeDeclaration("GeneratedScript");
            jobType.Attributes = MemberAttributes.Public;
            jobType.BaseTypes.Add(new CodeTypeReference(typeof(BaseScript)));
            ns.Types.Add(jobType);

            //Create main body
            CodeMemberMethod meth = new CodeMemberMethod();
            meth.Name = "Execute";
            // Override only compiles if BaseScript declares a virtual or abstract Execute with no
            // parameters.
            meth.Attributes = MemberAttributes.Public | MemberAttributes.Override;
            // The script text is inserted verbatim as the method body, so it must be statements
            // valid in the chosen language. Mistakes show up only as compiler errors in
            // CompileType.
            meth.Statements.Add(new CodeSnippetExpression(Script));
            jobType.Members.Add(meth);

            return unit;
        }

        protected virtual System.Type CompileType(CodeCompileUnit unit)
        {
            SetStatus("Compiling code");

            Dictionary<string, string> dic = new Dictionary<string, string>();
            // Asks both the C# and the Visual Basic provider for the .NET 4 compiler.
            dic.Add("CompilerVersion", "v4.0");
            // Reset before every compile, so a failure flag from an earlier run does not outlive a
            // successful one.
            myParent.Document.MacroData.CompilationFailed = false;
            //Create a Code provider using the specified language and settings
            CodeDomProvider codeProvider;
            // Any language other than CSharp is compiled as Visual Basic.
            if (Language != ScriptLanguage.CSharp)
            {
                codeProvider = new Microsoft.VisualBasic.VBCodeProvider(dic);
            }
            else
            {
                codeProvider = new Microsoft.CSharp.CSharpCodeProvider(dic);
            }

            CompilerParameters prm = new CompilerParameters();
            prm.GenerateExecutable = false;
            // A new GUID per compile gives each assembly its own file, so a DLL already loaded
            // from an earlier compile is not overwritten.
            prm.OutputAssembly = myParent.Document.CurrentDirectory + @"\Cache\script_" + Guid.NewGuid().ToString() + ".dll";
            // Written to disk because the sandbox path in ScriptFactory loads the assembly again
            // from its Location.
            prm.GenerateInMemory = false;
            prm.TreatWarningsAsErrors = false;
            prm.IncludeDebugInformation = false;
            // Under Mono, mscorlib and the loaded System.Memory both define Span (warning 1685).
            prm.CompilerOptions = "/nowarn:1685";

            CompilerResults res;
            //Add assembly references
            // Loop over the default assembly references
            foreach (System.Reflection.Assembly ass in AppDomain.CurrentDomain.GetAssemblies())
            {
                // Takes the simple assembly name, the part of FullName before the first comma.
                string tmpName = ass.FullName.Substring(0, ass.FullName.IndexOf(","));
                // These names belong to in-memory assemblies generated for XML serializers and
                // dynamic methods, which have no file to reference.
                if (tmpName !="Microsoft.GeneratedCode" && tmpName !="Anonymously Hosted DynamicMethods Assembly")
                {
                    prm.ReferencedAssemblies.Add(ass.Location);
                }
            }
            // Loaded assemblies are added by full path, and so is System.Runtime when it is not
            // loaded yet: by the path it loads from (Mono's compiler does not find the bare name).
            if (!System.Linq.Enumerable.Any(System.Linq.Enumerable.Cast<string>(prm.ReferencedAssemblies), r => Path.GetFileName(r) == "System.Runtime.dll"))
            {
                prm.ReferencedAssemblies.Add(Assembly.Load("System.Runtime, Version=4.0.0.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a").Location);
            }

            //Create the compile task: and get the CompilerResults

            res = codeProvider.CompileAssemblyFromDom(prm, unit);

            //if there are errors we print them
            if (res.Errors.Count > 0)
            {
                // Reached when Errors has any entry, and that collection also holds warnings, so a
                // compile with only warnings also returns null.
                myParent.Document.MacroData.SMCStatus = SMCStatus.Error;
                myParent.Document.MacroData.CompilationFailed = true;
                SetStatus("Compilation failed, errors and warning follow:");
                // Each message is raised as its own StatusChanged event after the heading line.
                foreach (CompilerError err in res.Errors)
                {
                    myParent.Document.MacroData.SMCStatus = SMCStatus.Error;
                    SetStatus(err.ErrorText);
                }
            }
            else
            {
                if (res.CompiledAssembly != null)
                {
                    // Run is the value that ExecuteScript later turns into Ready if the script
                    // leaves it unchanged.
                    myParent.Document.MacroData.SMCStatus = SMCStatus.Run;
                    SetStatus("Compilation succeeded");
                    return res.CompiledAssembly.GetType("De.Selmerex.NorraRia.Script.GeneratedScript");
                }
            }

            return null;
        }

        /// <summary>
        /// A null type does nothing and raises no status.
        /// </summary>
        protected virtual void ExecuteScript(Type type)
        {
            if (type != null)
            {
                // CreateScriptInstance and Initialize run outside the try, so their exceptions
                // reach the caller of Execute.
                BaseScript inst = CreateScriptInstance(type);
                // The script gets its ScriptContext before the macro icon is shown and before
                // Execute runs.
                inst.Initialize(Context);
                myParent.ShowMacroIcon(true);
                SetStatus("Starting execution");
                try
                {
                    inst.Execute();
                    // Only a status still at Run (set when parsing finished) is reset to Ready. A
                    // status the script set itself is kept.
                    if (myParent.Document.MacroData.SMCStatus == SMCStatus.Run)
                    {
                        myParent.Document.MacroData.SMCStatus = SMCStatus.Ready;
                    }

                    SetStatus("Execution succeeded");
                }
                catch (CncException Ex)
                {
                    // CncException is caught before the general case and reports only its Message,
                    // while any other exception reports its full ToString.
                    myParent.Document.MacroData.SMCStatus = SMCStatus.Error;
                    SetStatus("Execution failed: " + Ex.Message);
                }
                catch (Exception Ex)
                {
                    myParent.Document.MacroData.SMCStatus = SMCStatus.Error;
                    SetStatus("Execution failed: " + Ex.ToString());
                }
            }
        }

        protected virtual BaseScript CreateScriptInstance(Type type)
        {

            // The factory lives in the new domain and is reached through a proxy, so the script
            // DLL is loaded there from its file path. Each call creates another domain.
            if (this.UseSandbox)
            {
                // AppDomain erstellen und Instanz von ScriptFactory erzeugen
                ScriptFactory factory = CreateAppDomain().CreateInstanceAndUnwrap(System.Reflection.Assembly.GetExecutingAssembly().FullName, typeof(ScriptFactory).FullName) as ScriptFactory;

                //Script erzeugen 
                return factory.CreateInstance(type.Assembly.Location, type.FullName);
            }

            //Instanz des kompilierten Skriptes erzeugen
            return Activator.CreateInstance(type) as BaseScript;
        }

        /// <summary>
        /// The new domain shares the current base directory and evidence, but it gets only the
        /// permissions from CreatePermissionSet.
        /// </summary>
        protected virtual AppDomain CreateAppDomain()
        {
            //Einfachheitshalber benutzen wir den Namen als ApplicationBase der gerade Ausgefuehrten AppDomain
            AppDomain appDomain = AppDomain.CurrentDomain;
            //Eigenschaften der AppDomain identisch zur aktuellen setzen
            AppDomainSetup setup = new AppDomainSetup { ApplicationBase = appDomain.BaseDirectory };
            //Berechtigungen holen
            PermissionSet rights = CreatePermissionSet();
            //Neue AppDomain mit Berechtigungen erstellen
            return AppDomain.CreateDomain("Sandbox", appDomain.Evidence, setup, rights);
        }

        protected virtual PermissionSet CreatePermissionSet()
        {

            // Starts from no permissions and adds three: all UI access, read and path discovery
            // under the application base directory, and the right to execute code.
            PermissionSet perm = new PermissionSet(PermissionState.None);
            perm.AddPermission(new UIPermission(PermissionState.Unrestricted));
            perm.AddPermission(new FileIOPermission(FileIOPermissionAccess.Read | FileIOPermissionAccess.PathDiscovery, AppDomain.CurrentDomain.BaseDirectory));
            perm.AddPermission(new SecurityPermission(SecurityPermissionFlag.Execution));
            return perm;
        }
    }
}
