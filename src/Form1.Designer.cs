namespace WhiteListTest_CSharp
{
    partial class Form1
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxIP = new System.Windows.Forms.TextBox();
            this.buttonConnect = new System.Windows.Forms.Button();
            this.buttonDisConn = new System.Windows.Forms.Button();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonModify = new System.Windows.Forms.Button();
            this.buttonFresh = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            this.buttonDelAll = new System.Windows.Forms.Button();
            this.labelStatus = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxTotalCount = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBoxWCount = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBoxBCount = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.radioButtonWB = new System.Windows.Forms.RadioButton();
            this.radioButtonW = new System.Windows.Forms.RadioButton();
            this.radioButtonB = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.textBoxFPlate = new System.Windows.Forms.TextBox();
            this.buttonFind = new System.Windows.Forms.Button();
            this.listViewInfo = new System.Windows.Forms.ListView();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.radioButtonWMode2 = new System.Windows.Forms.RadioButton();
            this.radioButtonWMode1 = new System.Windows.Forms.RadioButton();
            this.radioButtonWMode3 = new System.Windows.Forms.RadioButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.radioButtonBMode1 = new System.Windows.Forms.RadioButton();
            this.radioButtonBMode2 = new System.Windows.Forms.RadioButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.radioButtonTMode1 = new System.Windows.Forms.RadioButton();
            this.radioButtonTMode2 = new System.Windows.Forms.RadioButton();
            this.buttonSet = new System.Windows.Forms.Button();
            this.buttonGetSetting = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.radioButtonAMode1 = new System.Windows.Forms.RadioButton();
            this.radioButtonAMode2 = new System.Windows.Forms.RadioButton();
            this.label13 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.radioButtonPMode1 = new System.Windows.Forms.RadioButton();
            this.radioButtonPMode2 = new System.Windows.Forms.RadioButton();
            this.label12 = new System.Windows.Forms.Label();
            this.comboBox_Num = new System.Windows.Forms.ComboBox();
            this.label10 = new System.Windows.Forms.Label();
            this.checkBox_ignore = new System.Windows.Forms.CheckBox();
            this.checkBox_normal = new System.Windows.Forms.CheckBox();
            this.checkBox_precise = new System.Windows.Forms.CheckBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(23, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "IP:";
            // 
            // textBoxIP
            // 
            this.textBoxIP.Location = new System.Drawing.Point(37, 12);
            this.textBoxIP.Name = "textBoxIP";
            this.textBoxIP.Size = new System.Drawing.Size(100, 21);
            this.textBoxIP.TabIndex = 1;
            this.textBoxIP.Text = "192.168.55.100";
            // 
            // buttonConnect
            // 
            this.buttonConnect.Location = new System.Drawing.Point(143, 12);
            this.buttonConnect.Name = "buttonConnect";
            this.buttonConnect.Size = new System.Drawing.Size(75, 23);
            this.buttonConnect.TabIndex = 2;
            this.buttonConnect.Text = "connect";
            this.buttonConnect.UseVisualStyleBackColor = true;
            this.buttonConnect.Click += new System.EventHandler(this.buttonConnect_Click);
            // 
            // buttonDisConn
            // 
            this.buttonDisConn.Enabled = false;
            this.buttonDisConn.Location = new System.Drawing.Point(224, 12);
            this.buttonDisConn.Name = "buttonDisConn";
            this.buttonDisConn.Size = new System.Drawing.Size(75, 23);
            this.buttonDisConn.TabIndex = 3;
            this.buttonDisConn.Text = "disconnect";
            this.buttonDisConn.UseVisualStyleBackColor = true;
            this.buttonDisConn.Click += new System.EventHandler(this.buttonDisConn_Click);
            // 
            // buttonAdd
            // 
            this.buttonAdd.Enabled = false;
            this.buttonAdd.Location = new System.Drawing.Point(305, 12);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(75, 23);
            this.buttonAdd.TabIndex = 4;
            this.buttonAdd.Text = "add";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.buttonAdd_Click);
            // 
            // buttonModify
            // 
            this.buttonModify.Enabled = false;
            this.buttonModify.Location = new System.Drawing.Point(386, 12);
            this.buttonModify.Name = "buttonModify";
            this.buttonModify.Size = new System.Drawing.Size(75, 23);
            this.buttonModify.TabIndex = 5;
            this.buttonModify.Text = "edit";
            this.buttonModify.UseVisualStyleBackColor = true;
            this.buttonModify.Click += new System.EventHandler(this.buttonModify_Click);
            // 
            // buttonFresh
            // 
            this.buttonFresh.Enabled = false;
            this.buttonFresh.Location = new System.Drawing.Point(467, 12);
            this.buttonFresh.Name = "buttonFresh";
            this.buttonFresh.Size = new System.Drawing.Size(75, 23);
            this.buttonFresh.TabIndex = 6;
            this.buttonFresh.Text = "refresh";
            this.buttonFresh.UseVisualStyleBackColor = true;
            this.buttonFresh.Click += new System.EventHandler(this.buttonFresh_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.Enabled = false;
            this.buttonDel.Location = new System.Drawing.Point(548, 12);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(75, 23);
            this.buttonDel.TabIndex = 7;
            this.buttonDel.Text = "delete";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Click += new System.EventHandler(this.buttonDel_Click);
            // 
            // buttonDelAll
            // 
            this.buttonDelAll.Enabled = false;
            this.buttonDelAll.Location = new System.Drawing.Point(629, 12);
            this.buttonDelAll.Name = "buttonDelAll";
            this.buttonDelAll.Size = new System.Drawing.Size(75, 23);
            this.buttonDelAll.TabIndex = 8;
            this.buttonDelAll.Text = "delete all";
            this.buttonDelAll.UseVisualStyleBackColor = true;
            this.buttonDelAll.Click += new System.EventHandler(this.buttonDelAll_Click);
            // 
            // labelStatus
            // 
            this.labelStatus.AutoSize = true;
            this.labelStatus.Location = new System.Drawing.Point(8, 51);
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.Size = new System.Drawing.Size(47, 12);
            this.labelStatus.TabIndex = 9;
            this.labelStatus.Text = "offline";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(167, 55);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(41, 12);
            this.label2.TabIndex = 10;
            this.label2.Text = "total:";
            // 
            // textBoxTotalCount
            // 
            this.textBoxTotalCount.Location = new System.Drawing.Point(224, 48);
            this.textBoxTotalCount.Name = "textBoxTotalCount";
            this.textBoxTotalCount.Size = new System.Drawing.Size(75, 21);
            this.textBoxTotalCount.TabIndex = 11;
            this.textBoxTotalCount.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(308, 55);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 12;
            this.label3.Text = "whitelist number:";
            // 
            // textBoxWCount
            // 
            this.textBoxWCount.Location = new System.Drawing.Point(418, 48);
            this.textBoxWCount.Name = "textBoxWCount";
            this.textBoxWCount.Size = new System.Drawing.Size(75, 21);
            this.textBoxWCount.TabIndex = 13;
            this.textBoxWCount.Text = "0";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(499, 55);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(107, 12);
            this.label4.TabIndex = 14;
            this.label4.Text = "blacklist number:";
            // 
            // textBoxBCount
            // 
            this.textBoxBCount.Location = new System.Drawing.Point(614, 48);
            this.textBoxBCount.Name = "textBoxBCount";
            this.textBoxBCount.Size = new System.Drawing.Size(74, 21);
            this.textBoxBCount.TabIndex = 15;
            this.textBoxBCount.Text = "0";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(26, 86);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 12);
            this.label5.TabIndex = 16;
            this.label5.Text = "Operation method:";
            // 
            // radioButtonWB
            // 
            this.radioButtonWB.AutoSize = true;
            this.radioButtonWB.Location = new System.Drawing.Point(18, 10);
            this.radioButtonWB.Name = "radioButtonWB";
            this.radioButtonWB.Size = new System.Drawing.Size(143, 16);
            this.radioButtonWB.TabIndex = 17;
            this.radioButtonWB.TabStop = true;
            this.radioButtonWB.Text = "black and white list";
            this.radioButtonWB.UseVisualStyleBackColor = true;
            this.radioButtonWB.CheckedChanged += new System.EventHandler(this.radioButtonWB_CheckedChanged);
            // 
            // radioButtonW
            // 
            this.radioButtonW.AutoSize = true;
            this.radioButtonW.Location = new System.Drawing.Point(180, 10);
            this.radioButtonW.Name = "radioButtonW";
            this.radioButtonW.Size = new System.Drawing.Size(77, 16);
            this.radioButtonW.TabIndex = 18;
            this.radioButtonW.TabStop = true;
            this.radioButtonW.Text = "whitelist";
            this.radioButtonW.UseVisualStyleBackColor = true;
            this.radioButtonW.CheckedChanged += new System.EventHandler(this.radioButtonW_CheckedChanged);
            // 
            // radioButtonB
            // 
            this.radioButtonB.AutoSize = true;
            this.radioButtonB.Location = new System.Drawing.Point(261, 10);
            this.radioButtonB.Name = "radioButtonB";
            this.radioButtonB.Size = new System.Drawing.Size(77, 16);
            this.radioButtonB.TabIndex = 19;
            this.radioButtonB.TabStop = true;
            this.radioButtonB.Text = "blacklist";
            this.radioButtonB.UseVisualStyleBackColor = true;
            this.radioButtonB.CheckedChanged += new System.EventHandler(this.radioButtonB_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radioButtonB);
            this.panel1.Controls.Add(this.radioButtonW);
            this.panel1.Controls.Add(this.radioButtonWB);
            this.panel1.Location = new System.Drawing.Point(143, 74);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(350, 35);
            this.panel1.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 334);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(353, 12);
            this.label11.TabIndex = 22;
            this.label11.Text = "Please enter the license plate number you are looking for:";
            // 
            // textBoxFPlate
            // 
            this.textBoxFPlate.Location = new System.Drawing.Point(378, 331);
            this.textBoxFPlate.Name = "textBoxFPlate";
            this.textBoxFPlate.Size = new System.Drawing.Size(100, 21);
            this.textBoxFPlate.TabIndex = 23;
            // 
            // buttonFind
            // 
            this.buttonFind.Enabled = false;
            this.buttonFind.Location = new System.Drawing.Point(496, 329);
            this.buttonFind.Name = "buttonFind";
            this.buttonFind.Size = new System.Drawing.Size(75, 23);
            this.buttonFind.TabIndex = 24;
            this.buttonFind.Text = "find";
            this.buttonFind.UseVisualStyleBackColor = true;
            this.buttonFind.Click += new System.EventHandler(this.buttonFind_Click);
            // 
            // listViewInfo
            // 
            this.listViewInfo.FullRowSelect = true;
            this.listViewInfo.GridLines = true;
            this.listViewInfo.Location = new System.Drawing.Point(13, 358);
            this.listViewInfo.Name = "listViewInfo";
            this.listViewInfo.Size = new System.Drawing.Size(865, 341);
            this.listViewInfo.TabIndex = 25;
            this.listViewInfo.UseCompatibleStateImageBehavior = false;
            this.listViewInfo.View = System.Windows.Forms.View.Details;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 26);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(95, 12);
            this.label6.TabIndex = 0;
            this.label6.Text = "Whitelist mode:";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 83);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "Blacklist mode:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 110);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(119, 12);
            this.label8.TabIndex = 2;
            this.label8.Text = "Temporary car mode:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(579, 16);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(161, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "White list fuzzy matching:";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.radioButtonWMode2);
            this.panel2.Controls.Add(this.radioButtonWMode1);
            this.panel2.Controls.Add(this.radioButtonWMode3);
            this.panel2.Location = new System.Drawing.Point(106, 17);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(463, 52);
            this.panel2.TabIndex = 14;
            // 
            // radioButtonWMode2
            // 
            this.radioButtonWMode2.AutoSize = true;
            this.radioButtonWMode2.Location = new System.Drawing.Point(271, 7);
            this.radioButtonWMode2.Name = "radioButtonWMode2";
            this.radioButtonWMode2.Size = new System.Drawing.Size(191, 16);
            this.radioButtonWMode2.TabIndex = 4;
            this.radioButtonWMode2.TabStop = true;
            this.radioButtonWMode2.Text = "Real-time associated opening";
            this.radioButtonWMode2.UseVisualStyleBackColor = true;
            // 
            // radioButtonWMode1
            // 
            this.radioButtonWMode1.AutoSize = true;
            this.radioButtonWMode1.Location = new System.Drawing.Point(14, 7);
            this.radioButtonWMode1.Name = "radioButtonWMode1";
            this.radioButtonWMode1.Size = new System.Drawing.Size(251, 16);
            this.radioButtonWMode1.TabIndex = 3;
            this.radioButtonWMode1.TabStop = true;
            this.radioButtonWMode1.Text = "Associated opening after disconnection";
            this.radioButtonWMode1.UseVisualStyleBackColor = true;
            // 
            // radioButtonWMode3
            // 
            this.radioButtonWMode3.AutoSize = true;
            this.radioButtonWMode3.Location = new System.Drawing.Point(16, 30);
            this.radioButtonWMode3.Name = "radioButtonWMode3";
            this.radioButtonWMode3.Size = new System.Drawing.Size(155, 16);
            this.radioButtonWMode3.TabIndex = 5;
            this.radioButtonWMode3.TabStop = true;
            this.radioButtonWMode3.Text = "Not associated opening";
            this.radioButtonWMode3.UseVisualStyleBackColor = true;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.radioButtonBMode1);
            this.panel3.Controls.Add(this.radioButtonBMode2);
            this.panel3.Location = new System.Drawing.Point(106, 77);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(462, 20);
            this.panel3.TabIndex = 15;
            // 
            // radioButtonBMode1
            // 
            this.radioButtonBMode1.AutoSize = true;
            this.radioButtonBMode1.Location = new System.Drawing.Point(16, 2);
            this.radioButtonBMode1.Name = "radioButtonBMode1";
            this.radioButtonBMode1.Size = new System.Drawing.Size(155, 16);
            this.radioButtonBMode1.TabIndex = 6;
            this.radioButtonBMode1.TabStop = true;
            this.radioButtonBMode1.Text = "Not associated opening";
            this.radioButtonBMode1.UseVisualStyleBackColor = true;
            // 
            // radioButtonBMode2
            // 
            this.radioButtonBMode2.AutoSize = true;
            this.radioButtonBMode2.Location = new System.Drawing.Point(184, 1);
            this.radioButtonBMode2.Name = "radioButtonBMode2";
            this.radioButtonBMode2.Size = new System.Drawing.Size(191, 16);
            this.radioButtonBMode2.TabIndex = 7;
            this.radioButtonBMode2.TabStop = true;
            this.radioButtonBMode2.Text = "Real-time associated opening";
            this.radioButtonBMode2.UseVisualStyleBackColor = true;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.radioButtonTMode1);
            this.panel4.Controls.Add(this.radioButtonTMode2);
            this.panel4.Location = new System.Drawing.Point(128, 103);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(440, 24);
            this.panel4.TabIndex = 16;
            // 
            // radioButtonTMode1
            // 
            this.radioButtonTMode1.AutoSize = true;
            this.radioButtonTMode1.Location = new System.Drawing.Point(15, 4);
            this.radioButtonTMode1.Name = "radioButtonTMode1";
            this.radioButtonTMode1.Size = new System.Drawing.Size(155, 16);
            this.radioButtonTMode1.TabIndex = 8;
            this.radioButtonTMode1.TabStop = true;
            this.radioButtonTMode1.Text = "Not associated opening";
            this.radioButtonTMode1.UseVisualStyleBackColor = true;
            // 
            // radioButtonTMode2
            // 
            this.radioButtonTMode2.AutoSize = true;
            this.radioButtonTMode2.Location = new System.Drawing.Point(185, 3);
            this.radioButtonTMode2.Name = "radioButtonTMode2";
            this.radioButtonTMode2.Size = new System.Drawing.Size(191, 16);
            this.radioButtonTMode2.TabIndex = 9;
            this.radioButtonTMode2.TabStop = true;
            this.radioButtonTMode2.Text = "Real-time associated opening";
            this.radioButtonTMode2.UseVisualStyleBackColor = true;
            // 
            // buttonSet
            // 
            this.buttonSet.Enabled = false;
            this.buttonSet.Location = new System.Drawing.Point(629, 142);
            this.buttonSet.Name = "buttonSet";
            this.buttonSet.Size = new System.Drawing.Size(75, 23);
            this.buttonSet.TabIndex = 17;
            this.buttonSet.Text = "apply";
            this.buttonSet.UseVisualStyleBackColor = true;
            this.buttonSet.Click += new System.EventHandler(this.buttonSet_Click);
            // 
            // buttonGetSetting
            // 
            this.buttonGetSetting.Enabled = false;
            this.buttonGetSetting.Location = new System.Drawing.Point(744, 142);
            this.buttonGetSetting.Name = "buttonGetSetting";
            this.buttonGetSetting.Size = new System.Drawing.Size(75, 23);
            this.buttonGetSetting.TabIndex = 18;
            this.buttonGetSetting.Text = "get";
            this.buttonGetSetting.UseVisualStyleBackColor = true;
            this.buttonGetSetting.Click += new System.EventHandler(this.buttonGetSetting_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.panel6);
            this.groupBox1.Controls.Add(this.label13);
            this.groupBox1.Controls.Add(this.panel5);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.comboBox_Num);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.checkBox_ignore);
            this.groupBox1.Controls.Add(this.checkBox_normal);
            this.groupBox1.Controls.Add(this.checkBox_precise);
            this.groupBox1.Controls.Add(this.buttonGetSetting);
            this.groupBox1.Controls.Add(this.buttonSet);
            this.groupBox1.Controls.Add(this.panel4);
            this.groupBox1.Controls.Add(this.panel3);
            this.groupBox1.Controls.Add(this.panel2);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Location = new System.Drawing.Point(13, 123);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(965, 201);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Black and white list parameter settings";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.radioButtonAMode1);
            this.panel6.Controls.Add(this.radioButtonAMode2);
            this.panel6.Location = new System.Drawing.Point(128, 166);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(440, 24);
            this.panel6.TabIndex = 25;
            // 
            // radioButtonAMode1
            // 
            this.radioButtonAMode1.AutoSize = true;
            this.radioButtonAMode1.Location = new System.Drawing.Point(15, 4);
            this.radioButtonAMode1.Name = "radioButtonAMode1";
            this.radioButtonAMode1.Size = new System.Drawing.Size(155, 16);
            this.radioButtonAMode1.TabIndex = 8;
            this.radioButtonAMode1.TabStop = true;
            this.radioButtonAMode1.Text = "Not associated opening";
            this.radioButtonAMode1.UseVisualStyleBackColor = true;
            // 
            // radioButtonAMode2
            // 
            this.radioButtonAMode2.AutoSize = true;
            this.radioButtonAMode2.Location = new System.Drawing.Point(185, 4);
            this.radioButtonAMode2.Name = "radioButtonAMode2";
            this.radioButtonAMode2.Size = new System.Drawing.Size(191, 16);
            this.radioButtonAMode2.TabIndex = 9;
            this.radioButtonAMode2.TabStop = true;
            this.radioButtonAMode2.Text = "Real-time associated opening";
            this.radioButtonAMode2.UseVisualStyleBackColor = true;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(8, 173);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(113, 12);
            this.label13.TabIndex = 24;
            this.label13.Text = "Army vehicle mode:";
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.radioButtonPMode1);
            this.panel5.Controls.Add(this.radioButtonPMode2);
            this.panel5.Location = new System.Drawing.Point(128, 136);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(440, 24);
            this.panel5.TabIndex = 18;
            // 
            // radioButtonPMode1
            // 
            this.radioButtonPMode1.AutoSize = true;
            this.radioButtonPMode1.Location = new System.Drawing.Point(15, 4);
            this.radioButtonPMode1.Name = "radioButtonPMode1";
            this.radioButtonPMode1.Size = new System.Drawing.Size(155, 16);
            this.radioButtonPMode1.TabIndex = 8;
            this.radioButtonPMode1.TabStop = true;
            this.radioButtonPMode1.Text = "Not associated opening";
            this.radioButtonPMode1.UseVisualStyleBackColor = true;
            // 
            // radioButtonPMode2
            // 
            this.radioButtonPMode2.AutoSize = true;
            this.radioButtonPMode2.Location = new System.Drawing.Point(185, 3);
            this.radioButtonPMode2.Name = "radioButtonPMode2";
            this.radioButtonPMode2.Size = new System.Drawing.Size(191, 16);
            this.radioButtonPMode2.TabIndex = 9;
            this.radioButtonPMode2.TabStop = true;
            this.radioButtonPMode2.Text = "Real-time associated opening";
            this.radioButtonPMode2.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(8, 143);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(101, 12);
            this.label12.TabIndex = 17;
            this.label12.Text = "Police car mode:";
            // 
            // comboBox_Num
            // 
            this.comboBox_Num.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Num.FormattingEnabled = true;
            this.comboBox_Num.Location = new System.Drawing.Point(907, 85);
            this.comboBox_Num.Name = "comboBox_Num";
            this.comboBox_Num.Size = new System.Drawing.Size(48, 20);
            this.comboBox_Num.TabIndex = 23;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(610, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(293, 12);
            this.label10.TabIndex = 22;
            this.label10.Text = "The number of allowed characters does not match:";
            // 
            // checkBox_ignore
            // 
            this.checkBox_ignore.AutoSize = true;
            this.checkBox_ignore.Location = new System.Drawing.Point(593, 113);
            this.checkBox_ignore.Name = "checkBox_ignore";
            this.checkBox_ignore.Size = new System.Drawing.Size(174, 16);
            this.checkBox_ignore.TabIndex = 21;
            this.checkBox_ignore.Text = "Ignore Chinese characters";
            this.checkBox_ignore.UseVisualStyleBackColor = true;
            this.checkBox_ignore.Click += new System.EventHandler(this.checkBox_ignore_Click);
            // 
            // checkBox_normal
            // 
            this.checkBox_normal.AutoSize = true;
            this.checkBox_normal.Location = new System.Drawing.Point(593, 65);
            this.checkBox_normal.Name = "checkBox_normal";
            this.checkBox_normal.Size = new System.Drawing.Size(360, 16);
            this.checkBox_normal.TabIndex = 20;
            this.checkBox_normal.Text = "Fuzzy matching of ordinary characters (letters, numbers)";
            this.checkBox_normal.UseVisualStyleBackColor = true;
            this.checkBox_normal.Click += new System.EventHandler(this.checkBox_normal_Click);
            // 
            // checkBox_precise
            // 
            this.checkBox_precise.AutoSize = true;
            this.checkBox_precise.Location = new System.Drawing.Point(593, 40);
            this.checkBox_precise.Name = "checkBox_precise";
            this.checkBox_precise.Size = new System.Drawing.Size(90, 16);
            this.checkBox_precise.TabIndex = 19;
            this.checkBox_precise.Text = "Exact match";
            this.checkBox_precise.UseVisualStyleBackColor = true;
            this.checkBox_precise.Click += new System.EventHandler(this.checkBox_precise_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(990, 711);
            this.Controls.Add(this.listViewInfo);
            this.Controls.Add(this.buttonFind);
            this.Controls.Add(this.textBoxFPlate);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBoxBCount);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBoxWCount);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxTotalCount);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.labelStatus);
            this.Controls.Add(this.buttonDelAll);
            this.Controls.Add(this.buttonDel);
            this.Controls.Add(this.buttonFresh);
            this.Controls.Add(this.buttonModify);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonDisConn);
            this.Controls.Add(this.buttonConnect);
            this.Controls.Add(this.textBoxIP);
            this.Controls.Add(this.label1);
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form1";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.Load += new System.EventHandler(this.Form1_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBoxIP;
        private System.Windows.Forms.Button buttonConnect;
        private System.Windows.Forms.Button buttonDisConn;
        private System.Windows.Forms.Button buttonAdd;
        private System.Windows.Forms.Button buttonModify;
        private System.Windows.Forms.Button buttonFresh;
        private System.Windows.Forms.Button buttonDel;
        private System.Windows.Forms.Button buttonDelAll;
        private System.Windows.Forms.Label labelStatus;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBoxTotalCount;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBoxWCount;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox textBoxBCount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton radioButtonWB;
        private System.Windows.Forms.RadioButton radioButtonW;
        private System.Windows.Forms.RadioButton radioButtonB;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox textBoxFPlate;
        private System.Windows.Forms.Button buttonFind;
        private System.Windows.Forms.ListView listViewInfo;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.RadioButton radioButtonWMode2;
        private System.Windows.Forms.RadioButton radioButtonWMode1;
        private System.Windows.Forms.RadioButton radioButtonWMode3;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.RadioButton radioButtonBMode1;
        private System.Windows.Forms.RadioButton radioButtonBMode2;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.RadioButton radioButtonTMode1;
        private System.Windows.Forms.RadioButton radioButtonTMode2;
        private System.Windows.Forms.Button buttonSet;
        private System.Windows.Forms.Button buttonGetSetting;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox comboBox_Num;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.CheckBox checkBox_ignore;
        private System.Windows.Forms.CheckBox checkBox_normal;
        private System.Windows.Forms.CheckBox checkBox_precise;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.RadioButton radioButtonAMode1;
        private System.Windows.Forms.RadioButton radioButtonAMode2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.RadioButton radioButtonPMode1;
        private System.Windows.Forms.RadioButton radioButtonPMode2;
        private System.Windows.Forms.Label label12;
    }
}
