namespace eltavan
{
  partial class frmMain
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmMain));
      this.menuStrip1 = new System.Windows.Forms.MenuStrip();
      this.ToolStripMenuItem_File = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_New = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Open = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Save = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Convert = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_ConvertToMP3 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_ConvertToDAISY = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_ConvertToBraille = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_DocumentProperties = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Exit = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Edit = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Undo = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Redo = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_SelectAll = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Find = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_EditMode = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Dramatize = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_ChooseVoice = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Sample = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_EditVoiceCharacters = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_EditBreakpoints = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_EditPauses = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_EditAudioFiles = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Insert = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Table = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Link = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Pause = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_SoundFile = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_BreakPoint = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_Date = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Format = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Font = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Bold = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Italic = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Headings = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Heading1 = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Heading2 = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Heading3 = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Heading4 = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Heading5 = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Heading6 = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_CreateList = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem_OrderedList = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_BulletedList = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_TextToTable = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Tools = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Settings = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_ExceptionDictionary = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_Help = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_TableOfContents = new System.Windows.Forms.ToolStripMenuItem();
      this.ToolStripMenuItem_About = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStrip1 = new System.Windows.Forms.ToolStrip();
      this.toolStripButton_New = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton_Open = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton_Save = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton_Undo = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton_Cut = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton_Copy = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton_Paste = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton_SelectVoice = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton4 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton5 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton6 = new System.Windows.Forms.ToolStripButton();
      this.toolStripButton_Braille = new System.Windows.Forms.ToolStripButton();
      this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
      this.ContextMenuItem_Cut = new System.Windows.Forms.ToolStripMenuItem();
      this.ContextMenuItem_Copy = new System.Windows.Forms.ToolStripMenuItem();
      this.ContextMenuItem_Paste = new System.Windows.Forms.ToolStripMenuItem();
      this.ContextMenuItem_TableFromText = new System.Windows.Forms.ToolStripMenuItem();
      this.statusStrip1 = new System.Windows.Forms.StatusStrip();
      this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
      this.dofd = new System.Windows.Forms.OpenFileDialog();
      this.dsfd = new System.Windows.Forms.SaveFileDialog();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.bsfd = new System.Windows.Forms.SaveFileDialog();
      this.msfd = new System.Windows.Forms.SaveFileDialog();
      this.mfbd = new System.Windows.Forms.FolderBrowserDialog();
      this.dfbd = new System.Windows.Forms.FolderBrowserDialog();
      this.AOFD = new System.Windows.Forms.OpenFileDialog();
      this.webBrowser1 = new eltavan.scWebBrowser();
      this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
      this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
      this.bgWorker = new System.ComponentModel.BackgroundWorker();
      this.helpProvider1 = new System.Windows.Forms.HelpProvider();
      this.menuStrip1.SuspendLayout();
      this.toolStrip1.SuspendLayout();
      this.contextMenuStrip1.SuspendLayout();
      this.statusStrip1.SuspendLayout();
      this.SuspendLayout();
      // 
      // menuStrip1
      // 
      this.menuStrip1.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
      this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_File,
            this.ToolStripMenuItem_Edit,
            this.ToolStripMenuItem_Dramatize,
            this.ToolStripMenuItem_Insert,
            this.ToolStripMenuItem_Format,
            this.ToolStripMenuItem_Tools,
            this.ToolStripMenuItem_Help});
      this.menuStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.Flow;
      resources.ApplyResources(this.menuStrip1, "menuStrip1");
      this.menuStrip1.Name = "menuStrip1";
      this.helpProvider1.SetShowHelp(this.menuStrip1, ((bool)(resources.GetObject("menuStrip1.ShowHelp"))));
      this.menuStrip1.MenuActivate += new System.EventHandler(this.menuStrip1_MenuActivate);
      this.menuStrip1.Leave += new System.EventHandler(this.menuStrip1_Leave);
      // 
      // ToolStripMenuItem_File
      // 
      resources.ApplyResources(this.ToolStripMenuItem_File, "ToolStripMenuItem_File");
      this.ToolStripMenuItem_File.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
      this.ToolStripMenuItem_File.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.ToolStripMenuItem_File.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_New,
            this.ToolStripMenuItem_Open,
            this.ToolStripMenuItem_Save,
            this.ToolStripMenuItem_Convert,
            this.ToolStripMenuItem_DocumentProperties,
            this.ToolStripMenuItem_Exit});
      this.ToolStripMenuItem_File.Name = "ToolStripMenuItem_File";
      // 
      // ToolStripMenuItem_New
      // 
      resources.ApplyResources(this.ToolStripMenuItem_New, "ToolStripMenuItem_New");
      this.ToolStripMenuItem_New.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_New.Image = global::eltavan.Properties.Resources.New;
      this.ToolStripMenuItem_New.Name = "ToolStripMenuItem_New";
      this.ToolStripMenuItem_New.Click += new System.EventHandler(this.ToolStripMenuItem_New_Click);
      // 
      // ToolStripMenuItem_Open
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Open, "ToolStripMenuItem_Open");
      this.ToolStripMenuItem_Open.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Open.Image = global::eltavan.Properties.Resources.Open;
      this.ToolStripMenuItem_Open.Name = "ToolStripMenuItem_Open";
      this.ToolStripMenuItem_Open.Click += new System.EventHandler(this.ToolStripMenuItem_Open_Click);
      // 
      // ToolStripMenuItem_Save
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Save, "ToolStripMenuItem_Save");
      this.ToolStripMenuItem_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Save.Image = global::eltavan.Properties.Resources.Save;
      this.ToolStripMenuItem_Save.Name = "ToolStripMenuItem_Save";
      this.ToolStripMenuItem_Save.Click += new System.EventHandler(this.ToolStripMenuItem_Save_Click);
      // 
      // ToolStripMenuItem_Convert
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Convert, "ToolStripMenuItem_Convert");
      this.ToolStripMenuItem_Convert.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Convert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ConvertToMP3,
            this.toolStripMenuItem_ConvertToDAISY,
            this.toolStripMenuItem_ConvertToBraille});
      this.ToolStripMenuItem_Convert.Name = "ToolStripMenuItem_Convert";
      // 
      // toolStripMenuItem_ConvertToMP3
      // 
      resources.ApplyResources(this.toolStripMenuItem_ConvertToMP3, "toolStripMenuItem_ConvertToMP3");
      this.toolStripMenuItem_ConvertToMP3.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.toolStripMenuItem_ConvertToMP3.Image = global::eltavan.Properties.Resources.conv_mp3;
      this.toolStripMenuItem_ConvertToMP3.Name = "toolStripMenuItem_ConvertToMP3";
      this.toolStripMenuItem_ConvertToMP3.Click += new System.EventHandler(this.toolStripMenuItem_ConvertToMP3_Click);
      // 
      // toolStripMenuItem_ConvertToDAISY
      // 
      resources.ApplyResources(this.toolStripMenuItem_ConvertToDAISY, "toolStripMenuItem_ConvertToDAISY");
      this.toolStripMenuItem_ConvertToDAISY.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.toolStripMenuItem_ConvertToDAISY.Image = global::eltavan.Properties.Resources.conv_daisy;
      this.toolStripMenuItem_ConvertToDAISY.Name = "toolStripMenuItem_ConvertToDAISY";
      this.toolStripMenuItem_ConvertToDAISY.Click += new System.EventHandler(this.toolStripMenuItem_ConvertToDAISY_Click);
      // 
      // toolStripMenuItem_ConvertToBraille
      // 
      resources.ApplyResources(this.toolStripMenuItem_ConvertToBraille, "toolStripMenuItem_ConvertToBraille");
      this.toolStripMenuItem_ConvertToBraille.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.toolStripMenuItem_ConvertToBraille.Image = global::eltavan.Properties.Resources.braille;
      this.toolStripMenuItem_ConvertToBraille.Name = "toolStripMenuItem_ConvertToBraille";
      this.toolStripMenuItem_ConvertToBraille.Click += new System.EventHandler(this.ToolStripMenuItem_ConvertToBraille_Click);
      // 
      // ToolStripMenuItem_DocumentProperties
      // 
      resources.ApplyResources(this.ToolStripMenuItem_DocumentProperties, "ToolStripMenuItem_DocumentProperties");
      this.ToolStripMenuItem_DocumentProperties.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_DocumentProperties.Name = "ToolStripMenuItem_DocumentProperties";
      this.ToolStripMenuItem_DocumentProperties.Click += new System.EventHandler(this.ToolStripMenuItem_DocumentProperties_Click);
      // 
      // ToolStripMenuItem_Exit
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Exit, "ToolStripMenuItem_Exit");
      this.ToolStripMenuItem_Exit.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Exit.Name = "ToolStripMenuItem_Exit";
      this.ToolStripMenuItem_Exit.Click += new System.EventHandler(this.ToolStripMenuItem_Exit_Click);
      // 
      // ToolStripMenuItem_Edit
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Edit, "ToolStripMenuItem_Edit");
      this.ToolStripMenuItem_Edit.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
      this.ToolStripMenuItem_Edit.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.ToolStripMenuItem_Edit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Undo,
            this.ToolStripMenuItem_Redo,
            this.ToolStripMenuItem_Cut,
            this.ToolStripMenuItem_Copy,
            this.ToolStripMenuItem_Paste,
            this.ToolStripMenuItem_SelectAll,
            this.ToolStripMenuItem_Find,
            this.toolStripMenuItem_EditMode});
      this.ToolStripMenuItem_Edit.Name = "ToolStripMenuItem_Edit";
      // 
      // ToolStripMenuItem_Undo
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Undo, "ToolStripMenuItem_Undo");
      this.ToolStripMenuItem_Undo.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Undo.Image = global::eltavan.Properties.Resources.Undo;
      this.ToolStripMenuItem_Undo.Name = "ToolStripMenuItem_Undo";
      this.ToolStripMenuItem_Undo.Click += new System.EventHandler(this.ToolStripMenuItem_Undo_Click);
      // 
      // ToolStripMenuItem_Redo
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Redo, "ToolStripMenuItem_Redo");
      this.ToolStripMenuItem_Redo.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Redo.Image = global::eltavan.Properties.Resources.Redo;
      this.ToolStripMenuItem_Redo.Name = "ToolStripMenuItem_Redo";
      this.ToolStripMenuItem_Redo.Click += new System.EventHandler(this.ToolStripMenuItem_Redo_Click);
      // 
      // ToolStripMenuItem_Cut
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Cut, "ToolStripMenuItem_Cut");
      this.ToolStripMenuItem_Cut.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Cut.Image = global::eltavan.Properties.Resources.Cut;
      this.ToolStripMenuItem_Cut.Name = "ToolStripMenuItem_Cut";
      this.ToolStripMenuItem_Cut.Click += new System.EventHandler(this.ToolStripMenuItem_Cut_Click);
      // 
      // ToolStripMenuItem_Copy
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Copy, "ToolStripMenuItem_Copy");
      this.ToolStripMenuItem_Copy.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Copy.Image = global::eltavan.Properties.Resources.Copy;
      this.ToolStripMenuItem_Copy.Name = "ToolStripMenuItem_Copy";
      this.ToolStripMenuItem_Copy.Click += new System.EventHandler(this.ToolStripMenuItem_Copy_Click);
      // 
      // ToolStripMenuItem_Paste
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Paste, "ToolStripMenuItem_Paste");
      this.ToolStripMenuItem_Paste.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Paste.Image = global::eltavan.Properties.Resources.Paste;
      this.ToolStripMenuItem_Paste.Name = "ToolStripMenuItem_Paste";
      this.ToolStripMenuItem_Paste.Click += new System.EventHandler(this.ToolStripMenuItem_Paste_Click);
      // 
      // ToolStripMenuItem_SelectAll
      // 
      resources.ApplyResources(this.ToolStripMenuItem_SelectAll, "ToolStripMenuItem_SelectAll");
      this.ToolStripMenuItem_SelectAll.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_SelectAll.Name = "ToolStripMenuItem_SelectAll";
      this.ToolStripMenuItem_SelectAll.Click += new System.EventHandler(this.ToolStripMenuItem_SelectAll_Click);
      // 
      // ToolStripMenuItem_Find
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Find, "ToolStripMenuItem_Find");
      this.ToolStripMenuItem_Find.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Find.Image = global::eltavan.Properties.Resources.Search;
      this.ToolStripMenuItem_Find.Name = "ToolStripMenuItem_Find";
      this.ToolStripMenuItem_Find.Click += new System.EventHandler(this.ToolStripMenuItem_Find_Click);
      // 
      // toolStripMenuItem_EditMode
      // 
      resources.ApplyResources(this.toolStripMenuItem_EditMode, "toolStripMenuItem_EditMode");
      this.toolStripMenuItem_EditMode.Checked = true;
      this.toolStripMenuItem_EditMode.CheckState = System.Windows.Forms.CheckState.Checked;
      this.toolStripMenuItem_EditMode.Name = "toolStripMenuItem_EditMode";
      this.toolStripMenuItem_EditMode.Click += new System.EventHandler(this.toolStripMenuItem_EditMode_Click);
      // 
      // ToolStripMenuItem_Dramatize
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Dramatize, "ToolStripMenuItem_Dramatize");
      this.ToolStripMenuItem_Dramatize.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
      this.ToolStripMenuItem_Dramatize.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_ChooseVoice,
            this.ToolStripMenuItem_Sample,
            this.toolStripMenuItem_EditVoiceCharacters,
            this.toolStripMenuItem_EditBreakpoints,
            this.toolStripMenuItem_EditPauses,
            this.toolStripMenuItem_EditAudioFiles});
      this.ToolStripMenuItem_Dramatize.Name = "ToolStripMenuItem_Dramatize";
      // 
      // toolStripMenuItem_ChooseVoice
      // 
      resources.ApplyResources(this.toolStripMenuItem_ChooseVoice, "toolStripMenuItem_ChooseVoice");
      this.toolStripMenuItem_ChooseVoice.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.toolStripMenuItem_ChooseVoice.Image = global::eltavan.Properties.Resources.speakvoice;
      this.toolStripMenuItem_ChooseVoice.Name = "toolStripMenuItem_ChooseVoice";
      this.toolStripMenuItem_ChooseVoice.Click += new System.EventHandler(this.toolStripMenuItem_ChooseVoice_Click);
      // 
      // ToolStripMenuItem_Sample
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Sample, "ToolStripMenuItem_Sample");
      this.ToolStripMenuItem_Sample.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Sample.Image = global::eltavan.Properties.Resources.Play;
      this.ToolStripMenuItem_Sample.Name = "ToolStripMenuItem_Sample";
      this.ToolStripMenuItem_Sample.Click += new System.EventHandler(this.ToolStripMenuItem_Sample_Click);
      // 
      // toolStripMenuItem_EditVoiceCharacters
      // 
      resources.ApplyResources(this.toolStripMenuItem_EditVoiceCharacters, "toolStripMenuItem_EditVoiceCharacters");
      this.toolStripMenuItem_EditVoiceCharacters.Name = "toolStripMenuItem_EditVoiceCharacters";
      this.toolStripMenuItem_EditVoiceCharacters.Click += new System.EventHandler(this.toolStripMenuItem_EditVoiceCharacters_Click);
      // 
      // toolStripMenuItem_EditBreakpoints
      // 
      resources.ApplyResources(this.toolStripMenuItem_EditBreakpoints, "toolStripMenuItem_EditBreakpoints");
      this.toolStripMenuItem_EditBreakpoints.Name = "toolStripMenuItem_EditBreakpoints";
      this.toolStripMenuItem_EditBreakpoints.Click += new System.EventHandler(this.toolStripMenuItem_EditBreakpoints_Click);
      // 
      // toolStripMenuItem_EditPauses
      // 
      resources.ApplyResources(this.toolStripMenuItem_EditPauses, "toolStripMenuItem_EditPauses");
      this.toolStripMenuItem_EditPauses.Name = "toolStripMenuItem_EditPauses";
      this.toolStripMenuItem_EditPauses.Click += new System.EventHandler(this.toolStripMenuItem_EditPauses_Click);
      // 
      // toolStripMenuItem_EditAudioFiles
      // 
      resources.ApplyResources(this.toolStripMenuItem_EditAudioFiles, "toolStripMenuItem_EditAudioFiles");
      this.toolStripMenuItem_EditAudioFiles.Name = "toolStripMenuItem_EditAudioFiles";
      this.toolStripMenuItem_EditAudioFiles.Click += new System.EventHandler(this.toolStripMenuItem_EditAudioFiles_Click);
      // 
      // ToolStripMenuItem_Insert
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Insert, "ToolStripMenuItem_Insert");
      this.ToolStripMenuItem_Insert.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
      this.ToolStripMenuItem_Insert.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Table,
            this.ToolStripMenuItem_Link,
            this.ToolStripMenuItem_Pause,
            this.ToolStripMenuItem_SoundFile,
            this.ToolStripMenuItem_BreakPoint,
            this.toolStripMenuItem_Date});
      this.ToolStripMenuItem_Insert.Name = "ToolStripMenuItem_Insert";
      // 
      // ToolStripMenuItem_Table
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Table, "ToolStripMenuItem_Table");
      this.ToolStripMenuItem_Table.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Table.Image = global::eltavan.Properties.Resources.table;
      this.ToolStripMenuItem_Table.Name = "ToolStripMenuItem_Table";
      this.ToolStripMenuItem_Table.Click += new System.EventHandler(this.ToolStripMenuItem_Table_Click);
      // 
      // ToolStripMenuItem_Link
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Link, "ToolStripMenuItem_Link");
      this.ToolStripMenuItem_Link.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Link.Name = "ToolStripMenuItem_Link";
      this.ToolStripMenuItem_Link.Click += new System.EventHandler(this.ToolStripMenuItem_Link_Click);
      // 
      // ToolStripMenuItem_Pause
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Pause, "ToolStripMenuItem_Pause");
      this.ToolStripMenuItem_Pause.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Pause.Image = global::eltavan.Properties.Resources.Pause1;
      this.ToolStripMenuItem_Pause.Name = "ToolStripMenuItem_Pause";
      this.ToolStripMenuItem_Pause.Click += new System.EventHandler(this.ToolStripMenuItem_Pause_Click);
      // 
      // ToolStripMenuItem_SoundFile
      // 
      resources.ApplyResources(this.ToolStripMenuItem_SoundFile, "ToolStripMenuItem_SoundFile");
      this.ToolStripMenuItem_SoundFile.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_SoundFile.Name = "ToolStripMenuItem_SoundFile";
      this.ToolStripMenuItem_SoundFile.Click += new System.EventHandler(this.ToolStripMenuItem_SoundFile_Click);
      // 
      // ToolStripMenuItem_BreakPoint
      // 
      resources.ApplyResources(this.ToolStripMenuItem_BreakPoint, "ToolStripMenuItem_BreakPoint");
      this.ToolStripMenuItem_BreakPoint.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_BreakPoint.Name = "ToolStripMenuItem_BreakPoint";
      this.ToolStripMenuItem_BreakPoint.Click += new System.EventHandler(this.ToolStripMenuItem_BreakPoint_Click);
      // 
      // toolStripMenuItem_Date
      // 
      resources.ApplyResources(this.toolStripMenuItem_Date, "toolStripMenuItem_Date");
      this.toolStripMenuItem_Date.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.toolStripMenuItem_Date.Image = global::eltavan.Properties.Resources.time;
      this.toolStripMenuItem_Date.Name = "toolStripMenuItem_Date";
      this.toolStripMenuItem_Date.Click += new System.EventHandler(this.toolStripMenuItem_Date_Click);
      // 
      // ToolStripMenuItem_Format
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Format, "ToolStripMenuItem_Format");
      this.ToolStripMenuItem_Format.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
      this.ToolStripMenuItem_Format.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Font,
            this.ToolStripMenuItem_Headings,
            this.ToolStripMenuItem_CreateList,
            this.ToolStripMenuItem_TextToTable});
      this.ToolStripMenuItem_Format.Name = "ToolStripMenuItem_Format";
      // 
      // ToolStripMenuItem_Font
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Font, "ToolStripMenuItem_Font");
      this.ToolStripMenuItem_Font.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Font.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Bold,
            this.ToolStripMenuItem_Italic});
      this.ToolStripMenuItem_Font.Name = "ToolStripMenuItem_Font";
      // 
      // ToolStripMenuItem_Bold
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Bold, "ToolStripMenuItem_Bold");
      this.ToolStripMenuItem_Bold.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Bold.Name = "ToolStripMenuItem_Bold";
      this.ToolStripMenuItem_Bold.Click += new System.EventHandler(this.ToolStripMenuItem_Bold_Click);
      // 
      // ToolStripMenuItem_Italic
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Italic, "ToolStripMenuItem_Italic");
      this.ToolStripMenuItem_Italic.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Italic.Name = "ToolStripMenuItem_Italic";
      this.ToolStripMenuItem_Italic.Click += new System.EventHandler(this.ToolStripMenuItem_Italic_Click);
      // 
      // ToolStripMenuItem_Headings
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Headings, "ToolStripMenuItem_Headings");
      this.ToolStripMenuItem_Headings.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
      this.ToolStripMenuItem_Headings.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Heading1,
            this.ToolStripMenuItem_Heading2,
            this.ToolStripMenuItem_Heading3,
            this.ToolStripMenuItem_Heading4,
            this.ToolStripMenuItem_Heading5,
            this.ToolStripMenuItem_Heading6});
      this.ToolStripMenuItem_Headings.Name = "ToolStripMenuItem_Headings";
      // 
      // ToolStripMenuItem_Heading1
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Heading1, "ToolStripMenuItem_Heading1");
      this.ToolStripMenuItem_Heading1.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Heading1.Name = "ToolStripMenuItem_Heading1";
      this.ToolStripMenuItem_Heading1.Click += new System.EventHandler(this.ToolStripMenuItem_Heading1_Click);
      // 
      // ToolStripMenuItem_Heading2
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Heading2, "ToolStripMenuItem_Heading2");
      this.ToolStripMenuItem_Heading2.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Heading2.Name = "ToolStripMenuItem_Heading2";
      this.ToolStripMenuItem_Heading2.Click += new System.EventHandler(this.ToolStripMenuItem_Heading2_Click);
      // 
      // ToolStripMenuItem_Heading3
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Heading3, "ToolStripMenuItem_Heading3");
      this.ToolStripMenuItem_Heading3.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Heading3.Name = "ToolStripMenuItem_Heading3";
      this.ToolStripMenuItem_Heading3.Click += new System.EventHandler(this.ToolStripMenuItem_Heading3_Click);
      // 
      // ToolStripMenuItem_Heading4
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Heading4, "ToolStripMenuItem_Heading4");
      this.ToolStripMenuItem_Heading4.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Heading4.Name = "ToolStripMenuItem_Heading4";
      this.ToolStripMenuItem_Heading4.Click += new System.EventHandler(this.ToolStripMenuItem_Heading4_Click);
      // 
      // ToolStripMenuItem_Heading5
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Heading5, "ToolStripMenuItem_Heading5");
      this.ToolStripMenuItem_Heading5.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Heading5.Name = "ToolStripMenuItem_Heading5";
      this.ToolStripMenuItem_Heading5.Click += new System.EventHandler(this.ToolStripMenuItem_Heading5_Click);
      // 
      // ToolStripMenuItem_Heading6
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Heading6, "ToolStripMenuItem_Heading6");
      this.ToolStripMenuItem_Heading6.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Heading6.Name = "ToolStripMenuItem_Heading6";
      this.ToolStripMenuItem_Heading6.Click += new System.EventHandler(this.ToolStripMenuItem_Heading6_Click);
      // 
      // ToolStripMenuItem_CreateList
      // 
      resources.ApplyResources(this.ToolStripMenuItem_CreateList, "ToolStripMenuItem_CreateList");
      this.ToolStripMenuItem_CreateList.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_CreateList.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_OrderedList,
            this.ToolStripMenuItem_BulletedList});
      this.ToolStripMenuItem_CreateList.Name = "ToolStripMenuItem_CreateList";
      // 
      // toolStripMenuItem_OrderedList
      // 
      resources.ApplyResources(this.toolStripMenuItem_OrderedList, "toolStripMenuItem_OrderedList");
      this.toolStripMenuItem_OrderedList.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.toolStripMenuItem_OrderedList.Name = "toolStripMenuItem_OrderedList";
      this.toolStripMenuItem_OrderedList.Click += new System.EventHandler(this.toolStripMenuItem_OrderedList_Click);
      // 
      // ToolStripMenuItem_BulletedList
      // 
      resources.ApplyResources(this.ToolStripMenuItem_BulletedList, "ToolStripMenuItem_BulletedList");
      this.ToolStripMenuItem_BulletedList.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_BulletedList.Name = "ToolStripMenuItem_BulletedList";
      this.ToolStripMenuItem_BulletedList.Click += new System.EventHandler(this.ToolStripMenuItem_BulletedList_Click);
      // 
      // ToolStripMenuItem_TextToTable
      // 
      resources.ApplyResources(this.ToolStripMenuItem_TextToTable, "ToolStripMenuItem_TextToTable");
      this.ToolStripMenuItem_TextToTable.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_TextToTable.Name = "ToolStripMenuItem_TextToTable";
      this.ToolStripMenuItem_TextToTable.Click += new System.EventHandler(this.ToolStripMenuItem_TextToTable_Click);
      // 
      // ToolStripMenuItem_Tools
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Tools, "ToolStripMenuItem_Tools");
      this.ToolStripMenuItem_Tools.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
      this.ToolStripMenuItem_Tools.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_Settings,
            this.ToolStripMenuItem_ExceptionDictionary});
      this.ToolStripMenuItem_Tools.Name = "ToolStripMenuItem_Tools";
      // 
      // ToolStripMenuItem_Settings
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Settings, "ToolStripMenuItem_Settings");
      this.ToolStripMenuItem_Settings.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_Settings.Name = "ToolStripMenuItem_Settings";
      this.ToolStripMenuItem_Settings.Click += new System.EventHandler(this.ToolStripMenuItem_Settings_Click);
      // 
      // ToolStripMenuItem_ExceptionDictionary
      // 
      resources.ApplyResources(this.ToolStripMenuItem_ExceptionDictionary, "ToolStripMenuItem_ExceptionDictionary");
      this.ToolStripMenuItem_ExceptionDictionary.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_ExceptionDictionary.Name = "ToolStripMenuItem_ExceptionDictionary";
      this.ToolStripMenuItem_ExceptionDictionary.Click += new System.EventHandler(this.kivételszótárToolStripMenuItem_Click);
      // 
      // ToolStripMenuItem_Help
      // 
      resources.ApplyResources(this.ToolStripMenuItem_Help, "ToolStripMenuItem_Help");
      this.ToolStripMenuItem_Help.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
      this.ToolStripMenuItem_Help.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_TableOfContents,
            this.ToolStripMenuItem_About});
      this.ToolStripMenuItem_Help.Name = "ToolStripMenuItem_Help";
      // 
      // ToolStripMenuItem_TableOfContents
      // 
      resources.ApplyResources(this.ToolStripMenuItem_TableOfContents, "ToolStripMenuItem_TableOfContents");
      this.ToolStripMenuItem_TableOfContents.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_TableOfContents.Name = "ToolStripMenuItem_TableOfContents";
      this.ToolStripMenuItem_TableOfContents.Click += new System.EventHandler(this.ToolStripMenuItem_TableOfContents_Click);
      // 
      // ToolStripMenuItem_About
      // 
      resources.ApplyResources(this.ToolStripMenuItem_About, "ToolStripMenuItem_About");
      this.ToolStripMenuItem_About.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ToolStripMenuItem_About.Name = "ToolStripMenuItem_About";
      this.ToolStripMenuItem_About.Click += new System.EventHandler(this.ToolStripMenuItem_About_Click);
      // 
      // toolStrip1
      // 
      this.toolStrip1.AccessibleRole = System.Windows.Forms.AccessibleRole.ToolBar;
      this.toolStrip1.CanOverflow = false;
      this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_New,
            this.toolStripButton_Open,
            this.toolStripButton_Save,
            this.toolStripButton_Undo,
            this.toolStripButton_Cut,
            this.toolStripButton_Copy,
            this.toolStripButton_Paste,
            this.toolStripButton_SelectVoice,
            this.toolStripButton3,
            this.toolStripButton4,
            this.toolStripButton5,
            this.toolStripButton6,
            this.toolStripButton_Braille});
      resources.ApplyResources(this.toolStrip1, "toolStrip1");
      this.toolStrip1.Name = "toolStrip1";
      this.helpProvider1.SetShowHelp(this.toolStrip1, ((bool)(resources.GetObject("toolStrip1.ShowHelp"))));
      this.toolStrip1.Leave += new System.EventHandler(this.toolStrip1_Leave);
      // 
      // toolStripButton_New
      // 
      resources.ApplyResources(this.toolStripButton_New, "toolStripButton_New");
      this.toolStripButton_New.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton_New.Image = global::eltavan.Properties.Resources.New;
      this.toolStripButton_New.Name = "toolStripButton_New";
      this.toolStripButton_New.Click += new System.EventHandler(this.toolStripButton_New_Click);
      // 
      // toolStripButton_Open
      // 
      resources.ApplyResources(this.toolStripButton_Open, "toolStripButton_Open");
      this.toolStripButton_Open.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton_Open.Image = global::eltavan.Properties.Resources.Open;
      this.toolStripButton_Open.Name = "toolStripButton_Open";
      this.toolStripButton_Open.Click += new System.EventHandler(this.toolStripButton_Open_Click);
      // 
      // toolStripButton_Save
      // 
      resources.ApplyResources(this.toolStripButton_Save, "toolStripButton_Save");
      this.toolStripButton_Save.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton_Save.Image = global::eltavan.Properties.Resources.Save;
      this.toolStripButton_Save.Name = "toolStripButton_Save";
      this.toolStripButton_Save.Click += new System.EventHandler(this.toolStripButton_Save_Click);
      // 
      // toolStripButton_Undo
      // 
      resources.ApplyResources(this.toolStripButton_Undo, "toolStripButton_Undo");
      this.toolStripButton_Undo.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton_Undo.Image = global::eltavan.Properties.Resources.Undo;
      this.toolStripButton_Undo.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
      this.toolStripButton_Undo.Name = "toolStripButton_Undo";
      this.toolStripButton_Undo.Click += new System.EventHandler(this.toolStripButton1_Click);
      // 
      // toolStripButton_Cut
      // 
      resources.ApplyResources(this.toolStripButton_Cut, "toolStripButton_Cut");
      this.toolStripButton_Cut.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton_Cut.Image = global::eltavan.Properties.Resources.Cut;
      this.toolStripButton_Cut.Name = "toolStripButton_Cut";
      this.toolStripButton_Cut.Click += new System.EventHandler(this.toolStripButton_Cut_Click);
      // 
      // toolStripButton_Copy
      // 
      resources.ApplyResources(this.toolStripButton_Copy, "toolStripButton_Copy");
      this.toolStripButton_Copy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton_Copy.Image = global::eltavan.Properties.Resources.Copy;
      this.toolStripButton_Copy.Name = "toolStripButton_Copy";
      this.toolStripButton_Copy.Click += new System.EventHandler(this.toolStripButton_Copy_Click);
      // 
      // toolStripButton_Paste
      // 
      resources.ApplyResources(this.toolStripButton_Paste, "toolStripButton_Paste");
      this.toolStripButton_Paste.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton_Paste.Image = global::eltavan.Properties.Resources.Paste;
      this.toolStripButton_Paste.Name = "toolStripButton_Paste";
      this.toolStripButton_Paste.Click += new System.EventHandler(this.toolStripButton_Paste_Click);
      // 
      // toolStripButton_SelectVoice
      // 
      resources.ApplyResources(this.toolStripButton_SelectVoice, "toolStripButton_SelectVoice");
      this.toolStripButton_SelectVoice.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton_SelectVoice.Image = global::eltavan.Properties.Resources.speakvoice;
      this.toolStripButton_SelectVoice.Margin = new System.Windows.Forms.Padding(20, 1, 0, 2);
      this.toolStripButton_SelectVoice.Name = "toolStripButton_SelectVoice";
      this.toolStripButton_SelectVoice.Tag = "Beszédhang kiválasztása";
      this.toolStripButton_SelectVoice.Click += new System.EventHandler(this.toolStripButton2_Click);
      // 
      // toolStripButton3
      // 
      resources.ApplyResources(this.toolStripButton3, "toolStripButton3");
      this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton3.Image = global::eltavan.Properties.Resources.Play;
      this.toolStripButton3.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
      this.toolStripButton3.Name = "toolStripButton3";
      this.toolStripButton3.Click += new System.EventHandler(this.toolStripButton3_Click);
      // 
      // toolStripButton4
      // 
      resources.ApplyResources(this.toolStripButton4, "toolStripButton4");
      this.toolStripButton4.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton4.Image = global::eltavan.Properties.Resources.Stop;
      this.toolStripButton4.Name = "toolStripButton4";
      this.toolStripButton4.Click += new System.EventHandler(this.toolStripButton4_Click);
      // 
      // toolStripButton5
      // 
      resources.ApplyResources(this.toolStripButton5, "toolStripButton5");
      this.toolStripButton5.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton5.Image = global::eltavan.Properties.Resources.conv_mp3;
      this.toolStripButton5.Margin = new System.Windows.Forms.Padding(10, 1, 0, 2);
      this.toolStripButton5.Name = "toolStripButton5";
      this.toolStripButton5.Click += new System.EventHandler(this.toolStripButton5_Click);
      // 
      // toolStripButton6
      // 
      resources.ApplyResources(this.toolStripButton6, "toolStripButton6");
      this.toolStripButton6.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton6.Image = global::eltavan.Properties.Resources.conv_daisy;
      this.toolStripButton6.Name = "toolStripButton6";
      this.toolStripButton6.Click += new System.EventHandler(this.toolStripButton6_Click);
      // 
      // toolStripButton_Braille
      // 
      resources.ApplyResources(this.toolStripButton_Braille, "toolStripButton_Braille");
      this.toolStripButton_Braille.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
      this.toolStripButton_Braille.Image = global::eltavan.Properties.Resources.braille;
      this.toolStripButton_Braille.Name = "toolStripButton_Braille";
      this.toolStripButton_Braille.Click += new System.EventHandler(this.toolStripButton_Braille_Click);
      // 
      // contextMenuStrip1
      // 
      this.contextMenuStrip1.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuPopup;
      this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenuItem_Cut,
            this.ContextMenuItem_Copy,
            this.ContextMenuItem_Paste,
            this.ContextMenuItem_TableFromText});
      this.contextMenuStrip1.Name = "contextMenuStrip1";
      this.helpProvider1.SetShowHelp(this.contextMenuStrip1, ((bool)(resources.GetObject("contextMenuStrip1.ShowHelp"))));
      resources.ApplyResources(this.contextMenuStrip1, "contextMenuStrip1");
      this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
      // 
      // ContextMenuItem_Cut
      // 
      this.ContextMenuItem_Cut.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ContextMenuItem_Cut.Image = global::eltavan.Properties.Resources.Cut;
      this.ContextMenuItem_Cut.Name = "ContextMenuItem_Cut";
      resources.ApplyResources(this.ContextMenuItem_Cut, "ContextMenuItem_Cut");
      this.ContextMenuItem_Cut.Click += new System.EventHandler(this.ContextMenuItem_Cut_Click);
      // 
      // ContextMenuItem_Copy
      // 
      this.ContextMenuItem_Copy.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ContextMenuItem_Copy.Image = global::eltavan.Properties.Resources.Copy;
      this.ContextMenuItem_Copy.Name = "ContextMenuItem_Copy";
      resources.ApplyResources(this.ContextMenuItem_Copy, "ContextMenuItem_Copy");
      this.ContextMenuItem_Copy.Click += new System.EventHandler(this.ContextMenuItem_Copy_Click);
      // 
      // ContextMenuItem_Paste
      // 
      this.ContextMenuItem_Paste.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ContextMenuItem_Paste.Image = global::eltavan.Properties.Resources.Paste;
      this.ContextMenuItem_Paste.Name = "ContextMenuItem_Paste";
      resources.ApplyResources(this.ContextMenuItem_Paste, "ContextMenuItem_Paste");
      this.ContextMenuItem_Paste.Click += new System.EventHandler(this.ContextMenuItem_Paste_Click);
      // 
      // ContextMenuItem_TableFromText
      // 
      this.ContextMenuItem_TableFromText.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.ContextMenuItem_TableFromText.Name = "ContextMenuItem_TableFromText";
      resources.ApplyResources(this.ContextMenuItem_TableFromText, "ContextMenuItem_TableFromText");
      this.ContextMenuItem_TableFromText.Click += new System.EventHandler(this.ContextMenuItem_TableFromText_Click);
      // 
      // statusStrip1
      // 
      this.statusStrip1.AccessibleRole = System.Windows.Forms.AccessibleRole.StatusBar;
      this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1});
      resources.ApplyResources(this.statusStrip1, "statusStrip1");
      this.statusStrip1.Name = "statusStrip1";
      this.helpProvider1.SetShowHelp(this.statusStrip1, ((bool)(resources.GetObject("statusStrip1.ShowHelp"))));
      // 
      // toolStripStatusLabel1
      // 
      this.toolStripStatusLabel1.AccessibleRole = System.Windows.Forms.AccessibleRole.Alert;
      this.toolStripStatusLabel1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
      this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
      resources.ApplyResources(this.toolStripStatusLabel1, "toolStripStatusLabel1");
      // 
      // dofd
      // 
      this.dofd.Title = "Adja meg a dokumentumnevét, és a ELTAVAN megnyitja azt";
      resources.ApplyResources(this.dofd, "dofd");
      // 
      // dsfd
      // 
      this.dsfd.DefaultExt = "dek";
      resources.ApplyResources(this.dsfd, "dsfd");
      this.dsfd.RestoreDirectory = true;
      this.dsfd.SupportMultiDottedExtensions = true;
      // 
      // bsfd
      // 
      this.bsfd.SupportMultiDottedExtensions = true;
      // 
      // msfd
      // 
      this.msfd.SupportMultiDottedExtensions = true;
      // 
      // AOFD
      // 
      this.AOFD.Title = "Válassza ki a hozzáadni kívánt hangfájlt!";
      this.AOFD.FileName = "*.wav";
      resources.ApplyResources(this.AOFD, "AOFD");
      // 
      // webBrowser1
      // 
      this.webBrowser1.AllowNavigation = false;
      this.webBrowser1.AllowWebBrowserDrop = false;
      resources.ApplyResources(this.webBrowser1, "webBrowser1");
      this.webBrowser1.CausesValidation = false;
      this.webBrowser1.ContextMenuStrip = this.contextMenuStrip1;
      this.webBrowser1.IsWebBrowserContextMenuEnabled = false;
      this.webBrowser1.Name = "webBrowser1";
      this.webBrowser1.ScriptErrorsSuppressed = true;
      this.helpProvider1.SetShowHelp(this.webBrowser1, ((bool)(resources.GetObject("webBrowser1.ShowHelp"))));
      this.webBrowser1.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.webBrowser1_PreviewKeyDown);
      // 
      // toolStripMenuItem1
      // 
      this.toolStripMenuItem1.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.toolStripMenuItem1.Name = "toolStripMenuItem1";
      resources.ApplyResources(this.toolStripMenuItem1, "toolStripMenuItem1");
      // 
      // toolStripMenuItem2
      // 
      this.toolStripMenuItem2.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuItem;
      this.toolStripMenuItem2.Name = "toolStripMenuItem2";
      resources.ApplyResources(this.toolStripMenuItem2, "toolStripMenuItem2");
      // 
      // bgWorker
      // 
      this.bgWorker.WorkerSupportsCancellation = true;
      this.bgWorker.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgWorker_DoWork);
      // 
      // helpProvider1
      // 
      resources.ApplyResources(this.helpProvider1, "helpProvider1");
      // 
      // frmMain
      // 
      resources.ApplyResources(this, "$this");
      this.AccessibleRole = System.Windows.Forms.AccessibleRole.Application;
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.statusStrip1);
      this.Controls.Add(this.webBrowser1);
      this.Controls.Add(this.toolStrip1);
      this.Controls.Add(this.menuStrip1);
      this.KeyPreview = true;
      this.MainMenuStrip = this.menuStrip1;
      this.Name = "frmMain";
      this.helpProvider1.SetShowHelp(this, ((bool)(resources.GetObject("$this.ShowHelp"))));
      this.Activated += new System.EventHandler(this.frmMain_Activated);
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMain_FormClosing);
      this.Load += new System.EventHandler(this.frmMain_Load);
      this.Shown += new System.EventHandler(this.frmMain_Shown);
      this.menuStrip1.ResumeLayout(false);
      this.menuStrip1.PerformLayout();
      this.toolStrip1.ResumeLayout(false);
      this.toolStrip1.PerformLayout();
      this.contextMenuStrip1.ResumeLayout(false);
      this.statusStrip1.ResumeLayout(false);
      this.statusStrip1.PerformLayout();
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    /// <summary>
    /// A ELTAVAN menüje
    /// </summary>
    private System.Windows.Forms.MenuStrip menuStrip1;
    /// <summary>
    /// A ELTAVAN Fájl menüjének címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_File;
    /// <summary>
    /// A Szerkesztés menü címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Edit;
    /// <summary>
    /// A Visszavonás eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Undo;
    /// <summary>
    /// Az Újra eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Redo;
    /// <summary>
    /// A Kivágás eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Cut;
    /// <summary>
    /// A Másolás eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Copy;
    /// <summary>
    /// A Beillesztés eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Paste;
    /// <summary>
    /// A Kijelölés menüpont címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SelectAll;
    /// <summary>
    /// A Keresés eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Find;
    /// <summary>
    /// A Dramatizálás menüpont címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Dramatize;
    /// <summary>
    /// A Mintaolvasás eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Sample;
    /// <summary>
    /// A Beillesztés menüpont címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Insert;
    /// <summary>
    /// A Táblázat eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Table;
    /// <summary>
    /// A Hivatkozás eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Link;
    /// <summary>
    /// A Szünet eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Pause;
    /// <summary>
    /// A Hangfájl gomb címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SoundFile;
    /// <summary>
    /// A Formázás menü címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Format;
    /// <summary>
    /// A Címsorok menüpont címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Headings;
    /// <summary>
    /// A Lista létrehozása menüpont címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_CreateList;
    /// <summary>
    /// A Címsor-1 eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Heading1;
    /// <summary>
    /// A Címsor-2 eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Heading2;
    /// <summary>
    /// A Címsor-3 eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Heading3;
    /// <summary>
    /// A Címsor-4 eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Heading4;
    /// <summary>
    /// A Címsor-5 eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Heading5;
    /// <summary>
    /// A Címsor-6 eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Heading6;
    /// <summary>
    /// A Szövegből Táblázat menüpont címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_TextToTable;
    /// <summary>
    /// A Eszközök menü címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Tools;
    /// <summary>
    /// A Beállítások eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Settings;
    /// <summary>
    /// A ELTAVAN eszköztára
    /// </summary>
    private System.Windows.Forms.ToolStrip toolStrip1;
    /// <summary>
    /// Az Új könyv létrehozása gomb
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton_New;
    /// <summary>
    /// A Könyv megnyitása gomb
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton_Open;
    /// <summary>
    /// A Könyv mentése gomb
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton_Save;
    /// <summary>
    /// A Kivágás eszköztár gomb
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton_Cut;
    /// <summary>
    /// A Másolás eszköztár gomb
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton_Copy;
    /// <summary>
    /// A Beillesztés eszköztár gomb
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton_Paste;
    /// <summary>
    /// A ELTAVAN állapotsora
    /// </summary>
    private System.Windows.Forms.StatusStrip statusStrip1;
    /// <summary>
    /// A Fájl megnyitása ablak
    /// </summary>
    private System.Windows.Forms.OpenFileDialog dofd;
    /// <summary>
    /// Az Új dokumentum létrehozása eszköz együttműködő ikonja
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_New;
    /// <summary>
    /// Az eszköztár és az Fájl menü Megnyitás eszközének együttműködő ikonja
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Open;
    /// <summary>
    /// Az Eszköztár és az Fájl menüpont Mentés eszközének együttműködő ikonja
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Save;
    /// <summary>
    /// Az Fájl menü Konvertálás menüpontjának címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Convert;
    /// <summary>
    /// Az Fájl menü Dokumentum tulajdonságai eszközének címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_DocumentProperties;
    /// <summary>
    /// Az Fájl menü Kilépés eszközének címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Exit;
    /// <summary>
    /// A Formázás menüpont, Lista létrehozása menüpontja alatt levő Sorrendezett lista eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_OrderedList;
    /// <summary>
    /// A Formázás menüpont, Lista létrehozása menüpontja alatt levő Nem rendezett lista eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_BulletedList;
    /// <summary>
    /// A Formázás menüpont Betű eszközének címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Font;
    /// <summary>
    /// A Formázás menüpont, Betű eszköze menüpont alatt levő Félkövérre váltó eszköz
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Bold;
    /// <summary>
    /// A Formázás menüpont, Betű eszköze menüpont alatt levő Dőltre váltó eszköz
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Italic;
    /// <summary>
    /// Az Eszközök menüpont Kivétel szótár eszköze
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ExceptionDictionary;
    /// <summary>
    /// A Beillesztés menüpont Szünetpont eszközének címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_BreakPoint;
    /// <summary>
    /// A jobb gombos menü
    /// </summary>
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    /// <summary>
    /// A Jobb egéraljelű Kivágás eszköz
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ContextMenuItem_Cut;
    /// <summary>
    /// A Jobb egéraljelű Másolás eszköz
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ContextMenuItem_Copy;
    /// <summary>
    /// A Jobb egéraljelű Beillesztés eszköz
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ContextMenuItem_Paste;
    /// <summary>
    /// A Jobb egéraljelű Új táblázat eszköz a kiválasztott szöveg köré
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ContextMenuItem_TableFromText;
    /// <summary>
    /// Fájl menü Mentés dialógusablak
    /// </summary>
    private System.Windows.Forms.SaveFileDialog dsfd;
    /// <summary>
    /// Időzítő
    /// </summary>
    private System.Windows.Forms.Timer timer1;
    /// <summary>
    /// A Konvertálás>MP3 eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ConvertToMP3;
    /// <summary>
    /// A Konvertálás>DAISY eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ConvertToDAISY;
    /// <summary>
    /// A Konvertálás>Braille eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ConvertToBraille;
    /// <summary>
    /// A Braille átalakítás dialógusablaka
    /// </summary>
    private System.Windows.Forms.SaveFileDialog bsfd;
    /// <summary>
    /// Az MP3 átalakítás dialógusablaka
    /// </summary>
    private System.Windows.Forms.SaveFileDialog msfd;
    /// <summary>
    /// A Könyvtárkijelölő ablak melynek segítségével az MP3 átalakítás eldönti, hogy hová rakja a fájlokat
    /// </summary>
    private System.Windows.Forms.FolderBrowserDialog mfbd;
    /// <summary>
    /// A Könyvtárkijelölő ablak melynek segítségével a DAISY átalakítás eldönti, hogy hová rakja a fájlokat
    /// </summary>
    private System.Windows.Forms.FolderBrowserDialog dfbd;
    /// <summary>
    /// A Fájlkijelölő ablak melynek segítségével a program eldönti, hogy melyik hangfájlt adja a dokumentumhoz
    /// </summary>
    private System.Windows.Forms.OpenFileDialog AOFD;
    /// <summary>
    /// Súgó menü címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Help;
    /// <summary>
    /// Súgó menü Tartalomjegyzék eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_TableOfContents;
    /// <summary>
    /// Súgó menü Névjegy eszköz címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_About;
    /// <summary>
    /// A ELTAVAN állapotsorának szövege
    /// </summary>
    public System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    /// <summary>
    /// Beillesztés>Dátum és idő eszköz ikonja
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Date;
    /// <summary>
    /// Mintaolvasási rutin háttérbeli munkavégzése
    /// </summary>
    private System.ComponentModel.BackgroundWorker bgWorker;
    /// <summary>
    /// Dramatizálás>Szünetpontok szerkesztése eszközének címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_EditBreakpoints;
    /// <summary>
    /// Dramatizálás>Szünetek szerkesztése eszközének címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_EditPauses;
    /// <summary>
    /// Dramatizálás>Hangfájlok szerkesztése eszközének címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_EditAudioFiles;
    /// <summary>
    /// Dramatizálás>Hangkarakterek szerkesztése eszközének címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_EditVoiceCharacters;
    /// <summary>
    /// Szerkesztési mód kapcsolója címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_EditMode;
    /// <summary>
    /// Hangkarakter kiválasztása címsora
    /// </summary>
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_ChooseVoice;
    /// <summary>
    /// A Visszavonás eszköztár ikonértéke
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton_Undo;
    /// <summary>
    /// A Hangkarakter kiválasztása eszköztár ikónértéke
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton_SelectVoice;
    /// <summary>
    /// Az Eszköztár, Lejátszás eszköz ikónértéke
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton3;
    /// <summary>
    /// Az Eszköztár, Felolvasás megállítása eszköz ikónértéke
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton4;
    /// <summary>
    /// Magnószalag-MP3 eszköztár eszköz ikónértéke
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton5;
    /// <summary>
    /// CD-DAISY eszköztár eszköz ikónértéke
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton6;
    /// <summary>
    /// A ELTAVAN fő munkaterülete
    /// </summary>
    private scWebBrowser webBrowser1;
    /// <summary>
    /// A súgófájlokat megjelenítő eszköz
    /// </summary>
    private System.Windows.Forms.HelpProvider helpProvider1;
    /// <summary>
    /// A Braille átalakítás eszköztár ikónértéke
    /// </summary>
    private System.Windows.Forms.ToolStripButton toolStripButton_Braille;
  }
}
