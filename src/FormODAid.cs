/*
 * Shows one source phrase at a time from a TranslationFile of key/value pairs and lets the user
 * type its translation. indexCurrent is a cursor that runs from -1 (before the first entry) to
 * Count (past the last); both ends show "no entry selected" with the edit box disabled. Next and
 * Previous check the edit, write it into the current pair with SetToTranslation, move the cursor,
 * refill the boxes with LoadFromTranslation and then refresh the four navigation buttons. Every
 * edit in the translation box is also written back at once through TextChanged. The menus load,
 * save and merge files, and loading or closing asks for confirmation when the file's dirty flag is
 * set.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using ODTranslateAid.Properties;
using System.IO;
using System.Drawing;

namespace ODTranslateAid
{
    partial class FormODAid : Form
    {
        /// <summary>
        /// Reads the translation file's dirty flag; it decides whether discard prompts appear and
        /// whether Save is enabled.
        /// </summary>
        bool changes { get { return translations.dirtyBit; } }

        /// <summary>
        /// Holds the designer caption, captured in the constructor, so Load and Save As can rebuild
        /// the title as caption plus file name instead of appending to the previous one.
        /// </summary>
        String DlgTitle = "";
        /// <summary>
        /// An empty string means no file has been chosen yet; this is also the default name in the
        /// dialogs and the target of Save.
        /// </summary>
        String lastOpenFile = "";

        TranslationFile translations = new TranslationFile();
        /// <summary>
        /// -1 and translations.Count are sentinels for "before the first entry" and "past the
        /// last"; any value between them is a real entry.
        /// </summary>
        int indexCurrent = -1;

        public FormODAid()
        {
            InitializeComponent();
            this.Icon = Resources.ObjectDock2;

            DlgTitle = this.Text;

            // With an empty list, Next(false) turns newNdx 0 into Count 0, so the form opens with
            // the box disabled and all four navigation buttons off.
            Next(false);
        }

        private void loadToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!QuestionSaveChangesDialog("Continue with load?")) return;

            OpenFileDialog d = new OpenFileDialog();
            d.Title = "Load language file";
            d.Filter = "Language File|*.lng";
            d.FileName = lastOpenFile;
            if (d.ShowDialog() != DialogResult.OK) return;
            if (d.FileName == "")
                return;
            lastOpenFile = d.FileName;

            // Reset is called before LoadFile with false here; the merge path calls LoadFile with
            // true and does not call Reset.
            translations.Reset();
            translations.LoadFile(lastOpenFile, false);

            this.Text = DlgTitle + " - " + (new FileInfo(lastOpenFile)).Name;

            // Rewinding to -1 makes Next land on entry 0, or on Count when the file is empty; at
            // -1 its SetToTranslation does nothing, so old box text is not written into the new
            // list.
            indexCurrent = -1;
            Next(false);


        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The File menu enables this item only when there are changes and a file name exists,
            // so lastOpenFile is not empty here when reached from the menu.
            translations.SaveFile(lastOpenFile);
        }

        private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog d = new SaveFileDialog();
            d.Title = "Save language file as";
            d.Filter = "Language File|*.lng";
            d.FileName = lastOpenFile;
            if (d.ShowDialog() != DialogResult.OK) return;
            if (d.FileName == "")
                return;
            lastOpenFile = d.FileName;

            this.Text = DlgTitle + " - " + (new FileInfo(lastOpenFile)).Name;

            translations.SaveFile(lastOpenFile);
        }

        /// <summary>
        /// Question the user that changes may be lost, and return
        /// true if the user accepts, or false if the user doesn't accept.
        ///
        /// If there are no changes, it returns true with no question.
        /// </summary>
        /// <remarks>
        /// Usage: if (!QuestionSaveChangesDialog("exit anyways?")) return
        /// </remarks>
        /// <param name="question">a fragment of English text for the question</param>
        /// <returns>true if the operation is valid, false if you should cancel it
        /// because the user doesn't want to save the changes</returns>
        private bool QuestionSaveChangesDialog(String question)
        {
            // With nothing unsaved, the caller goes ahead without a prompt.
            if (!changes) return true;

            if (MessageBox.Show("Changes will be lost! " + question,
                "ObjectDock Translation Aid", MessageBoxButtons.YesNo, MessageBoxIcon.Question)
            == DialogResult.Yes)
            {
                return true;
            }
            return false;
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void fileToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            // Save needs both a target and changes, while Save As is offered when either is
            // present.
            saveToolStripMenuItem.Enabled = changes && lastOpenFile != "";
            saveAsToolStripMenuItem.Enabled = changes || lastOpenFile != "";

        }

        private void specialToolStripMenuItem_DropDownOpened(object sender, EventArgs e)
        {
            mergeinnewwordsfromnewerlangToolStripMenuItem.Enabled = lastOpenFile != "";
        }

        private void mergeinnewwordsfromnewerlangToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog d = new OpenFileDialog();
            d.Title = "Load newer language file (of any language)";
            d.Filter = "Language File|*.lng";
            d.FileName = "";
            // The dialog result is not checked; FileName was set to "" above, so a cancelled
            // dialog leaves it empty and the next check returns.
            d.ShowDialog();
            if (d.FileName == "")
                return;

            // Count before the merge, used for the "new phrases" message and to keep a past-last
            // cursor past the last entry.
            int countOld = translations.Count;
            String loadFile = d.FileName;

            // note that loadFile is discarded and not saved as the current
            // lastOpenFile, because it will overwrite the data file!

            translations.LoadFile(loadFile, true);

            // Appends to the current caption rather than to DlgTitle, so repeated merges chain
            // their file names.
            this.Text = this.Text + " - updated with: " + (new FileInfo(loadFile)).Name;
            // A past-last index stays past the last entry, so the empty box is not written into a
            // new phrase. The label (at a sentinel it keeps "no entry selected") and the buttons are
            // refreshed because Count may have grown.
            if (indexCurrent == countOld) indexCurrent = translations.Count;
            // For example, at the fifth of 100 entries after 20 are added, indexCurrent stays 4
            // and the label becomes "Entry 5 of 120".
            if (indexCurrent >= 0 && indexCurrent < translations.Count)
                entryNum.Text = "Entry " + (indexCurrent + 1) + " of " + translations.Count;
            previousButton.Enabled = indexCurrent != -1 && translations.Count > 0;
            nextButton.Enabled = indexCurrent != translations.Count && translations.Count > 0;
            findPreviousButton.Enabled = indexCurrent != -1 && translations.Count > 0;
            findNextButton.Enabled = indexCurrent != translations.Count && translations.Count > 0;

            MessageBox.Show((translations.Count - countOld) + " new source phrases added",
                "ObjectDock Translation Aid", MessageBoxButtons.OK, MessageBoxIcon.Asterisk );


        }

        private void resettranslationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("Are you sure you want to reset all translations?",
                "ObjectDock Translation Aid",
                MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;

            // Clearing the box fires TextChanged, which writes an empty value into the current
            // entry before ClearDefinitions runs.
            newText.Text = "";

            translations.ClearDefinitions();
        }

        private void previousButton_Click(object sender, EventArgs e)
        {
            Previous(true);
        }

        private void nextButton_Click(object sender, EventArgs e)
        {
            Next(true);
        }

        /// <summary>
        /// Replaces the current pair with the same key and the box text as value, untrimmed; does
        /// nothing at either sentinel.
        /// </summary>
        private void SetToTranslation()
        {
            if (indexCurrent < 0 || indexCurrent >= translations.Count)
                return;

            translations[indexCurrent] = new KeyValuePair<string, string>
                (translations[indexCurrent].Key, newText.Text);
        }

        /// <summary>
        /// Setting newText.Text fires TextChanged, so a value shown here in trimmed form is written
        /// back into the entry trimmed. SelectAll lets typing replace the whole shown translation.
        /// </summary>
        private void LoadFromTranslation()
        {
            if (indexCurrent < 0 || indexCurrent >= translations.Count)
            {
                origText.Text = "";
                newText.Text = "";
                newText.Enabled = false;
                entryNum.Text = "no entry selected";
                return;
            }
            origText.Text = translations[indexCurrent].Key.Trim();
            newText.Text = translations[indexCurrent].Value.Trim();
            newText.Enabled = true;
            entryNum.Text = "Entry " + (indexCurrent + 1) + " of " + translations.Count;
            newText.SelectAll();
        }

        /// <summary>
        /// Returns false and puts focus back in the box when the original and the translation
        /// contain a different number of any of six markers. It checks %s, %i, %.2f and the
        /// two-character sequences backslash-0, backslash-r and backslash-n. At a sentinel both
        /// boxes are empty, so every count is zero and the check passes.
        /// </summary>
        private bool validate()
        {
            // count occurrences in the translated text
            int translatedCountS = 0;
            int translatedCountI = 0;
            int translatedCountF = 0;
            int translatedCount0 = 0;
            int translatedCountR = 0;
            int translatedCountN = 0;

            // count occurrences in the text to translate
            int origCountS = 0;
            int origCountI = 0;
            int origCountF = 0;
            int origCount0 = 0;
            int origCountR = 0;
            int origCountN = 0;

            int index;

            // Lowercasing makes "%S" and "%s" count as the same marker.
            string translated = newText.Text.ToLower();
            string orig = origText.Text.ToLower();

            // count the occurrences
            // count the source text phrases
            index = -1;
            // Each search starts one character after the last match, so "%s%s" counts 2.
            while ((index = orig.IndexOf("%s", index + 1)) >= 0)
            {
                origCountS++;
            }
            index = -1;
            while ((index = orig.IndexOf("%i", index + 1)) >= 0)
            {
                origCountI++;
            }
            index = -1;
            while ((index = orig.IndexOf("%.2f", index + 1)) >= 0)
            {
                origCountF++;
            }
            index = -1;
            // "\\0" is the literal backslash followed by zero as typed in the phrase, not a null
            // character; the same holds for the r and n searches.
            while ((index = orig.IndexOf("\\0", index + 1)) >= 0)
            {
                origCount0++;
            }
            index = -1;
            while ((index = orig.IndexOf("\\r", index + 1)) >= 0)
            {
                origCountR++;
            }
            index = -1;
            while ((index = orig.IndexOf("\\n", index + 1)) >= 0)
            {
                origCountN++;
            }
            // count the translated text occurrences
            index = -1;
            while ((index = translated.IndexOf("%s", index + 1)) >= 0)
            {
                translatedCountS++;
            }
            index = -1;
            while ((index = translated.IndexOf("%i", index + 1)) >= 0)
            {
                translatedCountI++;
            }
            index = -1;
            while ((index = translated.IndexOf("%.2f", index + 1)) >= 0)
            {
                translatedCountF++;
            }
            index = -1;
            while ((index = translated.IndexOf("\\0", index + 1)) >= 0)
            {
                translatedCount0++;
            }
            index = -1;
            while ((index = translated.IndexOf("\\r", index + 1)) >= 0)
            {
                translatedCountR++;
            }
            index = -1;
            while ((index = translated.IndexOf("\\n", index + 1)) >= 0)
            {
                translatedCountN++;
            }

            // Shared tail for the mismatch messages below.
            String warningMsgA = "Control characters such as this *must* be matching in both the source and translation.\n"
                + "Please adjust the translated text.";

            // validate
            if (origCountS != translatedCountS)
            {
                MessageBox.Show("\"%s\" appears in the original string " + origCountS
                    + " times, but only appears in the translated string " + translatedCountS + " times.\n\n"
                    + warningMsgA, "ObjectDock Translator Aid", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                newText.Focus();
                return false;
            }
            if (origCountI != translatedCountI)
            {
                MessageBox.Show("\"%i\" appears in the original string " + origCountI
                    + " times, but only appears in the translated string " + translatedCountI + " times.\n\n"
                    + warningMsgA, "ObjectDock Translator Aid", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                newText.Focus();
                return false;
            }
            if (origCountF != translatedCountF)
            {
                MessageBox.Show("\"%.2f\" appears in the original string " + origCountF
                    + " times, but only appears in the translated string " + translatedCountF + " times.\n\n"
                    + warningMsgA, "ObjectDock Translator Aid", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                newText.Focus();
                return false;
            }
            if (origCount0 != translatedCount0)
            {
                MessageBox.Show("\"\\0\" appears in the original string " + origCount0
                    + " times, but only appears in the translated string " + translatedCount0 + " times.\n\n"
                    + warningMsgA, "ObjectDock Translator Aid", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                newText.Focus();
                return false;
            }
            if (origCountR != translatedCountR)
            {
                MessageBox.Show("\"\\r\" appears in the original string " + origCountR
                    + " times, but only appears in the translated string " + translatedCountR + " times.\n\n"
                    + warningMsgA, "ObjectDock Translator Aid", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                newText.Focus();
                return false;
            }
            if (origCountN != translatedCountN)
            {
                MessageBox.Show("\"\\n\" appears in the original string " + origCountN
                    + " times, but only appears in the translated string " + translatedCountN + " times.\n\n"
                    + warningMsgA, "ObjectDock Translator Aid", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                newText.Focus();
                return false;
            }
            return true; // success
        }

        /// <summary>
        /// Stepping back from 0 or from -1 gives -1, and from Count it gives the last entry; for
        /// example, with Count 10, past-last goes to index 9.
        /// </summary>
        private bool Previous(bool validateFirst)
        {
            if (validateFirst)
                if (!validate()) return false;

            // Writes the box into the entry before the cursor moves, so the text is saved to the
            // entry being left.
            SetToTranslation();
            int newNdx = indexCurrent - 1;
            if (newNdx < 0 || newNdx >= translations.Count)
                newNdx = -1;

            indexCurrent = newNdx;
            LoadFromTranslation();

            previousButton.Enabled = indexCurrent != -1 && translations.Count > 0;
            nextButton.Enabled = indexCurrent != translations.Count && translations.Count > 0;
            findPreviousButton.Enabled = indexCurrent != -1 && translations.Count > 0;
            findNextButton.Enabled = indexCurrent != translations.Count && translations.Count > 0;

            return true;
        }

        /// <summary>
        /// Stepping forward from the last entry or from Count gives Count, and from -1 it gives 0
        /// (or Count when the list is empty).
        /// </summary>
        private bool Next(bool validateFirst)
        {
            if (validateFirst)
                if (!validate()) return false;

            SetToTranslation();
            int newNdx = indexCurrent + 1;
            if (newNdx < 0 || newNdx >= translations.Count)
                newNdx = translations.Count;

            indexCurrent = newNdx;
            LoadFromTranslation();

            previousButton.Enabled = indexCurrent != -1 && translations.Count > 0;
            nextButton.Enabled = indexCurrent != translations.Count && translations.Count > 0;
            findPreviousButton.Enabled = indexCurrent != -1 && translations.Count > 0;
            findNextButton.Enabled = indexCurrent != translations.Count && translations.Count > 0;

            return true;
        }

        private void newText_TextChanged(object sender, EventArgs e)
        {
            SetToTranslation();
        }

        private void newText_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves to the next entry and Ctrl+Enter to the previous one, each with
            // validation.
            if (e.KeyCode == Keys.Return)
            {
                if (e.Control)
                {
                    Previous(true);
                }
                else
                {
                    Next(true);
                }
                e.Handled = true;
            }
        }

        private void newText_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Suppresses the newline characters the multiline box would still insert after
            // KeyDown, since setting Handled in KeyDown does not stop KeyPress.
            if (e.KeyChar == '\r') e.Handled = true;
            if (e.KeyChar == '\n') e.Handled = true;
        }

        private void FormODAid_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Keeps the form open when the user declines to lose unsaved changes.
            if (!QuestionSaveChangesDialog("exit anyways?")) e.Cancel = true;
        }

        private void menuStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void FormODAid_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Keeps calling Next until the box is empty or matches the original ignoring case. Each
        /// step validates the entry it leaves, so an existing translation with mismatched markers
        /// stops the search there with a message. At the end the cursor reaches Count, where both
        /// boxes are empty, so the loop always ends.
        /// </summary>
        private void findNextButton_Click(object sender, EventArgs e)
        {
            // find next untranslated entry
            do
            {
                if (!Next(true)) break;
            } while (newText.Text.ToLower() != ""
                && newText.Text.ToLower() != origText.Text.ToLower()
                );
        }

        private void entryNum_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Mirror of the forward search; it ends on an empty or untranslated entry, on a failed
        /// validation, or at -1.
        /// </summary>
        private void findPreviousButton_Click(object sender, EventArgs e)
        {
            // find previous untranslated entry
            do
            {
                if (!Previous(true)) break;
            } while (newText.Text.ToLower() != ""
                && newText.Text.ToLower() != origText.Text.ToLower()
                );
        }

    }
}
