// Stand-in for MakeAp4.exe, the converter that the real product installs beside CreateLINK.
// Called as "MakeAp4.exe setting.ini": reads setting.ini from its own folder, takes CsvPath and
// Ap4Path from [PathSetting], and writes at Ap4Path one file holding, for each CSV row
// (page,Index,English), its index, the length of its MP3 and the MP3's bytes. If an MP3 can't be
// read it writes no file and exits with 1.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;

static class MakeAp4
{
    static int Main(string[] args)
    {
        // The folder is named the way CreateLINK names it: the path up to the last separator.
        string sLocation = Assembly.GetExecutingAssembly().Location;
        string sSetting = sLocation.Substring(0, sLocation.LastIndexOfAny(new[] { '\\', '/' }) + 1) + args[0];
        Dictionary<string, string> d_Settings = File.ReadAllLines(sSetting).Where(l => l.Contains("="))
            .GroupBy(l => l.Substring(0, l.IndexOf('=')).Trim())
            .ToDictionary(g => g.Key, g => g.First().Substring(g.First().IndexOf('=') + 1).Trim());
        List<KeyValuePair<int, byte[]>> l_Sounds = new List<KeyValuePair<int, byte[]>>();
        try
        {
            foreach (string sRow in File.ReadAllLines(d_Settings["CsvPath"]).Skip(1))
            {
                string[] parts = sRow.Split(new[] { ',' }, 3);
                l_Sounds.Add(new KeyValuePair<int, byte[]>(int.Parse(parts[1]), File.ReadAllBytes(parts[2])));
            }
        }
        catch (Exception ex)
        {
            Console.Error.WriteLine(ex.Message);
            return 1;
        }
        using (BinaryWriter bw = new BinaryWriter(File.Create(d_Settings["Ap4Path"])))
        {
            foreach (KeyValuePair<int, byte[]> sound in l_Sounds)
            {
                bw.Write(sound.Key);
                bw.Write(sound.Value.Length);
                bw.Write(sound.Value);
            }
        }
        return 0;
    }
}
