/*
 * Tests the shared DiagnosticsMediator: how it reports the show flag to displays, which messages
 * reach its Server and which are only logged, and how many logged messages it keeps.
 */
using System.Collections.Generic;
using System.Linq;
using TeldaLin;
using Xunit;

namespace BLAid.Tests
{
    public class DiagnosticsTests
    {
        /// <summary>
        /// One object acts as both display and server, so flag changes and forwarded messages are
        /// recorded together.
        /// </summary>
        class Display : IDiagnosticsDisplay, IDiagnostics
        {
            public List<bool> States = new List<bool>();
            public List<string> Messages = new List<string>();
            public void DisplayDiagnosticChanges(bool show) { States.Add(show); }
            public void SetDiagnosticsMessage(string message) { Messages.Add(message); }
        }

        [Fact]
        public void MediatorLogsMessagesAndPassesThemOn()
        {
            DiagnosticsMediator mediator = DiagnosticsMediator.Instance;
            Display display = new Display();
            mediator.AddDisplay(display);
            mediator.AddDisplay(display);
            mediator.ShowDiagnostics = true;
            // The display is added twice and then switched on, and it is expected to have seen
            // exactly false and then true.
            Assert.Equal(new[] { false, true }, display.States);

            mediator.Server = display;
            mediator.SetDiagnosticsMessage("sent on");
            mediator.SetServerMessage("kept here");
            mediator.Server = null;
            mediator.RemoveDisplay(display);
            mediator.ShowDiagnostics = false;

            // Only SetDiagnosticsMessage reaches the server. After the display is removed,
            // switching the flag off records nothing.
            Assert.Equal(new[] { "sent on" }, display.Messages);
            Assert.Equal(2, display.States.Count);
            Assert.Contains(mediator.Messages, m => m.message == "kept here");
        }

        [Fact]
        public void MediatorKeepsTheNewest1024Messages()
        {
            DiagnosticsMediator mediator = DiagnosticsMediator.Instance;
            // 1100 is more than the 1024 kept, so the cap is reached whatever earlier tests logged
            // to the shared instance.
            for (int i = 0; i < 1100; i++)
            {
                mediator.SetServerMessage("n" + i);
            }
            Assert.Equal(1024, mediator.Messages.Count());
            Assert.Equal("n1099", mediator.Messages.Last().message);
        }
    }
}
