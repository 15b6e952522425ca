using System.Collections.Generic;

namespace oofemanager
{
    /// <summary>
    /// Gathers the clicked curves of a new patch and marks them as in the patch while it is built.
    /// </summary>
    class PatchCreator
    {
        private List<Curve> curves;

        public List<Curve> Curves
        {
            get { return curves; }
        }

        public PatchCreator()
        {
            curves = new List<Curve>();
        }

        public void AddCurve(Curve c)
        {
            curves.Add(c);
            c.InPatch = true;
        }

        public void ResetCurves()
        {
            // A new list, since the patch just made keeps the old one.
            curves = new List<Curve>();
        }
    }
}
