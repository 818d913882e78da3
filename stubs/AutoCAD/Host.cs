// Stand-in for the AutoCAD program, not AutoCAD itself: a short command line that loads a
// plug-in, calls Initialize on its IExtensionApplication classes, opens a drawing file and runs
// the [CommandMethod] commands typed on standard input.
//   mono AutoCAD.StandIn.exe <plug-in dll> <drawing file>
// QSAVE writes the drawing back; QUIT or the end of input calls Terminate and ends.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.Runtime;

namespace Autodesk.AutoCAD.StandIn
{
    /// <summary>
    /// Main makes the drawing the active document before any Initialize runs. It then collects
    /// public static [CommandMethod] methods by global name, ignoring case; on a clash the last one
    /// found wins. Each command line is read from doc.Pending first and from standard input only
    /// when that queue is empty. A failing Initialize, command or Terminate is printed, and the run
    /// goes on.
    /// </summary>
    public static class Host
    {
        [STAThread]
        public static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.WriteLine("usage: AutoCAD.StandIn.exe <plug-in dll> <drawing file>");
                return 2;
            }
            Assembly plugin = Assembly.LoadFrom(args[0]);
            Document doc = new Document(args[1]);
            Application.DocumentManager.MdiActiveDocument = doc;

            Type[] types;
            try { types = plugin.GetTypes(); }
            catch (ReflectionTypeLoadException e) { types = e.Types.Where(t => t != null).ToArray(); }

            List<IExtensionApplication> apps = new List<IExtensionApplication>();
            foreach (Type type in types.Where(t => typeof(IExtensionApplication).IsAssignableFrom(t) && !t.IsAbstract))
            {
                IExtensionApplication app = (IExtensionApplication)Activator.CreateInstance(type);
                apps.Add(app);
                try { app.Initialize(); }
                catch (System.Exception e) { Console.WriteLine("Initialize of " + type.FullName + " failed: " + e.Message); }
            }

            Dictionary<string, MethodInfo> commands = new Dictionary<string, MethodInfo>(StringComparer.OrdinalIgnoreCase);
            foreach (Type type in types)
            {
                try
                {
                    foreach (MethodInfo method in type.GetMethods(BindingFlags.Public | BindingFlags.Static))
                    {
                        var attribute = method.GetCustomAttribute<CommandMethodAttribute>();
                        if (attribute != null) commands[attribute.GlobalName] = method;
                    }
                }
                catch (System.Exception) { }
            }

            while (true)
            {
                string line;
                if (doc.Pending.Count > 0) line = doc.Pending.Dequeue();
                else
                {
                    Console.Write("\nCommand: ");
                    line = Console.In.ReadLine();
                    if (line == null) break;
                    Console.WriteLine(line);
                }
                line = line.Trim();
                if (line == "") continue;
                if (line.Equals("QUIT", StringComparison.OrdinalIgnoreCase)) break;
                if (line.Equals("QSAVE", StringComparison.OrdinalIgnoreCase))
                {
                    doc.Database.SaveAs(doc.FileName);
                    continue;
                }
                MethodInfo command;
                if (!commands.TryGetValue(line, out command))
                {
                    Console.WriteLine("Unknown command \"" + line + "\".");
                    continue;
                }
                try { command.Invoke(null, null); }
                catch (TargetInvocationException e) { Console.WriteLine("Command failed: " + e.InnerException.Message); }
            }

            foreach (IExtensionApplication app in apps)
            {
                try { app.Terminate(); }
                catch (System.Exception e) { Console.WriteLine("Terminate failed: " + e.Message); }
            }
            return 0;
        }
    }
}
