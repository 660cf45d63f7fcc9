/*
 * Drives the main window through reflection: each test builds and shows a form, reaches private
 * fields and methods by name, and checks labels, text boxes and buttons. Loaded fills the form's
 * TranslationFile directly, sets indexCurrent to -1 and invokes the private Next with false, after
 * which the tests expect entry 1 to be showing.
 */
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ODTranslateAid.Tests
{
    public class FormODAidTests
    {
        static T Get<T>(FormODAid form, string name)
        {
            // GetField returns null for a name that matches no non-public instance field, so a
            // renamed field surfaces here as a NullReferenceException.
            return (T)typeof(FormODAid).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>
        /// Loads a file into the form's own translations the way File > Load does after its dialog.
        /// </summary>
        static FormODAid Loaded(string text)
        {
            string path = Path.GetTempFileName();
            File.WriteAllText(path, text);
            FormODAid form = new FormODAid();
            form.Show();
            Get<TranslationFile>(form, "translations").LoadFile(path, false);
            // Entry 1 is expected to come up only when the index is -1 before Next runs.
            typeof(FormODAid).GetField("indexCurrent", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, -1);
            typeof(FormODAid).GetMethod("Next", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { false });
            return form;
        }

        [Fact]
        public void StartShowsTheEmptyWindow()
        {
            using (FormODAid form = new FormODAid())
            {
                form.Show();
                Assert.EndsWith("Translation Aid v1.9", form.Text);
                Assert.NotNull(form.Icon);
                Assert.Contains("%.2f", Get<Label>(form, "label3").Text);
                Assert.Equal("no entry selected", Get<Label>(form, "entryNum").Text);
                // With nothing loaded, all four navigation buttons start disabled.
                foreach (string button in new[] { "nextButton", "previousButton", "findNextButton", "findPreviousButton" })
                    Assert.False(Get<Button>(form, button).Enabled);
            }
        }

        [Fact]
        public void LoadingAndShowingAnEntryLeavesTheListClean()
        {
            using (FormODAid form = Loaded("Hello=Hallo\nBye=Tschuss\n"))
            {
                Assert.Equal("Entry 1 of 2", Get<Label>(form, "entryNum").Text);
                Assert.Equal("Hallo", Get<TextBox>(form, "newText").Text);
                // Showing an entry must not count as an edit, so the list is still clean right
                // after loading.
                Assert.False(Get<TranslationFile>(form, "translations").dirtyBit);
            }
        }

        [Fact]
        public void NextAndPreviousKeepATypedTranslation()
        {
            using (FormODAid form = Loaded("Hello=\nBye=\n"))
            {
                TextBox newText = Get<TextBox>(form, "newText");
                // Typing into the box is the only edit here; once the form has moved away and
                // back, the test expects it in entry 0 and the dirty bit set.
                newText.Text = "Hallo";
                Get<Button>(form, "nextButton").PerformClick();
                Assert.Equal("Bye", Get<TextBox>(form, "origText").Text);
                Get<Button>(form, "previousButton").PerformClick();
                Assert.Equal("Hallo", newText.Text);
                Assert.Equal("Hallo", Get<TranslationFile>(form, "translations")[0].Value);
                Assert.True(Get<TranslationFile>(form, "translations").dirtyBit);
            }
        }

        [Fact]
        public void FindUntranslatedStopsAtEmptyOrUnchangedEntries()
        {
            // With a=1, b=, c=3, d=D, e=5 the expected stops are b, whose translation is empty,
            // and d, whose translation differs from its original only in letter case; c and e are
            // passed over.
            using (FormODAid form = Loaded("a=1\nb=\nc=3\nd=D\ne=5\n"))
            {
                Label entryNum = Get<Label>(form, "entryNum");
                Get<Button>(form, "findNextButton").PerformClick();
                Assert.Equal("Entry 2 of 5", entryNum.Text);
                Get<Button>(form, "findNextButton").PerformClick();
                Assert.Equal("Entry 4 of 5", entryNum.Text);
                // With no match after entry 4, the form is expected to leave no entry selected.
                Get<Button>(form, "findNextButton").PerformClick();
                Assert.Equal("no entry selected", entryNum.Text);
                // From that state a backward search is expected to reach entry 4 first, then entry
                // 2.
                Get<Button>(form, "findPreviousButton").PerformClick();
                Assert.Equal("Entry 4 of 5", entryNum.Text);
                Get<Button>(form, "findPreviousButton").PerformClick();
                Assert.Equal("Entry 2 of 5", entryNum.Text);
            }
        }
    }
}
