using System;
using System.Globalization;

namespace XPlaneConnect.Examples
{
    /// <summary>
    /// Prints "Name = number" for each argument that is a command's name or number, and
    /// "ARG: not a command" for any other argument.
    /// </summary>
    public static class Program
    {
        public static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                XPlaneCommands command;
                int number;
                if (Enum.IsDefined(typeof(XPlaneCommands), arg))
                    command = (XPlaneCommands)Enum.Parse(typeof(XPlaneCommands), arg);
                else if (int.TryParse(arg, NumberStyles.None, CultureInfo.InvariantCulture, out number)
                    && Enum.IsDefined(typeof(XPlaneCommands), number))
                    command = (XPlaneCommands)number;
                else
                {
                    Console.WriteLine(arg + ": not a command");
                    continue;
                }
                Console.WriteLine(command + " = " + (int)command);
            }
        }
    }
}
