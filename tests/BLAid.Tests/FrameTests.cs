using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using BrivaDex;
using ValreRo;
using Xunit;
using Globals = BrivaDex.Globals;

namespace BLAid.Tests
{
    /// <summary>
    /// The frame as the desktop program opens it: SetGlobals, then ShowFrame with no licence id.
    /// A person answers each message box (OK) and uses the navigation step by step.
    /// </summary>
    public class FrameTests : IDisposable
    {
        protected string data = TestDb.UseTempData();
        protected List<string> boxes = new List<string>();
        protected Timer boxCloser = new Timer { Interval = 50 };

        public FrameTests()
        {
            boxCloser.Tick += delegate
            {
                foreach (Form box in OpenBoxes())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    boxes.Add(text != null ? (string)text.GetValue(box) : box.Text);
                    box.DialogResult = DialogResult.OK;
                }
            };
            boxCloser.Start();
        }

        public void Dispose()
        {
            boxCloser.Dispose();
            Globals.GetInstance().m_ReadOnlyLicence = false;
            DatabaseConnectionInfo.ReadOnlyLicense = false;
        }

        protected static List<Form> OpenBoxes()
        {
            return Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name.Contains("MessageBox")).ToList();
        }

        /// <summary>
        /// Starts the program on a client and runs each step on the frame and its navigation once
        /// no message box is open; then closes the frame.
        /// </summary>
        protected void RunFrame(string ufn, params Action<BLAidFrame, ListBox>[] steps)
        {
            int next = 0;
            Exception failure = null;
            Timer driver = new Timer { Interval = 200 };
            driver.Tick += delegate
            {
                BLAidFrame frame = Globals.GetInstance().Frame;
                if (frame == null || !frame.Visible || OpenBoxes().Count > 0)
                {
                    return;
                }
                driver.Stop();
                try
                {
                    if (next < steps.Length)
                    {
                        steps[next++](frame, frame.Controls.OfType<ListBox>().Single());
                        driver.Start();
                        return;
                    }
                }
                catch (Exception ex)
                {
                    failure = ex;
                }
                frame.Close();
            };
            driver.Start();
            BLAidClaims claims = new BLAidClaims();
            claims.SetGlobals(false, data, data, ufn, ufn.Length > 0 ? "AB123456XY" : "", 1, "OC1", "Able", "Anne", "", "", 1, 0, data, data, data, false,
                data, 2, DatabaseConnectionInfo.DbPath, false, 1, 0, null, null, null, false, false, false, "1.0", 0, null, true);
            claims.ShowFrame("");
            driver.Dispose();
            if (failure != null)
            {
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(failure).Throw();
            }
            Assert.Equal(steps.Length, next);
            Assert.Null(Globals.GetInstance().Frame);
        }

        [Fact]
        public void ProgramStartsReadOnlyAndEveryViewOpensFromTheNavigation()
        {
            TestDb.Exec(DatabaseConnectionInfo.DbPath, "INSERT INTO ClientDetails (ContractNo, UFN, ClaimClass, OfficeClientCode, Surname, FirstName) VALUES (@p0, @p1, 1, 'OC1', 'Able', 'Anne')",
                "AB123456XY", "010120/001");
            TestDb.Exec(DatabaseConnectionInfo.DbPath, "INSERT INTO ClientClaims (UFN, ContractNo, ClaimClass) VALUES (@p0, @p1, 1)", "010120/001", "AB123456XY");
            List<Control> opened = new List<Control>();
            List<string> names = new List<string>();
            Action<BLAidFrame, ListBox> open = (frame, navigation) =>
            {
                int index = opened.Count;
                navigation.SelectedIndex = index;
                names.Add(navigation.Items[index].ToString());
                Assert.Equal(index, navigation.SelectedIndex);
                opened.Add(frame.CurrentView);
                Assert.True(frame.CurrentView.Visible, names[index]);
            };
            RunFrame("010120/001", Enumerable.Repeat(open, 18).ToArray());

            Assert.Contains(boxes, b => b.StartsWith("This version of BLAid will only run in read only mode."));
            Assert.True(Globals.GetInstance().m_ReadOnlyLicence);
            Assert.Equal(18, opened.Distinct().Count());
            Assert.Equal(new[] { "Client Select", "Time Records", "Case Completion", "Fee Earners" }, names.Take(4));
            Assert.IsType<BLAidClientSelectControl>(opened[0]);
            Assert.IsType<BLAidCaseCompletionControl>(opened[2]);
            Assert.IsType<BrabeVex.PeopleView>(opened[names.IndexOf("People")]);
        }

        [Fact]
        public void LeavingAViewThatSaysNoKeepsIt()
        {
            // No client to select: the client select view refuses to be left.
            Control first = null;
            RunFrame("", (frame, navigation) =>
            {
                first = frame.CurrentView;
                navigation.SelectedIndex = 1;
                Assert.Same(first, frame.CurrentView);
                Assert.Equal(0, navigation.SelectedIndex);
                Assert.True(first.Visible);
            });
            Assert.IsType<BLAidClientSelectControl>(first);
            Assert.Contains("Please select a client", boxes);
        }
    }
}
