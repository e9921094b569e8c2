using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WhiteListTest_CSharp.Tests
{
    // One test a job of the program, in the order of the job list.
    public class JobTests
    {
        /// <summary>
        /// Before any connect, expects the six list columns in order, the choices 1, 2 and 3 for
        /// unmatched characters, the combined black and white view, and an offline status.
        /// </summary>
        [Fact]
        public void Start()
        {
            using (App app = new App())
            {
                Assert.Equal(new[] { "plate number", "start date", "end date", "start time", "end time", "type" },
                    app.Get<ListView>("listViewInfo").Columns.Cast<ColumnHeader>().Select(c => c.Text));
                Assert.Equal(new object[] { 1, 2, 3 }, app.Get<ComboBox>("comboBox_Num").Items.Cast<object>());
                Assert.True(app.Get<RadioButton>("radioButtonWB").Checked);
                Assert.Equal("offline", app.Get<Label>("labelStatus").Text);
            }
        }

        [Fact]
        public void Connect()
        {
            using (App app = new App())
            {
                app.Connect();
                app.Add("A12345", "W");
                app.Click("buttonDisConn");
                // This box is changed while disconnected, so the reconnect below has to set it
                // again from the camera's match of 100.
                app.Get<CheckBox>("checkBox_precise").Checked = false;

                app.Connect();

                Assert.True(app.Get<CheckBox>("checkBox_precise").Checked);
                Assert.Equal("1", app.Get<TextBox>("textBoxTotalCount").Text);
                Assert.Equal("A12345", app.Rows().Single()[0]);
                Assert.True(app.Get<Button>("buttonAdd").Enabled);
            }
        }

        [Fact]
        public void StatusAndCounts()
        {
            using (App app = new App())
            {
                app.Connect();
                app.Add("A12345", "W");
                app.Add("B12345", "B");

                // Wait pumps the message loop for up to five seconds, so the status and the black
                // count may appear some time after the clicks. The status text is trimmed before
                // it is compared.
                Assert.True(app.Wait(() => app.Get<Label>("labelStatus").Text.Trim() == "online"));
                Assert.True(app.Wait(() => app.Get<TextBox>("textBoxBCount").Text == "1"));
                Assert.Equal("2", app.Get<TextBox>("textBoxTotalCount").Text);
                Assert.Equal("1", app.Get<TextBox>("textBoxWCount").Text);
            }
        }

        /// <summary>
        /// Expects each view button to list only its type, in the order the entries were added: W
        /// shows A12345 and C12345, B shows B12345, and WB shows all three.
        /// </summary>
        [Fact]
        public void ChooseTheView()
        {
            using (App app = new App())
            {
                app.Connect();
                app.Add("A12345", "W");
                app.Add("B12345", "B");
                app.Add("C12345", "W");

                app.Get<RadioButton>("radioButtonW").Checked = true;
                Assert.Equal(new[] { "A12345", "C12345" }, app.Rows().Select(row => row[0]));
                Assert.Equal("2", app.Get<TextBox>("textBoxWCount").Text);
                app.Get<RadioButton>("radioButtonB").Checked = true;
                Assert.Equal(new[] { "B12345" }, app.Rows().Select(row => row[0]));
                app.Get<RadioButton>("radioButtonWB").Checked = true;
                Assert.Equal(new[] { "A12345", "B12345", "C12345" }, app.Rows().Select(row => row[0]));
                Assert.Equal("3", app.Get<TextBox>("textBoxTotalCount").Text);
            }
        }

        [Fact]
        public void AddAnEntry()
        {
            using (App app = new App())
            {
                app.Connect();
                string[] shown = null;
                // Captures the dialog's default dates and times before filling in a B entry and
                // pressing OK.
                app.Dialog("buttonAdd", dialog =>
                {
                    shown = new[] { "textBoxBeginDate", "textBoxEndDate", "textBoxBeginTime", "textBoxEndTime" }
                        .Select(name => dialog.Controls.Find(name, true)[0].Text).ToArray();
                    App.Press("OK", "textBoxPlate", "B12345", "radioButtonB", "")(dialog);
                });
                // Cancel has to discard C12345, so the Single calls below also check that no
                // second row appeared.
                app.Dialog("buttonAdd", App.Press("Cancel", "textBoxPlate", "C12345"));

                // ToShortDateString follows the current culture, so the expected default date uses
                // the same format as the machine running the test.
                string today = DateTime.Now.ToShortDateString();
                Assert.Equal(new[] { today, today, "00:00:00", "23:59:59" }, shown);
                Assert.Equal(new[] { "B12345", today, today, "00:00:00", "23:59:59", "B" }, app.Rows().Single());
                // Reading back from the camera has to give the same row, which shows the entry was
                // stored there and not only displayed.
                app.Click("buttonFresh");
                Assert.Equal(new[] { "B12345", today, today, "00:00:00", "23:59:59", "B" }, app.Rows().Single());
            }
        }

        [Fact]
        public void EditAnEntry()
        {
            using (App app = new App())
            {
                app.Connect();
                app.Add("B12345", "B");
                app.Click("buttonFresh");
                app.Select(0);
                string plate = null;
                bool black = false;
                // The dialog is expected to open filled from the selected row, with B checked. The
                // test then changes the end date, the end time and the type.
                app.Dialog("buttonModify", dialog =>
                {
                    plate = dialog.Controls.Find("textBoxPlate", true)[0].Text;
                    black = ((RadioButton)dialog.Controls.Find("radioButtonB", true)[0]).Checked;
                    App.Press("OK", "textBoxEndDate", "2030/1/1", "textBoxEndTime", "12:00:00", "radioButtonW", "")(dialog);
                });

                Assert.Equal("B12345", plate);
                Assert.True(black);
                string[] row = app.Rows().Single();
                // Indexes 2, 4 and 5 are the end date, end time and type columns, in the header
                // order checked in Start.
                Assert.Equal(new[] { "2030/1/1", "12:00:00", "W" }, new[] { row[2], row[4], row[5] });
                app.Click("buttonFresh");
                Assert.Equal(row, app.Rows().Single());
            }
        }

        [Fact]
        public void DeleteAnEntry()
        {
            using (App app = new App())
            {
                app.Connect();
                app.Add("A12345", "W");
                app.Add("B12345", "B");
                app.Select(0);

                // A plain Click is used here, so deleting one entry must open no dialog. A modal
                // dialog would block the click. Row 0 is A12345, the first entry added.
                app.Click("buttonDel");

                Assert.Equal(new[] { "B12345" }, app.Rows().Select(row => row[0]));
                app.Click("buttonFresh");
                Assert.Equal(new[] { "B12345" }, app.Rows().Select(row => row[0]));
            }
        }

        [Fact]
        public void DeleteAll()
        {
            using (App app = new App())
            {
                app.Connect();
                // With the list empty, no message box text is expected.
                Assert.Null(app.Message("buttonDelAll"));
                app.Add("A12345", "W");
                app.Add("B12345", "B");
                app.Click("buttonFresh");

                // Cancel on the confirmation has to leave both rows in place. OK on the next line
                // is expected to empty the view and the camera.
                Assert.Equal("Confirm delete all?", app.Dialog("buttonDelAll", App.Press("Cancel")));
                Assert.Equal(2, app.Rows().Length);
                app.Message("buttonDelAll");
                Assert.Empty(app.Rows());
                app.Click("buttonFresh");
                Assert.Equal("0", app.Get<TextBox>("textBoxTotalCount").Text);
            }
        }

        [Fact]
        public void Find()
        {
            using (App app = new App())
            {
                app.Connect();
                app.Add("A12345", "W");
                app.Add("B12345", "B");
                app.Get<TextBox>("textBoxFPlate").Text = "B12345";

                app.Click("buttonFind");

                // The type column keeps its newline because the find call returns the type letter
                // followed by "\n", and Rows cuts text only at '\0'.
                Assert.Equal(new[] { "B12345", "B\n" }, new[] { app.Rows().Single()[0], app.Rows().Single()[5] });
            }
        }

        [Fact]
        public void ReadParameters()
        {
            using (App app = new App())
            {
                // The test reads these values back as controls. Mode 2 selects radioButtonWMode3,
                // and each other mode of 1 selects its Mode2 button. Match 80 with ignoreHZ_flag 1
                // checks the normal and ignore boxes. Count 2 selects index 1 of the items 1, 2,
                // 3.
                App.SetCamera(new WhiteList_Param { mode = 2, black_mode = 1, temp_mode = 1, Jing_mode = 1, Army_mode = 1, new_version = 1, match = 80, allow_unmatch_chars_cnt = 2, ignoreHZ_flag = 1 });

                app.Connect();

                Assert.All(new[] { "radioButtonWMode3", "radioButtonBMode2", "radioButtonTMode2", "radioButtonPMode2", "radioButtonAMode2" },
                    name => Assert.True(app.Get<RadioButton>(name).Checked));
                Assert.Equal(new[] { false, true, true }, new[] { "checkBox_precise", "checkBox_normal", "checkBox_ignore" }.Select(name => app.Get<CheckBox>(name).Checked));
                Assert.Equal(1, app.Get<ComboBox>("comboBox_Num").SelectedIndex);
            }
        }

        [Fact]
        public void ApplyParameters()
        {
            using (App app = new App())
            {
                app.Connect();
                foreach (string name in new[] { "radioButtonWMode2", "radioButtonBMode2", "radioButtonTMode2", "radioButtonPMode2", "radioButtonAMode2" })
                {
                    app.Get<RadioButton>(name).Checked = true;
                }
                app.Toggle("checkBox_normal");
                app.Get<ComboBox>("comboBox_Num").SelectedIndex = 2;

                app.Click("buttonSet");
                // The combo box is reset before reading back, so finding index 2 afterwards shows
                // the value returned from the camera.
                app.Get<ComboBox>("comboBox_Num").SelectedIndex = 0;
                app.Click("buttonGetSetting");

                WhiteList_Param param = app.Form.m_whiteListParam;
                // Worked from the controls: each Mode2 button gives 1, normal matching alone gives
                // match 70, index 2 gives 3 unmatched characters, and ignoreHZ_flag stays 0.
                Assert.Equal(new[] { 1, 1, 1, 1, 1, 1, 70, 3, 0 }, new[] { param.mode, param.black_mode, param.temp_mode, param.Jing_mode, param.Army_mode, param.new_version, param.match, param.allow_unmatch_chars_cnt, param.ignoreHZ_flag });
                Assert.Equal(2, app.Get<ComboBox>("comboBox_Num").SelectedIndex);
                Assert.True(app.Get<CheckBox>("checkBox_normal").Checked);
            }
        }

        [Fact]
        public void MatchingCheckBoxes()
        {
            using (App app = new App())
            {
                app.Connect();
                Func<bool[]> boxes = () => new[] { "checkBox_precise", "checkBox_normal", "checkBox_ignore" }.Select(name => app.Get<CheckBox>(name).Checked).ToArray();
                // WhiteList_Param is a struct, so this reads a copy of the form's current field on
                // each call.
                int Match() { WhiteList_Param param = app.Form.m_whiteListParam; return param.match; }

                // Expected results of the toggles: turning precise off leaves only normal checked.
                // Ignore on and normal off leaves only ignore checked, with match 90. Ignore off
                // leaves only precise checked, with match 100.
                app.Toggle("checkBox_precise");
                Assert.Equal(new[] { false, true, false }, boxes());
                app.Toggle("checkBox_ignore");
                app.Toggle("checkBox_normal");
                Assert.Equal(new[] { false, false, true }, boxes());
                Assert.Equal(90, Match());
                app.Toggle("checkBox_ignore");
                Assert.Equal(new[] { true, false, false }, boxes());
                Assert.Equal(100, Match());
            }
        }

        [Fact]
        public void Disconnect()
        {
            using (App app = new App())
            {
                app.Connect();
                app.Add("A12345", "W");
                app.Click("buttonFresh");

                // Disconnecting is expected to clear the rows and the total, set the status to
                // offline, disable adding and enable connecting again.
                app.Click("buttonDisConn");

                Assert.Equal("offline", app.Get<Label>("labelStatus").Text);
                Assert.Empty(app.Rows());
                Assert.Equal("0", app.Get<TextBox>("textBoxTotalCount").Text);
                Assert.False(app.Get<Button>("buttonAdd").Enabled);
                Assert.True(app.Get<Button>("buttonConnect").Enabled);
            }
        }

        [Fact]
        public void Close()
        {
            using (App app = new App())
            {
                app.Connect();
                // The form's handle is read through reflection before closing. The test then
                // expects closing the form to close that handle on the camera, so its status reads
                // 0.
                IntPtr pUid = app.Get<IntPtr>("pUid");

                app.Form.Close();

                Assert.Equal(0u, ipcsdk.ICE_IPCSDK_GetStatus(pUid));
            }
        }
    }
}
