using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace NETCommon.App
{
    /// <summary>
    /// Base class of a program: its single instance, its command line and its settings folder.
    /// </summary>
    public class NETApplication
    {
        public static CommandLine CommandLine { get; private set; } = new CommandLine(new string[0]);

        public static string ApplicationName { get; private set; } = "";

        public static string ApplicationTitle { get; private set; } = "";

        /// <summary>
        /// True when an instance registered under this name still runs on this machine. Otherwise
        /// this process registers itself under the name and false is returned. The register is a
        /// file in the temp folder holding the process id and start time, so it works across
        /// processes and a crashed instance does not block the next start.
        /// </summary>
        public static bool ActivateAnotherInstance(string name)
        {
            string path = Path.Combine(Path.GetTempPath(), name + ".instance");
            try
            {
                string[] saved = File.ReadAllText(path).Split(' ');
                Process other = Process.GetProcessById(int.Parse(saved[0]));
                // The start time read from another process can differ by a few milliseconds.
                if (Math.Abs(other.StartTime.Ticks - long.Parse(saved[1])) < TimeSpan.TicksPerSecond)
                {
                    return true;
                }
            }
            catch
            {
                // No file, or its process is gone: this one takes the name.
            }
            Process self = Process.GetCurrentProcess();
            File.WriteAllText(path, self.Id + " " + self.StartTime.Ticks);
            return false;
        }

        /// <summary>
        /// Parses the command line; true lets the program go on.
        /// </summary>
        public static bool Init(string[] args, string name, string title)
        {
            ApplicationName = name;
            ApplicationTitle = title;
            CommandLine = new CommandLine(args);
            return true;
        }

        /// <summary>
        /// The application's settings folder: the user's or, with perUser false, the machine's
        /// application data folder, with the application name added.
        /// </summary>
        public static string GetConfigFolder(bool perUser, bool create)
        {
            string folder = Environment.GetFolderPath(perUser ? Environment.SpecialFolder.ApplicationData : Environment.SpecialFolder.CommonApplicationData);
            folder = Path.Combine(folder, ApplicationName);
            if (create)
            {
                Directory.CreateDirectory(folder);
            }
            return folder;
        }
    }

    /// <summary>
    /// Options written /name=value or /name (a leading '-' works too); names ignore case.
    /// </summary>
    public class CommandLine
    {
        private readonly Dictionary<string, string> options = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

        public CommandLine(string[] args)
        {
            foreach (string arg in args)
            {
                if (arg.Length < 2 || (arg[0] != '/' && arg[0] != '-'))
                    continue;
                int eq = arg.IndexOf('=');
                string name = eq < 0 ? arg.Substring(1) : arg.Substring(1, eq - 1);
                options[name] = eq < 0 ? "" : arg.Substring(eq + 1).Trim('"');
            }
        }

        public object GetOption(string name, object defaultValue)
        {
            string value;
            return options.TryGetValue(name, out value) ? value : defaultValue;
        }

        public bool IsOptionExists(string name)
        {
            return options.ContainsKey(name);
        }
    }
}
