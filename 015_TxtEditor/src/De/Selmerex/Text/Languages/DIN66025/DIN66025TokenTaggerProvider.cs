namespace De.Selmerex.Text.Languages.DIN66025
{
    using System;
    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Implementation;
    using ActiproSoftware.Text.Languages.CSharp.Implementation;
    using ActiproSoftware.Text.Tagging;
    using ActiproSoftware.Text.Tagging.Implementation;
    using ActiproSoftware.Text.Utility;
    /// <summary>
    /// Represents a dictionary-based tag provider implementation that returns DIN66025-specific taggers.
    /// </summary>
    public class DIN66025TokenTaggerProvider : TaggerProviderBase<DIN66025TokenTagger>, ICodeDocumentTaggerProvider
    {

        /// <summary>
        /// The provider the language passed in; every tagger created here receives this same
        /// instance, so lexer and tagger share classification types.
        /// </summary>
        private DIN66025ClassificationTypeProvider classificationTypeProviderValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="DIN66025TokenTaggerProvider"/> class.
        /// </summary>
        /// <param name="classificationTypeProvider">A <see cref="DIN66025ClassificationTypeProvider"/>.</param>
        public DIN66025TokenTaggerProvider(DIN66025ClassificationTypeProvider classificationTypeProvider)
        {
            // Validate parameters
            if (classificationTypeProvider == null)
                throw new ArgumentNullException("classificationTypeProvider");

            // Cache values
            this.classificationTypeProviderValue = classificationTypeProvider;
        }
        // ICodeDocumentTaggerProvider  members
        /// <summary>
        /// Returns a tagger of the specified type for the specified <see cref="ICodeDocument"/>.
        /// </summary>
        /// <param name="document">The <see cref="ICodeDocument"/> requesting a tagger.</param>
        /// <typeparam name="T">The type of tag provided by the tagger.</typeparam>
        /// <returns>
        /// <para>The tagger of the specified type; otherwise, <see langword="null"/> if the tag provider does not provide taggers for
        /// the type of tag or document requested.</para>
        /// </returns>
        /// <implements>ICodeDocumentTaggerProvider.GetTagger</implements>
        public ITagger<T> GetTagger<T>(ICodeDocument document) where T : ITag
        {
            // Check for token tagger
            if (typeof(ITagger<T>).IsAssignableFrom(typeof(DIN66025TokenTagger)))
            {
                // A new factory is built on each call, but CreateTagger runs only when the
                // document holds no tagger under the key below.
                var factory = new TaggerFactory(this, document);
                // The tagger is stored in the document's properties under
                // typeof(ITagger<ITokenTag>), so each document gets one tagger, reused for every
                // matching T.
                return (ITagger<T>)document.Properties.GetOrCreateSingleton<DIN66025TokenTagger>(typeof(ITagger<ITokenTag>), factory.CreateTagger);
            }
            // Other tag types get null so that other providers can supply them.
            return null;
        }
        /// <summary>
        /// Represents a class that creates a single tagger.
        /// </summary>
        public class TaggerFactory
        {
            private ICodeDocument documentValue;
            private DIN66025TokenTaggerProvider providerValue;
            /// <summary>
            /// Captures provider and document so CreateTagger can be passed as a parameterless
            /// delegate.
            /// </summary>
            internal TaggerFactory(DIN66025TokenTaggerProvider provider, ICodeDocument document)
            {
                this.providerValue = provider;
                this.documentValue = document;
            }
            /// <summary>
            /// Creates a tagger.
            /// </summary>
            /// <returns>The tagger.</returns>
            public DIN66025TokenTagger CreateTagger()
            {
                // A nested class may read the provider's private field.
                return new DIN66025TokenTagger(this.documentValue, this.providerValue.classificationTypeProviderValue);
            }
        }
    }
}
