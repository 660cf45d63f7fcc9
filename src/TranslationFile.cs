using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace ODTranslateAid
{
    /// <summary>
    /// The entries of a language file (.lng): a UTF-8 text file with one "original=translation"
    /// entry a line. Key is the original phrase and Value its translation, both kept as they stand
    /// in the file.
    /// </summary>
    class TranslationFile
    {
        /// <summary>
        /// True when the list differs from what was last loaded or saved.
        /// </summary>
        public bool dirtyBit = false;

        List<KeyValuePair<String, String>> entries = new List<KeyValuePair<String, String>>();

        public int Count { get { return entries.Count; } }

        public KeyValuePair<String, String> this[int index]
        {
            get { return entries[index]; }
            set
            {
                // The form writes the shown text back on every TextChanged, also when it only
                // shows an entry, so an equal value must not mark the list as changed.
                if (entries[index].Key == value.Key && entries[index].Value == value.Value)
                    return;
                entries[index] = value;
                dirtyBit = true;
            }
        }

        public void Reset()
        {
            entries.Clear();
            dirtyBit = false;
        }

        /// <summary>
        /// Appends the entries of a language file. With merge, only the entries whose original
        /// phrase the list does not hold yet are added, each with its original phrase as its
        /// translation, since the newer file may be in another language.
        /// </summary>
        public void LoadFile(String path, bool merge)
        {
            HashSet<String> known = new HashSet<String>();
            foreach (KeyValuePair<String, String> entry in entries)
                known.Add(entry.Key);

            foreach (String line in File.ReadAllLines(path, Encoding.UTF8))
            {
                int split = line.IndexOf('=');
                if (split < 0) continue;
                String key = line.Substring(0, split);
                if (!merge)
                {
                    entries.Add(new KeyValuePair<String, String>(key, line.Substring(split + 1)));
                }
                else if (known.Add(key))
                {
                    entries.Add(new KeyValuePair<String, String>(key, key));
                    dirtyBit = true;
                }
            }
        }

        public void SaveFile(String path)
        {
            List<String> lines = new List<String>();
            foreach (KeyValuePair<String, String> entry in entries)
                lines.Add(entry.Key + "=" + entry.Value);
            File.WriteAllLines(path, lines.ToArray(), new UTF8Encoding(false));
            dirtyBit = false;
        }

        /// <summary>
        /// Sets every translation to "".
        /// </summary>
        public void ClearDefinitions()
        {
            for (int i = 0; i < entries.Count; i++)
                this[i] = new KeyValuePair<String, String>(entries[i].Key, "");
        }
    }
}
