/*
 * Decides, as a Revit failure preprocessor, whether a transaction with failures rolls back or
 * continues. The first message that has had three or more resolution attempts, or that is the
 * family CannotMakeTypeCB failure, ends the check with a rollback; otherwise Continue lets Revit
 * handle the failures normally.
 */
using Autodesk.Revit.DB;
using Autodesk.Revit.UI;
using System.Collections.Generic;


namespace RalraTra.Revit.Extentions.Forms
{
    /// <summary>
    /// 警告信息弹出控制类
    /// </summary>
    public class CantReplaceWarningSwallower : IFailuresPreprocessor
    {
        /// <summary>
        /// 处理警告的程序
        /// </summary>
        public FailureProcessingResult PreprocessFailures(

            FailuresAccessor failuresAccessor)
        {
            IList<FailureResolutionType> failureTypes
              = new List<FailureResolutionType>();

            IList<FailureMessageAccessor> failureMessages
              = new List<FailureMessageAccessor>();

            IList<FailureMessageAccessor> failList
              = failuresAccessor.GetFailureMessages();

            string transactionName
              = failuresAccessor.GetTransactionName();

            foreach (FailureMessageAccessor failure in failList)
            {
                // Three attempts is the cut-off, so failures that keep recurring end the
                // transaction.
                if (failuresAccessor.GetAttemptedResolutionTypes(failure).Count >= 3)
                {
                    TaskDialog.Show("Error",
                      "Cannot resolve failures - transaction will be rolled back.");

                    return FailureProcessingResult
                      .ProceedWithRollBack;
                }

                // This failure rolls back without any dialog.
                if (failure.GetFailureDefinitionId() ==
                  BuiltInFailures.FamilyFailures.CannotMakeTypeCB)
                {
                    return FailureProcessingResult
                      .ProceedWithRollBack;
                }
            }

            // Reached only when no message matched either rollback case, including when there are
            // no messages.
            return FailureProcessingResult.Continue;
        }
    }
}
