using Microsoft.Win32;

namespace Update_v4
{
    /// <summary>
    /// The default browser, from the command that Windows keeps for opening http addresses.
    /// </summary>
    public static class DefaultBrowser
    {
        /// <summary>
        /// The browser's program path: the first quoted part of the command, or its first word.
        /// Null when no command is registered.
        /// </summary>
        public static string PATH
        {
            get
            {
                using (var key = Registry.ClassesRoot.OpenSubKey(@"http\shell\open\command"))
                {
                    var command = (key?.GetValue(null) as string)?.Trim();
                    if (string.IsNullOrEmpty(command))
                        return null;
                    if (command.StartsWith("\""))
                        return command.Substring(1, command.IndexOf('"', 1) - 1);
                    int space = command.IndexOf(' ');
                    return space < 0 ? command : command.Substring(0, space);
                }
            }
        }
    }
}
