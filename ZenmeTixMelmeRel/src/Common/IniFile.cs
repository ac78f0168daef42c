/*
 * Updates one key in an INI text file by reading all lines, finding the section and key in memory
 * and writing the whole file back; nothing is kept between calls.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace ZenmeTix.MelmeRel.Common
{
    public class IniFile
    {
        private readonly string _path;

        public IniFile(string path)
        {
            _path = path;
        }

        /// <summary>
        /// Writes key=value into [section] of the file, replacing the key's earlier value; the
        /// file and the section are made when missing.
        /// </summary>
        public void IniWriteValue(string section, string key, string value)
        {
            List<string> lines = File.Exists(_path) ? new List<string>(File.ReadAllLines(_path)) : new List<string>();
            int start = lines.FindIndex(l => l.Trim().Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase));
            if (start < 0)
            {
                lines.Add("[" + section + "]");
                start = lines.Count - 1;
            }
            int end = lines.FindIndex(start + 1, l => l.TrimStart().StartsWith("["));
            if (end < 0)
            {
                end = lines.Count;
            }
            int at = lines.FindIndex(start + 1, end - start - 1, l => l.Split('=')[0].Trim().Equals(key, StringComparison.OrdinalIgnoreCase));
            if (at >= 0)
            {
                lines[at] = key + "=" + value;
            }
            else
            {
                // A new key lands last in its section, just before the next header.
                lines.Insert(end, key + "=" + value);
            }
            File.WriteAllLines(_path, lines.ToArray());
        }
    }
}
