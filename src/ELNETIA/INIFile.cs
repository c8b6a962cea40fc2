/*
 * Reads and writes key=value lines under [section] headers of one INI file, in managed code.
 * setPath sets that file for every instance, as createINIFileAndPath does at start-up. Section
 * and key names match without regard to case. Read gives "" for a missing file, section or key;
 * Write replaces the key's value where it stands, or adds the key at its section's end, or the
 * section at the file's end.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ELNETIA
{
    public class INIFile
    {
        private static string path = "";

        public void setPath(string iniPath)
        {
            path = iniPath;
        }

        public string Read(string section, string key)
        {
            List<string> lines = Load();
            int at = Find(lines, section, key, out _);
            return at < 0 ? "" : lines[at].Substring(lines[at].IndexOf('=') + 1).Trim();
        }

        public void Write(string section, string key, string value)
        {
            List<string> lines = Load();
            int sectionEnd;
            int at = Find(lines, section, key, out sectionEnd);
            if (at >= 0)
            {
                lines[at] = key + "=" + value;
            }
            else
            {
                if (sectionEnd < 0)
                {
                    lines.Add("[" + section + "]");
                    sectionEnd = lines.Count;
                }
                lines.Insert(sectionEnd, key + "=" + value);
            }
            File.WriteAllLines(path, lines);
        }

        private static List<string> Load()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        /// <summary>
        /// The index of the key's line in the section, or -1; sectionEnd is the index just past the
        /// section's last entry, or -1 when there is no such section.
        /// </summary>
        private static int Find(List<string> lines, string section, string key, out int sectionEnd)
        {
            sectionEnd = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = SameName(line.Substring(1, line.Length - 2), section);
                    if (inSection)
                        sectionEnd = i + 1;
                }
                else if (inSection && line.Length > 0)
                {
                    int equals = line.IndexOf('=');
                    if (equals > 0 && SameName(line.Substring(0, equals), key))
                        return i;
                    sectionEnd = i + 1;
                }
            }
            return -1;
        }

        private static bool SameName(string a, string b)
        {
            return string.Equals(a.Trim(), b, StringComparison.OrdinalIgnoreCase);
        }
    }
}
