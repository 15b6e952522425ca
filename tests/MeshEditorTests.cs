/*
 * Drives the Mesh Editor through its controls and checks the mesh, the tables, the drawing and the
 * written solver input. Each test starts a fresh main window, loads the sample mesh through
 * OpenSample, edits grid cells, text boxes or dialogs found by name, and asserts on the mesh
 * objects or on the file oofem.in. Files are written to the working directory, and the culture
 * test restores the thread culture in a finally block.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace oofemanager.Tests
{
    /// <summary>
    /// The Mesh Editor, shown from the main window's toolbar, with a T3D mesh of a 2 by 1
    /// rectangle: corner nodes on vertexes 1 to 4, two nodes on curves, one inside the patch and
    /// one on an entity of another type; two triangles on patch 1 and two on patch 2.
    /// </summary>
    public class MeshEditorTests
    {
        /// <summary>
        /// In the header "2 1" the second number flags elements: set to 0, as in the unflagged load
        /// below, no elements are read. Then come counts of 8 nodes and 4 elements, node lines of
        /// number, x, y, z, entity type and entity id, and element lines of number, three nodes, 5
        /// and the patch id.
        /// </summary>
        const string sample =
            "2         1\n" +
            "8       0       4       0\n" +
            "\n" +
            " 1 0 0 0 1 1\n 2 2 0 0 1 2\n 3 2 1 0 1 3\n 4 0 1 0 1 4\n" +
            " 5 1 0 0 2 1\n 6 1 1 0 2 2\n 7 1 0.5 0 5 1\n 8 3 3 0 3 1\n" +
            "\n" +
            " 1 1 5 4 5 1\n 2 5 6 4 5 1\n 3 5 2 6 5 2\n 4 2 3 6 5 2\n";

        /// <summary>
        /// Shows the editor from the toolbar, writes the text to sample.t3d in the working
        /// directory and loads it; tests pass altered text to try other headers.
        /// </summary>
        static MeshEditor2D OpenSample(GeometryForm form, string text = sample)
        {
            Ui.Item(form, "toolStripButtonMeshEditor").PerformClick();
            File.WriteAllText("sample.t3d", text);
            Ui.LoadMesh(form.MyMeshEditor, "sample.t3d");
            return form.MyMeshEditor;
        }

        /// <summary>
        /// Index 0 is the first entry, which the tests rely on being IsoLE in the material dialog,
        /// SimpleCS for cross sections and LinearStatic for analyses.
        /// </summary>
        static void Choose(Control root, string comboBox)
        {
            Ui.Find<ComboBox>(root, comboBox).SelectedIndex = 0;
        }

        [Fact]
        public void LoadT3dMeshFillsTheTablesAndDrawsTheMesh()
        {
            GeometryForm form = Ui.Start();
            MeshEditor2D editor = OpenSample(form);

            Assert.Equal(8, editor.Mesh.Nodes.Count);
            Assert.Equal(4, editor.Mesh.Elements.Count);
            Assert.Equal(8, Ui.Find<DataGridView>(editor, "dataGridViewNodes").Rows.Count);
            Assert.Equal(4, Ui.Find<DataGridView>(editor, "dataGridViewElements").Rows.Count);
            // Seven node sets: four vertexes, two curves and one patch interior; node 8, on entity
            // type 3, adds none. The element sets, one per patch, show in the main window's tabs
            // as well.
            Assert.Equal(7, Ui.Find<DataGridView>(editor, "dataGridViewNodeSets").Rows.Count);
            Assert.Equal(2, Ui.Find<DataGridView>(form.Controls["tabControlMeshProperties"], "dataGridViewElementSets").Rows.Count);

            // Node 1 sits at the origin, pixel (75, 75), node 5 one unit, 40 pixels, right of it.
            Bitmap bmp = new Bitmap(editor.Width, editor.Height);
            editor.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
            // Pixel (95, 75) is halfway between node 1 and node 5, on the edge of element 1 (nodes
            // 1 5 4), and must be red.
            Assert.Equal(Color.Red.ToArgb(), bmp.GetPixel(95, 75).ToArgb());
        }

        [Fact]
        public void MeshReaderGroupsNodesByEntityAndReadsElementsOnlyWhenFlagged()
        {
            GeometryForm form = Ui.Start();
            Mesh mesh = OpenSample(form).Mesh;

            // Vertexes keep their ids, curves follow the four vertex sets, and the patch
            // interior follows the two curve sets; the node on another entity is in no set.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7 }, mesh.NodeSets.ConvertAll(s => s.Index));
            // NodeSets[4] has index 5, the set of curve 1, and holds node 5 alone, whose line ends
            // "2 1"; NodeSets[6] is the patch interior with node 7.
            Assert.Equal(new[] { 5 }, mesh.NodeSets[4].Nodes.ConvertAll(n => n.Number));
            Assert.Equal(new[] { 7 }, mesh.NodeSets[6].Nodes.ConvertAll(n => n.Number));
            Assert.DoesNotContain(mesh.NodeSets, s => s.Nodes.Exists(n => n.Number == 8));
            // ElementSets[1] is patch 2, holding elements 3 and 4; AddElement then appends a fifth
            // from the first three nodes.
            Assert.Equal(new[] { 3, 4 }, mesh.ElementSets[1].Elements.ConvertAll(e => e.Number));
            mesh.AddElement(mesh.Nodes.GetRange(0, 3), Element.GeometryType.triangle, Element.InterpolationType.linear);
            Assert.Equal(5, mesh.Elements.Count);

            GeometryForm other = Ui.Start();
            // With the flag 0 all eight nodes are still read but no element.
            Mesh unflagged = OpenSample(other, sample.Replace("2         1", "2         0")).Mesh;
            Assert.Equal(8, unflagged.Nodes.Count);
            Assert.Empty(unflagged.Elements);
        }

        [Fact]
        public void NodeAndElementTablesWriteBackToTheMesh()
        {
            GeometryForm form = Ui.Start();
            MeshEditor2D editor = OpenSample(form);
            DataGridView nodes = Ui.Find<DataGridView>(editor, "dataGridViewNodes");
            DataGridView elements = Ui.Find<DataGridView>(form.Controls["tabControlMeshProperties"], "dataGridViewElements");

            // Node table columns 1 and 2 are x and y, 3 is BcX and 4 is BcY; text and int values
            // are both accepted.
            nodes.Rows[1].Cells[1].Value = "2.5";
            nodes.Rows[1].Cells[2].Value = "-1";
            nodes.Rows[1].Cells[3].Value = "1";
            nodes.Rows[2].Cells[4].Value = 1;
            // Element table columns 3 and 4 set the material and cross section numbers that
            // ElementOutput writes as mat and crossSect.
            elements.Rows[3].Cells[3].Value = "1";
            elements.Rows[3].Cells[4].Value = "1";

            Node n = editor.Mesh.Nodes[1];
            Assert.Equal(new[] { 2.5, -1 }, new[] { n.X, n.Y });
            Assert.Equal(1, n.BcX);
            Assert.Equal(1, editor.Mesh.Nodes[2].BcY);
            // The text "1" written to the cell is read back as the int 1.
            Assert.Equal(1, nodes.Rows[1].Cells[3].Value);
            Assert.Equal("TrPlaneStress2d 4 nodes 3 2 3 6 mat 1 crossSect 1", editor.Mesh.Elements[3].ElementOutput(new Analysis()));
        }

        [Fact]
        public void SetsPassTheirConditionsToTheirMembersAndShowThem()
        {
            GeometryForm form = Ui.Start();
            MeshEditor2D editor = OpenSample(form);
            DataGridView nodeSets = Ui.Find<DataGridView>(editor, "dataGridViewNodeSets");
            DataGridView elementSets = Ui.Find<DataGridView>(form.Controls["tabControlMeshProperties"], "dataGridViewElementSets");

            // Node set row 4 is set 5, curve 1: columns 2 and 3 pass BcX and BcY to node 5 and to
            // its node table row, while node 6 on curve 2 keeps 0.
            nodeSets.Rows[4].Cells[2].Value = 1;
            nodeSets.Rows[4].Cells[3].Value = "1";
            // Column 4 selects the members: row 0 is vertex set 1, so of the first two nodes only
            // node 1 is selected.
            nodeSets.Rows[0].Cells[4].Value = true;
            // Element set row 1 is patch 2, so material, cross section and selection reach
            // elements 3 and 4 only.
            elementSets.Rows[1].Cells[2].Value = 1;
            elementSets.Rows[1].Cells[3].Value = "1";
            elementSets.Rows[1].Cells[4].Value = true;

            Mesh mesh = editor.Mesh;
            Assert.Equal(new[] { 1, 1 }, new[] { mesh.Nodes[4].BcX, mesh.Nodes[4].BcY });
            Assert.Equal(1, Ui.Find<DataGridView>(editor, "dataGridViewNodes").Rows[4].Cells[3].Value);
            Assert.Equal(0, mesh.Nodes[5].BcX);
            Assert.True(mesh.Nodes[0].Selected);
            Assert.False(mesh.Nodes[1].Selected);
            Assert.Equal(new[] { 0, 0, 1, 1 }, mesh.Elements.ConvertAll(e => e.MaterialNumber));
            Assert.Equal(new[] { 0, 0, 1, 1 }, mesh.Elements.ConvertAll(e => e.CrossSectionNumber));
            Assert.Equal(new[] { false, false, true, true }, mesh.Elements.ConvertAll(e => e.Selected));
        }

        [Fact]
        public void NewMaterialTakesTheConstantsOfTheDialog()
        {
            GeometryForm form = Ui.Start();
            MeshEditor2D editor = OpenSample(form);

            // OnForm runs the action and handles the dialog it opens; column 1 of the first IsoLE
            // row takes E, while d, n and tAlpha keep 1, 0.2 and 1E-06.
            Ui.OnForm(() => Ui.Push(Ui.Find<Button>(editor, "buttonCreateMaterial")), delegate(Form dialog)
            {
                Choose(dialog, "comboBoxMaterialName");
                Ui.Find<DataGridView>(dialog, "dataGridViewIsoLE").Rows[0].Cells[1].Value = "210000";
                Ui.Find<Button>(dialog, "buttonCreateMaterial").PerformClick();
            });

            Material m = Assert.Single(editor.Mesh.Materials);
            Assert.Equal("ISOLE 1 d 1 E 210000 n 0.2 tAlpha 1E-06", m.MaterialOutput());
            // Parameters hold d, E, n and tAlpha as doubles, in the order of the output.
            Assert.Equal(new object[] { 1.0, 210000.0, 0.2, 1E-06 }, m.Parameters);
            Assert.Equal("IsoLeMaterial", Ui.Find<DataGridView>(editor, "dataGridViewMaterialsIsoLe").Rows[0].Cells[1].Value);
        }

        [Fact]
        public void AConstantThatIsNotANumberMakesNoMaterial()
        {
            GeometryForm form = Ui.Start();
            MeshEditor2D editor = OpenSample(form);

            Assert.Throws<FormatException>(() => Ui.OnForm(() => Ui.Push(Ui.Find<Button>(editor, "buttonCreateMaterial")), delegate(Form dialog)
            {
                Choose(dialog, "comboBoxMaterialName");
                // A column 2 text that is not a number makes the click throw FormatException out
                // of OnForm, and no material is added.
                Ui.Find<DataGridView>(dialog, "dataGridViewIsoLE").Rows[0].Cells[2].Value = "soft";
                Ui.Find<Button>(dialog, "buttonCreateMaterial").PerformClick();
            }));
            Assert.Empty(editor.Mesh.Materials);
        }

        [Fact]
        public void CreateSimpleCrossSection()
        {
            GeometryForm form = Ui.Start();
            MeshEditor2D editor = OpenSample(form);

            // Before a type is chosen, Create makes nothing.
            Ui.Push(Ui.Find<Button>(editor, "buttonCreateCS"));
            Assert.Empty(editor.Mesh.CrossSections);

            Choose(editor, "comboBoxCrossSectionType");
            // Column 0 of the SimpleCS row is the thickness; the width, column 1, stays 1.
            Ui.Find<DataGridView>(editor, "dataGridViewSimpleCS").Rows[0].Cells[0].Value = "2";
            Ui.Push(Ui.Find<Button>(editor, "buttonCreateCS"));

            Assert.Equal("SimpleCS 1 thick 2 width 1", Assert.Single(editor.Mesh.CrossSections).CrossSectionOutput());
            Assert.Equal("SimpleCS", Ui.Find<DataGridView>(editor, "dataGridViewCS").Rows[0].Cells[1].Value);
        }

        [Fact]
        public void CreateBoundaryConditionFromItsPrescribedValue()
        {
            GeometryForm form = Ui.Start();
            MeshEditor2D editor = OpenSample(form);

            Ui.Find<TextBox>(editor, "textBoxBcValue").Text = "2.5";
            Ui.Push(Ui.Find<Button>(editor, "buttonCreateBC"));

            // The freshly loaded mesh already has one boundary condition, so the new one with
            // value 2.5 is the second and the table shows two rows.
            Assert.Equal(2, editor.Mesh.BoundaryConditions.Count);
            Assert.Equal(2.5, editor.Mesh.BoundaryConditions[1].PrescribedValue);
            Assert.Equal(2, Ui.Find<DataGridView>(editor, "dataGridViewBC").Rows.Count);
        }

        [Fact]
        public void BoundaryValueThatIsNotANumberAddsNothing()
        {
            GeometryForm form = Ui.Start();
            MeshEditor2D editor = OpenSample(form);
            Control mainTabs = form.Controls["tabControlMeshProperties"];

            // The editor and the main window's tabs each have their own value box and Create
            // button; both throw FormatException and leave one condition and one row.
            foreach (Control root in new Control[] { editor, mainTabs })
            {
                Ui.Find<TextBox>(root, "textBoxBcValue").Text = "fixed";
                Assert.Throws<FormatException>(() => Ui.Push(Ui.Find<Button>(root, "buttonCreateBC")));
                Assert.Single(editor.Mesh.BoundaryConditions);
                Assert.Equal(1, Ui.Find<DataGridView>(root, "dataGridViewBC").Rows.Count);
            }
        }

        [Fact]
        public void LinearStaticTakesItsNumberOfSteps()
        {
            GeometryForm form = Ui.Start();
            MeshEditor2D editor = OpenSample(form);

            Choose(editor, "comboBoxAnalysisType");
            DataGridView steps = Ui.Find<DataGridView>(editor, "dataGridViewLinearStatic");
            steps.Rows[0].Cells[0].Value = "3";

            // The step count is read from the editor's private analysis field; the cell's text "3"
            // is stored back as the int 3.
            Assert.Equal(3, ((Analysis)Ui.Field(editor, "analysis")).NumberOfSteps);
            Assert.Equal(3, steps.Rows[0].Cells[0].Value);
        }

        [Fact]
        public void AnalysisTabWritesTheOofemInputFile()
        {
            // A machine that reads and writes a decimal comma still reads the mesh and writes the
            // file with a point.
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Under de-DE the sample's "0.5" is still read as 0.5 and the typed "2,5" becomes 2.5,
            // yet oofem.in is written with points.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("de-DE");
            string[] lines;
            try
            {
                GeometryForm form = Ui.Start();
                MeshEditor2D editor = OpenSample(form);

                // Before any material or cross section exists, the file holds none.
                Ui.Push(Ui.Find<Button>(editor, "buttonCreateOofemInputFile"));
                // With no material or cross section yet, both counts are 0, and the one boundary
                // condition the mesh starts with gives nbc 1.
                Assert.Contains("ndofman 8 nelem 4 ncrosssect 0 nmat 0 nbc 1 nltf 1 nic 0", File.ReadAllLines("oofem.in"));

                editor.Mesh.AddMaterial(new IsoLeMaterial(0));
                Choose(editor, "comboBoxCrossSectionType");
                Ui.Find<DataGridView>(editor, "dataGridViewSimpleCS").Rows[0].Cells[1].Value = "4";
                Ui.Push(Ui.Find<Button>(editor, "buttonCreateCS"));
                Ui.Find<TextBox>(editor, "textBoxBcValue").Text = "2,5";
                Ui.Push(Ui.Find<Button>(editor, "buttonCreateBC"));
                // Element set row 0 is patch 1; column 2 sets material 1, so element 1 reads mat 1
                // with crossSect 0.
                Ui.Find<DataGridView>(editor, "dataGridViewElementSets").Rows[0].Cells[2].Value = 1;
                Choose(editor, "comboBoxAnalysisType");

                Ui.Push(Ui.Find<Button>(editor, "buttonCreateOofemInputFile"));
                lines = File.ReadAllLines("oofem.in");
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }

            // From the editor the analysis record carries nmodules 1 and the default one step,
            // unlike the main window's record below.
            Assert.Contains("LinearStatic nsteps 1 nmodules 1", lines);
            Assert.Contains("ndofman 8 nelem 4 ncrosssect 1 nmat 1 nbc 2 nltf 1 nic 0", lines);
            Assert.Contains("Node 2 coords 3 2 0 0 bc 2 0 0", lines);
            Assert.Contains("Node 7 coords 3 1 0.5 0 bc 2 0 0", lines);
            Assert.Contains("TrPlaneStress2d 1 nodes 3 1 5 4 mat 1 crossSect 0", lines);
            // Column 1 set the width to 4 while the thickness stays 1; the material made by
            // IsoLeMaterial(0) writes its own constants.
            Assert.Contains("SimpleCS 1 thick 1 width 4", lines);
            Assert.Contains("ISOLE 1 d 1 E 100000 n 0.2 tAlpha 1E-14", lines);
            Assert.Contains("BoundaryCondition 2 prescribedValue 2.5 loadTimeFunction 1", lines);
        }

        [Fact]
        public void MainWindowWritesItsLinearStaticRecord()
        {
            GeometryForm form = Ui.Start();
            MeshEditor2D editor = OpenSample(form);
            Control mainTabs = form.Controls["tabControlMeshProperties"];

            // Before any material exists, the file holds none.
            Ui.Push(Ui.Find<Button>(mainTabs, "buttonCreateOofemInputFile"));
            Assert.Contains("ndofman 8 nelem 4 ncrosssect 0 nmat 0 nbc 1 nltf 1 nic 0", File.ReadAllLines("oofem.in"));

            // The main window's tabs act on the same mesh as the editor; no boundary condition is
            // added here, so nbc stays 1.
            editor.Mesh.AddMaterial(new IsoLeMaterial(0));
            Choose(mainTabs, "comboBoxCrossSectionType");
            Ui.Find<DataGridView>(mainTabs, "dataGridViewSimpleCS").Rows[0].Cells[0].Value = "3";
            Ui.Push(Ui.Find<Button>(mainTabs, "buttonCreateCS"));
            Choose(mainTabs, "comboBoxAnalysisType");
            Ui.Find<DataGridView>(mainTabs, "dataGridViewLinearStatic").Rows[0].Cells[0].Value = "3";

            Ui.Push(Ui.Find<Button>(mainTabs, "buttonCreateOofemInputFile"));

            string[] lines = File.ReadAllLines("oofem.in");
            // The record must be the fourth line, with the three steps typed and no nmodules.
            Assert.Equal("LinearStatic nsteps 3", lines[3]);
            Assert.Contains("OutputManager tstep_all dofman_all element_all", lines);
            Assert.Contains("ndofman 8 nelem 4 ncrosssect 1 nmat 1 nbc 1 nltf 1 nic 0", lines);
            // Node 8 is written although it belongs to no set.
            Assert.Contains("Node 8 coords 3 3 3 0 bc 2 0 0", lines);
            Assert.Contains("SimpleCS 1 thick 3 width 1", lines);
            Assert.Contains("BoundaryCondition 1 prescribedValue 0 loadTimeFunction 1", lines);
        }

        [Fact]
        public void MeshEditorPansZoomsAndResets()
        {
            GeometryForm form = Ui.Start();
            MeshEditor2D editor = OpenSample(form);
            Grid grid = (Grid)Ui.Field(editor, "grid");

            // A right drag from (100, 100) to (110, 120) shifts the origin by (10, 20), from (75,
            // 75) to (85, 95).
            Ui.Click(editor, 100, 100, MouseButtons.Right);
            Ui.Move(editor, 110, 120, MouseButtons.Right);
            Assert.Equal(new PointF(85, 95), grid.Origin);

            // One wheel notch up zooms in one step to 0.2; two notches down step out through 0.5
            // to 1.
            Ui.Wheel(editor, 120);
            Assert.Equal(0.2, grid.Scale, 10);
            Ui.Wheel(editor, -120);
            Ui.Wheel(editor, -120);
            Assert.Equal(1, grid.Scale, 10);

            // A middle click resets the scale to 0.5 and puts the origin at the editor's centre,
            // wherever the click was.
            Ui.Click(editor, 10, 10, MouseButtons.Middle);
            Assert.Equal(0.5, grid.Scale, 10);
            Assert.Equal(new PointF(editor.Width / 2, editor.Height / 2), grid.Origin);
        }

        [Fact]
        public void SettingsKeepThePathsSetInThem()
        {
            GeometryForm form = Ui.Start();
            string shown = null;

            try
            {
                // OK in the settings dialog saves the typed path; the second opening reads it back
                // into the text box.
                Ui.OnForm(Ui.Item(form, "toolStripButtonSettings").PerformClick, delegate(Form settings)
                {
                    Ui.Find<TextBox>(settings, "textBoxOofemExePath").Text = "/opt/oofem/bin/oofem";
                    Ui.Find<Button>(settings, "buttonOK").PerformClick();
                });
                // Reloading reads back what was saved, as the next start does.
                Ui.Settings().Reload();
                Ui.OnForm(Ui.Item(form, "toolStripButtonSettings").PerformClick, delegate(Form settings)
                {
                    shown = Ui.Find<TextBox>(settings, "textBoxOofemExePath").Text;
                });

                Assert.Equal("/opt/oofem/bin/oofem", shown);
            }
            finally
            {
                // Clears the saved settings whether or not the assert passed, so the path is not
                // left saved.
                Ui.ForgetSettings();
            }
        }
    }
}
