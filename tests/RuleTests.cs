/*
 * Tests that drive the whitelist form through the App helper, each inside its own using block so
 * that App is disposed after every case. They set text boxes, radio buttons and check boxes, then
 * check the message a button produces, which buttons are enabled, the rows shown and the
 * parameters the form holds. Connect runs before any list or parameter step.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace WhiteListTest_CSharp.Tests
{
    // The rules, branches and error paths that the jobs rest on.
    public class RuleTests
    {
        [Theory]
        [InlineData("")]
        [InlineData("127.0.0.2")]
        public void ConnectingWhereNoCameraAnswersFails(string ip)
        {
            using (App app = new App())
            {
                app.Get<TextBox>("textBoxIP").Text = ip;

                Assert.Equal("Camera 1 connection failed!", app.Message("buttonConnect"));
                // After the failure, disconnect and add must stay disabled and connect must stay
                // enabled, so the form is left as if it were never connected.
                Assert.False(app.Get<Button>("buttonDisConn").Enabled);
                Assert.False(app.Get<Button>("buttonAdd").Enabled);
                Assert.True(app.Get<Button>("buttonConnect").Enabled);
            }
        }

        [Theory]
        [InlineData("radioButtonW", "W")]
        [InlineData("radioButtonB", "B")]
        public void AddGoesIntoTheChosenListWithItsTypeFixed(string view, string type)
        {
            using (App app = new App())
            {
                app.Connect();
                app.Get<RadioButton>(view).Checked = true;
                bool fixedType = false;
                app.Dialog("buttonAdd", dialog =>
                {
                    // This is read before Press fills the plate and presses OK, because it records
                    // whether the dialog locked the list type.
                    fixedType = !dialog.Controls.Find("radioButtonW", true)[0].Enabled;
                    App.Press("OK", "textBoxPlate", "A12345")(dialog);
                });

                Assert.True(fixedType);
                // Column 5 holds the list type, as it also does in
                // EditAndDeleteAllKeepToTheChosenList.
                Assert.Equal(type, app.Rows().Single()[5]);
                // Switching to the combined view still shows one row with the same type, so the
                // plate went into the chosen list only.
                app.Get<RadioButton>("radioButtonWB").Checked = true;
                Assert.Equal(type, app.Rows().Single()[5]);
            }
        }

        [Fact]
        public void EditAndDeleteAllKeepToTheChosenList()
        {
            using (App app = new App())
            {
                app.Connect();
                app.Add("A12345", "W");
                app.Add("B12345", "B");
                app.Get<RadioButton>("radioButtonB").Checked = true;
                app.Select(0);
                // With the black view chosen, row 0 is B12345, so only that row gets the begin
                // time 08:00:00.
                app.Dialog("buttonModify", App.Press("OK", "textBoxBeginTime", "08:00:00"));
                app.Get<RadioButton>("radioButtonW").Checked = true;

                // The returned text is not checked; this call matters for the delete-all it runs
                // while the white view is chosen.
                app.Message("buttonDelAll");

                app.Get<RadioButton>("radioButtonWB").Checked = true;
                // Only B12345 survives and it keeps 08:00:00 in column 3, so delete-all emptied
                // only the white list and the edit changed only the black row.
                Assert.Equal(new[] { "B12345", "08:00:00", "B" }, new[] { app.Rows().Single()[0], app.Rows().Single()[3], app.Rows().Single()[5] });
            }
        }

        [Theory]
        [InlineData("buttonModify")]
        [InlineData("buttonDel")]
        public void EditAndDeleteAskForASelectedRow(string button)
        {
            using (App app = new App())
            {
                app.Connect();
                app.Add("A12345", "W");

                // No Select call comes first, so no row is selected, and the single row must still
                // be there afterwards.
                Assert.Equal("Please select a black and white list!", app.Message(button));
                Assert.Single(app.Rows());
            }
        }

        /// <summary>
        /// The cases cover a plate in neither list, a black plate searched in the white view and a
        /// white plate searched in the black view.
        /// </summary>
        [Theory]
        [InlineData("radioButtonWB", "C12345", "No black and white list record of this license plate!")]
        [InlineData("radioButtonW", "B12345", "There is no white list record of this license plate, please check if the license plate is on the black list!")]
        [InlineData("radioButtonB", "A12345", "There is no black list record of this license plate, please check if the license plate is on the white list!")]
        public void FindTellsWhyAPlateIsNotShown(string view, string plate, string message)
        {
            using (App app = new App())
            {
                app.Connect();
                app.Add("A12345", "W");
                app.Add("B12345", "B");
                app.Get<RadioButton>(view).Checked = true;
                app.Get<TextBox>("textBoxFPlate").Text = plate;

                Assert.Equal(message, app.Message("buttonFind"));
            }
        }

        // Exact match sends 100 and no mismatch; ignoring Chinese characters without fuzzy matching keeps 90
        // and no mismatch; get turns each back into the same check boxes.
        [Theory]
        [InlineData(new[] { "checkBox_ignore", "checkBox_precise" }, 100, 0, 0, true, false, false)]
        [InlineData(new[] { "checkBox_ignore", "checkBox_normal" }, 90, 0, 1, false, false, true)]
        public void ApplySendsTheMatchAndGetReadsItBack(string[] clicks, int match, int mismatch, int ignore, bool precise, bool normal, bool ignoreChecked)
        {
            using (App app = new App())
            {
                app.Connect();
                // checkBox_precise is toggled here and again in the first case's clicks, so in
                // that case it ends back in its starting state.
                app.Toggle("checkBox_precise");
                foreach (string name in clicks)
                {
                    app.Toggle(name);
                }

                app.Click("buttonSet");
                // A fresh connection follows, so the values checked below are the ones present
                // after reconnecting rather than after the clicks.
                app.Click("buttonDisConn");
                app.Connect();

                WhiteList_Param param = app.Form.m_whiteListParam;
                Assert.Equal(new[] { match, mismatch, ignore }, new[] { param.match, param.allow_unmatch_chars_cnt, param.ignoreHZ_flag });
                Assert.Equal(new[] { precise, normal, ignoreChecked }, new[] { "checkBox_precise", "checkBox_normal", "checkBox_ignore" }.Select(name => app.Get<CheckBox>(name).Checked));
            }
        }

        // Parameters without the new layout carry only the match value.
        [Fact]
        public void GetReadsTheMismatchCountFromTheOldMatchValue()
        {
            using (App app = new App())
            {
                // The camera is set up before Connect with match 70 and ignoreHZ_flag 1, and the
                // mismatch count is left at its default.
                App.SetCamera(new WhiteList_Param { match = 70, ignoreHZ_flag = 1 });

                app.Connect();

                Assert.Equal(new[] { false, true, false }, new[] { "checkBox_precise", "checkBox_normal", "checkBox_ignore" }.Select(name => app.Get<CheckBox>(name).Checked));
                // With these values, the expected result is index 2 in comboBox_Num, with only
                // checkBox_normal checked, even though ignoreHZ_flag was set to 1.
                Assert.Equal(2, app.Get<ComboBox>("comboBox_Num").SelectedIndex);
            }
        }
    }
}
