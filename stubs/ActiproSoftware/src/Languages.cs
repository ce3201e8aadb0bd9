// Stand-in for ActiproSoftware's languages, taggers and .NET reflection (not served by any registry):
// only the members this program calls. Services are kept, but no engine runs them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using ActiproSoftware.Text.Languages.DotNet.Reflection;
using ActiproSoftware.Text.Languages.DotNet.Reflection.Implementation;

namespace ActiproSoftware.Text.Implementation
{
    public class SyntaxLanguage : ISyntaxLanguage
    {
        private readonly Dictionary<Type, object> _services = new Dictionary<Type, object>();

        public SyntaxLanguage(string key)
        {
            Key = key;
        }

        public string Key { get; }

        public void RegisterService<T>(T service) where T : class
        {
            _services[typeof(T)] = service;
        }

        public void UnregisterService<T>() where T : class
        {
            _services.Remove(typeof(T));
        }
    }
}

namespace ActiproSoftware.Text.Lexing
{
    public interface ILexer
    {
    }
}

namespace ActiproSoftware.Text.Tagging
{
    public interface ITag
    {
    }

    public interface ITokenTag : ITag
    {
    }

    public interface ITagger<out T> where T : ITag
    {
    }

    public interface ICodeDocumentTaggerProvider
    {
        ITagger<T> GetTagger<T>(ICodeDocument document) where T : ITag;
    }

    public class TextVersionRange
    {
        private readonly int _line;

        public TextVersionRange(int line)
        {
            _line = line;
        }

        public TextSnapshotRange Translate(ITextSnapshot snapshot)
        {
            // The range is a fixed line index, clamped to the snapshot's last line, whereas
            // Actipro's TextVersionRange tracks an offset range as the text changes.
            var line = snapshot.Lines[Math.Min(_line, snapshot.Lines.Count - 1)];
            return new TextSnapshotRange(snapshot, line.StartOffset, line.EndOffset);
        }
    }

    public class TagVersionRange<T> where T : ITag
    {
        public TagVersionRange(TextVersionRange versionRange, T tag)
        {
            VersionRange = versionRange;
            Tag = tag;
        }

        public TextVersionRange VersionRange { get; }
        public T Tag { get; }
    }
}

namespace ActiproSoftware.Text.Tagging.Implementation
{
    public abstract class TokenTagger : ITagger<ITokenTag>
    {
        protected TokenTagger(ICodeDocument document)
        {
            Document = document;
        }

        public ICodeDocument Document { get; }
    }

    public abstract class TaggerProviderBase<T>
    {
    }

    public class BreakpointIndicatorTag : ITag
    {
    }
}

namespace ActiproSoftware.Text.Languages.DotNet.Reflection
{
    public interface IProjectAssembly
    {
        AssemblyReferenceCollection AssemblyReferences { get; }
    }
}

namespace ActiproSoftware.Text.Languages.DotNet.Reflection.Implementation
{
    /// <summary>
    /// The assemblies that IntelliPrompt reads types from; names that load no assembly are skipped.
    /// Callers fill it on a background thread, so every access takes the lock.
    /// </summary>
    public class AssemblyReferenceCollection : IEnumerable<Assembly>
    {
        private readonly List<Assembly> _assemblies = new List<Assembly>();

        private void add(Assembly assembly)
        {
            lock (_assemblies)
            {
                if (!_assemblies.Contains(assembly))
                    _assemblies.Add(assembly);
            }
        }

        public void AddMsCorLib()
        {
            add(typeof(object).Assembly);
        }

        public Assembly Add(string name)
        {
            Assembly assembly;
            try
            {
#pragma warning disable 618
                assembly = Assembly.LoadWithPartialName(name);
#pragma warning restore 618
            }
            catch (Exception)
            {
                return null;
            }
            if (assembly != null)
                add(assembly);
            return assembly;
        }

        public void AddAllInAppDomain()
        {
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
                add(assembly);
        }

        public IEnumerator<Assembly> GetEnumerator()
        {
            lock (_assemblies)
                return _assemblies.ToList().GetEnumerator();
        }

        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}

namespace ActiproSoftware.Text.Languages.CSharp.Implementation
{
    public class CSharpProjectAssembly : IProjectAssembly
    {
        public CSharpProjectAssembly(string name)
        {
            Name = name;
        }

        public string Name { get; }
        public AssemblyReferenceCollection AssemblyReferences { get; } = new AssemblyReferenceCollection();
    }

    public class CSharpSyntaxLanguage : ActiproSoftware.Text.Implementation.SyntaxLanguage
    {
        private readonly List<IProjectAssembly> _projectAssemblies = new List<IProjectAssembly>();

        public CSharpSyntaxLanguage() : base("C#")
        {
        }

        public void RegisterProjectAssembly(IProjectAssembly projectAssembly)
        {
            _projectAssemblies.Add(projectAssembly);
        }

        /// <summary>
        /// Does nothing here; in Actipro it removes the parser registered on the language.
        /// </summary>
        public void UnregisterParser()
        {
        }
    }
}
