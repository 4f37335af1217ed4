/*
 * Checks three rules: malformed replies parsed on a background thread are dropped while later
 * replies still register, trigger lists show either a single output or a group, and the password
 * hash of an empty string stays fixed. The tests share the bound lists BindingLvs and
 * BindingTrigger and wait on conditions over them through the Harness helpers.
 */
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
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
                    // Truncated JSON, a wrong-typed field and a non-file body must each be
                    // dropped; the fifth, well-formed reply shows parsing still works after them.
                    MessageParser.ParseMessage(new MulticastMessage(MsgType.ResponseScan, "{\"MAC\":"));
                    MessageParser.ParseMessage(new MulticastMessage(MsgType.ResponseCommand, "GPIOs:[{\"GpioId\":"));
                    MessageParser.ParseMessage(new MulticastMessage(MsgType.ResponseCommand, "{\"triggers\":7}"));
                    MessageParser.ParseMessage(new MulticastMessage(MsgType.ResponseFile, "not a file"));
                    MessageParser.ParseMessage(new MulticastMessage(MsgType.ResponseScan, "{\"MAC\":\"02:00:00:00:00:99\",\"IP\":\"127.0.0.99\",\"BaseName\":\"Late\"}"));
                });
                socket.Start();
                // The thread ending means every parse has returned, so the asserts below see the
                // final list.
                WaitFor(() => !socket.IsAlive, "the replies");
                Assert.Equal("Late", BindingLvs.Lvses.Single(l => l.MAC == "02:00:00:00:00:99").BaseName);
                // No partly parsed reply may leave an entry without a MAC.
                Assert.DoesNotContain(BindingLvs.Lvses, l => l.MAC == null);
                // A datagram that is no message leaves the program listening for the next one.
                using (var udp = new UdpClient())
                {
                    foreach (var bytes in new[] { Encoding.UTF8.GetBytes("not json"), Common.ObjectToByteArray(
                        new MulticastMessage(MsgType.ResponseScan, "{\"MAC\":\"02:00:00:00:00:98\",\"BaseName\":\"After\"}")) })
                    {
                        // The raw non-JSON bytes are sent first, so the serialized message after
                        // them registers only if the listener survived them.
                        udp.Send(bytes, bytes.Length, new IPEndPoint(IPAddress.Loopback, 23232));
                    }
                }
                WaitFor(() => BindingLvs.Lvses.Any(l => l.MAC == "02:00:00:00:00:98"), "a reply after bad datagrams");
            });
        }

        [Fact]
        public void TriggerOutputsWithAndWithoutGroup()
        {
            Menu<TriggersForm>(Device1, "triggersToolStripMenuItem", triggers =>
                WaitFor(() => BindingTrigger.Triggers.Any(t => t.ID == "13" && t.Output == "5"), "an output alone"));
            // Device2's list must hold exactly one trigger, whose output is the group name rather
            // than an output number.
            Menu<TriggersForm>(Device2, "triggersToolStripMenuItem", triggers =>
                WaitFor(() => BindingTrigger.Triggers.Count == 1 && BindingTrigger.Triggers[0].Output == "g1", "a group alone"));
        }

        [Fact]
        public void PassHashOfEmptyPassword()
        {
            // The expected value is fixed, so any change to the hashing breaks this test.
            Assert.Equal("mSrJ6R0DBItWoDV1SjpXkASg37U_", Common.GetPassHash(""));
        }
    }
}
