using System;
using System.Collections.Generic;

namespace Talratix.Utilities
{
    /// <summary>
    /// The characters that start a switch on the command line.
    /// </summary>
    public enum CommandLineSwitchType
    {
        /// <summary>Switches start with '-'.</summary>
        MINUS,
        /// <summary>Switches start with '-' or '+'; the two are interchangeable.</summary>
        MINUSPLUS
    }

    /// <summary>
    /// Reads switches and their values from command-line arguments, e.g. "-a X -p c.xml -l".
    /// </summary>
    /// <remarks>
    /// An argument starting with a switch character is a switch; the argument after it is its
    /// value unless that is a switch too. Switch names are matched without regard to case or to
    /// the switch character, so with MINUSPLUS "+p" answers to "-p". The first of a repeated
    /// switch wins.
    /// </remarks>
    public class CommandLineParser
    {
        private CommandLineSwitchType switchType;
        private Dictionary<String, String> switches = new Dictionary<String, String>(StringComparer.OrdinalIgnoreCase);

        public CommandLineParser(String[] args)
            : this(args, CommandLineSwitchType.MINUS)
        {
        }

        public CommandLineParser(String[] args, CommandLineSwitchType switchType)
        {
            this.switchType = switchType;

            if (args == null)
                return;

            for (Int32 i = 0; i < args.Length; i++)
            {
                if (!IsSwitch(args[i]))
                    continue;

                String name = GetName(args[i]);
                String value = String.Empty;
                if (i + 1 < args.Length && !IsSwitch(args[i + 1]))
                {
                    value = args[i + 1] ?? String.Empty;
                    i++;
                }

                if (!switches.ContainsKey(name))
                    switches.Add(name, value);
            }
        }

        /// <summary>
        /// True when the switch was given, with or without a value.
        /// </summary>
        public Boolean SwitchExists(String name)
        {
            return switches.ContainsKey(GetName(name));
        }

        /// <summary>
        /// The value that followed the switch; an empty string when the switch has no value or was
        /// not given.
        /// </summary>
        public String GetSwitchValue(String name)
        {
            String value;
            if (switches.TryGetValue(GetName(name), out value))
                return value;

            return String.Empty;
        }

        private Boolean IsSwitch(String arg)
        {
            if (String.IsNullOrEmpty(arg) || arg.Length < 2)
                return false;

            if (arg[0] == '-')
                return true;

            return switchType == CommandLineSwitchType.MINUSPLUS && arg[0] == '+';
        }

        private String GetName(String name)
        {
            if (IsSwitch(name))
                return name.Substring(1);

            return name ?? String.Empty;
        }
    }
}
