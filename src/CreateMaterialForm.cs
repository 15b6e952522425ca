/*
 * Lets the user pick a material type, edit its constants in a one-row grid and add the result to
 * the mesh. Choosing the first combo entry shows the grid, makes a default IsoLeMaterial and fills
 * the row with this form's defaults. The button then parses that row into a new material that
 * replaces the default before it is added.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace oofemanager
{
    public partial class CreateMaterialForm : Form
    {
        Mesh mesh;
        Material material;
        List<Object> constants;
        /// <summary>
        /// These grid defaults differ from those of the IsoLeMaterial index-only constructor, so
        /// the row's values, not that constructor's, reach the mesh on click.
        /// </summary>
        double E = 20000000;
        double density = 1;
        double nu = 0.2;
        double tAlpha = 0.000001;
        // Constructor for the Form

        public CreateMaterialForm(Mesh m)
        {
            InitializeComponent();
            mesh = m;
            constants = new List<object>();
        }

        // Chose the material

        private void comboBoxMaterialName_SelectedIndexChanged(object sender, EventArgs e)
        {
            int choice = comboBoxMaterialName.SelectedIndex;

            switch (choice)
            {
                case 0:
                    dataGridViewIsoLE.Visible = true;
                    // The current material count is the next zero-based index, so the first
                    // material added gets Number 1.
                    material = new IsoLeMaterial(mesh.Materials.Count);
                    createMaterialDataGridView();
                    break;
                default:
                    break;
            }
        }

        private void buttonCreateMaterial_Click(object sender, EventArgs e)
        {
            int choice = comboBoxMaterialName.SelectedIndex;

            switch (choice)
            {
                case 0:
                    // The constants are read from the grid's row in the order density, E, nu,
                    // tAlpha, each as a number.
                    constants.Clear();
                    foreach (DataGridViewCell cell in dataGridViewIsoLE.Rows[0].Cells)
                    {
                        // Double.Parse uses the current culture, and an empty cell has a null
                        // Value, on which ToString throws.
                        constants.Add(Double.Parse(cell.Value.ToString()));
                    }
                    material = new IsoLeMaterial(constants, mesh.Materials.Count);
                    break;
                default:
                    break;
            }
            mesh.AddMaterial(material);
        }

        private void createMaterialDataGridView()
        {
            if (dataGridViewIsoLE.Visible)
            {
                // Each new pick of the first entry adds another row, but the click reads only row
                // 0.
                dataGridViewIsoLE.Rows.Add(density, E, nu, tAlpha);
            }
           
        }
    }
}
