/*
 * Base for cross sections: keeps a zero-based index shown as Number (index plus one), and leaves
 * the name and output text to subclasses, returning null here.
 */
namespace oofemanager
{
    public class CrossSection
    {
        protected int index;
        public int Number
        {
            get { return index + 1; }
        }

        protected enum CrossSectionType
        {
            SimpleCS
        }

        public CrossSection(int id)
        {
            index = id;
        }

         virtual public string CrossSectionName()
        {

            return null;
        }

        public virtual string CrossSectionOutput()
        {

            return null;
        }


    }
}
