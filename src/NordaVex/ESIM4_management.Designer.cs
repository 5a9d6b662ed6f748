using System;
using System.Windows.Forms;

namespace NordaVex
{
    public partial class ESIM4_management : Form
    {
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.CheckBox checkBox2;
        private System.Windows.Forms.CheckBox checkBox3;
        private System.Windows.Forms.CheckBox checkBox4;
        private System.Windows.Forms.CheckBox checkBox5;
        private System.Windows.Forms.CheckBox checkBox6;
        private System.Windows.Forms.CheckBox checkBox7;
        private System.Windows.Forms.CheckBox checkBox8;
        private System.Windows.Forms.CheckBox checkBox9;
        private System.Windows.Forms.CheckBox checkBox10;
        private System.Windows.Forms.CheckBox checkBox11;
        private System.Windows.Forms.CheckBox checkBox12;
        private System.Windows.Forms.CheckBox checkBox13;
        private System.Windows.Forms.CheckBox checkBox14;
        private System.Windows.Forms.CheckBox checkBox15;
        private System.Windows.Forms.CheckBox checkBox16;
        private System.Windows.Forms.CheckBox checkBox17;
        private System.Windows.Forms.CheckBox checkBox18;
        private System.Windows.Forms.CheckBox checkBox19;
        private System.Windows.Forms.CheckBox checkBox22;
        private System.Windows.Forms.CheckBox checkBox23;
        private System.Windows.Forms.CheckBox checkBox24;
        private System.Windows.Forms.CheckBox checkBox25;
        private System.Windows.Forms.CheckBox checkBox26;
        private System.Windows.Forms.CheckBox checkBox27;
        private System.Windows.Forms.CheckBox checkBox28;
        private System.Windows.Forms.CheckBox checkBox29;
        private System.Windows.Forms.CheckBox checkBox30;
        private System.Windows.Forms.CheckBox checkBox31;
        private System.Windows.Forms.CheckBox checkBox32;
        private System.Windows.Forms.CheckBox checkBox39;
        private System.Windows.Forms.CheckBox checkBox40;
        private System.Windows.Forms.CheckBox checkBox41;
        private System.Windows.Forms.CheckBox checkBox42;
        private System.Windows.Forms.CheckBox checkBox43;
        private System.Windows.Forms.CheckBox checkBox44;
        private System.Windows.Forms.CheckBox checkBox55;
        private System.Windows.Forms.CheckBox checkBox56;
        private System.Windows.Forms.CheckBox checkBox60;
        private System.Windows.Forms.CheckBox checkBox61;
        private System.Windows.Forms.CheckBox checkBox62;
        private System.Windows.Forms.CheckBox checkBox63;
        private System.Windows.Forms.CheckBox checkBox64;
        private System.Windows.Forms.CheckBox checkBox67;
        private System.Windows.Forms.CheckBox checkBox75;
        private System.Windows.Forms.CheckBox checkBox87;
        private System.Windows.Forms.CheckBox checkBox88;
        private System.Windows.Forms.CheckBox checkBox89;
        private System.Windows.Forms.CheckBox checkBox90;
        private System.Windows.Forms.CheckBox checkBox91;
        private System.Windows.Forms.CheckBox checkBox102;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridView dataGridView42;
        private System.Windows.Forms.DataGridView dataGridView43;
        private System.Windows.Forms.DataGridView dataGridView50;
        private System.Data.DataTable dataTable1;
        private System.Data.DataTable dataTable2;
        private System.Data.DataTable dataTable4;
        private System.Windows.Forms.GroupBox groupBox94;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage21;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox textBox24;
        private System.Windows.Forms.TextBox textBox25;
        private System.Windows.Forms.TextBox textBox26;
        private System.Windows.Forms.TextBox textBox27;
        private System.Windows.Forms.TextBox textBox28;
        private System.Windows.Forms.TextBox textBox33;
        private System.Windows.Forms.TextBox textBox34;
        private System.Windows.Forms.TextBox textBox35;
        private System.Windows.Forms.TextBox textBox60;
        private System.Windows.Forms.TextBox textBox62;
        private System.Windows.Forms.TextBox textBox63;
        private System.Windows.Forms.TextBox textBox85;
        private System.Windows.Forms.TextBox textBox86;
        private System.Windows.Forms.TextBox textBox87;
        private System.Windows.Forms.TextBox textBox93;
        private System.Windows.Forms.TextBox textBox94;
        private System.Windows.Forms.TextBox textBox95;
        private System.Windows.Forms.TextBox textBox96;
        private System.Windows.Forms.TextBox textBox97;
        private System.Windows.Forms.TextBox textBox98;
        private System.Windows.Forms.TextBox textBox99;
        private System.Windows.Forms.TextBox textBox100;
        private System.Windows.Forms.TextBox textBox102;
        private System.Windows.Forms.TextBox textBox108;
        private System.Windows.Forms.TextBox textBox135;
        private System.Windows.Forms.TextBox textBox195;
        private System.Windows.Forms.TextBox textBox88;
        private System.Windows.Forms.TextBox textBox89;
        private System.Windows.Forms.TabPage tabPage22;
        private System.Windows.Forms.TextBox textBox1;
        private System.Data.DataColumn dataTable1Column1;
        private System.Data.DataColumn dataTable1Column2;
        private System.Data.DataColumn dataTable1Column3;
        private System.Data.DataColumn dataTable1Column4;
        private System.Data.DataColumn dataTable1Column5;
        private System.Data.DataColumn dataTable2Column1;
        private System.Data.DataColumn dataTable2Column2;
        private System.Data.DataColumn dataTable2Column3;
        private System.Data.DataColumn dataTable2Column4;
        private System.Data.DataColumn dataTable2Column5;
        private System.Data.DataColumn dataTable4Column1;
        private System.Data.DataColumn dataTable4Column2;
        private System.Data.DataColumn dataTable4Column3;
        private System.Data.DataColumn dataTable4Column4;

