/*
 * Checks TranslationFile against small language files written to temp paths: parsing and saving,
 * merging, clearing, and the dirty bit each leaves.
 */
using System.Collections.Generic;
using System.IO;
using Xunit;

namespace ODTranslateAid.Tests
{
    public class TranslationFileTests
    {
        static string WriteLng(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            return path;
        }

        [Fact]
        public void LoadAndSaveRoundTripKeepsEntriesAndEscapes()
        {
            // The line without '=' is skipped, backslash escapes stay as literal text, and x=y=z
            // splits at its first '=' into x and y=z, so three entries load.
            string path = WriteLng("Hello=Hallo\nno equals sign\nA\\nB %s=C\\nD %s\nx=y=z\n");
            TranslationFile file = new TranslationFile();
            file.LoadFile(path, false);

            Assert.Equal(3, file.Count);
            Assert.Equal(new KeyValuePair<string, string>("A\\nB %s", "C\\nD %s"), file[1]);
            Assert.Equal(new KeyValuePair<string, string>("x", "y=z"), file[2]);
            Assert.False(file.dirtyBit);

            // The changed value sets the dirty bit; SaveFile writes the entries back in load order
            // and clears it.
            file[0] = new KeyValuePair<string, string>("Hello", "Guten Tag");
            file.SaveFile(path);
            Assert.False(file.dirtyBit);
            Assert.Equal(new[] { "Hello=Guten Tag", "A\\nB %s=C\\nD %s", "x=y=z" }, File.ReadAllLines(path));
        }

        [Fact]
        public void MergeAddsOnlyNewPhrasesWithTheOriginalAsTranslation()
        {
            TranslationFile file = new TranslationFile();
            file.LoadFile(WriteLng("Hello=Hallo\nBye=Tschuss\n"), false);
            // Hello is already known and keeps Hallo; the first New is added with itself as its
            // translation and the second is skipped, giving 3 entries.
            file.LoadFile(WriteLng("Hello=Bonjour\nNew=Nouveau\nNew=Encore\n"), true);

            Assert.Equal(3, file.Count);
            Assert.Equal(new KeyValuePair<string, string>("Hello", "Hallo"), file[0]);
            Assert.Equal(new KeyValuePair<string, string>("New", "New"), file[2]);
            Assert.True(file.dirtyBit);
        }

        [Fact]
        public void MergeWithNothingNewLeavesTheListClean()
        {
            TranslationFile file = new TranslationFile();
            file.LoadFile(WriteLng("Hello=Hallo\n"), false);
            // Nothing new is added, so the list stays clean.
            file.LoadFile(WriteLng("Hello=Bonjour\n"), true);
            Assert.False(file.dirtyBit);
        }

        [Fact]
        public void ClearDefinitionsEmptiesEveryTranslationAndResetEmptiesTheList()
        {
            TranslationFile file = new TranslationFile();
            file.LoadFile(WriteLng("a=1\nb=2\n"), false);
            // Every value changes to empty, so the indexer marks the list dirty; Reset then drops
            // the entries and the flag.
            file.ClearDefinitions();
            Assert.Equal("", file[0].Value);
            Assert.Equal("", file[1].Value);
            Assert.True(file.dirtyBit);

            file.Reset();
            Assert.Equal(0, file.Count);
            Assert.False(file.dirtyBit);
        }
    }
}
