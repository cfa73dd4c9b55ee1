/*
 * These tests check how CantReplaceWarningSwallower answers batches of failures, and what two
 * ToString overrides print. Preprocess redirects Console.Out for one call to capture what the
 * swallower prints. It restores the previous writer in finally, so output stays redirected for no
 * longer than that call, even when the call throws.
 */
using System;
using System.Globalization;
using System.IO;
using Autodesk.Revit.DB;
using VelraVio.Revit.Extentions.Calculate.Heating;
using VelraVio.Revit.Extentions.Common.Controls.SortMarkClasses.Controllers;
using VelraVio.Revit.Extentions.Forms;
using Xunit;

namespace VelraVio.Tests
{
    public class RevitExtentionsTests
    {
        private static (FailureProcessingResult result, string console) Preprocess(params FailureMessageAccessor[] failures)
        {
            var output = new StringWriter();
            var previous = Console.Out;
            Console.SetOut(output);
            try
            {
                return (new CantReplaceWarningSwallower().PreprocessFailures(new FailuresAccessor(failures)), output.ToString());
            }
            finally
            {
                Console.SetOut(previous);
            }
        }

        [Fact]
        public void PreprocessFailures_ContinuesOrRollsBack()
        {
            // A fresh Guid gives an id that matches none of the built-in failure ids.
            var ordinary = new FailureDefinitionId(Guid.NewGuid());

            // An empty batch continues and prints nothing.
            Assert.Equal((FailureProcessingResult.Continue, ""), Preprocess());
            Assert.Equal((FailureProcessingResult.Continue, ""), Preprocess(new FailureMessageAccessor(ordinary, FailureResolutionType.Default, FailureResolutionType.DeleteElements)));

            // The first failure is given no resolution types, and the whole batch is rolled back
            // with the printed error, even though the second failure offers several.
            var (result, console) = Preprocess(new FailureMessageAccessor(ordinary),
                new FailureMessageAccessor(ordinary, FailureResolutionType.Default, FailureResolutionType.DeleteElements, FailureResolutionType.FixElements));
            Assert.Equal(FailureProcessingResult.ProceedWithRollBack, result);
            Assert.Contains("Error: Cannot resolve failures - transaction will be rolled back.", console);

            // The CannotMakeTypeCB failure is rolled back without the printed error.
            Assert.Equal((FailureProcessingResult.ProceedWithRollBack, ""), Preprocess(new FailureMessageAccessor(BuiltInFailures.FamilyFailures.CannotMakeTypeCB)));
        }

        [Fact]
        public void ToString_PrintsTheLabelledValues()
        {
            var previous = CultureInfo.CurrentCulture;
            // Invariant culture makes 1500.5 print with a period, as the expected text needs,
            // whatever culture the test machine uses.
            CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                var symbol = new Document().Add(new FamilySymbol());
                Assert.Equal("symbolId=" + symbol.Id.IntegerValue + ";Power=1500.5;Length=0.6", new RadiatorSymbolInfo(symbol, 1500.5, 0.6).ToString());
            }
            finally
            {
                CultureInfo.CurrentCulture = previous;
            }

            var item = new SortMarkViewItem { CurrentMark = "A1", NewMark = "A2", SortMarkId = "3", CalculatedSortMarkId = "5" };
            // Unset properties print as nothing after their labels. The labels do not follow the
            // property names: CalculatedSortMarkId prints as "Calculated Index : 5".
            Assert.Equal("CurrentMark : A1, New Mark : A2, Sort Mark Id : 3, Last Sort Mark Id : , Calculated Index : 5, Last Calculated Index : ", item.ToString());
        }
    }
}
