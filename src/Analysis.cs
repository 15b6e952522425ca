/*
 * Holds settings shared by every analysis: step count, a renumber value and a plane stress or
 * plane strain type, defaulting to one step, renumber value 1 and plane stress. Subclasses
 * override AnalysisOutput to write their own line, while the base returns null.
 */
namespace oofemanager
{
    public class Analysis
    {
        protected int numberOfSteps;
        protected int renumberParameter;
        protected AnalysisType analysisType;
        public AnalysisType AnalType
        {
            get { return analysisType; }
            set { analysisType = value; }
        }

        public int NumberOfSteps
        {
            get
            {
                return numberOfSteps;
            }

            set
            {
                numberOfSteps = value;
            }
        }
        public enum AnalysisType { PlaneStress, PlaneStrain };

        public Analysis()
        {
            numberOfSteps = 1;
            renumberParameter = 1;
            analysisType = AnalysisType.PlaneStress;
                }

        public virtual string AnalysisOutput()
        {

            return null;
        }
    }
  }