        private void InitializeComponent()
        {
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.checkBox3 = new System.Windows.Forms.CheckBox();
            this.checkBox4 = new System.Windows.Forms.CheckBox();
            this.checkBox5 = new System.Windows.Forms.CheckBox();
            this.checkBox6 = new System.Windows.Forms.CheckBox();
            this.checkBox7 = new System.Windows.Forms.CheckBox();
            this.checkBox8 = new System.Windows.Forms.CheckBox();
            this.checkBox9 = new System.Windows.Forms.CheckBox();
            this.checkBox10 = new System.Windows.Forms.CheckBox();
            this.checkBox11 = new System.Windows.Forms.CheckBox();
            this.checkBox12 = new System.Windows.Forms.CheckBox();
            this.checkBox13 = new System.Windows.Forms.CheckBox();
            this.checkBox14 = new System.Windows.Forms.CheckBox();
            this.checkBox15 = new System.Windows.Forms.CheckBox();
            this.checkBox16 = new System.Windows.Forms.CheckBox();
            this.checkBox17 = new System.Windows.Forms.CheckBox();
            this.checkBox18 = new System.Windows.Forms.CheckBox();
            this.checkBox19 = new System.Windows.Forms.CheckBox();
            this.checkBox22 = new System.Windows.Forms.CheckBox();
            this.checkBox23 = new System.Windows.Forms.CheckBox();
            this.checkBox24 = new System.Windows.Forms.CheckBox();
            this.checkBox25 = new System.Windows.Forms.CheckBox();
            this.checkBox26 = new System.Windows.Forms.CheckBox();
            this.checkBox27 = new System.Windows.Forms.CheckBox();
            this.checkBox28 = new System.Windows.Forms.CheckBox();
            this.checkBox29 = new System.Windows.Forms.CheckBox();
            this.checkBox30 = new System.Windows.Forms.CheckBox();
            this.checkBox31 = new System.Windows.Forms.CheckBox();
            this.checkBox32 = new System.Windows.Forms.CheckBox();
            this.checkBox39 = new System.Windows.Forms.CheckBox();
            this.checkBox40 = new System.Windows.Forms.CheckBox();
            this.checkBox41 = new System.Windows.Forms.CheckBox();
            this.checkBox42 = new System.Windows.Forms.CheckBox();
            this.checkBox43 = new System.Windows.Forms.CheckBox();
            this.checkBox44 = new System.Windows.Forms.CheckBox();
            this.checkBox55 = new System.Windows.Forms.CheckBox();
            this.checkBox56 = new System.Windows.Forms.CheckBox();
            this.checkBox60 = new System.Windows.Forms.CheckBox();
            this.checkBox61 = new System.Windows.Forms.CheckBox();
            this.checkBox62 = new System.Windows.Forms.CheckBox();
            this.checkBox63 = new System.Windows.Forms.CheckBox();
            this.checkBox64 = new System.Windows.Forms.CheckBox();
            this.checkBox67 = new System.Windows.Forms.CheckBox();
            this.checkBox75 = new System.Windows.Forms.CheckBox();
            this.checkBox87 = new System.Windows.Forms.CheckBox();
            this.checkBox88 = new System.Windows.Forms.CheckBox();
            this.checkBox89 = new System.Windows.Forms.CheckBox();
            this.checkBox90 = new System.Windows.Forms.CheckBox();
            this.checkBox91 = new System.Windows.Forms.CheckBox();
            this.checkBox102 = new System.Windows.Forms.CheckBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.dataGridView42 = new System.Windows.Forms.DataGridView();
            this.dataGridView43 = new System.Windows.Forms.DataGridView();
            this.dataGridView50 = new System.Windows.Forms.DataGridView();
            this.dataTable1 = new System.Data.DataTable();
            this.dataTable2 = new System.Data.DataTable();
            this.dataTable4 = new System.Data.DataTable();
            this.groupBox94 = new System.Windows.Forms.GroupBox();
            this.label80 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel8 = new System.Windows.Forms.Panel();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage21 = new System.Windows.Forms.TabPage();
            this.tabPage22 = new System.Windows.Forms.TabPage();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox88 = new System.Windows.Forms.TextBox();
            this.textBox89 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.textBox24 = new System.Windows.Forms.TextBox();
            this.textBox25 = new System.Windows.Forms.TextBox();
            this.textBox26 = new System.Windows.Forms.TextBox();
            this.textBox27 = new System.Windows.Forms.TextBox();
            this.textBox28 = new System.Windows.Forms.TextBox();
            this.textBox33 = new System.Windows.Forms.TextBox();
            this.textBox34 = new System.Windows.Forms.TextBox();
            this.textBox35 = new System.Windows.Forms.TextBox();
            this.textBox60 = new System.Windows.Forms.TextBox();
            this.textBox62 = new System.Windows.Forms.TextBox();
            this.textBox63 = new System.Windows.Forms.TextBox();
            this.textBox85 = new System.Windows.Forms.TextBox();
            this.textBox86 = new System.Windows.Forms.TextBox();
            this.textBox87 = new System.Windows.Forms.TextBox();
            this.textBox93 = new System.Windows.Forms.TextBox();
            this.textBox94 = new System.Windows.Forms.TextBox();
            this.textBox95 = new System.Windows.Forms.TextBox();
            this.textBox96 = new System.Windows.Forms.TextBox();
            this.textBox97 = new System.Windows.Forms.TextBox();
            this.textBox98 = new System.Windows.Forms.TextBox();
            this.textBox99 = new System.Windows.Forms.TextBox();
            this.textBox100 = new System.Windows.Forms.TextBox();
            this.textBox102 = new System.Windows.Forms.TextBox();
            this.textBox108 = new System.Windows.Forms.TextBox();
            this.textBox135 = new System.Windows.Forms.TextBox();
            this.textBox195 = new System.Windows.Forms.TextBox();
            this.dataTable1Column1 = new System.Data.DataColumn();
            this.dataTable1Column2 = new System.Data.DataColumn();
            this.dataTable1Column3 = new System.Data.DataColumn();
            this.dataTable1Column4 = new System.Data.DataColumn();
            this.dataTable1Column5 = new System.Data.DataColumn();
            this.dataTable2Column1 = new System.Data.DataColumn();
            this.dataTable2Column2 = new System.Data.DataColumn();
            this.dataTable2Column3 = new System.Data.DataColumn();
            this.dataTable2Column4 = new System.Data.DataColumn();
            this.dataTable2Column5 = new System.Data.DataColumn();
            this.dataTable4Column1 = new System.Data.DataColumn();
            this.dataTable4Column2 = new System.Data.DataColumn();
            this.dataTable4Column3 = new System.Data.DataColumn();
            this.dataTable4Column4 = new System.Data.DataColumn();
            this.tabControl2.SuspendLayout();
            this.tabPage21.SuspendLayout();
            this.groupBox94.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage21);
            this.tabControl2.Controls.Add(this.tabPage22);
            this.tabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.TabIndex = 0;
            // 
            // tabPage21
            // 
            this.tabPage21.Controls.Add(this.checkBox1);
            this.tabPage21.Controls.Add(this.checkBox2);
            this.tabPage21.Controls.Add(this.checkBox3);
            this.tabPage21.Controls.Add(this.checkBox4);
            this.tabPage21.Controls.Add(this.checkBox5);
            this.tabPage21.Controls.Add(this.checkBox6);
            this.tabPage21.Controls.Add(this.checkBox7);
            this.tabPage21.Controls.Add(this.checkBox8);
            this.tabPage21.Controls.Add(this.checkBox9);
            this.tabPage21.Controls.Add(this.checkBox10);
            this.tabPage21.Controls.Add(this.checkBox11);
            this.tabPage21.Controls.Add(this.checkBox12);
            this.tabPage21.Controls.Add(this.checkBox13);
            this.tabPage21.Controls.Add(this.checkBox14);
            this.tabPage21.Controls.Add(this.checkBox15);
            this.tabPage21.Controls.Add(this.checkBox16);
            this.tabPage21.Controls.Add(this.checkBox17);
            this.tabPage21.Controls.Add(this.checkBox18);
            this.tabPage21.Controls.Add(this.checkBox19);
            this.tabPage21.Controls.Add(this.checkBox22);
            this.tabPage21.Controls.Add(this.checkBox23);
            this.tabPage21.Controls.Add(this.checkBox24);
            this.tabPage21.Controls.Add(this.checkBox25);
            this.tabPage21.Controls.Add(this.checkBox26);
            this.tabPage21.Controls.Add(this.checkBox27);
            this.tabPage21.Controls.Add(this.checkBox28);
            this.tabPage21.Controls.Add(this.checkBox29);
            this.tabPage21.Controls.Add(this.checkBox30);
            this.tabPage21.Controls.Add(this.checkBox31);
            this.tabPage21.Controls.Add(this.checkBox32);
            this.tabPage21.Controls.Add(this.checkBox39);
            this.tabPage21.Controls.Add(this.checkBox40);
            this.tabPage21.Controls.Add(this.checkBox41);
            this.tabPage21.Controls.Add(this.checkBox42);
            this.tabPage21.Controls.Add(this.checkBox43);
            this.tabPage21.Controls.Add(this.checkBox44);
            this.tabPage21.Controls.Add(this.checkBox56);
            this.tabPage21.Controls.Add(this.checkBox60);
            this.tabPage21.Controls.Add(this.checkBox61);
            this.tabPage21.Controls.Add(this.checkBox62);
            this.tabPage21.Controls.Add(this.checkBox63);
            this.tabPage21.Controls.Add(this.checkBox64);
            this.tabPage21.Controls.Add(this.checkBox67);
            this.tabPage21.Controls.Add(this.checkBox75);
            this.tabPage21.Controls.Add(this.checkBox87);
            this.tabPage21.Controls.Add(this.checkBox88);
            this.tabPage21.Controls.Add(this.checkBox89);
            this.tabPage21.Controls.Add(this.checkBox90);
            this.tabPage21.Controls.Add(this.checkBox91);
            this.tabPage21.Controls.Add(this.checkBox102);
            this.tabPage21.Controls.Add(this.dataGridView1);
            this.tabPage21.Controls.Add(this.dataGridView42);
            this.tabPage21.Controls.Add(this.dataGridView43);
            this.tabPage21.Controls.Add(this.dataGridView50);
            this.tabPage21.Controls.Add(this.groupBox94);
            this.tabPage21.Controls.Add(this.label80);
            this.tabPage21.Controls.Add(this.panel7);
            this.tabPage21.Controls.Add(this.panel8);
            this.tabPage21.Controls.Add(this.textBox2);
            this.tabPage21.Controls.Add(this.textBox3);
            this.tabPage21.Controls.Add(this.textBox4);
            this.tabPage21.Controls.Add(this.textBox5);
            this.tabPage21.Controls.Add(this.textBox6);
            this.tabPage21.Controls.Add(this.textBox7);
            this.tabPage21.Controls.Add(this.textBox24);
            this.tabPage21.Controls.Add(this.textBox25);
            this.tabPage21.Controls.Add(this.textBox26);
            this.tabPage21.Controls.Add(this.textBox27);
            this.tabPage21.Controls.Add(this.textBox28);
            this.tabPage21.Controls.Add(this.textBox33);
            this.tabPage21.Controls.Add(this.textBox34);
            this.tabPage21.Controls.Add(this.textBox35);
            this.tabPage21.Controls.Add(this.textBox60);
            this.tabPage21.Controls.Add(this.textBox62);
            this.tabPage21.Controls.Add(this.textBox63);
            this.tabPage21.Controls.Add(this.textBox87);
            this.tabPage21.Controls.Add(this.textBox93);
            this.tabPage21.Controls.Add(this.textBox94);
            this.tabPage21.Controls.Add(this.textBox95);
            this.tabPage21.Controls.Add(this.textBox96);
            this.tabPage21.Controls.Add(this.textBox97);
            this.tabPage21.Controls.Add(this.textBox98);
            this.tabPage21.Controls.Add(this.textBox99);
            this.tabPage21.Controls.Add(this.textBox100);
            this.tabPage21.Controls.Add(this.textBox102);
            this.tabPage21.Controls.Add(this.textBox108);
            this.tabPage21.Controls.Add(this.textBox135);
            this.tabPage21.Name = "tabPage21";
            this.tabPage21.AutoScroll = true;
            this.tabPage21.UseVisualStyleBackColor = true;
            // 
            // groupBox94
            // 
            this.groupBox94.Controls.Add(this.textBox195);
            this.groupBox94.Location = new System.Drawing.Point(590, 540);
            this.groupBox94.Name = "groupBox94";
            this.groupBox94.Size = new System.Drawing.Size(280, 90);
            this.groupBox94.TabIndex = 0;
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.checkBox55);
            this.panel7.Controls.Add(this.textBox85);
            this.panel7.Controls.Add(this.textBox86);
            this.panel7.Location = new System.Drawing.Point(10, 540);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(280, 90);
            this.panel7.TabIndex = 1;
            // 
            // tabPage22: the device's diagnostic answer
            // 
            this.tabPage22.Controls.Add(this.textBox1);
            this.tabPage22.Name = "tabPage22";
            this.tabPage22.UseVisualStyleBackColor = true;
            this.textBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.textBox1.Name = "textBox1";
            // 
            // panel8: periodic test period and time (offsets 988 and 989)
            // 
            this.panel8.Controls.Add(this.textBox88);
            this.panel8.Controls.Add(this.textBox89);
            this.textBox88.Location = new System.Drawing.Point(10, 10);
            this.textBox88.Name = "textBox88";
            this.textBox88.Size = new System.Drawing.Size(100, 20);
            this.textBox89.Location = new System.Drawing.Point(10, 40);
            this.textBox89.Name = "textBox89";
            this.textBox89.Size = new System.Drawing.Size(100, 20);
            this.panel8.Location = new System.Drawing.Point(300, 540);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(280, 90);
            this.panel8.TabIndex = 2;
            // 
            // checkBox1
            // 
            this.checkBox1.Location = new System.Drawing.Point(10, 10);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(200, 20);
            this.checkBox1.TabIndex = 3;
            this.checkBox1.UseVisualStyleBackColor = true;
            // 
            // checkBox2
            // 
            this.checkBox2.Location = new System.Drawing.Point(225, 10);
            this.checkBox2.Name = "checkBox2";
            this.checkBox2.Size = new System.Drawing.Size(200, 20);
            this.checkBox2.TabIndex = 4;
            this.checkBox2.UseVisualStyleBackColor = true;
            // 
            // checkBox3
            // 
            this.checkBox3.Location = new System.Drawing.Point(440, 10);
            this.checkBox3.Name = "checkBox3";
            this.checkBox3.Size = new System.Drawing.Size(200, 20);
            this.checkBox3.TabIndex = 5;
            this.checkBox3.UseVisualStyleBackColor = true;
            // 
            // checkBox4
            // 
            this.checkBox4.Location = new System.Drawing.Point(655, 10);
            this.checkBox4.Name = "checkBox4";
            this.checkBox4.Size = new System.Drawing.Size(200, 20);
            this.checkBox4.TabIndex = 6;
            this.checkBox4.UseVisualStyleBackColor = true;
            // 
            // checkBox5
            // 
            this.checkBox5.Location = new System.Drawing.Point(10, 36);
            this.checkBox5.Name = "checkBox5";
            this.checkBox5.Size = new System.Drawing.Size(200, 20);
            this.checkBox5.TabIndex = 7;
            this.checkBox5.UseVisualStyleBackColor = true;
            // 
            // checkBox6
            // 
            this.checkBox6.Location = new System.Drawing.Point(225, 36);
            this.checkBox6.Name = "checkBox6";
            this.checkBox6.Size = new System.Drawing.Size(200, 20);
            this.checkBox6.TabIndex = 8;
            this.checkBox6.UseVisualStyleBackColor = true;
            // 
            // checkBox7
            // 
            this.checkBox7.Location = new System.Drawing.Point(440, 36);
            this.checkBox7.Name = "checkBox7";
            this.checkBox7.Size = new System.Drawing.Size(200, 20);
            this.checkBox7.TabIndex = 9;
            this.checkBox7.UseVisualStyleBackColor = true;
            // 
            // checkBox8
            // 
            this.checkBox8.Location = new System.Drawing.Point(655, 36);
            this.checkBox8.Name = "checkBox8";
            this.checkBox8.Size = new System.Drawing.Size(200, 20);
            this.checkBox8.TabIndex = 10;
            this.checkBox8.UseVisualStyleBackColor = true;
            // 
            // checkBox9
            // 
            this.checkBox9.Location = new System.Drawing.Point(10, 62);
            this.checkBox9.Name = "checkBox9";
            this.checkBox9.Size = new System.Drawing.Size(200, 20);
            this.checkBox9.TabIndex = 11;
            this.checkBox9.UseVisualStyleBackColor = true;
            // 
            // checkBox10
            // 
            this.checkBox10.Location = new System.Drawing.Point(225, 62);
            this.checkBox10.Name = "checkBox10";
            this.checkBox10.Size = new System.Drawing.Size(200, 20);
            this.checkBox10.TabIndex = 12;
            this.checkBox10.UseVisualStyleBackColor = true;
            // 
            // checkBox11
            // 
            this.checkBox11.Location = new System.Drawing.Point(440, 62);
            this.checkBox11.Name = "checkBox11";
            this.checkBox11.Size = new System.Drawing.Size(200, 20);
            this.checkBox11.TabIndex = 13;
            this.checkBox11.UseVisualStyleBackColor = true;
            // 
            // checkBox12
            // 
            this.checkBox12.Location = new System.Drawing.Point(655, 62);
            this.checkBox12.Name = "checkBox12";
            this.checkBox12.Size = new System.Drawing.Size(200, 20);
            this.checkBox12.TabIndex = 14;
            this.checkBox12.UseVisualStyleBackColor = true;
            // 
            // checkBox13
            // 
            this.checkBox13.Location = new System.Drawing.Point(10, 88);
            this.checkBox13.Name = "checkBox13";
            this.checkBox13.Size = new System.Drawing.Size(200, 20);
            this.checkBox13.TabIndex = 15;
            this.checkBox13.UseVisualStyleBackColor = true;
            // 
            // checkBox14
            // 
            this.checkBox14.Location = new System.Drawing.Point(225, 88);
            this.checkBox14.Name = "checkBox14";
            this.checkBox14.Size = new System.Drawing.Size(200, 20);
            this.checkBox14.TabIndex = 16;
            this.checkBox14.UseVisualStyleBackColor = true;
            // 
            // checkBox15
            // 
            this.checkBox15.Location = new System.Drawing.Point(440, 88);
            this.checkBox15.Name = "checkBox15";
            this.checkBox15.Size = new System.Drawing.Size(200, 20);
            this.checkBox15.TabIndex = 17;
            this.checkBox15.UseVisualStyleBackColor = true;
            // 
            // checkBox16
            // 
            this.checkBox16.Location = new System.Drawing.Point(655, 88);
            this.checkBox16.Name = "checkBox16";
            this.checkBox16.Size = new System.Drawing.Size(200, 20);
            this.checkBox16.TabIndex = 18;
            this.checkBox16.UseVisualStyleBackColor = true;
            // 
            // checkBox17
            // 
            this.checkBox17.Location = new System.Drawing.Point(10, 114);
            this.checkBox17.Name = "checkBox17";
            this.checkBox17.Size = new System.Drawing.Size(200, 20);
            this.checkBox17.TabIndex = 19;
            this.checkBox17.UseVisualStyleBackColor = true;
            // 
            // checkBox18
            // 
            this.checkBox18.Location = new System.Drawing.Point(225, 114);
            this.checkBox18.Name = "checkBox18";
            this.checkBox18.Size = new System.Drawing.Size(200, 20);
            this.checkBox18.TabIndex = 20;
            this.checkBox18.UseVisualStyleBackColor = true;
            // 
            // checkBox19
            // 
            this.checkBox19.Location = new System.Drawing.Point(440, 114);
            this.checkBox19.Name = "checkBox19";
            this.checkBox19.Size = new System.Drawing.Size(200, 20);
            this.checkBox19.TabIndex = 21;
            this.checkBox19.UseVisualStyleBackColor = true;
            // 
            // checkBox22
            // 
            this.checkBox22.Location = new System.Drawing.Point(655, 114);
            this.checkBox22.Name = "checkBox22";
            this.checkBox22.Size = new System.Drawing.Size(200, 20);
            this.checkBox22.TabIndex = 22;
            this.checkBox22.UseVisualStyleBackColor = true;
            // 
            // checkBox23
            // 
            this.checkBox23.Location = new System.Drawing.Point(10, 140);
            this.checkBox23.Name = "checkBox23";
            this.checkBox23.Size = new System.Drawing.Size(200, 20);
            this.checkBox23.TabIndex = 23;
            this.checkBox23.UseVisualStyleBackColor = true;
            // 
            // checkBox24
            // 
            this.checkBox24.Location = new System.Drawing.Point(225, 140);
            this.checkBox24.Name = "checkBox24";
            this.checkBox24.Size = new System.Drawing.Size(200, 20);
            this.checkBox24.TabIndex = 24;
            this.checkBox24.UseVisualStyleBackColor = true;
            // 
            // checkBox25
            // 
            this.checkBox25.Location = new System.Drawing.Point(440, 140);
            this.checkBox25.Name = "checkBox25";
            this.checkBox25.Size = new System.Drawing.Size(200, 20);
            this.checkBox25.TabIndex = 25;
            this.checkBox25.UseVisualStyleBackColor = true;
            // 
            // checkBox26
            // 
            this.checkBox26.Location = new System.Drawing.Point(655, 140);
            this.checkBox26.Name = "checkBox26";
            this.checkBox26.Size = new System.Drawing.Size(200, 20);
            this.checkBox26.TabIndex = 26;
            this.checkBox26.UseVisualStyleBackColor = true;
            // 
            // checkBox27
            // 
            this.checkBox27.Location = new System.Drawing.Point(10, 166);
            this.checkBox27.Name = "checkBox27";
            this.checkBox27.Size = new System.Drawing.Size(200, 20);
            this.checkBox27.TabIndex = 27;
            this.checkBox27.UseVisualStyleBackColor = true;
            // 
            // checkBox28
            // 
            this.checkBox28.Location = new System.Drawing.Point(225, 166);
            this.checkBox28.Name = "checkBox28";
            this.checkBox28.Size = new System.Drawing.Size(200, 20);
            this.checkBox28.TabIndex = 28;
            this.checkBox28.UseVisualStyleBackColor = true;
            // 
            // checkBox29
            // 
            this.checkBox29.Location = new System.Drawing.Point(440, 166);
            this.checkBox29.Name = "checkBox29";
            this.checkBox29.Size = new System.Drawing.Size(200, 20);
            this.checkBox29.TabIndex = 29;
            this.checkBox29.UseVisualStyleBackColor = true;
            // 
            // checkBox30
            // 
            this.checkBox30.Location = new System.Drawing.Point(655, 166);
            this.checkBox30.Name = "checkBox30";
            this.checkBox30.Size = new System.Drawing.Size(200, 20);
            this.checkBox30.TabIndex = 30;
            this.checkBox30.UseVisualStyleBackColor = true;
            // 
            // checkBox31
            // 
            this.checkBox31.Location = new System.Drawing.Point(10, 192);
            this.checkBox31.Name = "checkBox31";
            this.checkBox31.Size = new System.Drawing.Size(200, 20);
            this.checkBox31.TabIndex = 31;
            this.checkBox31.UseVisualStyleBackColor = true;
            // 
            // checkBox32
            // 
            this.checkBox32.Location = new System.Drawing.Point(225, 192);
            this.checkBox32.Name = "checkBox32";
            this.checkBox32.Size = new System.Drawing.Size(200, 20);
            this.checkBox32.TabIndex = 32;
            this.checkBox32.UseVisualStyleBackColor = true;
            // 
            // checkBox39
            // 
            this.checkBox39.Location = new System.Drawing.Point(440, 192);
            this.checkBox39.Name = "checkBox39";
            this.checkBox39.Size = new System.Drawing.Size(200, 20);
            this.checkBox39.TabIndex = 33;
            this.checkBox39.UseVisualStyleBackColor = true;
            // 
            // checkBox40
            // 
            this.checkBox40.Location = new System.Drawing.Point(655, 192);
            this.checkBox40.Name = "checkBox40";
            this.checkBox40.Size = new System.Drawing.Size(200, 20);
            this.checkBox40.TabIndex = 34;
            this.checkBox40.UseVisualStyleBackColor = true;
            // 
            // checkBox41
            // 
            this.checkBox41.Location = new System.Drawing.Point(10, 218);
            this.checkBox41.Name = "checkBox41";
            this.checkBox41.Size = new System.Drawing.Size(200, 20);
            this.checkBox41.TabIndex = 35;
            this.checkBox41.UseVisualStyleBackColor = true;
            // 
            // checkBox42
            // 
            this.checkBox42.Location = new System.Drawing.Point(225, 218);
            this.checkBox42.Name = "checkBox42";
            this.checkBox42.Size = new System.Drawing.Size(200, 20);
            this.checkBox42.TabIndex = 36;
            this.checkBox42.UseVisualStyleBackColor = true;
            // 
            // checkBox43
            // 
            this.checkBox43.Location = new System.Drawing.Point(440, 218);
            this.checkBox43.Name = "checkBox43";
            this.checkBox43.Size = new System.Drawing.Size(200, 20);
            this.checkBox43.TabIndex = 37;
            this.checkBox43.UseVisualStyleBackColor = true;
            // 
            // checkBox44
            // 
            this.checkBox44.Location = new System.Drawing.Point(655, 218);
            this.checkBox44.Name = "checkBox44";
            this.checkBox44.Size = new System.Drawing.Size(200, 20);
            this.checkBox44.TabIndex = 38;
            this.checkBox44.UseVisualStyleBackColor = true;
            // 
            // checkBox55
            // 
            this.checkBox55.Location = new System.Drawing.Point(10, 10);
            this.checkBox55.Name = "checkBox55";
            this.checkBox55.Size = new System.Drawing.Size(200, 20);
            this.checkBox55.TabIndex = 0;
            this.checkBox55.UseVisualStyleBackColor = true;
            // 
            // checkBox56
            // 
            this.checkBox56.Location = new System.Drawing.Point(10, 244);
            this.checkBox56.Name = "checkBox56";
            this.checkBox56.Size = new System.Drawing.Size(200, 20);
            this.checkBox56.TabIndex = 39;
            this.checkBox56.UseVisualStyleBackColor = true;
            // 
            // checkBox60
            // 
            this.checkBox60.Location = new System.Drawing.Point(225, 244);
            this.checkBox60.Name = "checkBox60";
            this.checkBox60.Size = new System.Drawing.Size(200, 20);
            this.checkBox60.TabIndex = 40;
            this.checkBox60.UseVisualStyleBackColor = true;
            // 
            // checkBox61
            // 
            this.checkBox61.Location = new System.Drawing.Point(440, 244);
            this.checkBox61.Name = "checkBox61";
            this.checkBox61.Size = new System.Drawing.Size(200, 20);
            this.checkBox61.TabIndex = 41;
            this.checkBox61.UseVisualStyleBackColor = true;
            // 
            // checkBox62
            // 
            this.checkBox62.Location = new System.Drawing.Point(655, 244);
            this.checkBox62.Name = "checkBox62";
            this.checkBox62.Size = new System.Drawing.Size(200, 20);
            this.checkBox62.TabIndex = 42;
            this.checkBox62.UseVisualStyleBackColor = true;
            // 
            // checkBox63
            // 
            this.checkBox63.Location = new System.Drawing.Point(10, 270);
            this.checkBox63.Name = "checkBox63";
            this.checkBox63.Size = new System.Drawing.Size(200, 20);
            this.checkBox63.TabIndex = 43;
            this.checkBox63.UseVisualStyleBackColor = true;
            // 
            // checkBox64
            // 
            this.checkBox64.Location = new System.Drawing.Point(225, 270);
            this.checkBox64.Name = "checkBox64";
            this.checkBox64.Size = new System.Drawing.Size(200, 20);
            this.checkBox64.TabIndex = 44;
            this.checkBox64.UseVisualStyleBackColor = true;
            // 
            // checkBox67
            // 
            this.checkBox67.Location = new System.Drawing.Point(440, 270);
            this.checkBox67.Name = "checkBox67";
            this.checkBox67.Size = new System.Drawing.Size(200, 20);
            this.checkBox67.TabIndex = 45;
            this.checkBox67.UseVisualStyleBackColor = true;
            // 
            // checkBox75
            // 
            this.checkBox75.Location = new System.Drawing.Point(655, 270);
            this.checkBox75.Name = "checkBox75";
            this.checkBox75.Size = new System.Drawing.Size(200, 20);
            this.checkBox75.TabIndex = 46;
            this.checkBox75.UseVisualStyleBackColor = true;
            // 
            // checkBox87
            // 
            this.checkBox87.Location = new System.Drawing.Point(10, 296);
            this.checkBox87.Name = "checkBox87";
            this.checkBox87.Size = new System.Drawing.Size(200, 20);
            this.checkBox87.TabIndex = 47;
            this.checkBox87.UseVisualStyleBackColor = true;
            // 
            // checkBox88
            // 
            this.checkBox88.Location = new System.Drawing.Point(225, 296);
            this.checkBox88.Name = "checkBox88";
            this.checkBox88.Size = new System.Drawing.Size(200, 20);
            this.checkBox88.TabIndex = 48;
            this.checkBox88.UseVisualStyleBackColor = true;
            // 
            // checkBox89
            // 
            this.checkBox89.Location = new System.Drawing.Point(440, 296);
            this.checkBox89.Name = "checkBox89";
            this.checkBox89.Size = new System.Drawing.Size(200, 20);
            this.checkBox89.TabIndex = 49;
            this.checkBox89.UseVisualStyleBackColor = true;
            // 
            // checkBox90
            // 
            this.checkBox90.Location = new System.Drawing.Point(655, 296);
            this.checkBox90.Name = "checkBox90";
            this.checkBox90.Size = new System.Drawing.Size(200, 20);
            this.checkBox90.TabIndex = 50;
            this.checkBox90.UseVisualStyleBackColor = true;
            // 
            // checkBox91
            // 
            this.checkBox91.Location = new System.Drawing.Point(10, 322);
            this.checkBox91.Name = "checkBox91";
            this.checkBox91.Size = new System.Drawing.Size(200, 20);
            this.checkBox91.TabIndex = 51;
            this.checkBox91.UseVisualStyleBackColor = true;
            // 
            // checkBox102
            // 
            this.checkBox102.Location = new System.Drawing.Point(225, 322);
            this.checkBox102.Name = "checkBox102";
            this.checkBox102.Size = new System.Drawing.Size(200, 20);
            this.checkBox102.TabIndex = 52;
            this.checkBox102.UseVisualStyleBackColor = true;
            // 
            // dataGridView1
            // 
            this.dataGridView1.Location = new System.Drawing.Point(10, 640);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.Size = new System.Drawing.Size(420, 160);
            this.dataGridView1.TabIndex = 53;
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.DataSource = this.dataTable4;
            // 
            // dataGridView42
            // 
            this.dataGridView42.Location = new System.Drawing.Point(440, 640);
            this.dataGridView42.Name = "dataGridView42";
            this.dataGridView42.Size = new System.Drawing.Size(420, 160);
            this.dataGridView42.TabIndex = 54;
            this.dataGridView42.AllowUserToAddRows = false;
            this.dataGridView42.AllowUserToDeleteRows = false;
            this.dataGridView42.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView42.DataSource = this.dataTable1;
            // 
            // dataGridView43
            // 
            this.dataGridView43.Location = new System.Drawing.Point(10, 810);
            this.dataGridView43.Name = "dataGridView43";
            this.dataGridView43.Size = new System.Drawing.Size(420, 160);
            this.dataGridView43.TabIndex = 55;
            this.dataGridView43.AllowUserToAddRows = false;
            this.dataGridView43.AllowUserToDeleteRows = false;
            this.dataGridView43.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView43.DataSource = this.dataTable2;
            // 
            // dataGridView50
            // 
            this.dataGridView50.Location = new System.Drawing.Point(440, 810);
            this.dataGridView50.Name = "dataGridView50";
            this.dataGridView50.Size = new System.Drawing.Size(420, 160);
            this.dataGridView50.TabIndex = 56;
            this.dataGridView50.AllowUserToAddRows = false;
            this.dataGridView50.AllowUserToDeleteRows = false;
            this.dataGridView50.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            // 
            // dataTable1
            // 
            this.dataTable1.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataTable1Column1,
            this.dataTable1Column2,
            this.dataTable1Column3,
            this.dataTable1Column4,
            this.dataTable1Column5});
            this.dataTable1.TableName = "dataTable1";
            this.dataTable1Column1.ColumnName = "Enabled";
            this.dataTable1Column1.DataType = typeof(bool);
            this.dataTable1Column1.DefaultValue = false;
            this.dataTable1Column2.ColumnName = "Column1";
            this.dataTable1Column2.DataType = typeof(string);
            this.dataTable1Column3.ColumnName = "Column2";
            this.dataTable1Column3.DataType = typeof(string);
            this.dataTable1Column4.ColumnName = "Column3";
            this.dataTable1Column4.DataType = typeof(string);
            this.dataTable1Column5.ColumnName = "Column4";
            this.dataTable1Column5.DataType = typeof(string);
            // 
            // dataTable2
            // 
            this.dataTable2.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataTable2Column1,
            this.dataTable2Column2,
            this.dataTable2Column3,
            this.dataTable2Column4,
            this.dataTable2Column5});
            this.dataTable2.TableName = "dataTable2";
            this.dataTable2Column1.ColumnName = "Enabled";
            this.dataTable2Column1.DataType = typeof(bool);
            this.dataTable2Column1.DefaultValue = false;
            this.dataTable2Column2.ColumnName = "Column1";
            this.dataTable2Column2.DataType = typeof(string);
            this.dataTable2Column3.ColumnName = "Column2";
            this.dataTable2Column3.DataType = typeof(string);
            this.dataTable2Column4.ColumnName = "Column3";
            this.dataTable2Column4.DataType = typeof(string);
            this.dataTable2Column5.ColumnName = "Column4";
            this.dataTable2Column5.DataType = typeof(string);
            // 
            // dataTable4
            // 
            this.dataTable4.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataTable4Column1,
            this.dataTable4Column2,
            this.dataTable4Column3,
            this.dataTable4Column4});
            this.dataTable4.TableName = "dataTable4";
            this.dataTable4Column1.ColumnName = "No";
            this.dataTable4Column1.DataType = typeof(string);
            this.dataTable4Column2.ColumnName = "Enabled";
            this.dataTable4Column2.DataType = typeof(bool);
            this.dataTable4Column2.DefaultValue = false;
            this.dataTable4Column3.ColumnName = "Id";
            this.dataTable4Column3.DataType = typeof(string);
            this.dataTable4Column4.ColumnName = "Name";
            this.dataTable4Column4.DataType = typeof(string);
            this.dataTable4Column4.MaxLength = 8;
            // 
            // label80
            // 
            this.label80.Location = new System.Drawing.Point(440, 322);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(200, 20);
            this.label80.TabIndex = 57;
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(225, 426);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(150, 20);
            this.textBox2.TabIndex = 58;
            this.textBox2.MaxLength = 23;
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(10, 348);
            this.textBox3.Name = "textBox3";
            this.textBox3.Size = new System.Drawing.Size(150, 20);
            this.textBox3.TabIndex = 59;
            this.textBox3.MaxLength = 23;
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(225, 348);
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new System.Drawing.Size(150, 20);
            this.textBox4.TabIndex = 60;
            this.textBox4.MaxLength = 23;
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(440, 348);
            this.textBox5.Name = "textBox5";
            this.textBox5.Size = new System.Drawing.Size(150, 20);
            this.textBox5.TabIndex = 61;
            this.textBox5.MaxLength = 23;
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(655, 348);
            this.textBox6.Name = "textBox6";
            this.textBox6.Size = new System.Drawing.Size(150, 20);
            this.textBox6.TabIndex = 62;
            this.textBox6.MaxLength = 23;
            // 
            // textBox7
            // 
            this.textBox7.Location = new System.Drawing.Point(10, 374);
            this.textBox7.Name = "textBox7";
            this.textBox7.Size = new System.Drawing.Size(150, 20);
            this.textBox7.TabIndex = 63;
            this.textBox7.MaxLength = 23;
            // 
            // textBox24
            // 
            this.textBox24.Location = new System.Drawing.Point(225, 374);
            this.textBox24.Name = "textBox24";
            this.textBox24.Size = new System.Drawing.Size(150, 20);
            this.textBox24.TabIndex = 64;
            this.textBox24.MaxLength = 23;
            // 
            // textBox25
            // 
            this.textBox25.Location = new System.Drawing.Point(440, 374);
            this.textBox25.Name = "textBox25";
            this.textBox25.Size = new System.Drawing.Size(150, 20);
            this.textBox25.TabIndex = 65;
            this.textBox25.MaxLength = 23;
            // 
            // textBox26
            // 
            this.textBox26.Location = new System.Drawing.Point(655, 374);
            this.textBox26.Name = "textBox26";
            this.textBox26.Size = new System.Drawing.Size(150, 20);
            this.textBox26.TabIndex = 66;
            this.textBox26.MaxLength = 15;
            // 
            // textBox27
            // 
            this.textBox27.Location = new System.Drawing.Point(10, 400);
            this.textBox27.Name = "textBox27";
            this.textBox27.Size = new System.Drawing.Size(150, 20);
            this.textBox27.TabIndex = 67;
            this.textBox27.MaxLength = 15;
            // 
            // textBox28
            // 
            this.textBox28.Location = new System.Drawing.Point(225, 400);
            this.textBox28.Name = "textBox28";
            this.textBox28.Size = new System.Drawing.Size(150, 20);
            this.textBox28.TabIndex = 68;
            this.textBox28.MaxLength = 15;
            // 
            // textBox33
            // 
            this.textBox33.Location = new System.Drawing.Point(440, 400);
            this.textBox33.Name = "textBox33";
            this.textBox33.Size = new System.Drawing.Size(150, 20);
            this.textBox33.TabIndex = 69;
            this.textBox33.MaxLength = 23;
            // 
            // textBox34
            // 
            this.textBox34.Location = new System.Drawing.Point(655, 400);
            this.textBox34.Name = "textBox34";
            this.textBox34.Size = new System.Drawing.Size(150, 20);
            this.textBox34.TabIndex = 70;
            this.textBox34.MaxLength = 23;
            // 
            // textBox35
            // 
            this.textBox35.Location = new System.Drawing.Point(10, 426);
            this.textBox35.Name = "textBox35";
            this.textBox35.Size = new System.Drawing.Size(150, 20);
            this.textBox35.TabIndex = 71;
            this.textBox35.MaxLength = 23;
            // 
            // textBox60
            // 
            this.textBox60.Location = new System.Drawing.Point(655, 322);
            this.textBox60.Name = "textBox60";
            this.textBox60.Size = new System.Drawing.Size(150, 20);
            this.textBox60.TabIndex = 72;
            this.textBox60.MaxLength = 4;
            // 
            // textBox62
            // 
            this.textBox62.Location = new System.Drawing.Point(440, 426);
            this.textBox62.Name = "textBox62";
            this.textBox62.Size = new System.Drawing.Size(150, 20);
            this.textBox62.TabIndex = 73;
            // 
            // textBox63
            // 
            this.textBox63.Location = new System.Drawing.Point(655, 426);
            this.textBox63.Name = "textBox63";
            this.textBox63.Size = new System.Drawing.Size(150, 20);
            this.textBox63.TabIndex = 74;
            this.textBox63.MaxLength = 24;
            // 
            // textBox85
            // 
            this.textBox85.Location = new System.Drawing.Point(10, 36);
            this.textBox85.Name = "textBox85";
            this.textBox85.Size = new System.Drawing.Size(100, 20);
            this.textBox85.TabIndex = 1;
            // 
            // textBox86
            // 
            this.textBox86.Location = new System.Drawing.Point(120, 36);
            this.textBox86.Name = "textBox86";
            this.textBox86.Size = new System.Drawing.Size(100, 20);
            this.textBox86.TabIndex = 2;
            // 
            // textBox87
            // 
            this.textBox87.Location = new System.Drawing.Point(10, 452);
            this.textBox87.Name = "textBox87";
            this.textBox87.Size = new System.Drawing.Size(150, 20);
            this.textBox87.TabIndex = 75;
            // 
            // textBox93
            // 
            this.textBox93.Location = new System.Drawing.Point(225, 452);
            this.textBox93.Name = "textBox93";
            this.textBox93.Size = new System.Drawing.Size(150, 20);
            this.textBox93.TabIndex = 76;
            // 
            // textBox94
            // 
            this.textBox94.Location = new System.Drawing.Point(440, 452);
            this.textBox94.Name = "textBox94";
            this.textBox94.Size = new System.Drawing.Size(150, 20);
            this.textBox94.TabIndex = 77;
            this.textBox94.MaxLength = 15;
            // 
            // textBox95
            // 
            this.textBox95.Location = new System.Drawing.Point(655, 452);
            this.textBox95.Name = "textBox95";
            this.textBox95.Size = new System.Drawing.Size(150, 20);
            this.textBox95.TabIndex = 78;
            this.textBox95.MaxLength = 15;
            // 
            // textBox96
            // 
            this.textBox96.Location = new System.Drawing.Point(10, 478);
            this.textBox96.Name = "textBox96";
            this.textBox96.Size = new System.Drawing.Size(150, 20);
            this.textBox96.TabIndex = 79;
            this.textBox96.MaxLength = 15;
            // 
            // textBox97
            // 
            this.textBox97.Location = new System.Drawing.Point(225, 478);
            this.textBox97.Name = "textBox97";
            this.textBox97.Size = new System.Drawing.Size(150, 20);
            this.textBox97.TabIndex = 80;
            this.textBox97.MaxLength = 15;
            // 
            // textBox98
            // 
            this.textBox98.Location = new System.Drawing.Point(440, 478);
            this.textBox98.Name = "textBox98";
            this.textBox98.Size = new System.Drawing.Size(150, 20);
            this.textBox98.TabIndex = 81;
            this.textBox98.MaxLength = 15;
            // 
            // textBox99
            // 
            this.textBox99.Location = new System.Drawing.Point(655, 478);
            this.textBox99.Name = "textBox99";
            this.textBox99.Size = new System.Drawing.Size(150, 20);
            this.textBox99.TabIndex = 82;
            this.textBox99.MaxLength = 15;
            // 
            // textBox100
            // 
            this.textBox100.Location = new System.Drawing.Point(10, 504);
            this.textBox100.Name = "textBox100";
            this.textBox100.Size = new System.Drawing.Size(150, 20);
            this.textBox100.TabIndex = 83;
            this.textBox100.MaxLength = 15;
            // 
            // textBox102
            // 
            this.textBox102.Location = new System.Drawing.Point(225, 504);
            this.textBox102.Name = "textBox102";
            this.textBox102.Size = new System.Drawing.Size(150, 20);
            this.textBox102.TabIndex = 84;
            // 
            // textBox108
            // 
            this.textBox108.Location = new System.Drawing.Point(440, 504);
            this.textBox108.Name = "textBox108";
            this.textBox108.Size = new System.Drawing.Size(150, 20);
            this.textBox108.TabIndex = 85;
            // 
            // textBox135
            // 
            this.textBox135.Location = new System.Drawing.Point(655, 504);
            this.textBox135.Name = "textBox135";
            this.textBox135.Size = new System.Drawing.Size(150, 20);
            this.textBox135.TabIndex = 86;
            // 
            // textBox195
            // 
            this.textBox195.Location = new System.Drawing.Point(10, 30);
            this.textBox195.Name = "textBox195";
            this.textBox195.Size = new System.Drawing.Size(100, 20);
            this.textBox195.TabIndex = 0;
            // 
            // ESIM4_management
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.tabControl2);
            this.Name = "ESIM4_management";
            this.Text = "ESIM4_management";
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable4)).EndInit();
            this.panel8.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.groupBox94.ResumeLayout(false);
            this.tabPage21.ResumeLayout(false);
            this.tabControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
