using System.Linq;
using System.Threading;
using lvdt.Models;
using Xunit;
using static lvdt.Tests.Harness;

namespace lvdt.Tests
{
    /// <summary>The rules the jobs rest on.</summary>
    public class RuleTests
    {
        [Fact]
        public void MessageParserDropsBadRepliesWithoutHarm()
        {
            Ui(main =>
            {
                // Replies come on a socket thread, as the program receives them.
                var socket = new Thread(() =>
                {
                    MessageParser.ParseMessage(new MulticastMessage(MsgType.ResponseScan, "{\"MAC\":"));
                    MessageParser.ParseMessage(new MulticastMessage(MsgType.ResponseCommand, "GPIOs:[{\"GpioId\":"));
                    MessageParser.ParseMessage(new MulticastMessage(MsgType.ResponseCommand, "{\"triggers\":7}"));
                    MessageParser.ParseMessage(new MulticastMessage(MsgType.ResponseFile, "not a file"));
                    MessageParser.ParseMessage(new MulticastMessage(MsgType.ResponseScan, "{\"MAC\":\"02:00:00:00:00:99\",\"IP\":\"127.0.0.99\",\"BaseName\":\"Late\"}"));
                });
                socket.Start();
                WaitFor(() => !socket.IsAlive, "the replies");
                Assert.Equal("Late", BindingLvs.Lvses.Single(l => l.MAC == "02:00:00:00:00:99").BaseName);
                Assert.DoesNotContain(BindingLvs.Lvses, l => l.MAC == null);
            });
        }

        [Fact]
        public void TriggerOutputsWithAndWithoutGroup()
        {
            Menu<TriggersForm>(Device1, "triggersToolStripMenuItem", triggers =>
                WaitFor(() => BindingTrigger.Triggers.Any(t => t.ID == "13" && t.Output == "5"), "an output alone"));
            Menu<TriggersForm>(Device2, "triggersToolStripMenuItem", triggers =>
                WaitFor(() => BindingTrigger.Triggers.Count == 1 && BindingTrigger.Triggers[0].Output == "g1", "a group alone"));
        }

        [Fact]
        public void PassHashOfEmptyPassword()
        {
            Assert.Equal("mSrJ6R0DBItWoDV1SjpXkASg37U_", Common.GetPassHash(""));
        }
    }
}
