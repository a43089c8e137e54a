/*
 * Turns a single command-line argument of KEY=value; pairs into application settings, then opens
 * the main window only if every pair parses and a shared-memory check passes. The keys are read in
 * the order L, T, V, O, A, and '#' in L, T, V and O values stands for a space.
 */
using System;
using System.Windows.Forms;

namespace ScreenCamera
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            int parsePos;
            int endPos;
            string substr;
            string replace;

            if (args.Length == 0) return; 
            string argString = args[0];
            parsePos = argString.IndexOf("L=");
            // If any key is missing, or L, T, V or O has no ';' after its value, Main returns
            // before the window opens.
            if(parsePos < 0)  return;
            // Skips the two characters of 'L='. For example, in "L=EN;T=My#App;" the value runs
            // from index 2 up to the ';' at index 4, giving "EN", which is stored as "en".
            parsePos = parsePos + 2;
            endPos = argString.IndexOf(";", parsePos);
            if (endPos < 0) return;
            substr = argString.Substring(parsePos, endPos - parsePos);
            replace = substr.Replace("#", " ");
            string s0 = replace.ToLower();
            Properties.Settings.Default.sLanguage = s0;
            // Each key is searched from the start of the argument, so the pairs may appear in any
            // order.
            parsePos = argString.IndexOf("T=");
            if (parsePos < 0) return;
            parsePos = parsePos + 2;
            endPos = argString.IndexOf(";", parsePos);
            if (endPos < 0) return;
            substr = argString.Substring(parsePos, endPos - parsePos);
            replace = substr.Replace("#", " ");
            // Unlike the language value, T, V and O keep their original case.
            Properties.Settings.Default.AppTitleBar = replace;
            parsePos = argString.IndexOf("V=");
            if (parsePos < 0) return;
            parsePos = parsePos + 2;
            endPos = argString.IndexOf(";", parsePos);
            if (endPos < 0) return;
            substr = argString.Substring(parsePos, endPos - parsePos);
            replace = substr.Replace("#", " ");
            Properties.Settings.Default.AppVersion = replace;
            parsePos = argString.IndexOf("O=");
            if (parsePos < 0) return;
            parsePos = parsePos + 2;
            endPos = argString.IndexOf(";", parsePos);
            if (endPos < 0) return;
            substr = argString.Substring(parsePos, endPos - parsePos);
            replace = substr.Replace("#", " ");
            Properties.Settings.Default.s_Order_URL = replace;
            parsePos = argString.IndexOf("A=");
            if (parsePos < 0) return;
            parsePos = parsePos + 2;
            endPos = argString.IndexOf(";", parsePos);
            substr = argString.Substring(parsePos, endPos - parsePos);
            // A must be exactly "0" or "1" and is not '#'-replaced. Any other value returns
            // without showing a window.
            if (substr == "0")
                Properties.Settings.Default.TrialVersion = false;
            else if (substr == "1")
                Properties.Settings.Default.TrialVersion = true;
            else return;
            SharedMem mem = new SharedMem();
            bool cTerminatorTrickleR = mem.IsProxyRunning("SCREENCAMERADLG");
            // The window starts only when IsProxyRunning returns true for this name.
            if (!cTerminatorTrickleR) return;
            mem.Dispose();

            // Both settings are applied before the first form is created, as WinForms requires.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
