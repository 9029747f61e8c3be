// Stand-in for cmd.exe. Reads command lines from its standard input until it closes and runs each
// one in its own working directory, one after the other: a .NET program (in quotes where the line
// quotes it) and its arguments. The program runs inside this process, since Mono would read the
// backslashes of a Windows path like "<ApplicationData>\CreateLINK\MakeAp4.exe" as separators.
using System;

static class Cmd
{
    static void Main()
    {
        string sLine;
        while ((sLine = Console.In.ReadLine()) != null)
        {
            sLine = sLine.Trim();
            if (sLine.Length == 0) continue;
            int iEnd = sLine.StartsWith("\"") ? sLine.IndexOf('"', 1) : sLine.IndexOf(' ');
            if (iEnd < 0) iEnd = sLine.Length;
            string sProgram = sLine.Substring(0, iEnd).Trim('"');
            string[] arguments = sLine.Substring(Math.Min(iEnd + 1, sLine.Length)).Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
            AppDomain.CurrentDomain.ExecuteAssembly(sProgram, arguments);
        }
    }
}
