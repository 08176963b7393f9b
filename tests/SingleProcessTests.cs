/*
 * Checks that disposing a newly constructed SingleProcess twice throws no exception.
 */
using Xunit;

namespace Lorriro.AppMiscs.Tests
{
    public class SingleProcessTests
    {
        [Fact]
        public void DisposeWithoutHandleCallsNothing()
        {
            var process = new SingleProcess();
            Assert.Null(Record.Exception(() =>
            {
                process.Dispose();
                // Repeating the call checks that a second disposal is tolerated.
                process.Dispose();
            }));
        }
    }
}
