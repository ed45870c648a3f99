namespace eltavan
{
    partial class Frm_options
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_options));
            this.button_Cancel = new System.Windows.Forms.Button();
            this.button_Ok = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.checkBox_PauseBetweenSentences = new System.Windows.Forms.CheckBox();
            this.groupBox_DAISYoptions = new System.Windows.Forms.GroupBox();
            this.groupBox_newMP3File = new System.Windows.Forms.GroupBox();
            this.radioButton_None = new System.Windows.Forms.RadioButton();
            this.radioButton_Headlines_and_BreakPoints = new System.Windows.Forms.RadioButton();
            this.radioButton_BreakPoints = new System.Windows.Forms.RadioButton();
            this.radioButton_HeadLines = new System.Windows.Forms.RadioButton();
            this.checkBox_OnlyDAISY = new System.Windows.Forms.CheckBox();
            this.numericUpDown_MP3SplitMinutes = new System.Windows.Forms.NumericUpDown();
            this.checkBox_mp3split = new System.Windows.Forms.CheckBox();
            this.label10 = new System.Windows.Forms.Label();
            this.comboBox_Mp3Quality = new System.Windows.Forms.ComboBox();
            this.label8 = new System.Windows.Forms.Label();
            this.comboBox_Language = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_Comment = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_PublishYear = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Title = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Author = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.button_SetDefaultVoice = new System.Windows.Forms.Button();
            this.listView_Voices = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.textBox_Sampletext = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.button_Delete = new System.Windows.Forms.Button();
            this.button_Modify = new System.Windows.Forms.Button();
            this.button_Add = new System.Windows.Forms.Button();
            this.button_Sample = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.label9 = new System.Windows.Forms.Label();
            this.button_Save = new System.Windows.Forms.Button();
            this.button_Open = new System.Windows.Forms.Button();
            this.button_DAISY_Delete = new System.Windows.Forms.Button();
            this.button_DAISY_Add = new System.Windows.Forms.Button();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.button_Import = new System.Windows.Forms.Button();
            this.button_Export = new System.Windows.Forms.Button();
            this.brailleTabControl = new System.Windows.Forms.TabControl();
            this.atirasTabPage = new System.Windows.Forms.TabPage();
            this.checkBox_braillePages = new System.Windows.Forms.CheckBox();
            this.label_braillePages = new System.Windows.Forms.Label();
            this.textBox_lineFill = new System.Windows.Forms.TextBox();
            this.checkBox_printPageNumbersInContents = new System.Windows.Forms.CheckBox();
            this.label_printPageNumbersInContents = new System.Windows.Forms.Label();
            this.checkBox_contents = new System.Windows.Forms.CheckBox();
            this.checkBox_hyphenate = new System.Windows.Forms.CheckBox();
            this.label_hyphenate = new System.Windows.Forms.Label();
            this.comboBox_outputEncoding = new System.Windows.Forms.ComboBox();
            this.label_outputEncoding = new System.Windows.Forms.Label();
            this.comboBox_brailleEncoding = new System.Windows.Forms.ComboBox();
            this.label_brailleEncoding = new System.Windows.Forms.Label();
            this.label_lineFill = new System.Windows.Forms.Label();
            this.label_contents = new System.Windows.Forms.Label();
            this.comboBox_brailleTranslationStandard = new System.Windows.Forms.ComboBox();
            this.label_brailleTranslationStandard = new System.Windows.Forms.Label();
            this.numericUpDown_linesPerPage = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_cellsPerLine = new System.Windows.Forms.NumericUpDown();
            this.label_cellsPerLine = new System.Windows.Forms.Label();
            this.label_linesPerPage = new System.Windows.Forms.Label();
            this.boTabPage = new System.Windows.Forms.TabPage();
            this.checkBox_pageSeparator = new System.Windows.Forms.CheckBox();
            this.label_pageSeparator = new System.Windows.Forms.Label();
            this.checkBox_continuePages = new System.Windows.Forms.CheckBox();
            this.label_continuePages = new System.Windows.Forms.Label();
            this.comboBox_pageNumberBottomSeparateLine = new System.Windows.Forms.ComboBox();
            this.label_pageNumberBottomSeparateLine = new System.Windows.Forms.Label();
            this.comboBox_printPageNumberAt = new System.Windows.Forms.ComboBox();
            this.label_printPageNumberAt = new System.Windows.Forms.Label();
            this.checkBox_printPages = new System.Windows.Forms.CheckBox();
            this.label_printPages = new System.Windows.Forms.Label();
            this.numericUpDown_beginningPageNumber = new System.Windows.Forms.NumericUpDown();
            this.label_beginningPageNumber = new System.Windows.Forms.Label();
            this.comboBox_pageNumberTopSeparateLine = new System.Windows.Forms.ComboBox();
            this.label_pageNumberTopSeparateLine = new System.Windows.Forms.Label();
            this.comboBox_braillePageNumberAt = new System.Windows.Forms.ComboBox();
            this.label_braillePageNumberAt = new System.Windows.Forms.Label();
            this.checkBox_numberBraillePages = new System.Windows.Forms.CheckBox();
            this.label_numberBraillePages = new System.Windows.Forms.Label();
            this.comboBox_interpoint = new System.Windows.Forms.ComboBox();
            this.label_interpoint = new System.Windows.Forms.Label();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.groupBox_DAISYoptions.SuspendLayout();
            this.groupBox_newMP3File.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MP3SplitMinutes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PublishYear)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.brailleTabControl.SuspendLayout();
            this.atirasTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_linesPerPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cellsPerLine)).BeginInit();
            this.boTabPage.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_beginningPageNumber)).BeginInit();
            this.SuspendLayout();
            // 
            // button_Cancel
            // 
            this.button_Cancel.AccessibleName = "Mégse";
            this.button_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(307, 421);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(75, 23);
            this.button_Cancel.TabIndex = 2;
            this.button_Cancel.Text = "Mégse";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // button_Ok
            // 
            this.button_Ok.AccessibleName = "Ok";
            this.button_Ok.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Ok.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Ok.Location = new System.Drawing.Point(227, 421);
            this.button_Ok.Name = "button_Ok";
            this.button_Ok.Size = new System.Drawing.Size(75, 23);
            this.button_Ok.TabIndex = 1;
            this.button_Ok.Text = "Ok";
            this.button_Ok.UseVisualStyleBackColor = true;
            this.button_Ok.Click += new System.EventHandler(this.button_Ok_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.AccessibleName = "";
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Location = new System.Drawing.Point(15, 13);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(370, 405);
            this.tabControl1.TabIndex = 0;
            this.tabControl1.Tag = "";
            // 
            // tabPage1
            // 
            this.tabPage1.AccessibleName = "Általános";
            this.tabPage1.Controls.Add(this.checkBox_PauseBetweenSentences);
            this.tabPage1.Controls.Add(this.groupBox_DAISYoptions);
            this.tabPage1.Controls.Add(this.numericUpDown_MP3SplitMinutes);
            this.tabPage1.Controls.Add(this.checkBox_mp3split);
            this.tabPage1.Controls.Add(this.label10);
            this.tabPage1.Controls.Add(this.comboBox_Mp3Quality);
            this.tabPage1.Controls.Add(this.label8);
            this.tabPage1.Controls.Add(this.comboBox_Language);
            this.tabPage1.Controls.Add(this.label5);
            this.tabPage1.Controls.Add(this.textBox_Comment);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.numericUpDown_PublishYear);
            this.tabPage1.Controls.Add(this.label3);
            this.tabPage1.Controls.Add(this.textBox_Title);
            this.tabPage1.Controls.Add(this.label2);
            this.tabPage1.Controls.Add(this.textBox_Author);
            this.tabPage1.Controls.Add(this.label1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(362, 379);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Általános";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // checkBox_PauseBetweenSentences
            // 
            this.checkBox_PauseBetweenSentences.AccessibleName = "Szünet a mondatok között";
            this.checkBox_PauseBetweenSentences.AutoSize = true;
            this.checkBox_PauseBetweenSentences.Location = new System.Drawing.Point(53, 216);
            this.checkBox_PauseBetweenSentences.Name = "checkBox_PauseBetweenSentences";
            this.checkBox_PauseBetweenSentences.Size = new System.Drawing.Size(150, 17);
            this.checkBox_PauseBetweenSentences.TabIndex = 15;
            this.checkBox_PauseBetweenSentences.Text = "Szüne&t a mondatok között";
            this.checkBox_PauseBetweenSentences.UseVisualStyleBackColor = true;
            // 
            // groupBox_DAISYoptions
            // 
            this.groupBox_DAISYoptions.AccessibleName = "DAISY-beállítások";
            this.groupBox_DAISYoptions.Controls.Add(this.groupBox_newMP3File);
            this.groupBox_DAISYoptions.Controls.Add(this.checkBox_OnlyDAISY);
            this.groupBox_DAISYoptions.Location = new System.Drawing.Point(8, 239);
            this.groupBox_DAISYoptions.Name = "groupBox_DAISYoptions";
            this.groupBox_DAISYoptions.Size = new System.Drawing.Size(346, 134);
            this.groupBox_DAISYoptions.TabIndex = 16;
            this.groupBox_DAISYoptions.TabStop = false;
            this.groupBox_DAISYoptions.Text = "DAISY-beállítások";
            // 
            // groupBox_newMP3File
            // 
            this.groupBox_newMP3File.AccessibleName = "Új MP3 fájl létrehozása";
            this.groupBox_newMP3File.Controls.Add(this.radioButton_None);
            this.groupBox_newMP3File.Controls.Add(this.radioButton_Headlines_and_BreakPoints);
            this.groupBox_newMP3File.Controls.Add(this.radioButton_BreakPoints);
            this.groupBox_newMP3File.Controls.Add(this.radioButton_HeadLines);
            this.groupBox_newMP3File.Location = new System.Drawing.Point(7, 48);
            this.groupBox_newMP3File.Name = "groupBox_newMP3File";
            this.groupBox_newMP3File.Size = new System.Drawing.Size(333, 75);
            this.groupBox_newMP3File.TabIndex = 1;
            this.groupBox_newMP3File.TabStop = false;
            this.groupBox_newMP3File.Text = "Új MP3 fájl létrehozása";
            // 
            // radioButton_None
            // 
            this.radioButton_None.AutoSize = true;
            this.radioButton_None.Location = new System.Drawing.Point(148, 44);
            this.radioButton_None.Name = "radioButton_None";
            this.radioButton_None.Size = new System.Drawing.Size(115, 17);
            this.radioButton_None.TabIndex = 3;
            this.radioButton_None.Text = "Egyetlen &fájl készül";
            this.radioButton_None.UseVisualStyleBackColor = true;
            // 
            // radioButton_Headlines_and_BreakPoints
            // 
            this.radioButton_Headlines_and_BreakPoints.AccessibleName = "Címsorok és vágópontok esetén";
            this.radioButton_Headlines_and_BreakPoints.AutoSize = true;
            this.radioButton_Headlines_and_BreakPoints.Checked = true;
            this.radioButton_Headlines_and_BreakPoints.Location = new System.Drawing.Point(148, 20);
            this.radioButton_Headlines_and_BreakPoints.Name = "radioButton_Headlines_and_BreakPoints";
            this.radioButton_Headlines_and_BreakPoints.Size = new System.Drawing.Size(179, 17);
            this.radioButton_Headlines_and_BreakPoints.TabIndex = 2;
            this.radioButton_Headlines_and_BreakPoints.TabStop = true;
            this.radioButton_Headlines_and_BreakPoints.Text = "C&ímsorok és vágópontok esetén";
            this.radioButton_Headlines_and_BreakPoints.UseVisualStyleBackColor = true;
            // 
            // radioButton_BreakPoints
            // 
            this.radioButton_BreakPoints.AccessibleName = "Vágópontok esetén";
            this.radioButton_BreakPoints.AutoSize = true;
            this.radioButton_BreakPoints.Location = new System.Drawing.Point(23, 44);
            this.radioButton_BreakPoints.Name = "radioButton_BreakPoints";
            this.radioButton_BreakPoints.Size = new System.Drawing.Size(118, 17);
            this.radioButton_BreakPoints.TabIndex = 1;
            this.radioButton_BreakPoints.Text = "Vágó&pontok esetén";
            this.radioButton_BreakPoints.UseVisualStyleBackColor = true;
            // 
            // radioButton_HeadLines
            // 
            this.radioButton_HeadLines.AccessibleName = "Címsorok esetén";
            this.radioButton_HeadLines.AutoSize = true;
            this.radioButton_HeadLines.Location = new System.Drawing.Point(23, 20);
            this.radioButton_HeadLines.Name = "radioButton_HeadLines";
            this.radioButton_HeadLines.Size = new System.Drawing.Size(105, 17);
            this.radioButton_HeadLines.TabIndex = 0;
            this.radioButton_HeadLines.Text = "Címsorok &esetén";
            this.radioButton_HeadLines.UseVisualStyleBackColor = true;
            // 
            // checkBox_OnlyDAISY
            // 
            this.checkBox_OnlyDAISY.AccessibleName = "Csak szöveges DAISY könyv készítése";
            this.checkBox_OnlyDAISY.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.checkBox_OnlyDAISY.AutoSize = true;
            this.checkBox_OnlyDAISY.Location = new System.Drawing.Point(45, 18);
            this.checkBox_OnlyDAISY.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_OnlyDAISY.Name = "checkBox_OnlyDAISY";
            this.checkBox_OnlyDAISY.Size = new System.Drawing.Size(214, 17);
            this.checkBox_OnlyDAISY.TabIndex = 0;
            this.checkBox_OnlyDAISY.Text = "Csak szö&veges DAISY könyv készítése";
            this.checkBox_OnlyDAISY.UseVisualStyleBackColor = true;
            this.checkBox_OnlyDAISY.CheckStateChanged += new System.EventHandler(this.checkBox_OnlyDAISY_CheckStateChanged);
            // 
            // numericUpDown_MP3SplitMinutes
            // 
            this.numericUpDown_MP3SplitMinutes.AccessibleName = "percenként";
            this.numericUpDown_MP3SplitMinutes.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.numericUpDown_MP3SplitMinutes.Location = new System.Drawing.Point(158, 192);
            this.numericUpDown_MP3SplitMinutes.Margin = new System.Windows.Forms.Padding(2);
            this.numericUpDown_MP3SplitMinutes.Maximum = new decimal(new int[] { 60, 0, 0, 0 });
            this.numericUpDown_MP3SplitMinutes.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_MP3SplitMinutes.Name = "numericUpDown_MP3SplitMinutes";
            this.numericUpDown_MP3SplitMinutes.Size = new System.Drawing.Size(39, 20);
            this.numericUpDown_MP3SplitMinutes.TabIndex = 13;
            this.numericUpDown_MP3SplitMinutes.Value = new decimal(new int[] { 30, 0, 0, 0 });
            // 
            // checkBox_mp3split
            // 
            this.checkBox_mp3split.AccessibleName = "mp3 darabolása";
            this.checkBox_mp3split.AccessibleRole = System.Windows.Forms.AccessibleRole.CheckButton;
            this.checkBox_mp3split.AutoSize = true;
            this.checkBox_mp3split.Location = new System.Drawing.Point(53, 193);
            this.checkBox_mp3split.Margin = new System.Windows.Forms.Padding(2);
            this.checkBox_mp3split.Name = "checkBox_mp3split";
            this.checkBox_mp3split.Size = new System.Drawing.Size(101, 17);
            this.checkBox_mp3split.TabIndex = 12;
            this.checkBox_mp3split.Text = "mp3 &darabolása";
            this.checkBox_mp3split.UseVisualStyleBackColor = true;
            this.checkBox_mp3split.CheckedChanged += new System.EventHandler(this.checkBox_mp3split_CheckedChanged);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(201, 194);
            this.label10.Margin = new System.Windows.Forms.Padding(2, 0, 2, 0);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(61, 13);
            this.label10.TabIndex = 14;
            this.label10.Text = "percenként";
            // 
            // comboBox_Mp3Quality
            // 
            this.comboBox_Mp3Quality.AccessibleName = "Mp3 kódolás hangminősége";
            this.comboBox_Mp3Quality.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Mp3Quality.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Mp3Quality.FormattingEnabled = true;
            this.comboBox_Mp3Quality.Items.AddRange(new object[] {
            "Gyenge",
            "Közepes",
            "Jó"});
            this.comboBox_Mp3Quality.Location = new System.Drawing.Point(184, 152);
            this.comboBox_Mp3Quality.MaxDropDownItems = 3;
            this.comboBox_Mp3Quality.Name = "comboBox_Mp3Quality";
            this.comboBox_Mp3Quality.Size = new System.Drawing.Size(143, 21);
            this.comboBox_Mp3Quality.TabIndex = 11;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(35, 155);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(143, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Mp3 &kódolás hangminősége:";
            // 
            // comboBox_Language
            // 
            this.comboBox_Language.AccessibleName = "Dokumentum nyelve";
            this.comboBox_Language.AccessibleRole = System.Windows.Forms.AccessibleRole.ComboBox;
            this.comboBox_Language.BackColor = System.Drawing.SystemColors.Window;
            this.comboBox_Language.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_Language.Location = new System.Drawing.Point(184, 125);
            this.comboBox_Language.Name = "comboBox_Language";
            this.comboBox_Language.Size = new System.Drawing.Size(143, 21);
            this.comboBox_Language.Sorted = true;
            this.comboBox_Language.TabIndex = 9;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(35, 128);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(107, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Dokumentum &nyelve:";
            // 
            // textBox_Comment
            // 
            this.textBox_Comment.AccessibleName = "Megjegyzés";
            this.textBox_Comment.Location = new System.Drawing.Point(184, 99);
            this.textBox_Comment.Name = "textBox_Comment";
            this.textBox_Comment.Size = new System.Drawing.Size(143, 20);
            this.textBox_Comment.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AccessibleName = "";
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(35, 102);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "&Megjegyzés:";
            // 
            // numericUpDown_PublishYear
            // 
            this.numericUpDown_PublishYear.AccessibleName = "Kiadás éve";
            this.numericUpDown_PublishYear.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.numericUpDown_PublishYear.Location = new System.Drawing.Point(184, 73);
            this.numericUpDown_PublishYear.Maximum = new decimal(new int[] { 3000, 0, 0, 0 });
            this.numericUpDown_PublishYear.Minimum = new decimal(new int[] { 2011, 0, 0, 0 });
            this.numericUpDown_PublishYear.Name = "numericUpDown_PublishYear";
            this.numericUpDown_PublishYear.Size = new System.Drawing.Size(143, 20);
            this.numericUpDown_PublishYear.TabIndex = 5;
            this.numericUpDown_PublishYear.Value = new decimal(new int[] { 2011, 0, 0, 0 });
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(35, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Kiadás &éve:";
            // 
            // textBox_Title
            // 
            this.textBox_Title.AccessibleName = "Cím";
            this.textBox_Title.Location = new System.Drawing.Point(184, 47);
            this.textBox_Title.Name = "textBox_Title";
            this.textBox_Title.Size = new System.Drawing.Size(143, 20);
            this.textBox_Title.TabIndex = 3;
            this.textBox_Title.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_Title_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(35, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "&Cím:";
            // 
            // textBox_Author
            // 
            this.textBox_Author.AccessibleName = "Szerző";
            this.textBox_Author.AccessibleRole = System.Windows.Forms.AccessibleRole.Text;
            this.textBox_Author.Location = new System.Drawing.Point(184, 21);
            this.textBox_Author.Name = "textBox_Author";
            this.textBox_Author.Size = new System.Drawing.Size(143, 20);
            this.textBox_Author.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(35, 24);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "&Szerző:";
            // 
            // tabPage2
            // 
            this.tabPage2.AccessibleName = "Beszédbeállítások";
            this.tabPage2.Controls.Add(this.button_SetDefaultVoice);
            this.tabPage2.Controls.Add(this.listView_Voices);
            this.tabPage2.Controls.Add(this.textBox_Sampletext);
            this.tabPage2.Controls.Add(this.label7);
            this.tabPage2.Controls.Add(this.button_Delete);
            this.tabPage2.Controls.Add(this.button_Modify);
            this.tabPage2.Controls.Add(this.button_Add);
            this.tabPage2.Controls.Add(this.button_Sample);
            this.tabPage2.Controls.Add(this.label6);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(362, 379);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Beszédbeállítások";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // button_SetDefaultVoice
            // 
            this.button_SetDefaultVoice.AccessibleName = "Alapértelmezetté tesz";
            this.button_SetDefaultVoice.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_SetDefaultVoice.Location = new System.Drawing.Point(22, 275);
            this.button_SetDefaultVoice.Name = "button_SetDefaultVoice";
            this.button_SetDefaultVoice.Size = new System.Drawing.Size(132, 23);
            this.button_SetDefaultVoice.TabIndex = 5;
            this.button_SetDefaultVoice.Text = "A&lapértelmezetté tesz";
            this.button_SetDefaultVoice.UseVisualStyleBackColor = true;
            this.button_SetDefaultVoice.Click += new System.EventHandler(this.button_SetDefaultVoice_Click);
            // 
            // listView_Voices
            // 
            this.listView_Voices.AccessibleDescription = "";
            this.listView_Voices.AccessibleName = "Beszédhangok";
            this.listView_Voices.AccessibleRole = System.Windows.Forms.AccessibleRole.List;
            this.listView_Voices.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.listView_Voices.Cursor = System.Windows.Forms.Cursors.Default;
            this.listView_Voices.GridLines = true;
            this.listView_Voices.HideSelection = false;
            this.listView_Voices.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.listView_Voices.LabelWrap = false;
            this.listView_Voices.Location = new System.Drawing.Point(18, 30);
            this.listView_Voices.MultiSelect = false;
            this.listView_Voices.Name = "listView_Voices";
            this.listView_Voices.ShowGroups = false;
            this.listView_Voices.Size = new System.Drawing.Size(255, 239);
            this.listView_Voices.Sorting = System.Windows.Forms.SortOrder.Ascending;
            this.listView_Voices.TabIndex = 1;
            this.listView_Voices.UseCompatibleStateImageBehavior = false;
            this.listView_Voices.View = System.Windows.Forms.View.Details;
            this.listView_Voices.ItemSelectionChanged += new System.Windows.Forms.ListViewItemSelectionChangedEventHandler(this.listView_Voices_ItemSelectionChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Tag = "";
            this.columnHeader1.Text = "Név";
            this.columnHeader1.Width = 121;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Tag = "";
            this.columnHeader2.Text = "Nyelv";
            this.columnHeader2.Width = 130;
            // 
            // textBox_Sampletext
            // 
            this.textBox_Sampletext.AccessibleName = "Hangminta szövege";
            this.textBox_Sampletext.Location = new System.Drawing.Point(136, 314);
            this.textBox_Sampletext.Name = "textBox_Sampletext";
            this.textBox_Sampletext.Size = new System.Drawing.Size(118, 20);
            this.textBox_Sampletext.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(19, 317);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(104, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "Hangminta &szövege:";
            // 
            // button_Delete
            // 
            this.button_Delete.AccessibleName = "Töröl";
            this.button_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Delete.Location = new System.Drawing.Point(279, 225);
            this.button_Delete.Name = "button_Delete";
            this.button_Delete.Size = new System.Drawing.Size(75, 23);
            this.button_Delete.TabIndex = 8;
            this.button_Delete.Text = "&Töröl";
            this.button_Delete.UseVisualStyleBackColor = true;
            this.button_Delete.Click += new System.EventHandler(this.button_Delete_Click);
            // 
            // button_Modify
            // 
            this.button_Modify.AccessibleName = "Módosít...";
            this.button_Modify.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Modify.Location = new System.Drawing.Point(279, 144);
            this.button_Modify.Name = "button_Modify";
            this.button_Modify.Size = new System.Drawing.Size(75, 23);
            this.button_Modify.TabIndex = 7;
            this.button_Modify.Text = "&Módosít...";
            this.button_Modify.UseVisualStyleBackColor = true;
            this.button_Modify.Click += new System.EventHandler(this.button_Modify_Click);
            // 
            // button_Add
            // 
            this.button_Add.AccessibleName = "Hozzáad...";
            this.button_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Add.Location = new System.Drawing.Point(279, 70);
            this.button_Add.Name = "button_Add";
            this.button_Add.Size = new System.Drawing.Size(75, 23);
            this.button_Add.TabIndex = 6;
            this.button_Add.Text = "Hozzá&ad...";
            this.button_Add.UseVisualStyleBackColor = true;
            this.button_Add.Click += new System.EventHandler(this.button_Add_Click);
            // 
            // button_Sample
            // 
            this.button_Sample.AccessibleName = "Hangminta";
            this.button_Sample.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Sample.Location = new System.Drawing.Point(270, 312);
            this.button_Sample.Name = "button_Sample";
            this.button_Sample.Size = new System.Drawing.Size(75, 23);
            this.button_Sample.TabIndex = 2;
            this.button_Sample.Text = "&Hangminta";
            this.button_Sample.UseVisualStyleBackColor = true;
            this.button_Sample.Click += new System.EventHandler(this.button_Sample_Click);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 14);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 0;
            this.label6.Text = "&Beszédhangok:";
            // 
            // tabPage3
            // 
            this.tabPage3.AccessibleName = "DAISY rövidítések";
            this.tabPage3.Controls.Add(this.treeView1);
            this.tabPage3.Controls.Add(this.label9);
            this.tabPage3.Controls.Add(this.button_Save);
            this.tabPage3.Controls.Add(this.button_Open);
            this.tabPage3.Controls.Add(this.button_DAISY_Delete);
            this.tabPage3.Controls.Add(this.button_DAISY_Add);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(362, 379);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "DAISY rövidítések";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // treeView1
            // 
            this.treeView1.AccessibleName = "DAISY rövidítések";
            this.treeView1.Location = new System.Drawing.Point(18, 30);
            this.treeView1.Name = "treeView1";
            this.treeView1.Size = new System.Drawing.Size(255, 239);
            this.treeView1.TabIndex = 1;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 11);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(98, 13);
            this.label9.TabIndex = 0;
            this.label9.Text = "DAISY &rövidítések:";
            // 
            // button_Save
            // 
            this.button_Save.AccessibleName = "Export...";
            this.button_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Save.Location = new System.Drawing.Point(279, 172);
            this.button_Save.Name = "button_Save";
            this.button_Save.Size = new System.Drawing.Size(75, 23);
            this.button_Save.TabIndex = 5;
            this.button_Save.Text = "&Export...";
            this.button_Save.UseVisualStyleBackColor = true;
            this.button_Save.Click += new System.EventHandler(this.button_Save_Click);
            // 
            // button_Open
            // 
            this.button_Open.AccessibleName = "Import...";
            this.button_Open.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_Open.Location = new System.Drawing.Point(279, 143);
            this.button_Open.Name = "button_Open";
            this.button_Open.Size = new System.Drawing.Size(75, 23);
            this.button_Open.TabIndex = 4;
            this.button_Open.Text = "&Import...";
            this.button_Open.UseVisualStyleBackColor = true;
            this.button_Open.Click += new System.EventHandler(this.button_Open_Click);
            // 
            // button_DAISY_Delete
            // 
            this.button_DAISY_Delete.AccessibleName = "Töröl";
            this.button_DAISY_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_DAISY_Delete.Enabled = false;
            this.button_DAISY_Delete.Location = new System.Drawing.Point(279, 81);
            this.button_DAISY_Delete.Name = "button_DAISY_Delete";
            this.button_DAISY_Delete.Size = new System.Drawing.Size(75, 23);
            this.button_DAISY_Delete.TabIndex = 3;
            this.button_DAISY_Delete.Text = "&Töröl";
            this.button_DAISY_Delete.UseVisualStyleBackColor = true;
            this.button_DAISY_Delete.Click += new System.EventHandler(this.button_DAISY_Delete_Click);
            // 
            // button_DAISY_Add
            // 
            this.button_DAISY_Add.AccessibleName = "Hozzáad...";
            this.button_DAISY_Add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.button_DAISY_Add.Location = new System.Drawing.Point(279, 52);
            this.button_DAISY_Add.Name = "button_DAISY_Add";
            this.button_DAISY_Add.Size = new System.Drawing.Size(75, 23);
            this.button_DAISY_Add.TabIndex = 2;
            this.button_DAISY_Add.Text = "Hozzá&ad...";
            this.button_DAISY_Add.UseVisualStyleBackColor = true;
            this.button_DAISY_Add.Click += new System.EventHandler(this.button_DAISY_Add_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.button_Import);
            this.tabPage4.Controls.Add(this.button_Export);
            this.tabPage4.Controls.Add(this.brailleTabControl);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(362, 379);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "Braille";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // button_Import
            // 
            this.button_Import.Location = new System.Drawing.Point(89, 345);
            this.button_Import.Name = "button_Import";
            this.button_Import.Size = new System.Drawing.Size(75, 23);
            this.button_Import.TabIndex = 22;
            this.button_Import.Text = "Import";
            this.button_Import.UseVisualStyleBackColor = true;
            this.button_Import.Click += new System.EventHandler(this.button_Import_Click);
            // 
            // button_Export
            // 
            this.button_Export.Location = new System.Drawing.Point(8, 345);
            this.button_Export.Name = "button_Export";
            this.button_Export.Size = new System.Drawing.Size(75, 23);
            this.button_Export.TabIndex = 21;
            this.button_Export.Text = "Export";
            this.button_Export.UseVisualStyleBackColor = true;
            this.button_Export.Click += new System.EventHandler(this.button_Export_Click);
            // 
            // brailleTabControl
            // 
            this.brailleTabControl.AccessibleName = "Braille beállítások";
            this.brailleTabControl.Controls.Add(this.atirasTabPage);
            this.brailleTabControl.Controls.Add(this.boTabPage);
            this.brailleTabControl.Location = new System.Drawing.Point(4, 12);
            this.brailleTabControl.Name = "brailleTabControl";
            this.brailleTabControl.SelectedIndex = 0;
            this.brailleTabControl.Size = new System.Drawing.Size(356, 324);
            this.brailleTabControl.TabIndex = 1;
            // 
            // atirasTabPage
            // 
            this.atirasTabPage.Controls.Add(this.checkBox_braillePages);
            this.atirasTabPage.Controls.Add(this.label_braillePages);
            this.atirasTabPage.Controls.Add(this.textBox_lineFill);
            this.atirasTabPage.Controls.Add(this.checkBox_printPageNumbersInContents);
            this.atirasTabPage.Controls.Add(this.label_printPageNumbersInContents);
            this.atirasTabPage.Controls.Add(this.checkBox_contents);
            this.atirasTabPage.Controls.Add(this.checkBox_hyphenate);
            this.atirasTabPage.Controls.Add(this.label_hyphenate);
            this.atirasTabPage.Controls.Add(this.comboBox_outputEncoding);
            this.atirasTabPage.Controls.Add(this.label_outputEncoding);
            this.atirasTabPage.Controls.Add(this.comboBox_brailleEncoding);
            this.atirasTabPage.Controls.Add(this.label_brailleEncoding);
            this.atirasTabPage.Controls.Add(this.label_lineFill);
            this.atirasTabPage.Controls.Add(this.label_contents);
            this.atirasTabPage.Controls.Add(this.comboBox_brailleTranslationStandard);
            this.atirasTabPage.Controls.Add(this.label_brailleTranslationStandard);
            this.atirasTabPage.Controls.Add(this.numericUpDown_linesPerPage);
            this.atirasTabPage.Controls.Add(this.numericUpDown_cellsPerLine);
            this.atirasTabPage.Controls.Add(this.label_cellsPerLine);
            this.atirasTabPage.Controls.Add(this.label_linesPerPage);
            this.atirasTabPage.Location = new System.Drawing.Point(4, 22);
            this.atirasTabPage.Name = "atirasTabPage";
            this.atirasTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.atirasTabPage.Size = new System.Drawing.Size(348, 298);
            this.atirasTabPage.TabIndex = 0;
            this.atirasTabPage.Text = "Átírás és tartalomjegyzék";
            this.atirasTabPage.UseVisualStyleBackColor = true;
            // 
            // checkBox_braillePages
            // 
            this.checkBox_braillePages.AccessibleName = "Oldaltördelés";
            this.checkBox_braillePages.AutoSize = true;
            this.checkBox_braillePages.Location = new System.Drawing.Point(191, 166);
            this.checkBox_braillePages.Name = "checkBox_braillePages";
            this.checkBox_braillePages.Size = new System.Drawing.Size(15, 14);
            this.checkBox_braillePages.TabIndex = 14;
            this.checkBox_braillePages.UseVisualStyleBackColor = true;
            // 
            // label_braillePages
            // 
            this.label_braillePages.AutoSize = true;
            this.label_braillePages.Location = new System.Drawing.Point(7, 166);
            this.label_braillePages.Name = "label_braillePages";
            this.label_braillePages.Size = new System.Drawing.Size(71, 13);
            this.label_braillePages.TabIndex = 13;
            this.label_braillePages.Text = "Oldalt&ördelés:";
            // 
            // textBox_lineFill
            // 
            this.textBox_lineFill.AccessibleName = "Kitöltő karakter";
            this.textBox_lineFill.Location = new System.Drawing.Point(191, 225);
            this.textBox_lineFill.MaxLength = 1;
            this.textBox_lineFill.Name = "textBox_lineFill";
            this.textBox_lineFill.Size = new System.Drawing.Size(28, 20);
            this.textBox_lineFill.TabIndex = 18;
            // 
            // checkBox_printPageNumbersInContents
            // 
            this.checkBox_printPageNumbersInContents.AccessibleName = "Sík oldalszámozás a tartalomjegyzékben";
            this.checkBox_printPageNumbersInContents.AutoSize = true;
            this.checkBox_printPageNumbersInContents.Location = new System.Drawing.Point(191, 258);
            this.checkBox_printPageNumbersInContents.Name = "checkBox_printPageNumbersInContents";
            this.checkBox_printPageNumbersInContents.Size = new System.Drawing.Size(15, 14);
            this.checkBox_printPageNumbersInContents.TabIndex = 20;
            this.checkBox_printPageNumbersInContents.UseVisualStyleBackColor = true;
            // 
            // label_printPageNumbersInContents
            // 
            this.label_printPageNumbersInContents.AutoSize = true;
            this.label_printPageNumbersInContents.Location = new System.Drawing.Point(7, 252);
            this.label_printPageNumbersInContents.MaximumSize = new System.Drawing.Size(150, 0);
            this.label_printPageNumbersInContents.Name = "label_printPageNumbersInContents";
            this.label_printPageNumbersInContents.Size = new System.Drawing.Size(107, 26);
            this.label_printPageNumbersInContents.TabIndex = 19;
            this.label_printPageNumbersInContents.Text = "&Sík oldalszámozás a tartalomjegyzékben:";
            // 
            // checkBox_contents
            // 
            this.checkBox_contents.AccessibleName = "Tartalomjegyzék";
            this.checkBox_contents.AutoSize = true;
            this.checkBox_contents.Location = new System.Drawing.Point(191, 207);
            this.checkBox_contents.Name = "checkBox_contents";
            this.checkBox_contents.Size = new System.Drawing.Size(15, 14);
            this.checkBox_contents.TabIndex = 16;
            this.checkBox_contents.UseVisualStyleBackColor = true;
            this.checkBox_contents.CheckedChanged += new System.EventHandler(this.checkBox_TOC_CheckedChanged);
            // 
            // checkBox_hyphenate
            // 
            this.checkBox_hyphenate.AccessibleName = "Automatikus sorvégi elválasztás";
            this.checkBox_hyphenate.AutoSize = true;
            this.checkBox_hyphenate.Location = new System.Drawing.Point(191, 142);
            this.checkBox_hyphenate.Name = "checkBox_hyphenate";
            this.checkBox_hyphenate.Size = new System.Drawing.Size(15, 14);
            this.checkBox_hyphenate.TabIndex = 12;
            this.checkBox_hyphenate.UseVisualStyleBackColor = true;
            // 
            // label_hyphenate
            // 
            this.label_hyphenate.AutoSize = true;
            this.label_hyphenate.Location = new System.Drawing.Point(6, 143);
            this.label_hyphenate.Name = "label_hyphenate";
            this.label_hyphenate.Size = new System.Drawing.Size(160, 13);
            this.label_hyphenate.TabIndex = 11;
            this.label_hyphenate.Text = "Automatikus sorvégi &elválasztás:";
            // 
            // comboBox_outputEncoding
            // 
            this.comboBox_outputEncoding.AccessibleName = "Braille kimenet kódlapja";
            this.comboBox_outputEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_outputEncoding.Location = new System.Drawing.Point(191, 115);
            this.comboBox_outputEncoding.Name = "comboBox_outputEncoding";
            this.comboBox_outputEncoding.Size = new System.Drawing.Size(150, 21);
            this.comboBox_outputEncoding.TabIndex = 10;
            // 
            // label_outputEncoding
            // 
            this.label_outputEncoding.AutoSize = true;
            this.label_outputEncoding.Location = new System.Drawing.Point(6, 119);
            this.label_outputEncoding.Name = "label_outputEncoding";
            this.label_outputEncoding.Size = new System.Drawing.Size(121, 13);
            this.label_outputEncoding.TabIndex = 9;
            this.label_outputEncoding.Text = "Braille kimenet kód&lapja:";
            // 
            // comboBox_brailleEncoding
            // 
            this.comboBox_brailleEncoding.AccessibleName = "Braille kódolás";
            this.comboBox_brailleEncoding.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_brailleEncoding.Location = new System.Drawing.Point(191, 88);
            this.comboBox_brailleEncoding.Name = "comboBox_brailleEncoding";
            this.comboBox_brailleEncoding.Size = new System.Drawing.Size(150, 21);
            this.comboBox_brailleEncoding.TabIndex = 8;
            this.comboBox_brailleEncoding.SelectedIndexChanged += new System.EventHandler(this.comboBox_BrailleCode_SelectedIndexChanged);
            // 
            // label_brailleEncoding
            // 
            this.label_brailleEncoding.AutoSize = true;
            this.label_brailleEncoding.Location = new System.Drawing.Point(6, 92);
            this.label_brailleEncoding.Name = "label_brailleEncoding";
            this.label_brailleEncoding.Size = new System.Drawing.Size(78, 13);
            this.label_brailleEncoding.TabIndex = 7;
            this.label_brailleEncoding.Text = "Braille kó&dolás:";
            // 
            // label_lineFill
            // 
            this.label_lineFill.AutoSize = true;
            this.label_lineFill.Location = new System.Drawing.Point(6, 229);
            this.label_lineFill.Name = "label_lineFill";
            this.label_lineFill.Size = new System.Drawing.Size(81, 13);
            this.label_lineFill.TabIndex = 17;
            this.label_lineFill.Text = "&Kitöltő karakter:";
            // 
            // label_contents
            // 
            this.label_contents.AutoSize = true;
            this.label_contents.Location = new System.Drawing.Point(6, 207);
            this.label_contents.Name = "label_contents";
            this.label_contents.Size = new System.Drawing.Size(87, 13);
            this.label_contents.TabIndex = 15;
            this.label_contents.Text = "&Tartalomjegyzék:";
            // 
            // comboBox_brailleTranslationStandard
            // 
            this.comboBox_brailleTranslationStandard.AccessibleName = "Átírási szabvány";
            this.comboBox_brailleTranslationStandard.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_brailleTranslationStandard.Location = new System.Drawing.Point(191, 9);
            this.comboBox_brailleTranslationStandard.Name = "comboBox_brailleTranslationStandard";
            this.comboBox_brailleTranslationStandard.Size = new System.Drawing.Size(150, 21);
            this.comboBox_brailleTranslationStandard.TabIndex = 2;
            this.comboBox_brailleTranslationStandard.SelectedIndexChanged += new System.EventHandler(this.comboBox_convertStandard_SelectedIndexChanged);
            // 
            // label_brailleTranslationStandard
            // 
            this.label_brailleTranslationStandard.AccessibleName = "Átírási szabvány";
            this.label_brailleTranslationStandard.AutoSize = true;
            this.label_brailleTranslationStandard.Location = new System.Drawing.Point(7, 13);
            this.label_brailleTranslationStandard.Name = "label_brailleTranslationStandard";
            this.label_brailleTranslationStandard.Size = new System.Drawing.Size(88, 13);
            this.label_brailleTranslationStandard.TabIndex = 1;
            this.label_brailleTranslationStandard.Text = "Átírási s&zabvány:";
            // 
            // numericUpDown_linesPerPage
            // 
            this.numericUpDown_linesPerPage.AccessibleName = "Sorok száma oldalanként";
            this.numericUpDown_linesPerPage.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.numericUpDown_linesPerPage.Location = new System.Drawing.Point(191, 62);
            this.numericUpDown_linesPerPage.Maximum = new decimal(new int[] { 50, 0, 0, 0 });
            this.numericUpDown_linesPerPage.Minimum = new decimal(new int[] { 5, 0, 0, 0 });
            this.numericUpDown_linesPerPage.Name = "numericUpDown_linesPerPage";
            this.numericUpDown_linesPerPage.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_linesPerPage.TabIndex = 6;
            this.numericUpDown_linesPerPage.Value = new decimal(new int[] { 28, 0, 0, 0 });
            // 
            // numericUpDown_cellsPerLine
            // 
            this.numericUpDown_cellsPerLine.AccessibleName = "Karakterek száma soronként";
            this.numericUpDown_cellsPerLine.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.numericUpDown_cellsPerLine.Location = new System.Drawing.Point(191, 35);
            this.numericUpDown_cellsPerLine.Maximum = new decimal(new int[] { 80, 0, 0, 0 });
            this.numericUpDown_cellsPerLine.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.numericUpDown_cellsPerLine.Name = "numericUpDown_cellsPerLine";
            this.numericUpDown_cellsPerLine.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_cellsPerLine.TabIndex = 4;
            this.numericUpDown_cellsPerLine.Value = new decimal(new int[] { 32, 0, 0, 0 });
            // 
            // label_cellsPerLine
            // 
            this.label_cellsPerLine.AutoSize = true;
            this.label_cellsPerLine.Location = new System.Drawing.Point(6, 39);
            this.label_cellsPerLine.Name = "label_cellsPerLine";
            this.label_cellsPerLine.Size = new System.Drawing.Size(145, 13);
            this.label_cellsPerLine.TabIndex = 3;
            this.label_cellsPerLine.Text = "Karakterek száma &soronként:";
            // 
            // label_linesPerPage
            // 
            this.label_linesPerPage.AutoSize = true;
            this.label_linesPerPage.Location = new System.Drawing.Point(5, 66);
            this.label_linesPerPage.Name = "label_linesPerPage";
            this.label_linesPerPage.Size = new System.Drawing.Size(129, 13);
            this.label_linesPerPage.TabIndex = 5;
            this.label_linesPerPage.Text = "Sorok száma &oldalanként:";
            // 
            // boTabPage
            // 
            this.boTabPage.Controls.Add(this.checkBox_pageSeparator);
            this.boTabPage.Controls.Add(this.label_pageSeparator);
            this.boTabPage.Controls.Add(this.checkBox_continuePages);
            this.boTabPage.Controls.Add(this.label_continuePages);
            this.boTabPage.Controls.Add(this.comboBox_pageNumberBottomSeparateLine);
            this.boTabPage.Controls.Add(this.label_pageNumberBottomSeparateLine);
            this.boTabPage.Controls.Add(this.comboBox_printPageNumberAt);
            this.boTabPage.Controls.Add(this.label_printPageNumberAt);
            this.boTabPage.Controls.Add(this.checkBox_printPages);
            this.boTabPage.Controls.Add(this.label_printPages);
            this.boTabPage.Controls.Add(this.numericUpDown_beginningPageNumber);
            this.boTabPage.Controls.Add(this.label_beginningPageNumber);
            this.boTabPage.Controls.Add(this.comboBox_pageNumberTopSeparateLine);
            this.boTabPage.Controls.Add(this.label_pageNumberTopSeparateLine);
            this.boTabPage.Controls.Add(this.comboBox_braillePageNumberAt);
            this.boTabPage.Controls.Add(this.label_braillePageNumberAt);
            this.boTabPage.Controls.Add(this.checkBox_numberBraillePages);
            this.boTabPage.Controls.Add(this.label_numberBraillePages);
            this.boTabPage.Controls.Add(this.comboBox_interpoint);
            this.boTabPage.Controls.Add(this.label_interpoint);
            this.boTabPage.Location = new System.Drawing.Point(4, 22);
            this.boTabPage.Name = "boTabPage";
            this.boTabPage.Padding = new System.Windows.Forms.Padding(3);
            this.boTabPage.Size = new System.Drawing.Size(348, 298);
            this.boTabPage.TabIndex = 1;
            this.boTabPage.Text = "Oldalszámozás";
            this.boTabPage.UseVisualStyleBackColor = true;
            // 
            // checkBox_pageSeparator
            // 
            this.checkBox_pageSeparator.AccessibleName = "Legyen sík oldalváltást jelző csík";
            this.checkBox_pageSeparator.AutoSize = true;
            this.checkBox_pageSeparator.Location = new System.Drawing.Point(191, 265);
            this.checkBox_pageSeparator.Name = "checkBox_pageSeparator";
            this.checkBox_pageSeparator.Size = new System.Drawing.Size(15, 14);
            this.checkBox_pageSeparator.TabIndex = 20;
            this.checkBox_pageSeparator.UseVisualStyleBackColor = true;
            // 
            // label_pageSeparator
            // 
            this.label_pageSeparator.AutoSize = true;
            this.label_pageSeparator.Location = new System.Drawing.Point(6, 266);
            this.label_pageSeparator.Name = "label_pageSeparator";
            this.label_pageSeparator.Size = new System.Drawing.Size(167, 13);
            this.label_pageSeparator.TabIndex = 19;
            this.label_pageSeparator.Text = "Legyen sík oldalváltást jelző &csík:";
            // 
            // checkBox_continuePages
            // 
            this.checkBox_continuePages.AccessibleName = "Jelölje, hogy a Braille oldalon a sík oldalnak hányadik folytatása szerepel?";
            this.checkBox_continuePages.AutoSize = true;
            this.checkBox_continuePages.Checked = true;
            this.checkBox_continuePages.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_continuePages.Location = new System.Drawing.Point(191, 232);
            this.checkBox_continuePages.Name = "checkBox_continuePages";
            this.checkBox_continuePages.Size = new System.Drawing.Size(15, 14);
            this.checkBox_continuePages.TabIndex = 18;
            this.checkBox_continuePages.UseVisualStyleBackColor = true;
            // 
            // label_continuePages
            // 
            this.label_continuePages.AutoSize = true;
            this.label_continuePages.Location = new System.Drawing.Point(6, 220);
            this.label_continuePages.MaximumSize = new System.Drawing.Size(160, 0);
            this.label_continuePages.Name = "label_continuePages";
            this.label_continuePages.Size = new System.Drawing.Size(159, 39);
            this.label_continuePages.TabIndex = 17;
            this.label_continuePages.Text = "&Jelölje, hogy a Braille oldalon a sík oldalnak hányadik folytatása szerepel?";
            // 
            // comboBox_pageNumberBottomSeparateLine
            // 
            this.comboBox_pageNumberBottomSeparateLine.AccessibleName = "Oldalszámozás illesztése oldal alján";
            this.comboBox_pageNumberBottomSeparateLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pageNumberBottomSeparateLine.Location = new System.Drawing.Point(191, 65);
            this.comboBox_pageNumberBottomSeparateLine.Name = "comboBox_pageNumberBottomSeparateLine";
            this.comboBox_pageNumberBottomSeparateLine.Size = new System.Drawing.Size(150, 21);
            this.comboBox_pageNumberBottomSeparateLine.TabIndex = 6;
            // 
            // label_pageNumberBottomSeparateLine
            // 
            this.label_pageNumberBottomSeparateLine.AutoSize = true;
            this.label_pageNumberBottomSeparateLine.Location = new System.Drawing.Point(6, 68);
            this.label_pageNumberBottomSeparateLine.Name = "label_pageNumberBottomSeparateLine";
            this.label_pageNumberBottomSeparateLine.Size = new System.Drawing.Size(175, 13);
            this.label_pageNumberBottomSeparateLine.TabIndex = 5;
            this.label_pageNumberBottomSeparateLine.Text = "Oldalszámozás illesztése oldal &alján:";
            // 
            // comboBox_printPageNumberAt
            // 
            this.comboBox_printPageNumberAt.AccessibleName = "Sík oldalszámozás helye";
            this.comboBox_printPageNumberAt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_printPageNumberAt.Location = new System.Drawing.Point(191, 196);
            this.comboBox_printPageNumberAt.Name = "comboBox_printPageNumberAt";
            this.comboBox_printPageNumberAt.Size = new System.Drawing.Size(150, 21);
            this.comboBox_printPageNumberAt.TabIndex = 16;
            // 
            // label_printPageNumberAt
            // 
            this.label_printPageNumberAt.AutoSize = true;
            this.label_printPageNumberAt.Location = new System.Drawing.Point(6, 199);
            this.label_printPageNumberAt.Name = "label_printPageNumberAt";
            this.label_printPageNumberAt.Size = new System.Drawing.Size(126, 13);
            this.label_printPageNumberAt.TabIndex = 15;
            this.label_printPageNumberAt.Text = "S&ík oldalszámozás helye:";
            // 
            // checkBox_printPages
            // 
            this.checkBox_printPages.AccessibleName = "Sík oldalszámozás";
            this.checkBox_printPages.AutoSize = true;
            this.checkBox_printPages.Location = new System.Drawing.Point(191, 174);
            this.checkBox_printPages.Name = "checkBox_printPages";
            this.checkBox_printPages.Size = new System.Drawing.Size(15, 14);
            this.checkBox_printPages.TabIndex = 14;
            this.checkBox_printPages.UseVisualStyleBackColor = true;
            this.checkBox_printPages.CheckedChanged += new System.EventHandler(this.checkBox_FlatPageNumbering_CheckedChanged);
            // 
            // label_printPages
            // 
            this.label_printPages.AutoSize = true;
            this.label_printPages.Location = new System.Drawing.Point(6, 175);
            this.label_printPages.Name = "label_printPages";
            this.label_printPages.Size = new System.Drawing.Size(98, 13);
            this.label_printPages.TabIndex = 13;
            this.label_printPages.Text = "&Sík oldalszámozás:";
            // 
            // numericUpDown_beginningPageNumber
            // 
            this.numericUpDown_beginningPageNumber.AccessibleName = "Kezdő braille oldalszámozás";
            this.numericUpDown_beginningPageNumber.AccessibleRole = System.Windows.Forms.AccessibleRole.SpinButton;
            this.numericUpDown_beginningPageNumber.Location = new System.Drawing.Point(191, 146);
            this.numericUpDown_beginningPageNumber.Maximum = new decimal(new int[] { 999, 0, 0, 0 });
            this.numericUpDown_beginningPageNumber.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numericUpDown_beginningPageNumber.Name = "numericUpDown_beginningPageNumber";
            this.numericUpDown_beginningPageNumber.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_beginningPageNumber.TabIndex = 12;
            this.numericUpDown_beginningPageNumber.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label_beginningPageNumber
            // 
            this.label_beginningPageNumber.AutoSize = true;
            this.label_beginningPageNumber.Location = new System.Drawing.Point(6, 150);
            this.label_beginningPageNumber.Name = "label_beginningPageNumber";
            this.label_beginningPageNumber.Size = new System.Drawing.Size(141, 13);
            this.label_beginningPageNumber.TabIndex = 11;
            this.label_beginningPageNumber.Text = "Kez&dő braille oldalszámozás:";
            // 
            // comboBox_pageNumberTopSeparateLine
            // 
            this.comboBox_pageNumberTopSeparateLine.AccessibleName = "Oldalszámozás illesztése oldal tetején";
            this.comboBox_pageNumberTopSeparateLine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_pageNumberTopSeparateLine.Location = new System.Drawing.Point(191, 37);
            this.comboBox_pageNumberTopSeparateLine.Name = "comboBox_pageNumberTopSeparateLine";
            this.comboBox_pageNumberTopSeparateLine.Size = new System.Drawing.Size(150, 21);
            this.comboBox_pageNumberTopSeparateLine.TabIndex = 4;
            // 
            // label_pageNumberTopSeparateLine
            // 
            this.label_pageNumberTopSeparateLine.AutoSize = true;
            this.label_pageNumberTopSeparateLine.Location = new System.Drawing.Point(6, 39);
            this.label_pageNumberTopSeparateLine.Name = "label_pageNumberTopSeparateLine";
            this.label_pageNumberTopSeparateLine.Size = new System.Drawing.Size(185, 13);
            this.label_pageNumberTopSeparateLine.TabIndex = 3;
            this.label_pageNumberTopSeparateLine.Text = "Oldalszámozás illesztése oldal &tetején:";
            // 
            // comboBox_braillePageNumberAt
            // 
            this.comboBox_braillePageNumberAt.AccessibleName = "Braille oldalszámozás helye";
            this.comboBox_braillePageNumberAt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_braillePageNumberAt.ItemHeight = 13;
            this.comboBox_braillePageNumberAt.Location = new System.Drawing.Point(191, 117);
            this.comboBox_braillePageNumberAt.Name = "comboBox_braillePageNumberAt";
            this.comboBox_braillePageNumberAt.Size = new System.Drawing.Size(150, 21);
            this.comboBox_braillePageNumberAt.TabIndex = 10;
            // 
            // label_braillePageNumberAt
            // 
            this.label_braillePageNumberAt.AutoSize = true;
            this.label_braillePageNumberAt.Location = new System.Drawing.Point(6, 120);
            this.label_braillePageNumberAt.Name = "label_braillePageNumberAt";
            this.label_braillePageNumberAt.Size = new System.Drawing.Size(137, 13);
            this.label_braillePageNumberAt.TabIndex = 9;
            this.label_braillePageNumberAt.Text = "B&raille oldalszámozás helye:";
            // 
            // checkBox_numberBraillePages
            // 
            this.checkBox_numberBraillePages.AccessibleName = "Braille oldalszámozás";
            this.checkBox_numberBraillePages.AutoSize = true;
            this.checkBox_numberBraillePages.Checked = true;
            this.checkBox_numberBraillePages.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkBox_numberBraillePages.Location = new System.Drawing.Point(193, 94);
            this.checkBox_numberBraillePages.Name = "checkBox_numberBraillePages";
            this.checkBox_numberBraillePages.Size = new System.Drawing.Size(15, 14);
            this.checkBox_numberBraillePages.TabIndex = 8;
            this.checkBox_numberBraillePages.UseVisualStyleBackColor = true;
            this.checkBox_numberBraillePages.CheckedChanged += new System.EventHandler(this.checkBox_BraillePageNumbering_CheckedChanged);
            // 
            // label_numberBraillePages
            // 
            this.label_numberBraillePages.AutoSize = true;
            this.label_numberBraillePages.Location = new System.Drawing.Point(6, 95);
            this.label_numberBraillePages.Name = "label_numberBraillePages";
            this.label_numberBraillePages.Size = new System.Drawing.Size(109, 13);
            this.label_numberBraillePages.TabIndex = 7;
            this.label_numberBraillePages.Text = "&Braille oldalszámozás:";
            // 
            // comboBox_interpoint
            // 
            this.comboBox_interpoint.AccessibleName = "Oldalszámozás helye";
            this.comboBox_interpoint.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_interpoint.Location = new System.Drawing.Point(191, 10);
            this.comboBox_interpoint.Name = "comboBox_interpoint";
            this.comboBox_interpoint.Size = new System.Drawing.Size(150, 21);
            this.comboBox_interpoint.TabIndex = 2;
            // 
            // label_interpoint
            // 
            this.label_interpoint.AutoSize = true;
            this.label_interpoint.Location = new System.Drawing.Point(6, 14);
            this.label_interpoint.Name = "label_interpoint";
            this.label_interpoint.Size = new System.Drawing.Size(108, 13);
            this.label_interpoint.TabIndex = 1;
            this.label_interpoint.Text = "&Oldalszámozás helye:";
            // 
            // Frm_options
            // 
            this.AcceptButton = this.button_Ok;
            this.AccessibleName = "Beállítások";
            this.AccessibleRole = System.Windows.Forms.AccessibleRole.Dialog;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(399, 459);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Ok);
            this.Controls.Add(this.tabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_options";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Beállítások";
            this.Load += new System.EventHandler(this.Frm_options_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.groupBox_DAISYoptions.ResumeLayout(false);
            this.groupBox_DAISYoptions.PerformLayout();
            this.groupBox_newMP3File.ResumeLayout(false);
            this.groupBox_newMP3File.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_MP3SplitMinutes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PublishYear)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.brailleTabControl.ResumeLayout(false);
            this.atirasTabPage.ResumeLayout(false);
            this.atirasTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_linesPerPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_cellsPerLine)).EndInit();
            this.boTabPage.ResumeLayout(false);
            this.boTabPage.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_beginningPageNumber)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button button_Cancel;
        private System.Windows.Forms.Button button_Ok;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.ComboBox comboBox_Mp3Quality;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox comboBox_Language;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox textBox_Comment;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown numericUpDown_PublishYear;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox textBox_Title;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox textBox_Author;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.ListView listView_Voices;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.TextBox textBox_Sampletext;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button button_Delete;
        private System.Windows.Forms.Button button_Modify;
        private System.Windows.Forms.Button button_Add;
        private System.Windows.Forms.Button button_Sample;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button button_SetDefaultVoice;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Button button_Save;
        private System.Windows.Forms.Button button_Open;
        private System.Windows.Forms.Button button_DAISY_Delete;
        private System.Windows.Forms.Button button_DAISY_Add;
        private System.Windows.Forms.TreeView treeView1;
        private System.Windows.Forms.CheckBox checkBox_OnlyDAISY;
        private System.Windows.Forms.NumericUpDown numericUpDown_MP3SplitMinutes;
        private System.Windows.Forms.CheckBox checkBox_mp3split;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.GroupBox groupBox_DAISYoptions;
        private System.Windows.Forms.GroupBox groupBox_newMP3File;
        public System.Windows.Forms.RadioButton radioButton_Headlines_and_BreakPoints;
        public System.Windows.Forms.RadioButton radioButton_BreakPoints;
        public System.Windows.Forms.RadioButton radioButton_HeadLines;
        private System.Windows.Forms.CheckBox checkBox_PauseBetweenSentences;
        private System.Windows.Forms.RadioButton radioButton_None;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Label label_linesPerPage;
        private System.Windows.Forms.Label label_cellsPerLine;
        private System.Windows.Forms.NumericUpDown numericUpDown_cellsPerLine;
        private System.Windows.Forms.NumericUpDown numericUpDown_linesPerPage;
        private System.Windows.Forms.TabControl brailleTabControl;
        private System.Windows.Forms.TabPage atirasTabPage;
        private System.Windows.Forms.TabPage boTabPage;
        private System.Windows.Forms.CheckBox checkBox_hyphenate;
        private System.Windows.Forms.Label label_hyphenate;
        private System.Windows.Forms.ComboBox comboBox_outputEncoding;
        private System.Windows.Forms.Label label_outputEncoding;
        private System.Windows.Forms.ComboBox comboBox_brailleEncoding;
        private System.Windows.Forms.Label label_brailleEncoding;
        private System.Windows.Forms.Label label_lineFill;
        private System.Windows.Forms.Label label_contents;
        private System.Windows.Forms.ComboBox comboBox_brailleTranslationStandard;
        private System.Windows.Forms.Label label_brailleTranslationStandard;
        private System.Windows.Forms.CheckBox checkBox_printPageNumbersInContents;
        private System.Windows.Forms.Label label_printPageNumbersInContents;
        private System.Windows.Forms.CheckBox checkBox_contents;
        private System.Windows.Forms.ComboBox comboBox_interpoint;
        private System.Windows.Forms.Label label_interpoint;
        private System.Windows.Forms.ComboBox comboBox_pageNumberBottomSeparateLine;
        private System.Windows.Forms.Label label_pageNumberBottomSeparateLine;
        private System.Windows.Forms.ComboBox comboBox_printPageNumberAt;
        private System.Windows.Forms.Label label_printPageNumberAt;
        private System.Windows.Forms.CheckBox checkBox_printPages;
        private System.Windows.Forms.Label label_printPages;
        private System.Windows.Forms.NumericUpDown numericUpDown_beginningPageNumber;
        private System.Windows.Forms.Label label_beginningPageNumber;
        private System.Windows.Forms.ComboBox comboBox_pageNumberTopSeparateLine;
        private System.Windows.Forms.Label label_pageNumberTopSeparateLine;
        private System.Windows.Forms.ComboBox comboBox_braillePageNumberAt;
        private System.Windows.Forms.Label label_braillePageNumberAt;
        private System.Windows.Forms.CheckBox checkBox_numberBraillePages;
        private System.Windows.Forms.Label label_numberBraillePages;
        private System.Windows.Forms.CheckBox checkBox_pageSeparator;
        private System.Windows.Forms.Label label_pageSeparator;
        private System.Windows.Forms.CheckBox checkBox_continuePages;
        private System.Windows.Forms.Label label_continuePages;
        private System.Windows.Forms.TextBox textBox_lineFill;
        private System.Windows.Forms.Button button_Export;
        private System.Windows.Forms.Button button_Import;
        private System.Windows.Forms.CheckBox checkBox_braillePages;
        private System.Windows.Forms.Label label_braillePages;
    }
}
