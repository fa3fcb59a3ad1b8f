/*
 * Revit failure preprocessor that walks a transaction's failure messages in order and rolls the
 * transaction back on the first one that is unresolvable or is the CannotMakeTypeCB family
 * failure. Otherwise processing continues unchanged.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

namespace TorreNor.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {
        public FailureProcessingResult PreprocessFailures(
            Autodesk.Revit.DB.FailuresAccessor failuresAccessor
        )
        {
            var failuresMessages = new List<FailureResolutionType>();
            var failures = new List<FailureMessageAccessor>();
            var failes = failuresAccessor.GetFailureMessages();
            string transaction_name = failuresAccessor.GetTransactionName();
            foreach (var failure in failes)
            {
                // Three or more attempted resolution types counts as unresolvable. The user is
                // told before the rollback.
                if (failuresAccessor.GetAttemptedResolutionTypes(failure).Count >= 3)
                {
                    TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;
                }
                // This rollback shows no dialog.
                if (failure.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    return FailureProcessingResult.ProceedWithRollBack;
                }
            }
            // Any other failure is left to Revit's normal handling.
            return FailureProcessingResult.Continue;
        }
    }
}
