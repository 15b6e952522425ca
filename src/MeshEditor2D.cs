/*
 * A Windows Forms user control that draws a 2D finite element mesh over a grid you can pan and
 * zoom, and edits the mesh data in tabbed DataGridViews. Loading a T3D mesh file fills the Mesh
 * with nodes, elements and their sets, then raises four change events. The handlers for those
 * events rebuild the grid rows from the mesh lists. Edits flow back the other way: each
 * CellValueChanged handler parses the edited cell and writes the value into the matching Mesh
 * object; set rows also push it to every member and its own grid row. Materials, cross sections,
 * boundary conditions and the step count are made on their own tabs, and a button writes them all
 * to an OOFEM input text file. Mouse handlers change the Grid's pan, zoom and cursor state, and
 * OnPaint redraws the grid layers and the mesh through that same Grid.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;
using ConsoleControl;

namespace oofemanager
{
	/// <summary>
	/// Description of MeshEditor2D.
	/// </summary>
	public partial class MeshEditor2D : UserControl
	{
		/// <summary>
		/// Raised after a mesh file is read; the constructor subscribes this control's own handler,
		/// which rebuilds the Nodes grid from Mesh.Nodes.
		/// </summary>
		public event MeshNodesChanged NodesChanged;
		public event MeshElementsChanged ElementsChanged;
		public event MeshNodeSetsChanged NodeSetsChanged;
		public event MeshElementSetsChanged ElementSetsChanged;
		
		private ConsoleControl.ConsoleControl consoleControl;
		
		private MeshProperties meshProperties;
		/// <summary>
		/// The list fields below are reassigned from the matching Mesh property each time their
		/// refresh method runs, and the grids are then filled from them.
		/// </summary>
		private List<Node> nodes;
		private List<Element> elements;
		private List<Material> materials;
		private List<NodeSet> nodeSets;
		private List<ElementSet> elementSets;
		private List<CrossSection> crossSections;
		
		/// <summary>
		/// Holds the step count edited in the Linear Static grid; it is written into the input file
		/// header and passed to each element's output.
		/// </summary>
		Analysis analysis;
		CrossSection cSection;
		
		/// <summary>
		/// Set by the file dialogs. The menu handler only opens a dialog while this is null; the
		/// toolbar handler opens one every time.
		/// </summary>
		String t3dMeshFile = null;
		
		/// <summary>
		/// Holds the view origin, zoom and cursor position that OnPaint and all the mouse handlers
		/// share.
		/// </summary>
		Grid grid;
		/// <summary>
		/// Anchor for right-button panning: each move translates the grid by the offset from this
		/// point and then moves the anchor to the new position.
		/// </summary>
		private Point lastMousePosition;
		
		private Mesh mesh;
		
		public Mesh Mesh
		{
			get { return mesh; }
		}
		
		/// <summary>
		/// A relative name, so the input file is written to the process's current working
		/// directory.
		/// </summary>
		String oofemInputFileName = "oofem.in";
		
		/// <summary>
		/// The drawing flags are read only in OnPaint, where each one switches one layer on or off.
		/// </summary>
		bool drawNodes = true;
		bool drawElements = true;
		bool drawGrid = true;
		bool drawAxis = true;
		bool drawArrows = true;
		bool drawCursor = true;
		
		public MeshEditor2D(ConsoleControl.ConsoleControl cC)
		{
			consoleControl = cC;
			// The grid origin comes from the control's size at this point, before
			// InitializeComponent applies the designer size; a middle click recentres it later
			// using the current size.
			grid = new Grid(20, 0.5, 0, new PointF(this.Width/2, this.Height/2));
			InitializeComponent();
			// Double buffering keeps the canvas from flickering, since every mouse move
			// invalidates and redraws the whole control.
			this.SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer, true);
			
			mesh = new Mesh();
			analysis = new Analysis();
			meshProperties = new MeshProperties();
			meshProperties.Mesh = this.Mesh;
			
			this.NodesChanged += new MeshNodesChanged(this.meshEditor2D_NodesChanged);
			this.ElementsChanged += new MeshElementsChanged(this.meshEditor2D_ElementsChanged);
			// This handler is attached to the Mesh's own event, not one of this control's events,
			// so the Materials grid refreshes whenever the Mesh raises it; nothing in this control
			// raises it.
			this.Mesh.MaterialsChanged += new MeshMaterialsChanged(this.meshEditor2D_MaterialsChanged);
			this.NodeSetsChanged += new MeshNodeSetsChanged(this.meshEditor2D_NodeSetsChanged);
			this.ElementSetsChanged += new MeshElementSetsChanged(this.meshEditor2D_ElementSetsChanged);
			
			// Each grid's CellValueChanged handler copies the edited cell into the mesh model; the
			// grids are only the view.
			this.dataGridViewNodes.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewNodes_CellValueChanged);
			this.dataGridViewElements.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewElements_CellValueChanged);
			this.dataGridViewMaterialsIsoLe.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewMaterials_CellValueChanged);
			this.dataGridViewNodeSets.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewNodeSets_CellValueChanged);
			this.dataGridViewElementSets.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewElementSets_CellValueChanged);
			this.dataGridViewLinearStatic.CellValueChanged += new DataGridViewCellEventHandler(this.dataGridViewLinearStatic_CellValueChanged);
			
			// Gives the boundary-condition combo columns a "0" entry before any condition exists;
			// updateBoundaryConditionDataGridView then appends each condition's number.
			this.ColumnNodeBcX.Items.Add("0");
			this.ColumnNodeBcY.Items.Add("0");
			
			this.ColumnNodeSetBcX.Items.Add("0");
			this.ColumnNodeSetBcY.Items.Add("0");
			updateBoundaryConditionDataGridView();
			
			// The DataError handlers are empty. Because a handler is subscribed, DataGridView does
			// not show its default error dialog for invalid cell values in these four grids.
			this.dataGridViewElements.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewElements_DataError);
			this.dataGridViewElementSets.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewElementSets_DataError);
			
			this.dataGridViewNodes.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewNodes_DataError);
			this.dataGridViewNodeSets.DataError += new DataGridViewDataErrorEventHandler(this.dataGridViewNodeSets_DataError);
		}
		
		/// <summary>
		/// OnPaint is the main drawing algorithm
		/// </summary>
		/// <param name="e"></param>
		protected override void OnPaint(PaintEventArgs e)
		{
			base.OnPaint(e);
			Graphics g = e.Graphics;
			
			// Draw grid
			if(drawGrid)
			{
				// Layers are painted in this order: grid, axes, arrows, cursor, elements, then
				// nodes, so nodes end up drawn over element edges.
				grid.DrawGrid(g, Width, Height);
			}
			
			// Draw the x and y axes in the middle of control
			if(drawAxis)
			{
				grid.DrawAxis(g, Width, Height);
			}
			
			// Draw arrows at the ends of the axis
			if(drawArrows)
			{
				grid.DrawArrows(g, Width, Height);
			}
			
			if(drawCursor)
			{
				grid.DrawCursor(g, Width, Height);
			}
			
			if(drawElements)
			{
				mesh.DrawElements(g, grid);
			}
			
			if(drawNodes)
			{
				mesh.DrawNodes(g, grid);
			}
			
			
			// Clears any transform the drawing calls left on the Graphics before it is handed
			// back.
			g.ResetTransform();
		}
		
		protected override void OnMouseDown(MouseEventArgs e)
		{
			// Taking focus lets this control receive the mouse wheel events that drive zooming.
			this.Focus();
			if(e.Button == MouseButtons.Middle)
			{
				// A middle click returns the grid to its starting view around the current centre
				// and puts the cursor back under the mouse.
				grid.Reset(new PointF(this.Width/2, this.Height/2));
				grid.MoveCursor(this.PointToClient(Cursor.Position));
				Invalidate();
			}
			
			if(e.Button == MouseButtons.Right)
			{
				// A right press starts a pan: the press point becomes the drag anchor and the
				// pointer shows the move shape until the button is released.
				lastMousePosition = new Point(e.X, e.Y);
				this.Cursor = Cursors.SizeAll;
				this.Invalidate();
			}
			else
			{
				this.Invalidate();
			}
		
		}
		
		protected override void OnMouseUp(MouseEventArgs e)
		{
			base.OnMouseUp(e);
			if(e.Button == MouseButtons.Right)
			{
				this.Cursor = Cursors.Default;
				// Resets the anchor to the release point so a later drag starts from fresh
				// coordinates.
				lastMousePosition = this.PointToClient(Cursor.Position);
			}
		}
		
		protected override void OnMouseMove(MouseEventArgs e)
		{
			base.OnMouseMove(e);
			
			if(e.Button == MouseButtons.Right)
			{
				// Example: with the anchor at (100,50) and the mouse at (110,45), the grid moves
				// by (10,-5) and the anchor becomes (110,45).
				grid.Translate(e.X - lastMousePosition.X, e.Y - lastMousePosition.Y);
				lastMousePosition = new Point(e.X, e.Y);
				Invalidate();
			}			
			else
			{
				// With no right drag, only the drawn cursor follows the mouse; Cursor.Position is
				// converted to client coordinates, the same frame as e.X and e.Y.
				grid.MoveCursor(this.PointToClient(Cursor.Position));
				Invalidate();
			}
		}
		
		protected override void OnMouseLeave(EventArgs e)
		{
			base.OnMouseLeave(e);
			// Repaints on leave so the drawn cursor is refreshed once the mouse is outside the
			// control.
			Invalidate();
		}
		
		protected override void OnMouseEnter(EventArgs e)
		{
			base.OnMouseEnter(e);
		}
		
		protected override void OnMouseWheel(MouseEventArgs e)
		{
			base.OnMouseWheel(e);
			PointF zoomCenter = new PointF();
			
			zoomCenter.X = e.Location.X;
			zoomCenter.Y = e.Location.Y;
			// The mouse location is overwritten, so the zoom centre is always the middle of the
			// control.
			zoomCenter.X = this.Width / 2;
			zoomCenter.Y = this.Height / 2;
			
			// Any delta that is not positive, including zero, zooms out.
			if(e.Delta > 0)
			{
				grid.ZoomIn(zoomCenter);
			}
			else
			{
				grid.ZoomOut(zoomCenter);
			}
			
			// The zoom changed the mapping under the mouse, so the cursor is placed again before
			// repainting.
			grid.MoveCursor(this.PointToClient(Cursor.Position));
			Invalidate();
		}
		
		void OpenT3DmeshFileToolStripMenuItem1_Click(object sender, EventArgs e)
		{
			// Does nothing once a file name is stored. If the dialog is cancelled the name stays
			// null, File.Exists returns false, and nothing is loaded.
			if(this.t3dMeshFile == null)
			{
				OpenFileDialog dialog = new OpenFileDialog();
				if(dialog.ShowDialog() == DialogResult.OK)
				{
					this.t3dMeshFile = dialog.FileName;
				}
				
				if(File.Exists(this.t3dMeshFile))
				{
					this.feedDataFromT3dMesh(this.t3dMeshFile);
					
					// The change events are raised in this order: nodes, elements, node sets,
					// element sets. Each handler rebuilds one grid from the freshly filled mesh.
					if(NodesChanged != null)
					{
						this.NodesChanged(this, EventArgs.Empty);
					}
					
					if(ElementsChanged != null)
					{
						this.ElementsChanged(this, EventArgs.Empty);
					}
					
					if(NodeSetsChanged != null)
					{
						this.NodeSetsChanged(this, EventArgs.Empty);
					}
					
					if(ElementSetsChanged != null)
					{
						this.ElementSetsChanged(this, EventArgs.Empty);
					}
				}
			}
		}
		
		/// <summary>
		/// Reads a T3D mesh in one pass. It reads a header, then a counts line and one skipped
		/// line, then numNodes node lines and one more skipped line. Element lines are read only
		/// when the header value is 1. Nodes and elements are then linked to the sets whose ids
		/// they carry.
		/// </summary>
		void feedDataFromT3dMesh(String fileName)
		{
			StreamReader r = new StreamReader(fileName);		// read the t3d mesh file as stream
			
			String line = r.ReadLine();
			// Runs of nine spaces become commas. The second comma-separated field is nDims, which
			// later decides whether element lines are read.
			line = line.Trim().Replace("         ", ",");
			String[] tokens = line.Split(new Char[] {','});	// Split string on commas
			
			int nDims = int.Parse(tokens[1]);
			
			line = r.ReadLine();
			line = line.Trim().Replace("       ", ",");
			line = line.Replace("      ", ",");
			tokens = line.Split(new Char[] {','});	// Split string on commas
			
			// Fields 0 and 2 are the node and element counts. Fields 1 and 3 are parsed only so
			// that a non-integer value throws a FormatException.
			int numNodes = int.Parse(tokens[0]);
			int.Parse(tokens[1]);
			int numElements = int.Parse(tokens[2]);
			int.Parse(tokens[3]);
			
			line = r.ReadLine();
			
			List<int> nodeSetIds = new List<int>();
			int vertexSetCount =0;
			int curveSetCount =0;
			NodeSet nodeSet;
			
			for (int i=0; i<numNodes; i++)
			{
				line = r.ReadLine();
				line.Trim();
				line.Replace(" ", ",");
				line.Replace("     ", ",");
				// Tokens are split on single spaces and empty tokens are skipped, so any run of
				// spaces acts as one separator. The first token is ignored and up to seven numbers
				// are kept in order.
				tokens = line.Split(new Char[] {' '});		// Split string on spaces
				
				double[] doubleToken = new double[7];
				
				int index=0;
				for (int tkcount=1; tkcount < tokens.Length; tkcount++)
				{
					if (tokens[tkcount]!="")
					{
						doubleToken[index] = Double.Parse(tokens[tkcount], CultureInfo.InvariantCulture);
						index++;
					}
				}
				
				int nodeSetId = 0;
				
				// The fifth stored value chooses how the sixth becomes a node set id. Value 1 uses
				// it as is; 2 and 5 shift it past the ids already counted; any other value gives
				// -1, meaning no set.
				if ((int)doubleToken[4] == 1)
				{
					nodeSetId = (int)doubleToken[5];
				}
				else if ((int)doubleToken[4] == 2)
				{
					if (vertexSetCount == 0)
					{
						// The offset is fixed when the first type-2 line appears. For example, if
						// ids 1, 2 and 3 were seen for type 1, vertexSetCount becomes 3 and a
						// type-2 id of 1 maps to set 4.
						vertexSetCount = nodeSetIds.Count;
					}
					nodeSetId = (int)doubleToken[5] + vertexSetCount;
				}
				else if ((int)doubleToken[4] == 5)
				{
					if (curveSetCount == 0)
					{
						// Continuing the example, if two type-2 sets exist when the first type-5
						// line appears, curveSetCount is 5-3=2, and a type-5 id of 1 maps to
						// 1+3+2=6.
						curveSetCount = nodeSetIds.Count - vertexSetCount;
					}
					nodeSetId = (int)doubleToken[5] + vertexSetCount + curveSetCount;
				}
				else
				{
					nodeSetId = -1;
				}
				
				// Each distinct id creates one NodeSet the first time it is seen; -1 never creates
				// a set.
				if (!nodeSetIds.Contains(nodeSetId) && nodeSetId != -1)
				{
					nodeSetIds.Add(nodeSetId);
					nodeSet = new NodeSet(nodeSetId);
					mesh.AddNodeSet(nodeSet);
				}
				
				// Coordinates are the second and third stored values. The index passed in is the
				// file's node number minus one, so node 1 is index 0.
				mesh.AddNode(doubleToken[1], doubleToken[2], (int)doubleToken[0]-1, nodeSetId);
			}
			
			//For each node check the nodeSet to which it belongs and add the node to that nodeSet (new method)
			foreach(Node n in mesh.Nodes)
			{
				// A node with set id -1 matches no NodeSet and so is added to none. Each node is
				// compared against every set, so the cost is nodes times sets.
				int nSetId = n.NodeSetsId[0];	// Only 1 node set for 1 node, that's why [0] is used
				for(int i=0; i<mesh.NodeSets.Count; i++)
				{
					if(mesh.NodeSets[i].Index == nSetId)
					{
						mesh.NodeSets[i].AddNodeToNodeSet(n);
					}
				}
			}
			
			line = r.ReadLine();
			
			List<int> elementSetIds = new List<int>();
			ElementSet elementSet;
			
			// For any other header value no element lines are read, though the element-set linking
			// below still runs over whatever Mesh.Elements holds.
			if (nDims == 1)
			{
				for (int i=0; i<numElements; i++)
				{
					line = r.ReadLine();
					tokens = line.Split(new Char[] {' '});		// Split string on spaces
				
					List<Node> elementNodes = new List<Node>();
                    
                    // For mesh.t3d test file
                    int[] intToken = new int[13];
					
					// As for nodes, the first token is dropped and non-empty tokens fill intToken
					// in order: [0] is the element number, [1] to [3] are node numbers, and [5] is
					// the element set id.
					int index=0;
					for (int tkcount=1; tkcount < tokens.Length; tkcount++)
					{
						if (tokens[tkcount]!="")
						{
							intToken[index] = int.Parse(tokens[tkcount]);
							index++;
						}
					}
					
					// Node numbers are 1-based and are looked up by position n-1 in Mesh.Nodes, so
					// node n must sit at index n-1.
					elementNodes.Add(mesh.Nodes[intToken[1]-1]);
					elementNodes.Add(mesh.Nodes[intToken[2]-1]);
					elementNodes.Add(mesh.Nodes[intToken[3]-1]);
					
					int nElSetId = intToken[5];
					
					if (!elementSetIds.Contains(nElSetId))
	                {
	               		elementSetIds.Add(nElSetId);
						elementSet = new ElementSet(nElSetId);
						mesh.AddElementSet(elementSet);
	               	}
					
					// Every element read here is created as a linear triangle. Its index is the
					// file number minus one, and its set id is stored for the linking pass below.
					mesh.AddElement(elementNodes, Element.GeometryType.triangle, Element.InterpolationType.linear, intToken[0]-1,nElSetId);
				}
			}
			
			foreach(Element e in mesh.Elements)
			{
				// Elements join the set whose Index equals their ElementPatchId, which is the set
				// id passed to AddElement above.
				int elSetId = e.ElementPatchId;
				for(int i=0; i<mesh.ElementSets.Count; i++)
				{
					if(mesh.ElementSets[i].Index == elSetId)
					{
						mesh.ElementSets[i].AddElementToElementSet(e);
					}
				}
			}
			
			r.Close();
		}
		
		void toolStripButtonCreateOofemInputFile_Click(object sender, EventArgs e)
		{
			
		}
		
		
		void meshEditor2D_NodesChanged(object sender, EventArgs args)
	    {
	     	// Every refresh method here follows one pattern: remove rows from last to first so the
	     	// pending indexes stay valid, then add one row per item in list order. Row i therefore
	     	// matches Mesh.Nodes[i], and the set handlers rely on that when they address Nodes
	     	// grid rows by node number minus one.
	     	nodes = this.Mesh.Nodes;
	     	
	     	int tmpRowsCount = this.dataGridViewNodes.Rows.Count;
			for(int i=0; i<tmpRowsCount; i++)
			{
				this.dataGridViewNodes.Rows.RemoveAt(tmpRowsCount-1-i);
			}
			
			
	   		foreach(Node n in nodes)
	   		{
		     	// Column order is number, X, Y, BcX, BcY; the Nodes cell handler switches on these
		     	// same indexes (1 to 4).
		     	this.dataGridViewNodes.Rows.Add(new object[] 
			    { 
						n.Number, n.X, n.Y, n.BcX, n.BcY
			    });
			}
	    }
	    
	    
	    void meshEditor2D_ElementsChanged(object sender, EventArgs args)
	    {
	     	elements = this.Mesh.Elements;
	     	
	     	int tmpRowsCount = this.dataGridViewElements.Rows.Count;
			for(int i=0; i<tmpRowsCount; i++)
			{
				this.dataGridViewElements.Rows.RemoveAt(tmpRowsCount-1-i);
			}
			
			
	   		foreach(Element e in elements)
	   		{
		     	// The cross-section column is left empty; the material is written as its ToString
		     	// text.
		     	this.dataGridViewElements.Rows.Add(new object[] 
			    { 
						e.Number, e.GeoType.ToString(), e.InterpType.ToString(), e.MaterialNumber.ToString()
			    });
			}
	    }
	    
	    
	    
	    //Material methods for GUI
     	void meshEditor2D_MaterialsChanged(object sender, EventArgs args)
	    {
	    	materials = this.Mesh.Materials;
	    	
	    	int tmpRowsCount = this.dataGridViewMaterialsIsoLe.Rows.Count;
			for(int i=0; i<tmpRowsCount; i++)
			{
				this.dataGridViewMaterialsIsoLe.Rows.RemoveAt(tmpRowsCount-1-i);
			}
			
			
	   		foreach(Material m in materials)
	   		{
		     	this.dataGridViewMaterialsIsoLe.Rows.Add(new object[] 
			    {
						m.Number, m.MaterialNameString()
			    });
			    
			    // Each material number is added once to both material combo columns, so element
			    // and element-set cells can choose it. Items are never removed.
			    if(!this.ColumnElementMaterial.Items.Contains(m.Number))
			    {
			    	this.ColumnElementMaterial.Items.Add(m.Number);
			    }
			    
			    if(!this.ColumnElementSetMaterial.Items.Contains(m.Number))
			    {
			    	this.ColumnElementSetMaterial.Items.Add(m.Number);
			    }
			}
	    }
     	
     	void updateBoundaryConditionDataGridView()
     	{
     		int tmpRowsCount = this.dataGridViewBC.Rows.Count;
			for(int i=0; i<tmpRowsCount; i++)
			{
				this.dataGridViewBC.Rows.RemoveAt(tmpRowsCount-1-i);
			}
			
			
	   		foreach(BoundaryCondition bc in this.Mesh.BoundaryConditions)
	   		{
		     	this.dataGridViewBC.Rows.Add(new object[] 
			    {
						bc.Number, bc.PrescribedValue, "1"
			    });
			    
			    // Each condition number is offered once in all four BC combo columns of the Nodes
			    // and Node Sets grids.
			    if(!this.ColumnNodeBcX.Items.Contains(bc.Number))
			    {
			    	this.ColumnNodeBcX.Items.Add(bc.Number);
			    }
			    
			    if(!this.ColumnNodeBcY.Items.Contains(bc.Number))
			    {
			    	this.ColumnNodeBcY.Items.Add(bc.Number);
			    }
			    
			    if(!this.ColumnNodeSetBcX.Items.Contains(bc.Number))
			    {
			    	this.ColumnNodeSetBcX.Items.Add(bc.Number);
			    }
			    
			    if(!this.ColumnNodeSetBcY.Items.Contains(bc.Number))
			    {
			    	this.ColumnNodeSetBcY.Items.Add(bc.Number);
			    }
			}
     	}
	    
	    //NodeSets
     	void meshEditor2D_NodeSetsChanged(object sender, EventArgs args)
	    {
	    	nodeSets = this.Mesh.NodeSets;
	    	
	    	int tmpRowsCount = this.dataGridViewNodeSets.Rows.Count;
			for(int i=0; i<tmpRowsCount; i++)
			{
				this.dataGridViewNodeSets.Rows.RemoveAt(tmpRowsCount-1-i);
			}
			
			
	   		foreach(NodeSet ns in nodeSets)
	   		{
		     	this.dataGridViewNodeSets.Rows.Add(new object[] 
			    {
						ns.Index, String.Join(" ", ns.Nodes.ConvertAll(n => n.Number))
			    });
			}
	    }
	    
	    //ElementSets
     	void meshEditor2D_ElementSetsChanged(object sender, EventArgs args)
	    {
	    	elementSets = this.Mesh.ElementSets;
	    	
	    	int tmpRowsCount = this.dataGridViewElementSets.Rows.Count;
			for(int i=0; i<tmpRowsCount; i++)
			{
				this.dataGridViewElementSets.Rows.RemoveAt(tmpRowsCount-1-i);
			}
			
			
	   		foreach(ElementSet es in elementSets)
	   		{
			    this.dataGridViewElementSets.Rows.Add(new object[] 
			    {
						es.Index, String.Join(" ", es.Elements.ConvertAll(el => el.Number))
			    });
			    
			    if(es.Material != null)
			    {
			    	this.ColumnElementMaterial.DisplayMember = es.Material.Number.ToString();
			    }
			}
	    }

     	

     	void dataGridViewNodes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
     	{
     		int rIndex = e.RowIndex;
			int cIndex = e.ColumnIndex;
			
			// The read-only first column holds the node number, which maps to Mesh.Nodes[number-1]
			// as set up by feedDataFromT3dMesh.
			string nodeNum = this.dataGridViewNodes.Rows[rIndex].Cells[0].Value.ToString();
   			int nodeNumber = int.Parse(nodeNum);
   			
			if (e.ColumnIndex == 1)
			{
				// Coordinates are parsed with the current culture, unlike the file reader, which
				// uses the invariant culture. Text that does not parse throws.
				this.Mesh.Nodes[nodeNumber - 1].X = double.Parse(this.dataGridViewNodes.Rows[rIndex].Cells[cIndex].Value.ToString());
				this.Invalidate();
			}
			else if (e.ColumnIndex == 2)
			{
				this.Mesh.Nodes[nodeNumber - 1].Y = double.Parse(this.dataGridViewNodes.Rows[rIndex].Cells[cIndex].Value.ToString());
				this.Invalidate();
			}
			else if (e.ColumnIndex == 3)
			{
				this.Mesh.Nodes[nodeNumber - 1].BcX = int.Parse(this.dataGridViewNodes.Rows[rIndex].Cells[cIndex].Value.ToString());
				// The parsed int is written back so the cell holds an int and not the edited text,
				// which keeps the combo cell's value type consistent. A cell that holds an int
				// already is left alone, since Mono raises CellValueChanged on every write.
				if (!(this.dataGridViewNodes.Rows[rIndex].Cells[cIndex].Value is int))
					this.dataGridViewNodes.Rows[rIndex].Cells[cIndex].Value = this.Mesh.Nodes[nodeNumber - 1].BcX;
				this.Invalidate();
			}
			else if (e.ColumnIndex == 4)
			{
				this.Mesh.Nodes[nodeNumber - 1].BcY = int.Parse(this.dataGridViewNodes.Rows[rIndex].Cells[cIndex].Value.ToString());
				if (!(this.dataGridViewNodes.Rows[rIndex].Cells[cIndex].Value is int))
					this.dataGridViewNodes.Rows[rIndex].Cells[cIndex].Value = this.Mesh.Nodes[nodeNumber - 1].BcY;
				this.Invalidate();
			}
     	}
     	
     	void dataGridViewElements_CellValueChanged(object sender, DataGridViewCellEventArgs e)
     	{
     		int rIndex = e.RowIndex;
			int cIndex = e.ColumnIndex;
			
			// Only column 3 (material) and column 4 (cross section) are editable; the other
			// element columns are read-only.
			string eNum = this.dataGridViewElements.Rows[rIndex].Cells[0].Value.ToString();
   			int elNumber = int.Parse(eNum);
   			
			if (e.ColumnIndex == 3)
			{
				this.Mesh.Elements[elNumber - 1].MaterialNumber = int.Parse(this.dataGridViewElements.Rows[rIndex].Cells[cIndex].Value.ToString());
				if (!(this.dataGridViewElements.Rows[rIndex].Cells[cIndex].Value is int))
					this.dataGridViewElements.Rows[rIndex].Cells[cIndex].Value = this.Mesh.Elements[elNumber - 1].MaterialNumber;
			}
			else if (e.ColumnIndex == 4)
			{
				this.Mesh.Elements[elNumber - 1].CrossSectionNumber = int.Parse(this.dataGridViewElements.Rows[rIndex].Cells[cIndex].Value.ToString());
				if (!(this.dataGridViewElements.Rows[rIndex].Cells[cIndex].Value is int))
					this.dataGridViewElements.Rows[rIndex].Cells[cIndex].Value = this.Mesh.Elements[elNumber - 1].CrossSectionNumber;
			}
     	}
     	
     	void dataGridViewMaterials_CellValueChanged(object sender, DataGridViewCellEventArgs e)
     	{
     	}
     	
     	void dataGridViewNodeSets_CellValueChanged(object sender, DataGridViewCellEventArgs e)
     	{
     		int rIndex = e.RowIndex;
			int cIndex = e.ColumnIndex;
			
			string nsNum = this.dataGridViewNodeSets.Rows[rIndex].Cells[0].Value.ToString();
   			int nsNumber = int.Parse(nsNum);
   			int searchedNodeSetIndex = -1;
   			
			if (e.ColumnIndex == 2)
			{
				// Finds the position of the set whose Index matches the row number; if two sets
				// share an Index, the last one wins. With no match, nothing changes.
				for(int i=0; i<this.Mesh.NodeSets.Count; i++)
				{
					if(this.Mesh.NodeSets[i].Index == nsNumber)
					{
						searchedNodeSetIndex = i;
					}
				}
				
				if(searchedNodeSetIndex > -1)
				{
					this.Mesh.NodeSets[searchedNodeSetIndex].BcX = int.Parse(this.dataGridViewNodeSets.Rows[rIndex].Cells[cIndex].Value.ToString());
					if (!(this.dataGridViewNodeSets.Rows[rIndex].Cells[cIndex].Value is int))
						this.dataGridViewNodeSets.Rows[rIndex].Cells[cIndex].Value = this.Mesh.NodeSets[searchedNodeSetIndex].BcX;
					
					// Writes the value into each member node and into its Nodes grid row. That
					// write raises the Nodes grid's handler, which parses and stores the same
					// value again.
					foreach(Node nd in this.Mesh.NodeSets[searchedNodeSetIndex].Nodes)
					{
						this.Mesh.Nodes[nd.Number - 1].BcX = int.Parse(this.dataGridViewNodeSets.Rows[rIndex].Cells[cIndex].Value.ToString());
						
						this.dataGridViewNodes.Rows[nd.Number - 1].Cells[3].Value = this.Mesh.NodeSets[searchedNodeSetIndex].BcX;
					}
				}			
			}
			else if (e.ColumnIndex == 3)
			{
				for(int i=0; i<this.Mesh.NodeSets.Count; i++)
				{
					if(this.Mesh.NodeSets[i].Index == nsNumber)
					{
						searchedNodeSetIndex = i;
					}
				}
				
				if(searchedNodeSetIndex > -1)
				{
					this.Mesh.NodeSets[searchedNodeSetIndex].BcY = int.Parse(this.dataGridViewNodeSets.Rows[rIndex].Cells[cIndex].Value.ToString());
					if (!(this.dataGridViewNodeSets.Rows[rIndex].Cells[cIndex].Value is int))
						this.dataGridViewNodeSets.Rows[rIndex].Cells[cIndex].Value = this.Mesh.NodeSets[searchedNodeSetIndex].BcY;
					
					foreach(Node nd in this.Mesh.NodeSets[searchedNodeSetIndex].Nodes)
					{
						this.Mesh.Nodes[nd.Number - 1].BcY = int.Parse(this.dataGridViewNodeSets.Rows[rIndex].Cells[cIndex].Value.ToString());
					
						this.dataGridViewNodes.Rows[nd.Number - 1].Cells[4].Value = this.Mesh.NodeSets[searchedNodeSetIndex].BcY;
					}
				}
			}
			else if (e.ColumnIndex == 4)
			{
				for(int i=0; i<this.Mesh.NodeSets.Count; i++)
				{
					if(this.Mesh.NodeSets[i].Index == nsNumber)
					{
						// The Show column matches nodes by the set's Index against NodeSetsId.
						searchedNodeSetIndex = this.Mesh.NodeSets[i].Index;
					}
				}
				
				if(searchedNodeSetIndex > -1)
				{
					foreach(Node nd in this.Mesh.Nodes)
					{
						if(nd.NodeSetsId.Contains(searchedNodeSetIndex))
						{
							// The cast requires the checkbox cell to hold a bool.
							this.Mesh.Nodes[nd.Number - 1].Selected = (Boolean)this.dataGridViewNodeSets.Rows[rIndex].Cells[cIndex].Value;
							this.Invalidate();
						}
					}
				}
			}
     	}
     	
     	void dataGridViewElementSets_CellValueChanged(object sender, DataGridViewCellEventArgs e)
     	{
     		int rIndex = e.RowIndex;
			int cIndex = e.ColumnIndex;
			
			string esNum = this.dataGridViewElementSets.Rows[rIndex].Cells[0].Value.ToString();
   			int esNumber = int.Parse(esNum);
   			int searchedElementSetIndex = -1;
   			
			if (e.ColumnIndex == 2)
			{
				for(int i=0; i<this.Mesh.ElementSets.Count; i++)
				{
					if(this.Mesh.ElementSets[i].Index == esNumber)
					{
						searchedElementSetIndex = i;
					}
				}
				
				if(searchedElementSetIndex > -1)
				{
					// The material goes to each member element and to its Elements grid row, which
					// raises that grid's handler, and then to the set itself.
					foreach(Element el in this.Mesh.ElementSets[searchedElementSetIndex].Elements)
					{
						this.Mesh.Elements[el.Number - 1].MaterialNumber = int.Parse(this.dataGridViewElementSets.Rows[rIndex].Cells[cIndex].Value.ToString());
						
						this.dataGridViewElements.Rows[el.Number - 1].Cells[3].Value = this.Mesh.Elements[el.Number - 1].MaterialNumber;
					}
					this.Mesh.ElementSets[searchedElementSetIndex].MaterialNumber = int.Parse(this.dataGridViewElementSets.Rows[rIndex].Cells[cIndex].Value.ToString());
					if (!(this.dataGridViewElementSets.Rows[rIndex].Cells[cIndex].Value is int))
						this.dataGridViewElementSets.Rows[rIndex].Cells[cIndex].Value = this.Mesh.ElementSets[searchedElementSetIndex].MaterialNumber;
				}
			}
			else if (e.ColumnIndex == 3)
			{
				for(int i=0; i<this.Mesh.ElementSets.Count; i++)
				{
					if(this.Mesh.ElementSets[i].Index == esNumber)
					{
						searchedElementSetIndex = i;
					}
				}
				
				if(searchedElementSetIndex > -1)
				{
					this.Mesh.ElementSets[searchedElementSetIndex].CrossSectionNumber = int.Parse(this.dataGridViewElementSets.Rows[rIndex].Cells[cIndex].Value.ToString());
					if (!(this.dataGridViewElementSets.Rows[rIndex].Cells[cIndex].Value is int))
						this.dataGridViewElementSets.Rows[rIndex].Cells[cIndex].Value = this.Mesh.ElementSets[searchedElementSetIndex].CrossSectionNumber;
					// The cross section is stored on the set first and then copied to each member
					// element and its Elements grid row.
					foreach(Element el in this.Mesh.ElementSets[searchedElementSetIndex].Elements)
					{
						this.Mesh.Elements[el.Number - 1].CrossSectionNumber = int.Parse(this.dataGridViewElementSets.Rows[rIndex].Cells[cIndex].Value.ToString());
						
						this.dataGridViewElements.Rows[el.Number - 1].Cells[4].Value = this.Mesh.ElementSets[searchedElementSetIndex].CrossSectionNumber;
					}
				}			
			}
			else if (e.ColumnIndex == 4)
			{
				for(int i=0; i<this.Mesh.ElementSets.Count; i++)
				{
					if(this.Mesh.ElementSets[i].Index == esNumber)
					{
						searchedElementSetIndex = i;
					}
				}
				
				// Toggles Selected on every member of the matched set, with a repaint, so only the
				// chosen set is highlighted.
				foreach(Element el in this.Mesh.ElementSets[searchedElementSetIndex].Elements)
				{
					this.Mesh.Elements[el.Number - 1].Selected = (Boolean)this.dataGridViewElementSets.Rows[rIndex].Cells[cIndex].Value;
					this.Invalidate();
				}
			}
     	}
     	
     	void dataGridViewLinearStatic_CellValueChanged(object sender, DataGridViewCellEventArgs e)
     	{
     		int rIndex = e.RowIndex;
			int cIndex = e.ColumnIndex;
   			
			if (e.ColumnIndex == 0)
			{
				// The grid holds the step count as text; after parsing, the cell is given the int
				// so later reads see a number.
				analysis.NumberOfSteps = int.Parse(this.dataGridViewLinearStatic.Rows[rIndex].Cells[cIndex].Value.ToString());
				if (!(this.dataGridViewLinearStatic.Rows[rIndex].Cells[cIndex].Value is int))
					this.dataGridViewLinearStatic.Rows[rIndex].Cells[cIndex].Value = analysis.NumberOfSteps;
			}
     	}
     	
     	
     	//cross section: crossSection
     	void buttonCreateCS_Click(object sender, EventArgs e)
     	{
     		if(this.comboBoxCrossSectionType.SelectedIndex == 0)
	       	{
	       		// The new cross section is numbered with the count before it is added, so the
	       		// first one is numbered 0.
	       		this.cSection = new SimpleCS(this.Mesh.CrossSections.Count);
	       	}
     		this.Mesh.CrossSections.Add(cSection);
     		this.updateCSDataGridView();
     	}
     	
     	//crossSection: update value in comboBox
		void comboBoxCrossSectionType_SelectedIndexChanged(object sender, EventArgs e)
		{
	 		int indexCS = this.comboBoxCrossSectionType.SelectedIndex;
	 		
	     	switch (indexCS)
	     	{
		       	case 0:
		       		dataGridViewSimpleCS.Visible = true;
		       		this.buttonCreateCS.Visible = true;
		       		
			     	this.dataGridViewSimpleCS.Rows.Add(new object[] 
				    {
							1, 1
				    });
		       		break;
		    }
		}
		
		//mehtod for updating the Cross Section DataGridView
		void updateCSDataGridView()
     	{
     		// Rebuilds the cross-section list and adds each number once to both cross-section
     		// combo columns of the element grids.
     		crossSections = this.Mesh.CrossSections;
     		
     		int tmpRowsCount = this.dataGridViewCS.Rows.Count;
			for(int i=0; i<tmpRowsCount; i++)
			{
				this.dataGridViewCS.Rows.RemoveAt(tmpRowsCount-1-i);
			}
			
			
	   		foreach(CrossSection cs in crossSections)
	   		{
		     	this.dataGridViewCS.Rows.Add(new object[] 
			    { 
						cs.Number, cs.CrossSectionName()
			    });
			    
			    if(!this.ColumnElementCrossSection.Items.Contains(cs.Number))
			    {
			    	this.ColumnElementCrossSection.Items.Add(cs.Number);
			    }
			    
			    if(!this.ColumnElementSetCrossSection.Items.Contains(cs.Number))
			    {
			    	this.ColumnElementSetCrossSection.Items.Add(cs.Number);
			    }
			}
     	}

		
		void dataGridViewElements_DataError(object sender, EventArgs e)
		{
			
		}
		
		void dataGridViewElementSets_DataError(object sender, EventArgs e)
		{
			
		}
		
		void dataGridViewNodes_DataError(object sender, EventArgs e)
		{
			
		}
		
		void dataGridViewNodeSets_DataError(object sender, EventArgs e)
		{
			
		}
		
		void toolStripButtonMeshProperties_Click(object sender, EventArgs e)
		{
			// Shows or hides the property tabs; the designer starts them hidden.
			this.tabControlMeshProperties.Visible = !(this.tabControlMeshProperties.Visible);
		}
		

		void toolStripButton1_Click(object sender, EventArgs e)
		{
			// Opens a dialog on every click. If it is cancelled, the previously chosen file, if
			// any, is read again into the same Mesh.
			OpenFileDialog dialog = new OpenFileDialog();
			if(dialog.ShowDialog() == DialogResult.OK)
			{
				this.t3dMeshFile = dialog.FileName;
			}
			
			if(File.Exists(this.t3dMeshFile))
			{
				this.feedDataFromT3dMesh(this.t3dMeshFile);
				
				if(NodesChanged != null)
				{
					this.NodesChanged(this, EventArgs.Empty);
				}
				
				if(ElementsChanged != null)
				{
					this.ElementsChanged(this, EventArgs.Empty);
				}
				
				if(NodeSetsChanged != null)
				{
					this.NodeSetsChanged(this, EventArgs.Empty);
				}
				
				if(ElementSetsChanged != null)
				{
					this.ElementSetsChanged(this, EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// This handler is the one wired to the Create button. It takes the thick and width of a
		/// Simple CS from its grid, and adds nothing while no type is chosen.
		/// </summary>
		void buttonCreateCS_Click_1(object sender, EventArgs e)
		{
			if(this.comboBoxCrossSectionType.SelectedIndex == 0)
			{
				// Thick and width are read from the grid's row as whole numbers.
				SimpleCS simpleCS = new SimpleCS(this.Mesh.CrossSections.Count);
				// Both values are parsed as whole numbers from row 0. That row exists only after
				// the type combo has been set to Simple CS.
				simpleCS.Thick = Int32.Parse(this.dataGridViewSimpleCS.Rows[0].Cells[0].Value.ToString());
				simpleCS.Width = Int32.Parse(this.dataGridViewSimpleCS.Rows[0].Cells[1].Value.ToString());
				this.cSection = simpleCS;
				this.Mesh.CrossSections.Add(this.cSection);
			}
			this.updateCSDataGridView();
		}

		void comboBoxCrossSectionType_SelectedIndexChanged_1(object sender, EventArgs e)
		{
			int indexCS = this.comboBoxCrossSectionType.SelectedIndex;
			
			switch (indexCS)
			{
				case 0:
					this.dataGridViewSimpleCS.Visible = true;
					this.buttonCreateCS.Visible = true;
					
					// Every selection of Simple CS appends another row of defaults (1, 1), but
					// Create reads only row 0.
					this.dataGridViewSimpleCS.Rows.Add(new object[] 
					{
						1, 1
					});
					break;
			}
		}

		void buttonCreateMaterial_Click(object sender, EventArgs e)
		{
			// The modal form receives the Mesh itself; materials added there reach the Materials
			// grid through Mesh.MaterialsChanged.
			CreateMaterialForm cMF = new CreateMaterialForm(this.Mesh);
			cMF.ShowDialog();
		}

		void comboBoxAnalysisType_SelectedIndexChanged(object sender, EventArgs e)
		{
			int indexA = this.comboBoxAnalysisType.SelectedIndex;
			
			switch(indexA)
			{
				case 0:
					// Clears the grid so that selecting Linear Static again still leaves exactly
					// one row, seeded with the current step count.
					int tmpRowsCount = this.dataGridViewLinearStatic.Rows.Count;
					for(int i=0; i<tmpRowsCount; i++)
					{
						this.dataGridViewLinearStatic.Rows.RemoveAt(tmpRowsCount-1-i);
					}
					
					this.dataGridViewLinearStatic.Visible = true;
					this.dataGridViewLinearStatic.Rows.Add(new object[]
					{
						analysis.NumberOfSteps.ToString()
					});
					break;
			}
		}

		void buttonCreateOofemInputFile_Click(object sender, EventArgs e)
		{
			this.createOofemInputFile(this.oofemInputFileName);
		}
		
		void createOofemInputFile(String file)
		{
			// FileMode.Create overwrites an existing file of the same name.
			FileStream fs = new FileStream(file, FileMode.Create);
			StreamWriter w = new StreamWriter(fs);
			
			w.WriteLine("oofem.out");
			w.WriteLine("OOFEM Input File Generated by OOFEManager");
			// Writes header lines for a LinearStatic run with the current step count, one VTK
			// export module and a plane-stress domain.
			w.WriteLine("LinearStatic nsteps " + analysis.NumberOfSteps + " nmodules 1");
			w.WriteLine("##vtk export for displacements (primvars) and for strain and stress");
			w.WriteLine("vtk tstep_all domain_all primvars 1 1 vars 2 1 4");
			w.WriteLine("domain 2dplanestress");
			w.WriteLine("OutputManager tstep_all dofman_all element_all");
			// The counts and records come from the mesh's own lists, so the file can be written
			// before any material or cross section exists.
			w.WriteLine("ndofman " + this.Mesh.Nodes.Count + " nelem " + this.Mesh.Elements.Count + " ncrosssect " + this.Mesh.CrossSections.Count + " nmat " + this.Mesh.Materials.Count + " nbc " + this.Mesh.BoundaryConditions.Count + " nltf 1 nic 0");
			
			// Records are written in a fixed order: nodes, elements, cross sections, materials,
			// boundary conditions, then the single load time function that the counts line
			// declares as nltf 1.
			foreach(Node n in this.Mesh.Nodes)
			{
				w.WriteLine(n.NodeOutput());	// method for node output in oofem.in style
			}
			
			foreach(Element e in this.Mesh.Elements)
			{
				w.WriteLine(e.ElementOutput(analysis));
			}
			
			foreach(CrossSection cs in this.Mesh.CrossSections)
			{
				w.WriteLine(cs.CrossSectionOutput());
			}
			
			foreach(Material m in this.Mesh.Materials)
			{
				w.WriteLine(m.MaterialOutput());
			}
			
			foreach(BoundaryCondition bc in this.Mesh.BoundaryConditions)
			{
				// The prescribed value uses the invariant culture, so the decimal separator is
				// always a dot whatever the system locale is.
				w.WriteLine ("BoundaryCondition " + bc.Number + " prescribedValue "+ bc.PrescribedValue.ToString(CultureInfo.InvariantCulture) + " loadTimeFunction 1");
			}
			w.WriteLine("ConstantFunction 1 f(t) 1.0");
			
			// Closing the writer flushes the buffered text before the stream is closed.
			w.Close();
			fs.Close();
		}
		
		void buttonCreateBC_Click(object sender, EventArgs e)
		{
			// Parsed with the current culture; text that is not a number throws. Condition numbers
			// start at 0 because each one takes the count before it is added.
			double pvalue = double.Parse(this.textBoxBcValue.Text);
			BoundaryCondition bc = new BoundaryCondition(pvalue, this.Mesh.BoundaryConditions.Count);

			this.Mesh.BoundaryConditions.Add(bc);
			this.updateBoundaryConditionDataGridView();
		}
		
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolStrip toolStrip1;
		private System.Windows.Forms.ToolStripButton toolStripButtonLoadT3dMesh;
		private System.Windows.Forms.TabControl tabControlMeshProperties;
		private System.Windows.Forms.TabPage tabPage4;
		private System.Windows.Forms.DataGridView dataGridViewNodes;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNodesNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNodesX;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNodeY;
		private System.Windows.Forms.DataGridViewComboBoxColumn ColumnNodeBcX;
		private System.Windows.Forms.DataGridViewComboBoxColumn ColumnNodeBcY;
		private System.Windows.Forms.TabPage tabPage5;
		private System.Windows.Forms.DataGridView dataGridViewElements;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnElementNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnElementGeometryType;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnElementInterpolation;
		private System.Windows.Forms.DataGridViewComboBoxColumn ColumnElementMaterial;
		private System.Windows.Forms.DataGridViewComboBoxColumn ColumnElementCrossSection;
		private System.Windows.Forms.TabPage tabPage6;
		private System.Windows.Forms.DataGridView dataGridViewElementSets;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnElementSetNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnElementSetElements;
		private System.Windows.Forms.DataGridViewComboBoxColumn ColumnElementSetMaterial;
		private System.Windows.Forms.DataGridViewComboBoxColumn ColumnElementSetCrossSection;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnElementSetsShow;
		private System.Windows.Forms.TextBox textBoxElementSets;
		private System.Windows.Forms.TextBox textBoxNodeSets;
		private System.Windows.Forms.DataGridView dataGridViewNodeSets;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNodeSet;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnNodeSetNodes;
		private System.Windows.Forms.DataGridViewComboBoxColumn ColumnNodeSetBcX;
		private System.Windows.Forms.DataGridViewComboBoxColumn ColumnNodeSetBcY;
		private System.Windows.Forms.DataGridViewCheckBoxColumn ColumnNodeSetShow;
		private System.Windows.Forms.TabPage tabPage7;
		private System.Windows.Forms.Button buttonCreateMaterial;
		private System.Windows.Forms.DataGridView dataGridViewMaterialsIsoLe;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMaterialNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnMaterialType;
		private System.Windows.Forms.TabPage tabPage8;
		private System.Windows.Forms.Button buttonCreateCS;
		private System.Windows.Forms.DataGridView dataGridViewCS;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCrossSectionNumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnCrossSectionType;
		private System.Windows.Forms.ComboBox comboBoxCrossSectionType;
		private System.Windows.Forms.DataGridView dataGridViewSimpleCS;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSimpleCsThick;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnSimpleCsWidth;
		private System.Windows.Forms.TabPage tabPage9;
		private System.Windows.Forms.TextBox textBoxBcValue;
		private System.Windows.Forms.TextBox textBoxPrescribeValueText;
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Button buttonCreateBC;
		private System.Windows.Forms.DataGridView dataGridViewBC;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBCnumber;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBCprescribedValue;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnBCloadTimeFunction;
		private System.Windows.Forms.TabPage tabPage10;
		private System.Windows.Forms.Button buttonCreateOofemInputFile;
		private System.Windows.Forms.ComboBox comboBoxAnalysisType;
		private System.Windows.Forms.DataGridView dataGridViewLinearStatic;
		private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLinearStaticNumberOfSteps;
		private System.Windows.Forms.ToolStripButton toolStripButtonLoadT3dMesh1;
		private System.Windows.Forms.ToolStripButton toolStripButtonMeshProperties;
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		/// <summary>
		/// The column order set here fixes the indexes the CellValueChanged handlers switch on.
		/// Only the toolbar load button, the Mesh Properties button, the Create and New Material
		/// buttons, Create BC, Create Input File and the two type combos have Click or
		/// SelectedIndexChanged handlers wired here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MeshEditor2D));
			this.toolStrip1 = new System.Windows.Forms.ToolStrip();
			this.toolStripButtonLoadT3dMesh = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonLoadT3dMesh1 = new System.Windows.Forms.ToolStripButton();
			this.toolStripButtonMeshProperties = new System.Windows.Forms.ToolStripButton();
			this.tabControlMeshProperties = new System.Windows.Forms.TabControl();
			this.tabPage4 = new System.Windows.Forms.TabPage();
			this.dataGridViewNodes = new System.Windows.Forms.DataGridView();
			this.ColumnNodesNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnNodesX = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnNodeY = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnNodeBcX = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ColumnNodeBcY = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.tabPage5 = new System.Windows.Forms.TabPage();
			this.dataGridViewElements = new System.Windows.Forms.DataGridView();
			this.ColumnElementNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnElementGeometryType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnElementInterpolation = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnElementMaterial = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ColumnElementCrossSection = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.tabPage6 = new System.Windows.Forms.TabPage();
			this.dataGridViewElementSets = new System.Windows.Forms.DataGridView();
			this.ColumnElementSetNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnElementSetElements = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnElementSetMaterial = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ColumnElementSetCrossSection = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ColumnElementSetsShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.textBoxElementSets = new System.Windows.Forms.TextBox();
			this.textBoxNodeSets = new System.Windows.Forms.TextBox();
			this.dataGridViewNodeSets = new System.Windows.Forms.DataGridView();
			this.ColumnNodeSet = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnNodeSetNodes = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnNodeSetBcX = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ColumnNodeSetBcY = new System.Windows.Forms.DataGridViewComboBoxColumn();
			this.ColumnNodeSetShow = new System.Windows.Forms.DataGridViewCheckBoxColumn();
			this.tabPage7 = new System.Windows.Forms.TabPage();
			this.buttonCreateMaterial = new System.Windows.Forms.Button();
			this.dataGridViewMaterialsIsoLe = new System.Windows.Forms.DataGridView();
			this.ColumnMaterialNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnMaterialType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabPage8 = new System.Windows.Forms.TabPage();
			this.buttonCreateCS = new System.Windows.Forms.Button();
			this.dataGridViewCS = new System.Windows.Forms.DataGridView();
			this.ColumnCrossSectionNumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnCrossSectionType = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.comboBoxCrossSectionType = new System.Windows.Forms.ComboBox();
			this.dataGridViewSimpleCS = new System.Windows.Forms.DataGridView();
			this.ColumnSimpleCsThick = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnSimpleCsWidth = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabPage9 = new System.Windows.Forms.TabPage();
			this.textBoxBcValue = new System.Windows.Forms.TextBox();
			this.textBoxPrescribeValueText = new System.Windows.Forms.TextBox();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.buttonCreateBC = new System.Windows.Forms.Button();
			this.dataGridViewBC = new System.Windows.Forms.DataGridView();
			this.ColumnBCnumber = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnBCprescribedValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.ColumnBCloadTimeFunction = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.tabPage10 = new System.Windows.Forms.TabPage();
			this.buttonCreateOofemInputFile = new System.Windows.Forms.Button();
			this.comboBoxAnalysisType = new System.Windows.Forms.ComboBox();
			this.dataGridViewLinearStatic = new System.Windows.Forms.DataGridView();
			this.ColumnLinearStaticNumberOfSteps = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.toolStrip1.SuspendLayout();
			this.tabControlMeshProperties.SuspendLayout();
			this.tabPage4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewNodes)).BeginInit();
			this.tabPage5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewElements)).BeginInit();
			this.tabPage6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewElementSets)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewNodeSets)).BeginInit();
			this.tabPage7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMaterialsIsoLe)).BeginInit();
			this.tabPage8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewCS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewSimpleCS)).BeginInit();
			this.tabPage9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewBC)).BeginInit();
			this.tabPage10.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewLinearStatic)).BeginInit();
			this.SuspendLayout();
			// 
			// toolStrip1
			// 
			this.toolStrip1.Dock = System.Windows.Forms.DockStyle.Left;
			this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
			this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
			this.toolStripButtonLoadT3dMesh,
			this.toolStripButtonLoadT3dMesh1,
			this.toolStripButtonMeshProperties});
			this.toolStrip1.Location = new System.Drawing.Point(0, 0);
			this.toolStrip1.Name = "toolStrip1";
			this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
			this.toolStrip1.Size = new System.Drawing.Size(24, 589);
			this.toolStrip1.TabIndex = 2;
			this.toolStrip1.Text = "toolStrip1";
			// 
			// toolStripButtonLoadT3dMesh
			// 
			this.toolStripButtonLoadT3dMesh.Name = "toolStripButtonLoadT3dMesh";
			this.toolStripButtonLoadT3dMesh.Size = new System.Drawing.Size(21, 4);
			// 
			// toolStripButtonLoadT3dMesh1
			// 
			this.toolStripButtonLoadT3dMesh1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonLoadT3dMesh1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonLoadT3dMesh1.Image")));
			this.toolStripButtonLoadT3dMesh1.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonLoadT3dMesh1.Name = "toolStripButtonLoadT3dMesh1";
			this.toolStripButtonLoadT3dMesh1.Size = new System.Drawing.Size(21, 20);
			this.toolStripButtonLoadT3dMesh1.Text = "Load T3D Mesh";
			this.toolStripButtonLoadT3dMesh1.Click += new System.EventHandler(this.toolStripButton1_Click);
			// 
			// toolStripButtonMeshProperties
			// 
			this.toolStripButtonMeshProperties.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
			this.toolStripButtonMeshProperties.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButtonMeshProperties.Image")));
			this.toolStripButtonMeshProperties.ImageTransparentColor = System.Drawing.Color.Magenta;
			this.toolStripButtonMeshProperties.Name = "toolStripButtonMeshProperties";
			this.toolStripButtonMeshProperties.Size = new System.Drawing.Size(21, 20);
			this.toolStripButtonMeshProperties.Text = "Mesh Properties";
			this.toolStripButtonMeshProperties.Click += new System.EventHandler(this.toolStripButtonMeshProperties_Click);
			// 
			// tabControlMeshProperties
			// 
			this.tabControlMeshProperties.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.tabControlMeshProperties.Appearance = System.Windows.Forms.TabAppearance.Buttons;
			this.tabControlMeshProperties.CausesValidation = false;
			this.tabControlMeshProperties.Controls.Add(this.tabPage4);
			this.tabControlMeshProperties.Controls.Add(this.tabPage5);
			this.tabControlMeshProperties.Controls.Add(this.tabPage6);
			this.tabControlMeshProperties.Controls.Add(this.tabPage7);
			this.tabControlMeshProperties.Controls.Add(this.tabPage8);
			this.tabControlMeshProperties.Controls.Add(this.tabPage9);
			this.tabControlMeshProperties.Controls.Add(this.tabPage10);
			this.tabControlMeshProperties.Location = new System.Drawing.Point(3, 311);
			this.tabControlMeshProperties.MinimumSize = new System.Drawing.Size(850, 276);
			this.tabControlMeshProperties.Name = "tabControlMeshProperties";
			this.tabControlMeshProperties.SelectedIndex = 0;
			this.tabControlMeshProperties.Size = new System.Drawing.Size(850, 278);
			this.tabControlMeshProperties.TabIndex = 7;
			this.tabControlMeshProperties.Visible = false;
			// 
			// tabPage4
			// 
			this.tabPage4.Controls.Add(this.dataGridViewNodes);
			this.tabPage4.Location = new System.Drawing.Point(4, 25);
			this.tabPage4.Name = "tabPage4";
			this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage4.Size = new System.Drawing.Size(842, 249);
			this.tabPage4.TabIndex = 0;
			this.tabPage4.Text = "Nodes";
			this.tabPage4.UseVisualStyleBackColor = true;
			// 
			// dataGridViewNodes
			// 
			this.dataGridViewNodes.AllowUserToAddRows = false;
			this.dataGridViewNodes.AllowUserToDeleteRows = false;
			this.dataGridViewNodes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewNodes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnNodesNumber,
			this.ColumnNodesX,
			this.ColumnNodeY,
			this.ColumnNodeBcX,
			this.ColumnNodeBcY});
			this.dataGridViewNodes.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dataGridViewNodes.Location = new System.Drawing.Point(3, 3);
			this.dataGridViewNodes.Name = "dataGridViewNodes";
			this.dataGridViewNodes.Size = new System.Drawing.Size(836, 243);
			this.dataGridViewNodes.TabIndex = 0;
			// 
			// ColumnNodesNumber
			// 
			this.ColumnNodesNumber.HeaderText = "Number";
			this.ColumnNodesNumber.Name = "ColumnNodesNumber";
			this.ColumnNodesNumber.ReadOnly = true;
			// 
			// ColumnNodesX
			// 
			this.ColumnNodesX.HeaderText = "X coordinate";
			this.ColumnNodesX.Name = "ColumnNodesX";
			// 
			// ColumnNodeY
			// 
			this.ColumnNodeY.HeaderText = "Y coordinate";
			this.ColumnNodeY.Name = "ColumnNodeY";
			// 
			// ColumnNodeBcX
			// 
			this.ColumnNodeBcX.HeaderText = "Boundary condition X";
			this.ColumnNodeBcX.Name = "ColumnNodeBcX";
			this.ColumnNodeBcX.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColumnNodeBcX.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// ColumnNodeBcY
			// 
			this.ColumnNodeBcY.HeaderText = "Boundary Condition Y";
			this.ColumnNodeBcY.Name = "ColumnNodeBcY";
			this.ColumnNodeBcY.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColumnNodeBcY.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// tabPage5
			// 
			this.tabPage5.Controls.Add(this.dataGridViewElements);
			this.tabPage5.Location = new System.Drawing.Point(4, 25);
			this.tabPage5.Name = "tabPage5";
			this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage5.Size = new System.Drawing.Size(842, 249);
			this.tabPage5.TabIndex = 1;
			this.tabPage5.Text = "Elements";
			this.tabPage5.UseVisualStyleBackColor = true;
			// 
			// dataGridViewElements
			// 
			this.dataGridViewElements.AllowUserToAddRows = false;
			this.dataGridViewElements.AllowUserToDeleteRows = false;
			this.dataGridViewElements.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewElements.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnElementNumber,
			this.ColumnElementGeometryType,
			this.ColumnElementInterpolation,
			this.ColumnElementMaterial,
			this.ColumnElementCrossSection});
			this.dataGridViewElements.Location = new System.Drawing.Point(6, 7);
			this.dataGridViewElements.Name = "dataGridViewElements";
			this.dataGridViewElements.Size = new System.Drawing.Size(1405, 234);
			this.dataGridViewElements.TabIndex = 0;
			// 
			// ColumnElementNumber
			// 
			this.ColumnElementNumber.HeaderText = "Number";
			this.ColumnElementNumber.Name = "ColumnElementNumber";
			this.ColumnElementNumber.ReadOnly = true;
			// 
			// ColumnElementGeometryType
			// 
			this.ColumnElementGeometryType.HeaderText = "Geometry";
			this.ColumnElementGeometryType.Name = "ColumnElementGeometryType";
			this.ColumnElementGeometryType.ReadOnly = true;
			this.ColumnElementGeometryType.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// ColumnElementInterpolation
			// 
			this.ColumnElementInterpolation.HeaderText = "Interpolation";
			this.ColumnElementInterpolation.Name = "ColumnElementInterpolation";
			this.ColumnElementInterpolation.ReadOnly = true;
			this.ColumnElementInterpolation.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			// 
			// ColumnElementMaterial
			// 
			this.ColumnElementMaterial.HeaderText = "Material";
			this.ColumnElementMaterial.Name = "ColumnElementMaterial";
			this.ColumnElementMaterial.Resizable = System.Windows.Forms.DataGridViewTriState.True;
			this.ColumnElementMaterial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
			// 
			// ColumnElementCrossSection
			// 
			this.ColumnElementCrossSection.HeaderText = "Cross Section";
			this.ColumnElementCrossSection.Name = "ColumnElementCrossSection";
			// 
			// tabPage6
			// 
			this.tabPage6.Controls.Add(this.dataGridViewElementSets);
			this.tabPage6.Controls.Add(this.textBoxElementSets);
			this.tabPage6.Controls.Add(this.textBoxNodeSets);
			this.tabPage6.Controls.Add(this.dataGridViewNodeSets);
			this.tabPage6.Location = new System.Drawing.Point(4, 25);
			this.tabPage6.Name = "tabPage6";
			this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage6.Size = new System.Drawing.Size(842, 249);
			this.tabPage6.TabIndex = 2;
			this.tabPage6.Text = "Nodes & Elements Sets";
			this.tabPage6.UseVisualStyleBackColor = true;
			// 
			// dataGridViewElementSets
			// 
			this.dataGridViewElementSets.AllowUserToAddRows = false;
			this.dataGridViewElementSets.AllowUserToDeleteRows = false;
			this.dataGridViewElementSets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewElementSets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnElementSetNumber,
			this.ColumnElementSetElements,
			this.ColumnElementSetMaterial,
			this.ColumnElementSetCrossSection,
			this.ColumnElementSetsShow});
			this.dataGridViewElementSets.Location = new System.Drawing.Point(799, 6);
			this.dataGridViewElementSets.Name = "dataGridViewElementSets";
			this.dataGridViewElementSets.Size = new System.Drawing.Size(576, 234);
			this.dataGridViewElementSets.TabIndex = 3;
			// 
			// ColumnElementSetNumber
			// 
			this.ColumnElementSetNumber.HeaderText = "Number";
			this.ColumnElementSetNumber.Name = "ColumnElementSetNumber";
			this.ColumnElementSetNumber.ReadOnly = true;
			// 
			// ColumnElementSetElements
			// 
			this.ColumnElementSetElements.HeaderText = "Elements";
			this.ColumnElementSetElements.Name = "ColumnElementSetElements";
			this.ColumnElementSetElements.ReadOnly = true;
			// 
			// ColumnElementSetMaterial
			// 
			this.ColumnElementSetMaterial.HeaderText = "Material";
			this.ColumnElementSetMaterial.Name = "ColumnElementSetMaterial";
			// 
			// ColumnElementSetCrossSection
			// 
			this.ColumnElementSetCrossSection.HeaderText = "Cross Section";
			this.ColumnElementSetCrossSection.Name = "ColumnElementSetCrossSection";
			// 
			// ColumnElementSetsShow
			// 
			this.ColumnElementSetsShow.HeaderText = "Show";
			this.ColumnElementSetsShow.Name = "ColumnElementSetsShow";
			// 
			// textBoxElementSets
			// 
			this.textBoxElementSets.Location = new System.Drawing.Point(693, 6);
			this.textBoxElementSets.Name = "textBoxElementSets";
			this.textBoxElementSets.ReadOnly = true;
			this.textBoxElementSets.Size = new System.Drawing.Size(100, 20);
			this.textBoxElementSets.TabIndex = 2;
			this.textBoxElementSets.Text = "Element Sets";
			// 
			// textBoxNodeSets
			// 
			this.textBoxNodeSets.Location = new System.Drawing.Point(9, 10);
			this.textBoxNodeSets.Name = "textBoxNodeSets";
			this.textBoxNodeSets.ReadOnly = true;
			this.textBoxNodeSets.Size = new System.Drawing.Size(100, 20);
			this.textBoxNodeSets.TabIndex = 1;
			this.textBoxNodeSets.Text = "Node Sets";
			// 
			// dataGridViewNodeSets
			// 
			this.dataGridViewNodeSets.AllowUserToAddRows = false;
			this.dataGridViewNodeSets.AllowUserToDeleteRows = false;
			this.dataGridViewNodeSets.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewNodeSets.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnNodeSet,
			this.ColumnNodeSetNodes,
			this.ColumnNodeSetBcX,
			this.ColumnNodeSetBcY,
			this.ColumnNodeSetShow});
			this.dataGridViewNodeSets.Location = new System.Drawing.Point(115, 6);
			this.dataGridViewNodeSets.Name = "dataGridViewNodeSets";
			this.dataGridViewNodeSets.Size = new System.Drawing.Size(559, 234);
			this.dataGridViewNodeSets.TabIndex = 0;
			// 
			// ColumnNodeSet
			// 
			this.ColumnNodeSet.HeaderText = "Number";
			this.ColumnNodeSet.Name = "ColumnNodeSet";
			this.ColumnNodeSet.ReadOnly = true;
			// 
			// ColumnNodeSetNodes
			// 
			this.ColumnNodeSetNodes.HeaderText = "Nodes";
			this.ColumnNodeSetNodes.Name = "ColumnNodeSetNodes";
			this.ColumnNodeSetNodes.ReadOnly = true;
			// 
			// ColumnNodeSetBcX
			// 
			this.ColumnNodeSetBcX.HeaderText = "Bc X";
			this.ColumnNodeSetBcX.Name = "ColumnNodeSetBcX";
			// 
			// ColumnNodeSetBcY
			// 
			this.ColumnNodeSetBcY.HeaderText = "Bc Y";
			this.ColumnNodeSetBcY.Name = "ColumnNodeSetBcY";
			// 
			// ColumnNodeSetShow
			// 
			this.ColumnNodeSetShow.HeaderText = "Show";
			this.ColumnNodeSetShow.Name = "ColumnNodeSetShow";
			// 
			// tabPage7
			// 
			this.tabPage7.Controls.Add(this.buttonCreateMaterial);
			this.tabPage7.Controls.Add(this.dataGridViewMaterialsIsoLe);
			this.tabPage7.Location = new System.Drawing.Point(4, 25);
			this.tabPage7.Name = "tabPage7";
			this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage7.Size = new System.Drawing.Size(842, 249);
			this.tabPage7.TabIndex = 3;
			this.tabPage7.Text = "Materials";
			this.tabPage7.UseVisualStyleBackColor = true;
			// 
			// buttonCreateMaterial
			// 
			this.buttonCreateMaterial.Location = new System.Drawing.Point(493, 7);
			this.buttonCreateMaterial.Name = "buttonCreateMaterial";
			this.buttonCreateMaterial.Size = new System.Drawing.Size(93, 23);
			this.buttonCreateMaterial.TabIndex = 1;
			this.buttonCreateMaterial.Text = "New Material";
			this.buttonCreateMaterial.UseVisualStyleBackColor = true;
			this.buttonCreateMaterial.Click += new System.EventHandler(this.buttonCreateMaterial_Click);
			// 
			// dataGridViewMaterialsIsoLe
			// 
			this.dataGridViewMaterialsIsoLe.AllowUserToAddRows = false;
			this.dataGridViewMaterialsIsoLe.AllowUserToDeleteRows = false;
			this.dataGridViewMaterialsIsoLe.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewMaterialsIsoLe.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnMaterialNumber,
			this.ColumnMaterialType});
			this.dataGridViewMaterialsIsoLe.Location = new System.Drawing.Point(6, 6);
			this.dataGridViewMaterialsIsoLe.Name = "dataGridViewMaterialsIsoLe";
			this.dataGridViewMaterialsIsoLe.Size = new System.Drawing.Size(481, 235);
			this.dataGridViewMaterialsIsoLe.TabIndex = 0;
			// 
			// ColumnMaterialNumber
			// 
			this.ColumnMaterialNumber.HeaderText = "Number";
			this.ColumnMaterialNumber.Name = "ColumnMaterialNumber";
			this.ColumnMaterialNumber.ReadOnly = true;
			// 
			// ColumnMaterialType
			// 
			this.ColumnMaterialType.HeaderText = "Material Type";
			this.ColumnMaterialType.Name = "ColumnMaterialType";
			this.ColumnMaterialType.ReadOnly = true;
			// 
			// tabPage8
			// 
			this.tabPage8.Controls.Add(this.buttonCreateCS);
			this.tabPage8.Controls.Add(this.dataGridViewCS);
			this.tabPage8.Controls.Add(this.comboBoxCrossSectionType);
			this.tabPage8.Controls.Add(this.dataGridViewSimpleCS);
			this.tabPage8.Location = new System.Drawing.Point(4, 25);
			this.tabPage8.Name = "tabPage8";
			this.tabPage8.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage8.Size = new System.Drawing.Size(842, 249);
			this.tabPage8.TabIndex = 4;
			this.tabPage8.Text = "Cross Sections";
			this.tabPage8.UseVisualStyleBackColor = true;
			// 
			// buttonCreateCS
			// 
			this.buttonCreateCS.Location = new System.Drawing.Point(193, 97);
			this.buttonCreateCS.Name = "buttonCreateCS";
			this.buttonCreateCS.Size = new System.Drawing.Size(75, 23);
			this.buttonCreateCS.TabIndex = 3;
			this.buttonCreateCS.Text = "Create";
			this.buttonCreateCS.UseVisualStyleBackColor = true;
			this.buttonCreateCS.Click += new System.EventHandler(this.buttonCreateCS_Click_1);
			// 
			// dataGridViewCS
			// 
			this.dataGridViewCS.AllowUserToAddRows = false;
			this.dataGridViewCS.AllowUserToDeleteRows = false;
			this.dataGridViewCS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewCS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnCrossSectionNumber,
			this.ColumnCrossSectionType});
			this.dataGridViewCS.Location = new System.Drawing.Point(614, 10);
			this.dataGridViewCS.Name = "dataGridViewCS";
			this.dataGridViewCS.Size = new System.Drawing.Size(247, 142);
			this.dataGridViewCS.TabIndex = 2;
			// 
			// ColumnCrossSectionNumber
			// 
			this.ColumnCrossSectionNumber.HeaderText = "Number";
			this.ColumnCrossSectionNumber.Name = "ColumnCrossSectionNumber";
			this.ColumnCrossSectionNumber.ReadOnly = true;
			// 
			// ColumnCrossSectionType
			// 
			this.ColumnCrossSectionType.HeaderText = "Cross Section Type";
			this.ColumnCrossSectionType.Name = "ColumnCrossSectionType";
			this.ColumnCrossSectionType.ReadOnly = true;
			// 
			// comboBoxCrossSectionType
			// 
			this.comboBoxCrossSectionType.FormattingEnabled = true;
			this.comboBoxCrossSectionType.Items.AddRange(new object[] {
			"Simple CS"});
			this.comboBoxCrossSectionType.Location = new System.Drawing.Point(24, 10);
			this.comboBoxCrossSectionType.Name = "comboBoxCrossSectionType";
			this.comboBoxCrossSectionType.Size = new System.Drawing.Size(121, 21);
			this.comboBoxCrossSectionType.TabIndex = 1;
			this.comboBoxCrossSectionType.SelectedIndexChanged += new System.EventHandler(this.comboBoxCrossSectionType_SelectedIndexChanged_1);
			// 
			// dataGridViewSimpleCS
			// 
			this.dataGridViewSimpleCS.AllowUserToAddRows = false;
			this.dataGridViewSimpleCS.AllowUserToDeleteRows = false;
			this.dataGridViewSimpleCS.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewSimpleCS.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnSimpleCsThick,
			this.ColumnSimpleCsWidth});
			this.dataGridViewSimpleCS.Location = new System.Drawing.Point(24, 37);
			this.dataGridViewSimpleCS.Name = "dataGridViewSimpleCS";
			this.dataGridViewSimpleCS.Size = new System.Drawing.Size(245, 53);
			this.dataGridViewSimpleCS.TabIndex = 0;
			// 
			// ColumnSimpleCsThick
			// 
			this.ColumnSimpleCsThick.HeaderText = "Thick";
			this.ColumnSimpleCsThick.Name = "ColumnSimpleCsThick";
			// 
			// ColumnSimpleCsWidth
			// 
			this.ColumnSimpleCsWidth.HeaderText = "Width";
			this.ColumnSimpleCsWidth.Name = "ColumnSimpleCsWidth";
			// 
			// tabPage9
			// 
			this.tabPage9.Controls.Add(this.textBoxBcValue);
			this.tabPage9.Controls.Add(this.textBoxPrescribeValueText);
			this.tabPage9.Controls.Add(this.textBox1);
			this.tabPage9.Controls.Add(this.buttonCreateBC);
			this.tabPage9.Controls.Add(this.dataGridViewBC);
			this.tabPage9.Location = new System.Drawing.Point(4, 25);
			this.tabPage9.Name = "tabPage9";
			this.tabPage9.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage9.Size = new System.Drawing.Size(842, 249);
			this.tabPage9.TabIndex = 5;
			this.tabPage9.Text = "Boundary and Load Conditions";
			this.tabPage9.UseVisualStyleBackColor = true;
			// 
			// textBoxBcValue
			// 
			this.textBoxBcValue.Location = new System.Drawing.Point(441, 74);
			this.textBoxBcValue.Name = "textBoxBcValue";
			this.textBoxBcValue.Size = new System.Drawing.Size(112, 20);
			this.textBoxBcValue.TabIndex = 4;
			// 
			// textBoxPrescribeValueText
			// 
			this.textBoxPrescribeValueText.Location = new System.Drawing.Point(441, 48);
			this.textBoxPrescribeValueText.Name = "textBoxPrescribeValueText";
			this.textBoxPrescribeValueText.Size = new System.Drawing.Size(112, 20);
			this.textBoxPrescribeValueText.TabIndex = 3;
			this.textBoxPrescribeValueText.Text = "Prescribed Value";
			// 
			// textBox1
			// 
			this.textBox1.Location = new System.Drawing.Point(82, 10);
			this.textBox1.Name = "textBox1";
			this.textBox1.Size = new System.Drawing.Size(124, 20);
			this.textBox1.TabIndex = 1;
			this.textBox1.Text = "Boundary Conditions";
			// 
			// buttonCreateBC
			// 
			this.buttonCreateBC.Location = new System.Drawing.Point(441, 100);
			this.buttonCreateBC.Name = "buttonCreateBC";
			this.buttonCreateBC.Size = new System.Drawing.Size(112, 23);
			this.buttonCreateBC.TabIndex = 2;
			this.buttonCreateBC.Text = "Create  New BC";
			this.buttonCreateBC.UseVisualStyleBackColor = true;
			this.buttonCreateBC.Click += new System.EventHandler(this.buttonCreateBC_Click);
			// 
			// dataGridViewBC
			// 
			this.dataGridViewBC.AllowUserToAddRows = false;
			this.dataGridViewBC.AllowUserToDeleteRows = false;
			this.dataGridViewBC.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewBC.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnBCnumber,
			this.ColumnBCprescribedValue,
			this.ColumnBCloadTimeFunction});
			this.dataGridViewBC.Location = new System.Drawing.Point(82, 36);
			this.dataGridViewBC.Name = "dataGridViewBC";
			this.dataGridViewBC.Size = new System.Drawing.Size(345, 120);
			this.dataGridViewBC.TabIndex = 0;
			// 
			// ColumnBCnumber
			// 
			this.ColumnBCnumber.HeaderText = "Number";
			this.ColumnBCnumber.Name = "ColumnBCnumber";
			// 
			// ColumnBCprescribedValue
			// 
			this.ColumnBCprescribedValue.HeaderText = "Prescribed Value";
			this.ColumnBCprescribedValue.Name = "ColumnBCprescribedValue";
			// 
			// ColumnBCloadTimeFunction
			// 
			this.ColumnBCloadTimeFunction.HeaderText = "Load Time Function";
			this.ColumnBCloadTimeFunction.Name = "ColumnBCloadTimeFunction";
			// 
			// tabPage10
			// 
			this.tabPage10.Controls.Add(this.buttonCreateOofemInputFile);
			this.tabPage10.Controls.Add(this.comboBoxAnalysisType);
			this.tabPage10.Controls.Add(this.dataGridViewLinearStatic);
			this.tabPage10.Location = new System.Drawing.Point(4, 25);
			this.tabPage10.Name = "tabPage10";
			this.tabPage10.Padding = new System.Windows.Forms.Padding(3);
			this.tabPage10.Size = new System.Drawing.Size(842, 249);
			this.tabPage10.TabIndex = 6;
			this.tabPage10.Text = "Analysis";
			this.tabPage10.UseVisualStyleBackColor = true;
			// 
			// buttonCreateOofemInputFile
			// 
			this.buttonCreateOofemInputFile.Location = new System.Drawing.Point(19, 177);
			this.buttonCreateOofemInputFile.Name = "buttonCreateOofemInputFile";
			this.buttonCreateOofemInputFile.Size = new System.Drawing.Size(190, 23);
			this.buttonCreateOofemInputFile.TabIndex = 2;
			this.buttonCreateOofemInputFile.Text = "Create OOFEM Input File ";
			this.buttonCreateOofemInputFile.UseVisualStyleBackColor = true;
			this.buttonCreateOofemInputFile.Click += new System.EventHandler(this.buttonCreateOofemInputFile_Click);
			// 
			// comboBoxAnalysisType
			// 
			this.comboBoxAnalysisType.FormattingEnabled = true;
			this.comboBoxAnalysisType.Items.AddRange(new object[] {
			"Linear Static"});
			this.comboBoxAnalysisType.Location = new System.Drawing.Point(19, 10);
			this.comboBoxAnalysisType.Name = "comboBoxAnalysisType";
			this.comboBoxAnalysisType.Size = new System.Drawing.Size(121, 21);
			this.comboBoxAnalysisType.TabIndex = 1;
			this.comboBoxAnalysisType.SelectedIndexChanged += new System.EventHandler(this.comboBoxAnalysisType_SelectedIndexChanged);
			// 
			// dataGridViewLinearStatic
			// 
			this.dataGridViewLinearStatic.AllowUserToAddRows = false;
			this.dataGridViewLinearStatic.AllowUserToDeleteRows = false;
			this.dataGridViewLinearStatic.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.dataGridViewLinearStatic.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
			this.ColumnLinearStaticNumberOfSteps});
			this.dataGridViewLinearStatic.Location = new System.Drawing.Point(19, 53);
			this.dataGridViewLinearStatic.Name = "dataGridViewLinearStatic";
			this.dataGridViewLinearStatic.Size = new System.Drawing.Size(145, 96);
			this.dataGridViewLinearStatic.TabIndex = 0;
			this.dataGridViewLinearStatic.Visible = false;
			// 
			// ColumnLinearStaticNumberOfSteps
			// 
			this.ColumnLinearStaticNumberOfSteps.HeaderText = "Numbe of Steps";
			this.ColumnLinearStaticNumberOfSteps.Name = "ColumnLinearStaticNumberOfSteps";
			// 
			// MeshEditor2D
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.Controls.Add(this.tabControlMeshProperties);
			this.Controls.Add(this.toolStrip1);
			this.Name = "MeshEditor2D";
			this.Size = new System.Drawing.Size(874, 589);
			this.toolStrip1.ResumeLayout(false);
			this.toolStrip1.PerformLayout();
			this.tabControlMeshProperties.ResumeLayout(false);
			this.tabPage4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewNodes)).EndInit();
			this.tabPage5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewElements)).EndInit();
			this.tabPage6.ResumeLayout(false);
			this.tabPage6.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewElementSets)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewNodeSets)).EndInit();
			this.tabPage7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewMaterialsIsoLe)).EndInit();
			this.tabPage8.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewCS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewSimpleCS)).EndInit();
			this.tabPage9.ResumeLayout(false);
			this.tabPage9.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewBC)).EndInit();
			this.tabPage10.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.dataGridViewLinearStatic)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
