/*
 * Drives the Modeler through its toolbar and mouse events to check how vertexes, curves and
 * patches are added and deleted, how the property tables edit the model, how a right drag pans the
 * view, and how the model is written to and meshed by T3D. OpenModeler records the grid origin and
 * the rectangle's corners in static fields, so it must run before At, AddVertexes or DrawRectangle
 * is given points. These fields are shared by all tests, which the assembly runs one at a time.
 * The helpers then click modes on and off around each group of clicks.
 */
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace oofemanager.Tests
{
    /// <summary>
    /// The Modeler, shown from the main window's toolbar. Its grid starts with the origin in the
    /// middle of the control and 40 pixels to a unit, so the rectangle 4 by 2 has its corners at
    /// the origin, 160 pixels right of it, and 80 pixels below those.
    /// </summary>
    public class ModelerTests
    {
        /// <summary>
        /// Whole-pixel position of the grid origin. It is rounded because mouse events take integer
        /// coordinates, and it is set again by every call to OpenModeler.
        /// </summary>
        static Point origin;
        /// <summary>
        /// Top-left, top-right, bottom-right and bottom-left, in that order, since pixel y grows
        /// downward.
        /// </summary>
        static Point[] corners;

        static Modeler2D OpenModeler(GeometryForm form)
        {
            Ui.Item(form, "toolStripButtonModeler").PerformClick();
            // Origin is a PointF on a private field, so it is read by reflection and rounded
            // before any point is built from it.
            origin = Point.Round(((Grid)Ui.Field(form.MyModeler, "grid")).Origin);
            // Built only after origin is set, since At reads it.
            corners = new[] { At(0, 0), At(160, 0), At(160, 80), At(0, 80) };
            return form.MyModeler;
        }

        /// <summary>
        /// The point that many pixels right of and below the grid's origin.
        /// </summary>
        static Point At(int x, int y)
        {
            return new Point(origin.X + x, origin.Y + y);
        }

        /// <summary>
        /// The first press turns add-vertex mode on and the second turns it off, so the next mode
        /// starts clean.
        /// </summary>
        static void AddVertexes(Modeler2D modeler, params Point[] points)
        {
            Ui.Press(Ui.Item(modeler, "addVertexButton"));
            foreach (Point p in points)
            {
                Ui.Click(modeler, p.X, p.Y);
            }
            Ui.Press(Ui.Item(modeler, "addVertexButton"));
        }

        /// <summary>
        /// Points are taken in pairs, start then end, one curve per pair, so an even count is
        /// expected.
        /// </summary>
        static void AddCurves(Modeler2D modeler, params Point[] ends)
        {
            Ui.Press(Ui.Item(modeler, "addCurveButton"));
            foreach (Point p in ends)
            {
                Ui.Click(modeler, p.X, p.Y);
            }
            Ui.Press(Ui.Item(modeler, "addCurveButton"));
        }

        /// <summary>
        /// Four vertexes, four curves round them and a patch of the four curves.
        /// </summary>
        static void DrawRectangle(Modeler2D modeler)
        {
            AddVertexes(modeler, corners);
            // The pairs give curves 1 to 2, 2 to 3, 4 to 3 and 4 to 1. The third curve runs from
            // the bottom-left corner, which is why the file later holds "curve 3 vertex 4 3".
            AddCurves(modeler, corners[0], corners[1], corners[1], corners[2], corners[3], corners[2], corners[3], corners[0]);
            Ui.Press(Ui.Item(modeler, "addPatchButton"));
            // Each click falls on an edge's midpoint, not on a vertex, so it picks that curve. The
            // first edge's midpoint is At(80, 0).
            for (int i = 0; i < 4; i++)
            {
                Point a = corners[i], b = corners[(i + 1) % 4];
                Ui.Click(modeler, (a.X + b.X) / 2, (a.Y + b.Y) / 2);
            }
            // A middle click closes the patch from the curves gathered so far, before the mode is
            // switched off.
            Ui.Click(modeler, 500, 500, MouseButtons.Middle);
            Ui.Press(Ui.Item(modeler, "addPatchButton"));
        }

        [Fact]
        public void StartOpensTheMainWindowWithToolbarAndSharedConsole()
        {
            Ui.OnForm(delegate
            {
                // Main is non-public and static and takes no arguments. OnForm answers its main
                // window and then closes it, which lets Main return.
                typeof(GeometryForm).Assembly.GetType("oofemanager.Program")
                    .GetMethod("Main", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static).Invoke(null, null);
            }, delegate(Form shown)
            {
                Assert.NotNull(Ui.Item(shown, "toolStripButtonProperties"));
                Assert.NotNull(Ui.Item(shown, "toolStripButtonMeshEditor"));
                GeometryForm form = (GeometryForm)shown;
                // The private consoleControl is read from both editors. Being the same instance
                // means they share one console, and it must also be a direct child of the main
                // window, since Find is not recursive here.
                object console = Ui.Field(form.MyModeler, "consoleControl");
                Assert.Same(console, Ui.Field(form.MyMeshEditor, "consoleControl"));
                Assert.Contains((Control)console, shown.Controls.Find("consoleControl", false));
            });
        }

        [Fact]
        public void AddVertexClickPutsAVertexAtTheGridCursor()
        {
            GeometryForm form = Ui.Start();
            Modeler2D modeler = OpenModeler(form);
            Assert.True(modeler.Visible);

            // 49 right and 19 down rounds to the grid point two squares right and one down: x 1,
            // y 0.5.
            AddVertexes(modeler, At(49, 19));

            // Model y grows downward with the screen. At(20, 40) is written later as 0.5 1.
            Vertex v = Assert.Single(modeler.Model.Vertexes);
            Assert.Equal(1.0, v.X);
            Assert.Equal(0.5, v.Y);
            Assert.Equal(1, Ui.Find<DataGridView>(modeler, "dataGridViewVertexes").Rows.Count);
            // The main window's tab holds its own copy of the vertex table, and column 1 holds X.
            Assert.Equal(1.0, Ui.Find<DataGridView>(form.Controls["tabControlModelProperties"], "dataGridViewVertexes").Rows[0].Cells[1].Value);
        }

        [Fact]
        public void AddCurveJoinsTwoHighlightedVertexes()
        {
            GeometryForm form = Ui.Start();
            Modeler2D modeler = OpenModeler(form);
            AddVertexes(modeler, corners[0], corners[1]);

            Ui.Press(Ui.Item(modeler, "addCurveButton"));
            // Hovering alone, with no click yet, is expected to mark the vertex as selected.
            Ui.Move(modeler, corners[1].X, corners[1].Y);
            Assert.True(modeler.Model.Vertexes[1].IsSelected);
            Ui.Click(modeler, corners[1].X, corners[1].Y);
            Ui.Click(modeler, corners[0].X, corners[0].Y);

            Curve c = Assert.Single(modeler.Model.Curves);
            // The vertex clicked first becomes Vertex1, whatever its number.
            Assert.Same(modeler.Model.Vertexes[1], c.Vertex1);
            Assert.Same(modeler.Model.Vertexes[0], c.Vertex2);
            // Column 1 shows the first vertex by its number, which starts at 1, so Vertexes[1]
            // shows as 2.
            Assert.Equal(2, Ui.Find<DataGridView>(modeler, "dataGridViewCurves").Rows[0].Cells[1].Value);

            // A vertex picked before the mode is switched off and on again starts no curve.
            Ui.Click(modeler, corners[1].X, corners[1].Y);
            // Switching the mode off and on drops the pending start at vertex 2. The click on
            // vertex 1 that follows therefore starts a new curve instead of ending one, and the
            // click on vertex 2 then closes curve 1 to 2.
            Ui.Press(Ui.Item(modeler, "addCurveButton"));
            Ui.Press(Ui.Item(modeler, "addCurveButton"));
            Ui.Click(modeler, corners[0].X, corners[0].Y);
            Assert.Single(modeler.Model.Curves);
            Ui.Click(modeler, corners[1].X, corners[1].Y);
            Assert.Same(modeler.Model.Vertexes[0], modeler.Model.Curves[1].Vertex1);
        }

        [Fact]
        public void AddPatchGathersCurvesAndMiddleClickClosesIt()
        {
            GeometryForm form = Ui.Start();
            Modeler2D modeler = OpenModeler(form);
            DrawRectangle(modeler);

            Patch p = Assert.Single(modeler.Model.Patches);
            // Curves are kept in the order they were picked, and closing the patch clears every
            // InPatch flag.
            Assert.Equal(modeler.Model.Curves, p.BoundaryCurves);
            Assert.All(p.BoundaryCurves, c => Assert.False(c.InPatch));
            Assert.Equal("1", Ui.Find<DataGridView>(modeler, "dataGridViewPatches").Rows[0].Cells[0].Value.ToString());

            // The next patch starts from an empty list, and the first keeps its curves.
            Ui.Press(Ui.Item(modeler, "addPatchButton"));
            // corners[0].X + 80 is the midpoint of the top edge, so this picks curve 1 for the new
            // patch.
            Ui.Click(modeler, corners[0].X + 80, corners[0].Y);
            Assert.True(modeler.Model.Curves[0].InPatch);
            Assert.Equal(4, p.BoundaryCurves.Count);

            // The patch is filled, translucent, inside its curves.
            Bitmap bmp = new Bitmap(modeler.Width, modeler.Height);
            modeler.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            // At 75, 45 the point is inside the 160 by 80 rectangle and away from its edges.
            Color inside = bmp.GetPixel(origin.X + 75, origin.Y + 45);
            Assert.True(inside.G > inside.R && inside.G > inside.B);
        }

        [Fact]
        public void DeleteRemovesTheHoveredVertexAndAllThatUsesIt()
        {
            GeometryForm form = Ui.Start();
            Modeler2D modeler = OpenModeler(form);
            DrawRectangle(modeler);

            Ui.Press(Ui.Item(modeler, "deleteButton"));
            // Vertex 1 sits at corners[0]. Curves 1 and 4 use it and the patch uses those curves,
            // so all of them go.
            Ui.Click(modeler, corners[0].X, corners[0].Y);

            Assert.Equal(3, modeler.Model.Vertexes.Count);
            // Curves 2 and 3 keep their numbers, since nothing is renumbered after a delete.
            Assert.Equal(new[] { 2, 3 }, modeler.Model.Curves.ConvertAll(c => c.Number));
            Assert.Empty(modeler.Model.Patches);
            Assert.Equal(2, Ui.Find<DataGridView>(modeler, "dataGridViewCurves").Rows.Count);

            // What is added next takes a number that none left holds.
            Ui.Press(Ui.Item(modeler, "deleteButton"));
            AddVertexes(modeler, At(240, 0));
            AddCurves(modeler, corners[1], corners[3]);
            // Number 1 is free but not reused. The new vertex takes 5, one past the highest number
            // left, and the new curve 2-to-4 takes 4 the same way.
            Assert.Equal(new[] { 2, 3, 4, 5 }, modeler.Model.Vertexes.ConvertAll(v => v.Number));
            Assert.Equal(new[] { 2, 3, 4 }, modeler.Model.Curves.ConvertAll(c => c.Number));
        }

        [Fact]
        public void DeletingACurveRemovesItsPatchesButKeepsItsVertexes()
        {
            Model model = new Model();
            model.AddVertex(0, 0);
            model.AddVertex(1, 0);
            model.AddVertex(0, 1);
            model.AddCurve(model.Vertexes[0], model.Vertexes[1]);
            model.AddCurve(model.Vertexes[1], model.Vertexes[2]);
            model.AddCurve(model.Vertexes[2], model.Vertexes[0]);
            model.AddPatch(new System.Collections.Generic.List<Curve>(model.Curves));
            // Patch 1 uses all three curves and patch 2 only the first. The single patch 2 left
            // afterwards shows that the deleted curve is one that only patch 1 uses.
            model.AddPatch(new System.Collections.Generic.List<Curve> { model.Curves[0] });

            model.SelectCurve(1);
            model.DeleteObject();

            Assert.Equal(3, model.Vertexes.Count);
            Assert.Equal(2, model.Curves.Count);
            Assert.Equal(2, Assert.Single(model.Patches).Number);

            // With only three vertexes, selecting 7 makes DeleteObject remove nothing.
            model.SelectVertex(7);
            model.DeleteObject();
            Assert.Equal(3, model.Vertexes.Count);

            model.AddPatch(new System.Collections.Generic.List<Curve>(model.Curves));
            // The new patch takes 3, not the freed 1.
            Assert.Equal(new[] { 2, 3 }, model.Patches.ConvertAll(p => p.Number));
        }

        [Fact]
        public void PropertyTablesWriteBackToTheModel()
        {
            GeometryForm form = Ui.Start();
            Modeler2D modeler = OpenModeler(form);
            DrawRectangle(modeler);
            DataGridView own = Ui.Find<DataGridView>(modeler, "dataGridViewVertexes");
            Control mainTabs = form.Controls["tabControlModelProperties"];
            DataGridView main = Ui.Find<DataGridView>(mainTabs, "dataGridViewVertexes");

            // Vertex columns are 1 X, 4 size, 5 property, 6 output, 7 hidden and 8 virtual. Patch
            // columns are 2 subpatches and 3 hole. Edits are spread over both copies of each
            // table, and every one must reach the same model.
            own.Rows[0].Cells[1].Value = "0.5";
            own.Rows[1].Cells[4].Value = "0.25";
            main.Rows[2].Cells[5].Value = "3";
            main.Rows[2].Cells[6].Value = "Yes";
            main.Rows[3].Cells[8].Value = "Yes";
            Ui.Find<DataGridView>(modeler, "dataGridViewPatches").Rows[0].Cells[2].Value = "2";
            Ui.Find<DataGridView>(mainTabs, "dataGridViewPatches").Rows[0].Cells[3].Value = "Yes";

            Vertex[] v = modeler.Model.Vertexes.ToArray();
            Assert.Equal(0.5, v[0].X);
            Assert.Equal(0.25, v[1].Size);
            Assert.Equal(3, v[2].Property);
            Assert.True(v[2].Output);
            // Hidden stays false, which shows the "Yes" in column 6 went to Output only.
            Assert.False(v[2].Hidden);
            Assert.True(v[3].Virtual);
            Assert.Equal(2, modeler.Model.Patches[0].Subpatches);
            Assert.True(modeler.Model.Patches[0].Hole);

            // The tables, built again, show the property and flags under their own columns.
            AddVertexes(modeler, At(240, 0));
            foreach (DataGridView table in new[] { own, main })
            {
                // Read with ToString, since the cell may hold a number or a string.
                Assert.Equal("3", table.Rows[2].Cells[5].Value.ToString());
                Assert.Equal("Yes", table.Rows[2].Cells[6].Value);
                Assert.Equal("No", table.Rows[2].Cells[7].Value);
            }
        }

        [Fact]
        public void RightDragPansTheModeler()
        {
            GeometryForm form = Ui.Start();
            Modeler2D modeler = OpenModeler(form);
            Grid grid = (Grid)Ui.Field(modeler, "grid");

            // Right button down at 100,100 and then a right-held move to 130,90 should shift the
            // origin by the same +30, -10 pixels.
            Ui.Click(modeler, 100, 100, MouseButtons.Right);
            Ui.Move(modeler, 130, 90, MouseButtons.Right);

            Assert.Equal(new PointF(origin.X + 30, origin.Y - 10), grid.Origin);
        }

        [Fact]
        public void CreateT3dInputFileWritesTheModelAndSaysSo()
        {
            GeometryForm form = Ui.Start();
            Modeler2D modeler = OpenModeler(form);
            DrawRectangle(modeler);
            AddVertexes(modeler, At(20, 40));

            // A machine that writes a decimal comma still writes the file with a point.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE, formatting with the thread's culture would write 0,5. Restoring it in
            // finally keeps any later test from running under this culture even if the press
            // throws.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                Ui.Press(Ui.Item(modeler, "createT3dInputFileButton"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // The relative path resolves in the fresh temporary directory that Ui.Start made
            // current.
            string[] lines = File.ReadAllLines("t3d.in");
            // 160 pixels at 40 per unit is x 4, and At(20, 40) is 0.5, 1.
            Assert.Contains("vertex 2 xyz 4 0 0", lines);
            Assert.Contains("vertex 5 xyz 0.5 1 0", lines);
            Assert.Contains("curve 3 vertex 4 3", lines);
            Assert.Contains("patch 1 normal 0 0 1 boundary curve 1 2 3 4", lines);
            // The console shows its text through its first child control.
            Assert.Contains("T3D file generated successfully", Ui.Find<Control>(form, "consoleControl").Controls[0].Text);
        }

        [Fact]
        public void PatchRecordTakesSubpatchBeforeHole()
        {
            GeometryForm form = Ui.Start();
            // The model is built directly, without the mouse, and only the writer is reached
            // through the modeler.
            Model model = form.MyModeler.Model;
            model.AddVertex(0, 0);
            model.AddVertex(1, 0);
            model.AddVertex(0, 1);
            for (int i = 0; i < 3; i++)
            {
                // Curves run 1 to 2, 2 to 3 and 3 to 1, a closed triangle used by all three
                // patches.
                model.AddCurve(model.Vertexes[i], model.Vertexes[(i + 1) % 3]);
            }
            for (int i = 0; i < 3; i++)
            {
                model.AddPatch(new System.Collections.Generic.List<Curve>(model.Curves));
            }
            // A curve with Orientation false is listed with a minus sign, as -2.
            model.Curves[1].Orientation = false;
            model.Patches[0].Hole = true;
            model.Patches[1].Hole = true;
            // Patch 2 has both hole and subpatches set, and its expected line carries only
            // "subpatch 2".
            model.Patches[1].Subpatches = 2;

            form.MyModeler.CreateT3dInputFileFromModel("patches.in");

            string[] lines = File.ReadAllLines("patches.in");
            Assert.Contains("patch 1 normal 0 0 1 boundary curve 1 -2 3 hole", lines);
            Assert.Contains("patch 2 normal 0 0 1 boundary curve 1 -2 3 subpatch 2", lines);
            Assert.Contains("patch 3 normal 0 0 1 boundary curve 1 -2 3", lines);
        }

        [Fact]
        public void RunT3dMeshesTheModelForTheMeshEditor()
        {
            GeometryForm form = Ui.Start();
            Modeler2D modeler = OpenModeler(form);
            DrawRectangle(modeler);
            try
            {
                // The settings dialog is modal, so OnForm answers it by setting the path and
                // pressing OK. The path is saved, which is why finally clears it.
                Ui.OnForm(Ui.Item(form, "toolStripButtonSettings").PerformClick, delegate(Form settings)
                {
                    // t3d.exe is expected beside the test assembly.
                    Ui.Find<TextBox>(settings, "textBoxT3dExePath").Text = Path.Combine(System.AppDomain.CurrentDomain.BaseDirectory, "t3d.exe");
                    Ui.Find<Button>(settings, "buttonOK").PerformClick();
                });

                // This writes t3d.in, which Run T3D then reads.
                Ui.Item(modeler, "createT3DInputFIleToolStripMenuItem").PerformClick();
                // With the path set, no file dialog asks for it; one that did is cancelled.
                Ui.OnForm(Ui.Item(modeler, "runT3dToolStripMenuItem").PerformClick, delegate { });
                // The generator writes the file while the test goes on, so WaitForMesh polls every
                // 100 ms for up to 30 seconds until the node and element counts on its second line
                // are all present.
                Ui.WaitForMesh("t3d.out");
                Ui.Item(form, "toolStripButtonMeshEditor").PerformClick();
                // LoadMesh sets the editor's remembered file and cancels the dialog, so the button
                // loads t3d.out.
                Ui.LoadMesh(form.MyMeshEditor, "t3d.out");

                Mesh mesh = form.MyMeshEditor.Mesh;
                Assert.Equal(12, mesh.Nodes.Count);
                Assert.Equal(10, mesh.Elements.Count);
                // The meshed 4 by 2 rectangle must cover area 8, the triangles' areas summed and
                // compared to six decimal places.
                Assert.Equal(8, Ui.Area(mesh.Elements), 6);
                Assert.Equal(8, mesh.NodeSets.Count);
                Assert.Equal(1, Assert.Single(mesh.ElementSets).Index);
            }
            finally
            {
                // Empties and saves every setting, so the saved T3D path does not reach a later
                // start.
                Ui.ForgetSettings();
            }
        }
    }
}
