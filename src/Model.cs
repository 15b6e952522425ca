/*
 * Holds a problem's geometry as three lists (vertexes, curves and patches) along with the current
 * selection, and lets a caller add, select, delete and draw these items. Adding gives each new
 * item a number built from the largest Number already in its list. Selection asks each item to
 * check itself against a Grid, then keeps the last selected item found in selectedObject. Deleting
 * that object cascades: removing a vertex also drops every curve ending on it and every patch with
 * a boundary curve ending on it, and removing a curve drops the patches that use it. Reset
 * replaces the lists but leaves the selection fields as they were.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace oofemanager
{
    public class Model
    {
        // List of problem input data
        List<Vertex> vertexes;
        List<Curve> curves;
        List<Patch> patches;

        /// <summary>
        /// Only Reset and the Obj property touch this, and Reset sets it back to null.
        /// </summary>
        private object obj;

        // Selected object
        object selectedObject;

        // selected objects
        List<Object> selectedObjects;


        public List<Vertex> Vertexes
        {
            get { return vertexes; }
        }

        public List<Curve> Curves
        {
            get { return curves; }
        }

        public List<Patch> Patches
        {
            get { return patches; }
        }

        public object Obj
        {
            get { return obj; }
            set { this.obj = value; }
        }

        public object SelectedObject
        {
            get { return selectedObject; }
            set { selectedObject = value; }

        }
        /// <summary>
        /// Neither the constructor nor Reset assigns this list, so it is null until a caller sets
        /// it.
        /// </summary>
        public List<Object> SelectedObjects
        {
            get { return selectedObjects; }
            set { selectedObjects = value; }

        }

        public Model()
        {
            Reset();
        }

        /// <summary>
        /// Builds new empty lists rather than clearing the old ones, so lists fetched earlier
        /// through the properties keep their items; the selection fields are left unchanged.
        /// </summary>
        public void Reset()
        {
            vertexes = new List<Vertex>();
            curves = new List<Curve>();
            patches = new List<Patch>();
            obj = null;
        }

        /// <summary>
        /// id is a position in the list, not a vertex Number; a position outside 0..Count-1,
        /// negative included, makes the indexer throw, and the selection is cleared instead.
        /// </summary>
        public void SelectVertex(int id)
        {
            try
            {
                selectedObject = vertexes[id];
            }
            catch (ArgumentOutOfRangeException)
            {
                selectedObject = null;
                
            }
            
        }

        /// <summary>
        /// Works like SelectVertex, using the position in curves.
        /// </summary>
        public void SelectCurve(int id)
        {
            try
            {
                selectedObject = curves[id];
            }
            catch (ArgumentOutOfRangeException)
            {
                selectedObject = null;
            }
           
        }



        /// <summary>
        /// The last constructor argument is the largest existing Number, or 0 for an empty list;
        /// with numbers 1, 4 and 2 it is 4.
        /// </summary>
        public void AddVertex(double x, double y)
        {
            // The new id follows the highest id in the list, so it stays unique after deletions.
            Vertex newVertex = new Vertex(x, y, vertexes.Select(v => v.Number).DefaultIfEmpty(0).Max());
            vertexes.Add(newVertex);
        }

        public void AddCurve(Vertex v1, Vertex v2)
        {
            // The id follows the highest id, in the same way as for vertexes.
            Curve newCurve = new Curve(v1, v2, curves.Select(c => c.Number).DefaultIfEmpty(0).Max());
            curves.Add(newCurve);
        }

        public void AddPatch(List<Curve> c)
        {
            // Numbered like vertexes and curves: the largest Patch Number, or 0 when there are no
            // patches.
            Patch newPatch = new Patch(c, patches.Select(p => p.Number).DefaultIfEmpty(0).Max());
            patches.Add(newPatch);
        }

        //Box for multiselecting vertexes
        public void SelectVertexes(Grid grid)
        {
  
            // Every vertex re-checks itself. When several end up selected, the last one in list
            // order becomes selectedObject, and when none does, the previous selection stays.
            foreach (Vertex v in vertexes)
            {
                v.checkSelection(grid);
                if (v.IsSelected == true)
                {
                    selectedObject = v;
                    
                }
            }

          
        }

        //Box for multiselecting curves
        public void SelectCurves(Grid grid)
        {

            // Every curve re-checks itself. The last selected curve wins, and if none is selected,
            // selectedObject is left as it was.
            foreach (Curve c in curves)
            {
                c.checkSelection(grid);
                if (c.IsSelected == true)
                {
                    selectedObject = c;
                  
                }
            }


        }

        //selects one object
        public void SelectObject(Grid grid)
        {
            // Cleared first, so a grid state that selects nothing leaves selectedObject null.
            selectedObject = null;

            foreach (Vertex v in vertexes)
            {
                v.checkSelection(grid);
                if (v.IsSelected == true)
                {
                    selectedObject = v;
                    
                }
            }

            // Curves are checked after vertexes, so a selected curve replaces a selected vertex in
            // selectedObject.
            foreach (Curve c in curves)
            {
                c.checkSelection(grid);
                if (c.IsSelected == true)
                {
                    selectedObject = c;
                   
                }
            }

            
        }


        /// <summary>
        /// A selectedObject that is neither a Vertex nor a Curve leaves all three lists untouched.
        /// </summary>
        public void DeleteObject()
        {
            
            if (selectedObject != null)
            {
                
                // delete the selected vertex
                if (selectedObject is Vertex)
                {
                   

                    //Delete patches that contain a curve of the selected vertex
                    for (int i = 0; i < patches.Count; i++)
                    {
                        foreach (Curve c in patches[i].BoundaryCurves)
                        {

                            if (c.Vertex1 == (Vertex)selectedObject || c.Vertex2 == (Vertex)selectedObject)
                            {
                                // Removal shifts later patches down one place, so i steps back to
                                // revisit the same index. The break leaves the curve loop so this
                                // patch is not matched a second time.
                                patches.Remove(patches[i]);
                                i--;
                                break;
                            }


                        }
                    }

                    //Delete curves that contain the selected vertex
                    List<int> delCurves = new List<int>();
                    int delCounter = 0;
     
                    // All matching indices are gathered in ascending order before any curve is
                    // removed.
                    for (int i = 0; i < curves.Count; i++)
                    {
                        if (curves[i].Vertex1 == (Vertex)selectedObject || curves[i].Vertex2 == (Vertex)selectedObject)
                        {
                            delCurves.Add(i);
                        }
                    }
                    for (int i = 0; i < delCurves.Count; i++)
                    {
                        // Each earlier removal shifts later curves down by one, so delCounter
                        // corrects the stored index. With indices 1 and 3, the second removal uses
                        // 3 - 1 = 2, which now holds the curve that was at 3.
                        curves.Remove(curves[delCurves[i] - delCounter]);
                        delCounter++;
                    }

                   // The vertex goes last, after the patches and curves that refer to it.
                   vertexes.Remove((Vertex)selectedObject);
                  
                }

                // delete the selected line
                if (selectedObject is Curve)
                {
                    //Delete patches that contains the selected curve
                    for (int i = 0; i < patches.Count; i++)
                    {
                        foreach (Curve c in patches[i].BoundaryCurves)
                        {
                            
                            if (c == selectedObject)
                            {
                                patches.Remove(patches[i]);
                                i--;
                                break;
                            }


                        }
                    }


                    // Only this curve is removed; its two vertexes stay in the model.
                    curves.Remove((Curve)selectedObject);
                }
            }
      
        }


        /// <summary>
        /// Draws every vertex in list order; the caller decides which of the three Draw methods
        /// runs first.
        /// </summary>
        public void DrawVertexes(Graphics g, Grid grid)
        {

            foreach (Vertex v in vertexes)
            {
                v.Draw(g, grid);
                
            }
        }

        public void DrawCurves(Graphics g, Grid grid)
        {

            foreach (Curve c in curves)
            {
                c.Draw(g, grid);

            }
        }

        public void DrawPatches(Graphics g, Grid grid)
        {

            foreach (Patch p in patches)
            {
                p.Draw(g, grid);

            }
        }
       
    }
}
