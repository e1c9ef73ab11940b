/*
 * Reads and writes key=value lines under [section] headers in a UTF-8 text file, matching section
 * and key names case-insensitively. Both public methods load the whole file and locate the key
 * through FindKey. Write then rewrites every line, changing or adding only the one entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace BMSTool
{
    /// <summary>
    /// INI文件读写: [节] 下的 键=值, UTF-8编码, 写入时保留文件其余内容
    /// </summary>
    public static class IniFileOperate
    {
        /// <summary>
        /// 读取键值, 文件、节或键不存在时返回def
        /// </summary>
        public static string Read(string section, string key, string def, string filePath)
        {
            if (!File.Exists(filePath))
                return def;
            string[] lines = File.ReadAllLines(filePath, Encoding.UTF8);
            int index = FindKey(lines, section, key, out _);
            // The value is everything after the first '=', trimmed, so "port = a=b" reads as
            // "a=b".
            return index < 0 ? def : lines[index].Substring(lines[index].IndexOf('=') + 1).Trim();
        }

        /// <summary>
        /// 写入键值: 键存在则替换该行, 否则加在节的末尾, 节不存在则在文件末尾新建
        /// </summary>
        public static void Write(string section, string key, string value, string filePath)
        {
            List<string> lines = File.Exists(filePath) ? new List<string>(File.ReadAllLines(filePath, Encoding.UTF8)) : new List<string>();
            // end lets a new key go right after the section's last entry, ahead of any trailing
            // blank lines.
            int index = FindKey(lines.ToArray(), section, key, out int end);
            if (index >= 0)
                lines[index] = key + "=" + value;
            else if (end >= 0)
                lines.Insert(end, key + "=" + value);
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            // UTF8Encoding(false) writes the file without a byte-order mark.
            File.WriteAllLines(filePath, lines, new UTF8Encoding(false));
        }

        /// <summary>
        /// 返回键所在行号(无则-1); end为该节最后一个非空行之后的行号(节不存在为-1)
        /// </summary>
        private static int FindKey(string[] lines, string section, string key, out int end)
        {
            bool inSection = false;
            end = -1;
            for (int i = 0; i < lines.Length; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("[") && line.EndsWith("]"))
                {
                    inSection = string.Equals(line.Substring(1, line.Length - 2).Trim(), section, StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                        end = i + 1;
                }
                else if (inSection && line.Length > 0 && !line.StartsWith(";"))
                {
                    // Blank lines and lines starting with ';' do not move end. A line whose first
                    // character is '=' has no key and never matches.
                    end = i + 1;
                    int eq = line.IndexOf('=');
                    if (eq > 0 && string.Equals(line.Substring(0, eq).Trim(), key, StringComparison.OrdinalIgnoreCase))
                        return i;
                }
            }
            return -1;
        }
    }
}
