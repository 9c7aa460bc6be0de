/*
 * Rolls back a Revit transaction, with an error dialog, once any failure has had three or more
 * resolution attempts, and silently for the family "cannot make type" failure; otherwise lets
 * failure processing continue.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;

using System.Collections.Generic;

namespace ElmeTo.Revit.Extentions.Forms
{
	public class CantReplaceWarningSwallower : IFailuresPreprocessor
	{
		public FailureProcessingResult PreprocessFailures(FailuresAccessor failuresAccessor)
		{
			IList<FailureMessageAccessor> failList = failuresAccessor.GetFailureMessages();
			foreach (FailureMessageAccessor msg in failList)
			{
				// The attempt count is checked first, so a retried CannotMakeTypeCB failure still
				// shows the dialog.
				if (failuresAccessor.GetAttemptedResolutionTypes(msg).Count >= 3) 
				{
					// after three or more attempts to fix this item give up and show a warning
					TaskDialog.Show("Error", "Cannot resolve failures - transaction will be rolled back.");

					return FailureProcessingResult.ProceedWithRollBack;
				}
				else if (msg.GetFailureDefinitionId() == BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
				{
					return FailureProcessingResult.ProceedWithRollBack;
				}
			}
			// Other failures are left for Revit's normal handling.
			return FailureProcessingResult.Continue;
		}
	}
}
