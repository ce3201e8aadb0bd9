namespace De.Selmerex.Text.Languages.DIN66025
{
    using System;
    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Implementation;
    using ActiproSoftware.Text.Tagging;
    using ActiproSoftware.Text.Tagging.Implementation;
    using ActiproSoftware.Text.Utility;
    /// <summary>
    /// Represents a <see cref="TokenTagger"/> specific to DIN66025 source code.
    /// </summary>
    public class DIN66025TokenTagger : TokenTagger
    {

        /// <summary>
        /// Set once in the constructor and never null, because null is rejected there.
        /// </summary>
        private DIN66025ClassificationTypeProvider classificationTypeProviderValue;

        /// <summary>
        /// Initializes a new instance of the <see cref="DIN66025TokenTagger"/> class.
        /// </summary>
        /// <param name="document">The <see cref="ICodeDocument"/> associated with this tagger.</param>
        public DIN66025TokenTagger(ICodeDocument document) : this(document, new DIN66025ClassificationTypeProvider())
        {
        }
        /// <summary>
        /// Initializes a new instance of the <see cref="DIN66025TokenTagger"/> class.
        /// </summary>
        /// <param name="document">The <see cref="ICodeDocument"/> associated with this tagger.</param>
        /// <param name="classificationTypeProvider">A <see cref="DIN66025ClassificationTypeProvider"/>.</param>
        /// <exception cref="ArgumentNullException">
        /// 	<para><paramref name="classificationTypeProvider"/> is <see langword="null"/>.</para>
        /// </exception>
        public DIN66025TokenTagger(ICodeDocument document, DIN66025ClassificationTypeProvider classificationTypeProvider) : base(document)
        {
            // Validate parameters
            if (classificationTypeProvider == null)
                throw new ArgumentNullException("classificationTypeProvider");
            // Cache classification type provider
            this.classificationTypeProviderValue = classificationTypeProvider;
        }
        /// <summary>
        /// Gets the classification types for the language.
        /// </summary>
        /// <value>The classification types for the language.</value>
        public DIN66025ClassificationTypeProvider ClassificationTypeProvider
        {
            // The single-argument constructor supplies a new provider instance, separate from the
            // one the language registered with its lexer.
            get { return this.classificationTypeProviderValue; }
        }
    }
}
