/*
 * Checks each failure raised during a Revit transaction and chooses how the transaction ends. It
 * rolls back with a dialog once any failure has seen three or more attempted resolution types,
 * rolls back silently on a CannotMakeTypeCB failure, and otherwise lets Revit continue.
 */
using Autodesk.Revit.DB;
using System.Collections.Generic;

namespace VelraVio.Revit.Extentions.Forms
{
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {

        public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
        {
            IList<FailureMessageAccessor> accessors = failuresAccessor.GetFailureMessages();
            foreach (FailureMessageAccessor failure in accessors)
            {
                int failureResolutionTypeCount = failuresAccessor.GetAttemptedResolutionTypes(failure).Count;
                // This check comes before the failure-type check, so it applies to failures of
                // every type.
                if (failureResolutionTypeCount >= 3)//限制解析难度
                {
                    Autodesk.Revit.UI.TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");
                    return FailureProcessingResult.ProceedWithRollBack;
                }
                FailureDefinitionId failureDefinitionId = failure.GetFailureDefinitionId();
                
                // Returning here stops the loop, so later failures are never examined.
                if(failureDefinitionId == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    return FailureProcessingResult.ProceedWithRollBack;
                   
                }

            }
                // This is reached only when no failure matched either case above.
                return FailureProcessingResult.Continue;
        }
    }
}
