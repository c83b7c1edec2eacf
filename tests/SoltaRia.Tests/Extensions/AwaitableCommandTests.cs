/*
 * Checks that AwaitableCommand refuses to run again while its task is pending and can execute
 * again once that task ends.
 */
using System.Threading.Tasks;
using TalvoNex.Extensions;
using Xunit;

namespace SoltaRia.Tests.Extensions
{
    public class AwaitableCommandTests
    {
        [Fact]
        public async Task Execute_WhileRunning_IgnoresASecondTap()
        {
            var runs = 0;
            var release = new TaskCompletionSource<bool>();
            var command = new AwaitableCommand(async () =>
            {
                runs++;
                await release.Task;
            });

            command.Execute(null);
            Assert.False(command.CanExecute(null));
            command.Execute(null);
            release.SetResult(true);
            // Yield gives the released run a turn to finish and restore CanExecute before the
            // final checks.
            await Task.Yield();

            Assert.Equal(1, runs);
            Assert.True(command.CanExecute(null));
        }
    }
}
