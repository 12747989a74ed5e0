/*
 * Rolls back a Revit transaction when a failure has had three or more resolution attempts or is
 * the family CannotMakeType failure; otherwise processing continues.
 */
using System.Collections.Generic;
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;


namespace FenvoMex.Revit.Extentions.Forms
{
	
	
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {
        public  FailureProcessingResult PreprocessFailures(
            FailuresAccessor failuresAccessor)
        {
            IList<FailureMessageAccessor> failures =
              failuresAccessor.GetFailureMessages();


            foreach (FailureMessageAccessor failure in failures)
            {
                
                // Messages are checked in order and the first match returns, so a repeatedly
                // attempted CannotMakeType failure shows the dialog before rolling back.
                int attemptedResolutionCount = failuresAccessor.GetAttemptedResolutionTypes(failure).Count;
                if (attemptedResolutionCount >= 3)
                {
                    TaskDialog.Show("Error",
                      "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;
                }

                // handle CannotMakeType failures by rolling back
                if (failure.GetFailureDefinitionId() ==
                    BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                    return FailureProcessingResult.ProceedWithRollBack;
            }

            // Reached only when no message triggered a rollback, including when there are no
            // messages.
            return FailureProcessingResult.Continue;
        }
    }

}
