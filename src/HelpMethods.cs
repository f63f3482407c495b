using System;

namespace HelpMethods
{
    public static class StringHelp
    {
        /// <summary>
        /// Printing new line!
        /// </summary>
        /// <param name="count">How many times new line?</param>
        public static void Br(byte count = 1)
        {
            for (byte a = 0; a < count; a++)
                Console.WriteLine();
        }
        /// <summary>
        /// Cutting a string!
        /// </summary>
        /// <param name="str">Input string</param>
        /// <param name="length">String Length</param>
        /// <returns>Cut string</returns>
        public static string CutString(string str, short length)
        {
            str = str ?? "NN";
            // A null input is replaced by "NN" before the length check; length 1 then yields "N".
            if (str.Length > length)
            {
                string ret = string.Empty;
                // Copies the first length characters one by one, e.g. "Hello" with length 3 gives
                // "Hel". A zero or negative length returns the string unchanged only if it is not
                // longer.
                for (short a = 0; a < length; a++)
                    ret += str[a];
                return ret;
            }
            return str;
        }
    }

	public static class SystemHelp
	{
		/// <summary>
		/// Printing error! With CONSOLE.CLEAR
		/// </summary>
		/// <param name="e">Error output</param>
		/// <param name="doClear">Does exe console clear?</param>
        public static void PrintError(Exception e, bool doClear = true)
        {
			Console.ForegroundColor = ConsoleColor.Red;
			Console.WriteLine("Error: " + e.Message);
			Console.ResetColor();
			Console.WriteLine("Press any key to continue...\n");
			// Blocks until a key is pressed, so the red message stays visible before any clear.
			Console.ReadKey();

			if(doClear)
				Console.Clear();
        }

        public static void Waiting(bool doClear = false)
        {
			Console.WriteLine("Enter any key to continue...\n");
			Console.ReadKey();

			if(doClear)
				Console.Clear();

			// Two blank lines are printed after the pause even when the screen was cleared.
			StringHelp.Br(2);
		}
	}
}
