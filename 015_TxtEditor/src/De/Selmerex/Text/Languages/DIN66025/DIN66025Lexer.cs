namespace De.Selmerex.Text.Languages.DIN66025
{
    using System;
    using ActiproSoftware.Text.Lexing;

    /// <summary>
    /// The lexer service of the DIN 66025 language; it classifies with the provider's types.
    /// </summary>
    public class DIN66025Lexer : ILexer
    {
        private DIN66025ClassificationTypeProvider classificationTypeProviderValue;

        public DIN66025Lexer(DIN66025ClassificationTypeProvider classificationTypeProvider)
        {
            if (classificationTypeProvider == null)
                throw new ArgumentNullException("classificationTypeProvider");
            this.classificationTypeProviderValue = classificationTypeProvider;
        }
    }
}
