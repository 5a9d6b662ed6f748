namespace NordaVex
{
    partial class WirelessKeyfobConfig
    {
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WirelessKeyfobConfig));
            this.tabControl28 = new System.Windows.Forms.TabControl();
            this.tabPagePart = new System.Windows.Forms.TabPage();
            this.checkBox55 = new System.Windows.Forms.CheckBox();
            this.checkBox56 = new System.Windows.Forms.CheckBox();
            this.checkBox57 = new System.Windows.Forms.CheckBox();
            this.checkBox60 = new System.Windows.Forms.CheckBox();
            this.comboBox107 = new System.Windows.Forms.ComboBox();
            this.panel115 = new System.Windows.Forms.Panel();
            this.pictureBox117 = new System.Windows.Forms.PictureBox();
            this.pictureBox115 = new System.Windows.Forms.PictureBox();
            this.pictureBox113 = new System.Windows.Forms.PictureBox();
            this.pictureBox111 = new System.Windows.Forms.PictureBox();
            this.comboBox53 = new System.Windows.Forms.ComboBox();
            this.label136 = new System.Windows.Forms.Label();
            this.groupBox170 = new System.Windows.Forms.GroupBox();
            this.button150 = new System.Windows.Forms.Button();
            this.button151 = new System.Windows.Forms.Button();
            this.dataGridView24 = new System.Windows.Forms.DataGridView();
            this.noT2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actionIdT2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.outputIdT2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.zoneIdT2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.statusT2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Partition1T2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Partition2T2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Partition3T2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Partition4T2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.StayT2 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pulseT2DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.removeT2DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.dataSet1 = new System.Data.DataSet();
            this.dataTableFull = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.dataColumn6 = new System.Data.DataColumn();
            this.dataColumn7 = new System.Data.DataColumn();
            this.dataColumn8 = new System.Data.DataColumn();
            this.dataColumn9 = new System.Data.DataColumn();
            this.dataColumn36 = new System.Data.DataColumn();
            this.dataColumn37 = new System.Data.DataColumn();
            this.dataColumn42 = new System.Data.DataColumn();
            this.dataColumn43 = new System.Data.DataColumn();
            this.dataColumn44 = new System.Data.DataColumn();
            this.dataColumn45 = new System.Data.DataColumn();
            this.dataColumn46 = new System.Data.DataColumn();
            this.dataTableSingle = new System.Data.DataTable();
            this.dataColumn10 = new System.Data.DataColumn();
            this.dataColumn11 = new System.Data.DataColumn();
            this.dataColumn12 = new System.Data.DataColumn();
            this.dataColumn13 = new System.Data.DataColumn();
            this.dataColumn14 = new System.Data.DataColumn();
            this.dataColumn15 = new System.Data.DataColumn();
            this.dataColumn16 = new System.Data.DataColumn();
            this.dataColumn38 = new System.Data.DataColumn();
            this.dataColumn39 = new System.Data.DataColumn();
            this.dataColumn47 = new System.Data.DataColumn();
            this.dataColumn48 = new System.Data.DataColumn();
            this.dataColumn49 = new System.Data.DataColumn();
            this.dataColumn50 = new System.Data.DataColumn();
            this.dataColumn51 = new System.Data.DataColumn();
            this.dataTableAll = new System.Data.DataTable();
            this.dataColumn17 = new System.Data.DataColumn();
            this.dataColumn18 = new System.Data.DataColumn();
            this.dataColumn19 = new System.Data.DataColumn();
            this.dataColumn20 = new System.Data.DataColumn();
            this.dataColumn21 = new System.Data.DataColumn();
            this.dataColumn22 = new System.Data.DataColumn();
            this.dataColumn23 = new System.Data.DataColumn();
            this.dataColumn40 = new System.Data.DataColumn();
            this.dataColumn41 = new System.Data.DataColumn();
            this.dataColumn52 = new System.Data.DataColumn();
            this.dataColumn53 = new System.Data.DataColumn();
            this.dataColumn54 = new System.Data.DataColumn();
            this.dataColumn55 = new System.Data.DataColumn();
            this.dataColumn56 = new System.Data.DataColumn();
            this.dataTableBind = new System.Data.DataTable();
            this.dataColumn24 = new System.Data.DataColumn();
            this.dataColumn25 = new System.Data.DataColumn();
            this.dataTableEvents = new System.Data.DataTable();
            this.dataColumn26 = new System.Data.DataColumn();
            this.dataColumn27 = new System.Data.DataColumn();
            this.dataColumn28 = new System.Data.DataColumn();
            this.dataColumn29 = new System.Data.DataColumn();
            this.dataColumn30 = new System.Data.DataColumn();
            this.dataTableActions = new System.Data.DataTable();
            this.dataColumn31 = new System.Data.DataColumn();
            this.dataColumn32 = new System.Data.DataColumn();
            this.dataColumn33 = new System.Data.DataColumn();
            this.dataColumn34 = new System.Data.DataColumn();
            this.dataColumn35 = new System.Data.DataColumn();
            this.groupBox169 = new System.Windows.Forms.GroupBox();
            this.button147 = new System.Windows.Forms.Button();
            this.button149 = new System.Windows.Forms.Button();
            this.dataGridView23 = new System.Windows.Forms.DataGridView();
            this.noT3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.actionIdT3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.outputIdT3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.zoneIdT3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.statusT3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Partition1T3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Partition2T3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Partition3T3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Partition4T3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.StayT3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pulseT3DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RemoveT3 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.label508 = new System.Windows.Forms.Label();
            this.tabPageFull = new System.Windows.Forms.TabPage();
            this.button152 = new System.Windows.Forms.Button();
            this.button153 = new System.Windows.Forms.Button();
            this.dataGridView25 = new System.Windows.Forms.DataGridView();
            this.noT1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.devIdT1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.buttonIdT1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.actionIdT1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.outoutIdT1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.zoneIdT1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.statusT1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Partition1T1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Partition2T1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Partition3T1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Partition4T1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.StayT1 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.pulseT1DataGridViewTextBoxColumn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.removeT1DataGridViewCheckBoxColumn = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.ewk2_2bub_pic = new System.Windows.Forms.PictureBox();
            this.ewk2_1bub_pic = new System.Windows.Forms.PictureBox();
            this.ewk2_unlock_pic = new System.Windows.Forms.PictureBox();
            this.ewk2_lock_pic = new System.Windows.Forms.PictureBox();
            this.ewk1_4_pic = new System.Windows.Forms.PictureBox();
            this.ewk1_3_pic = new System.Windows.Forms.PictureBox();
            this.ewk1_2_pic = new System.Windows.Forms.PictureBox();
            this.ewk1_1_pic = new System.Windows.Forms.PictureBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label769 = new System.Windows.Forms.Label();
            this.pictureBox7 = new System.Windows.Forms.PictureBox();
            this.tabControl28.SuspendLayout();
            this.tabPagePart.SuspendLayout();
            this.panel115.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox117)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox115)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox113)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox111)).BeginInit();
            this.groupBox170.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableFull)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableSingle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableAll)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableBind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableEvents)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableActions)).BeginInit();
            this.groupBox169.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView23)).BeginInit();
            this.tabPageFull.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView25)).BeginInit();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk2_2bub_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk2_1bub_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk2_unlock_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk2_lock_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk1_4_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk1_3_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk1_2_pic)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk1_1_pic)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl28
            // 
            this.tabControl28.Controls.Add(this.tabPagePart);
            this.tabControl28.Controls.Add(this.tabPageFull);
            this.tabControl28.Controls.Add(this.tabPage1);
            this.tabControl28.Controls.Add(this.tabPage2);
            this.tabControl28.Location = new System.Drawing.Point(8, 9);
            this.tabControl28.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabControl28.Name = "tabControl28";
            this.tabControl28.SelectedIndex = 0;
            this.tabControl28.Size = new System.Drawing.Size(737, 456);
            this.tabControl28.TabIndex = 1;
            this.tabControl28.SelectedIndexChanged += new System.EventHandler(this.tabControl28_SelectedIndexChanged);
            // 
            // tabPagePart
            // 
            this.tabPagePart.Controls.Add(this.checkBox55);
            this.tabPagePart.Controls.Add(this.checkBox56);
            this.tabPagePart.Controls.Add(this.checkBox57);
            this.tabPagePart.Controls.Add(this.checkBox60);
            this.tabPagePart.Controls.Add(this.comboBox107);
            this.tabPagePart.Controls.Add(this.panel115);
            this.tabPagePart.Controls.Add(this.comboBox53);
            this.tabPagePart.Controls.Add(this.label136);
            this.tabPagePart.Controls.Add(this.groupBox170);
            this.tabPagePart.Controls.Add(this.groupBox169);
            this.tabPagePart.Controls.Add(this.label508);
            this.tabPagePart.Location = new System.Drawing.Point(4, 22);
            this.tabPagePart.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPagePart.Name = "tabPagePart";
            this.tabPagePart.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPagePart.Size = new System.Drawing.Size(729, 430);
            this.tabPagePart.TabIndex = 0;
            this.tabPagePart.Text = "Part View";
            this.tabPagePart.UseVisualStyleBackColor = true;
            // 
            // checkBox55
            // 
            this.checkBox55.AutoSize = true;
            this.checkBox55.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBox55.Location = new System.Drawing.Point(236, 373);
            this.checkBox55.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox55.Name = "checkBox55";
            this.checkBox55.Size = new System.Drawing.Size(17, 31);
            this.checkBox55.TabIndex = 46;
            this.checkBox55.Text = "4";
            this.checkBox55.UseVisualStyleBackColor = true;
            this.checkBox55.Visible = false;
            this.checkBox55.CheckedChanged += new System.EventHandler(this.checkBox60_CheckedChanged);
            // 
            // checkBox56
            // 
            this.checkBox56.AutoSize = true;
            this.checkBox56.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBox56.Location = new System.Drawing.Point(217, 373);
            this.checkBox56.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox56.Name = "checkBox56";
            this.checkBox56.Size = new System.Drawing.Size(17, 31);
            this.checkBox56.TabIndex = 45;
            this.checkBox56.Text = "3";
            this.checkBox56.UseVisualStyleBackColor = true;
            this.checkBox56.Visible = false;
            this.checkBox56.CheckedChanged += new System.EventHandler(this.checkBox60_CheckedChanged);
            // 
            // checkBox57
            // 
            this.checkBox57.AutoSize = true;
            this.checkBox57.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBox57.Location = new System.Drawing.Point(197, 373);
            this.checkBox57.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox57.Name = "checkBox57";
            this.checkBox57.Size = new System.Drawing.Size(17, 31);
            this.checkBox57.TabIndex = 44;
            this.checkBox57.Text = "2";
            this.checkBox57.UseVisualStyleBackColor = true;
            this.checkBox57.Visible = false;
            this.checkBox57.CheckedChanged += new System.EventHandler(this.checkBox60_CheckedChanged);
            // 
            // checkBox60
            // 
            this.checkBox60.AutoSize = true;
            this.checkBox60.CheckAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.checkBox60.Location = new System.Drawing.Point(176, 373);
            this.checkBox60.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.checkBox60.Name = "checkBox60";
            this.checkBox60.Size = new System.Drawing.Size(17, 31);
            this.checkBox60.TabIndex = 43;
            this.checkBox60.Text = "1";
            this.checkBox60.UseVisualStyleBackColor = true;
            this.checkBox60.Visible = false;
            this.checkBox60.CheckedChanged += new System.EventHandler(this.checkBox60_CheckedChanged);
            // 
            // comboBox107
            // 
            this.comboBox107.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox107.Enabled = false;
            this.comboBox107.FormattingEnabled = true;
            this.comboBox107.Items.AddRange(new object[] {
            "    --  -- "});
            this.comboBox107.Location = new System.Drawing.Point(176, 345);
            this.comboBox107.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBox107.Name = "comboBox107";
            this.comboBox107.Size = new System.Drawing.Size(94, 21);
            this.comboBox107.TabIndex = 1;
            this.comboBox107.SelectedIndexChanged += new System.EventHandler(this.comboBox107_SelectedIndexChanged);
            // 
            // panel115
            // 
            this.panel115.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel115.BackgroundImage")));
            this.panel115.Controls.Add(this.pictureBox117);
            this.panel115.Controls.Add(this.pictureBox115);
            this.panel115.Controls.Add(this.pictureBox113);
            this.panel115.Controls.Add(this.pictureBox111);
            this.panel115.Location = new System.Drawing.Point(6, 0);
            this.panel115.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.panel115.Name = "panel115";
            this.panel115.Size = new System.Drawing.Size(275, 316);
            this.panel115.TabIndex = 29;
            // 
            // pictureBox117
            // 
            this.pictureBox117.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox117.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox117.Enabled = false;
            this.pictureBox117.Location = new System.Drawing.Point(116, 134);
            this.pictureBox117.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox117.Name = "pictureBox117";
            this.pictureBox117.Size = new System.Drawing.Size(38, 35);
            this.pictureBox117.TabIndex = 16;
            this.pictureBox117.TabStop = false;
            this.pictureBox117.Click += new System.EventHandler(this.picbutton_Click);
            // 
            // pictureBox115
            // 
            this.pictureBox115.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox115.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox115.Enabled = false;
            this.pictureBox115.Location = new System.Drawing.Point(158, 173);
            this.pictureBox115.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox115.Name = "pictureBox115";
            this.pictureBox115.Size = new System.Drawing.Size(38, 38);
            this.pictureBox115.TabIndex = 17;
            this.pictureBox115.TabStop = false;
            this.pictureBox115.Click += new System.EventHandler(this.picbutton_Click);
            // 
            // pictureBox113
            // 
            this.pictureBox113.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox113.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox113.Enabled = false;
            this.pictureBox113.Location = new System.Drawing.Point(116, 214);
            this.pictureBox113.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox113.Name = "pictureBox113";
            this.pictureBox113.Size = new System.Drawing.Size(38, 36);
            this.pictureBox113.TabIndex = 18;
            this.pictureBox113.TabStop = false;
            this.pictureBox113.Click += new System.EventHandler(this.picbutton_Click);
            // 
            // pictureBox111
            // 
            this.pictureBox111.BackColor = System.Drawing.Color.Transparent;
            this.pictureBox111.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox111.Enabled = false;
            this.pictureBox111.Location = new System.Drawing.Point(79, 169);
            this.pictureBox111.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox111.Name = "pictureBox111";
            this.pictureBox111.Size = new System.Drawing.Size(32, 49);
            this.pictureBox111.TabIndex = 19;
            this.pictureBox111.TabStop = false;
            this.pictureBox111.Click += new System.EventHandler(this.picbutton_Click);
            // 
            // comboBox53
            // 
            this.comboBox53.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox53.Enabled = false;
            this.comboBox53.FormattingEnabled = true;
            this.comboBox53.Items.AddRange(new object[] {
            "Partition1",
            "Partition2"});
            this.comboBox53.Location = new System.Drawing.Point(260, 380);
            this.comboBox53.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBox53.Name = "comboBox53";
            this.comboBox53.Size = new System.Drawing.Size(94, 21);
            this.comboBox53.TabIndex = 27;
            this.comboBox53.SelectedIndexChanged += new System.EventHandler(this.comboBox53_SelectedIndexChanged);
            // 
            // label136
            // 
            this.label136.Location = new System.Drawing.Point(-1, 376);
            this.label136.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label136.Name = "label136";
            this.label136.Size = new System.Drawing.Size(171, 40);
            this.label136.TabIndex = 28;
            this.label136.Text = "Selected key-fob arms/disarms following partitions:";
            this.label136.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox170
            // 
            this.groupBox170.Controls.Add(this.button150);
            this.groupBox170.Controls.Add(this.button151);
            this.groupBox170.Controls.Add(this.dataGridView24);
            this.groupBox170.Location = new System.Drawing.Point(300, 10);
            this.groupBox170.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox170.Name = "groupBox170";
            this.groupBox170.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox170.Size = new System.Drawing.Size(420, 191);
            this.groupBox170.TabIndex = 3;
            this.groupBox170.TabStop = false;
            this.groupBox170.Text = "[Button X] Actions for specified button of selected keyfob";
            // 
            // button150
            // 
            this.button150.Enabled = false;
            this.button150.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
            this.button150.Location = new System.Drawing.Point(300, 160);
            this.button150.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button150.Name = "button150";
            this.button150.Size = new System.Drawing.Size(100, 22);
            this.button150.TabIndex = 17;
            this.button150.Text = "Remove Selected";
            this.button150.UseVisualStyleBackColor = true;
            this.button150.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // button151
            // 
            this.button151.Enabled = false;
            this.button151.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
            this.button151.Location = new System.Drawing.Point(194, 160);
            this.button151.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button151.Name = "button151";
            this.button151.Size = new System.Drawing.Size(100, 22);
            this.button151.TabIndex = 15;
            this.button151.Text = "Add New...";
            this.button151.UseVisualStyleBackColor = true;
            this.button151.Click += new System.EventHandler(this.button151_Click);
            // 
            // dataGridView24
            // 
            this.dataGridView24.AllowUserToAddRows = false;
            this.dataGridView24.AllowUserToDeleteRows = false;
            this.dataGridView24.AllowUserToResizeColumns = false;
            this.dataGridView24.AllowUserToResizeRows = false;
            this.dataGridView24.AutoGenerateColumns = false;
            this.dataGridView24.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView24.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView24.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.noT2DataGridViewTextBoxColumn,
            this.actionIdT2DataGridViewTextBoxColumn,
            this.outputIdT2DataGridViewTextBoxColumn,
            this.zoneIdT2DataGridViewTextBoxColumn,
            this.statusT2DataGridViewTextBoxColumn,
            this.Partition1T2,
            this.Partition2T2,
            this.Partition3T2,
            this.Partition4T2,
            this.StayT2,
            this.pulseT2DataGridViewTextBoxColumn,
            this.removeT2DataGridViewCheckBoxColumn});
            this.dataGridView24.DataMember = "TableSingle";
            this.dataGridView24.DataSource = this.dataSet1;
            this.dataGridView24.Location = new System.Drawing.Point(10, 25);
            this.dataGridView24.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataGridView24.Name = "dataGridView24";
            this.dataGridView24.RowHeadersVisible = false;
            this.dataGridView24.RowHeadersWidth = 10;
            this.dataGridView24.ShowCellErrors = false;
            this.dataGridView24.ShowCellToolTips = false;
            this.dataGridView24.ShowEditingIcon = false;
            this.dataGridView24.ShowRowErrors = false;
            this.dataGridView24.Size = new System.Drawing.Size(400, 130);
            this.dataGridView24.TabIndex = 0;
            this.dataGridView24.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView24_CellValueChanged);
            this.dataGridView24.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            this.dataGridView24.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView_CurrentCellDirtyStateChanged);
            this.dataGridView24.VisibleChanged += new System.EventHandler(this.dataGridView24_VisibleChanged);
            // 
            // noT2DataGridViewTextBoxColumn
            // 
            this.noT2DataGridViewTextBoxColumn.DataPropertyName = "NoT2";
            this.noT2DataGridViewTextBoxColumn.HeaderText = "No.";
            this.noT2DataGridViewTextBoxColumn.Name = "noT2DataGridViewTextBoxColumn";
            this.noT2DataGridViewTextBoxColumn.ReadOnly = true;
            this.noT2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.noT2DataGridViewTextBoxColumn.Width = 30;
            // 
            // actionIdT2DataGridViewTextBoxColumn
            // 
            this.actionIdT2DataGridViewTextBoxColumn.DataPropertyName = "ActionIdT2";
            this.actionIdT2DataGridViewTextBoxColumn.HeaderText = "Action";
            this.actionIdT2DataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "Arm System",
            "Disarm System"});
            this.actionIdT2DataGridViewTextBoxColumn.Name = "actionIdT2DataGridViewTextBoxColumn";
            this.actionIdT2DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.actionIdT2DataGridViewTextBoxColumn.Width = 110;
            // 
            // outputIdT2DataGridViewTextBoxColumn
            // 
            this.outputIdT2DataGridViewTextBoxColumn.DataPropertyName = "OutputIdT2";
            this.outputIdT2DataGridViewTextBoxColumn.HeaderText = "Output";
            this.outputIdT2DataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "N/A"});
            this.outputIdT2DataGridViewTextBoxColumn.Name = "outputIdT2DataGridViewTextBoxColumn";
            this.outputIdT2DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.outputIdT2DataGridViewTextBoxColumn.Width = 50;
            // 
            // zoneIdT2DataGridViewTextBoxColumn
            // 
            this.zoneIdT2DataGridViewTextBoxColumn.DataPropertyName = "ZoneIdT2";
            this.zoneIdT2DataGridViewTextBoxColumn.HeaderText = "Zone";
            this.zoneIdT2DataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "N/A"});
            this.zoneIdT2DataGridViewTextBoxColumn.Name = "zoneIdT2DataGridViewTextBoxColumn";
            this.zoneIdT2DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zoneIdT2DataGridViewTextBoxColumn.Width = 50;
            // 
            // statusT2DataGridViewTextBoxColumn
            // 
            this.statusT2DataGridViewTextBoxColumn.DataPropertyName = "StatusT2";
            this.statusT2DataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusT2DataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.statusT2DataGridViewTextBoxColumn.Name = "statusT2DataGridViewTextBoxColumn";
            this.statusT2DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.statusT2DataGridViewTextBoxColumn.Width = 50;
            // 
            // Partition1T2
            // 
            this.Partition1T2.DataPropertyName = "Partition1T2";
            this.Partition1T2.HeaderText = "P1";
            this.Partition1T2.Name = "Partition1T2";
            this.Partition1T2.Width = 25;
            // 
            // Partition2T2
            // 
            this.Partition2T2.DataPropertyName = "Partition2T2";
            this.Partition2T2.HeaderText = "P2";
            this.Partition2T2.Name = "Partition2T2";
            this.Partition2T2.Width = 25;
            // 
            // Partition3T2
            // 
            this.Partition3T2.DataPropertyName = "Partition3T2";
            this.Partition3T2.HeaderText = "P3";
            this.Partition3T2.Name = "Partition3T2";
            this.Partition3T2.Width = 25;
            // 
            // Partition4T2
            // 
            this.Partition4T2.DataPropertyName = "Partition4T2";
            this.Partition4T2.HeaderText = "P4";
            this.Partition4T2.Name = "Partition4T2";
            this.Partition4T2.Width = 25;
            // 
            // StayT2
            // 
            this.StayT2.DataPropertyName = "StayT2";
            this.StayT2.HeaderText = "STAY";
            this.StayT2.Name = "StayT2";
            this.StayT2.Width = 40;
            // 
            // pulseT2DataGridViewTextBoxColumn
            // 
            this.pulseT2DataGridViewTextBoxColumn.DataPropertyName = "PulseT2";
            this.pulseT2DataGridViewTextBoxColumn.HeaderText = "Pulse";
            this.pulseT2DataGridViewTextBoxColumn.Name = "pulseT2DataGridViewTextBoxColumn";
            this.pulseT2DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pulseT2DataGridViewTextBoxColumn.Width = 70;
            // 
            // removeT2DataGridViewCheckBoxColumn
            // 
            this.removeT2DataGridViewCheckBoxColumn.DataPropertyName = "RemoveT2";
            this.removeT2DataGridViewCheckBoxColumn.HeaderText = "";
            this.removeT2DataGridViewCheckBoxColumn.Name = "removeT2DataGridViewCheckBoxColumn";
            this.removeT2DataGridViewCheckBoxColumn.Width = 25;
            // 
            // dataSet1
            // 
            this.dataSet1.DataSetName = "NewDataSet";
            this.dataSet1.Tables.AddRange(new System.Data.DataTable[] {
            this.dataTableFull,
            this.dataTableSingle,
            this.dataTableAll,
            this.dataTableBind,
            this.dataTableEvents,
            this.dataTableActions});
            // 
            // dataTableFull
            // 
            this.dataTableFull.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5,
            this.dataColumn6,
            this.dataColumn7,
            this.dataColumn8,
            this.dataColumn9,
            this.dataColumn36,
            this.dataColumn37,
            this.dataColumn42,
            this.dataColumn43,
            this.dataColumn44,
            this.dataColumn45,
            this.dataColumn46});
            this.dataTableFull.TableName = "TableFull";
            // 
            // dataColumn1
            // 
            this.dataColumn1.ColumnName = "NoT1";
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "DevIdT1";
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "ButtonIdT1";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "ActionIdT1";
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "OutoutIdT1";
            // 
            // dataColumn6
            // 
            this.dataColumn6.ColumnName = "ZoneIdT1";
            // 
            // dataColumn7
            // 
            this.dataColumn7.ColumnName = "StatusT1";
            // 
            // dataColumn8
            // 
            this.dataColumn8.ColumnName = "PulseT1";
            // 
            // dataColumn9
            // 
            this.dataColumn9.ColumnName = "RemoveT1";
            this.dataColumn9.DataType = typeof(bool);
            // 
            // dataColumn36
            // 
            this.dataColumn36.ColumnName = "EventIdxT1";
            this.dataColumn36.DataType = typeof(int);
            // 
            // dataColumn37
            // 
            this.dataColumn37.ColumnName = "ActionIdxT1";
            this.dataColumn37.DataType = typeof(int);
            // 
            // dataColumn42
            // 
            this.dataColumn42.ColumnName = "Partition1T1";
            this.dataColumn42.DataType = typeof(bool);
            // 
            // dataColumn43
            // 
            this.dataColumn43.ColumnName = "Partition2T1";
            this.dataColumn43.DataType = typeof(bool);
            // 
            // dataColumn44
            // 
            this.dataColumn44.ColumnName = "Partition3T1";
            this.dataColumn44.DataType = typeof(bool);
            // 
            // dataColumn45
            // 
            this.dataColumn45.ColumnName = "Partition4T1";
            this.dataColumn45.DataType = typeof(bool);
            // 
            // dataColumn46
            // 
            this.dataColumn46.ColumnName = "StayT1";
            this.dataColumn46.DataType = typeof(bool);
            // 
            // dataTableSingle
            // 
            this.dataTableSingle.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn10,
            this.dataColumn11,
            this.dataColumn12,
            this.dataColumn13,
            this.dataColumn14,
            this.dataColumn15,
            this.dataColumn16,
            this.dataColumn38,
            this.dataColumn39,
            this.dataColumn47,
            this.dataColumn48,
            this.dataColumn49,
            this.dataColumn50,
            this.dataColumn51});
            this.dataTableSingle.TableName = "TableSingle";
            // 
            // dataColumn10
            // 
            this.dataColumn10.ColumnName = "NoT2";
            // 
            // dataColumn11
            // 
            this.dataColumn11.ColumnName = "ActionIdT2";
            // 
            // dataColumn12
            // 
            this.dataColumn12.ColumnName = "OutputIdT2";
            // 
            // dataColumn13
            // 
            this.dataColumn13.ColumnName = "ZoneIdT2";
            // 
            // dataColumn14
            // 
            this.dataColumn14.ColumnName = "StatusT2";
            // 
            // dataColumn15
            // 
            this.dataColumn15.ColumnName = "PulseT2";
            // 
            // dataColumn16
            // 
            this.dataColumn16.ColumnName = "RemoveT2";
            this.dataColumn16.DataType = typeof(bool);
            // 
            // dataColumn38
            // 
            this.dataColumn38.ColumnName = "EventIdxT2";
            this.dataColumn38.DataType = typeof(int);
            // 
            // dataColumn39
            // 
            this.dataColumn39.ColumnName = "ActionIdxT2";
            this.dataColumn39.DataType = typeof(int);
            // 
            // dataColumn47
            // 
            this.dataColumn47.ColumnName = "Partition1T2";
            this.dataColumn47.DataType = typeof(bool);
            // 
            // dataColumn48
            // 
            this.dataColumn48.ColumnName = "Partition2T2";
            this.dataColumn48.DataType = typeof(bool);
            // 
            // dataColumn49
            // 
            this.dataColumn49.ColumnName = "Partition3T2";
            this.dataColumn49.DataType = typeof(bool);
            // 
            // dataColumn50
            // 
            this.dataColumn50.ColumnName = "Partition4T2";
            this.dataColumn50.DataType = typeof(bool);
            // 
            // dataColumn51
            // 
            this.dataColumn51.ColumnName = "StayT2";
            this.dataColumn51.DataType = typeof(bool);
            // 
            // dataTableAll
            // 
            this.dataTableAll.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn17,
            this.dataColumn18,
            this.dataColumn19,
            this.dataColumn20,
            this.dataColumn21,
            this.dataColumn22,
            this.dataColumn23,
            this.dataColumn40,
            this.dataColumn41,
            this.dataColumn52,
            this.dataColumn53,
            this.dataColumn54,
            this.dataColumn55,
            this.dataColumn56});
            this.dataTableAll.TableName = "TableAll";
            // 
            // dataColumn17
            // 
            this.dataColumn17.ColumnName = "NoT3";
            // 
            // dataColumn18
            // 
            this.dataColumn18.ColumnName = "ActionIdT3";
            // 
            // dataColumn19
            // 
            this.dataColumn19.ColumnName = "OutputIdT3";
            // 
            // dataColumn20
            // 
            this.dataColumn20.ColumnName = "ZoneIdT3";
            // 
            // dataColumn21
            // 
            this.dataColumn21.ColumnName = "StatusT3";
            // 
            // dataColumn22
            // 
            this.dataColumn22.ColumnName = "PulseT3";
            // 
            // dataColumn23
            // 
            this.dataColumn23.ColumnName = "RemoveT3";
            this.dataColumn23.DataType = typeof(bool);
            // 
            // dataColumn40
            // 
            this.dataColumn40.ColumnName = "EventIdxT3";
            this.dataColumn40.DataType = typeof(int);
            // 
            // dataColumn41
            // 
            this.dataColumn41.ColumnName = "ActionIdxT3";
            this.dataColumn41.DataType = typeof(int);
            // 
            // dataColumn52
            // 
            this.dataColumn52.ColumnName = "Partition1T3";
            this.dataColumn52.DataType = typeof(bool);
            // 
            // dataColumn53
            // 
            this.dataColumn53.ColumnName = "Partition2T3";
            this.dataColumn53.DataType = typeof(bool);
            // 
            // dataColumn54
            // 
            this.dataColumn54.ColumnName = "Partition3T3";
            this.dataColumn54.DataType = typeof(bool);
            // 
            // dataColumn55
            // 
            this.dataColumn55.ColumnName = "Partition4T3";
            this.dataColumn55.DataType = typeof(bool);
            // 
            // dataColumn56
            // 
            this.dataColumn56.ColumnName = "StayT3";
            this.dataColumn56.DataType = typeof(bool);
            // 
            // dataTableBind
            // 
            this.dataTableBind.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn24,
            this.dataColumn25});
            this.dataTableBind.TableName = "TableBind";
            // 
            // dataColumn24
            // 
            this.dataColumn24.ColumnName = "EventIdx";
            this.dataColumn24.DataType = typeof(int);
            // 
            // dataColumn25
            // 
            this.dataColumn25.ColumnName = "ActionIdx";
            this.dataColumn25.DataType = typeof(int);
            // 
            // dataTableEvents
            // 
            this.dataTableEvents.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn26,
            this.dataColumn27,
            this.dataColumn28,
            this.dataColumn29,
            this.dataColumn30});
            this.dataTableEvents.TableName = "TableEvents";
            // 
            // dataColumn26
            // 
            this.dataColumn26.ColumnName = "EventType";
            this.dataColumn26.DataType = typeof(int);
            // 
            // dataColumn27
            // 
            this.dataColumn27.ColumnName = "EventId1";
            this.dataColumn27.DataType = typeof(int);
            // 
            // dataColumn28
            // 
            this.dataColumn28.ColumnName = "EventId2";
            this.dataColumn28.DataType = typeof(int);
            // 
            // dataColumn29
            // 
            this.dataColumn29.ColumnName = "EventId3";
            this.dataColumn29.DataType = typeof(int);
            // 
            // dataColumn30
            // 
            this.dataColumn30.ColumnName = "EventId4";
            this.dataColumn30.DataType = typeof(int);
            // 
            // dataTableActions
            // 
            this.dataTableActions.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn31,
            this.dataColumn32,
            this.dataColumn33,
            this.dataColumn34,
            this.dataColumn35});
            this.dataTableActions.TableName = "TableActions";
            // 
            // dataColumn31
            // 
            this.dataColumn31.ColumnName = "ActionType";
            this.dataColumn31.DataType = typeof(int);
            // 
            // dataColumn32
            // 
            this.dataColumn32.ColumnName = "ActionId1";
            this.dataColumn32.DataType = typeof(int);
            // 
            // dataColumn33
            // 
            this.dataColumn33.ColumnName = "ActionId2";
            this.dataColumn33.DataType = typeof(int);
            // 
            // dataColumn34
            // 
            this.dataColumn34.ColumnName = "ActionId3";
            this.dataColumn34.DataType = typeof(int);
            // 
            // dataColumn35
            // 
            this.dataColumn35.ColumnName = "ActionId4";
            this.dataColumn35.DataType = typeof(int);
            // 
            // groupBox169
            // 
            this.groupBox169.Controls.Add(this.button147);
            this.groupBox169.Controls.Add(this.button149);
            this.groupBox169.Controls.Add(this.dataGridView23);
            this.groupBox169.Location = new System.Drawing.Point(300, 209);
            this.groupBox169.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox169.Name = "groupBox169";
            this.groupBox169.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.groupBox169.Size = new System.Drawing.Size(420, 191);
            this.groupBox169.TabIndex = 13;
            this.groupBox169.TabStop = false;
            this.groupBox169.Text = "[Button X] Shared actions for specified button of all keyfobs";
            // 
            // button147
            // 
            this.button147.Enabled = false;
            this.button147.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
            this.button147.Location = new System.Drawing.Point(300, 160);
            this.button147.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button147.Name = "button147";
            this.button147.Size = new System.Drawing.Size(100, 22);
            this.button147.TabIndex = 20;
            this.button147.Text = "Remove Selected";
            this.button147.UseVisualStyleBackColor = true;
            this.button147.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // button149
            // 
            this.button149.Enabled = false;
            this.button149.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
            this.button149.Location = new System.Drawing.Point(194, 160);
            this.button149.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button149.Name = "button149";
            this.button149.Size = new System.Drawing.Size(100, 22);
            this.button149.TabIndex = 18;
            this.button149.Text = "Add New...";
            this.button149.UseVisualStyleBackColor = true;
            this.button149.Click += new System.EventHandler(this.button149_Click);
            // 
            // dataGridView23
            // 
            this.dataGridView23.AllowUserToAddRows = false;
            this.dataGridView23.AllowUserToDeleteRows = false;
            this.dataGridView23.AllowUserToResizeColumns = false;
            this.dataGridView23.AllowUserToResizeRows = false;
            this.dataGridView23.AutoGenerateColumns = false;
            this.dataGridView23.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView23.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView23.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.noT3DataGridViewTextBoxColumn,
            this.actionIdT3DataGridViewTextBoxColumn,
            this.outputIdT3DataGridViewTextBoxColumn,
            this.zoneIdT3DataGridViewTextBoxColumn,
            this.statusT3DataGridViewTextBoxColumn,
            this.Partition1T3,
            this.Partition2T3,
            this.Partition3T3,
            this.Partition4T3,
            this.StayT3,
            this.pulseT3DataGridViewTextBoxColumn,
            this.RemoveT3});
            this.dataGridView23.DataMember = "TableAll";
            this.dataGridView23.DataSource = this.dataSet1;
            this.dataGridView23.Location = new System.Drawing.Point(10, 25);
            this.dataGridView23.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataGridView23.Name = "dataGridView23";
            this.dataGridView23.RowHeadersVisible = false;
            this.dataGridView23.RowHeadersWidth = 10;
            this.dataGridView23.ShowCellErrors = false;
            this.dataGridView23.ShowCellToolTips = false;
            this.dataGridView23.ShowEditingIcon = false;
            this.dataGridView23.ShowRowErrors = false;
            this.dataGridView23.Size = new System.Drawing.Size(400, 130);
            this.dataGridView23.TabIndex = 0;
            this.dataGridView23.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView23_CellValueChanged);
            this.dataGridView23.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            this.dataGridView23.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView_CurrentCellDirtyStateChanged);
            this.dataGridView23.VisibleChanged += new System.EventHandler(this.dataGridView23_VisibleChanged);
            // 
            // noT3DataGridViewTextBoxColumn
            // 
            this.noT3DataGridViewTextBoxColumn.DataPropertyName = "NoT3";
            this.noT3DataGridViewTextBoxColumn.HeaderText = "No";
            this.noT3DataGridViewTextBoxColumn.Name = "noT3DataGridViewTextBoxColumn";
            this.noT3DataGridViewTextBoxColumn.ReadOnly = true;
            this.noT3DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.noT3DataGridViewTextBoxColumn.Width = 30;
            // 
            // actionIdT3DataGridViewTextBoxColumn
            // 
            this.actionIdT3DataGridViewTextBoxColumn.DataPropertyName = "ActionIdT3";
            this.actionIdT3DataGridViewTextBoxColumn.HeaderText = "Action";
            this.actionIdT3DataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "Arm System",
            "Disarm System"});
            this.actionIdT3DataGridViewTextBoxColumn.Name = "actionIdT3DataGridViewTextBoxColumn";
            this.actionIdT3DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.actionIdT3DataGridViewTextBoxColumn.Width = 110;
            // 
            // outputIdT3DataGridViewTextBoxColumn
            // 
            this.outputIdT3DataGridViewTextBoxColumn.DataPropertyName = "OutputIdT3";
            this.outputIdT3DataGridViewTextBoxColumn.HeaderText = "Output";
            this.outputIdT3DataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "N/A"});
            this.outputIdT3DataGridViewTextBoxColumn.Name = "outputIdT3DataGridViewTextBoxColumn";
            this.outputIdT3DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.outputIdT3DataGridViewTextBoxColumn.Width = 50;
            // 
            // zoneIdT3DataGridViewTextBoxColumn
            // 
            this.zoneIdT3DataGridViewTextBoxColumn.DataPropertyName = "ZoneIdT3";
            this.zoneIdT3DataGridViewTextBoxColumn.HeaderText = "Zone";
            this.zoneIdT3DataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "N/A"});
            this.zoneIdT3DataGridViewTextBoxColumn.Name = "zoneIdT3DataGridViewTextBoxColumn";
            this.zoneIdT3DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zoneIdT3DataGridViewTextBoxColumn.Width = 50;
            // 
            // statusT3DataGridViewTextBoxColumn
            // 
            this.statusT3DataGridViewTextBoxColumn.DataPropertyName = "StatusT3";
            this.statusT3DataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusT3DataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "ON",
            "OFF"});
            this.statusT3DataGridViewTextBoxColumn.Name = "statusT3DataGridViewTextBoxColumn";
            this.statusT3DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.statusT3DataGridViewTextBoxColumn.Width = 50;
            // 
            // Partition1T3
            // 
            this.Partition1T3.DataPropertyName = "Partition1T3";
            this.Partition1T3.HeaderText = "P1";
            this.Partition1T3.Name = "Partition1T3";
            this.Partition1T3.Width = 25;
            // 
            // Partition2T3
            // 
            this.Partition2T3.DataPropertyName = "Partition2T3";
            this.Partition2T3.HeaderText = "P2";
            this.Partition2T3.Name = "Partition2T3";
            this.Partition2T3.Width = 25;
            // 
            // Partition3T3
            // 
            this.Partition3T3.DataPropertyName = "Partition3T3";
            this.Partition3T3.HeaderText = "P3";
            this.Partition3T3.Name = "Partition3T3";
            this.Partition3T3.Width = 25;
            // 
            // Partition4T3
            // 
            this.Partition4T3.DataPropertyName = "Partition4T3";
            this.Partition4T3.HeaderText = "P4";
            this.Partition4T3.Name = "Partition4T3";
            this.Partition4T3.Width = 25;
            // 
            // StayT3
            // 
            this.StayT3.DataPropertyName = "StayT3";
            this.StayT3.HeaderText = "STAY";
            this.StayT3.Name = "StayT3";
            this.StayT3.Width = 40;
            // 
            // pulseT3DataGridViewTextBoxColumn
            // 
            this.pulseT3DataGridViewTextBoxColumn.DataPropertyName = "PulseT3";
            this.pulseT3DataGridViewTextBoxColumn.HeaderText = "Pulse";
            this.pulseT3DataGridViewTextBoxColumn.Name = "pulseT3DataGridViewTextBoxColumn";
            this.pulseT3DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pulseT3DataGridViewTextBoxColumn.Width = 70;
            // 
            // RemoveT3
            // 
            this.RemoveT3.DataPropertyName = "RemoveT3";
            this.RemoveT3.HeaderText = "";
            this.RemoveT3.Name = "RemoveT3";
            this.RemoveT3.Width = 25;
            // 
            // label508
            // 
            this.label508.Location = new System.Drawing.Point(16, 339);
            this.label508.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label508.Name = "label508";
            this.label508.Size = new System.Drawing.Size(155, 29);
            this.label508.TabIndex = 2;
            this.label508.Text = "Selected key-fob:";
            this.label508.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPageFull
            // 
            this.tabPageFull.Controls.Add(this.button152);
            this.tabPageFull.Controls.Add(this.button153);
            this.tabPageFull.Controls.Add(this.dataGridView25);
            this.tabPageFull.Location = new System.Drawing.Point(4, 22);
            this.tabPageFull.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPageFull.Name = "tabPageFull";
            this.tabPageFull.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPageFull.Size = new System.Drawing.Size(729, 430);
            this.tabPageFull.TabIndex = 1;
            this.tabPageFull.Text = "Full View";
            this.tabPageFull.UseVisualStyleBackColor = true;
            // 
            // button152
            // 
            this.button152.Enabled = false;
            this.button152.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
            this.button152.Location = new System.Drawing.Point(548, 399);
            this.button152.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button152.Name = "button152";
            this.button152.Size = new System.Drawing.Size(140, 22);
            this.button152.TabIndex = 21;
            this.button152.Text = "Remove Selected";
            this.button152.UseVisualStyleBackColor = true;
            this.button152.Click += new System.EventHandler(this.buttonRemove_Click);
            // 
            // button153
            // 
            this.button153.Enabled = false;
            this.button153.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
            this.button153.Location = new System.Drawing.Point(403, 399);
            this.button153.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.button153.Name = "button153";
            this.button153.Size = new System.Drawing.Size(140, 22);
            this.button153.TabIndex = 19;
            this.button153.Text = "Add New...";
            this.button153.UseVisualStyleBackColor = true;
            this.button153.Click += new System.EventHandler(this.button153_Click);
            // 
            // dataGridView25
            // 
            this.dataGridView25.AllowUserToAddRows = false;
            this.dataGridView25.AllowUserToDeleteRows = false;
            this.dataGridView25.AllowUserToResizeColumns = false;
            this.dataGridView25.AllowUserToResizeRows = false;
            this.dataGridView25.AutoGenerateColumns = false;
            this.dataGridView25.BackgroundColor = System.Drawing.SystemColors.ControlLightLight;
            this.dataGridView25.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView25.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.noT1DataGridViewTextBoxColumn,
            this.devIdT1DataGridViewTextBoxColumn,
            this.buttonIdT1DataGridViewTextBoxColumn,
            this.actionIdT1DataGridViewTextBoxColumn,
            this.outoutIdT1DataGridViewTextBoxColumn,
            this.zoneIdT1DataGridViewTextBoxColumn,
            this.statusT1DataGridViewTextBoxColumn,
            this.Partition1T1,
            this.Partition2T1,
            this.Partition3T1,
            this.Partition4T1,
            this.StayT1,
            this.pulseT1DataGridViewTextBoxColumn,
            this.removeT1DataGridViewCheckBoxColumn});
            this.dataGridView25.DataMember = "TableFull";
            this.dataGridView25.DataSource = this.dataSet1;
            this.dataGridView25.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataGridView25.Location = new System.Drawing.Point(2, 3);
            this.dataGridView25.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.dataGridView25.Name = "dataGridView25";
            this.dataGridView25.RowHeadersVisible = false;
            this.dataGridView25.RowHeadersWidth = 10;
            this.dataGridView25.ShowCellErrors = false;
            this.dataGridView25.ShowCellToolTips = false;
            this.dataGridView25.ShowEditingIcon = false;
            this.dataGridView25.ShowRowErrors = false;
            this.dataGridView25.Size = new System.Drawing.Size(725, 390);
            this.dataGridView25.TabIndex = 18;
            this.dataGridView25.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView25_CellValueChanged);
            this.dataGridView25.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView_CellClick);
            this.dataGridView25.CurrentCellDirtyStateChanged += new System.EventHandler(this.dataGridView_CurrentCellDirtyStateChanged);
            this.dataGridView25.VisibleChanged += new System.EventHandler(this.dataGridView25_VisibleChanged);
            // 
            // noT1DataGridViewTextBoxColumn
            // 
            this.noT1DataGridViewTextBoxColumn.DataPropertyName = "NoT1";
            this.noT1DataGridViewTextBoxColumn.HeaderText = "No";
            this.noT1DataGridViewTextBoxColumn.Name = "noT1DataGridViewTextBoxColumn";
            this.noT1DataGridViewTextBoxColumn.ReadOnly = true;
            this.noT1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.noT1DataGridViewTextBoxColumn.Width = 30;
            // 
            // devIdT1DataGridViewTextBoxColumn
            // 
            this.devIdT1DataGridViewTextBoxColumn.DataPropertyName = "DevIdT1";
            this.devIdT1DataGridViewTextBoxColumn.HeaderText = "Device ID";
            this.devIdT1DataGridViewTextBoxColumn.Name = "devIdT1DataGridViewTextBoxColumn";
            this.devIdT1DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.devIdT1DataGridViewTextBoxColumn.Width = 120;
            // 
            // buttonIdT1DataGridViewTextBoxColumn
            // 
            this.buttonIdT1DataGridViewTextBoxColumn.DataPropertyName = "ButtonIdT1";
            this.buttonIdT1DataGridViewTextBoxColumn.HeaderText = "Button ID";
            this.buttonIdT1DataGridViewTextBoxColumn.Items.AddRange(new object[] {
            "B1",
            "B2",
            "B3",
            "B4"});
            this.buttonIdT1DataGridViewTextBoxColumn.Name = "buttonIdT1DataGridViewTextBoxColumn";
            this.buttonIdT1DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.buttonIdT1DataGridViewTextBoxColumn.Width = 80;
            // 
            // actionIdT1DataGridViewTextBoxColumn
            // 
            this.actionIdT1DataGridViewTextBoxColumn.DataPropertyName = "ActionIdT1";
            this.actionIdT1DataGridViewTextBoxColumn.HeaderText = "Action";
            this.actionIdT1DataGridViewTextBoxColumn.Name = "actionIdT1DataGridViewTextBoxColumn";
            this.actionIdT1DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.actionIdT1DataGridViewTextBoxColumn.Width = 120;
            // 
            // outoutIdT1DataGridViewTextBoxColumn
            // 
            this.outoutIdT1DataGridViewTextBoxColumn.DataPropertyName = "OutoutIdT1";
            this.outoutIdT1DataGridViewTextBoxColumn.HeaderText = "Outout";
            this.outoutIdT1DataGridViewTextBoxColumn.Name = "outoutIdT1DataGridViewTextBoxColumn";
            this.outoutIdT1DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.outoutIdT1DataGridViewTextBoxColumn.Width = 50;
            // 
            // zoneIdT1DataGridViewTextBoxColumn
            // 
            this.zoneIdT1DataGridViewTextBoxColumn.DataPropertyName = "ZoneIdT1";
            this.zoneIdT1DataGridViewTextBoxColumn.HeaderText = "Zone";
            this.zoneIdT1DataGridViewTextBoxColumn.Name = "zoneIdT1DataGridViewTextBoxColumn";
            this.zoneIdT1DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.zoneIdT1DataGridViewTextBoxColumn.Width = 50;
            // 
            // statusT1DataGridViewTextBoxColumn
            // 
            this.statusT1DataGridViewTextBoxColumn.DataPropertyName = "StatusT1";
            this.statusT1DataGridViewTextBoxColumn.HeaderText = "Status";
            this.statusT1DataGridViewTextBoxColumn.Name = "statusT1DataGridViewTextBoxColumn";
            this.statusT1DataGridViewTextBoxColumn.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Partition1T1
            // 
            this.Partition1T1.DataPropertyName = "Partition1T1";
            this.Partition1T1.HeaderText = "P1";
            this.Partition1T1.Name = "Partition1T1";
            this.Partition1T1.Width = 25;
            // 
            // Partition2T1
            // 
            this.Partition2T1.DataPropertyName = "Partition2T1";
            this.Partition2T1.HeaderText = "P2";
            this.Partition2T1.Name = "Partition2T1";
            this.Partition2T1.Width = 25;
            // 
            // Partition3T1
            // 
            this.Partition3T1.DataPropertyName = "Partition3T1";
            this.Partition3T1.HeaderText = "P3";
            this.Partition3T1.Name = "Partition3T1";
            this.Partition3T1.Width = 25;
            // 
            // Partition4T1
            // 
            this.Partition4T1.DataPropertyName = "Partition4T1";
            this.Partition4T1.HeaderText = "P4";
            this.Partition4T1.Name = "Partition4T1";
            this.Partition4T1.Width = 25;
            // 
            // StayT1
            // 
            this.StayT1.DataPropertyName = "StayT1";
            this.StayT1.HeaderText = "STAY";
            this.StayT1.Name = "StayT1";
            this.StayT1.Width = 40;
            // 
            // pulseT1DataGridViewTextBoxColumn
            // 
            this.pulseT1DataGridViewTextBoxColumn.DataPropertyName = "PulseT1";
            this.pulseT1DataGridViewTextBoxColumn.HeaderText = "Pulse";
            this.pulseT1DataGridViewTextBoxColumn.Name = "pulseT1DataGridViewTextBoxColumn";
            this.pulseT1DataGridViewTextBoxColumn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // removeT1DataGridViewCheckBoxColumn
            // 
            this.removeT1DataGridViewCheckBoxColumn.DataPropertyName = "RemoveT1";
            this.removeT1DataGridViewCheckBoxColumn.HeaderText = "";
            this.removeT1DataGridViewCheckBoxColumn.Name = "removeT1DataGridViewCheckBoxColumn";
            this.removeT1DataGridViewCheckBoxColumn.Width = 25;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pictureBox3);
            this.tabPage1.Controls.Add(this.ewk2_2bub_pic);
            this.tabPage1.Controls.Add(this.ewk2_1bub_pic);
            this.tabPage1.Controls.Add(this.ewk2_unlock_pic);
            this.tabPage1.Controls.Add(this.ewk2_lock_pic);
            this.tabPage1.Controls.Add(this.ewk1_4_pic);
            this.tabPage1.Controls.Add(this.ewk1_3_pic);
            this.tabPage1.Controls.Add(this.ewk1_2_pic);
            this.tabPage1.Controls.Add(this.ewk1_1_pic);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.tabPage1.Size = new System.Drawing.Size(729, 430);
            this.tabPage1.TabIndex = 2;
            this.tabPage1.Text = "tabPage1";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(245, 110);
            this.pictureBox3.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(50, 51);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 66;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Visible = false;
            // 
            // ewk2_2bub_pic
            // 
            this.ewk2_2bub_pic.Image = ((System.Drawing.Image)(resources.GetObject("ewk2_2bub_pic.Image")));
            this.ewk2_2bub_pic.Location = new System.Drawing.Point(188, 110);
            this.ewk2_2bub_pic.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ewk2_2bub_pic.Name = "ewk2_2bub_pic";
            this.ewk2_2bub_pic.Size = new System.Drawing.Size(50, 51);
            this.ewk2_2bub_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ewk2_2bub_pic.TabIndex = 65;
            this.ewk2_2bub_pic.TabStop = false;
            this.ewk2_2bub_pic.Visible = false;
            // 
            // ewk2_1bub_pic
            // 
            this.ewk2_1bub_pic.Image = ((System.Drawing.Image)(resources.GetObject("ewk2_1bub_pic.Image")));
            this.ewk2_1bub_pic.Location = new System.Drawing.Point(133, 110);
            this.ewk2_1bub_pic.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ewk2_1bub_pic.Name = "ewk2_1bub_pic";
            this.ewk2_1bub_pic.Size = new System.Drawing.Size(50, 51);
            this.ewk2_1bub_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ewk2_1bub_pic.TabIndex = 64;
            this.ewk2_1bub_pic.TabStop = false;
            this.ewk2_1bub_pic.Visible = false;
            // 
            // ewk2_unlock_pic
            // 
            this.ewk2_unlock_pic.Image = ((System.Drawing.Image)(resources.GetObject("ewk2_unlock_pic.Image")));
            this.ewk2_unlock_pic.Location = new System.Drawing.Point(77, 110);
            this.ewk2_unlock_pic.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ewk2_unlock_pic.Name = "ewk2_unlock_pic";
            this.ewk2_unlock_pic.Size = new System.Drawing.Size(50, 51);
            this.ewk2_unlock_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ewk2_unlock_pic.TabIndex = 63;
            this.ewk2_unlock_pic.TabStop = false;
            this.ewk2_unlock_pic.Visible = false;
            // 
            // ewk2_lock_pic
            // 
            this.ewk2_lock_pic.Image = ((System.Drawing.Image)(resources.GetObject("ewk2_lock_pic.Image")));
            this.ewk2_lock_pic.Location = new System.Drawing.Point(20, 110);
            this.ewk2_lock_pic.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ewk2_lock_pic.Name = "ewk2_lock_pic";
            this.ewk2_lock_pic.Size = new System.Drawing.Size(50, 51);
            this.ewk2_lock_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ewk2_lock_pic.TabIndex = 62;
            this.ewk2_lock_pic.TabStop = false;
            this.ewk2_lock_pic.Visible = false;
            // 
            // ewk1_4_pic
            // 
            this.ewk1_4_pic.Image = ((System.Drawing.Image)(resources.GetObject("ewk1_4_pic.Image")));
            this.ewk1_4_pic.Location = new System.Drawing.Point(188, 48);
            this.ewk1_4_pic.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ewk1_4_pic.Name = "ewk1_4_pic";
            this.ewk1_4_pic.Size = new System.Drawing.Size(50, 51);
            this.ewk1_4_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ewk1_4_pic.TabIndex = 61;
            this.ewk1_4_pic.TabStop = false;
            this.ewk1_4_pic.Visible = false;
            // 
            // ewk1_3_pic
            // 
            this.ewk1_3_pic.Image = ((System.Drawing.Image)(resources.GetObject("ewk1_3_pic.Image")));
            this.ewk1_3_pic.Location = new System.Drawing.Point(133, 48);
            this.ewk1_3_pic.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ewk1_3_pic.Name = "ewk1_3_pic";
            this.ewk1_3_pic.Size = new System.Drawing.Size(50, 51);
            this.ewk1_3_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ewk1_3_pic.TabIndex = 60;
            this.ewk1_3_pic.TabStop = false;
            this.ewk1_3_pic.Visible = false;
            // 
            // ewk1_2_pic
            // 
            this.ewk1_2_pic.Image = ((System.Drawing.Image)(resources.GetObject("ewk1_2_pic.Image")));
            this.ewk1_2_pic.Location = new System.Drawing.Point(77, 48);
            this.ewk1_2_pic.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ewk1_2_pic.Name = "ewk1_2_pic";
            this.ewk1_2_pic.Size = new System.Drawing.Size(50, 51);
            this.ewk1_2_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ewk1_2_pic.TabIndex = 59;
            this.ewk1_2_pic.TabStop = false;
            this.ewk1_2_pic.Visible = false;
            // 
            // ewk1_1_pic
            // 
            this.ewk1_1_pic.Image = ((System.Drawing.Image)(resources.GetObject("ewk1_1_pic.Image")));
            this.ewk1_1_pic.Location = new System.Drawing.Point(20, 48);
            this.ewk1_1_pic.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.ewk1_1_pic.Name = "ewk1_1_pic";
            this.ewk1_1_pic.Size = new System.Drawing.Size(50, 51);
            this.ewk1_1_pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.ewk1_1_pic.TabIndex = 58;
            this.ewk1_1_pic.TabStop = false;
            this.ewk1_1_pic.Visible = false;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(729, 430);
            this.tabPage2.TabIndex = 3;
            this.tabPage2.Text = "Advanced Settings";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.pictureBox7);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label769);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.Controls.Add(this.checkBox2);
            this.groupBox1.Controls.Add(this.checkBox1);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.comboBox1);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(25, 23);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(310, 237);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "EWK2A Additional Settings";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
            this.label3.Location = new System.Drawing.Point(182, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(87, 12);
            this.label3.TabIndex = 9;
            this.label3.Text = "(100.. 25000) msec.";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(116, 157);
            this.textBox1.MaxLength = 5;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(60, 20);
            this.textBox1.TabIndex = 8;
            this.textBox1.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // checkBox2
            // 
            this.checkBox2.AutoSize = true;
            this.checkBox2.Location = new System.Drawing.Point(36, 123);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(124, 17);
            this.checkBox2.TabIndex = 7;
            this.checkBox2.Text = "Press Delay Enabled";
            this.checkBox2.UseVisualStyleBackColor = true;
            this.checkBox2.CheckedChanged += new System.EventHandler(this.checkBox2_CheckedChanged);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(36, 96);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(100, 17);
            this.checkBox1.TabIndex = 6;
            this.checkBox1.Text = "Buzzer Enabled";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(33, 152);
            this.label2.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 29);
            this.label2.TabIndex = 5;
            this.label2.Text = "Delay";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBox1
            // 
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Enabled = false;
            this.comboBox1.FormattingEnabled = true;
            this.comboBox1.Items.AddRange(new object[] {
            "    --  -- "});
            this.comboBox1.Location = new System.Drawing.Point(193, 37);
            this.comboBox1.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(94, 21);
            this.comboBox1.TabIndex = 3;
            this.comboBox1.SelectedIndexChanged += new System.EventHandler(this.comboBox1_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(33, 31);
            this.label1.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 29);
            this.label1.TabIndex = 4;
            this.label1.Text = "Selected key-fob:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label769
            // 
            this.label769.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
            this.label769.Location = new System.Drawing.Point(34, 192);
            this.label769.Name = "label769";
            this.label769.Size = new System.Drawing.Size(270, 39);
            this.label769.TabIndex = 71;
            this.label769.Text = "Wireless keyfob is not authorized yet. Please, press any button on it. Otherwise," +
    " specified settings may not be applied for this keyfob.";
            this.label769.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label769.Visible = false;
            // 
            // pictureBox7
            // 
            this.pictureBox7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pictureBox7.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox7.Image")));
            this.pictureBox7.Location = new System.Drawing.Point(12, 204);
            this.pictureBox7.Name = "pictureBox7";
            this.pictureBox7.Size = new System.Drawing.Size(16, 16);
            this.pictureBox7.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox7.TabIndex = 72;
            this.pictureBox7.TabStop = false;
            this.pictureBox7.Visible = false;
            // 
            // WirelessKeyfobConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 516);
            this.Controls.Add(this.tabControl28);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Pixel, ((byte)(186)));
            this.Margin = new System.Windows.Forms.Padding(2, 3, 2, 3);
            this.Name = "WirelessKeyfobConfig";
            this.Text = "WirelessKeyfobConfig";
            this.tabControl28.ResumeLayout(false);
            this.tabPagePart.ResumeLayout(false);
            this.tabPagePart.PerformLayout();
            this.panel115.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox117)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox115)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox113)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox111)).EndInit();
            this.groupBox170.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSet1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableFull)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableSingle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableAll)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableBind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableEvents)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTableActions)).EndInit();
            this.groupBox169.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView23)).EndInit();
            this.tabPageFull.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView25)).EndInit();
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk2_2bub_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk2_1bub_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk2_unlock_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk2_lock_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk1_4_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk1_3_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk1_2_pic)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ewk1_1_pic)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox7)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
