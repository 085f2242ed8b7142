namespace RenveTra
{
    partial class MainForm
    {
        /// <summary>
        /// Обязательная переменная конструктора.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Код, автоматически созданный конструктором форм Windows Forms

        /// <summary>
        /// Требуемый метод для поддержки конструктора — не изменяйте
        /// содержимое этого метода с помощью редактора кода.
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.eorGroupBox = new System.Windows.Forms.GroupBox();
            this.eorRadioButton1 = new System.Windows.Forms.RadioButton();
            this.eorRadioButton2 = new System.Windows.Forms.RadioButton();
            this.eorRadioButton3 = new System.Windows.Forms.RadioButton();
            this.ws1GroupBox = new System.Windows.Forms.GroupBox();
            this.ws1RadioButton1 = new System.Windows.Forms.RadioButton();
            this.ws1RadioButton2 = new System.Windows.Forms.RadioButton();
            this.ws1RadioButton3 = new System.Windows.Forms.RadioButton();
            this.ws1TextBox1 = new System.Windows.Forms.TextBox();
            this.ws1Label1 = new System.Windows.Forms.Label();
            this.ws1TextBox2 = new System.Windows.Forms.TextBox();
            this.ws1Label2 = new System.Windows.Forms.Label();
            this.fprGroupBox = new System.Windows.Forms.GroupBox();
            this.fprRadioButton1 = new System.Windows.Forms.RadioButton();
            this.fprLabel1 = new System.Windows.Forms.Label();
            this.fprTextBox1 = new System.Windows.Forms.TextBox();
            this.fprComboBox1 = new System.Windows.Forms.ComboBox();
            this.fprRadioButton2 = new System.Windows.Forms.RadioButton();
            this.fprLabel2 = new System.Windows.Forms.Label();
            this.fprLabel5 = new System.Windows.Forms.Label();
            this.fprTextBox2 = new System.Windows.Forms.TextBox();
            this.fprLabel3 = new System.Windows.Forms.Label();
            this.fprLabel6 = new System.Windows.Forms.Label();
            this.fprTextBox3 = new System.Windows.Forms.TextBox();
            this.fprLabel4 = new System.Windows.Forms.Label();
            this.fprLabel7 = new System.Windows.Forms.Label();
            this.fprTextBox4 = new System.Windows.Forms.TextBox();
            this.fprComboBox2 = new System.Windows.Forms.ComboBox();
            this.fprLabel8 = new System.Windows.Forms.Label();
            this.fprTextBox5 = new System.Windows.Forms.TextBox();
            this.lpLabel1 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.lp1TextBox1 = new System.Windows.Forms.TextBox();
            this.lp1ComboBox1 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lp1TextBox2 = new System.Windows.Forms.TextBox();
            this.lp1ComboBox2 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lp1TextBox3 = new System.Windows.Forms.TextBox();
            this.lp1ComboBox3 = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lp1TextBox4 = new System.Windows.Forms.TextBox();
            this.lp1ComboBox4 = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lp1TextBox5 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lp2TextBox1 = new System.Windows.Forms.TextBox();
            this.lp2ComboBox1 = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.lp2TextBox2 = new System.Windows.Forms.TextBox();
            this.lp2ComboBox2 = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.lp3TextBox1 = new System.Windows.Forms.TextBox();
            this.lp3ComboBox1 = new System.Windows.Forms.ComboBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.lp3TextBox2 = new System.Windows.Forms.TextBox();
            this.lp3ComboBox2 = new System.Windows.Forms.ComboBox();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.calcrTextBox1 = new System.Windows.Forms.TextBox();
            this.calcrComboBox1 = new System.Windows.Forms.ComboBox();
            this.label24 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.calcrTextBox2 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.rButton = new System.Windows.Forms.Button();
            this.ws1ResultLabel = new System.Windows.Forms.Label();
            this.maxt1ResultLabel = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.button1 = new System.Windows.Forms.Button();
            this.rPictureBox = new System.Windows.Forms.PictureBox();
            this.aaGroupBox = new System.Windows.Forms.GroupBox();
            this.aaRadioButton1 = new System.Windows.Forms.RadioButton();
            this.aaRadioButton2 = new System.Windows.Forms.RadioButton();
            this.aaRadioButton3 = new System.Windows.Forms.RadioButton();
            this.tvGroupBox = new System.Windows.Forms.GroupBox();
            this.tvRadioButton1 = new System.Windows.Forms.RadioButton();
            this.tvRadioButton2 = new System.Windows.Forms.RadioButton();
            this.tdGroupBox = new System.Windows.Forms.GroupBox();
            this.tdRadioButton1 = new System.Windows.Forms.RadioButton();
            this.tdRadioButton2 = new System.Windows.Forms.RadioButton();
            this.ws2GroupBox = new System.Windows.Forms.GroupBox();
            this.ws2RadioButton1 = new System.Windows.Forms.RadioButton();
            this.ws2RadioButton2 = new System.Windows.Forms.RadioButton();
            this.ws2RadioButton3 = new System.Windows.Forms.RadioButton();
            this.ws2TextBox1 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.ws2TextBox2 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.fvGroupBox = new System.Windows.Forms.GroupBox();
            this.fvRadioButton1 = new System.Windows.Forms.RadioButton();
            this.label28 = new System.Windows.Forms.Label();
            this.fvTextBox1 = new System.Windows.Forms.TextBox();
            this.fvComboBox1 = new System.Windows.Forms.ComboBox();
            this.fvRadioButton2 = new System.Windows.Forms.RadioButton();
            this.label41 = new System.Windows.Forms.Label();
            this.fvTextBox2 = new System.Windows.Forms.TextBox();
            this.fvTextBox3 = new System.Windows.Forms.TextBox();
            this.fvTextBox4 = new System.Windows.Forms.TextBox();
            this.fvTextBox5 = new System.Windows.Forms.TextBox();
            this.label40 = new System.Windows.Forms.Label();
            this.fvTextBox6 = new System.Windows.Forms.TextBox();
            this.fvTextBox7 = new System.Windows.Forms.TextBox();
            this.fvTextBox8 = new System.Windows.Forms.TextBox();
            this.fvTextBox9 = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.fvTextBox10 = new System.Windows.Forms.TextBox();
            this.fvComboBox2 = new System.Windows.Forms.ComboBox();
            this.label42 = new System.Windows.Forms.Label();
            this.fvTextBox11 = new System.Windows.Forms.TextBox();
            this.lpvGroupBox = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.lpvTextBox1 = new System.Windows.Forms.TextBox();
            this.lpvComboBox1 = new System.Windows.Forms.ComboBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label65 = new System.Windows.Forms.Label();
            this.lpvTextBox2 = new System.Windows.Forms.TextBox();
            this.lpvComboBox2 = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.calcvTextBox1 = new System.Windows.Forms.TextBox();
            this.calcvComboBox1 = new System.Windows.Forms.ComboBox();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.calcvTextBox2 = new System.Windows.Forms.TextBox();
            this.vButton = new System.Windows.Forms.Button();
            this.label46 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.textBox6 = new System.Windows.Forms.TextBox();
            this.dataGridView2 = new System.Windows.Forms.DataGridView();
            this.button2 = new System.Windows.Forms.Button();
            this.vPictureBox = new System.Windows.Forms.PictureBox();
            this.menuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.eorGroupBox.SuspendLayout();
            this.ws1GroupBox.SuspendLayout();
            this.fprGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rPictureBox)).BeginInit();
            this.aaGroupBox.SuspendLayout();
            this.tvGroupBox.SuspendLayout();
            this.tdGroupBox.SuspendLayout();
            this.ws2GroupBox.SuspendLayout();
            this.fvGroupBox.SuspendLayout();
            this.lpvGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1264, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(94, 20);
            this.aboutToolStripMenuItem.Text = "О программе";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutMenu_click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button3);
            this.panel1.Controls.Add(this.button4);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 24);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1264, 837);
            this.panel1.TabIndex = 1;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(40, 40);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(300, 50);
            this.button3.TabIndex = 0;
            this.button3.Text = "Подбор регулятора давления";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(40, 110);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(300, 50);
            this.button4.TabIndex = 1;
            this.button4.Text = "Подбор регулирующего клапана";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 24);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1264, 837);
            this.tabControl1.TabIndex = 2;
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.splitContainer1);
            this.tabPage1.AutoScroll = true;
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1256, 811);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Регуляторы давления";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.aaGroupBox);
            this.tabPage2.Controls.Add(this.tvGroupBox);
            this.tabPage2.Controls.Add(this.tdGroupBox);
            this.tabPage2.Controls.Add(this.ws2GroupBox);
            this.tabPage2.Controls.Add(this.fvGroupBox);
            this.tabPage2.Controls.Add(this.lpvGroupBox);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.label48);
            this.tabPage2.Controls.Add(this.label47);
            this.tabPage2.Controls.Add(this.calcvTextBox1);
            this.tabPage2.Controls.Add(this.calcvComboBox1);
            this.tabPage2.Controls.Add(this.label45);
            this.tabPage2.Controls.Add(this.label44);
            this.tabPage2.Controls.Add(this.calcvTextBox2);
            this.tabPage2.Controls.Add(this.vButton);
            this.tabPage2.Controls.Add(this.label46);
            this.tabPage2.Controls.Add(this.label64);
            this.tabPage2.Controls.Add(this.label69);
            this.tabPage2.Controls.Add(this.textBox3);
            this.tabPage2.Controls.Add(this.label68);
            this.tabPage2.Controls.Add(this.textBox4);
            this.tabPage2.Controls.Add(this.label63);
            this.tabPage2.Controls.Add(this.textBox6);
            this.tabPage2.Controls.Add(this.dataGridView2);
            this.tabPage2.Controls.Add(this.button2);
            this.tabPage2.Controls.Add(this.vPictureBox);
            this.tabPage2.AutoScroll = true;
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1256, 811);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Регулирующие клапаны";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // splitContainer1
            // 
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.eorGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.ws1GroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.fprGroupBox);
            this.splitContainer1.Panel1.Controls.Add(this.lpLabel1);
            this.splitContainer1.Panel1.Controls.Add(this.label1);
            this.splitContainer1.Panel1.Controls.Add(this.lp1TextBox1);
            this.splitContainer1.Panel1.Controls.Add(this.lp1ComboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label2);
            this.splitContainer1.Panel1.Controls.Add(this.label3);
            this.splitContainer1.Panel1.Controls.Add(this.lp1TextBox2);
            this.splitContainer1.Panel1.Controls.Add(this.lp1ComboBox2);
            this.splitContainer1.Panel1.Controls.Add(this.label5);
            this.splitContainer1.Panel1.Controls.Add(this.label4);
            this.splitContainer1.Panel1.Controls.Add(this.lp1TextBox3);
            this.splitContainer1.Panel1.Controls.Add(this.lp1ComboBox3);
            this.splitContainer1.Panel1.Controls.Add(this.label7);
            this.splitContainer1.Panel1.Controls.Add(this.label6);
            this.splitContainer1.Panel1.Controls.Add(this.lp1TextBox4);
            this.splitContainer1.Panel1.Controls.Add(this.lp1ComboBox4);
            this.splitContainer1.Panel1.Controls.Add(this.label9);
            this.splitContainer1.Panel1.Controls.Add(this.label8);
            this.splitContainer1.Panel1.Controls.Add(this.lp1TextBox5);
            this.splitContainer1.Panel1.Controls.Add(this.label10);
            this.splitContainer1.Panel1.Controls.Add(this.label11);
            this.splitContainer1.Panel1.Controls.Add(this.label12);
            this.splitContainer1.Panel1.Controls.Add(this.lp2TextBox1);
            this.splitContainer1.Panel1.Controls.Add(this.lp2ComboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label14);
            this.splitContainer1.Panel1.Controls.Add(this.label13);
            this.splitContainer1.Panel1.Controls.Add(this.lp2TextBox2);
            this.splitContainer1.Panel1.Controls.Add(this.lp2ComboBox2);
            this.splitContainer1.Panel1.Controls.Add(this.label15);
            this.splitContainer1.Panel1.Controls.Add(this.label16);
            this.splitContainer1.Panel1.Controls.Add(this.lp3TextBox1);
            this.splitContainer1.Panel1.Controls.Add(this.lp3ComboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label18);
            this.splitContainer1.Panel1.Controls.Add(this.label17);
            this.splitContainer1.Panel1.Controls.Add(this.lp3TextBox2);
            this.splitContainer1.Panel1.Controls.Add(this.lp3ComboBox2);
            this.splitContainer1.Panel1.Controls.Add(this.label19);
            this.splitContainer1.Panel1.Controls.Add(this.label20);
            this.splitContainer1.Panel1.Controls.Add(this.calcrTextBox1);
            this.splitContainer1.Panel1.Controls.Add(this.calcrComboBox1);
            this.splitContainer1.Panel1.Controls.Add(this.label24);
            this.splitContainer1.Panel1.Controls.Add(this.label21);
            this.splitContainer1.Panel1.Controls.Add(this.calcrTextBox2);
            this.splitContainer1.Panel1.Controls.Add(this.label22);
            this.splitContainer1.Panel1.Controls.Add(this.rButton);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.ws1ResultLabel);
            this.splitContainer1.Panel2.Controls.Add(this.maxt1ResultLabel);
            this.splitContainer1.Panel2.Controls.Add(this.label66);
            this.splitContainer1.Panel2.Controls.Add(this.textBox1);
            this.splitContainer1.Panel2.Controls.Add(this.label67);
            this.splitContainer1.Panel2.Controls.Add(this.textBox2);
            this.splitContainer1.Panel2.Controls.Add(this.label23);
            this.splitContainer1.Panel2.Controls.Add(this.textBox5);
            this.splitContainer1.Panel2.Controls.Add(this.dataGridView1);
            this.splitContainer1.Panel2.Controls.Add(this.button1);
            this.splitContainer1.Panel2.Controls.Add(this.rPictureBox);
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.Location = new System.Drawing.Point(3, 3);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Size = new System.Drawing.Size(1250, 805);
            this.splitContainer1.SplitterDistance = 560;
            this.splitContainer1.TabIndex = 0;
            // 
            // eorGroupBox
            // 
            this.eorGroupBox.Controls.Add(this.eorRadioButton1);
            this.eorGroupBox.Controls.Add(this.eorRadioButton2);
            this.eorGroupBox.Controls.Add(this.eorRadioButton3);
            this.eorGroupBox.Location = new System.Drawing.Point(6, 6);
            this.eorGroupBox.Name = "eorGroupBox";
            this.eorGroupBox.Size = new System.Drawing.Size(540, 92);
            this.eorGroupBox.TabIndex = 0;
            this.eorGroupBox.TabStop = false;
            this.eorGroupBox.Text = "Исполнение регулятора давления";
            // 
            // eorRadioButton1
            // 
            this.eorRadioButton1.AutoSize = true;
            this.eorRadioButton1.Location = new System.Drawing.Point(6, 19);
            this.eorRadioButton1.Name = "eorRadioButton1";
            this.eorRadioButton1.Size = new System.Drawing.Size(193, 17);
            this.eorRadioButton1.TabIndex = 0;
            this.eorRadioButton1.TabStop = true;
            this.eorRadioButton1.Text = "Регулятор перепада давления";
            this.eorRadioButton1.UseVisualStyleBackColor = true;
            // 
            // eorRadioButton2
            // 
            this.eorRadioButton2.AutoSize = true;
            this.eorRadioButton2.Location = new System.Drawing.Point(6, 42);
            this.eorRadioButton2.Name = "eorRadioButton2";
            this.eorRadioButton2.Size = new System.Drawing.Size(218, 17);
            this.eorRadioButton2.TabIndex = 1;
            this.eorRadioButton2.TabStop = true;
            this.eorRadioButton2.Text = "Регулятор давления «после себя»";
            this.eorRadioButton2.UseVisualStyleBackColor = true;
            // 
            // eorRadioButton3
            // 
            this.eorRadioButton3.AutoSize = true;
            this.eorRadioButton3.Location = new System.Drawing.Point(6, 65);
            this.eorRadioButton3.Name = "eorRadioButton3";
            this.eorRadioButton3.Size = new System.Drawing.Size(199, 17);
            this.eorRadioButton3.TabIndex = 2;
            this.eorRadioButton3.TabStop = true;
            this.eorRadioButton3.Text = "Регулятор давления «до себя»";
            this.eorRadioButton3.UseVisualStyleBackColor = true;
            // 
            // ws1GroupBox
            // 
            this.ws1GroupBox.Controls.Add(this.ws1RadioButton1);
            this.ws1GroupBox.Controls.Add(this.ws1RadioButton2);
            this.ws1GroupBox.Controls.Add(this.ws1RadioButton3);
            this.ws1GroupBox.Controls.Add(this.ws1TextBox1);
            this.ws1GroupBox.Controls.Add(this.ws1Label1);
            this.ws1GroupBox.Controls.Add(this.ws1TextBox2);
            this.ws1GroupBox.Controls.Add(this.ws1Label2);
            this.ws1GroupBox.Location = new System.Drawing.Point(6, 102);
            this.ws1GroupBox.Name = "ws1GroupBox";
            this.ws1GroupBox.Size = new System.Drawing.Size(540, 92);
            this.ws1GroupBox.TabIndex = 1;
            this.ws1GroupBox.TabStop = false;
            this.ws1GroupBox.Text = "Рабочая среда";
            // 
            // ws1RadioButton1
            // 
            this.ws1RadioButton1.AutoSize = true;
            this.ws1RadioButton1.Location = new System.Drawing.Point(6, 19);
            this.ws1RadioButton1.Name = "ws1RadioButton1";
            this.ws1RadioButton1.Size = new System.Drawing.Size(50, 17);
            this.ws1RadioButton1.TabIndex = 0;
            this.ws1RadioButton1.TabStop = true;
            this.ws1RadioButton1.Text = "Вода";
            this.ws1RadioButton1.UseVisualStyleBackColor = true;
            this.ws1RadioButton1.CheckedChanged += new System.EventHandler(this.ws1RadioButton_CheckedChanged);
            // 
            // ws1RadioButton2
            // 
            this.ws1RadioButton2.AutoSize = true;
            this.ws1RadioButton2.Location = new System.Drawing.Point(6, 42);
            this.ws1RadioButton2.Name = "ws1RadioButton2";
            this.ws1RadioButton2.Size = new System.Drawing.Size(106, 17);
            this.ws1RadioButton2.TabIndex = 1;
            this.ws1RadioButton2.TabStop = true;
            this.ws1RadioButton2.Text = "Этиленгликоль";
            this.ws1RadioButton2.UseVisualStyleBackColor = true;
            this.ws1RadioButton2.CheckedChanged += new System.EventHandler(this.ws1RadioButton_CheckedChanged);
            // 
            // ws1RadioButton3
            // 
            this.ws1RadioButton3.AutoSize = true;
            this.ws1RadioButton3.Location = new System.Drawing.Point(6, 65);
            this.ws1RadioButton3.Name = "ws1RadioButton3";
            this.ws1RadioButton3.Size = new System.Drawing.Size(119, 17);
            this.ws1RadioButton3.TabIndex = 2;
            this.ws1RadioButton3.TabStop = true;
            this.ws1RadioButton3.Text = "Пропиленгликоль";
            this.ws1RadioButton3.UseVisualStyleBackColor = true;
            this.ws1RadioButton3.CheckedChanged += new System.EventHandler(this.ws1RadioButton_CheckedChanged);
            // 
            // ws1TextBox1
            // 
            this.ws1TextBox1.Enabled = false;
            this.ws1TextBox1.Location = new System.Drawing.Point(160, 40);
            this.ws1TextBox1.Name = "ws1TextBox1";
            this.ws1TextBox1.Size = new System.Drawing.Size(80, 20);
            this.ws1TextBox1.TabIndex = 3;
            this.ws1TextBox1.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.ws1TextBox1.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // ws1Label1
            // 
            this.ws1Label1.AutoSize = true;
            this.ws1Label1.Location = new System.Drawing.Point(246, 43);
            this.ws1Label1.Name = "ws1Label1";
            this.ws1Label1.Size = new System.Drawing.Size(154, 13);
            this.ws1Label1.TabIndex = 4;
            this.ws1Label1.Text = "% - концентрация гликоля";
            // 
            // ws1TextBox2
            // 
            this.ws1TextBox2.Enabled = false;
            this.ws1TextBox2.Location = new System.Drawing.Point(160, 64);
            this.ws1TextBox2.Name = "ws1TextBox2";
            this.ws1TextBox2.Size = new System.Drawing.Size(80, 20);
            this.ws1TextBox2.TabIndex = 5;
            this.ws1TextBox2.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.ws1TextBox2.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // ws1Label2
            // 
            this.ws1Label2.AutoSize = true;
            this.ws1Label2.Location = new System.Drawing.Point(246, 67);
            this.ws1Label2.Name = "ws1Label2";
            this.ws1Label2.Size = new System.Drawing.Size(142, 13);
            this.ws1Label2.TabIndex = 6;
            this.ws1Label2.Text = "°С - температура смеси";
            // 
            // fprGroupBox
            // 
            this.fprGroupBox.Controls.Add(this.fprRadioButton1);
            this.fprGroupBox.Controls.Add(this.fprLabel1);
            this.fprGroupBox.Controls.Add(this.fprTextBox1);
            this.fprGroupBox.Controls.Add(this.fprComboBox1);
            this.fprGroupBox.Controls.Add(this.fprRadioButton2);
            this.fprGroupBox.Controls.Add(this.fprLabel2);
            this.fprGroupBox.Controls.Add(this.fprLabel5);
            this.fprGroupBox.Controls.Add(this.fprTextBox2);
            this.fprGroupBox.Controls.Add(this.fprLabel3);
            this.fprGroupBox.Controls.Add(this.fprLabel6);
            this.fprGroupBox.Controls.Add(this.fprTextBox3);
            this.fprGroupBox.Controls.Add(this.fprLabel4);
            this.fprGroupBox.Controls.Add(this.fprLabel7);
            this.fprGroupBox.Controls.Add(this.fprTextBox4);
            this.fprGroupBox.Controls.Add(this.fprComboBox2);
            this.fprGroupBox.Controls.Add(this.fprLabel8);
            this.fprGroupBox.Controls.Add(this.fprTextBox5);
            this.fprGroupBox.Location = new System.Drawing.Point(6, 198);
            this.fprGroupBox.Name = "fprGroupBox";
            this.fprGroupBox.Size = new System.Drawing.Size(540, 198);
            this.fprGroupBox.TabIndex = 2;
            this.fprGroupBox.TabStop = false;
            this.fprGroupBox.Text = "Расход через регулятор давления";
            // 
            // fprRadioButton1
            // 
            this.fprRadioButton1.AutoSize = true;
            this.fprRadioButton1.Location = new System.Drawing.Point(6, 19);
            this.fprRadioButton1.Name = "fprRadioButton1";
            this.fprRadioButton1.Size = new System.Drawing.Size(181, 17);
            this.fprRadioButton1.TabIndex = 0;
            this.fprRadioButton1.TabStop = true;
            this.fprRadioButton1.Text = "По показаниям расходомера";
            this.fprRadioButton1.UseVisualStyleBackColor = true;
            this.fprRadioButton1.CheckedChanged += new System.EventHandler(this.fprRadioButton_CheckedChanged);
            // 
            // fprLabel1
            // 
            this.fprLabel1.AutoSize = true;
            this.fprLabel1.Location = new System.Drawing.Point(24, 44);
            this.fprLabel1.Name = "fprLabel1";
            this.fprLabel1.Size = new System.Drawing.Size(68, 13);
            this.fprLabel1.TabIndex = 1;
            this.fprLabel1.Text = "Расход G =";
            // 
            // fprTextBox1
            // 
            this.fprTextBox1.Enabled = false;
            this.fprTextBox1.Location = new System.Drawing.Point(330, 41);
            this.fprTextBox1.Name = "fprTextBox1";
            this.fprTextBox1.Size = new System.Drawing.Size(80, 20);
            this.fprTextBox1.TabIndex = 2;
            this.fprTextBox1.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fprTextBox1.Validated += new System.EventHandler(this.fprTextBox_TextChanged);
            // 
            // fprComboBox1
            // 
            this.fprComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fprComboBox1.Enabled = false;
            this.fprComboBox1.FormattingEnabled = true;
            this.fprComboBox1.Items.AddRange(new object[] {
            "",
            "л/с",
            "м3/ч",
            "л/мин",
            "л/ч",
            "т/ч",
            "кг/ч"});
            this.fprComboBox1.Location = new System.Drawing.Point(416, 41);
            this.fprComboBox1.Name = "fprComboBox1";
            this.fprComboBox1.Size = new System.Drawing.Size(90, 21);
            this.fprComboBox1.TabIndex = 3;
            this.fprComboBox1.SelectedIndexChanged += new System.EventHandler(this.fprComboBox_SelectedIndexChanged);
            this.fprComboBox1.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.fprComboBox1.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // fprRadioButton2
            // 
            this.fprRadioButton2.AutoSize = true;
            this.fprRadioButton2.Location = new System.Drawing.Point(6, 68);
            this.fprRadioButton2.Name = "fprRadioButton2";
            this.fprRadioButton2.Size = new System.Drawing.Size(218, 17);
            this.fprRadioButton2.TabIndex = 4;
            this.fprRadioButton2.TabStop = true;
            this.fprRadioButton2.Text = "Рассчитать по тепловой мощности";
            this.fprRadioButton2.UseVisualStyleBackColor = true;
            this.fprRadioButton2.CheckedChanged += new System.EventHandler(this.fprRadioButton_CheckedChanged);
            // 
            // fprLabel2
            // 
            this.fprLabel2.AutoSize = true;
            this.fprLabel2.Enabled = false;
            this.fprLabel2.Location = new System.Drawing.Point(24, 94);
            this.fprLabel2.Name = "fprLabel2";
            this.fprLabel2.Size = new System.Drawing.Size(223, 13);
            this.fprLabel2.TabIndex = 5;
            this.fprLabel2.Text = "Температура подающего теплоносителя";
            // 
            // fprLabel5
            // 
            this.fprLabel5.AutoSize = true;
            this.fprLabel5.Enabled = false;
            this.fprLabel5.Location = new System.Drawing.Point(270, 94);
            this.fprLabel5.Name = "fprLabel5";
            this.fprLabel5.Size = new System.Drawing.Size(55, 13);
            this.fprLabel5.TabIndex = 6;
            this.fprLabel5.Text = "T1, °С =";
            // 
            // fprTextBox2
            // 
            this.fprTextBox2.Enabled = false;
            this.fprTextBox2.Location = new System.Drawing.Point(330, 91);
            this.fprTextBox2.Name = "fprTextBox2";
            this.fprTextBox2.Size = new System.Drawing.Size(80, 20);
            this.fprTextBox2.TabIndex = 7;
            this.fprTextBox2.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fprTextBox2.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // fprLabel3
            // 
            this.fprLabel3.AutoSize = true;
            this.fprLabel3.Enabled = false;
            this.fprLabel3.Location = new System.Drawing.Point(24, 120);
            this.fprLabel3.Name = "fprLabel3";
            this.fprLabel3.Size = new System.Drawing.Size(223, 13);
            this.fprLabel3.TabIndex = 8;
            this.fprLabel3.Text = "Температура обратного теплоносителя";
            // 
            // fprLabel6
            // 
            this.fprLabel6.AutoSize = true;
            this.fprLabel6.Enabled = false;
            this.fprLabel6.Location = new System.Drawing.Point(270, 120);
            this.fprLabel6.Name = "fprLabel6";
            this.fprLabel6.Size = new System.Drawing.Size(55, 13);
            this.fprLabel6.TabIndex = 9;
            this.fprLabel6.Text = "T2, °С =";
            // 
            // fprTextBox3
            // 
            this.fprTextBox3.Enabled = false;
            this.fprTextBox3.Location = new System.Drawing.Point(330, 117);
            this.fprTextBox3.Name = "fprTextBox3";
            this.fprTextBox3.Size = new System.Drawing.Size(80, 20);
            this.fprTextBox3.TabIndex = 10;
            this.fprTextBox3.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fprTextBox3.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // fprLabel4
            // 
            this.fprLabel4.AutoSize = true;
            this.fprLabel4.Enabled = false;
            this.fprLabel4.Location = new System.Drawing.Point(24, 146);
            this.fprLabel4.Name = "fprLabel4";
            this.fprLabel4.Size = new System.Drawing.Size(111, 13);
            this.fprLabel4.TabIndex = 11;
            this.fprLabel4.Text = "Тепловая мощность";
            // 
            // fprLabel7
            // 
            this.fprLabel7.AutoSize = true;
            this.fprLabel7.Enabled = false;
            this.fprLabel7.Location = new System.Drawing.Point(270, 146);
            this.fprLabel7.Name = "fprLabel7";
            this.fprLabel7.Size = new System.Drawing.Size(24, 13);
            this.fprLabel7.TabIndex = 12;
            this.fprLabel7.Text = "Q =";
            // 
            // fprTextBox4
            // 
            this.fprTextBox4.Enabled = false;
            this.fprTextBox4.Location = new System.Drawing.Point(330, 143);
            this.fprTextBox4.Name = "fprTextBox4";
            this.fprTextBox4.Size = new System.Drawing.Size(80, 20);
            this.fprTextBox4.TabIndex = 13;
            this.fprTextBox4.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fprTextBox4.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // fprComboBox2
            // 
            this.fprComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fprComboBox2.Enabled = false;
            this.fprComboBox2.FormattingEnabled = true;
            this.fprComboBox2.Items.AddRange(new object[] {
            "",
            "кВт",
            "МВт",
            "Вт",
            "Гкал/ч",
            "ккал/ч"});
            this.fprComboBox2.Location = new System.Drawing.Point(416, 143);
            this.fprComboBox2.Name = "fprComboBox2";
            this.fprComboBox2.Size = new System.Drawing.Size(90, 21);
            this.fprComboBox2.TabIndex = 14;
            this.fprComboBox2.SelectedIndexChanged += new System.EventHandler(this.fprComboBox_SelectedIndexChanged);
            this.fprComboBox2.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.fprComboBox2.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // fprLabel8
            // 
            this.fprLabel8.AutoSize = true;
            this.fprLabel8.Enabled = false;
            this.fprLabel8.Location = new System.Drawing.Point(24, 172);
            this.fprLabel8.Name = "fprLabel8";
            this.fprLabel8.Size = new System.Drawing.Size(167, 13);
            this.fprLabel8.TabIndex = 15;
            this.fprLabel8.Text = "Расчетный расход G, кг/ч =";
            // 
            // fprTextBox5
            // 
            this.fprTextBox5.Enabled = false;
            this.fprTextBox5.Location = new System.Drawing.Point(330, 169);
            this.fprTextBox5.Name = "fprTextBox5";
            this.fprTextBox5.Size = new System.Drawing.Size(80, 20);
            this.fprTextBox5.TabIndex = 16;
            this.fprTextBox5.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            // 
            // lpLabel1
            // 
            this.lpLabel1.AutoSize = true;
            this.lpLabel1.Location = new System.Drawing.Point(6, 407);
            this.lpLabel1.Name = "lpLabel1";
            this.lpLabel1.Size = new System.Drawing.Size(297, 13);
            this.lpLabel1.TabIndex = 3;
            this.lpLabel1.Text = "Потери давления на регуляторе перепада давления";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(300, 407);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(49, 13);
            this.label1.TabIndex = 4;
            this.label1.Text = "∆Ррег =";
            // 
            // lp1TextBox1
            // 
            this.lp1TextBox1.Enabled = false;
            this.lp1TextBox1.Location = new System.Drawing.Point(360, 404);
            this.lp1TextBox1.Name = "lp1TextBox1";
            this.lp1TextBox1.Size = new System.Drawing.Size(80, 20);
            this.lp1TextBox1.TabIndex = 5;
            this.lp1TextBox1.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.lp1TextBox1.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // lp1ComboBox1
            // 
            this.lp1ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp1ComboBox1.FormattingEnabled = true;
            this.lp1ComboBox1.Items.AddRange(new object[] {
            "",
            "МПа",
            "кПа",
            "бар",
            "м вод. ст."});
            this.lp1ComboBox1.Location = new System.Drawing.Point(446, 404);
            this.lp1ComboBox1.Name = "lp1ComboBox1";
            this.lp1ComboBox1.Size = new System.Drawing.Size(90, 21);
            this.lp1ComboBox1.TabIndex = 6;
            this.lp1ComboBox1.SelectedIndexChanged += new System.EventHandler(this.lpComboBox_SelectedIndexChanged);
            this.lp1ComboBox1.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.lp1ComboBox1.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 433);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(272, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Поддерживаемый перепад давления (настройка)";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(300, 433);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(61, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "∆Рнастр =";
            // 
            // lp1TextBox2
            // 
            this.lp1TextBox2.Enabled = false;
            this.lp1TextBox2.Location = new System.Drawing.Point(360, 430);
            this.lp1TextBox2.Name = "lp1TextBox2";
            this.lp1TextBox2.Size = new System.Drawing.Size(80, 20);
            this.lp1TextBox2.TabIndex = 9;
            this.lp1TextBox2.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.lp1TextBox2.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // lp1ComboBox2
            // 
            this.lp1ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp1ComboBox2.FormattingEnabled = true;
            this.lp1ComboBox2.Items.AddRange(new object[] {
            "",
            "МПа",
            "кПа",
            "бар",
            "м вод. ст."});
            this.lp1ComboBox2.Location = new System.Drawing.Point(446, 430);
            this.lp1ComboBox2.Name = "lp1ComboBox2";
            this.lp1ComboBox2.Size = new System.Drawing.Size(90, 21);
            this.lp1ComboBox2.TabIndex = 10;
            this.lp1ComboBox2.SelectedIndexChanged += new System.EventHandler(this.lpComboBox_SelectedIndexChanged);
            this.lp1ComboBox2.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.lp1ComboBox2.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 459);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(204, 13);
            this.label5.TabIndex = 11;
            this.label5.Text = "Давление в подающем трубопроводе";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(300, 459);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(30, 13);
            this.label4.TabIndex = 12;
            this.label4.Text = "Р1 =";
            // 
            // lp1TextBox3
            // 
            this.lp1TextBox3.Enabled = false;
            this.lp1TextBox3.Location = new System.Drawing.Point(360, 456);
            this.lp1TextBox3.Name = "lp1TextBox3";
            this.lp1TextBox3.Size = new System.Drawing.Size(80, 20);
            this.lp1TextBox3.TabIndex = 13;
            this.lp1TextBox3.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.lp1TextBox3.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // lp1ComboBox3
            // 
            this.lp1ComboBox3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp1ComboBox3.FormattingEnabled = true;
            this.lp1ComboBox3.Items.AddRange(new object[] {
            "",
            "МПа",
            "кПа",
            "бар",
            "м вод. ст."});
            this.lp1ComboBox3.Location = new System.Drawing.Point(446, 456);
            this.lp1ComboBox3.Name = "lp1ComboBox3";
            this.lp1ComboBox3.Size = new System.Drawing.Size(90, 21);
            this.lp1ComboBox3.TabIndex = 14;
            this.lp1ComboBox3.SelectedIndexChanged += new System.EventHandler(this.lpComboBox_SelectedIndexChanged);
            this.lp1ComboBox3.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.lp1ComboBox3.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 485);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(204, 13);
            this.label7.TabIndex = 15;
            this.label7.Text = "Давление в обратном трубопроводе";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(300, 485);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(30, 13);
            this.label6.TabIndex = 16;
            this.label6.Text = "Р2 =";
            // 
            // lp1TextBox4
            // 
            this.lp1TextBox4.Enabled = false;
            this.lp1TextBox4.Location = new System.Drawing.Point(360, 482);
            this.lp1TextBox4.Name = "lp1TextBox4";
            this.lp1TextBox4.Size = new System.Drawing.Size(80, 20);
            this.lp1TextBox4.TabIndex = 17;
            this.lp1TextBox4.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.lp1TextBox4.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // lp1ComboBox4
            // 
            this.lp1ComboBox4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp1ComboBox4.FormattingEnabled = true;
            this.lp1ComboBox4.Items.AddRange(new object[] {
            "",
            "МПа",
            "кПа",
            "бар",
            "м вод. ст."});
            this.lp1ComboBox4.Location = new System.Drawing.Point(446, 482);
            this.lp1ComboBox4.Name = "lp1ComboBox4";
            this.lp1ComboBox4.Size = new System.Drawing.Size(90, 21);
            this.lp1ComboBox4.TabIndex = 18;
            this.lp1ComboBox4.SelectedIndexChanged += new System.EventHandler(this.lpComboBox_SelectedIndexChanged);
            this.lp1ComboBox4.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.lp1ComboBox4.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(6, 511);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(278, 13);
            this.label9.TabIndex = 19;
            this.label9.Text = "Располагаемый перепад давления на регуляторе";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(300, 511);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(30, 13);
            this.label8.TabIndex = 20;
            this.label8.Text = "∆Р =";
            // 
            // lp1TextBox5
            // 
            this.lp1TextBox5.Location = new System.Drawing.Point(360, 508);
            this.lp1TextBox5.Name = "lp1TextBox5";
            this.lp1TextBox5.ReadOnly = true;
            this.lp1TextBox5.Size = new System.Drawing.Size(80, 20);
            this.lp1TextBox5.TabIndex = 21;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(446, 511);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(24, 13);
            this.label10.TabIndex = 22;
            this.label10.Text = "бар";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 537);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(247, 13);
            this.label11.TabIndex = 23;
            this.label11.Text = "Давление перед регулятором «после себя»";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(300, 537);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(30, 13);
            this.label12.TabIndex = 24;
            this.label12.Text = "Р1 =";
            // 
            // lp2TextBox1
            // 
            this.lp2TextBox1.Enabled = false;
            this.lp2TextBox1.Location = new System.Drawing.Point(360, 534);
            this.lp2TextBox1.Name = "lp2TextBox1";
            this.lp2TextBox1.Size = new System.Drawing.Size(80, 20);
            this.lp2TextBox1.TabIndex = 25;
            this.lp2TextBox1.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.lp2TextBox1.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // lp2ComboBox1
            // 
            this.lp2ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp2ComboBox1.FormattingEnabled = true;
            this.lp2ComboBox1.Items.AddRange(new object[] {
            "",
            "МПа",
            "кПа",
            "бар",
            "м вод. ст."});
            this.lp2ComboBox1.Location = new System.Drawing.Point(446, 534);
            this.lp2ComboBox1.Name = "lp2ComboBox1";
            this.lp2ComboBox1.Size = new System.Drawing.Size(90, 21);
            this.lp2ComboBox1.TabIndex = 26;
            this.lp2ComboBox1.SelectedIndexChanged += new System.EventHandler(this.lpComboBox_SelectedIndexChanged);
            this.lp2ComboBox1.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.lp2ComboBox1.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(6, 563);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(235, 13);
            this.label14.TabIndex = 27;
            this.label14.Text = "Давление после регулятора (настройка)";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(300, 563);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(30, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Р2 =";
            // 
            // lp2TextBox2
            // 
            this.lp2TextBox2.Enabled = false;
            this.lp2TextBox2.Location = new System.Drawing.Point(360, 560);
            this.lp2TextBox2.Name = "lp2TextBox2";
            this.lp2TextBox2.Size = new System.Drawing.Size(80, 20);
            this.lp2TextBox2.TabIndex = 29;
            this.lp2TextBox2.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.lp2TextBox2.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // lp2ComboBox2
            // 
            this.lp2ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp2ComboBox2.FormattingEnabled = true;
            this.lp2ComboBox2.Items.AddRange(new object[] {
            "",
            "МПа",
            "кПа",
            "бар",
            "м вод. ст."});
            this.lp2ComboBox2.Location = new System.Drawing.Point(446, 560);
            this.lp2ComboBox2.Name = "lp2ComboBox2";
            this.lp2ComboBox2.Size = new System.Drawing.Size(90, 21);
            this.lp2ComboBox2.TabIndex = 30;
            this.lp2ComboBox2.SelectedIndexChanged += new System.EventHandler(this.lpComboBox_SelectedIndexChanged);
            this.lp2ComboBox2.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.lp2ComboBox2.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 589);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(303, 13);
            this.label15.TabIndex = 31;
            this.label15.Text = "Давление перед регулятором «до себя» (настройка)";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(300, 589);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(30, 13);
            this.label16.TabIndex = 32;
            this.label16.Text = "Р1 =";
            // 
            // lp3TextBox1
            // 
            this.lp3TextBox1.Enabled = false;
            this.lp3TextBox1.Location = new System.Drawing.Point(360, 586);
            this.lp3TextBox1.Name = "lp3TextBox1";
            this.lp3TextBox1.Size = new System.Drawing.Size(80, 20);
            this.lp3TextBox1.TabIndex = 33;
            this.lp3TextBox1.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.lp3TextBox1.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // lp3ComboBox1
            // 
            this.lp3ComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp3ComboBox1.FormattingEnabled = true;
            this.lp3ComboBox1.Items.AddRange(new object[] {
            "",
            "МПа",
            "кПа",
            "бар",
            "м вод. ст."});
            this.lp3ComboBox1.Location = new System.Drawing.Point(446, 586);
            this.lp3ComboBox1.Name = "lp3ComboBox1";
            this.lp3ComboBox1.Size = new System.Drawing.Size(90, 21);
            this.lp3ComboBox1.TabIndex = 34;
            this.lp3ComboBox1.SelectedIndexChanged += new System.EventHandler(this.lpComboBox_SelectedIndexChanged);
            this.lp3ComboBox1.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.lp3ComboBox1.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 615);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(223, 13);
            this.label18.TabIndex = 35;
            this.label18.Text = "Давление после регулятора «до себя»";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(300, 615);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(30, 13);
            this.label17.TabIndex = 36;
            this.label17.Text = "Р2 =";
            // 
            // lp3TextBox2
            // 
            this.lp3TextBox2.Enabled = false;
            this.lp3TextBox2.Location = new System.Drawing.Point(360, 612);
            this.lp3TextBox2.Name = "lp3TextBox2";
            this.lp3TextBox2.Size = new System.Drawing.Size(80, 20);
            this.lp3TextBox2.TabIndex = 37;
            this.lp3TextBox2.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.lp3TextBox2.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // lp3ComboBox2
            // 
            this.lp3ComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lp3ComboBox2.FormattingEnabled = true;
            this.lp3ComboBox2.Items.AddRange(new object[] {
            "",
            "МПа",
            "кПа",
            "бар",
            "м вод. ст."});
            this.lp3ComboBox2.Location = new System.Drawing.Point(446, 612);
            this.lp3ComboBox2.Name = "lp3ComboBox2";
            this.lp3ComboBox2.Size = new System.Drawing.Size(90, 21);
            this.lp3ComboBox2.TabIndex = 38;
            this.lp3ComboBox2.SelectedIndexChanged += new System.EventHandler(this.lpComboBox_SelectedIndexChanged);
            this.lp3ComboBox2.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.lp3ComboBox2.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 641);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(303, 13);
            this.label19.TabIndex = 39;
            this.label19.Text = "Давление перед регулятором (расчет на кавитацию)";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(300, 641);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(30, 13);
            this.label20.TabIndex = 40;
            this.label20.Text = "Р1 =";
            // 
            // calcrTextBox1
            // 
            this.calcrTextBox1.Enabled = false;
            this.calcrTextBox1.Location = new System.Drawing.Point(360, 638);
            this.calcrTextBox1.Name = "calcrTextBox1";
            this.calcrTextBox1.Size = new System.Drawing.Size(80, 20);
            this.calcrTextBox1.TabIndex = 41;
            this.calcrTextBox1.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.calcrTextBox1.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // calcrComboBox1
            // 
            this.calcrComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcrComboBox1.FormattingEnabled = true;
            this.calcrComboBox1.Items.AddRange(new object[] {
            "",
            "МПа",
            "кПа",
            "бар",
            "м вод. ст."});
            this.calcrComboBox1.Location = new System.Drawing.Point(446, 638);
            this.calcrComboBox1.Name = "calcrComboBox1";
            this.calcrComboBox1.Size = new System.Drawing.Size(90, 21);
            this.calcrComboBox1.TabIndex = 42;
            this.calcrComboBox1.SelectedIndexChanged += new System.EventHandler(this.calcrComboBox_SelectedIndexChanged);
            this.calcrComboBox1.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.calcrComboBox1.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(6, 667);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(241, 13);
            this.label24.TabIndex = 43;
            this.label24.Text = "Максимальная температура теплоносителя";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(300, 667);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(43, 13);
            this.label21.TabIndex = 44;
            this.label21.Text = "Tmax =";
            // 
            // calcrTextBox2
            // 
            this.calcrTextBox2.Location = new System.Drawing.Point(360, 664);
            this.calcrTextBox2.Name = "calcrTextBox2";
            this.calcrTextBox2.Size = new System.Drawing.Size(80, 20);
            this.calcrTextBox2.TabIndex = 45;
            this.calcrTextBox2.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.calcrTextBox2.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(446, 667);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(20, 13);
            this.label22.TabIndex = 46;
            this.label22.Text = "°С";
            // 
            // rButton
            // 
            this.rButton.Location = new System.Drawing.Point(6, 696);
            this.rButton.Name = "rButton";
            this.rButton.Size = new System.Drawing.Size(200, 30);
            this.rButton.TabIndex = 47;
            this.rButton.Text = "Подобрать регулятор";
            this.rButton.UseVisualStyleBackColor = true;
            this.rButton.Click += new System.EventHandler(this.rButton_Click);
            // 
            // ws1ResultLabel
            // 
            this.ws1ResultLabel.AutoSize = true;
            this.ws1ResultLabel.Location = new System.Drawing.Point(6, 6);
            this.ws1ResultLabel.Name = "ws1ResultLabel";
            this.ws1ResultLabel.Size = new System.Drawing.Size(20, 13);
            this.ws1ResultLabel.TabIndex = 0;
            this.ws1ResultLabel.Text = "";
            // 
            // maxt1ResultLabel
            // 
            this.maxt1ResultLabel.AutoSize = true;
            this.maxt1ResultLabel.Location = new System.Drawing.Point(6, 28);
            this.maxt1ResultLabel.Name = "maxt1ResultLabel";
            this.maxt1ResultLabel.Size = new System.Drawing.Size(20, 13);
            this.maxt1ResultLabel.TabIndex = 1;
            this.maxt1ResultLabel.Text = "";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(6, 53);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(49, 13);
            this.label66.TabIndex = 2;
            this.label66.Text = "Объект:";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(90, 50);
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(400, 20);
            this.textBox1.TabIndex = 3;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(6, 79);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(61, 13);
            this.label67.TabIndex = 4;
            this.label67.Text = "Заказчик:";
            // 
            // textBox2
            // 
            this.textBox2.Location = new System.Drawing.Point(90, 76);
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(400, 20);
            this.textBox2.TabIndex = 5;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(6, 105);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(43, 13);
            this.label23.TabIndex = 6;
            this.label23.Text = "Марка:";
            // 
            // textBox5
            // 
            this.textBox5.Location = new System.Drawing.Point(90, 102);
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(400, 20);
            this.textBox5.TabIndex = 7;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(6, 130);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(670, 250);
            this.dataGridView1.TabIndex = 8;
            this.dataGridView1.Visible = false;
            this.dataGridView1.SelectionChanged += new System.EventHandler(this.dataGridView1_selectionChanged);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(6, 386);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(200, 30);
            this.button1.TabIndex = 9;
            this.button1.Text = "Экспорт в PDF";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Visible = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // rPictureBox
            // 
            this.rPictureBox.ImageLocation = "images/rd/img1.png";
            this.rPictureBox.Location = new System.Drawing.Point(6, 422);
            this.rPictureBox.Name = "rPictureBox";
            this.rPictureBox.Size = new System.Drawing.Size(500, 140);
            this.rPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.rPictureBox.TabIndex = 10;
            this.rPictureBox.TabStop = false;
            // 
            // aaGroupBox
            // 
            this.aaGroupBox.Controls.Add(this.aaRadioButton1);
            this.aaGroupBox.Controls.Add(this.aaRadioButton2);
            this.aaGroupBox.Controls.Add(this.aaRadioButton3);
            this.aaGroupBox.Location = new System.Drawing.Point(6, 6);
            this.aaGroupBox.Name = "aaGroupBox";
            this.aaGroupBox.Size = new System.Drawing.Size(540, 92);
            this.aaGroupBox.TabIndex = 0;
            this.aaGroupBox.TabStop = false;
            this.aaGroupBox.Text = "Область применения регулирующего клапана";
            // 
            // aaRadioButton1
            // 
            this.aaRadioButton1.AutoSize = true;
            this.aaRadioButton1.Location = new System.Drawing.Point(6, 19);
            this.aaRadioButton1.Name = "aaRadioButton1";
            this.aaRadioButton1.Size = new System.Drawing.Size(156, 17);
            this.aaRadioButton1.TabIndex = 0;
            this.aaRadioButton1.TabStop = true;
            this.aaRadioButton1.Text = "Горячее водоснабжение";
            this.aaRadioButton1.UseVisualStyleBackColor = true;
            this.aaRadioButton1.CheckedChanged += new System.EventHandler(this.aaRadioButton_CheckedChanged);
            // 
            // aaRadioButton2
            // 
            this.aaRadioButton2.AutoSize = true;
            this.aaRadioButton2.Location = new System.Drawing.Point(6, 42);
            this.aaRadioButton2.Name = "aaRadioButton2";
            this.aaRadioButton2.Size = new System.Drawing.Size(131, 17);
            this.aaRadioButton2.TabIndex = 1;
            this.aaRadioButton2.TabStop = true;
            this.aaRadioButton2.Text = "Система отопления";
            this.aaRadioButton2.UseVisualStyleBackColor = true;
            this.aaRadioButton2.CheckedChanged += new System.EventHandler(this.aaRadioButton_CheckedChanged);
            // 
            // aaRadioButton3
            // 
            this.aaRadioButton3.AutoSize = true;
            this.aaRadioButton3.Location = new System.Drawing.Point(6, 65);
            this.aaRadioButton3.Name = "aaRadioButton3";
            this.aaRadioButton3.Size = new System.Drawing.Size(137, 17);
            this.aaRadioButton3.TabIndex = 2;
            this.aaRadioButton3.TabStop = true;
            this.aaRadioButton3.Text = "Система вентиляции";
            this.aaRadioButton3.UseVisualStyleBackColor = true;
            this.aaRadioButton3.CheckedChanged += new System.EventHandler(this.aaRadioButton_CheckedChanged);
            // 
            // tvGroupBox
            // 
            this.tvGroupBox.Controls.Add(this.tvRadioButton1);
            this.tvGroupBox.Controls.Add(this.tvRadioButton2);
            this.tvGroupBox.Location = new System.Drawing.Point(6, 102);
            this.tvGroupBox.Name = "tvGroupBox";
            this.tvGroupBox.Size = new System.Drawing.Size(540, 69);
            this.tvGroupBox.TabIndex = 1;
            this.tvGroupBox.TabStop = false;
            this.tvGroupBox.Text = "Тип регулирующего клапана";
            // 
            // tvRadioButton1
            // 
            this.tvRadioButton1.AutoSize = true;
            this.tvRadioButton1.Location = new System.Drawing.Point(6, 19);
            this.tvRadioButton1.Name = "tvRadioButton1";
            this.tvRadioButton1.Size = new System.Drawing.Size(94, 17);
            this.tvRadioButton1.TabIndex = 0;
            this.tvRadioButton1.TabStop = true;
            this.tvRadioButton1.Text = "Двухходовой";
            this.tvRadioButton1.UseVisualStyleBackColor = true;
            this.tvRadioButton1.CheckedChanged += new System.EventHandler(this.tvRadioButton_CheckedChanged);
            // 
            // tvRadioButton2
            // 
            this.tvRadioButton2.AutoSize = true;
            this.tvRadioButton2.Location = new System.Drawing.Point(6, 42);
            this.tvRadioButton2.Name = "tvRadioButton2";
            this.tvRadioButton2.Size = new System.Drawing.Size(94, 17);
            this.tvRadioButton2.TabIndex = 1;
            this.tvRadioButton2.TabStop = true;
            this.tvRadioButton2.Text = "Трехходовой";
            this.tvRadioButton2.UseVisualStyleBackColor = true;
            this.tvRadioButton2.CheckedChanged += new System.EventHandler(this.tvRadioButton_CheckedChanged);
            // 
            // tdGroupBox
            // 
            this.tdGroupBox.Controls.Add(this.tdRadioButton1);
            this.tdGroupBox.Controls.Add(this.tdRadioButton2);
            this.tdGroupBox.Location = new System.Drawing.Point(6, 175);
            this.tdGroupBox.Name = "tdGroupBox";
            this.tdGroupBox.Size = new System.Drawing.Size(540, 69);
            this.tdGroupBox.TabIndex = 2;
            this.tdGroupBox.TabStop = false;
            this.tdGroupBox.Text = "Тип привода";
            // 
            // tdRadioButton1
            // 
            this.tdRadioButton1.AutoSize = true;
            this.tdRadioButton1.Location = new System.Drawing.Point(6, 19);
            this.tdRadioButton1.Name = "tdRadioButton1";
            this.tdRadioButton1.Size = new System.Drawing.Size(292, 17);
            this.tdRadioButton1.TabIndex = 0;
            this.tdRadioButton1.TabStop = true;
            this.tdRadioButton1.Text = "Электропривод с трехпозиционным управлением";
            this.tdRadioButton1.UseVisualStyleBackColor = true;
            // 
            // tdRadioButton2
            // 
            this.tdRadioButton2.AutoSize = true;
            this.tdRadioButton2.Location = new System.Drawing.Point(6, 42);
            this.tdRadioButton2.Name = "tdRadioButton2";
            this.tdRadioButton2.Size = new System.Drawing.Size(317, 17);
            this.tdRadioButton2.TabIndex = 1;
            this.tdRadioButton2.TabStop = true;
            this.tdRadioButton2.Text = "Электропривод с аналоговым управлением (0-10 В)";
            this.tdRadioButton2.UseVisualStyleBackColor = true;
            // 
            // ws2GroupBox
            // 
            this.ws2GroupBox.Controls.Add(this.ws2RadioButton1);
            this.ws2GroupBox.Controls.Add(this.ws2RadioButton2);
            this.ws2GroupBox.Controls.Add(this.ws2RadioButton3);
            this.ws2GroupBox.Controls.Add(this.ws2TextBox1);
            this.ws2GroupBox.Controls.Add(this.label27);
            this.ws2GroupBox.Controls.Add(this.ws2TextBox2);
            this.ws2GroupBox.Controls.Add(this.label26);
            this.ws2GroupBox.Location = new System.Drawing.Point(6, 248);
            this.ws2GroupBox.Name = "ws2GroupBox";
            this.ws2GroupBox.Size = new System.Drawing.Size(540, 92);
            this.ws2GroupBox.TabIndex = 3;
            this.ws2GroupBox.TabStop = false;
            this.ws2GroupBox.Text = "Рабочая среда";
            // 
            // ws2RadioButton1
            // 
            this.ws2RadioButton1.AutoSize = true;
            this.ws2RadioButton1.Location = new System.Drawing.Point(6, 19);
            this.ws2RadioButton1.Name = "ws2RadioButton1";
            this.ws2RadioButton1.Size = new System.Drawing.Size(50, 17);
            this.ws2RadioButton1.TabIndex = 0;
            this.ws2RadioButton1.TabStop = true;
            this.ws2RadioButton1.Text = "Вода";
            this.ws2RadioButton1.UseVisualStyleBackColor = true;
            this.ws2RadioButton1.CheckedChanged += new System.EventHandler(this.ws2RadioButton_CheckedChanged);
            // 
            // ws2RadioButton2
            // 
            this.ws2RadioButton2.AutoSize = true;
            this.ws2RadioButton2.Location = new System.Drawing.Point(6, 42);
            this.ws2RadioButton2.Name = "ws2RadioButton2";
            this.ws2RadioButton2.Size = new System.Drawing.Size(106, 17);
            this.ws2RadioButton2.TabIndex = 1;
            this.ws2RadioButton2.TabStop = true;
            this.ws2RadioButton2.Text = "Этиленгликоль";
            this.ws2RadioButton2.UseVisualStyleBackColor = true;
            this.ws2RadioButton2.CheckedChanged += new System.EventHandler(this.ws2RadioButton_CheckedChanged);
            // 
            // ws2RadioButton3
            // 
            this.ws2RadioButton3.AutoSize = true;
            this.ws2RadioButton3.Location = new System.Drawing.Point(6, 65);
            this.ws2RadioButton3.Name = "ws2RadioButton3";
            this.ws2RadioButton3.Size = new System.Drawing.Size(119, 17);
            this.ws2RadioButton3.TabIndex = 2;
            this.ws2RadioButton3.TabStop = true;
            this.ws2RadioButton3.Text = "Пропиленгликоль";
            this.ws2RadioButton3.UseVisualStyleBackColor = true;
            this.ws2RadioButton3.CheckedChanged += new System.EventHandler(this.ws2RadioButton_CheckedChanged);
            // 
            // ws2TextBox1
            // 
            this.ws2TextBox1.Enabled = false;
            this.ws2TextBox1.Location = new System.Drawing.Point(160, 40);
            this.ws2TextBox1.Name = "ws2TextBox1";
            this.ws2TextBox1.Size = new System.Drawing.Size(80, 20);
            this.ws2TextBox1.TabIndex = 3;
            this.ws2TextBox1.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.ws2TextBox1.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(246, 43);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(154, 13);
            this.label27.TabIndex = 4;
            this.label27.Text = "% - концентрация гликоля";
            // 
            // ws2TextBox2
            // 
            this.ws2TextBox2.Enabled = false;
            this.ws2TextBox2.Location = new System.Drawing.Point(160, 64);
            this.ws2TextBox2.Name = "ws2TextBox2";
            this.ws2TextBox2.Size = new System.Drawing.Size(80, 20);
            this.ws2TextBox2.TabIndex = 5;
            this.ws2TextBox2.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.ws2TextBox2.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(246, 67);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(142, 13);
            this.label26.TabIndex = 6;
            this.label26.Text = "°С - температура смеси";
            // 
            // fvGroupBox
            // 
            this.fvGroupBox.Controls.Add(this.fvRadioButton1);
            this.fvGroupBox.Controls.Add(this.label28);
            this.fvGroupBox.Controls.Add(this.fvTextBox1);
            this.fvGroupBox.Controls.Add(this.fvComboBox1);
            this.fvGroupBox.Controls.Add(this.fvRadioButton2);
            this.fvGroupBox.Controls.Add(this.label41);
            this.fvGroupBox.Controls.Add(this.fvTextBox2);
            this.fvGroupBox.Controls.Add(this.fvTextBox3);
            this.fvGroupBox.Controls.Add(this.fvTextBox4);
            this.fvGroupBox.Controls.Add(this.fvTextBox5);
            this.fvGroupBox.Controls.Add(this.label40);
            this.fvGroupBox.Controls.Add(this.fvTextBox6);
            this.fvGroupBox.Controls.Add(this.fvTextBox7);
            this.fvGroupBox.Controls.Add(this.fvTextBox8);
            this.fvGroupBox.Controls.Add(this.fvTextBox9);
            this.fvGroupBox.Controls.Add(this.label37);
            this.fvGroupBox.Controls.Add(this.fvTextBox10);
            this.fvGroupBox.Controls.Add(this.fvComboBox2);
            this.fvGroupBox.Controls.Add(this.label42);
            this.fvGroupBox.Controls.Add(this.fvTextBox11);
            this.fvGroupBox.Location = new System.Drawing.Point(6, 344);
            this.fvGroupBox.Name = "fvGroupBox";
            this.fvGroupBox.Size = new System.Drawing.Size(540, 250);
            this.fvGroupBox.TabIndex = 4;
            this.fvGroupBox.TabStop = false;
            this.fvGroupBox.Text = "Расход через клапан";
            // 
            // fvRadioButton1
            // 
            this.fvRadioButton1.AutoSize = true;
            this.fvRadioButton1.Location = new System.Drawing.Point(6, 19);
            this.fvRadioButton1.Name = "fvRadioButton1";
            this.fvRadioButton1.Size = new System.Drawing.Size(280, 17);
            this.fvRadioButton1.TabIndex = 0;
            this.fvRadioButton1.TabStop = true;
            this.fvRadioButton1.Text = "Задать max величину расхода через клапан:";
            this.fvRadioButton1.UseVisualStyleBackColor = true;
            this.fvRadioButton1.CheckedChanged += new System.EventHandler(this.fvRadioButton_CheckedChanged);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Enabled = false;
            this.label28.Location = new System.Drawing.Point(24, 44);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(68, 13);
            this.label28.TabIndex = 1;
            this.label28.Text = "Расход G =";
            // 
            // fvTextBox1
            // 
            this.fvTextBox1.Enabled = false;
            this.fvTextBox1.Location = new System.Drawing.Point(330, 41);
            this.fvTextBox1.Name = "fvTextBox1";
            this.fvTextBox1.Size = new System.Drawing.Size(80, 20);
            this.fvTextBox1.TabIndex = 2;
            this.fvTextBox1.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fvTextBox1.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // fvComboBox1
            // 
            this.fvComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fvComboBox1.Enabled = false;
            this.fvComboBox1.FormattingEnabled = true;
            this.fvComboBox1.Items.AddRange(new object[] {
            "",
            "л/с",
            "м3/ч",
            "л/мин",
            "л/ч",
            "т/ч",
            "кг/ч"});
            this.fvComboBox1.Location = new System.Drawing.Point(416, 41);
            this.fvComboBox1.Name = "fvComboBox1";
            this.fvComboBox1.Size = new System.Drawing.Size(90, 21);
            this.fvComboBox1.TabIndex = 3;
            this.fvComboBox1.SelectedIndexChanged += new System.EventHandler(this.fvComboBox_SelectedIndexChanged);
            this.fvComboBox1.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.fvComboBox1.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // fvRadioButton2
            // 
            this.fvRadioButton2.AutoSize = true;
            this.fvRadioButton2.Location = new System.Drawing.Point(6, 68);
            this.fvRadioButton2.Name = "fvRadioButton2";
            this.fvRadioButton2.Size = new System.Drawing.Size(261, 17);
            this.fvRadioButton2.TabIndex = 4;
            this.fvRadioButton2.TabStop = true;
            this.fvRadioButton2.Text = "Рассчитать расход по тепловой мощности";
            this.fvRadioButton2.UseVisualStyleBackColor = true;
            this.fvRadioButton2.CheckedChanged += new System.EventHandler(this.fvRadioButton_CheckedChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Enabled = false;
            this.label41.Location = new System.Drawing.Point(24, 94);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(285, 13);
            this.label41.TabIndex = 5;
            this.label41.Text = "Теплосеть, °С: Т1, Т2 (зима); Т'1, Т'2 (лето)";
            // 
            // fvTextBox2
            // 
            this.fvTextBox2.Enabled = false;
            this.fvTextBox2.Location = new System.Drawing.Point(24, 112);
            this.fvTextBox2.Name = "fvTextBox2";
            this.fvTextBox2.Size = new System.Drawing.Size(60, 20);
            this.fvTextBox2.TabIndex = 6;
            this.fvTextBox2.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fvTextBox2.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // fvTextBox3
            // 
            this.fvTextBox3.Enabled = false;
            this.fvTextBox3.Location = new System.Drawing.Point(90, 112);
            this.fvTextBox3.Name = "fvTextBox3";
            this.fvTextBox3.Size = new System.Drawing.Size(60, 20);
            this.fvTextBox3.TabIndex = 7;
            this.fvTextBox3.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fvTextBox3.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // fvTextBox4
            // 
            this.fvTextBox4.Enabled = false;
            this.fvTextBox4.Location = new System.Drawing.Point(156, 112);
            this.fvTextBox4.Name = "fvTextBox4";
            this.fvTextBox4.Size = new System.Drawing.Size(60, 20);
            this.fvTextBox4.TabIndex = 8;
            this.fvTextBox4.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fvTextBox4.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // fvTextBox5
            // 
            this.fvTextBox5.Enabled = false;
            this.fvTextBox5.Location = new System.Drawing.Point(222, 112);
            this.fvTextBox5.Name = "fvTextBox5";
            this.fvTextBox5.Size = new System.Drawing.Size(60, 20);
            this.fvTextBox5.TabIndex = 9;
            this.fvTextBox5.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fvTextBox5.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Enabled = false;
            this.label40.Location = new System.Drawing.Point(24, 140);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(353, 13);
            this.label40.TabIndex = 10;
            this.label40.Text = "Система, °С: Т21, Т22 (отопление); Т11, Т12 (вентиляция)";
            // 
            // fvTextBox6
            // 
            this.fvTextBox6.Enabled = false;
            this.fvTextBox6.Location = new System.Drawing.Point(24, 158);
            this.fvTextBox6.Name = "fvTextBox6";
            this.fvTextBox6.Size = new System.Drawing.Size(60, 20);
            this.fvTextBox6.TabIndex = 11;
            this.fvTextBox6.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fvTextBox6.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // fvTextBox7
            // 
            this.fvTextBox7.Enabled = false;
            this.fvTextBox7.Location = new System.Drawing.Point(90, 158);
            this.fvTextBox7.Name = "fvTextBox7";
            this.fvTextBox7.Size = new System.Drawing.Size(60, 20);
            this.fvTextBox7.TabIndex = 12;
            this.fvTextBox7.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fvTextBox7.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // fvTextBox8
            // 
            this.fvTextBox8.Enabled = false;
            this.fvTextBox8.Location = new System.Drawing.Point(156, 158);
            this.fvTextBox8.Name = "fvTextBox8";
            this.fvTextBox8.Size = new System.Drawing.Size(60, 20);
            this.fvTextBox8.TabIndex = 13;
            this.fvTextBox8.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fvTextBox8.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // fvTextBox9
            // 
            this.fvTextBox9.Enabled = false;
            this.fvTextBox9.Location = new System.Drawing.Point(222, 158);
            this.fvTextBox9.Name = "fvTextBox9";
            this.fvTextBox9.Size = new System.Drawing.Size(60, 20);
            this.fvTextBox9.TabIndex = 14;
            this.fvTextBox9.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fvTextBox9.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Enabled = false;
            this.label37.Location = new System.Drawing.Point(24, 192);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(136, 13);
            this.label37.TabIndex = 15;
            this.label37.Text = "Тепловая мощность Q =";
            // 
            // fvTextBox10
            // 
            this.fvTextBox10.Enabled = false;
            this.fvTextBox10.Location = new System.Drawing.Point(330, 189);
            this.fvTextBox10.Name = "fvTextBox10";
            this.fvTextBox10.Size = new System.Drawing.Size(80, 20);
            this.fvTextBox10.TabIndex = 16;
            this.fvTextBox10.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.fvTextBox10.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // fvComboBox2
            // 
            this.fvComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fvComboBox2.Enabled = false;
            this.fvComboBox2.FormattingEnabled = true;
            this.fvComboBox2.Items.AddRange(new object[] {
            "",
            "кВт",
            "МВт",
            "Вт",
            "Гкал/ч",
            "ккал/ч"});
            this.fvComboBox2.Location = new System.Drawing.Point(416, 189);
            this.fvComboBox2.Name = "fvComboBox2";
            this.fvComboBox2.Size = new System.Drawing.Size(90, 21);
            this.fvComboBox2.TabIndex = 17;
            this.fvComboBox2.SelectedIndexChanged += new System.EventHandler(this.fvComboBox_SelectedIndexChanged);
            this.fvComboBox2.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.fvComboBox2.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(24, 218);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(167, 13);
            this.label42.TabIndex = 18;
            this.label42.Text = "Расчетный расход G, кг/ч =";
            // 
            // fvTextBox11
            // 
            this.fvTextBox11.Enabled = false;
            this.fvTextBox11.Location = new System.Drawing.Point(330, 215);
            this.fvTextBox11.Name = "fvTextBox11";
            this.fvTextBox11.Size = new System.Drawing.Size(80, 20);
            this.fvTextBox11.TabIndex = 19;
            this.fvTextBox11.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            // 
            // lpvGroupBox
            // 
            this.lpvGroupBox.Controls.Add(this.label43);
            this.lpvGroupBox.Controls.Add(this.lpvTextBox1);
            this.lpvGroupBox.Controls.Add(this.lpvComboBox1);
            this.lpvGroupBox.Location = new System.Drawing.Point(6, 598);
            this.lpvGroupBox.Name = "lpvGroupBox";
            this.lpvGroupBox.Size = new System.Drawing.Size(540, 48);
            this.lpvGroupBox.TabIndex = 5;
            this.lpvGroupBox.TabStop = false;
            this.lpvGroupBox.Text = "Требуемые потери давления на клапане";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(24, 22);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(43, 13);
            this.label43.TabIndex = 0;
            this.label43.Text = "∆Ркл =";
            // 
            // lpvTextBox1
            // 
            this.lpvTextBox1.Enabled = false;
            this.lpvTextBox1.Location = new System.Drawing.Point(330, 19);
            this.lpvTextBox1.Name = "lpvTextBox1";
            this.lpvTextBox1.Size = new System.Drawing.Size(80, 20);
            this.lpvTextBox1.TabIndex = 1;
            this.lpvTextBox1.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.lpvTextBox1.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // lpvComboBox1
            // 
            this.lpvComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lpvComboBox1.FormattingEnabled = true;
            this.lpvComboBox1.Items.AddRange(new object[] {
            "",
            "МПа",
            "кПа",
            "бар",
            "м вод. ст."});
            this.lpvComboBox1.Location = new System.Drawing.Point(416, 19);
            this.lpvComboBox1.Name = "lpvComboBox1";
            this.lpvComboBox1.Size = new System.Drawing.Size(90, 21);
            this.lpvComboBox1.TabIndex = 2;
            this.lpvComboBox1.SelectedIndexChanged += new System.EventHandler(this.lpvComboBox_SelectedIndexChanged);
            this.lpvComboBox1.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.lpvComboBox1.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label65);
            this.groupBox1.Controls.Add(this.lpvTextBox2);
            this.groupBox1.Controls.Add(this.lpvComboBox2);
            this.groupBox1.Location = new System.Drawing.Point(6, 650);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(540, 48);
            this.groupBox1.TabIndex = 6;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Потери давления на регулируемом участке";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(24, 22);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(43, 13);
            this.label65.TabIndex = 0;
            this.label65.Text = "∆Руч =";
            // 
            // lpvTextBox2
            // 
            this.lpvTextBox2.Enabled = false;
            this.lpvTextBox2.Location = new System.Drawing.Point(330, 19);
            this.lpvTextBox2.Name = "lpvTextBox2";
            this.lpvTextBox2.Size = new System.Drawing.Size(80, 20);
            this.lpvTextBox2.TabIndex = 1;
            this.lpvTextBox2.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.lpvTextBox2.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // lpvComboBox2
            // 
            this.lpvComboBox2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.lpvComboBox2.FormattingEnabled = true;
            this.lpvComboBox2.Items.AddRange(new object[] {
            "",
            "МПа",
            "кПа",
            "бар",
            "м вод. ст."});
            this.lpvComboBox2.Location = new System.Drawing.Point(416, 19);
            this.lpvComboBox2.Name = "lpvComboBox2";
            this.lpvComboBox2.Size = new System.Drawing.Size(90, 21);
            this.lpvComboBox2.TabIndex = 2;
            this.lpvComboBox2.SelectedIndexChanged += new System.EventHandler(this.lpvComboBox_SelectedIndexChanged);
            this.lpvComboBox2.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.lpvComboBox2.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 709);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(285, 13);
            this.label48.TabIndex = 7;
            this.label48.Text = "Давление перед клапаном (расчет на кавитацию)";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(300, 709);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(30, 13);
            this.label47.TabIndex = 8;
            this.label47.Text = "Р1 =";
            // 
            // calcvTextBox1
            // 
            this.calcvTextBox1.Enabled = false;
            this.calcvTextBox1.Location = new System.Drawing.Point(336, 706);
            this.calcvTextBox1.Name = "calcvTextBox1";
            this.calcvTextBox1.Size = new System.Drawing.Size(80, 20);
            this.calcvTextBox1.TabIndex = 9;
            this.calcvTextBox1.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.calcvTextBox1.Validated += new System.EventHandler(this.TextBox_TextChanged_MoreZero);
            // 
            // calcvComboBox1
            // 
            this.calcvComboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.calcvComboBox1.FormattingEnabled = true;
            this.calcvComboBox1.Items.AddRange(new object[] {
            "",
            "МПа",
            "кПа",
            "бар",
            "м вод. ст."});
            this.calcvComboBox1.Location = new System.Drawing.Point(422, 706);
            this.calcvComboBox1.Name = "calcvComboBox1";
            this.calcvComboBox1.Size = new System.Drawing.Size(90, 21);
            this.calcvComboBox1.TabIndex = 10;
            this.calcvComboBox1.SelectedIndexChanged += new System.EventHandler(this.calcvComboBox_SelectedIndexChanged);
            this.calcvComboBox1.DropDown += new System.EventHandler(this.setTag_ComboBox_DropDown);
            this.calcvComboBox1.EnabledChanged += new System.EventHandler(this.ComboBox_EnabledChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 735);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(241, 13);
            this.label45.TabIndex = 11;
            this.label45.Text = "Максимальная температура теплоносителя";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(270, 735);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(68, 13);
            this.label44.TabIndex = 12;
            this.label44.Text = "Tmax, °С =";
            // 
            // calcvTextBox2
            // 
            this.calcvTextBox2.Location = new System.Drawing.Point(336, 732);
            this.calcvTextBox2.Name = "calcvTextBox2";
            this.calcvTextBox2.Size = new System.Drawing.Size(80, 20);
            this.calcvTextBox2.TabIndex = 13;
            this.calcvTextBox2.EnabledChanged += new System.EventHandler(this.TextBox_EnabledChanged);
            this.calcvTextBox2.Validated += new System.EventHandler(this.TextBox_TextChanged_NoZero);
            // 
            // vButton
            // 
            this.vButton.Location = new System.Drawing.Point(6, 762);
            this.vButton.Name = "vButton";
            this.vButton.Size = new System.Drawing.Size(200, 30);
            this.vButton.TabIndex = 14;
            this.vButton.Text = "Подобрать клапан";
            this.vButton.UseVisualStyleBackColor = true;
            this.vButton.Click += new System.EventHandler(this.vButton_Click);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(560, 6);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(20, 13);
            this.label46.TabIndex = 15;
            this.label46.Text = "";
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(560, 28);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(20, 13);
            this.label64.TabIndex = 16;
            this.label64.Text = "";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(560, 53);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(49, 13);
            this.label69.TabIndex = 17;
            this.label69.Text = "Объект:";
            // 
            // textBox3
            // 
            this.textBox3.Location = new System.Drawing.Point(644, 50);
            this.textBox3.Name = "textBox3";
            this.textBox3.ReadOnly = true;
            this.textBox3.Size = new System.Drawing.Size(400, 20);
            this.textBox3.TabIndex = 18;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(560, 79);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(61, 13);
            this.label68.TabIndex = 19;
            this.label68.Text = "Заказчик:";
            // 
            // textBox4
            // 
            this.textBox4.Location = new System.Drawing.Point(644, 76);
            this.textBox4.Name = "textBox4";
            this.textBox4.ReadOnly = true;
            this.textBox4.Size = new System.Drawing.Size(400, 20);
            this.textBox4.TabIndex = 20;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(560, 105);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(43, 13);
            this.label63.TabIndex = 21;
            this.label63.Text = "Марка:";
            // 
            // textBox6
            // 
            this.textBox6.Location = new System.Drawing.Point(644, 102);
            this.textBox6.Name = "textBox6";
            this.textBox6.ReadOnly = true;
            this.textBox6.Size = new System.Drawing.Size(400, 20);
            this.textBox6.TabIndex = 22;
            // 
            // dataGridView2
            // 
            this.dataGridView2.AllowUserToAddRows = false;
            this.dataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView2.Location = new System.Drawing.Point(560, 130);
            this.dataGridView2.Name = "dataGridView2";
            this.dataGridView2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView2.Size = new System.Drawing.Size(680, 250);
            this.dataGridView2.TabIndex = 23;
            this.dataGridView2.Visible = false;
            this.dataGridView2.SelectionChanged += new System.EventHandler(this.dataGridView2_selectionChanged);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(560, 386);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(200, 30);
            this.button2.TabIndex = 24;
            this.button2.Text = "Экспорт в PDF";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Visible = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // vPictureBox
            // 
            this.vPictureBox.Location = new System.Drawing.Point(560, 422);
            this.vPictureBox.Name = "vPictureBox";
            this.vPictureBox.Size = new System.Drawing.Size(500, 220);
            this.vPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.vPictureBox.TabIndex = 25;
            this.vPictureBox.TabStop = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1264, 861);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "MainForm";
            this.Text = "RenveTra - подбор регуляторов давления и регулирующих клапанов";
            ((System.ComponentModel.ISupportInitialize)(this.vPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView2)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.lpvGroupBox.ResumeLayout(false);
            this.lpvGroupBox.PerformLayout();
            this.fvGroupBox.ResumeLayout(false);
            this.fvGroupBox.PerformLayout();
            this.ws2GroupBox.ResumeLayout(false);
            this.ws2GroupBox.PerformLayout();
            this.tdGroupBox.ResumeLayout(false);
            this.tdGroupBox.PerformLayout();
            this.tvGroupBox.ResumeLayout(false);
            this.tvGroupBox.PerformLayout();
            this.aaGroupBox.ResumeLayout(false);
            this.aaGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.fprGroupBox.ResumeLayout(false);
            this.fprGroupBox.PerformLayout();
            this.ws1GroupBox.ResumeLayout(false);
            this.ws1GroupBox.PerformLayout();
            this.eorGroupBox.ResumeLayout(false);
            this.eorGroupBox.PerformLayout();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel1.PerformLayout();
            this.splitContainer1.Panel2.ResumeLayout(false);
            this.splitContainer1.Panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.GroupBox eorGroupBox;
        private System.Windows.Forms.RadioButton eorRadioButton1;
        private System.Windows.Forms.RadioButton eorRadioButton2;
        private System.Windows.Forms.RadioButton eorRadioButton3;
        private System.Windows.Forms.GroupBox ws1GroupBox;
        private System.Windows.Forms.RadioButton ws1RadioButton1;
        private System.Windows.Forms.RadioButton ws1RadioButton2;
        private System.Windows.Forms.RadioButton ws1RadioButton3;
        private System.Windows.Forms.TextBox ws1TextBox1;
        private System.Windows.Forms.Label ws1Label1;
        private System.Windows.Forms.TextBox ws1TextBox2;
        private System.Windows.Forms.Label ws1Label2;
        private System.Windows.Forms.GroupBox fprGroupBox;
        private System.Windows.Forms.RadioButton fprRadioButton1;
        private System.Windows.Forms.Label fprLabel1;
        private System.Windows.Forms.TextBox fprTextBox1;
        private System.Windows.Forms.ComboBox fprComboBox1;
        private System.Windows.Forms.RadioButton fprRadioButton2;
        private System.Windows.Forms.Label fprLabel2;
        private System.Windows.Forms.Label fprLabel5;
        private System.Windows.Forms.TextBox fprTextBox2;
        private System.Windows.Forms.Label fprLabel3;
        private System.Windows.Forms.Label fprLabel6;
        private System.Windows.Forms.TextBox fprTextBox3;
        private System.Windows.Forms.Label fprLabel4;
        private System.Windows.Forms.Label fprLabel7;
        private System.Windows.Forms.TextBox fprTextBox4;
        private System.Windows.Forms.ComboBox fprComboBox2;
        private System.Windows.Forms.Label fprLabel8;
        private System.Windows.Forms.TextBox fprTextBox5;
        private System.Windows.Forms.Label lpLabel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox lp1TextBox1;
        private System.Windows.Forms.ComboBox lp1ComboBox1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox lp1TextBox2;
        private System.Windows.Forms.ComboBox lp1ComboBox2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox lp1TextBox3;
        private System.Windows.Forms.ComboBox lp1ComboBox3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox lp1TextBox4;
        private System.Windows.Forms.ComboBox lp1ComboBox4;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox lp1TextBox5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox lp2TextBox1;
        private System.Windows.Forms.ComboBox lp2ComboBox1;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox lp2TextBox2;
        private System.Windows.Forms.ComboBox lp2ComboBox2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox lp3TextBox1;
        private System.Windows.Forms.ComboBox lp3ComboBox1;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox lp3TextBox2;
        private System.Windows.Forms.ComboBox lp3ComboBox2;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox calcrTextBox1;
        private System.Windows.Forms.ComboBox calcrComboBox1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox calcrTextBox2;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Button rButton;
        private System.Windows.Forms.Label ws1ResultLabel;
        private System.Windows.Forms.Label maxt1ResultLabel;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.PictureBox rPictureBox;
        private System.Windows.Forms.GroupBox aaGroupBox;
        private System.Windows.Forms.RadioButton aaRadioButton1;
        private System.Windows.Forms.RadioButton aaRadioButton2;
        private System.Windows.Forms.RadioButton aaRadioButton3;
        private System.Windows.Forms.GroupBox tvGroupBox;
        private System.Windows.Forms.RadioButton tvRadioButton1;
        private System.Windows.Forms.RadioButton tvRadioButton2;
        private System.Windows.Forms.GroupBox tdGroupBox;
        private System.Windows.Forms.RadioButton tdRadioButton1;
        private System.Windows.Forms.RadioButton tdRadioButton2;
        private System.Windows.Forms.GroupBox ws2GroupBox;
        private System.Windows.Forms.RadioButton ws2RadioButton1;
        private System.Windows.Forms.RadioButton ws2RadioButton2;
        private System.Windows.Forms.RadioButton ws2RadioButton3;
        private System.Windows.Forms.TextBox ws2TextBox1;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox ws2TextBox2;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.GroupBox fvGroupBox;
        private System.Windows.Forms.RadioButton fvRadioButton1;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox fvTextBox1;
        private System.Windows.Forms.ComboBox fvComboBox1;
        private System.Windows.Forms.RadioButton fvRadioButton2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.TextBox fvTextBox2;
        private System.Windows.Forms.TextBox fvTextBox3;
        private System.Windows.Forms.TextBox fvTextBox4;
        private System.Windows.Forms.TextBox fvTextBox5;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox fvTextBox6;
        private System.Windows.Forms.TextBox fvTextBox7;
        private System.Windows.Forms.TextBox fvTextBox8;
        private System.Windows.Forms.TextBox fvTextBox9;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.TextBox fvTextBox10;
        private System.Windows.Forms.ComboBox fvComboBox2;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox fvTextBox11;
        private System.Windows.Forms.GroupBox lpvGroupBox;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox lpvTextBox1;
        private System.Windows.Forms.ComboBox lpvComboBox1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox lpvTextBox2;
        private System.Windows.Forms.ComboBox lpvComboBox2;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.TextBox calcvTextBox1;
        private System.Windows.Forms.ComboBox calcvComboBox1;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox calcvTextBox2;
        private System.Windows.Forms.Button vButton;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox textBox6;
        private System.Windows.Forms.DataGridView dataGridView2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.PictureBox vPictureBox;
    }
}
