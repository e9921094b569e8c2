using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace WhiteListTest_CSharp.Tests
{
    // Form1 shown as Program shows it, on a camera at 127.0.0.1 that starts each test empty and
    // matching exactly; its controls are reached by name and its dialogs answered as a user would.
    class App : IDisposable
    {
        public readonly Form1 Form = new Form1();

        public App()
        {
            SetCamera(new WhiteList_Param { match = 100 });
            Form.Show();
            Application.DoEvents();
        }

        // Empties the camera and sets its parameters, as another client of it would.
        public static void SetCamera(WhiteList_Param param)
        {
            IntPtr pUid = ipcsdk.ICE_IPCSDK_OpenDevice("127.0.0.1");
            ipcsdk.ICE_IPCSDK_WhiteListDelAllItems_ByNumber(pUid);
            ipcsdk.ICE_IPCSDK_SetNewWhiteListParam(pUid, ref param);
            ipcsdk.ICE_IPCSDK_Close(pUid);
        }

        public T Get<T>(string name)
        {
            return (T)typeof(Form1).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        public void Click(string name)
        {
            Get<Button>(name).PerformClick();
        }

        // A click on a check box or radio button, which toggles it before its Click handlers run.
        public void Toggle(string name)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Get<Control>(name), new object[] { EventArgs.Empty });
        }

        public void Connect(string ip = "127.0.0.1")
        {
            Get<TextBox>("textBoxIP").Text = ip;
            Click("buttonConnect");
        }

        public string[][] Rows()
        {
            return Get<ListView>("listViewInfo").Items.Cast<ListViewItem>()
                .Select(item => item.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(sub => sub.Text.Split('\0')[0]).ToArray()).ToArray();
        }

        public void Select(int row)
        {
            Get<ListView>("listViewInfo").Items[row].Selected = true;
        }

        // Clicks the button and hands the dialog that opens to answer; returns the text of a message box,
        // or null where no dialog opened.
        public string Dialog(string button, Action<Form> answer)
        {
            string text = null;
            System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form != Form && form.Visible);
                if (dialog == null)
                {
                    return;
                }
                timer.Stop();
                FieldInfo message = dialog.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                text = message == null ? null : (string)message.GetValue(dialog);
                answer(dialog);
            };
            timer.Start();
            Click(button);
            timer.Stop();
            return text;
        }

        // Answers a message box with its button of that text; fills FormInfo's controls, as name and value
        // pairs, then presses its button of that text.
        public static Action<Form> Press(string text, params string[] fill)
        {
            return dialog =>
            {
                for (int i = 0; i < fill.Length; i += 2)
                {
                    Control control = dialog.Controls.Find(fill[i], true)[0];
                    if (control is RadioButton)
                        ((RadioButton)control).Checked = true;
                    else
                        control.Text = fill[i + 1];
                }
                dialog.Controls.Cast<Control>().OfType<Button>().First(b => b.Text == text).PerformClick();
            };
        }

        // Adds an entry of type W or B through the add dialog in the black and white list view.
        public void Add(string plate, string type)
        {
            Dialog("buttonAdd", Press("OK", "textBoxPlate", plate, "radioButton" + type, ""));
        }

        public string Message(string button)
        {
            return Dialog(button, Press("OK"));
        }

        // Runs the form's message loop until the condition holds, for at most five seconds.
        public bool Wait(Func<bool> condition)
        {
            for (int i = 0; i < 100 && !condition(); i++)
            {
                Application.DoEvents();
                Thread.Sleep(50);
            }
            return condition();
        }

        public void Dispose()
        {
            Form.Close();
            Form.Dispose();
        }
    }
}
