/*
 * Keeps a 2D geometry modeler and a mesh editor in step with tabbed data grids, and writes the
 * mesh out as an OOFEM input file. The editors raise change events, and each handler clears one
 * grid and refills it from the model or mesh lists. In the other direction, a CellValueChanged
 * handler per grid parses the edited cell, finds the matching vertex, patch, node, element or set
 * by its number, writes the value into the model and, for some edits, redraws the editor. Set
 * handlers copy boundary conditions, materials, cross sections and visibility down to every member
 * and into the member grids, which raises those grids' own handlers. The toolbar swaps which
 * editor and properties panel is shown, and createOofemInputFile writes the analysis, the mesh
 * counts and the records in a fixed order.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System;



namespace oofemanager
{
    /// <summary>
    /// Form showing the geometry model and the mesh with their properties.
    /// </summary>

    public partial class GeometryForm : Form
    {
        /// <summary>
        /// Wraps the modeler's Model; the vertex, curve and patch handlers read their lists through
        /// it.
        /// </summary>
        private ModelProperties modelProperties;
        private MeshProperties meshProperties;
        /// <summary>
        /// Each list field is set to the list the model or mesh returns when the matching change
        /// handler or refresh runs, and that handler walks it to refill its grid.
        /// </summary>
        private List<Vertex> vertexes;
        private List<Curve> curves;
        private List<Patch> patches;
        private List<Node> nodes;
        private List<Element> elements;
        private List<Material> materials;
        private List<NodeSet> nodeSets;
        private List<ElementSet> elementSets;
        private List<CrossSection> crossSections;
        
        private string t3dInputFile;
        /// <summary>
        /// Starts as a linear static analysis. The steps grid writes NumberOfSteps into it, and the
        /// file writer asks it for the analysis record and passes it to each element's output.
        /// </summary>
        private Analysis analysis;
        /// <summary>
        /// A bare file name, so FileMode.Create in createOofemInputFile resolves it against the
        /// process's current directory and replaces any file already there.
        /// </summary>
        private string oofemInputFileName = "oofem.in";

        /// <summary>
        /// Holds the cross section built by the last Create click, and stays set between clicks.
        /// </summary>
        private CrossSection cSection;

        public GeometryForm()
        {
            // InitializeComponent must run first, because it builds modeler2D, meshEditor2D and
            // every grid and column that the lines below subscribe to or fill.
            InitializeComponent();

            analysis = new LinearStaticAnalysis();

            modelProperties = new ModelProperties();
            // Both must refer to the same model, since the vertex, curve and patch handlers read
            // lists from modelProperties.Model while the cell handlers write into modeler2D.Model.
            modelProperties.Model = modeler2D.Model;

            // The modeler raises these after its vertexes, curves or patches change, and each
            // handler rebuilds one grid of the model properties panel.
            modeler2D.VertexesChanged += new ModelVertexesChanged(this.modeler2D_VertexesChanged);
            modeler2D.CurvesChanged += new ModelCurvesChanged(this.modeler2D_CurvesChanged);
            modeler2D.PatchesChanged += new ModelPatchesChanged(this.modeler2D_PatchesChanged);

            // Edits made in the model grids flow back into the model through these handlers.
            dataGridViewVertexes.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewVertexes_CellValueChanged);
            dataGridViewCurves.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewCurves_CellValueChanged);
            dataGridViewPatches.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewPatches_CellValueChanged);

            meshProperties = new MeshProperties();
            meshProperties.Mesh = meshEditor2D.Mesh;

            meshEditor2D.NodesChanged += new MeshNodesChanged(this.meshEditor2D_NodesChanged);
            meshEditor2D.ElementsChanged += new MeshElementsChanged(this.meshEditor2D_ElementsChanged);
            // The materials event comes from the Mesh object itself rather than from the editor,
            // so it fires on that mesh's own material changes.
            meshEditor2D.Mesh.MaterialsChanged += new MeshMaterialsChanged(this.meshEditor2D_MaterialsChanged);
            meshEditor2D.NodeSetsChanged += new MeshNodeSetsChanged(this.meshEditor2D_NodeSetsChanged);
            meshEditor2D.ElementSetsChanged += new MeshElementSetsChanged(this.meshEditor2D_ElementSetsChanged);


            // Edits to the mesh grids go back into meshEditor2D.Mesh through these handlers.
            dataGridViewNodes.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewNodes_CellValueChanged);
            dataGridViewElements.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewElements_CellValueChanged);
            dataGridViewMaterialsIsoLe.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewMaterials_CellValueChanged);
            dataGridViewNodeSets.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewNodeSets_CellValueChanged);
            dataGridViewElementSets.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewElementSets_CellValueChanged);
            dataGridViewLinearStatic.CellValueChanged += new DataGridViewCellEventHandler(dataGridViewLinearStatic_CellValueChanged);

            // Each boundary condition column gets the string "0" as its first choice before any
            // condition numbers are added, so each list reads 0 and then the condition numbers in
            // list order.
            ColumnNodeBcX.Items.Add("0");
            ColumnNodeBcY.Items.Add("0");
            ColumnNodeSetBcX.Items.Add("0");
            ColumnNodeSetBcY.Items.Add("0");

            // Fills the boundary condition grid from the conditions the mesh already holds and
            // appends their numbers to the four BC columns.
            updateBoundaryConditionDataGridView();
            // Attaching a DataError handler, even an empty one, stops DataGridView from showing
            // its default error dialog when a cell value can't be formatted or parsed, for example
            // a combo cell whose value is not among its items.
            dataGridViewElements.DataError += new DataGridViewDataErrorEventHandler(dataGridViewElements_DataError);
            dataGridViewElementSets.DataError += new DataGridViewDataErrorEventHandler(dataGridViewElementSets_DataError);
            dataGridViewNodes.DataError += new DataGridViewDataErrorEventHandler(dataGridViewNodes_DataError);
            dataGridViewNodeSets.DataError += new DataGridViewDataErrorEventHandler(dataGridViewNodeSets_DataError);
        }

        /// <summary>
        /// Rebuilds the nodes grid from the mesh's node list, one row per node in list order, with
        /// Number, X, Y, BcX and BcY. Later handlers reach a node's row at Number - 1, which
        /// matches only when the list runs 1, 2, 3 in order.
        /// </summary>
        private void meshEditor2D_NodesChanged(object sender, EventArgs args)
        {
            nodes = meshEditor2D.Mesh.Nodes;
            //clear the grid
            int rows = this.dataGridViewNodes.Rows.Count;
            // Rows are removed from the last to the first. With 3 rows, indexes 2, 1 and 0 are
            // removed in turn, so each index is still valid when it is used. AllowUserToAddRows is
            // off for these grids, so Rows.Count counts only data rows.
            for (int i = 0; i < rows; i++)
            {
                this.dataGridViewNodes.Rows.RemoveAt(rows - 1 - i);
            }
            foreach (Node node in nodes)
            {
                // BcX and BcY land in combo cells; a number missing from the column's items raises
                // DataError, which the empty handler swallows.
                dataGridViewNodes.Rows.Add(
                    node.Number,
                    node.X,
                    node.Y,
                    node.BcX, 
                    node.BcY);

            } //end foreach
        }


        /// <summary>
        /// Rebuilds the elements grid with Number, geometry type, interpolation type and material
        /// number as text; the Cross Section cell is left empty.
        /// </summary>
        private void meshEditor2D_ElementsChanged(object sender, EventArgs args)
        {
            elements = meshEditor2D.Mesh.Elements;

            //clear the grid
            int rows = this.dataGridViewElements.Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                this.dataGridViewElements.Rows.RemoveAt(rows - 1 - i);
            } //end for
            foreach (Element element in elements)
            {
                dataGridViewElements.Rows.Add(
                    element.Number,
                    element.GeoType.ToString(),
                    element.InterpType.ToString(),
                    element.MaterialNumber.ToString());
            } //end foreach
        }



        /// <summary>
        /// Fills the materials grid and adds the material numbers to the material columns.
        /// </summary>
        private void meshEditor2D_MaterialsChanged(object sender, EventArgs args)
        {
            // The list is read from the mesh each time, so the grid always reflects the mesh's
            // current materials.
            materials = meshEditor2D.Mesh.Materials;
            //clear the grid
            int rows = this.dataGridViewMaterialsIsoLe.Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                this.dataGridViewMaterialsIsoLe.Rows.RemoveAt(rows - 1 - i);
            }
            foreach (Material material in materials)
            {
                dataGridViewMaterialsIsoLe.Rows.Add(
                    material.Number,
                    material.MaterialNameString()
                    );
                // A number is added only when it is missing, so a repeated refresh leaves one
                // entry per number. Entries are never removed here, and the list keeps the order
                // in which numbers were first seen.
                if (!ColumnElementMaterial.Items.Contains(material.Number))
                {
                    ColumnElementMaterial.Items.Add(material.Number);
                } //end if
                if (!ColumnElementSetMaterial.Items.Contains(material.Number))
                {
                    ColumnElementSetMaterial.Items.Add(material.Number);
                }// end if
            } // end foreach
        }

        /// <summary>
        /// Fills the boundary condition grid and adds the numbers to the boundary condition columns.
        /// </summary>
        private void updateBoundaryConditionDataGridView()
        {
            
            // Rebuilt on each call, so conditions added since the last call appear in mesh list
            // order.
            int rows = this.dataGridViewBC.Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                this.dataGridViewBC.Rows.RemoveAt(rows - 1 - i);
            }
            foreach (BoundaryCondition boundary in meshEditor2D.Mesh.BoundaryConditions)
            {
                // The third column is always "1", which matches the loadTimeFunction 1 and the
                // single ConstantFunction 1 that createOofemInputFile writes for every condition.
                dataGridViewBC.Rows.Add(boundary.Number, boundary.PrescribedValue, "1");
                // Each number goes into the BC X and Y columns of both the nodes grid and the node
                // sets grid, and the Contains checks keep a repeated refresh from listing a number
                // twice.
                if (!ColumnNodeBcX.Items.Contains(boundary.Number))
                {
                    ColumnNodeBcX.Items.Add(boundary.Number);
                }
                if (!ColumnNodeBcY.Items.Contains(boundary.Number))
                {
                    ColumnNodeBcY.Items.Add(boundary.Number);
                }
                if (!ColumnNodeSetBcX.Items.Contains(boundary.Number))
                {
                    ColumnNodeSetBcX.Items.Add(boundary.Number);
                }
                if (!ColumnNodeSetBcY.Items.Contains(boundary.Number))
                {
                    ColumnNodeSetBcY.Items.Add(boundary.Number);
                }
            }
        }

        /// <summary>
        /// node set follows a similar process with materials
        /// </summary>

        private void meshEditor2D_NodeSetsChanged(object sender, EventArgs args)
        {
            nodeSets = meshEditor2D.Mesh.NodeSets;
            // clear the Grid view
            int rows = this.dataGridViewNodeSets.Rows.Count;

            for (int i = 0; i < rows; i++)
            {
                this.dataGridViewNodeSets.Rows.RemoveAt(rows - 1 - i);
            } // end for

            foreach (NodeSet nodeSet in nodeSets)
            {
                // The set's Index and its node numbers fill the first two columns. The BC and
                // Show cells start empty.
                dataGridViewNodeSets.Rows.Add(nodeSet.Index, String.Join(" ", nodeSet.Nodes.ConvertAll(n => n.Number)));
            }
        }

        private void meshEditor2D_ElementSetsChanged(object sender, EventArgs args)
        {
            elementSets = meshEditor2D.Mesh.ElementSets;

            // clear the grid view
            int rows = this.dataGridViewElementSets.Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                this.dataGridViewElementSets.Rows.RemoveAt(rows - 1 - i);
            }
            foreach (ElementSet elementSet in elementSets)
            {
                // The row holds the set's Index and its element numbers joined by spaces; elements
                // 3, 4 and 7 give "3 4 7". Material, Cross Section and Show start empty.
                dataGridViewElementSets.Rows.Add(elementSet.Index, String.Join(" ", elementSet.Elements.ConvertAll(el => el.Number)));

                if (elementSet.Material != null)
                {
                    ColumnElementMaterial.DisplayMember = elementSet.Material.Number.ToString();
                }
            }
        }

        /// <summary>
        /// Writes an edited node cell back into the mesh. The node number comes from column 0 of
        /// the edited row, and the node is found at position Number - 1 in the Nodes list (node 4
        /// at index 3), so node numbers must run 1, 2, 3 in list order.
        /// </summary>
        private void dataGridViewNodes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int nodeNumber;
            double newNodeValue;

            int rowindex = e.RowIndex; //the y coordinate of the cell
            int colindex = e.ColumnIndex; //the x coordinate of the cell
            string value = dataGridViewNodes.Rows[rowindex].Cells[0].Value.ToString();
            // Node set edits also write into this grid, so this handler runs for each member node
            // then and stores the value on the node once more.
            nodeNumber = Int32.Parse(value);

            // Column 0 is read-only, so only columns 1 to 4 need a branch. Columns 1 and 2 are
            // parsed as doubles with the current culture.
            if (e.ColumnIndex == 1)

            {
                meshEditor2D.Mesh.Nodes[nodeNumber - 1].X = Double.Parse(dataGridViewNodes.Rows[rowindex].Cells[colindex].Value.ToString());
                // Invalidate only queues a repaint, and the editor draws the moved node on its
                // next paint.
                meshEditor2D.Invalidate();
            }
            else if (e.ColumnIndex == 2)
            {
                meshEditor2D.Mesh.Nodes[nodeNumber - 1].Y = Double.Parse(dataGridViewNodes.Rows[rowindex].Cells[colindex].Value.ToString());
                meshEditor2D.Invalidate();
            }
            else if (e.ColumnIndex == 3)
            {
                // The cell text is parsed as an int, and the parsed value is then written back
                // into the cell. That write raises CellValueChanged once more, which stores the
                // same value again and, the cell holding an int now, writes nothing.
                meshEditor2D.Mesh.Nodes[nodeNumber - 1].BcX = Int32.Parse(dataGridViewNodes.Rows[rowindex].Cells[colindex].Value.ToString());
                if (!(dataGridViewNodes.Rows[rowindex].Cells[colindex].Value is int))
                    dataGridViewNodes.Rows[rowindex].Cells[colindex].Value = meshEditor2D.Mesh.Nodes[nodeNumber - 1].BcX;
                meshEditor2D.Invalidate();
            }
            else if (e.ColumnIndex == 4)
            {
                // Same as column 3 for the Y condition, including the write-back of the parsed int
                // and the second event it raises.
                meshEditor2D.Mesh.Nodes[nodeNumber - 1].BcY = Int32.Parse(dataGridViewNodes.Rows[rowindex].Cells[colindex].Value.ToString());
                if (!(dataGridViewNodes.Rows[rowindex].Cells[colindex].Value is int))
                    dataGridViewNodes.Rows[rowindex].Cells[colindex].Value = meshEditor2D.Mesh.Nodes[nodeNumber - 1].BcY;
                meshEditor2D.Invalidate();
            }
        }



        /// <summary>
        /// Retrieve the Number of the row in which we are
        /// and set the material or cross section of that element.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dataGridViewElements_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // Writes a material number (column 3) or a cross section number (column 4) into the
            // element at position Number - 1 of the mesh's Elements list, so element 5 sits at
            // index 4. Element set edits also write into these cells, so this handler then runs
            // once per member element.
            int elementNumber;
           
            int rowindex = e.RowIndex; //the y coordinate of the cell
            int colindex = e.ColumnIndex; //the x coordinate of the cell

            string value = dataGridViewElements.Rows[rowindex].Cells[0].Value.ToString();
            elementNumber = Int32.Parse(value);

            if (e.ColumnIndex == 3)
            {

                meshEditor2D.Mesh.Elements[elementNumber - 1].MaterialNumber =
                    Int32.Parse(dataGridViewElements.Rows[rowindex].Cells[colindex].Value.ToString());
                // After parsing, an int is stored back into the cell. That assignment raises this
                // event again, and the second pass finds an int and stops.
                if (!(dataGridViewElements.Rows[rowindex].Cells[colindex].Value is int))
                    dataGridViewElements.Rows[rowindex].Cells[colindex].Value = meshEditor2D.Mesh.Elements[elementNumber - 1].MaterialNumber;
            }
            else if (e.ColumnIndex == 4)
            {
                  meshEditor2D.Mesh.Elements[elementNumber - 1].CrossSectionNumber =
                    Int32.Parse(dataGridViewElements.Rows[rowindex].Cells[colindex].Value.ToString());
                if (!(dataGridViewElements.Rows[rowindex].Cells[colindex].Value is int))
                    dataGridViewElements.Rows[rowindex].Cells[colindex].Value = meshEditor2D.Mesh.Elements[elementNumber - 1].CrossSectionNumber;
            }
        }


        /// <summary>
        /// Copies a node set edit down to its nodes. Columns 2 and 3 set the X or Y boundary
        /// condition on the set and on every node in it, and column 4 shows or hides the set's
        /// nodes in the editor.
        /// </summary>
        private void dataGridViewNodeSets_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int nodeSetIndex;

            int rowindex = e.RowIndex; //the y coordinate of the cell
            int colindex = e.ColumnIndex; //the x coordinate of the cell

            string value = dataGridViewNodeSets.Rows[rowindex].Cells[0].Value.ToString();
            nodeSetIndex = Int32.Parse(value);
            // -1 means no set was found, and the search below leaves it at -1 when no set has the
            // row's Index.
            int searchedNodeSetIndex = -1;

            if (e.ColumnIndex == 2)
            {

                // The loop does not stop at a match, so if two sets shared an Index, the last one
                // would be used.
                for (int i = 0; i < meshEditor2D.Mesh.NodeSets.Count; i++)
                {
                    if (meshEditor2D.Mesh.NodeSets[i].Index == nodeSetIndex)
                    {
                        searchedNodeSetIndex = i;
                    }
                }

                if (searchedNodeSetIndex > -1)
                {
                    meshEditor2D.Mesh.NodeSets[searchedNodeSetIndex].BcX = Int32.Parse(dataGridViewNodeSets.Rows[rowindex].Cells[colindex].Value.ToString());
                    if (!(dataGridViewNodeSets.Rows[rowindex].Cells[colindex].Value is int))
                        dataGridViewNodeSets.Rows[rowindex].Cells[colindex].Value = meshEditor2D.Mesh.NodeSets[searchedNodeSetIndex].BcX;

                    foreach (Node node in meshEditor2D.Mesh.NodeSets[searchedNodeSetIndex].Nodes)

                    {
                        // Each member node gets the value in the mesh and in its nodes grid row at
                        // Number - 1, column 3. That cell write raises
                        // dataGridViewNodes_CellValueChanged, which parses the same number and
                        // stores it on the node again.
                        meshEditor2D.Mesh.Nodes[node.Number - 1].BcX = Int32.Parse(dataGridViewNodeSets.Rows[rowindex].Cells[colindex].Value.ToString());
                        dataGridViewNodes.Rows[node.Number - 1].Cells[3].Value = meshEditor2D.Mesh.NodeSets[searchedNodeSetIndex].BcX;
                    }
                }
            }
            else if (e.ColumnIndex == 3) 
            {
                for (int i = 0; i < meshEditor2D.Mesh.NodeSets.Count; i++)
                {
                    if (meshEditor2D.Mesh.NodeSets[i].Index == nodeSetIndex)
                    {
                        searchedNodeSetIndex = i;
                    }
                }

                if (searchedNodeSetIndex > -1)
                {
                    meshEditor2D.Mesh.NodeSets[searchedNodeSetIndex].BcY = Int32.Parse(dataGridViewNodeSets.Rows[rowindex].Cells[colindex].Value.ToString());
                    if (!(dataGridViewNodeSets.Rows[rowindex].Cells[colindex].Value is int))
                        dataGridViewNodeSets.Rows[rowindex].Cells[colindex].Value = meshEditor2D.Mesh.NodeSets[searchedNodeSetIndex].BcY;

                    foreach (Node node in meshEditor2D.Mesh.NodeSets[searchedNodeSetIndex].Nodes)
                    {
                        // Same as for X, using column 4 of the nodes grid for BcY.
                        meshEditor2D.Mesh.Nodes[node.Number - 1].BcY = Int32.Parse(dataGridViewNodeSets.Rows[rowindex].Cells[colindex].Value.ToString());
                        dataGridViewNodes.Rows[node.Number - 1].Cells[4].Value = meshEditor2D.Mesh.NodeSets[searchedNodeSetIndex].BcY;


                    }
                }
            }
            else if (e.ColumnIndex == 4) 
            {
                for (int i = 0; i < meshEditor2D.Mesh.NodeSets.Count; i++)
                {
                    if (meshEditor2D.Mesh.NodeSets[i].Index == nodeSetIndex)
                    {
                        // Unlike the BC columns above, the set's Index is kept here. That is the
                        // value compared against each node's NodeSetsId.
                        searchedNodeSetIndex = meshEditor2D.Mesh.NodeSets[i].Index;
                    }
                }

                if (searchedNodeSetIndex > -1)
                {
                    foreach (Node node in meshEditor2D.Mesh.Nodes)
                    {
                        // Only nodes whose NodeSetsId list holds that Index are shown or hidden by
                        // the Show checkbox.
                        if (node.NodeSetsId.Contains(searchedNodeSetIndex))
                        {
                            // The checkbox value is unboxed to bool and copied to the node's
                            // Selected flag, and the editor is invalidated so the change shows on
                            // the next paint.
                            meshEditor2D.Mesh.Nodes[node.Number - 1].Selected = (bool)dataGridViewNodeSets.Rows[rowindex].Cells[colindex].Value;
                            meshEditor2D.Invalidate();
                        }
                    }
                }
            }


        }

        /// <summary>
        /// Copies an element set edit to its member elements: column 2 holds a material number,
        /// column 3 a cross section number and column 4 the Show flag. Members are reached at
        /// Number - 1 in both the mesh's Elements list and the elements grid.
        /// </summary>
        private void dataGridViewElementSets_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int elementSetIndex;
            Material newSetMaterial;

            int rowindex = e.RowIndex; //the y coordinate of the cell
            int colindex = e.ColumnIndex; //the x coordinate of the cell

            string value = dataGridViewElementSets.Rows[rowindex].Cells[0].Value.ToString();

            elementSetIndex = Int32.Parse(value);
            int searchedElementSetIndex = -1;

            if (e.ColumnIndex == 2) 
            {
                for (int i = 0; i < meshEditor2D.Mesh.ElementSets.Count; i++)
                {
                    if (meshEditor2D.Mesh.ElementSets[i].Index == elementSetIndex) 
                    {
                        searchedElementSetIndex = i;
                    }
                }
                if (searchedElementSetIndex > -1)
                {
                    // The material is written to every member first, and each write into column 3
                    // of the elements grid runs dataGridViewElements_CellValueChanged for that
                    // element. For example, a set holding elements 2 and 5 with material 1 chosen
                    // sets both elements to material 1 and puts 1 in grid rows 1 and 4. Only then
                    // is the set's own MaterialNumber stored and the cell turned into an int.
                    foreach (Element elem in meshEditor2D.Mesh.ElementSets[searchedElementSetIndex].Elements)
                    {
                        meshEditor2D.Mesh.Elements[elem.Number - 1].MaterialNumber = Int32.Parse(dataGridViewElementSets.Rows[rowindex].Cells[colindex].Value.ToString());
                        dataGridViewElements.Rows[elem.Number - 1].Cells[3].Value = meshEditor2D.Mesh.Elements[elem.Number - 1].MaterialNumber;
                    }
                    meshEditor2D.Mesh.ElementSets[searchedElementSetIndex].MaterialNumber = Int32.Parse(dataGridViewElementSets.Rows[rowindex].Cells[colindex].Value.ToString());
                    if (!(dataGridViewElementSets.Rows[rowindex].Cells[colindex].Value is int))
                        dataGridViewElementSets.Rows[rowindex].Cells[colindex].Value = meshEditor2D.Mesh.ElementSets[searchedElementSetIndex].MaterialNumber;
                }
            }
            else if (e.ColumnIndex == 3) 
            {
                for (int i = 0; i < meshEditor2D.Mesh.ElementSets.Count; i++)
                {
                    if (meshEditor2D.Mesh.ElementSets[i].Index == elementSetIndex) 
                    {
                        searchedElementSetIndex = i;
                    }
                }

                if (searchedElementSetIndex > -1)
                {
                    // For cross sections the order is reversed: the set is updated and its cell
                    // converted before the members, which parse the cell's text either way.
                    meshEditor2D.Mesh.ElementSets[searchedElementSetIndex].CrossSectionNumber = Int32.Parse(dataGridViewElementSets.Rows[rowindex].Cells[colindex].Value.ToString());
                    if (!(dataGridViewElementSets.Rows[rowindex].Cells[colindex].Value is int))
                        dataGridViewElementSets.Rows[rowindex].Cells[colindex].Value = meshEditor2D.Mesh.ElementSets[searchedElementSetIndex].CrossSectionNumber;

                    foreach (Element elem in meshEditor2D.Mesh.ElementSets[searchedElementSetIndex].Elements)
                    {
                        meshEditor2D.Mesh.Elements[elem.Number - 1].CrossSectionNumber = Int32.Parse(dataGridViewElementSets.Rows[rowindex].Cells[colindex].Value.ToString());
                        dataGridViewElements.Rows[elem.Number - 1].Cells[4].Value = meshEditor2D.Mesh.ElementSets[searchedElementSetIndex].CrossSectionNumber;
                    }
                }
            }
            else if (e.ColumnIndex == 4) 
            {
                for (int i = 0; i < meshEditor2D.Mesh.ElementSets.Count; i++)
                {
                    if (meshEditor2D.Mesh.ElementSets[i].Index == elementSetIndex)
                    {
                        searchedElementSetIndex = i;
                    }
                }

                // Each member element's Selected flag follows the Show checkbox, and the mesh
                // editor is asked to repaint.
                foreach (Element elem in meshEditor2D.Mesh.ElementSets[searchedElementSetIndex].Elements)
                {
                    meshEditor2D.Mesh.Elements[elem.Number - 1].Selected = (bool)dataGridViewElementSets.Rows[rowindex].Cells[colindex].Value;
                    meshEditor2D.Invalidate();
                }
            }

        }

        /// <summary>
        /// The single row's column 0 holds the number of steps. It is parsed as an int, stored on
        /// the analysis, and then turned into an int in the cell, the same way as in the mesh
        /// grids.
        /// </summary>
        private void dataGridViewLinearStatic_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int rowindex = e.RowIndex; //the y coordinate of the cell
            int colindex = e.ColumnIndex; //the x coordinate of the cell

            if (e.ColumnIndex == 0) // number of steps 
            {
                analysis.NumberOfSteps = Int32.Parse(dataGridViewLinearStatic.Rows[rowindex].Cells[colindex].Value.ToString());
                if (!(dataGridViewLinearStatic.Rows[rowindex].Cells[colindex].Value is int))
                    dataGridViewLinearStatic.Rows[rowindex].Cells[colindex].Value = analysis.NumberOfSteps;
            }
        }

        /// <summary>
        /// Creates a cross section of the selected type and adds it to the mesh.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCreateCS_Click(object sender, EventArgs e)
        {  
                // Index 0 is "Simple CS", the only type in the combo box. The current count of
                // cross sections goes to the constructor, so the value is 2 when two sections
                // exist.
                if (comboBoxCrossSectionType.SelectedIndex == 0)
                {
                    SimpleCS simpleCS = new SimpleCS(meshEditor2D.Mesh.CrossSections.Count);
                    // Thick and width are read from the grid's row as whole numbers.
                    simpleCS.Thick = Int32.Parse(dataGridViewSimpleCS.Rows[0].Cells[0].Value.ToString());
                    simpleCS.Width = Int32.Parse(dataGridViewSimpleCS.Rows[0].Cells[1].Value.ToString());
                    cSection = simpleCS;
                 }

                 // The section is appended to the mesh list, and the cross section grid and the
                 // two cross section columns are then rebuilt from that list.
                 meshEditor2D.Mesh.CrossSections.Add(cSection);

                 updateCSDataGridView();
         }
    

        /// <summary>
        /// Selecting "Simple CS" shows the thickness and width grid and the Create button, which
        /// the designer leaves hidden, and adds a row seeded with 1 and 1 for the click handler to
        /// read from row 0.
        /// </summary>
        private void comboBoxCrossSectionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxCrossSectionType.SelectedIndex;
            if (index == 0)
            {
                dataGridViewSimpleCS.Visible = true;
                buttonCreateCS.Visible = true;
                dataGridViewSimpleCS.Rows.Add(1, 1);
            }
        }


        /// <summary>
        /// Rebuilds the cross section grid from the mesh list and adds each section number once to
        /// the element and element set Cross Section columns, which are the choices those combo
        /// cells offer.
        /// </summary>
        private void updateCSDataGridView()
        {
            crossSections = meshEditor2D.Mesh.CrossSections;

            // clear the grid
            int rows = this.dataGridViewCS.Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                this.dataGridViewCS.Rows.RemoveAt(rows - 1 - i);
            }

            foreach (CrossSection cs in crossSections)
            {
                dataGridViewCS.Rows.Add(cs.Number, cs.CrossSectionName());
                if (!ColumnElementCrossSection.Items.Contains(cs.Number))
                {
                    ColumnElementCrossSection.Items.Add(cs.Number);
                }
                if (!ColumnElementSetCrossSection.Items.Contains(cs.Number))
                {
                    ColumnElementSetCrossSection.Items.Add(cs.Number);
                }
            }
        }


        private void modeler2D_VertexesChanged(object sender, EventArgs args)
        {
            // The three flags become "Yes" or "No", the two items of their combo columns, so the
            // cells show valid choices.
            vertexes = modelProperties.Model.Vertexes;

            //clear the grid
            int rows = this.dataGridViewVertexes.Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                this.dataGridViewVertexes.Rows.RemoveAt(rows - 1 - i);
            }

            foreach (Vertex vertex in vertexes)
            {
                string outputValue, hiddenValue, virtualValue;
                if (vertex.Hidden) 
                { 
                    hiddenValue = "Yes"; 
                } else 
                { 
                    hiddenValue = "No"; 
                }

                if (vertex.Output) 
                { 
                    outputValue = "Yes"; 
                }else{ 
                    outputValue = "No"; 
                }
                if (vertex.Virtual) 
                { 
                    virtualValue = "Yes"; 
                } else 
                { 
                    virtualValue = "No"; 
                }
                // The value order here must match the designer's column order, because the cell
                // handler relies on indexes 1 to 8.
                dataGridViewVertexes.Rows.Add(vertex.Number, vertex.X, vertex.Y, vertex.Weight, vertex.Size, vertex.Property, outputValue, hiddenValue, virtualValue);
            }
        }

        private void modeler2D_CurvesChanged(object sender, EventArgs args)
        {
            curves = modelProperties.Model.Curves;

            //clear the grid
            int rows = this.dataGridViewCurves.Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                this.dataGridViewCurves.Rows.RemoveAt(rows - 1 - i);
            }
            foreach (Curve curve in curves)
            {
                // Each row holds the curve number and the numbers of its Vertex1 and Vertex2, and
                // all three columns are read-only.
                dataGridViewCurves.Rows.Add(curve.Number, curve.Vertex1.Number, curve.Vertex2.Number);
            }
        }

        private void modeler2D_PatchesChanged(object sender, EventArgs args)
        {
            patches = modelProperties.Model.Patches;

            //clear the grid
            int rows = this.dataGridViewPatches.Rows.Count;
            for (int i = 0; i < rows; i++)
            {
                this.dataGridViewPatches.Rows.RemoveAt(rows - 1 - i);
            }
            string isHoleValue;
            List<int> curveNumbers;
            // Subpatches is written as text, and the cell handler parses it back with Int32.Parse
            // when it is edited.
            foreach (Patch patch in patches)
            {
                // A fresh list for each patch keeps one patch's curve numbers out of the next
                // patch's row.
                curveNumbers = new List<int>();
                foreach (oofemanager.Curve curve in patch.BoundaryCurves)
                {
                    curveNumbers.Add(curve.Number);
                }

                if (patch.Hole)
                {
                    isHoleValue = "Yes";
                }
                else
                {
                    isHoleValue = "No";
                }

                // Boundary curves are shown as an array of their numbers.
                dataGridViewPatches.Rows.Add(new object[] { 
                    patch.Number, 
                    curveNumbers.ToArray(), 
                    patch.Subpatches.ToString(), 
                    isHoleValue });
            }
        }

        /// <summary>
        /// Maps an edited vertex cell back onto the vertex. Columns 1 to 4 are parsed as doubles
        /// with the current culture, column 5 as an int, and columns 6 to 8 are flags. Only
        /// coordinate edits invalidate the modeler.
        /// </summary>
        private void dataGridViewVertexes_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int rowindex = e.RowIndex; //the y coordinate of the cell
            int colindex = e.ColumnIndex; //the x coordinate of the cell

            string value = dataGridViewVertexes.Rows[rowindex].Cells[0].Value.ToString();
            int vertexNumber = Int32.Parse(value);
            // Vertexes keep their numbers when others are deleted, so a row's vertex is found by
            // its number.
            Vertex vertex = modeler2D.Model.Vertexes.Find(v => v.Number == vertexNumber);

            if (e.ColumnIndex == 1)
            {
                vertex.X = Double.Parse(dataGridViewVertexes.Rows[rowindex].Cells[colindex].Value.ToString());
                modeler2D.Invalidate();
            }
            else if (e.ColumnIndex == 2)
            {
                vertex.Y = Double.Parse(dataGridViewVertexes.Rows[rowindex].Cells[colindex].Value.ToString());
                modeler2D.Invalidate();

            }
            else if (e.ColumnIndex == 3)
            {

                vertex.Weight = Double.Parse(dataGridViewVertexes.Rows[rowindex].Cells[colindex].Value.ToString());

            }
            else if (e.ColumnIndex == 4)
            {
                vertex.Size = Double.Parse(dataGridViewVertexes.Rows[rowindex].Cells[colindex].Value.ToString());

            }
            else if (e.ColumnIndex == 5)
            {
                vertex.Property = Int32.Parse(dataGridViewVertexes.Rows[rowindex].Cells[colindex].Value.ToString());

            }
            else if (e.ColumnIndex == 6)
            {
                // Any value other than the exact text "Yes", including "No", gives false.
                if (dataGridViewVertexes.Rows[rowindex].Cells[colindex].Value.ToString() == "Yes")
                {
                    vertex.Output = true;
                }
                else
                {
                    vertex.Output = false;
                }
            }
            else if (e.ColumnIndex == 7)
            {
                if (dataGridViewVertexes.Rows[rowindex].Cells[colindex].Value.ToString() == "Yes")
                {
                    vertex.Hidden = true;
                }
                else
                {
                    vertex.Hidden = false;
                }
            }
            else if (e.ColumnIndex == 8)
            {
                if (dataGridViewVertexes.Rows[rowindex].Cells[colindex].Value.ToString() == "Yes")
                {
                    vertex.Virtual = true;
                }
                else
                {
                    vertex.Virtual = false;
                }
            }
        }

        /// <summary>
        /// Column 2 holds the subpatch count as text and column 3 the Hole flag; columns 0 and 1
        /// are read-only.
        /// </summary>
        private void dataGridViewPatches_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            int rowindex = e.RowIndex; //the y coordinate of the cell
            int colindex = e.ColumnIndex; //the x coordinate of the cell

            string value = dataGridViewPatches.Rows[rowindex].Cells[0].Value.ToString();
            int patchNumber = Int32.Parse(value);
            Patch patch = modeler2D.Model.Patches.Find(p => p.Number == patchNumber);

            if (e.ColumnIndex == 2)
            {
                // Patches are found by number, like vertexes.
                patch.Subpatches = Int32.Parse(dataGridViewPatches.Rows[rowindex].Cells[colindex].Value.ToString());
            }
            else if (e.ColumnIndex == 3)
            {
                // As with the vertex flags, only "Yes" sets Hole to true.
                if (dataGridViewPatches.Rows[rowindex].Cells[colindex].Value.ToString() == "Yes")
                {
                    patch.Hole = true;
                }
                else
                {
                    patch.Hole = false;
                }
            }

        }

        /// <summary>
        /// All curve grid columns are read-only, so there is nothing to write back.
        /// </summary>
        private void dataGridViewCurves_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        /// <summary>
        /// Both materials grid columns are read-only, so edits can't reach this handler with new
        /// data.
        /// </summary>
        private void dataGridViewMaterials_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void buttonCreateBC_Click(object sender, EventArgs e)
        {
            // Parses the prescribed value from the text box with the current culture. Empty or
            // non-numeric text makes Double.Parse throw a FormatException before any condition is
            // added.
            double pValue = Double.Parse(textBoxBcValue.Text);
            // The second argument is the count before adding, which is 0 for the first condition
            // and 1 for the second.
            BoundaryCondition bc = new BoundaryCondition(pValue, meshEditor2D.Mesh.BoundaryConditions.Count);
            meshEditor2D.Mesh.BoundaryConditions.Add(bc);
            // The refresh rebuilds the grid and appends the new number to the four BC columns,
            // which makes it selectable for nodes and node sets.
            updateBoundaryConditionDataGridView();
        }

 
        private void buttonCreateOofemInputFile_Click(object sender, EventArgs e)
        {
            // The button and the menu handler below both write to the fixed oofemInputFileName.
            createOofemInputFile(oofemInputFileName);
        }


        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// These menu handlers swap the editors like the toolbar buttons do, but leave both
        /// properties panels as they are.
        /// </summary>
        private void modelerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            meshEditor2D.Visible = false;
            modeler2D.Visible = true;
        }

        private void meshEditorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            modeler2D.Visible = false;
            meshEditor2D.Visible = true;
        }


        /// <summary>
        /// Opens the form to create a new material for the mesh.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonCreateMaterial_Click(object sender, EventArgs e)
        {
            // The dialog gets the mesh to add to, and ShowDialog blocks until it closes. This
            // handler does not refresh the materials grid itself; that happens only in
            // meshEditor2D_MaterialsChanged, on the mesh's MaterialsChanged event.
            CreateMaterialForm cmForm = new CreateMaterialForm(meshEditor2D.Mesh);
            cmForm.ShowDialog();
        }

        /// <summary>
        /// Selecting "Linear Static" clears the steps grid from the last row back, shows it and
        /// adds one row holding the analysis's current NumberOfSteps as text, so the grid holds
        /// exactly one row after this runs.
        /// </summary>
        private void comboBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBoxAnalysisType.SelectedIndex;
            if (index == 0)
            {
                
                // i is fixed at the starting row count, so removing rows does not shrink the
                // bound; with 2 rows, indexes 1 and then 0 are removed.
                for (int i = dataGridViewLinearStatic.Rows.Count, j = 0; j < i; j++)
                {

                    this.dataGridViewLinearStatic.Rows.RemoveAt(i - 1 - j);
                }


                dataGridViewLinearStatic.Visible = true;

                dataGridViewLinearStatic.Rows.Add(analysis.NumberOfSteps.ToString());
                
            }
        }
        /// <summary>
        /// These take plain EventArgs, and delegate variance lets them be attached as
        /// DataGridViewDataErrorEventHandler. Since they leave ThrowException false, a bad cell
        /// value is dropped without a dialog.
        /// </summary>
        private void dataGridViewElements_DataError(object sender, System.EventArgs e) { }
        private void dataGridViewElementSets_DataError(object sender, System.EventArgs e) { }
        private void dataGridViewNodes_DataError(object sender, System.EventArgs e) { }
        private void dataGridViewNodeSets_DataError(object sender, System.EventArgs e) { }

        private void createToolStripMenuItemCreateOfemInputFile_Click(object sender, EventArgs e)
        {
            createOofemInputFile(oofemInputFileName);
        }

        /// <summary>
        /// Writes the mesh as an OOFEM input file: a comment banner, the analysis record, the
        /// domain and output manager lines, a count header, then node, element, cross section,
        /// material and boundary condition records in that order, and last one constant load time
        /// function numbered 1.
        /// </summary>
        private void createOofemInputFile(String file)
        {
            // FileMode.Create makes a new file or truncates an existing one.
            System.IO.FileStream fs = new System.IO.FileStream(file, System.IO.FileMode.Create);
            System.IO.StreamWriter streamWriter = new System.IO.StreamWriter(fs);

            streamWriter.WriteLine("############################################");
            streamWriter.WriteLine("#OOFEM Input File Generated by OOFEMANAGER");
            streamWriter.WriteLine("############################################");
            // The analysis writes its own record line here, and the same object is passed to each
            // element's output below.
            streamWriter.WriteLine(analysis.AnalysisOutput());
            streamWriter.WriteLine("domain 2dplanestress");
            streamWriter.WriteLine("OutputManager tstep_all dofman_all element_all");
            // The counts in this header must match the number of records written below. All of
            // them come from the mesh's own lists, so the file can be written before any material
            // exists.
            streamWriter.WriteLine("ndofman " + meshEditor2D.Mesh.Nodes.Count.ToString() +
                " nelem " + meshEditor2D.Mesh.Elements.Count.ToString() +
                " ncrosssect " + meshEditor2D.Mesh.CrossSections.Count.ToString() + 
                " nmat " + meshEditor2D.Mesh.Materials.Count.ToString() +
                " nbc " + meshEditor2D.Mesh.BoundaryConditions.Count.ToString() +
                " nltf 1 nic 0");

            // Records follow the header's counts: 4 nodes, 2 elements, 1 section, 1 material and 2
            // conditions give ndofman 4 nelem 2 ncrosssect 1 nmat 1 nbc 2, followed by 4, 2, 1, 1
            // and 2 record lines.
            foreach (Node node in meshEditor2D.Mesh.Nodes)
            {
                streamWriter.WriteLine(node.NodeOutput());
            }// end foreach

            foreach (Element element in meshEditor2D.Mesh.Elements)
            {
                streamWriter.WriteLine(element.ElementOutput(analysis));
            }// end foreach
            foreach (CrossSection cs in meshEditor2D.Mesh.CrossSections)
            {
                streamWriter.WriteLine(cs.CrossSectionOutput());
            }// end foreach
            foreach (Material material in meshEditor2D.Mesh.Materials)
            {
                streamWriter.WriteLine(material.MaterialOutput());
            }// end foreach
            foreach (BoundaryCondition boundary in meshEditor2D.Mesh.BoundaryConditions)
            {
                // The prescribed value uses the invariant culture, so it always has a '.' decimal
                // point; 0.5 is written as 0.5 even where the current culture writes 0,5. Every
                // condition refers to load time function 1.
                streamWriter.WriteLine("BoundaryCondition " + boundary.Number + " prescribedValue " + boundary.PrescribedValue.ToString(System.Globalization.CultureInfo.InvariantCulture) + " loadTimeFunction 1");
            }
            // This is the one load time function that the header's nltf 1 counts.
            streamWriter.WriteLine("ConstantFunction 1 f(t) 1.0");

            // Closing the writer flushes its buffer into the stream; without this, the last
            // records could be missing from the file.
            streamWriter.Close();
            fs.Close();
        }

        private void toolStripButtonProperties_Click(object sender, EventArgs e)
        {
            // Toggles the properties panel of whichever editor is visible, checking the mesh
            // editor first. When neither is visible, as at startup, nothing changes.
            if (meshEditor2D.Visible)
            {
                tabControlMeshProperties.Visible = !tabControlMeshProperties.Visible;
            }
            else if (modeler2D.Visible)
            {
                tabControlModelProperties.Visible = !tabControlModelProperties.Visible;
            }
        }

        private void toolStripButtonModeler_Click(object sender, EventArgs e)
        {
            // Both editors sit at the same place on the form, so one is hidden before the other is
            // shown. The mesh panel is hidden too, while the model panel keeps whatever visibility
            // it had.
            meshEditor2D.Visible = false;
            tabControlMeshProperties.Visible = false;
            modeler2D.Visible = true;
        }

        private void toolStripButtonMeshEditor_Click(object sender, EventArgs e)
        {
            // Mirrors the modeler button: the modeler and its panel are hidden, and the mesh panel
            // keeps its visibility.
            modeler2D.Visible = false;
            tabControlModelProperties.Visible = false;
            meshEditor2D.Visible = true;
        }

        private void toolStripButtonSettings_Click(object sender, EventArgs e)
        {
            // The settings dialog is modal, so this handler waits until it closes.
            SettingsForm settingsForm = new SettingsForm();
            settingsForm.ShowDialog();
        }


    }
}
