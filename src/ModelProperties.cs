namespace oofemanager
{
    /// <summary>
    /// Points the property tables at the model they show.
    /// </summary>
    public class ModelProperties
    {
        private Model model;

        public Model Model
        {
            get { return model; }
            set { model = value; }
        }
    }
}
