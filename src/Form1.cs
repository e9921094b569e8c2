/*
 * A Windows Forms front end opens a camera by IP address through the ipcsdk calls, shows and edits
 * the plate entries in its black and white lists, and reads or writes the list-matching
 * parameters. The handle in pUid gates most handlers: zero means not connected, and they return at
 * once. m_useFlag is set by the three list radio buttons and picks which family of SDK calls the
 * refresh, add, edit and delete-all handlers use: combined, white-only or black-only.
 * m_whiteListParam is filled by the get-settings handler, adjusted by the match checkboxes and
 * mode radio buttons, and sent back by the apply handler. The SDK is initialised on load and
 * finalised on closing, and a timer polls online status and list counts every two seconds.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;


namespace WhiteListTest_CSharp
{
    public partial class Form1 : Form
    {
        //设备句柄
        private IntPtr pUid = IntPtr.Zero;
        //黑白名单总数
        private UInt32 m_totalCount;
        //白名单数量
        private UInt32 m_wCount;
        //黑名单数量
        private UInt32 m_bCount;
        //0:黑白名单 1:白名单 2:黑名单
        private int m_useFlag;
        //在线状态
        private UInt32 nStatus;
        //黑白名单参数
        public WhiteList_Param m_whiteListParam = new WhiteList_Param();

        public Form1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds six list columns, each one sixth of the list's width (865 / 6 = 144 pixels at the
        /// designer size). The refresh, add, find and edit handlers rely on this order: subitem 1
        /// is the begin date, 2 the end date, 3 the begin time, 4 the end time and 5 the type.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            //初始化列表列头
            listViewInfo.Columns.Add("plate number", listViewInfo.Width / 6, HorizontalAlignment.Center);
            listViewInfo.Columns.Add("start date", listViewInfo.Width / 6, HorizontalAlignment.Center);
            listViewInfo.Columns.Add("end date", listViewInfo.Width / 6, HorizontalAlignment.Center);
            listViewInfo.Columns.Add("start time", listViewInfo.Width / 6, HorizontalAlignment.Center);
            listViewInfo.Columns.Add("end time", listViewInfo.Width / 6, HorizontalAlignment.Center);
            listViewInfo.Columns.Add("type", listViewInfo.Width / 6, HorizontalAlignment.Center);

            //允许不匹配的字符个数 1~3
            for (int i = 1; i < 4; i++)
            {
                // The items are the ints 1, 2 and 3, so SelectedIndex i stands for i + 1 allowed
                // unmatched characters; the apply and get handlers convert with that offset.
                comboBox_Num.Items.Add(i);
            }

            // Checking this raises radioButtonWB_CheckedChanged, which sets m_useFlag to 0 and
            // calls the refresh handler; that handler returns at once because pUid is still zero
            // here.
            radioButtonWB.Checked = true;
            comboBox_Num.SelectedIndex = 0;

            // Load runs before any button can be clicked, so the SDK init that follows always
            // comes before ICE_IPCSDK_OpenDevice; it is paired with ICE_IPCSDK_Fini in
            // Form1_FormClosing.
            pUid = IntPtr.Zero;

            //初始化ipc sdk
            ipcsdk.ICE_IPCSDK_Init();
        }

        /// <summary>
        /// utf-8格式转unicode格式
        /// </summary>
        /// <param name="srcBytes">需要转换的字节数组</param>
        /// <returns>返回转换后的字符串</returns>
        private string utf8ToUnicode(byte[] srcBytes)
        {
            // Converts the whole buffer from UTF-8 to UTF-16, trailing zero bytes included; each
            // zero byte becomes a '\0' character.
            byte[] dst = Encoding.Convert(Encoding.UTF8, Encoding.Unicode, srcBytes);
            string res = Encoding.Unicode.GetString(dst);
            // Keeps only the text before the first '\0', so the buffer must hold at least one zero
            // byte. For example, a 128-byte buffer holding the two bytes of "AB" followed by zeros
            // yields "AB".
            res = res.Substring(0, res.IndexOf('\0'));
            return res;
        }

        /// <summary>
        /// 连接摄像机
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonConnect_Click(object sender, EventArgs e)
        {
            // Closes any handle left from an earlier connection before opening a new one, since
            // pUid holds only one.
            if (pUid != IntPtr.Zero)
            {
                //关闭设备连接
                ipcsdk.ICE_IPCSDK_Close(pUid);
            }

            //连接设备
            pUid = ipcsdk.ICE_IPCSDK_OpenDevice(textBoxIP.Text);

            // A zero handle means the open failed. pUid stays zero, so the handlers that check it
            // keep returning early, and the action buttons stay disabled because the enabling code
            // below is skipped.
            if (pUid == IntPtr.Zero)
            {
                //提示连接失败
                MessageBox.Show("Camera 1 connection failed!", "prompt", MessageBoxButtons.OK, MessageBoxIcon.Information);

                return;
            }

            //获取参数
            buttonGetSetting_Click(sender, e);

            //刷新黑白名单
            buttonFresh_Click(sender, e);

            // Reached only after a successful open. The parameters have already been read and the
            // list loaded; buttonFresh_Click reads the parameters a second time. These buttons are
            // disabled again in buttonDisConn_Click.
            buttonConnect.Enabled = false;
            buttonDisConn.Enabled = true;
            buttonAdd.Enabled = true;
            buttonDel.Enabled = true;
            buttonDelAll.Enabled = true;
            buttonModify.Enabled = true;
            buttonFresh.Enabled = true;
            buttonFind.Enabled = true;
            buttonSet.Enabled = true;
            buttonGetSetting.Enabled = true;
        }

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFresh_Click(object sender, EventArgs e)
        {
            // Also reached from the list radio buttons while disconnected, including the one
            // checked in Form1_Load, so a zero handle simply returns.
            if (IntPtr.Zero == pUid)
            {
                return;
            }

            //获取参数
            buttonGetSetting_Click(sender, e);
            //获取名单数目
            ipcsdk.ICE_IPCSDK_WhiteListGetCount(pUid, ref m_totalCount);//黑白名单总数
            // The three counts land in fields that the loops below use as bounds, and that
            // timer1_Tick and buttonDelAll_Click also read.
            ipcsdk.ICE_IPCSDK_GetWhiteCount(pUid, ref m_wCount);//白名单数量
            ipcsdk.ICE_IPCSDK_GetBlackCount(pUid, ref m_bCount);//黑名单数量

            //显示
            textBoxTotalCount.Text = m_totalCount.ToString();
            textBoxWCount.Text = m_wCount.ToString();
            textBoxBCount.Text = m_bCount.ToString();

            // The list is rebuilt from scratch, so rows added locally by add, edit or find are
            // replaced by what the device reports.
            listViewInfo.Items.Clear();

            //车牌号
            byte[] szPlate = new byte[128];
            //开始日期
            byte[] szBeginDate = new byte[16];
            //结束日期
            byte[] szEndDate = new byte[16];
            //开始时间
            byte[] szBeginTime = new byte[16];
            //结束时间
            byte[] szEndTime = new byte[16];
            //类型
            byte[] szType = new byte[16];
            //车辆品牌
            byte[] szBrand = new byte[64];
            //用户姓名
            byte[] szUserName = new byte[16];
            //备注信息
            byte[] szMemo = new byte[16];

            // Each item call overwrites iRet. Only a return of 1 produces a row, so an index whose
            // read fails is skipped without ending the loop.
            UInt32 iRet = 0 ;

            // BeginUpdate and EndUpdate suspend redrawing while rows are added, giving one repaint
            // instead of one per row.
            listViewInfo.BeginUpdate();

            //获取黑白名单
            if (m_useFlag == 0)
            {
                //获取所有黑白名单
                for (int i = 0; i < m_totalCount; i++)
                {
                    //黑白名单
                    iRet = ipcsdk.ICE_IPCSDK_WhiteListGetItem(pUid, i, szPlate, szBeginDate, szEndDate, szBeginTime, szEndTime, szType, szBrand, szUserName, szMemo);
                    // The same buffers are reused for every index. Brand, user name and memo are
                    // filled but not shown, since the list has only six columns; the plate is
                    // decoded through utf8ToUnicode and the other fields with
                    // Encoding.UTF8.GetString.
                    if (1 == iRet)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = utf8ToUnicode(szPlate);
                        item.SubItems.Add(Encoding.UTF8.GetString(szBeginDate));
                        item.SubItems.Add(Encoding.UTF8.GetString(szEndDate));
                        item.SubItems.Add(Encoding.UTF8.GetString(szBeginTime));
                        item.SubItems.Add(Encoding.UTF8.GetString(szEndTime));
                        item.SubItems.Add(Encoding.UTF8.GetString(szType));

                        listViewInfo.Items.Add(item);
                    }
                }
            }
            else if (1 == m_useFlag)
            {
                //获取白名单
                for (int i = 0; i < m_wCount; i++)
                {
                    //白名单
                    iRet = ipcsdk.ICE_IPCSDK_GetWhiteItem(pUid, i, szPlate, szBeginDate, szEndDate, szBeginTime, szEndTime, szType, szBrand, szUserName, szMemo);
                    // Same row layout as the combined loop, but the index runs up to the
                    // white-list count and uses the white-only getter.
                    if (1 == iRet)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = utf8ToUnicode(szPlate);
                        item.SubItems.Add(Encoding.UTF8.GetString(szBeginDate));
                        item.SubItems.Add(Encoding.UTF8.GetString(szEndDate));
                        item.SubItems.Add(Encoding.UTF8.GetString(szBeginTime));
                        item.SubItems.Add(Encoding.UTF8.GetString(szEndTime));
                        item.SubItems.Add(Encoding.UTF8.GetString(szType));

                        listViewInfo.Items.Add(item);
                    }
                }
            }
            else if (2 == m_useFlag)
            {
                //获取黑名单
                for (int i = 0; i < m_bCount; i++)
                {
                    //黑名单
                    iRet = ipcsdk.ICE_IPCSDK_GetBlackItem(pUid, i, szPlate, szBeginDate, szEndDate, szBeginTime, szEndTime, szType, szBrand, szUserName, szMemo);
                    // Same row layout again, with the index bounded by the black-list count and
                    // read through the black-only getter.
                    if (1 == iRet)
                    {
                        ListViewItem item = new ListViewItem();
                        item.Text = utf8ToUnicode(szPlate);
                        item.SubItems.Add(Encoding.UTF8.GetString(szBeginDate));
                        item.SubItems.Add(Encoding.UTF8.GetString(szEndDate));
                        item.SubItems.Add(Encoding.UTF8.GetString(szBeginTime));
                        item.SubItems.Add(Encoding.UTF8.GetString(szEndTime));
                        item.SubItems.Add(Encoding.UTF8.GetString(szType));

                        listViewInfo.Items.Add(item);
                    }
                }
            }
            listViewInfo.EndUpdate();

            szPlate = null;//车牌号
            szBeginDate = null;//开始日期
            szEndDate = null;//结束日期
            szBeginTime = null;//开始时间
            szEndTime = null;//结束时间
            szType = null;//类型
            szBrand = null;//车辆品牌
            szUserName = null;//用户姓名
            szMemo = null;//备注信息

        }

        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The device is closed first and the SDK finalised last, the reverse of the init in
            // Load followed by the open in connect.
            if (pUid != IntPtr.Zero)
            {
                //关闭设备
                ipcsdk.ICE_IPCSDK_Close(pUid);
                pUid = IntPtr.Zero;
            }

            //反初始化ipc sdk
            ipcsdk.ICE_IPCSDK_Fini();
        }

        /// <summary>
        /// 断连
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDisConn_Click(object sender, EventArgs e)
        {
            // nStatus is reset to 0 so that, after a reconnect, the first timer tick that reads
            // status 1 sees a change and writes "online " again.
            labelStatus.Text = "offline";  
            nStatus = 0;
            if (pUid != IntPtr.Zero)
            {
                ipcsdk.ICE_IPCSDK_Close(pUid);
                pUid = IntPtr.Zero;
            }

            // Clears both the counts shown and the counts held. With pUid zero, timer1_Tick
            // returns early and does not refill them until the next connect.
            listViewInfo.Items.Clear();
            textBoxBCount.Text = "0";
            textBoxTotalCount.Text = "0";
            textBoxWCount.Text = "0";
            m_totalCount = 0;//黑白名单总数
            m_bCount = 0;//黑名单数量
            m_wCount = 0;//白名单数量

            // Mirrors the enabling in buttonConnect_Click, leaving only connect usable.
            buttonConnect.Enabled = true;
            buttonDisConn.Enabled = false;
            buttonAdd.Enabled = false;
            buttonDel.Enabled = false;
            buttonDelAll.Enabled = false;
            buttonModify.Enabled = false;
            buttonFresh.Enabled = false;
            buttonFind.Enabled = false;
            buttonSet.Enabled = false;
            buttonGetSetting.Enabled = false;
        }

        /// <summary>
        /// 所有
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonWB_CheckedChanged(object sender, EventArgs e)
        {
            // 0 selects the combined black-and-white calls in refresh, add, edit and delete-all;
            // the refresh then reloads the list for that choice.
            m_useFlag = 0;
            buttonFresh_Click( sender,  e);
        }

        /// <summary>
        /// 白名单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonW_CheckedChanged(object sender, EventArgs e)
        {
            // 1 selects the white-list-only calls, and the reload loops up to m_wCount.
            m_useFlag = 1;
            buttonFresh_Click(sender, e);
        }

        /// <summary>
        /// 黑名单
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void radioButtonB_CheckedChanged(object sender, EventArgs e)
        {
            // 2 selects the black-list-only calls, and the reload loops up to m_bCount.
            m_useFlag = 2;
            buttonFresh_Click(sender, e);
        }

        /// <summary>
        /// 添加
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonAdd_Click(object sender, EventArgs e)
        {
            if (pUid == IntPtr.Zero)
            {
                return;
            }

            // The dialog starts with today's short date as both begin and end date and a whole-day
            // span from 00:00:00 to 23:59:59.
            FormInfo formInfo = new FormInfo();
            formInfo.m_strBeginDate = DateTime.Now.ToShortDateString();
            formInfo.m_strEndDate = DateTime.Now.ToShortDateString();
            formInfo.m_strBeginTime = "00:00:00";
            formInfo.m_strEndTime = "23:59:59";

            formInfo.m_useFlag = m_useFlag;//使用

            UInt32 iRet ;
            
            // Nothing is sent unless the dialog returns OK. The plate goes to the SDK as UTF-8
            // bytes, the dates and times as strings, and the last four text arguments as empty
            // strings.
            if (DialogResult.OK == formInfo.ShowDialog())
            {
                // iRet starts at 0, so an m_useFlag outside 0 to 2 counts as a failure and no row
                // is added.
                iRet = 0;
                //判断使用黑白名单、白名单还是黑名单
                if (m_useFlag == 0)
                {
                    //添加名单
                    iRet = ipcsdk.ICE_IPCSDK_WhiteListInsertItem_ByNumber(pUid,
                                                                       Encoding.UTF8.GetBytes(formInfo.m_strPlate),
                                                                       formInfo.m_strBeginDate,
                                                                       formInfo.m_strEndDate,
                                                                       formInfo.m_strBeginTime,
                                                                       formInfo.m_strEndTime,
                                                                       formInfo.m_strType,
                                                                       "", "", "", "");
                }
                else if (m_useFlag == 1)
                {
                    //添加名单
                    iRet = ipcsdk.ICE_IPCSDK_InsertWhiteItem(pUid,
                                                                      Encoding.UTF8.GetBytes(formInfo.m_strPlate),
                                                                      formInfo.m_strBeginDate,
                                                                      formInfo.m_strEndDate,
                                                                      formInfo.m_strBeginTime,
                                                                      formInfo.m_strEndTime,
                                                                      "", "", "", "");
                }
                else if (m_useFlag == 2)
                {
                    //添加名单
                    iRet = ipcsdk.ICE_IPCSDK_InsertBlackItem(pUid,
                                                                       Encoding.UTF8.GetBytes(formInfo.m_strPlate),
                                                                       formInfo.m_strBeginDate,
                                                                       formInfo.m_strEndDate,
                                                                       formInfo.m_strBeginTime,
                                                                       formInfo.m_strEndTime,
                                                                       "", "", "", "");
                }

                // Only the combined insert takes the type; in white or black mode the type is not
                // sent but still shown in the new row. The row is built from the dialog's values
                // rather than read back, and the shown counts change on a later timer tick.
                if (iRet == 1)
                {
                    ListViewItem item = new ListViewItem();
                    item.Text = formInfo.m_strPlate;
                    item.SubItems.Add(formInfo.m_strBeginDate);
                    item.SubItems.Add(formInfo.m_strEndDate);
                    item.SubItems.Add(formInfo.m_strBeginTime);
                    item.SubItems.Add(formInfo.m_strEndTime);
                    item.SubItems.Add(formInfo.m_strType);
                    listViewInfo.Items.Add(item);
                }
            }            
        }

        /// <summary>
        /// 应用
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonSet_Click(object sender, EventArgs e)
        {
            if (pUid == IntPtr.Zero)
            {
                return;
            }

            // Match percentages for 1, 2 and 3 allowed unmatched characters, indexed like
            // comboBox_Num; index 1 gives 2 characters and a match of 80.
            int[] iFuzzy = { 90, 80, 70 };

            //判断白名单开关状态
            if (radioButtonWMode1.Checked == true)
            {
                // This mapping is the inverse of the switch in buttonGetSetting_Click: WMode1 is
                // 0, WMode2 is 1 and WMode3 is 2. If no button in a group is checked, the field
                // keeps the value last read from the device.
                m_whiteListParam.mode = 0;
            }
            else if (radioButtonWMode2.Checked == true)
            {
                m_whiteListParam.mode = 1;
            }
            else if (radioButtonWMode3.Checked == true)
            {
                m_whiteListParam.mode = 2;
            }

            //判断黑名单开关状态
            if (radioButtonBMode1.Checked == true)
            {
                // The black, temporary, police and army groups follow the same pattern with two
                // values each, Mode1 as 0 and Mode2 as 1.
                m_whiteListParam.black_mode = 0;
            }
            else if (radioButtonBMode2.Checked == true)
            {
                m_whiteListParam.black_mode = 1;
            }

            //判断临时开关
            if (radioButtonTMode1.Checked == true)
            {
                m_whiteListParam.temp_mode = 0;
            }
            else if (radioButtonTMode2.Checked == true)
            {
                m_whiteListParam.temp_mode = 1;
            }

            //判断警车开关
            if (radioButtonPMode1.Checked == true)
            {
                m_whiteListParam.Jing_mode = 0;
            }
            else if (radioButtonPMode2.Checked == true)
            {
                m_whiteListParam.Jing_mode = 1;
            }

            //判断军车开关
            if (radioButtonAMode1.Checked == true)
            {
                m_whiteListParam.Army_mode = 0;
            }
            else if (radioButtonAMode2.Checked == true)
            {
                m_whiteListParam.Army_mode = 1;
            }

            // Always sent as 1; buttonGetSetting_Click handles a value of 1 through its
            // allow_unmatch_chars_cnt branch.
            m_whiteListParam.new_version = 1;
            //车牌字数设置
            m_whiteListParam.allow_unmatch_chars_cnt = comboBox_Num.SelectedIndex + 1;
            // With fuzzy matching off, the count is forced to 0 and match keeps its current value,
            // as read from the device or set by the checkbox click handlers. With it on, match
            // comes from iFuzzy; for example, index 2 gives 3 characters and 70.
            if (false == checkBox_normal.Checked)
            {
                m_whiteListParam.allow_unmatch_chars_cnt = 0;
            }
            else
            {
                m_whiteListParam.match = iFuzzy[comboBox_Num.SelectedIndex];
            }
            // Convert.ToInt32 on a bool gives 1 when checked and 0 when not.
            m_whiteListParam.ignoreHZ_flag = Convert.ToInt32(checkBox_ignore.Checked);

            //黑白名单参数设置
            ipcsdk.ICE_IPCSDK_SetNewWhiteListParam(pUid, ref m_whiteListParam);
        }

        /// <summary>
        /// 删除选中的条目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDel_Click(object sender, EventArgs e)
        {
            if (pUid == IntPtr.Zero)
            {
                return;
            }

            // Only the first selected row is used, even if several are selected.
            if (listViewInfo.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select a black and white list!");
                return;
            }

            // Deletion always uses the combined by-plate call, whatever m_useFlag is. The plate
            // text from column 0 is sent as UTF-8 bytes.
            UInt32 iRet = ipcsdk.ICE_IPCSDK_WhiteListDeleteItem_ByNumber(pUid, Encoding.UTF8.GetBytes(listViewInfo.SelectedItems[0].Text));
            if (iRet == 1)
            {
                // On success only the local row is removed; the shown counts change on a timer
                // tick once the device reports a new white or black count.
                int index = listViewInfo.SelectedItems[0].Index;
                listViewInfo.Items[index].Remove();
            }
            else
            {
                MessageBox.Show("failed to delete!");
            }
        }

        /// <summary>
        /// 删除所有条目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonDelAll_Click(object sender, EventArgs e)
        {
            if (pUid == IntPtr.Zero)
            {
                return;
            }

            // m_totalCount is the combined count from the last refresh or timer tick, and it is
            // checked even in white or black mode; zero means there is nothing to delete.
            if (m_totalCount == 0)
            {
                return;
            }

            //提示确认
            if (MessageBox.Show("Confirm delete all?", "confirm", MessageBoxButtons.OKCancel, MessageBoxIcon.Question)
                == DialogResult.OK)
            {
                // iRet stays 0 for an unknown m_useFlag, so the list is left as it is.
                UInt32 iRet = 0 ;

                //判断黑白名单类型
                switch (m_useFlag)
                {
                    case 0:
                        //删除所有黑白名单
                        iRet = ipcsdk.ICE_IPCSDK_WhiteListDelAllItems_ByNumber(pUid);
                        break;
                    case 1:
                        //删除所有白名单
                        iRet = ipcsdk.ICE_IPCSDK_DelAllWhiteItems(pUid);
                        break;
                    case 2:
                        //删除所有黑名单
                        iRet = ipcsdk.ICE_IPCSDK_DelAllBlackItems(pUid);
                        break;
                    default:
                        break;
                }
                // Only the visible rows are cleared; the counts are re-read by the timer.
                if (iRet == 1)
                {
                    //刷新
                    listViewInfo.Items.Clear();
                }
            }
        }

        /// <summary>
        /// 查找
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonFind_Click(object sender, EventArgs e)
        {
            if (pUid == IntPtr.Zero)
            {
                return;
            }

            //开始日期
            StringBuilder szBeginDate = new StringBuilder(16);
            //结束日期
            StringBuilder szEndDate = new StringBuilder(16);
            //开始时间
            StringBuilder szBeginTime = new StringBuilder(16);
            //结束时间
            StringBuilder szEndTime = new StringBuilder(16);
            //类型
            StringBuilder szType = new StringBuilder(16);
            //车辆品牌
            StringBuilder szBrand = new StringBuilder(128);
            //用户姓名
            StringBuilder szUserName = new StringBuilder(16);
            //备注信息
            StringBuilder szMemo = new StringBuilder(16);
            StringBuilder szExtra = new StringBuilder(16);
            //返回结果
            UInt32 iRet = 0;

            // The lookup always uses the combined by-plate call, so in white or black mode the
            // returned type decides whether the hit belongs to the list in view. The
            // StringBuilders are passed with their capacities for the SDK to fill.
            iRet = ipcsdk.ICE_IPCSDK_WhiteListFindItem_ByNumber(pUid, Encoding.UTF8.GetBytes(textBoxFPlate.Text),
               szBeginDate, szEndDate, szBeginTime, szEndTime, szType, szBrand, szUserName, szMemo, szExtra);

            // A return of 0 means the plate was not found.
            if (iRet == 0)
            {
                MessageBox.Show("No black and white list record of this license plate!");
                return;
            }
            else if (m_useFlag == 1 && szType.ToString() == "B\n")
            {
                // A type of "B\n" in white-list mode, or "W\n" in black-list mode, means the plate
                // is on the other list, so nothing is shown.
                MessageBox.Show("There is no white list record of this license plate, please check if the license plate is on the black list!");
                return;
            }
            else if (m_useFlag == 2 && szType.ToString() == "W\n")
            {
                MessageBox.Show("There is no black list record of this license plate, please check if the license plate is on the white list!");
                return;
            }

            // A hit replaces the whole list with a single row. The row shows the plate as typed,
            // not one read back.
            listViewInfo.BeginUpdate();
            listViewInfo.Items.Clear();
            ListViewItem item = new ListViewItem();
            item.Text = textBoxFPlate.Text;
            item.SubItems.Add(szBeginDate.ToString());
            item.SubItems.Add(szEndDate.ToString());
            item.SubItems.Add(szBeginTime.ToString());
            item.SubItems.Add(szEndTime.ToString());
            item.SubItems.Add(szType.ToString());

            listViewInfo.Items.Add(item);
            listViewInfo.EndUpdate();
        }

        /// <summary>
        /// 修改黑白名单条目
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonModify_Click(object sender, EventArgs e)
        {
            if (pUid == IntPtr.Zero)
            {
                return;
            }

            if (listViewInfo.SelectedItems.Count == 0)
            {
                MessageBox.Show("Please select a black and white list!");
                return;
            }

            // The dialog is filled from the selected row's six columns in the order Form1_Load
            // created them, so the row must have all five subitems.
            FormInfo formInfo = new FormInfo();
            formInfo.m_strPlate = listViewInfo.SelectedItems[0].Text;//车牌
            formInfo.m_strBeginDate = listViewInfo.SelectedItems[0].SubItems[1].Text;//开始日期
            formInfo.m_strEndDate = listViewInfo.SelectedItems[0].SubItems[2].Text;//结束日期
            formInfo.m_strBeginTime = listViewInfo.SelectedItems[0].SubItems[3].Text;//开始时间
            formInfo.m_strEndTime = listViewInfo.SelectedItems[0].SubItems[4].Text;//结束时间
            formInfo.m_strType = listViewInfo.SelectedItems[0].SubItems[5].Text;//类型

            formInfo.m_useFlag = m_useFlag;

            UInt32 iRet = 0;

            // As in add, only the combined edit sends the type, and the last four text arguments
            // are sent empty. The dialog's plate goes out as UTF-8 bytes with the dates and times.
            if (DialogResult.OK == formInfo.ShowDialog())
            {
                //判断黑白名单类型
                switch (m_useFlag)
                {
                    case 0:
                        //修改数据
                        iRet = ipcsdk.ICE_IPCSDK_WhiteListEditItem_ByNumber(pUid, Encoding.UTF8.GetBytes(formInfo.m_strPlate),
                            formInfo.m_strBeginDate,
                            formInfo.m_strEndDate,
                            formInfo.m_strBeginTime,
                            formInfo.m_strEndTime,
                            formInfo.m_strType,
                            "", "", "", "");
                        break;
                    case 1:
                        iRet = ipcsdk.ICE_IPCSDK_EditWhiteItem(pUid, Encoding.UTF8.GetBytes(formInfo.m_strPlate),
                            formInfo.m_strBeginDate,
                            formInfo.m_strEndDate,
                            formInfo.m_strBeginTime,
                            formInfo.m_strEndTime,
                            "", "", "", "");
                        break;
                    case 2:
                        iRet = ipcsdk.ICE_IPCSDK_EditBlackItem(pUid, Encoding.UTF8.GetBytes(formInfo.m_strPlate),
                            formInfo.m_strBeginDate,
                            formInfo.m_strEndDate,
                            formInfo.m_strBeginTime,
                            formInfo.m_strEndTime,
                            "", "", "", "");
                        break;
                    default:
                        break;
                }

                // On success, subitems 1 to 5 of the selected row are overwritten in place; column
                // 0 is not rewritten.
                if (iRet == 1)
                {
                    //刷新
                    listViewInfo.SelectedItems[0].SubItems[1].Text = formInfo.m_strBeginDate;
                    listViewInfo.SelectedItems[0].SubItems[2].Text = formInfo.m_strEndDate;
                    listViewInfo.SelectedItems[0].SubItems[3].Text = formInfo.m_strBeginTime;
                    listViewInfo.SelectedItems[0].SubItems[4].Text = formInfo.m_strEndTime;
                    listViewInfo.SelectedItems[0].SubItems[5].Text = formInfo.m_strType;
                }
            }
        }

        /// <summary>
        /// 定时器
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer1_Tick(object sender, EventArgs e)
        {
            // timer1 is enabled in the designer with a 2000 ms interval, so it ticks from
            // start-up; without a handle there is nothing to poll.
            if (pUid == IntPtr.Zero)
            {
                return;
            }

            //获取在线状态
            UInt32 nTmpStatus = ipcsdk.ICE_IPCSDK_GetStatus(pUid);
            // The label is written only when the status changes: 1 reads as online and any other
            // value as offline. Because nStatus starts at 0, the first tick that sees 1 writes
            // online.
            if (nTmpStatus != nStatus)
            {
                nStatus = nTmpStatus;
                if (1 == nStatus)
                    labelStatus.Text = "online ";
                else
                    labelStatus.Text = "offline ";
            }

            //刷新名单数量
            UInt32 iPreW = m_wCount;
            // Counts are re-read on every tick, but the boxes are rewritten only when the white or
            // black count differs from the previous tick. For example, 5 white and 2 black
            // becoming 6 and 2 rewrites all three boxes.
            UInt32 iPreB = m_bCount;
            ipcsdk.ICE_IPCSDK_WhiteListGetCount(pUid, ref m_totalCount);//黑白名单总数
            ipcsdk.ICE_IPCSDK_GetWhiteCount(pUid, ref m_wCount);//白名单数量
            ipcsdk.ICE_IPCSDK_GetBlackCount(pUid, ref m_bCount);//黑名单数量

            if (iPreW != m_wCount || iPreB != m_bCount)
            {
                textBoxTotalCount.Text = m_totalCount.ToString();
                textBoxWCount.Text = m_wCount.ToString();
                textBoxBCount.Text = m_bCount.ToString();
            }
        }

        /// <summary>
        /// 参数获取
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGetSetting_Click(object sender, EventArgs e)
        {
            // Fills m_whiteListParam from the device and mirrors it onto the controls. It does not
            // check pUid itself: its button is enabled only while connected, and the other callers
            // check or set the handle first. A return of 0 leaves the controls unchanged.
            UInt32 iRet = ipcsdk.ICE_IPCSDK_GetNewWhiteListParam(pUid, ref m_whiteListParam);
            if (0 == iRet)
            {
                MessageBox.Show("Failed to get the black and white list parameters, please click the refresh button to get it again!");
                return;
            }

            //判断白名单开关状态
            switch (m_whiteListParam.mode)
            {
                case 0:
                    radioButtonWMode1.Checked = true;
                    break;
                case 1:
                    radioButtonWMode2.Checked = true;
                    break;
                case 2:
                    radioButtonWMode3.Checked = true;
                    break;
                default:
                    break;
            }

            //判断黑名单开关状态
            switch (m_whiteListParam.black_mode)
            {
                case 0:
                    radioButtonBMode1.Checked = true;
                    break;
                case 1:
                    radioButtonBMode2.Checked = true;
                    break;
                default:
                    break;
            }

            //判断临时开关
            switch (m_whiteListParam.temp_mode)
            {
                case 0:
                    radioButtonTMode1.Checked = true;
                    break;
                case 1:
                    radioButtonTMode2.Checked = true;
                    break;
                default:
                    break;
            }

            //判断警车开关
            switch (m_whiteListParam.Jing_mode)
            {
                case 0:
                    radioButtonPMode1.Checked = true;
                    break;
                case 1:
                    radioButtonPMode2.Checked = true;
                    break;
                default:
                    break;
            }

            //判断军车开关
            switch (m_whiteListParam.Army_mode)
            {
                case 0:
                    radioButtonAMode1.Checked = true;
                    break;
                case 1:
                    radioButtonAMode2.Checked = true;
                    break;
                default:
                    break;
            }

            // Without new_version 1, only match is used: 100 means exact, while 90, 80 and 70 mean
            // fuzzy with combo index 0, 1 and 2 (1, 2 and 3 characters), the reverse of iFuzzy in
            // buttonSet_Click. Ignore is always cleared in this case.
            if (1 != m_whiteListParam.new_version)
            {
                switch (m_whiteListParam.match)
                {
                    case 100:
                        checkBox_precise.Checked = true;
                        checkBox_normal.Checked = false;
                        comboBox_Num.SelectedIndex = 0;
                        break;
                    case 90:
                        checkBox_precise.Checked = false;
                        checkBox_normal.Checked = true;
                        comboBox_Num.SelectedIndex = 0;
                        break;
                    case 80:
                        checkBox_precise.Checked = false;
                        checkBox_normal.Checked = true;
                        comboBox_Num.SelectedIndex = 1;
                        break;
                    case 70:
                        checkBox_precise.Checked = false;
                        checkBox_normal.Checked = true;
                        comboBox_Num.SelectedIndex = 2;
                        break;
                    default:
                        break;
                }

                checkBox_ignore.Checked = false;
            }
            else
            {
                //过滤不正确字符有关参数赋值
                if (0 == m_whiteListParam.allow_unmatch_chars_cnt && 0 == m_whiteListParam.ignoreHZ_flag)
                {
                    //选择错误字符匹配
                    if (100 == m_whiteListParam.match)
                    {
                        // With both fields zero, match alone decides: 100 means exact and any
                        // other value means fuzzy.
                        checkBox_precise.Checked = true;
                        checkBox_normal.Checked = false;
                    }
                    else
                    {
                        checkBox_precise.Checked = false;
                        checkBox_normal.Checked = true;
                    }

                    //选择忽略汉字
                    checkBox_ignore.Checked = false;
                }
                else
                {
                    // A nonzero count or ignore flag rules out exact match. Fuzzy is shown only
                    // for a nonzero count, and ignore follows the flag.
                    checkBox_precise.Checked = false;

                    //允许字符个数
                    if (0 == m_whiteListParam.allow_unmatch_chars_cnt)
                    {
                        checkBox_normal.Checked = false;
                    }
                    else//fuzzy匹配
                    {
                        checkBox_normal.Checked = true;
                    }

                    //选择忽略汉字
                    checkBox_ignore.Checked = Convert.ToBoolean(m_whiteListParam.ignoreHZ_flag);
                }

                //设置允许字符个数
                if (0 == m_whiteListParam.allow_unmatch_chars_cnt)
                {
                    comboBox_Num.SelectedIndex = 0;
                }
                else
                {
                    // A count of 0 shows index 0; otherwise the index is the count minus 1, so a
                    // count of 3 gives index 2. The count must be 1 to 3 to match one of the three
                    // items.
                    comboBox_Num.SelectedIndex = m_whiteListParam.allow_unmatch_chars_cnt - 1;
                }
            }

        }

        /// <summary>
        /// 精确匹配
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_precise_Click(object sender, EventArgs e)
        {
            // Click is raised after the box has toggled, so Checked holds the new state, and
            // setting the other boxes in code does not raise their Click handlers. Unticking exact
            // switches to fuzzy at 90; ticking it sets 100 and clears fuzzy and ignore. In both
            // cases the combo goes back to 1 character.
            if (false == checkBox_precise.Checked)
            {
                m_whiteListParam.match = 90;
                checkBox_normal.Checked = true;
            }
            else
            {
                m_whiteListParam.match = 100;
                checkBox_normal.Checked = false;

                checkBox_ignore.Checked = false;
            }

            //默认选择 1个字符
            comboBox_Num.SelectedIndex = 0;
            return;
        }

        /// <summary>
        /// 普通字符fuzzy匹配
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_normal_Click(object sender, EventArgs e)
        {
            // Unticking fuzzy while ignore is off falls back to exact: match becomes 100 and the
            // combo resets to 1 character. If ignore is still on, match is 90 and exact stays off.
            // Ticking fuzzy sets 90 and clears exact.
            if (false == checkBox_normal.Checked)
            {
                if (false == checkBox_ignore.Checked)
                {
                    m_whiteListParam.match = 100;
                    checkBox_precise.Checked = true;
                    //默认选择 1个字符
                    comboBox_Num.SelectedIndex = 0;
                }
                else
                {
                    m_whiteListParam.match = 90;
                    checkBox_precise.Checked = false;
                }
            }
            else
            {
                m_whiteListParam.match = 90;
                checkBox_precise.Checked = false;
                return;
            }
        }

        /// <summary>
        /// 忽略汉字
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_ignore_Click(object sender, EventArgs e)
        {
            // Toggling ignore reuses the fuzzy handler, which reads both boxes. For example,
            // clearing ignore while fuzzy is off switches to exact match at 100.
            checkBox_normal_Click(sender, e);
        }
    }
}
