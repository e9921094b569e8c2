using System;
using System.Windows.Forms;

namespace WhiteListTest_CSharp
{
    public partial class FormInfo : Form
    {
        //车牌号
        public string m_strPlate;
        //开始日期
        public string m_strBeginDate;
        //结束日期
        public string m_strEndDate;
        //开始时间
        public string m_strBeginTime;
        //结束时间
        public string m_strEndTime;
        //类型 W or B
        public string m_strType = "";
        //0:黑白名单 1:白名单 2:黑名单
        public int m_useFlag;

        public FormInfo()
        {
            InitializeComponent();
        }

        private void FormInfo_Load(object sender, EventArgs e)
        {
            textBoxPlate.Text = m_strPlate;
            textBoxBeginDate.Text = m_strBeginDate;
            textBoxEndDate.Text = m_strEndDate;
            textBoxBeginTime.Text = m_strBeginTime;
            textBoxEndTime.Text = m_strEndTime;

            // The whitelist and the blacklist fix the type; in the black and white list a row read from
            // the camera keeps zero padding or a newline after its letter.
            radioButtonB.Checked = 2 == m_useFlag || (0 == m_useFlag && m_strType.StartsWith("B"));
            radioButtonW.Checked = !radioButtonB.Checked;
            radioButtonW.Enabled = 0 == m_useFlag;
            radioButtonB.Enabled = 0 == m_useFlag;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            m_strPlate = textBoxPlate.Text;
            m_strBeginDate = textBoxBeginDate.Text;
            m_strEndDate = textBoxEndDate.Text;
            m_strBeginTime = textBoxBeginTime.Text;
            m_strEndTime = textBoxEndTime.Text;
            m_strType = radioButtonW.Checked ? "W" : "B";

            DialogResult = DialogResult.OK;
        }
    }
}
