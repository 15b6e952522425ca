/*
 * Writes the analysis line, such as "LinearStatic nsteps 1" with the inherited default of one
 * step.
 */
namespace oofemanager
{
    public class LinearStaticAnalysis:Analysis
    {

        public LinearStaticAnalysis():base() {}

        public override string AnalysisOutput()
        {
            return "LinearStatic nsteps "+numberOfSteps;
        }
    }
}
