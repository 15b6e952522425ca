/*
 * A WinForms control for drawing a 2D model of vertexes, curves and patches on a grid that can be
 * panned, and for writing that model out as a T3D input file. Mouse clicks act according to which
 * toolbar mode is on: add vertex, add curve (two vertex clicks gathered by a CurveCreator), add
 * patch (left clicks gather curves and a middle click closes the patch), or delete. After each
 * change the control raises its own change events and handles them itself, rebuilding the matching
 * table tab from the model. Edits typed into those tables are written back into the model objects,
 * found by their number. OnPaint redraws every layer whenever Invalidate is called.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using ConsoleControl;


namespace oofemanager
{
    public partial class Modeler2D : UserControl
    {
        /// <summary>
        /// Raised after mouse actions add or delete model objects. The constructor subscribes this
        /// control's own table-rebuild handlers, and any outside subscriber gets the same signal.
        /// </summary>
        public event ModelVertexesChanged VertexesChanged;
        public event ModelCurvesChanged CurvesChanged;
        public event ModelPatchesChanged PatchesChanged;

        bool drawGrid = true;
        bool drawAxis = true;
        bool drawArrows = true;
        bool drawCursorPosition = true;
        /// <summary>
        /// Set by OnMouseEnter and OnMouseLeave, and only in add-vertex mode, so the drawn
        /// cross-hair replaces the system cursor only while the pointer is inside the control.
        /// </summary>
        bool drawCursor;
        bool drawVertexes = true;
        /// <summary>
        /// True between the first and second vertex click of a curve, so that OnPaint draws a line
        /// from the first vertex to the pointer.
        /// </summary>
        bool drawVirtualCurves = false;
        bool drawCurves = true;
        bool drawPatches = true;
        /// <summary>
        /// The four mode flags. toolStrip1_ItemClicked keeps at most one of them true.
        /// </summary>
        bool addVertexFlag;
        bool addCurveFlag;
        bool addPatchFlag;
        bool deleteFlag = false;
        bool showModelPropertiesFlag = false;

        /// <summary>
        /// Stays null until it is read from the settings or picked in a file dialog. After that it
        /// is reused for every later run.
        /// </summary>
        string t3dPath;
        /// <summary>
        /// Relative names, so both files resolve against the process's working directory. The
        /// create handlers write this name and the run handler reads it.
        /// </summary>
        string t3dInputFileName = "t3d.in";
        string t3dOutputFileName = "t3d.out";

        /// <summary>
        /// Holds the origin, scale and cursor position used to convert between model coordinates
        /// and pixels. Painting and all mouse handlers share it.
        /// </summary>
        Grid grid;
        Model model;

        /// <summary>
        /// Collects the two end vertexes of a curve. A fresh instance replaces it on every mode
        /// switch, so a curve with only one end picked is discarded.
        /// </summary>
        CurveCreator curveCreator = new CurveCreator();
        /// <summary>
        /// Gathers the curves clicked in patch mode until a middle click builds the patch. It is
        /// emptied only after that click, not when the mode changes.
        /// </summary>
        PatchCreator patchCreator = new PatchCreator();
        
        /// <summary>
        /// Pixel position at the previous panning step. OnMouseMove takes the pan distance from it.
        /// </summary>
        Point lastMousePosition;
        
        /// <summary>
        /// Set by the change handlers from the model each time a table is rebuilt.
        /// </summary>
        List<Vertex> vertexes;
        List<Curve> curves;
        List<Patch> patches;

        /// <summary>
        /// Refers to the same Model instance as the model field, so the lists read through it are
        /// the ones the mouse code changes.
        /// </summary>
        ModelProperties modelProperties;
        /// <summary>
        /// Supplied by the owner. It receives the status message after a file is written.
        /// </summary>
        ConsoleControl.ConsoleControl consoleControl;

        /// <summary>
        /// Gets the model.
        /// </summary>
        /// <value>The model.</value>
        public Model Model
        {
            get { return model; }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="Modeler2D"/> class.
        /// </summary>
        public Modeler2D(ConsoleControl.ConsoleControl cC)
        {
            // Stored before anything else, and used only to report that the file was written.
            consoleControl = cC;

            InitializeComponent();
            // Built after InitializeComponent, so the origin is centred on the designed size.
            grid = new Grid(20, 0.5, 0, new PointF(Width / 2, Height / 2));

            // The whole scene is repainted on every mouse move, so painting is double-buffered and
            // done entirely in OnPaint to avoid flicker.
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);

            model = new Model();
		    modelProperties = new ModelProperties();
			// Shares the model instance rather than copying it, so the table handlers and the
			// drawing code always see the same objects.
			modelProperties.Model = this.Model;

            // The control listens to its own events, so raising one from a mouse handler rebuilds
            // the matching table.
            VertexesChanged += new ModelVertexesChanged(modeler2D_VertexesChanged);
            CurvesChanged += new ModelCurvesChanged(modeler2D_CurvesChanged);
            PatchesChanged += new ModelPatchesChanged(modeler2D_PatchesChanged);

		    // The grids are created in InitializeComponent, so these handlers can only be attached
		    // after it has run.
		    dataGridViewVertexes.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewVertexes_CellValueChanged);
            dataGridViewCurves.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewCurves_CellValueChanged);
            dataGridViewPatches.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewPatches_CellValueChanged);
	   }

	   /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.Paint"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.PaintEventArgs"/> that contains the event data.</param>
        protected override void OnPaint(PaintEventArgs e)
        {
            // The base call raises the Paint event first, so anything drawn by outside subscribers
            // ends up underneath the layers below.
            base.OnPaint(e);
            Graphics g = e.Graphics;

            // Layers are drawn in this order, each over the previous: grid, axis, arrows, cursor
            // and its position, vertexes, curves, the pending curve line, and patches.
            if (drawGrid)
            {
                grid.DrawGrid(g, Width, Height);
            }
            if (drawAxis)
            {
                grid.DrawAxis(g, Width, Height);
            }
            if (drawArrows)
            {
                grid.DrawArrows(g, Width, Height);
            }
            if (drawCursor)
            {
                grid.DrawCursor(g, Width, Height);
            }
            // The coordinate readout appears only while the drawn cursor itself is shown.
            if (drawCursorPosition && drawCursor)
            {
                grid.DrawCursorPosition(g, Width, Height);
            }
            if (drawVertexes)
            {
                model.DrawVertexes(g, grid);
            }
            if (drawCurves)
            {
                model.DrawCurves(g, grid);
            }
            // The pending curve line is drawn only while a vertex is under the pointer, because
            // the selection is tested here as well as the flag.
            if (drawVirtualCurves && model.SelectedObject is Vertex)
            {
                // The pointer position is read at paint time, because OnPaint receives no mouse
                // coordinates.
                Point mouseLocation = PointToClient(Cursor.Position);

                Pen virtualCurvePen = new Pen(Brushes.Wheat, 2);
                // Pixels per model unit. For example, GridResolution 20 and Scale 0.5 give 40, so
                // a vertex at X 1.5 with OriginX 300 is drawn at pixel 1.5 * 40 + 300 = 360.
                double scale = grid.GridResolution / grid.Scale;
                float v1X = (float)(curveCreator.Vertex1.X * scale + grid.OriginX);
                float v1Y = (float)(curveCreator.Vertex1.Y * scale + grid.OriginY);	

                g.DrawLine(virtualCurvePen, v1X, v1Y, mouseLocation.X, mouseLocation.Y);
                virtualCurvePen.Dispose();
            }
            if (drawPatches)
            {
                model.DrawPatches(g, grid);
            }

            // Clears any transform the drawing calls may have left on the Graphics object.
            g.ResetTransform();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseDown"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseDown(MouseEventArgs e)
        {
            // Takes the focus on any click, so keyboard input goes to this control.
            Focus();

            // A right press starts panning. The position is stored so that OnMouseMove can measure
            // the drag.
            if (e.Button == MouseButtons.Right)
            {
                lastMousePosition.X = e.X;
                lastMousePosition.Y = e.Y;
                Cursor = Cursors.SizeAll;
            }

            if (addVertexFlag)
            {
                if (e.Button == MouseButtons.Left)
                {
                    // The cursor position is multiplied by grid.Scale before it is stored, which
                    // undoes the division by Scale in OnPaint's pixel conversion.
                    double c = grid.Scale;
                    model.AddVertex(grid.CursorPosition.X * c, grid.CursorPosition.Y * c);
                    if (VertexesChanged != null)
                    {
						VertexesChanged(this, EventArgs.Empty);
					}		
                }
            }
            if (addCurveFlag)
            {
                // A left click counts only while a vertex is under the pointer, and OnMouseMove
                // selects vertexes only in this mode.
                if (e.Button == MouseButtons.Left && model.SelectedObject is Vertex)
                {
                    // The first picked vertex turns on the pending curve line, which follows the
                    // pointer until the second pick.
                    drawVirtualCurves = true;
					curveCreator.AddVertex((Vertex)model.SelectedObject);
					if (curveCreator.IsReady)
					{
						// Setting the selection to false rather than to an object makes later "is
						// Vertex" tests fail until OnMouseMove selects something again.
						model.SelectedObject = false;
                        drawVirtualCurves = false;
						model.AddCurve(curveCreator.Vertex1, curveCreator.Vertex2);
                        if (CurvesChanged != null)
                        {
                            CurvesChanged(this, EventArgs.Empty);
                        }
                    }
                }
            }
            if (addPatchFlag)
            {
                // A left click on a hovered curve adds that curve to the pending patch. A middle
                // click builds the patch from whatever curves have been gathered.
                if (e.Button == MouseButtons.Left && model.SelectedObject is Curve)
				{
					patchCreator.AddCurve((Curve)model.SelectedObject);
				}
				else if (e.Button == MouseButtons.Middle)
				{
					model.AddPatch(patchCreator.Curves);
                    if (PatchesChanged != null)
                    {
                        PatchesChanged(this, EventArgs.Empty);
                    }
					model.SelectedObject = false;
					patchCreator.ResetCurves();
					// The new patch is taken to be the last entry of model.Patches. Deselecting it
					// stops it from being drawn as selected.
					model.Patches[model.Patches.Count - 1].Deselect();
				}
            }
            if (deleteFlag)
            {
                // Acts on whatever OnMouseMove last selected in delete mode.
                if (e.Button == MouseButtons.Left && model.SelectedObject != null)
                {
                    model.DeleteObject();
                    // All three events are raised, so every table is rebuilt whatever kind of
                    // object was removed.
                    if (VertexesChanged != null)
                    {
                        VertexesChanged(this, EventArgs.Empty);
                    }
                    if (CurvesChanged != null)
                    {
                        CurvesChanged(this, EventArgs.Empty);
                    }
                    if (PatchesChanged != null)
                    {
                        PatchesChanged(this, EventArgs.Empty);
                    }
                }
                
            }

            // Any click repaints, so changes to selection and mode appear at once.
            Invalidate();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseUp"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);

            // Releasing the right button ends panning and restores the normal cursor.
            if (e.Button == MouseButtons.Right)
            {
                Cursor = Cursors.Default;
                lastMousePosition = PointToClient(Cursor.Position);
            }
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseMove"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.Windows.Forms.MouseEventArgs"/> that contains the event data.</param>
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);

            // While the right button is held, the grid moves by the pixel distance since the last
            // event. For example, from (100,100) to (105,97) it translates by (5,-3), and the new
            // point becomes the reference.
            if (e.Button == MouseButtons.Right)
            {
                grid.Translate(e.X - lastMousePosition.X, e.Y - lastMousePosition.Y);
                lastMousePosition = new Point(e.X, e.Y);
                Invalidate();
            }
            else
            {
                // Otherwise the grid cursor follows the pointer, and the hover selection depends
                // on the mode: vertexes when adding curves, curves when adding patches, any object
                // when deleting.
                grid.MoveCursor(PointToClient(Cursor.Position));
                if (addCurveFlag)
                {
                    model.SelectVertexes(grid);
                }
                else if (addPatchFlag)
                {
                    model.SelectCurves(grid);
                }
                else if (deleteFlag)
                {
                    model.SelectObject(grid);
                }
                Invalidate();
            }
            
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseLeave"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);

            // Leaving the control in add-vertex mode brings back the system cursor and hides the
            // drawn one. OnMouseEnter does the reverse.
            if (addVertexFlag)
            {
                Cursor.Show();
                drawCursor = false;
            }
            Invalidate();
        }

        /// <summary>
        /// Raises the <see cref="E:System.Windows.Forms.Control.MouseEnter"/> event.
        /// </summary>
        /// <param name="e">A <see cref="T:System.EventArgs"/> that contains the event data.</param>
        protected override void OnMouseEnter(EventArgs e)
        {
            base.OnMouseEnter(e);
            if (addVertexFlag)
            {
                Cursor.Hide();
                drawCursor = true;
                Invalidate();
            }
        }

        /// <summary>
        /// Each mode button toggles its own mode and turns the other three off, with the button
        /// checks kept in line with the flags. Switching modes also clears the selection, except
        /// when the delete button is pressed, and drops a half-built curve.
        /// </summary>
        private void toolStrip1_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            if (e.ClickedItem == addVertexButton)
            {
                // Clears any hover selection, so nothing left over from the previous mode can be
                // picked.
                model.SelectedObject = false;
                addVertexFlag = !addVertexFlag;
                addCurveFlag = false;
                addPatchFlag = false;
                deleteFlag = false;
                addVertexButton.Checked = addVertexFlag;
                addCurveButton.Checked = false;
                addPatchButton.Checked = false;
                deleteButton.Checked = false;
                drawVirtualCurves = false;
                curveCreator = new CurveCreator();
            }
            else if (e.ClickedItem == addCurveButton)
            {
                model.SelectedObject = false;
                addVertexFlag = false;
                addCurveFlag = !addCurveFlag;
                addPatchFlag = false;
                deleteFlag = false;
                addVertexButton.Checked = false;
                addCurveButton.Checked = addCurveFlag;
                addPatchButton.Checked = false;
                deleteButton.Checked = false;
                drawVirtualCurves = false;
                curveCreator = new CurveCreator();
            }
            else if (e.ClickedItem == addPatchButton)
            {
                model.SelectedObject = false;
                addVertexFlag = false;
                addCurveFlag = false;
                addPatchFlag = !addPatchFlag;
                deleteFlag = false;
                addVertexButton.Checked = false;
                addCurveButton.Checked = false;
                addPatchButton.Checked = addPatchFlag;
                deleteButton.Checked = false;
                drawVirtualCurves = false;
                curveCreator = new CurveCreator();
            }
            else if(e.ClickedItem == createT3dInputFileButton)
            {
                // Only flips this button's check state and flag. The same click also raises the
                // button's Click event, which writes the file.
                createT3dInputFileButton.Checked = !createT3dInputFileButton.Checked;
                showModelPropertiesFlag = !showModelPropertiesFlag;
            }
            else if (e.ClickedItem == deleteButton)
            {
                addVertexFlag = false;
                addCurveFlag = false;
                addPatchFlag = false;
                deleteFlag = !deleteFlag;
                addVertexButton.Checked = false;
                addCurveButton.Checked = false;
                addPatchButton.Checked = false;
                deleteButton.Checked = deleteFlag;
                drawVirtualCurves = false;
                curveCreator = new CurveCreator();
            }
        }

        /// <summary>
        /// The menu item and the toolbar button write the same file name, the one the run handler
        /// later checks for.
        /// </summary>
        private void createT3DInputFIleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CreateT3dInputFileFromModel(t3dInputFileName);
            
        }

        private void createT3dInputFileButton_Click(object sender, EventArgs e)
        {
            CreateT3dInputFileFromModel(t3dInputFileName);
            
        }

        /// <summary>
        /// Creates the input file from the model.
        /// </summary>
        public void CreateT3dInputFileFromModel(string file)
        {
            // FileMode.Create replaces any existing file with that name.
            FileStream fs = new FileStream(file, FileMode.Create);
            StreamWriter t3dInputFile = new StreamWriter(fs);

            t3dInputFile.WriteLine("############################################");
            t3dInputFile.WriteLine("#T3d Input File Generated by OOFEMANAGER");
            t3dInputFile.WriteLine("############################################");
            foreach (Vertex v in model.Vertexes)
            {
                // Coordinates are written with the invariant culture, so the decimal separator is a
                // point whatever the machine's regional settings.
                t3dInputFile.WriteLine("vertex " + v.Number.ToString() + " xyz " + v.X.ToString(CultureInfo.InvariantCulture) + " " + v.Y.ToString(CultureInfo.InvariantCulture) + " " + v.Z.ToString(CultureInfo.InvariantCulture));
            }
            // One line per curve, holding its number and the numbers of its two vertexes, for
            // example "curve 3 vertex 1 2".
            foreach (Curve c in model.Curves)
            {
                t3dInputFile.WriteLine("curve " + c.Number.ToString() + " vertex " + c.Vertex1.Number.ToString() + " " + c.Vertex2.Number.ToString());
            }
            foreach (Patch p in model.Patches)
            {
                // Boundary curves are written by their OrientationNumber, while the patch table
                // shows each curve's plain Number.
                List<string> boundaryCurvesLine = new List<string>();
                for (int i = 0; i < p.BoundaryCurves.Count; i++)
                {
                    boundaryCurvesLine.Add(p.BoundaryCurves[i].OrientationNumber.ToString());
                }
                string bclString = String.Join(" ", boundaryCurvesLine.ToArray());
                // A nonzero subpatch count takes priority over Hole. A patch with Subpatches 2 and
                // Hole true gets "... boundary curve 1 2 3 subpatch 2" and no hole keyword.
                if (p.Subpatches != 0)
                {
                    t3dInputFile.WriteLine("patch " + p.Number.ToString() + " normal " + p.Normal[0].ToString() + " " +
                                            p.Normal[1].ToString() + " " + p.Normal[2].ToString() + " boundary curve " +
                                            bclString + " subpatch " + p.Subpatches);
                }
                else if (p.Hole == true)
                {
                    t3dInputFile.WriteLine("patch " + p.Number.ToString() + " normal " + p.Normal[0].ToString() + " " +
                                            p.Normal[1].ToString() + " " + p.Normal[2].ToString() + " boundary curve " +
                                            bclString + " hole");
                }
                else
                {
                    t3dInputFile.WriteLine("patch " + p.Number.ToString() + " normal " + p.Normal[0].ToString() + " " +
                                            p.Normal[1].ToString() + " " + p.Normal[2].ToString() + " boundary curve " +
                                            bclString);
                }

            }

            // Closing the writer flushes its buffered text to the file.
            t3dInputFile.Close();
            fs.Close();


            consoleControl.WriteOutput("T3D file generated successfully", Color.Green);
        }

		private void runT3dToolStripMenuItem_Click(object sender, EventArgs e)
		{
            // The generator's path is taken from the settings, or else asked for once, and then
            // kept for the rest of the session. If the dialog is cancelled, nothing is run.
            if (t3dPath == null && !String.IsNullOrEmpty(Properties.Settings.Default.T3dExecutablePath))
            {
                t3dPath = Properties.Settings.Default.T3dExecutablePath;
            }
            if (t3dPath == null)
            {
                OpenFileDialog o = new OpenFileDialog();
                if (o.ShowDialog() == DialogResult.OK)
                {
					t3dPath = o.FileName;
                }
            }
            // If no path was chosen or the input file does not exist in the working directory,
            // nothing happens and no message is shown.
            if (t3dPath != null && File.Exists(t3dInputFileName))
            {
                // Passes the input and output names together with the flags -d 1 -p 8, exactly as
                // written here.
                ProcessStartInfo startInfo = new ProcessStartInfo(t3dPath, " -i " + t3dInputFileName + " -o " + t3dOutputFileName + " -d 1 -p 8");
                // With shell execution off, the path is started directly as an executable. The
                // call does not wait for the process to finish.
                startInfo.UseShellExecute = false;
                Process.Start(startInfo);
            }
		}

		private void toolStripButtonProperties_Click(object sender, EventArgs e)
		{
			// The designer hides the tab control at first, so the first click shows it.
			tabControlModelProperties.Visible = !tabControlModelProperties.Visible;
		}

        /// <summary>
        /// Rebuilds the vertex table from scratch on every change instead of updating single rows.
        /// </summary>
        private void modeler2D_VertexesChanged(object sender, EventArgs args)
        {
            vertexes = modelProperties.Model.Vertexes;
            int rowCount = dataGridViewVertexes.Rows.Count;
            // Rows are removed from the end so that each index is still valid: with 3 rows,
            // indices 2, 1 and 0 are removed in that order.
            for (int i = 0; i < rowCount; i++)
                dataGridViewVertexes.Rows.RemoveAt(rowCount - 1 - i);

            string hiddenValue, outputValue, virtualValue;

            foreach (Vertex v in vertexes)
            {
				// Booleans are shown as "Yes" or "No", the two items offered by the combo box
				// columns.
				if (v.Hidden == true)
				{
					hiddenValue = "Yes";
				}
				else hiddenValue = "No";

				if (v.Output == true)
				{
					outputValue = "Yes";
				}
				else outputValue = "No";

				if (v.Virtual == true)
				{
					virtualValue = "Yes";
				}
				else virtualValue = "No";
				// The order of values must match the designer columns: Number, X, Y, Weight, Size,
				// Property, Output, Hidden, Virtual.
				dataGridViewVertexes.Rows.Add(v.Number, v.X, v.Y, v.Weight, v.Size, v.Property, outputValue, hiddenValue, virtualValue);
			}
		}

        /// <summary>
        /// Rebuilt the same way, with each curve shown by its own number and its two vertex
        /// numbers.
        /// </summary>
        private void modeler2D_CurvesChanged(object sender, EventArgs args)
        {
            curves = modelProperties.Model.Curves;
            int rowCount = dataGridViewCurves.Rows.Count;
            for (int i = 0; i < rowCount; i++)
                dataGridViewCurves.Rows.RemoveAt(rowCount - 1 - i);
            foreach (Curve c in curves)
            {
                dataGridViewCurves.Rows.Add(c.Number, c.Vertex1.Number, c.Vertex2.Number);
            }
        }

        /// <summary>
        /// Rebuilt the same way. Boundary curves are listed by their plain numbers.
        /// </summary>
        private void modeler2D_PatchesChanged(object sender, EventArgs args)
        {
            patches = modelProperties.Model.Patches;
            int rowCount = dataGridViewPatches.Rows.Count;
            for (int j = 0; j < rowCount; j++)
                dataGridViewPatches.Rows.RemoveAt(rowCount - 1 - j);
            string isHoleValue;
            foreach (Patch p in patches)
            {
				List<int> boundaryCurveNumbers = new List<int>();
				foreach (Curve c in p.BoundaryCurves)
				{
					boundaryCurveNumbers.Add(c.Number);
				}
				
				if (p.Hole == true)
				{
					isHoleValue = "Yes";
				}
				else isHoleValue = "No";

                // The boundary column receives an int array, not a string.
                dataGridViewPatches.Rows.Add(p.Number, boundaryCurveNumbers.ToArray(), p.Subpatches.ToString(), isHoleValue);
            }
        }

		/// <summary>
		/// Writes an edited cell back to the model. The vertex is found by its number, which it
		/// keeps when others are deleted. Parse throws on text that is not a number.
		/// </summary>
		private void dataGridViewVertexes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			int rowIndex = e.RowIndex;
			int columnIndex = e.ColumnIndex;
			// Cell 0 holds the vertex number. It is read-only in the designer, so the lookup key
			// cannot be edited from the table.
			string numberString = dataGridViewVertexes.Rows[rowIndex].Cells[0].Value.ToString();
			int number = Int32.Parse(numberString);
			Vertex vertex = Model.Vertexes.Find(v => v.Number == number);
			// Column indexes follow the designer order. Only X and Y edits call Invalidate and
			// redraw the control.
			if (e.ColumnIndex == 1)
			{
				vertex.X = Double.Parse(dataGridViewVertexes.Rows[rowIndex].Cells[columnIndex].Value.ToString());
                Invalidate();
			}
			else if (e.ColumnIndex == 2)
			{
				vertex.Y = Double.Parse(dataGridViewVertexes.Rows[rowIndex].Cells[columnIndex].Value.ToString());
                Invalidate();
			}
			else if (e.ColumnIndex == 3)
			{
				vertex.Weight = Double.Parse(dataGridViewVertexes.Rows[rowIndex].Cells[columnIndex].Value.ToString());
				
			}
			else if (e.ColumnIndex == 4)
			{
				vertex.Size = Double.Parse(dataGridViewVertexes.Rows[rowIndex].Cells[columnIndex].Value.ToString());
				
			}
			else if (e.ColumnIndex == 5)
			{
				vertex.Property = Int32.Parse(dataGridViewVertexes.Rows[rowIndex].Cells[columnIndex].Value.ToString());
				
			}
			else if (e.ColumnIndex == 6)
			{
				// Any value other than "Yes" clears the flag.
				if (dataGridViewVertexes.Rows[rowIndex].Cells[columnIndex].Value.ToString() == "Yes")
				{
					vertex.Output = true;
				}
				else vertex.Output = false;
			}
			else if (e.ColumnIndex == 7)
			{
				if (dataGridViewVertexes.Rows[rowIndex].Cells[columnIndex].Value.ToString() == "Yes")
				{
					vertex.Hidden = true;
				}
				else vertex.Hidden = false;
			}
			else if (e.ColumnIndex == 8)
			{
				if (dataGridViewVertexes.Rows[rowIndex].Cells[columnIndex].Value.ToString() == "Yes")
				{
					vertex.Virtual = true;
				}
				else vertex.Virtual = false;
			}
		}

		/// <summary>
		/// Curve edits are not written back. Every curve column is read-only in the designer.
		/// </summary>
		private void dataGridViewCurves_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }
		/// <summary>
		/// Same lookup by number as for vertexes. Only the Subpatches and Hole columns are
		/// editable here.
		/// </summary>
		private void dataGridViewPatches_CellValueChanged(object sender, DataGridViewCellEventArgs e)
		{
			int rowIndex = e.RowIndex;
			int columnIndex = e.ColumnIndex;
			string numberString = dataGridViewPatches.Rows[rowIndex].Cells[0].Value.ToString();
			int number = Int32.Parse(numberString);
			Patch patch = Model.Patches.Find(p => p.Number == number);
			// Only column 2 (Subpatches) and column 3 (Hole) are handled. The new values take
			// effect the next time the input file is written.
			if (e.ColumnIndex == 2)
			{
				patch.Subpatches = Int32.Parse(dataGridViewPatches.Rows[rowIndex].Cells[columnIndex].Value.ToString());
				
			}
			else if (e.ColumnIndex == 3)
			{
				if (dataGridViewPatches.Rows[rowIndex].Cells[columnIndex].Value.ToString() == "Yes")
				{
					patch.Hole = true;
				}
				else patch.Hole = false;
			}
		}
    }
}
