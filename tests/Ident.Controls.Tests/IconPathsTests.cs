/*
 * Checks that every icon address of Ident.Controls names an image that exists in the g.resources
 * of Ident.ResourcesLibrary. The cycler icon uris are read through reflection as static property
 * values. The IdentControlIcons addresses are taken from the string literals that its static
 * constructor loads, read from the assembly's metadata. Both tests compare against the resource
 * keys listed by ResourcesLibraryImages.
 */
namespace Ident.Controls.Tests
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.IO.Packaging;
    using System.Linq;
    using System.Reflection;
    using System.Reflection.Metadata;
    using System.Reflection.Metadata.Ecma335;
    using System.Reflection.PortableExecutable;
    using System.Resources;
    using Ident.Controls.Icons.Cycler;
    using Xunit;

    /// <summary>
    /// Tests of the icon uris: each names an image of the resources library.
    /// </summary>
    public class IconPathsTests
    {
        [Fact]
        public void EveryCyclerIconUriNamesAnImageOfTheResourcesLibrary()
        {
            // a WPF application registers the pack scheme at start; touching PackUriHelper does the host's part
            Assert.Equal("pack", PackUriHelper.UriSchemePack);
            const string Prefix = "pack://application:,,,/Ident.ResourcesLibrary;component/";

            // Every public property is read with a null target and cast to Uri, so any instance
            // property, or one of another type, makes the test throw.
            Uri[] uris = typeof(CyclerSelectorIconPaths).GetProperties().Select(property => (Uri)property.GetValue(null)).ToArray();
            string[] images = ResourcesLibraryImages();

            // Counting distinct uris also fails when two properties share an image.
            Assert.Equal(18, uris.Distinct().Count());
            Assert.All(uris, uri => Assert.StartsWith(Prefix, uri.AbsoluteUri));
            // The path is lowered before the lookup, so it passes only when the resource keys are
            // stored in lower case.
            Assert.All(uris, uri => Assert.Contains(uri.OriginalString.Substring(Prefix.Length).ToLowerInvariant(), images));
        }

        [Fact]
        public void EveryIdentControlIconsAddressNamesAnImageOfTheResourcesLibrary()
        {
            // IdentControlIcons needs PresentationCore, which Mono lacks: read the addresses of its static
            // initializer (the ldstr operands) from the metadata instead of running it
            const string Prefix = "Ident.ResourcesLibrary;component/";
            List<string> addresses = new List<string>();

            // Opens the file of the Ident.Controls assembly, the one that defines
            // CyclerSelectorIconPaths and IdentControlIcons.
            using (PEReader peReader = new PEReader(File.OpenRead(typeof(CyclerSelectorIconPaths).Assembly.Location)))
            {
                MetadataReader metadata = peReader.GetMetadataReader();
                // Single throws unless exactly one type, in any namespace, has this name.
                TypeDefinition icons = metadata.TypeDefinitions.Select(metadata.GetTypeDefinition)
                    .Single(type => metadata.GetString(type.Name) == "IdentControlIcons");
                MethodDefinition initializer = icons.GetMethods().Select(metadata.GetMethodDefinition)
                    .Single(method => metadata.GetString(method.Name) == ".cctor");
                byte[] il = peReader.GetMethodBody(initializer.RelativeVirtualAddress).GetILBytes();

                // Stops four bytes short of the end so that a full token can follow the opcode.
                for (int index = 0; index + 4 < il.Length; index++)
                {
                    // Per ECMA-335, ldstr is followed by a little-endian 4-byte token, and a top
                    // byte of 0x70 marks the user-string heap.
                    if (il[index] == (byte)ILOpCode.Ldstr && il[index + 4] == 0x70)
                    {
                        int token = BitConverter.ToInt32(il, index + 1);
                        // The low 24 bits of the token are the string's offset in the user-string
                        // heap.
                        addresses.Add(metadata.GetUserString(MetadataTokens.UserStringHandle(token & 0xFFFFFF)));
                        // Skips the token bytes so they are not read as opcodes.
                        index += 4;
                    }
                }
            }

            string[] images = ResourcesLibraryImages();

            // Any other string literal loaded in the static constructor also changes this count.
            Assert.Equal(55, addresses.Count);
            Assert.All(addresses, address => Assert.StartsWith(Prefix, address));
            Assert.All(addresses, address => Assert.Contains(address.Substring(Prefix.Length).ToLowerInvariant(), images));
        }

        /// <summary>
        /// Lists the keys of the library's g.resources, where WPF keeps its compiled images.
        /// </summary>
        private static string[] ResourcesLibraryImages()
        {
            Assembly library = Assembly.Load("Ident.ResourcesLibrary");
            using (ResourceReader reader = new ResourceReader(library.GetManifestResourceStream("Ident.ResourcesLibrary.g.resources")))
            {
                return reader.Cast<DictionaryEntry>().Select(entry => (string)entry.Key).ToArray();
            }
        }
    }
}
