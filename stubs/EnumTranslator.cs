// Stand-in for the maker's library Ralsatra.ApplicationFramework (not served by any registry):
// only the members that Ident.Controls calls. It has no translation tables: the text of a value is its name.
namespace Ralsatra.ApplicationFramework.Internationalization
{
    /// <summary>
    /// Translates the values of an enumeration into display texts.
    /// </summary>
    /// <typeparam name="TEnum">The enumeration.</typeparam>
    public class EnumTranslator<TEnum>
        where TEnum : struct
    {
        /// <summary>
        /// Translates an enumeration value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <returns>The translated value.</returns>
        public TranslatedEnum Translate(TEnum value)
        {
            return new TranslatedEnum(new Translation(value.ToString()));
        }
    }

    /// <summary>
    /// An enumeration value together with its translation.
    /// </summary>
    public class TranslatedEnum
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TranslatedEnum"/> class.
        /// </summary>
        /// <param name="translation">The translation.</param>
        public TranslatedEnum(Translation translation)
        {
            this.Translation = translation;
        }

        /// <summary>Gets the translation.</summary>
        public Translation Translation { get; }
    }

    /// <summary>
    /// A translated text.
    /// </summary>
    public class Translation
    {
        private readonly string text;

        /// <summary>
        /// Initializes a new instance of the <see cref="Translation"/> class.
        /// </summary>
        /// <param name="text">The text.</param>
        public Translation(string text)
        {
            this.text = text;
        }

        /// <summary>
        /// Gets the text as it is shown in the user interface.
        /// </summary>
        /// <returns>The text.</returns>
        public string ToStringUI()
        {
            return this.text;
        }
    }
}
