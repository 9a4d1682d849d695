namespace Ident.Controls.Tests
{
    using System;
    using System.Collections;
    using System.IO.Packaging;
    using System.Linq;
    using System.Reflection;
    using System.Resources;
    using Ident.Controls.Icons.Cycler;
    using Xunit;

    /// <summary>
    /// Tests of the cycler icon uris.
    /// </summary>
    public class CyclerSelectorIconPathsTests
    {
        [Fact]
        public void EveryCyclerIconUriNamesAnImageOfTheResourcesLibrary()
        {
            // a WPF application registers the pack scheme at start; touching PackUriHelper does the host's part
            Assert.Equal("pack", PackUriHelper.UriSchemePack);
            const string Prefix = "pack://application:,,,/Ident.ResourcesLibrary;component/";

            Uri[] uris = typeof(CyclerSelectorIconPaths).GetProperties().Select(property => (Uri)property.GetValue(null)).ToArray();

            Assembly library = Assembly.Load("Ident.ResourcesLibrary");
            string[] images;
            using (ResourceReader reader = new ResourceReader(library.GetManifestResourceStream("Ident.ResourcesLibrary.g.resources")))
            {
                images = reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToArray();
            }

            Assert.Equal(18, uris.Distinct().Count());
            Assert.All(uris, uri => Assert.StartsWith(Prefix, uri.AbsoluteUri));
            Assert.All(uris, uri => Assert.Contains(uri.OriginalString.Substring(Prefix.Length).ToLowerInvariant(), images));
        }
    }
}
