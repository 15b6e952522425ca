/*
 * Pairs a prescribed value with a zero-based index that Number reports plus one, so index 0 gives
 * Number 1.
 */
namespace oofemanager
{
    public class BoundaryCondition
    {
        private double prescribedValue;
        private int index;

        public double PrescribedValue
        {
            get { return prescribedValue; }
            set { prescribedValue = value; }
        }

        public int Number
        {
            get { return index + 1; }
        }

        /// <summary>
        /// This constructor leaves PrescribedValue at 0 until it is set.
        /// </summary>
        public BoundaryCondition(int id)
        {
            index = id;
        }

        public BoundaryCondition(double value, int id)
        {
            prescribedValue = value;
            index = id;
        }
    }
}
