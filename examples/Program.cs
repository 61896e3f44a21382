using System;
using System.Linq;
using System.Reflection;

namespace Examples
{
    // Runs the example of one library: Examples.exe <name>, where <name> is a class in this
    // namespace with a static Run(); without a name it lists them.
    static class Program
    {
        static void Main(string[] args)
        {
            Type[] examples = Assembly.GetExecutingAssembly().GetTypes()
                .Where(t => t.Namespace == "Examples" && t.GetMethod("Run") != null).ToArray();
            Type example = args.Length == 0 ? null : examples.FirstOrDefault(t => t.Name == args[0]);
            if (example == null)
            {
                Console.WriteLine("usage: Examples.exe <" + string.Join("|", examples.Select(t => t.Name)) + ">");
                return;
            }
            example.GetMethod("Run").Invoke(null, null);
        }
    }
}
