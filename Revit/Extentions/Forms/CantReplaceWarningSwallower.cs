/*
 * Checks each failure message raised during a Revit transaction and rolls the transaction back,
 * without resolving anything, when a failure has had three or more attempted resolution types or
 * matches the family CannotMakeTypeCB failure.
 */
using System.Collections.Generic;

using Autodesk.Revit.DB;

namespace WelleZa.Revit.Extentions.Forms
{
  public class CantReplaceWarningSwallower : IFailuresPreprocessor
  {
    public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
    {
      IList<FailureMessageAccessor> failures = failuresAccessor.GetFailureMessages();

      foreach (FailureMessageAccessor failureMessageAccessor in failures)
      {
        // This check runs first, so a message that has been attempted three times shows the dialog
        // even if it is also CannotMakeTypeCB.
        if (failuresAccessor.GetAttemptedResolutionTypes(failureMessageAccessor).Count >= 3)
        {
          Autodesk.Revit.UI.TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");

          return FailureProcessingResult.ProceedWithRollBack;
        }

        // Rolls back without a dialog.
        if (failureMessageAccessor.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
        {
          return FailureProcessingResult.ProceedWithRollBack;
        }
      }

      // Returned only when no message triggered a rollback, including when there are no messages.
      return FailureProcessingResult.Continue;
    }
  }
}
