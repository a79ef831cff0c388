/*
 * Helpers that let the tests reach Form1's private handlers and fields by reflection, and wait on
 * the log of opened paths. Test parallelization is turned off for the assembly because every test
 * reads the same log and shares folder_Binaria. NowyFolder and Dane prepare an empty temporary
 * folder and copy sample files from the build output into it.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using WyslijPIT;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WyslijPIT.Tests
{
    // Calls Form1's own (private) members, as its buttons do.
    static class Pomoc
    {
        const BindingFlags Prywatne = BindingFlags.Instance | BindingFlags.NonPublic;

        public static object Wywolaj(Form1 form, string metoda, params object[] argumenty)
        {
            // Rethrowing the inner exception makes a failing test report the handler's own
            // exception rather than the reflection wrapper. A misspelled method name returns null
            // from GetMethod, which ends in a NullReferenceException.
            try { return typeof(Form1).GetMethod(metoda, Prywatne).Invoke(form, argumenty); }
            catch (TargetInvocationException ex) { throw ex.InnerException; }
        }

        public static T Pole<T>(Form1 form, string pole)
        {
            return (T)typeof(Form1).GetField(pole, Prywatne).GetValue(form);
        }

        // stubs/otwarte.log: what the opener and browser stand-ins were asked to open
        public static string Log
        {
            get
            {
                DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
                while (!Directory.Exists(Path.Combine(d.FullName, "stubs"))) d = d.Parent;
                return Path.Combine(d.FullName, "stubs", "otwarte.log");
            }
        }

        public static bool WLogu(string wpis)
        {
            // Opening happens asynchronously, so the log is polled up to 50 times at 100 ms
            // intervals, about 5 seconds in all. The entry must match a whole line exactly.
            for (int proba = 0; proba < 50; proba++)
            {
                if (File.Exists(Log) && File.ReadAllLines(Log).Contains(wpis)) return true;
                Thread.Sleep(100);
            }
            return false;
        }

        public static string NowyFolder()
        {
            // The "N" format gives 32 hex digits with no dashes, which keeps every folder name
            // unique.
            string folder = Path.Combine(Path.GetTempPath(), "WyslijPIT-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        public static string Dane(string plik, string folder)
        {
            string cel = Path.Combine(folder, plik);
            // File.Copy does not overwrite, so this throws if the file is already in the folder.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Dane", plik), cel);
            return cel;
        }
    }
}
