using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Runtime;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace DrawingHost
{
    /// <summary>
    /// Plays the CAD program's part for the Siemens.Drawing plug-in: makes a document (blank, or the
    /// drawing given with -open), loads the plug-in, runs the [CommandMethod] named on the command line
    /// (or InvokeService.AutoCADPlot / DeletePlotTempFile / OpenDwgFile with their arguments; a
    /// missing one is null), picks the
    /// entity given with -pick (else the first block reference) when asked, presses OK in its dialogs,
    /// then saves the active drawing (-save, default COMMAND.dwg) and prints what it holds.
    /// Usage: DrawingHost COMMAND [-open FILE] [-save FILE] [-pick HANDLE] [ARGUMENTS...]
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static int Main(string[] args)
        {
            if (args.Length == 0) { Console.WriteLine("usage: DrawingHost COMMAND [-open FILE] [-save FILE] [-pick HANDLE] [ARGUMENTS...]"); return 2; }
            string Option(string name) { var i = Array.IndexOf(args, name); return i < 0 || i + 1 >= args.Length ? null : args[i + 1]; }
            var rest = args.Skip(1).Where((a, i) => !a.StartsWith("-") && !args[i].StartsWith("-")).ToArray();
            var open = Option("-open");
            var document = open == null ? AcadApp.DocumentManager.Add("") : AcadApp.DocumentManager.Open(Path.GetFullPath(open));
            Editor.EntityAnswer = prompt =>
            {
                var ids = document.Database.BlockTableId.GetObject(OpenMode.ForRead) is BlockTable table
                    ? ((BlockTableRecord)table[BlockTableRecord.ModelSpace].GetObject(OpenMode.ForRead)).Cast<ObjectId>() : Enumerable.Empty<ObjectId>();
                var pick = Option("-pick");
                var id = ids.FirstOrDefault(m => pick == null ? m.GetObject(OpenMode.ForRead) is BlockReference : m.Handle.ToString() == pick.ToUpperInvariant());
                Console.WriteLine($"GetEntity \"{prompt}\" -> {id}");
                return id;
            };
            // Presses the default button of each modal window the plug-in opens (folder dialog, message boxes).
            var answer = new Timer { Interval = 300 };
            answer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<Form>().Where(m => m.Modal).ToList().ForEach(m =>
            {
                Console.WriteLine($"dialog \"{m.Text}\" -> OK");
                (m.AcceptButton as Button)?.PerformClick();
            });
            answer.Start();

            var plugin = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Siemens.Drawing.dll"));
            var command = args[0];
            object result = null;
            if (command.StartsWith("InvokeService."))
            {
                var method = plugin.GetType("Siemens.Drawing.InvokeService").GetMethod(command.Substring(14));
                result = method.Invoke(null, method.GetParameters().Select((m, i) => (object)rest.ElementAtOrDefault(i)).ToArray());
            }
            else
            {
                var method = plugin.GetTypes().SelectMany(m => m.GetMethods())
                    .First(m => m.GetCustomAttributes<CommandMethodAttribute>().Any(a => a.GlobalName == command));
                method.Invoke(Activator.CreateInstance(method.DeclaringType), null);
            }
            answer.Stop();
            if (result != null) Console.WriteLine("returned " + result);

            var active = AcadApp.DocumentManager.MdiActiveDocument;
            Console.WriteLine("open documents: " + string.Join(", ", AcadApp.DocumentManager.Cast<Document>().Select(m => Path.GetFileName(m.Name))));
            if (active == null) return 0;
            var save = Path.GetFullPath(Option("-save") ?? command + ".dwg");
            active.Database.SaveAs(save, DwgVersion.Current);
            Console.WriteLine($"saved {Path.GetFileName(active.Name)} as {save}:");
            Console.WriteLine(File.ReadAllText(save));
            return 0;
        }
    }
}
