/*
 * Checks the Tiny wrappers without an installed control: the event sink is called directly to
 * raise the control's events, and wrapper members are expected to throw
 * InvalidActiveXStateException naming themselves when no control is attached.
 */
namespace AxTINYLib.Tests
{
    using System;
    using System.Windows.Forms;
    using Xunit;

    public class AxTinyTests
    {
        [Fact]
        public void EventSinkRaisesTheControlsEvents()
        {
            using (AxTiny tiny = new AxTiny())
            {
                AxTinyEventMulticaster sink = new AxTinyEventMulticaster(tiny);
                object disconnectSender = null;
                object hidSender = null;
                int removedCalls = 0;
                EventHandler removed = (sender, e) => removedCalls++;
                tiny.TinyDisconnect += (sender, e) => disconnectSender = sender;
                tiny.TinyHIDDidconnect += (sender, e) => hidSender = sender;
                tiny.TinyDisconnect += removed;
                // Adding and then removing the same handler must leave it uncalled, which the zero
                // count checked below confirms.
                tiny.TinyDisconnect -= removed;

                // Each sink call should pass the AxTiny itself as sender and fire only its
                // matching event, so hidSender stays null here.
                sink.TinyDisconnect();
                Assert.Same(tiny, disconnectSender);
                Assert.Null(hidSender);

                sink.TinyHIDDidconnect();
                Assert.Same(tiny, hidSender);
                Assert.Equal(0, removedCalls);
            }
        }

        [Fact]
        public void MembersThrowWhenNoControlIsAttached()
        {
            using (AxTiny tiny = new AxTiny())
            using (AxTinyPlusCtrl tinyPlus = new AxTinyPlusCtrl())
            {
                this.AssertNoControl("FirstTinyHID", () => tiny.FirstTinyHID("password"));
                this.AssertNoControl("Counter", () => tiny.Counter.ToString());
                this.AssertNoControl("SerialNumber", () => tiny.SerialNumber = "serial");
                this.AssertNoControl("AboutBox", () => tiny.ShowAboutBox());
                this.AssertNoControl("FindFirstTPlus", () => tinyPlus.FindFirstTPlus("user", "safe1", "safe2"));
            }
        }

        private void AssertNoControl(string member, Action call)
        {
            // Assert.Throws requires this exact exception type, and the text check ties the throw
            // to the member under test.
            AxHost.InvalidActiveXStateException e = Assert.Throws<AxHost.InvalidActiveXStateException>(call);
            Assert.Contains(member, e.ToString());
        }
    }
}
