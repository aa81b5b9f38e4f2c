using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace test02
{
    //Itemの名前(items.sm)と、クリップボードからのItemの取り出し
    public class ItemClass
    {
        //Form1.chkItemsFileが作るファイル
        string filepath = Application.StartupPath + "\\items.sm";
        Encoding enc = Encoding.GetEncoding("Shift-JIS");

        //[section]のkeyの値を読む。ない時は""
        public string LoadIni(string section, string key)
        {
            int end;
            List<string> lines = ReadLines();
            int i = FindKey(lines, section, key, out end);
            if (i < 0)
                return "";
            return lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        //[section]のkeyに値を書き込む
        public void WriteIni(string section, string key, string value)
        {
            int end;
            List<string> lines = ReadLines();
            int i = FindKey(lines, section, key, out end);
            string entry = key + "=" + value;
            if (i >= 0)
                lines[i] = entry;
            else if (end >= 0)
                lines.Insert(end, entry);
            else
            {
                lines.Add("[" + section + "]");
                lines.Add(entry);
            }
            File.WriteAllLines(filepath, lines, enc);
        }

        //クリップボードのテキストのitemNo行目(1から)。行が足りない時は""
        public string TransStr(string CBstr, int itemNo)
        {
            string[] lines = Regex.Split(CBstr, "\r?\n");
            if (itemNo > lines.Length)
                return "";
            return lines[itemNo - 1];
        }

        //items.smの行。このインスタンスで最初に使う時に一度だけ読む(AddTSMは200回LoadIniを呼ぶ)
        List<string> lines;

        private List<string> ReadLines()
        {
            if (lines == null)
                lines = File.Exists(filepath) ? new List<string>(File.ReadAllLines(filepath, enc)) : new List<string>();
            return lines;
        }

        //keyの行番号を返す。ない時は-1。endにはsectionの最後の行の次の行番号(sectionがない時は-1)
        private int FindKey(List<string> lines, string section, string key, out int end)
        {
            end = -1;
            bool inSection = false;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    if (inSection)
                        return -1;
                    inSection = line.Equals("[" + section + "]", StringComparison.OrdinalIgnoreCase);
                    if (inSection)
                        end = i + 1;
                }
                else if (inSection && line != "")
                {
                    end = i + 1;
                    int eq = line.IndexOf('=');
                    if (eq >= 0 && line.Substring(0, eq).Trim().Equals(key, StringComparison.OrdinalIgnoreCase))
                        return i;
                }
            }
            return -1;
        }
    }
}
