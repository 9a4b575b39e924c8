namespace Melledor.StreamingServer.Comms.WCF.Example
{
    /// <summary>
    /// For each number on the command line, prints the request, the callback and the event type
    /// that the number names on the admin link, with the event type's display label.
    /// </summary>
    internal static class Program
    {
        private static void Main(string[] args)
        {
            foreach (string arg in args)
            {
                int number;
                if (!int.TryParse(arg, out number))
                {
                    System.Console.WriteLine(arg + ": not a number, skipped");
                    continue;
                }
                System.Console.WriteLine(number + ": request " + Name(typeof(enMessageTypes), number)
                    + ", callback " + Name(typeof(enCallbackMessageTypes), number)
                    + ", event type " + EventType(number));
            }
        }

        private static string Name(System.Type type, int number)
        {
            return System.Enum.IsDefined(type, number) ? System.Enum.GetName(type, number) : "none";
        }

        private static string EventType(int number)
        {
            string name = Name(typeof(TriggeredEventTypes), number);
            if (name == "none")
            {
                return name;
            }
            var label = (System.ComponentModel.DescriptionAttribute)System.Attribute.GetCustomAttribute(
                typeof(TriggeredEventTypes).GetField(name), typeof(System.ComponentModel.DescriptionAttribute));
            return name + " \"" + label.Description + "\"";
        }
    }
}
