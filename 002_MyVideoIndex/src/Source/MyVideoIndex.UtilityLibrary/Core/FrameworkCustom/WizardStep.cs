/*
 * One wizard step, holding a StepOperation for each button and a sequence of further WizardStep
 * objects; all of them are plain settable properties.
 */
using System.Collections.Generic;

namespace MyVideoIndex.UtilityLibrary.Core.FrameworkCustom {
    public class WizardStep {
        public IEnumerable<WizardStep> StepOperations { get; set; }
        public StepOperation PreviousOperation { get; set; }
        public StepOperation NextOperation { get; set; }
        public StepOperation FinishOperation { get; set; }
        public StepOperation CancelOperation { get; set; }
    }
}
