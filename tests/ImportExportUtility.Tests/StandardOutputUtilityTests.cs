/*
 * Checks that the zero value of EAsyncOperationStatus is eCompleted and that a DataReceivedHandler
 * can overwrite the Text of the arguments it gets.
 */
using StandardOutputUtility;
using Xunit;

namespace ImportExportUtility.Tests
{
    public class StandardOutputUtilityTests
    {
        [Fact]
        public void DefaultStatusIsCompletedAndHandlersMayReplaceTheText()
        {
            Assert.Equal(EAsyncOperationStatus.eCompleted, default(EAsyncOperationStatus));
            // The handler changes the same args object that the caller holds.
            DataReceivedHandler handler = (sender, e) => e.Text = e.Text.ToUpper();
            DataReceivedEventArgs args = new DataReceivedEventArgs("line");
            handler(this, args);
            Assert.Equal("LINE", args.Text);
        }
    }
}
