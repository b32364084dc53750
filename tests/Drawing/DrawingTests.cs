/*
 * Tests the drawing plug-in's commands and services against drawings that are written and read as
 * plain text. A shared fixture serves the device drawings over HTTP on a loopback port and points
 * Config.ServiceUrl at it before any test runs. Each test opens or creates a document through the
 * document manager, runs one command or service, and then inspects the model-space entities or the
 * saved drawing text. ModelSpace and TempDrawing are the shared helpers: one collects entities,
 * the other writes a new drawing file under a unique name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using Autodesk.AutoCAD.ApplicationServices;
using Autodesk.AutoCAD.DatabaseServices;
using Autodesk.AutoCAD.EditorInput;
using Autodesk.AutoCAD.Geometry;
using Siemens.Contracts;
using Siemens.Drawing;
using Siemens.Drawing.Implementation;
using Xunit;
using AcadApp = Autodesk.AutoCAD.ApplicationServices.Core.Application;

namespace Tests.Drawing
{
	/// <summary>Serves Siemens.Drawing's device drawings on a free loopback port, where the plug-in downloads them.</summary>
	public sealed class DeviceDrawingServer : IDisposable
	{
		/// <summary>
		/// Accepts requests only on the prefix added in the constructor; Dispose closes it, and
		/// that also ends the pending accept in Serve.
		/// </summary>
		private readonly HttpListener _listener = new HttpListener();

		public DeviceDrawingServer()
		{
			var folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "Siemens.Drawing", "DeviceDrawings");
			// Binding to port 0 lets the operating system pick a free loopback port, which is read
			// back and released so the HTTP listener can take it.
			var probe = new TcpListener(IPAddress.Loopback, 0);
			probe.Start();
			var port = ((IPEndPoint)probe.LocalEndpoint).Port;
			probe.Stop();
			_listener.Prefixes.Add($"http://127.0.0.1:{port}/");
			_listener.Start();
			// Starts the accept loop, passing the drawings folder as the async state so that Serve
			// can resolve file names without a field.
			_listener.BeginGetContext(Serve, folder);
			// Every later download by the plug-in goes to this listener, so the address must be
			// set before any test runs a command.
			Config.ServiceUrl = $"http://127.0.0.1:{port}/";
			// Removes whatever an earlier run left in the service path, so the tests cannot pass
			// on files that were not fetched from this server.
			if (Directory.Exists(Config.ServicePath)) Directory.Delete(Config.ServicePath, true);
		}

		private void Serve(IAsyncResult ar)
		{
			// After Close the pending accept still completes, and EndGetContext would then throw;
			// this check stops the loop instead.
			if (!_listener.IsListening) return;
			var context = _listener.EndGetContext(ar);
			// Re-arms the accept before the current request is handled, so a second request can be
			// taken while this one is still being written.
			_listener.BeginGetContext(Serve, ar.AsyncState);
			// Only the last path segment is kept, so "/x/Bed.dwg" maps to folder/Bed.dwg and
			// nothing outside the folder can be reached.
			var file = Path.Combine((string)ar.AsyncState, Path.GetFileName(context.Request.Url.AbsolutePath));
			// The status must be set before any body bytes are written, because writing sends the
			// headers.
			context.Response.StatusCode = File.Exists(file) ? 200 : 404;
			if (File.Exists(file)) { var data = File.ReadAllBytes(file); context.Response.OutputStream.Write(data, 0, data.Length); }
			context.Response.Close();
		}

		public void Dispose() => _listener.Close();
	}

	public class DrawingTests : IClassFixture<DeviceDrawingServer>
	{
		/// <summary>
		/// Opens model space read-only inside one transaction and returns every entity in it, in
		/// the order the block record lists them.
		/// </summary>
		private static List<Entity> ModelSpace(Document doc)
		{
			var db = doc.Database;
			using (var tr = db.TransactionManager.StartTransaction())
			{
				var table = (BlockTable)tr.GetObject(db.BlockTableId, OpenMode.ForRead);
				var ms = (BlockTableRecord)tr.GetObject(table[BlockTableRecord.ModelSpace], OpenMode.ForRead);
				return ms.Cast<ObjectId>().Select(m => (Entity)tr.GetObject(m, OpenMode.ForRead)).ToList();
			}
		}

		/// <summary>
		/// Each call writes a new file under a GUID name in the temp folder: a fixed header line
		/// followed by the given lines.
		/// </summary>
		private static string TempDrawing(string text = "")
		{
			var file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dwg");
			File.WriteAllText(file, "STANDIN-DRAWING 1\n" + text);
			return file;
		}

		[Fact]
		public void PlotCreateShapeTestJsonDrawsTheLayoutAndGroundPlans()
		{
			var doc = AcadApp.DocumentManager.Add(Config.EmptyTemplate);
			new Command().PlotCreateShape_Test_Json();
			var entities = ModelSpace(doc);

			// Both copies of each device, the ground one shifted right by room length + 2500.
			var devices = entities.OfType<BlockReference>().ToDictionary(m => m.Name, m => m.Position);
			// The layout copy sits at x=3000, and the ground copy at 3000+8500=11500, so the room
			// length here is 8500-2500=6000.
			Assert.Equal(new Point3d(3000, -2500, 0), devices["Bed_布局页"]);
			Assert.Equal(new Point3d(11500, -2500, 0), devices["Bed_地面页"]);
			Assert.Equal(new Point3d(10000, -7000, 0), devices["Cabinet_地面页"]);
			// Door swings on the layout copy only: two leaves of the mullion door, the control door, the passage.
			Assert.Equal(4, entities.OfType<Arc>().Count(m => m.Layer == "L03_DOORS"));
			// The examine room wall is cut at the door (2000..3400 on the top wall) and closed by jambs.
			var walls = entities.OfType<Polyline>().Where(m => m.Layer == "L00_WALLS" && !m.Closed).ToList();
			// An open polyline that starts at x=3400 is the wall left after the door gap from 2000
			// to 3400 is cut out of it.
			Assert.Contains(walls, m => m.StartPoint == new Point3d(3400, 0, 0) && m.EndPoint == new Point3d(4800, -5000, 0));
			Assert.Contains(walls, m => m.StartPoint == new Point3d(11900, 0, 0));
			// The jamb stands at the gap's left end, from the wall line at y=0 up to y=300.
			Assert.Contains(entities.OfType<Line>(), m => m.Layer == "L00_WALLS" && m.StartPoint == new Point3d(2000, 0, 0) && m.EndPoint == new Point3d(2000, 300, 0));
			// Dimensions in both copies, in the template's dimension style.
			var dimensions = entities.OfType<RotatedDimension>().ToList();
			var style = ((DimStyleTable)doc.Database.DimStyleTableId.GetObject(OpenMode.ForRead))["CM-HSCAD"];
			// The layout copy's dimensions lie left of x=7000 and the ground copy's lie right of
			// x=8000, so each copy must carry its own dimensions.
			Assert.Contains(dimensions, m => m.GeometricExtents.MaxPoint.X < 7000);
			Assert.Contains(dimensions, m => m.GeometricExtents.MinPoint.X > 8000);
			Assert.All(dimensions, m => Assert.Equal(style, m.DimensionStyle));
			// On the ground plan the cable trench and its extension to the electric cabinet are hatched.
			Assert.Equal(2, entities.OfType<Hatch>().Count(m => m.Layer == "L20_FLOOR_MOUNTING_ELECT"));
		}

		[Fact]
		public void AutoCADPlotDrawsFillsTheSheetsAndSaves()
		{
			var save = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".dwg");
			// A null second argument is passed; the returned path must then name the active
			// document and exist on disk.
			var plotFile = InvokeService.AutoCADPlot(save, null);

			Assert.Equal(plotFile, AcadApp.DocumentManager.MdiActiveDocument.Name);
			Assert.True(File.Exists(plotFile));
			var saved = File.ReadAllText(save);
			// Two sheets are expected, so the saved text holds two lines that start with VIEWPORT.
			Assert.Equal(2, saved.Split('\n').Count(m => m.TrimStart().StartsWith("VIEWPORT")));
			// The check-date attribute is found by today's date written as yyyy-MM-dd, so this
			// check depends on the day the test runs.
			Assert.Contains("tag=CHKDAT", saved.Split('\n').First(m => m.Contains("text=" + DateTime.Now.ToString("yyyy-MM-dd"))));
			Assert.Contains("text=调整设备位置", saved);
			Assert.Contains("text=电缆沟及开口", saved);
			// Only the text after the sheet's LAYOUT header is searched, so "Ceiling Mount" may
			// still appear on the earlier sheets.
			Assert.DoesNotContain("Ceiling Mount", saved.Substring(saved.IndexOf("LAYOUT name=A3-布局-03")));
			Assert.Contains("INSERT block=Bed_地面页", saved);
			// The ground sheet's viewport fits the ground plan, whose extents stay clear of the origin.
			Assert.Contains("viewcenter=10100,-3743,0", saved.Substring(saved.IndexOf("LAYOUT name=A3-地面-04")));
			File.Delete(save);
		}

		[Fact]
		public void DeviceTableKeepsTheRackRowAndDeletesTheRowsOfMissingDevices()
		{
			var doc = AcadApp.DocumentManager.Open(TempDrawing("LAYOUT name=Model block=*Model_Space\nTABLE position=0,0,0 widths=40\nROW height=6\nROW height=6\nROW height=6\nROW height=6\n"
				+ "CELL r=0 c=0 text=机架\nCELL r=1 c=0 text=A\nCELL r=2 c=0 text=B\nCELL r=3 c=0 text=C\nEND\n"));
			// The drawing holds a single table with four rows: the header text in row 0 and
			// devices A, B and C below it.
			var table = (Table)ModelSpace(doc).Single();
			// Only A is a listed device, so the rows for B and C must go while row 0 stays: four
			// rows become two.
			new InsertTable().UpdateTable(null, table, TabelType.设备表, new TableConfig { deviceFormDtos = new List<DeviceFormDto> { new DeviceFormDto { DeviceName = "A" } }, ComponentNames = new List<string> { "机架", "A", "B", "C" } });
			Assert.Equal(new[] { "机架", "A" }, Enumerable.Range(0, table.Rows.Count).Select(m => table.Cells[m, 0].GetTextString(FormatOption.IgnoreMtextFormat)));
		}

		[Fact]
		public void DeletePlotTempFileClosesTheDrawingAndDeletesIt()
		{
			var file = TempDrawing();
			var doc = AcadApp.DocumentManager.Open(file);
			InvokeService.DeletePlotTempFile(file);
			Assert.False(File.Exists(file));
			// Closing is checked by the document being absent from the manager, not only by the
			// file being gone.
			Assert.DoesNotContain(doc, AcadApp.DocumentManager.Cast<Document>());
		}

		[Fact]
		public void OpenDwgFileActivatesAnOpenDrawingElseOpensIt()
		{
			var file = TempDrawing();
			// The first call has nothing open under this name, so it opens the file; the second
			// call must find that document again.
			InvokeService.OpenDwgFile(file);
			var doc = AcadApp.DocumentManager.Cast<Document>().Single(m => m.Name == file);
			// A new empty document becomes active, and the second call must switch back to the
			// existing document rather than open another copy.
			AcadApp.DocumentManager.Add("");
			InvokeService.OpenDwgFile(file);
			Assert.Same(doc, AcadApp.DocumentManager.MdiActiveDocument);
		}

		[Fact]
		public void AutoCADPlotAttachesTheLogo()
		{
			var doc = AcadApp.DocumentManager.Add("");
			new Command().AutoCADPlot();
			Assert.IsType<RasterImage>(Assert.Single(ModelSpace(doc)));
		}

		/// <summary>Chooses the dialog's root folder (Mono's desktop, set to a new folder here) and presses OK.</summary>
		[Fact]
		public void H5PlotSavesThePlotFileOnceAFolderIsChosen()
		{
			AcadApp.DocumentManager.Add("");
			File.Delete(Config.PlotTempDWGFile);
			// A fresh folder per run, so the file compared below can only have been written by
			// this test.
			var chosen = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "h5plot-" + Guid.NewGuid())).FullName;
			var desktop = Environment.GetEnvironmentVariable("XDG_DESKTOP_DIR");
			Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", chosen);
			// Declared null first so the lambda can call itself: it yields every control under c,
			// depth first.
			Func<System.Windows.Forms.Control, IEnumerable<System.Windows.Forms.Control>> all = null;
			all = c => c.Controls.Cast<System.Windows.Forms.Control>().SelectMany(k => new[] { k }.Concat(all(k)));
			var answer = new System.Windows.Forms.Timer { Interval = 200 };
			// The timer ticks on the UI thread while the modal dialog runs its own message loop;
			// each tick picks the first tree node and presses the form's accept button.
			answer.Tick += (s, e) => System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(m => m.Modal).ToList().ForEach(m =>
			{
				var tree = all(m).OfType<System.Windows.Forms.TreeView>().FirstOrDefault();
				if (tree != null && tree.Nodes.Count > 0) tree.SelectedNode = tree.Nodes[0];
				(m.AcceptButton as System.Windows.Forms.Button)?.PerformClick();
			});
			answer.Start();
			try { new Command().H5Plot(); }
			finally { answer.Stop(); Environment.SetEnvironmentVariable("XDG_DESKTOP_DIR", desktop); }
			Assert.True(File.Exists(Config.PlotTempDWGFile));
			// The copy in the chosen folder must match the plot temp file byte for byte as text,
			// under the same file name.
			Assert.Equal(File.ReadAllText(Config.PlotTempDWGFile), File.ReadAllText(Path.Combine(chosen, Path.GetFileName(Config.PlotTempDWGFile))));
			Directory.Delete(chosen, true);
		}

		[Fact]
		public void TestingRotatesThePickedBlockAQuarterTurnAboutTheOrigin()
		{
			// One block reference at (10,0,0) in model space; the picked-entity answer below
			// returns its id.
			var doc = AcadApp.DocumentManager.Open(TempDrawing("BLOCK name=B\nEND\nLAYOUT name=Model block=*Model_Space\nINSERT block=B position=10,0,0\nEND\n"));
			var block = (BlockReference)ModelSpace(doc).Single();
			// Replaces the interactive entity prompt; it is reset in finally so other tests get
			// the normal prompt again.
			Editor.EntityAnswer = prompt => block.Id;
			try { new Command().Testing(); }
			finally { Editor.EntityAnswer = null; }
			// A quarter turn about the origin takes (10,0,0) to (0,10,0); the tolerance of 1e-9
			// allows for rounding in the rotation.
			Assert.True(block.Position.DistanceTo(new Point3d(0, 10, 0)) < 1e-9);
			Assert.Equal(Math.PI / 2, block.Rotation, 9);
		}

		/// <summary>These read drawingParameter.xlsx, which DataContainer leaves unread: nothing is drawn or filled.</summary>
		[Theory]
		[InlineData(nameof(Command.AutoCADPlotTest))]
		[InlineData(nameof(Command.PlotCreateShape_Test_Excel))]
		[InlineData(nameof(Command.PlotInsertTable_Test))]
		public void SpreadsheetCommandsLeaveTheDrawingAsItWas(string command)
		{
			// Each command is run on a document made from the same template, and the drawing is
			// saved before and after.
			var doc = AcadApp.DocumentManager.Add(Config.GO_NOWPath);
			var before = TempDrawing();
			doc.Database.SaveAs(before, DwgVersion.Current);
			typeof(Command).GetMethod(command).Invoke(new Command(), null);
			var after = TempDrawing();
			doc.Database.SaveAs(after, DwgVersion.Current);
			// The texts must be identical, so a command that adds, moves or removes anything fails
			// here.
			Assert.Equal(File.ReadAllText(before), File.ReadAllText(after));
		}
	}
}
