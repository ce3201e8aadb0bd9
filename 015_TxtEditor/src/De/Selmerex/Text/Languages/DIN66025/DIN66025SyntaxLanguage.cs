namespace De.Selmerex.Text.Languages.DIN66025
{
    using ActiproSoftware.Text;
    using ActiproSoftware.Text.Implementation;
    using ActiproSoftware.Text.Lexing;
    /// <summary>
    /// Represents the DIN66025 syntax language.
    /// </summary>
    public class DIN66025SyntaxLanguage : SyntaxLanguage
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="DIN66025SyntaxLanguage"/> class.
        /// </summary>
        public DIN66025SyntaxLanguage() : base("DIN66025")
        {
            // Create a classification types
            var classificationTypes = new DIN66025ClassificationTypeProvider();
            // Types are registered before the lexer and tagger provider use them; both get this
            // same instance, so their classifications agree.
            classificationTypes.RegisterAll();

            // Register services
            this.RegisterService<ILexer>(new DIN66025Lexer(classificationTypes));
            this.RegisterService(new DIN66025TokenTaggerProvider(classificationTypes));
        }
    }
}
