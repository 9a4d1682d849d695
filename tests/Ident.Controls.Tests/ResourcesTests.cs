/*
 * Checks the texts of the Messages, Labels and TechnicalMessages resources of Ident.Controls.
 * Every public static field of each generated ResourceNames class must name a non-blank text, and
 * sample format strings must accept the arguments their callers pass. The texts are read with
 * ResourceReader straight from the embedded .resources streams into dictionaries keyed by resource
 * name.
 */
namespace Ident.Controls.Tests
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using Ident.Controls.Resources;
    using Xunit;

    /// <summary>
    /// Tests of the localized texts behind the generated resource classes. Mono cannot build their
    /// ResourceManager (it reads the assembly's WPF attributes), so the texts are read from the embedded
    /// resources under the base names that the generated classes use.
    /// </summary>
    public class ResourcesTests
    {
        /// <summary>
        /// Static fields are filled once for the class and shared by both tests.
        /// </summary>
        private static readonly IDictionary<string, string> MessageTexts = ReadTexts("Ident.Controls.Resources.Messages");

        private static readonly IDictionary<string, string> LabelTexts = ReadTexts("Ident.Controls.Resources.Labels");

        [Fact]
        public void EveryResourceNameOfTheGeneratedClassesHasAText()
        {
            AssertEveryNameHasText(typeof(Messages.ResourceNames), MessageTexts);
            AssertEveryNameHasText(typeof(Labels.ResourceNames), LabelTexts);
            AssertEveryNameHasText(typeof(TechnicalMessages.ResourceNames), ReadTexts("Ident.Controls.Resources.TechnicalMessages"));
        }

        [Fact]
        public void FormatStringsTakeTheirCallersArguments()
        {
            // Formats with the invariant culture, so numbers and the result do not depend on the
            // machine's culture.
            string Format(IDictionary<string, string> texts, string name, params object[] args) =>
                string.Format(CultureInfo.InvariantCulture, texts[name], args);

            Assert.Equal("01/31/2027 (30 days left)", Format(MessageTexts, Messages.ResourceNames.NextCalibrationDateConverter_Standard_msg, "01/31/2027", 30));
            Assert.Equal("R0512345 (RotorGeneQMDx)", Format(MessageTexts, Messages.ResourceNames.SerialNumberTostringConverter_Standard_msg, "R0512345", "RotorGeneQMDx"));
            // A value of 12.345 must come out as 12.35, so the suffix text must round to two
            // decimals.
            Assert.Equal("12.35", Format(LabelTexts, Labels.ResourceNames.lbl_CurveView_Axis_PositionMarkerSuffix, 12.345));
            Assert.Equal("2.5x", Format(LabelTexts, Labels.ResourceNames.lbl_CurveView_ZoomFactorSuffix, 2.5));
            // This entry is a plain text, not a format string, so it is read without formatting.
            Assert.Equal("10", MessageTexts[Messages.ResourceNames.Logarithmic_Value]);
        }

        private static IDictionary<string, string> ReadTexts(string baseName)
        {
            // The stream is looked up in the assembly of Messages under the base name plus
            // ".resources"; if the stream is absent, ResourceReader throws.
            using (ResourceReader reader = new ResourceReader(typeof(Messages).Assembly.GetManifestResourceStream(baseName + ".resources")))
            {
                // ToDictionary throws on a duplicate key, and the cast throws for any entry whose
                // value is not a string.
                return reader.Cast<DictionaryEntry>().ToDictionary(entry => (string)entry.Key, entry => (string)entry.Value);
            }
        }

        private static void AssertEveryNameHasText(Type resourceNames, IDictionary<string, string> texts)
        {
            foreach (FieldInfo name in resourceNames.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                // The field name is the failure message, so a missing or blank text points at its
                // resource name.
                Assert.True(texts.TryGetValue((string)name.GetValue(null), out string text), name.Name);
                Assert.False(string.IsNullOrWhiteSpace(text), name.Name);
            }
        }
    }
}
