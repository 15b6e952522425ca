namespace oofemanager
{
    /// <summary>
    /// Points the property tables at the mesh they show.
    /// </summary>
    public class MeshProperties
    {
        private Mesh mesh;

        public Mesh Mesh
        {
            get { return mesh; }
            set { mesh = value; }
        }
    }
}
